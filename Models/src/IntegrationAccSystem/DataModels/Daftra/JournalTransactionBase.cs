/*
 * One journal line, with debit and credit amounts posted to the account named by
 * journal_account_id. With a code and a rate, it also carries the amounts in the transaction
 * currency.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class JournalTransactionBase
    {
        /// <summary>
        /// Debit and Credit are non-nullable doubles, so [Required] cannot fail on them; an omitted
        /// amount becomes 0.
        /// </summary>
        [Required]
        [JsonProperty("debit")]
        public double Debit { get; set; }
        [Required]
        [JsonProperty("credit")]
        public double Credit { get; set; }

        [JsonProperty("currency_debit")]
        public double Currency_debit { get; set; }
        [JsonProperty("currency_credit")]
        public double Currency_credit { get; set; }
        /// <summary>
        /// Unlike in JournalBase, the currency code here is optional, but it is still limited to
        /// three characters.
        /// </summary>
        [StringLength(3)]
        [JsonProperty("currency_code")]
        public string Currency_code { get; set; }
        [JsonProperty("currency_rate")]
        public double Currency_rate { get; set; }
        [JsonProperty("subkey")]
        public string Subkey { get; set; }
        [JsonProperty("description")]
        public string Description { get; set; }
        [JsonProperty("journal_account_id")]
        public string Journal_account_id { get; set; }
        [JsonProperty("alter_description")]
        public string Alter_description { get; set; }
    }
}
