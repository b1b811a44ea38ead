/*
 * The "value" body of a webhook change: business phone metadata, sender contacts, incoming
 * messages and delivery statuses. Each list stays null when its key is missing from the JSON.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Models.MetaWhatsApp
{
    public class WhatsAppMessageContent
    {
        [JsonProperty("messaging_product")]
        public string MessagingProduct { get; set; }

        [JsonProperty("metadata")]
        public WhatsAppMetadata Metadata { get; set; }

        [JsonProperty("contacts")]
        public List<WhatsAppContact> Contacts { get; set; }

        [JsonProperty("messages")]
        public List<WhatsAppMessage> Messages { get; set; }

        [JsonProperty("statuses")]
        public List<WhatsAppStatus> Statuses { get; set; }
    }

    /// <summary>
    /// The business number the event concerns, as display text and as its phone number ID.
    /// </summary>
    public class WhatsAppMetadata
    {
        [JsonProperty("display_phone_number")]
        public string DisplayPhoneNumber { get; set; }

        [JsonProperty("phone_number_id")]
        public string PhoneNumberId { get; set; }
    }

    /// <summary>
    /// A sender's profile name and WhatsApp ID.
    /// </summary>
    public class WhatsAppContact
    {
        [JsonProperty("profile")]
        public WhatsAppProfile Profile { get; set; }

        [JsonProperty("wa_id")]
        public string WaId { get; set; }
    }

    public class WhatsAppProfile
    {
        [JsonProperty("name")]
        public string Name { get; set; }
    }
}
