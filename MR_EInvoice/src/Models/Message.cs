/*
 * A code and description pair used for the info, warning and error lists in replies.
 */
using Newtonsoft.Json;


namespace MR_EInvoice.Models
{
    public class Message
    {
        [JsonProperty("code")]
        public string Code { get; set; }
        [JsonProperty("description")]
        public string Description { get; set; }
    }
}
