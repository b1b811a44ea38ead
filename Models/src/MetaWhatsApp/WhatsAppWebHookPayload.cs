/*
 * Full webhook body: the inherited object type plus its array of entries.
 */
using Newtonsoft.Json;

namespace  Models.MetaWhatsApp
{
    public class WhatsAppWebHookPayload : WhatsAppWebHookBase
    {

        [JsonProperty("entry")]
        public MessageEntry[] Entry { get; set; }
    }
}
