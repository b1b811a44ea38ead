/*
 * Maps one contact from a WhatsApp send response: the input number and its "wa_id".
 */
using Newtonsoft.Json;

namespace Models.MetaWhatsApp
{
    public class Contact
    {
        [JsonProperty("input")]
        public string Input { get; set; }

        [JsonProperty("wa_id")]
        public string WhatsAppId { get; set; }
    }
}
