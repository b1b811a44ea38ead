/*
 * Pairs an item code with a double quantity; the only constructor requires both.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class ItemDailyQty
    {
        public ItemDailyQty(string itemCode, double qty)
        {
            ItemCode = itemCode;
            Qty = qty;
        }

        public string ItemCode { get; set; }
        public double Qty { get; set; }
    }
}
