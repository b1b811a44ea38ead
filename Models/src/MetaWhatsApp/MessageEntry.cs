/*
 * Webhook entry that adds an array of changes to the inherited id.
 */
using Newtonsoft.Json;

namespace Models.MetaWhatsApp
{
    public class MessageEntry : EntryBase
    {

        [JsonProperty("changes")]
        public MessageChange[] Changes { get; set; }
    }
}
