/*
 * One line of Invoice.ItemList. All values, amounts included, are strings written as given, and
 * these JSON names become part of the encrypted and signed invoice text.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace MR_EInvoice.Models
{
    public class Item
    {
        [JsonProperty("itemNo")]
        [Required]
        public string ItemNo { get; set; }
        [JsonProperty("taxCode")]
        [Required]
        public string TaxCode { get; set; }
        [JsonProperty("nature")]
        [Required]
        public string Nature { get; set; }
        [JsonProperty("productCodeMra")]
        public string ProductCodeMra { get; set; }
        [JsonProperty("productCodeOwn")]
        public string ProductCodeOwn { get; set; }
        [JsonProperty("itemDesc")]
        [Required]
        public string ItemDesc { get; set; }
        [JsonProperty("quantity")]
        public string Quantity { get; set; }
        /// <summary>
        /// Quantity, price and discount fields are not Required, and nothing here computes
        /// TotalPrice from them.
        /// </summary>
        [JsonProperty("unitPrice")]
        public string UnitPrice { get; set; }
        [JsonProperty("discount")]
        public string Discount { get; set; }
        [JsonProperty("discountedValue")]
        public string DiscountedValue { get; set; }
        /// <summary>
        /// The Cur and Mur pair follows the same naming as the invoice totals totalAmtWoVatCur and
        /// totalAmtWoVatMur.
        /// </summary>
        [JsonProperty("amtWoVatCur")]
        public string AmtWoVatCur { get; set; }
        [JsonProperty("amtWoVatMur")]
        public string AmtWoVatMur { get; set; }
        [JsonProperty("vatAmt")]
        public string VatAmt { get; set; }
        [JsonProperty("totalPrice")]
        [Required]
        public string TotalPrice { get; set; }
    }
}
