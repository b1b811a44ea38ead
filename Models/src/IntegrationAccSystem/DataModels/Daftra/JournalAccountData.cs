using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    /// <summary>
    /// Wrapper matching the service's nesting under "JournalAccount".
    /// </summary>
    public class JournalAccountData
    {
        [JsonProperty("JournalAccount")]
        public GetJournalAccount JournalAccount { get; set; }
    }
}
