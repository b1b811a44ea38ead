/*
 * One webhook change: the name of the changed field and, under "value", the message content.
 */
using Newtonsoft.Json;

namespace Models.MetaWhatsApp
{
    public class MessageChange
    {
        [JsonProperty("field")]
        public string Field { get; set; }

        [JsonProperty("value")]
        public WhatsAppMessageContent Value { get; set; }
    }
}
