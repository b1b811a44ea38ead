/*
 * Pairs an item code with the price to set for that item.
 */
namespace Models.ManagementDTOs
{
    public class UpdateItemPriceDTO
    {
        public string ItemCode { get; set; }
        public double Price { get; set; }
    }
}
