/*
 * Response listing Catalog objects under the JSON "data" key.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Models.MetaWhatsApp
{
    public class GetCatalogsResponse
    {
        [JsonProperty("data")]
        public List<Catalog> Data { get; set; }
    }
}
