/*
 * Holds a delivery order's address, contact, charge and branch details as Json.NET-mapped
 * properties with lowercase keys. Every text property starts as an empty string rather than null,
 * so a new instance can be read or concatenated without null checks. The two numeric charges
 * default to zero.
 */
using Newtonsoft.Json;

namespace Models
{
    public class DeliveryInfo
    {
        [JsonProperty("address")]
        public string Address { get; set; } = string.Empty;

        [JsonProperty("street")]
        public string Street { get; set; } = string.Empty;

        [JsonProperty("city")]
        public string City { get; set; } = string.Empty;

        [JsonProperty("state")]
        public string State { get; set; } = string.Empty;

        [JsonProperty("zip")]
        public string Zip { get; set; } = string.Empty;

        [JsonProperty("floor")]
        public string Floor { get; set; } = string.Empty;

        [JsonProperty("department")]
        public string Department { get; set; } = string.Empty;

        [JsonProperty("extension")]
        public string Extension { get; set; } = string.Empty;

        [JsonProperty("contactperson")]
        public string ContactPerson { get; set; } = string.Empty;

        [JsonProperty("deliverycomp")]
        public double DeliveryComp { get; set; }

        [JsonProperty("deliverycharge")]
        public double DeliveryCharge { get; set; }

        [JsonProperty("deliverymemo")]
        public string DeliveryMemo { get; set; } = "";

        [JsonProperty("branch")]
        public string Branch { get; set; } = string.Empty;

        /// <summary>
        /// Longitude, Latitude and AddressCode carry no JsonProperty attribute, so Json.NET writes
        /// and reads them under their own property names. AddressCode alone among the strings has
        /// no initializer and starts as null.
        /// </summary>
        public double Longitude { get; set; }
        public double Latitude { get; set; }
        public string AddressCode { get; set; }
    }
}
