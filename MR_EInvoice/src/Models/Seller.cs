/*
 * Seller part of an invoice. Like Buyer, it writes lower-case JSON names and keeps every value as
 * text, with five Required fields.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace MR_EInvoice.Models
{
    public class Seller
    {
        [JsonProperty("name")]
        [Required]
        public string Name { get; set; }
        [JsonProperty("tradeName")]
        public string TradeName { get; set; }
        [JsonProperty("tan")]
        [Required]
        public string TAN { get; set; }
        [JsonProperty("brn")]
        [Required]
        public string BRN { get; set; }
        [JsonProperty("businessAddr")]
        [Required]
        public string BusinessAddress { get; set; }
        [JsonProperty("businessPhoneNo")]
        [Required]
        public string BusinessPhoneNo { get; set; }
        /// <summary>
        /// Counter number and cashier ID are optional and are written as null when unset, since
        /// Json.NET keeps null properties by default.
        /// </summary>
        [JsonProperty("ebsCounterNo")]
        public string EBSCounterNo { get; set; }
        [JsonProperty("cashierID")]
        public string CashierID { get; set; }
    }
}
