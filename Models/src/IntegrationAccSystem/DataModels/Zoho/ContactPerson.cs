namespace Models.IntegrationAccSystem.DataModels.Zoho
{
	public class ContactPerson
	{
		public string first_name { get; set; }
		public string last_name { get; set; }
		public string phone { get; set; }
		public string mobile { get; set; }
	}

	public class BillingAddress
	{
	}

	public class ShippingAddress
	{
	}
}
