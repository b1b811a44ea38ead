/*
 * Journal header fields, used both to create a journal through InsertJournal and as the base of
 * GetJournal. The header names the entity it belongs to and carries a description. It also holds
 * debit and credit totals in the base currency and in the transaction currency.
 */
using Newtonsoft.Json;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class JournalBase
    {
        [JsonProperty("number")]
        [StringLength(255)]
        public string Number { get; set; }
        [JsonProperty("staff_id")]
        [DefaultValue(0)]
        public long Staff_id { get; set; }
        [JsonProperty("name")]
        [StringLength(255)]
        public string Name { get; set; }
        [Required]
        [JsonProperty("entity_type")]
        public string Entity_type { get; set; }
        [Required]
        [JsonProperty("entity_id")]
        public string Entity_id { get; set; }
        [JsonProperty("is_automatic")]
        public bool Is_automatic { get; set; }
        [Required]
        [JsonProperty("description")]
        public string Description { get; set; }
        /// <summary>
        /// Total_debit and Total_credit are non-nullable doubles, so [Required] cannot fail on
        /// them; an omitted total becomes 0.
        /// </summary>
        [Required]
        [JsonProperty("total_debit")]
        public double Total_debit { get; set; }
        [Required]
        [JsonProperty("total_credit")]
        public double Total_credit { get; set; }
        /// <summary>
        /// StringLength(3) allows at most three characters, so a three-letter code passes and a
        /// four-character value fails validation. [Required] does reject a null or empty code.
        /// </summary>
        [Required]
        [StringLength(3)]
        [JsonProperty("currency_code")]
        public string Currency_code { get; set; }
        [JsonProperty("currency_credit")]
        public double Currency_credit { get; set; }
        [JsonProperty("currency_debit")]
        public double Currency_debit { get; set; }
        [JsonProperty("alter_description")]
        public string Alter_description { get; set; }
    }
}
