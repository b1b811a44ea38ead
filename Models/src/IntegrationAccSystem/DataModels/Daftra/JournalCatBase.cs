/*
 * Writable fields of a journal category; GetJournalCat extends them for reads. The keys are the
 * same as in JournalAccountBase. Here is_recalculated and disabled are bools, so the two types
 * expect different JSON value kinds for the same keys.
 */
using Newtonsoft.Json;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class JournalCatBase
    {
        [JsonProperty("code")]
        [StringLength(255)]
        public string Code { get; set; }
        [JsonProperty("name")]
        [Required]
        [StringLength(255)]
        public string Name { get; set; }
        [JsonProperty("is_recalculated")]
        public bool Is_recalculated { get; set; }
        [JsonProperty("entity_type")]
        public string Entity_type { get; set; }
        [JsonProperty("entity_id")]
        public string Entity_id { get; set; }
        [JsonProperty("journal_cat_id")]
        [StringLength(255)]
        public string Journal_cat_id { get; set; }
        /// <summary>
        /// parent_cat_ids is held as a single string and is not split into separate ids here.
        /// </summary>
        [JsonProperty("parent_cat_ids")]
        public string Parent_cat_ids { get; set; }
        [JsonProperty("type")]
        [Required]
        public string Type { get; set; }
        [JsonProperty("staff_id")]
        [DefaultValue(0)]
        public long Staff_id { get; set; }
        [JsonProperty("total_debit")]
        public double Total_debit { get; set; }
        [JsonProperty("total_credit")]
        public double Total_credit { get; set; }
        /// <summary>
        /// Disabled is a plain bool, so an absent key leaves it false.
        /// </summary>
        [JsonProperty("disabled")]
        public bool Disabled { get; set; }
    }
}
