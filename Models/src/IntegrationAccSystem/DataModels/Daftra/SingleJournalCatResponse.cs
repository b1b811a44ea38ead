/*
 * Single-category variant: "data" is one JournalCatData object, not a list.
 */
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class SingleJournalCatResponse : Response
    {
        [JsonProperty("data")]
        public JournalCatData Data { get; set; }
    }
}
