/*
 * Outer body that SubmitInvoices posts to invoice/transmit; the invoices travel only inside
 * EncryptedInvoice.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace MR_EInvoice.Models
{
    public class InvoiceRequest
    {
        [JsonProperty("requestId")]
        [Required]
        [MaxLength(50)]
        [MinLength(00)]
        public string RequestId { get; set; }
        /// <summary>
        /// DateTimeFormat yyyyMMdd HH:mm:ss gives 8 + 1 + 8 = 17 characters, the MaxLength here.
        /// </summary>
        [JsonProperty("requestDateTime")]
        [Required]
        [MaxLength(17)]
        [MinLength(00)]
        public string RequestedDateTime { get; set; }
        /// <summary>
        /// Stays empty when no private key is loaded.
        /// </summary>
        [JsonProperty("signedHash")]
        public string SignedHash { get; set; }
        [JsonProperty("encryptedInvoice")]
        [Required]
        public string EncryptedInvoice { get; set; }
    }
}
