/*
 * JSON shape of one invoice line. It links an invoice and a product by id and carries the unit
 * price, quantity, two tax fields, a discount with its type, and a store id.
 */
using Newtonsoft.Json;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class InvoiceItem
    {
        /// <summary>
        /// An int is never null, so [Required] on it cannot fail: a missing invoice_id deserializes
        /// to 0 and still passes validation. The same holds for unit_price, quantity and
        /// product_id.
        /// </summary>
        [Required]
        [JsonProperty("invoice_id")]
        public int Invoice_id { get; set; }
        [JsonProperty("item")]
        public string Item { get; set; }
        [JsonProperty("description")]
        public string Description { get; set; }
        [Required]
        [JsonProperty("unit_price")]
        public double Unit_price { get; set; }
        [Required]
        [JsonProperty("quantity")]
        public int Quantity { get; set; }
        [JsonProperty("tax1")]
        public int Tax1 { get; set; }
        [JsonProperty("tax2")]
        public int Tax2 { get; set; }
        [Required]
        [JsonProperty("product_id")]
        public int Product_id { get; set; }
        /// <summary>
        /// DefaultValue(null) equals a string's own default. It does not set the property;
        /// Newtonsoft consults it only when DefaultValueHandling is configured, for example to
        /// leave a null column out of the output.
        /// </summary>
        [JsonProperty("col_3")]
        [DefaultValue(null)]
        public string Col_3 { get; set; }
        [JsonProperty("col_4")]
        [DefaultValue(null)]
        public string Col_4 { get; set; }
        [JsonProperty("col_5")]
        [DefaultValue(null)]
        public string Col_5 { get; set; }
        [JsonProperty("discount")]
        public double Discount { get; set; }
        [JsonProperty("discount_type")]
        public int Discount_type { get; set; }
        [JsonProperty("store_id")]
        public long Store_id { get; set; }
    }
}
