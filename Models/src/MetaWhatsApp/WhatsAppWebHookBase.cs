/*
 * Root of a webhook payload, holding only the "object" type string.
 */
using Newtonsoft.Json;

namespace Models.MetaWhatsApp
{
    public class WhatsAppWebHookBase
    {
        [JsonProperty("object")]
        public string Object { get; set; }
    }
}
