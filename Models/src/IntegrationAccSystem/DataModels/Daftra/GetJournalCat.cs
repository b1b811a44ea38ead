/*
 * Adds the id, the timestamps and last_transaction_update to JournalCatBase for reads. The
 * timestamps stay unparsed strings.
 */
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class GetJournalCat : JournalCatBase
    {
        [JsonProperty("created")]
        public string Created { get; set; }
        [JsonProperty("id")]
        public long Id { get; set; }
        [JsonProperty("last_transaction_update")]
        public string Last_transaction_update { get; set; }
        [JsonProperty("modified")]
        public string Modified { get; set; }
    }
}
