/*
 * One message from a send response: its ID and its "message_status" text.
 */
using Newtonsoft.Json;

namespace Models.MetaWhatsApp
{
    public class Message
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("message_status")]
        public string MessageStatus { get; set; }
    }
}
