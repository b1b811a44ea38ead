namespace Models.IntegrationAccSystem.DataModels.Zoho
{
	public class Currency
	{
		public bool is_base_currency { get; set; }
		public int? price_precision { get; set; }
	}
}
