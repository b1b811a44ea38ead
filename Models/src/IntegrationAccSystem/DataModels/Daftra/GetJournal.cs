/*
 * Read shape of a journal. It has JournalBase's writable fields, plus an id and timestamps. Its
 * lines sit under the capitalized "JournalTransaction" key, the same key InsertJournal writes. The
 * date and timestamps stay raw strings and are not parsed.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class GetJournal : JournalBase
    {
        [JsonProperty("id")]
        public long Id { get; set; }
        [JsonProperty("date")]
        public string Date { get; set; }

        [JsonProperty("created")]
        public string Created { get; set; }
        [JsonProperty("modified")]
        public string Modified { get; set; }

        [JsonProperty("JournalTransaction")]
        public List<GetJournalTransaction> JournalTransaction { get; set; }    
    }
}
