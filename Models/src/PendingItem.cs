/*
 * One item line by category, name and size, with a decimal price and the POPs integration codes
 * for item and size.
 */
namespace Models
{
    public class PendingItem
    {
        public string CategoryName { get; set; }
		public string Name { get; set; }
		public string SizeName { get; set; }
		public decimal Price { get; set; }
		public string POPsIntegrationCode { get; set; }
		public string POPsSizeIntegrationCode { get; set; }
    }
}
