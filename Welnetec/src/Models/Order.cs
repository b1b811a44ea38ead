/*
 * Maps an order and an update about it. An order holds products, each product holds modifiers, and
 * each modifier holds the chosen options, with original and final prices on products and options.
 * Payment method and status are read through custom converters rather than Newtonsoft's default
 * enum handling. Order and OrderUpdate use the same converters, so both shapes read these two
 * fields alike.
 */
using Welnetec.Models.Enum;
using Newtonsoft.Json;

namespace Welnetec.Models
{
    public class Order
    {
        /// <summary>
        /// Line items; Order.Price and FinalPrice sit beside them, but nothing here derives those
        /// totals from the items.
        /// </summary>
        [JsonProperty("products")] public OrderProduct[] Products { get; set; }

        [JsonProperty("final_price")] public double FinalPrice { get; set; }

        [JsonProperty("price")] public double Price { get; set; }

        [JsonProperty("branch_id")] public string BranchId { get; set; }

        [JsonProperty("notes")] public string Notes { get; set; }

        /// <summary>
        /// JSON "welnetec_id" differs from OrderUpdate's "welnetecOrderId" key.
        /// </summary>
        [JsonProperty("welnetec_id")] public string welnetecOrderId { get; set; }

        [JsonProperty("payment_method")]
        [JsonConverter(typeof(Welnetec.Converter.ToEnumConverter<PaymentMethod>))]
        public PaymentMethod PaymentMethod { get; set; }

        [JsonProperty("offer")] public Offer Offer { get; set; }

        /// <summary>
        /// Enum here resolves to the Welnetec.Models.Enum namespace, not System.Enum, because the
        /// code sits inside Welnetec.Models.
        /// </summary>
        [JsonProperty("status")]
        [JsonConverter(typeof(Welnetec.Converter.OrderStatusConverter))]
        public Enum.OrderStatus Status { get; set; }
    }

    public class Offer
    {
        [JsonProperty("amount")] public double Amount { get; set; }

        [JsonProperty("type")] public int Type { get; set; }
    }

    public class OrderProduct
    {
        [JsonProperty("product_id")] public string ProductId { get; set; }

        [JsonProperty("quantity")] public int Quantity { get; set; }

        [JsonProperty("original_price")] public double OriginalPrice { get; set; }

        [JsonProperty("final_price")] public double FinalPrice { get; set; }

        /// <summary>
        /// Each modifier groups the options picked for this product line; quantities and prices
        /// live on the options.
        /// </summary>
        [JsonProperty("modifiers")] public OrderModifier[] Modifiers { get; set; }

        [JsonProperty("notes")] public string Notes { get; set; }
    }

    public class OrderModifier
    {
        [JsonProperty("modifier_id")] public string ModifierId { get; set; }

        [JsonProperty("options")] public OrderOption[] Options { get; set; }
    }

    public class OrderOption
    {
        [JsonProperty("original_price")] public double OriginalPrice { get; set; }

        [JsonProperty("id")] public string Id { get; set; }

        [JsonProperty("final_price")] public double FinalPrice { get; set; }

        [JsonProperty("quantity")] public int Quantity { get; set; }
    }

    /// <summary>
    /// Carries an event name with the order's ID, payment method and status; the two enum fields
    /// use the same converters as Order.
    /// </summary>
    public class OrderUpdate
    {
        [JsonProperty("event")] public string Event { get; set; }

        /// <summary>
        ///     Welnetec order ID
        /// </summary>
        [JsonProperty("welnetecOrderId")] public string WelnetecOrderId { get; set; }

        [JsonProperty("payment_method")]
        [JsonConverter(typeof(Welnetec.Converter.ToEnumConverter<PaymentMethod>))]
        public PaymentMethod PaymentMethod { get; set; }

        [JsonProperty("status")]
        [JsonConverter(typeof(Welnetec.Converter.OrderStatusConverter))]
        public Enum.OrderStatus Status { get; set; }
    }
}
