/*
 * Single-account variant: "data" holds one JournalAccountData wrapper rather than a list.
 */
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class SingleJournalAccountResponse : Response
    {
        [JsonProperty("data")]
        public JournalAccountData Data { get; set; }
    }
}
