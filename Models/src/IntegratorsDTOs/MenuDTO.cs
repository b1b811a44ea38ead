/*
 * Flat menu row that joins category, item and size names with their codes, plus a base price and
 * per-channel prices, with no logic.
 */
namespace Models.IntegratorsDTOs
{

    public class MenuDTO
    {
        public string CATEGORY { get; set; }
        public string CATEGORYCODE { get; set; }
        public string ITEM { get; set; }
        public string ITEMCODE { get; set; }
        public string SIZE { get; set; }
        public string SIZECODE { get; set; }
        public decimal PRICE { get; set; }
        public decimal DINEINPRICE { get; set; }
        public decimal QSERVEPRICE { get; set; }
        public decimal DELIVERYPRICE { get; set; }
    }

}
