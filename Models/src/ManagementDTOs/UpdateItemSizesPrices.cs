/*
 * Pairs an item code and a size code with five prices: a default price and one each for QServe,
 * dine-in, delivery and drive-thru.
 */
namespace Models.ManagementDTOs
{
    public class UpdateItemSizesPrices
    {
        public string ItemsCode { get; set; }
        public string SizeCode { get; set; }
        public double DefaultPrice { get; set; }
        public double QServePrice { get; set; }
        public double DineInPrice { get; set; }
        public double DeliveryPrice { get; set; }
        public double DriveThruPrice { get; set; }
    }
}
