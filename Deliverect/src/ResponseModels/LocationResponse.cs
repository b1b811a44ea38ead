/*
 * Page of locations: the JSON _items array binds to Locations.
 */
using Deliverect.Models;
using Newtonsoft.Json;

namespace Deliverect.ResponseModels
{
    public class LocationResponse : BaseResponse
    {
        [JsonProperty("_items")]
        public Location[] Locations { get; set; }
    }
}
