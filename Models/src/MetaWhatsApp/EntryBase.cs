/*
 * Base for webhook entries that holds only the JSON "id"; MessageEntry adds the changes.
 */
using Newtonsoft.Json;

namespace Models.MetaWhatsApp
{
    public class EntryBase
    {
        [JsonProperty("id")]
        public string Id { get; set; }
    }
}
