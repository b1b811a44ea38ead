/*
 * One image row of a product, linked back by product_id and holding the file name and its full
 * path.
 */
using Newtonsoft.Json;
using System.ComponentModel;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class ProductImage
    {
        [JsonProperty("id")]
        public long Id { get; set; }
        [JsonProperty("product_id")]
        public int Product_id { get; set; }
        /// <summary>
        /// Default is an int rather than a bool, so a JSON null here makes deserialization throw
        /// instead of yielding 0.
        /// </summary>
        [JsonProperty("default")]
        [TypeConverter(typeof(Int32Converter))]
        public int Default { get; set; }
        [JsonProperty("file")]
        public string File { get; set; }
        [JsonProperty("created")]
        public string Created { get; set; }
        [JsonProperty("modified")]
        public string Modified { get; set; }
        [JsonProperty("file_full_path")]
        public string File_full_path { get; set; }
    }
}
