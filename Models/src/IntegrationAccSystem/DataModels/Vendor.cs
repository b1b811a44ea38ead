/*
 * Plain holder for a vendor name, a company name and an opening balance that defaults to 0.
 */
namespace Models.IntegrationAccSystem.DataModels
{
	public class Vendor
	{
		public string VendorName { get; set; }

		public double OpeniningBalance { get; set; }

		public string CompanyName { get; set; }
	}
}
