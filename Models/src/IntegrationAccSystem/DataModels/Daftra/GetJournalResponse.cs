/*
 * Maps a journal list: each "data" element is a JournalData whose "Journal" key holds one
 * GetJournal.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class GetJournalResponse : Response
    {
        [JsonProperty("data")]
        public List<JournalData> Data { get; set; }
    }
}
