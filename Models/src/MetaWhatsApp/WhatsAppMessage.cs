/*
 * One incoming webhook message: sender, ID, timestamp kept as a raw string, and type. Text, Order
 * and Interactive are separate properties. Only those present in the JSON are set; the rest stay
 * null.
 */
using Newtonsoft.Json;

namespace Models.MetaWhatsApp
{
    public class WhatsAppMessage
    {
        [JsonProperty("from")]
        public string From { get; set; }

        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("timestamp")]
        public string Timestamp { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("text")]
        public WhatsAppTextContent Text { get; set; }

        [JsonProperty("order")]
        public WhatsAppOrder Order { get; set; }

        [JsonProperty("interactive")]
        public WhatsAppInteractive Interactive { get; set; }
    }
    /// <summary>
    /// Interactive reply part; only button replies are mapped, each with the button's id and title.
    /// </summary>
    public class WhatsAppInteractive
    {
        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("button_reply")]
        public ButtonReplyObject ButtonReply { get; set; }

    }
    public class ButtonReplyObject
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }
    }
}
