/*
 * Wraps one GetJournalCat under the "JournalCat" key, as used in both list and single responses.
 */
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class JournalCatData
    {
        [JsonProperty("JournalCat")]
        public GetJournalCat JournalCat { get; set; }
    }
}
