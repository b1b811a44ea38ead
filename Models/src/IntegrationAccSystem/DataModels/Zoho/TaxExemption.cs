namespace Models.IntegrationAccSystem.DataModels.Zoho
{
	public class TaxExemption
	{
		public string tax_exemption_id { get; set; }
		public string tax_exemption_code { get; set; }
	}
}
