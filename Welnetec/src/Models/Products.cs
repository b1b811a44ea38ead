/*
 * Wraps a product list under a "products" key for the bulk upload call.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Welnetec.Models
{
    public class Products
    {
        [JsonProperty("products")] public List<Product> products { get; set; }
    }
}
