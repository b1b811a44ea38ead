namespace Models.IntegrationAccSystem.DataModels.Zoho
{
    /// <summary>
    /// Pairs a reporting tag id with the chosen option id.
    /// </summary>
    public class ReportingTag
    {
        public string tag_id { get; set; }
        public string tag_option_id { get; set; }
    }
}
