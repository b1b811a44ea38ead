/*
 * Write payload for a journal: the header goes under "Journal" and the lines under
 * "JournalTransaction". Both are declared as base types, so deserializing into this class yields
 * no ids or timestamps.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class InsertJournal
    {
        [JsonProperty("Journal")]
        public JournalBase Journal { get; set; }
        [JsonProperty("JournalTransaction")]
        public List<JournalTransactionBase> JournalTransaction { get; set; }
    }
}
