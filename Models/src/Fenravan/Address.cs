/*
 * Address of one order, mapped to and from JSON with Newtonsoft property names. The property
 * Address1 carries the JSON key "Address", since C# forbids a member named like its enclosing
 * class. Address2, State and ZipCode are typed object, so whatever JSON value arrives is kept as
 * is.
 */
using Newtonsoft.Json;
using System;

namespace Models.Fenravan
{
    public class Address
    {
        [JsonProperty("Id")]
        public int Id { get; set; }

        [JsonProperty("OrderId")]
        public int OrderId { get; set; }

        [JsonProperty("Country")]
        public string Country { get; set; }

        [JsonProperty("FullName")]
        public string FullName { get; set; }

        [JsonProperty("Phone")]
        public string Phone { get; set; }

        [JsonProperty("Address")]
        public string Address1 { get; set; }

        [JsonProperty("Address2")]
        public object Address2 { get; set; }

        [JsonProperty("City")]
        public string City { get; set; }

        [JsonProperty("State")]
        public object State { get; set; }

        [JsonProperty("ZipCode")]
        public object ZipCode { get; set; }

        [JsonProperty("Created")]
        public DateTime Created { get; set; }
        /// <summary>
        /// Nullable string; it stays null when the key is absent from the JSON.
        /// </summary>
        [JsonProperty("CarNumber")]
        public string? CarNumber { get; set; }//plateNumber
    }
}
