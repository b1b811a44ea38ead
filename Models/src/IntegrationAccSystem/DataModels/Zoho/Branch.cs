namespace Models.IntegrationAccSystem.DataModels.Zoho
{
	public class Branch
	{
		public string branch_id { get; set; }
		public string branch_name { get; set; }
		public bool is_branch_active { get; set; }
	}
}
