/*
 * Holds the order part of a WhatsApp message and the status events sent back for messages. A
 * WhatsAppOrder names its catalog, optional text and product lines; each line holds a retailer ID,
 * quantity, unit price and currency. WhatsAppStatus records a message's delivery state, with
 * optional conversation origin and pricing details. No totals are computed here.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Models.MetaWhatsApp
{
    public class WhatsAppOrder
    {
        [JsonProperty("catalog_id")]
        public string CatalogId { get; set; }

        [JsonProperty("text")]
        public string Text { get; set; }

        [JsonProperty("product_items")]
        public List<MetaOrderProductItem> ProductItems { get; set; }
    }

    public class MetaOrderProductItem
    {
        /// <summary>
        /// The JSON key is the retailer ID, so despite its name this property holds a retailer ID,
        /// the kind of value ProductItem.RetailerId carries, not ProductItem.Id.
        /// </summary>
        [JsonProperty("product_retailer_id")]
        public string ProductId { get; set; }

        /// <summary>
        /// Read as decimal, so a JSON integer such as 2 becomes 2m.
        /// </summary>
        [JsonProperty("quantity")]
        public decimal Quantity { get; set; }

        [JsonProperty("item_price")]
        public decimal UnitPrice { get; set; }

        [JsonProperty("currency")]
        public string Currency { get; set; }
    }

    public class WhatsAppTextContent
    {
        [JsonProperty("body")]
        public string Body { get; set; }
    }

    /// <summary>
    /// Status event for a sent message: its ID, status text, raw timestamp string and recipient.
    /// </summary>
    public class WhatsAppStatus
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("timestamp")]
        public string Timestamp { get; set; }

        [JsonProperty("recipient_id")]
        public string RecipientId { get; set; }

        [JsonProperty("conversation")]
        public Conversation Conversation { get; set; }

        [JsonProperty("pricing")]
        public Pricing Pricing { get; set; }
    }

    public class Conversation
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("origin")]
        public Origin Origin { get; set; }
    }

    public class Origin
    {
        [JsonProperty("type")]
        public string Type { get; set; }
    }

    public class Pricing
    {
        /// <summary>
        /// Billable is a bool, so it reads as false when the key is missing.
        /// </summary>
        [JsonProperty("billable")]
        public bool Billable { get; set; }

        [JsonProperty("pricing_model")]
        public string PricingModel { get; set; }

        [JsonProperty("category")]
        public string Category { get; set; }
    }
}
