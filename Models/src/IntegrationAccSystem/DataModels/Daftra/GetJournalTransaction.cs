/*
 * Read shape of one journal line: the base amounts, plus an id, timestamps and the id of the
 * journal that owns it.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class GetJournalTransaction : JournalTransactionBase
    {
        [JsonProperty("id")]
        public long Id { get; set; }
        /// <summary>
        /// Journal_id is a string capped at 255 characters, while Id is a long.
        /// </summary>
        [Required]
        [StringLength(255)]
        [JsonProperty("journal_id")]
        public string Journal_id { get; set; }

        [JsonProperty("created")]
        public string Created { get; set; }
        [JsonProperty("modified")]
        public string Modified { get; set; }
    }
}
