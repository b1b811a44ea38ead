/*
 * Binds the JSON keys "id" and "name" to properties through Newtonsoft.Json attributes.
 */
using Newtonsoft.Json;

namespace Models.MetaWhatsApp
{
    public class Catalog
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }
    }
}
