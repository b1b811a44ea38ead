/*
 * Buyer part of an invoice, written under the lower-case JSON names on each property; every value,
 * including the buyer type, is plain text.
 */
using Newtonsoft.Json;

namespace MR_EInvoice.Models
{
    public class Buyer
    {

        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("tan")]
        public string TAN { get; set; }
        [JsonProperty("brn")]
        public string BRN { get; set; }
        [JsonProperty("businessAddr")]
        public string BusinessAddress { get; set; }
        [JsonProperty("buyerType")]
        public string BuyerType { get; set; }
        [JsonProperty("nic")]
        public string NIC { get; set; }
    }
}
