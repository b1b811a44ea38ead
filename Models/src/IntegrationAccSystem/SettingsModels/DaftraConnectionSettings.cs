/*
 * Cloud connection settings that add a company name and an API key.
 */
namespace Models.IntegrationAccSystem.SettingsModels
{
    public class DaftraConnectionSettings: CloudConnectionSettings
    {
        public string CompanyName { get; set; }
        public string APIKEY {get;set;}

    }
}
