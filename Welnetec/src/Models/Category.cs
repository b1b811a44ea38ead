/*
 * Maps a single category, and the list wrapper whose JSON root is a "categories" array that
 * CreateUpdateCategories uploads in one request.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Welnetec.Models
{
    public class Category : Base
    {
        [JsonProperty("category_id")] public string CategoryId { get; set; }

        [JsonProperty("name")] public Name Name { get; set; }

        [JsonProperty("index")] public int Index { get; set; }

        /// <summary>
        /// Branch IDs as strings, matching Branch.BranchId.
        /// </summary>
        [JsonProperty("exclude_branches")] public string[] ExcludeBranches { get; set; }
    }

    public class Categories
    {
        [JsonProperty("categories")]  public List<Category> categories { get; set; }
    }
}
