/*
 * Update payloads for item and menu sizes; item sizes add per-provider prices keyed by code,
 * serialized under the camelCase names set by the JsonProperty attributes. UpdateMenuSizeDTO adds
 * nothing to its base.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Models.IntegratorsDTOs
{
    public class UpdateItemSizeDTO : ItemSizeBaseDTO
    {
        [JsonProperty("serviceProviderPrices")]
        public List<UpdateServiceProviderPrice> ServiceProviderPrices { get; set; }
    }

    public class UpdateServiceProviderPrice
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("price")]
        public decimal Price { get; set; }
    }

    public class UpdateMenuSizeDTO : MenuSizeBaseDTO
    {

    }
}
