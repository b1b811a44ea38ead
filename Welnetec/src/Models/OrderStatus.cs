namespace Welnetec.Models
{
    using System;
    using Newtonsoft.Json;

    /// <summary>
    /// Carries a status update for one order. Reason defaults to "No Reason" when it is not set or
    /// is absent from the JSON.
    /// </summary>
    public class OrderStatus
    {
        [JsonProperty("welnetecOrderId")] 
        public string WelnetecOrderId { get; set; }

        [JsonProperty("reason")]
        public string Reason { get; set; } = "No Reason";

        [JsonProperty("status")]
        [JsonConverter(typeof(Converter.OrderStatusConverter))]
        public Enum.OrderStatus Status { get; set; }
    }
}
