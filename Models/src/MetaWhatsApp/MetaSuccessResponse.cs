/*
 * Success body of a WhatsApp send: the messaging product, the contacts resolved from the input
 * numbers, and the messages created, each with its ID.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Models.MetaWhatsApp
{
    public class MetaSuccessResponse
    {
        [JsonProperty("messaging_product")]
        public string MessagingProduct { get; set; }

        [JsonProperty("contacts")]
        public IList<Contact> Contacts { get; set; }

        [JsonProperty("messages")]
        public IList<Message> Messages { get; set; }
    }
}
