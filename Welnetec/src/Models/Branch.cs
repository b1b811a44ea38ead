/*
 * Maps branch JSON, including a bilingual name and a coordinate array, plus the small body used to
 * toggle a branch's visibility.
 */
using Newtonsoft.Json;

namespace Welnetec.Models
{
    public class Branch : Base
    {
        [JsonProperty("branch_id")] public string BranchId { get; set; }

        [JsonProperty("name")] public Name Name { get; set; }

        [JsonProperty("address")] public string Address { get; set; }

        [JsonProperty("coordination")] public double[] Coordination { get; set; }
    }


    /// <summary>
    /// Serialized by VisibilityBranch as the body of the branches visibility request.
    /// </summary>
    public class BranchVisibility
    {
        [JsonProperty("is_visible")] public bool IsVisible { get; set; }
        [JsonProperty("branch_id")] public string BranchId { get; set; }
    }
}
