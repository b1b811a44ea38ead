/*
 * Page of products: the JSON _items array binds to Products.
 */
using Deliverect.Models;
using Newtonsoft.Json;

namespace Deliverect.ResponseModels
{
    public class ProductResponse : BaseResponse
    {
        [JsonProperty("_items")]
        public Product[] Products { get; set; }
    }
}
