/*
 * Opening inventory for one item code: beginning quantity, amount and total amount.
 */
namespace Models.IntegratorsDTOs
{
 
    public class InventoryBegDTO
    {

        public string ItemCode { get; set; }
        public double BeginningQty { get; set; }
        public double BeginningAmount { get; set; }
        public double BeginningTotalAmount { get; set; }
    }
}
