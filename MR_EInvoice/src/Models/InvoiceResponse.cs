/*
 * Reply of invoice/transmit. SendAsync deserializes it from the body without checking the HTTP
 * status, so any field absent from a reply stays null.
 */
using Newtonsoft.Json;


namespace MR_EInvoice.Models
{
    public class InvoiceResponse
    {
        [JsonProperty("responseId")]
        public string ResponseId { get; set; }
        [JsonProperty("responseDateTime")]
        public string ResponseDateTime { get; set; }
        [JsonProperty("requestId")]
        public string RequestId { get; set; }
        [JsonProperty("status")]
        public string Status { get; set; }
        [JsonProperty("environment")]
        public string Environment { get; set; }
        [JsonProperty("infoMessages")]
        public Message[] InfoMessages { get; set; }
        [JsonProperty("errorMessages")]
        public Message[] ErrorMessages { get; set; }
        /// <summary>
        /// One entry per fiscalised invoice, each with its own status and messages.
        /// </summary>
        [JsonProperty("fiscalisedInvoices")]
        public FiscalisedInvoice[] FiscalisedInvoices { get; set; }

    }
}
