/*
 * Wraps one GetJournal under the "Journal" key, for both list and single responses.
 */
using Newtonsoft.Json;


namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class JournalData
    {
        [JsonProperty("Journal")]
        public GetJournal Journal { get; set; }
    }
}
