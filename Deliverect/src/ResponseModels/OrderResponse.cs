/*
 * Page of orders: the JSON _items array binds to Orders.
 */
using Deliverect.Models;
using Newtonsoft.Json;

namespace Deliverect.ResponseModels
{
    public class OrderResponse : BaseResponse
    {
        [JsonProperty("_items")]
        public Order[] Orders { get; set; }
    }
}
