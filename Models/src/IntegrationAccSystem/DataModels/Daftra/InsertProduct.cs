/*
 * Write payload wrapping one ProductBase under the "Product" key.
 */
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class InsertProduct 
    {
        [JsonProperty("Product")]
        public ProductBase Product { get; set; }
    }
}
