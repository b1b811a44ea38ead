/*
 * One category attached to a product in GetProducts. It has a parent_id for nesting and holds both
 * an image string and an image_full_path string.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class ProductCategory
    {
        [JsonProperty("id")]
        public int Id { get; set; }
        [JsonProperty("name")]
        [StringLength(255)]
        public string Name { get; set; }
        [JsonProperty("description")]
        public string Description { get; set; }
        [JsonProperty("category_type")]
        public long Category_type { get; set; }
        /// <summary>
        /// Parent_id is a non-nullable int, so a JSON null here makes Newtonsoft throw instead of
        /// yielding 0. Category_type, by contrast, is a long.
        /// </summary>
        [JsonProperty("parent_id")]
        public int Parent_id { get; set; }
        [JsonProperty("image")]
        public string Image { get; set; }
        [JsonProperty("created")]
        public string Created { get; set; }
        [JsonProperty("modified")]
        public string Modified { get; set; }
        [JsonProperty("image_full_path")]
        public string Image_full_path { get; set; }
    }
}
