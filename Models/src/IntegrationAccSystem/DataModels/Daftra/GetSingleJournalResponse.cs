/*
 * Single-journal variant: "data" is one JournalData object, not a list.
 */
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class GetSingleJournalResponse : Response
    {
        [JsonProperty("data")]
        public JournalData Data { get; set; }
    }
}
