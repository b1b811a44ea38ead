/*
 * One per-invoice result inside InvoiceResponse.FiscalisedInvoices, read from the transmit reply
 * body.
 */
using Newtonsoft.Json;


namespace MR_EInvoice.Models
{
    public class FiscalisedInvoice
    {
        /// <summary>
        /// Shares the JSON name invoiceIdentifier with Invoice.InvoiceIdentifier on the request
        /// side.
        /// </summary>
        [JsonProperty("invoiceIdentifier")]
        public string InvoiceIdentifier { get; set; }

        [JsonProperty("irn")]
        public string IRN { get; set; }

        [JsonProperty("qrCode")]
        public string QRCode { get; set; }

        [JsonProperty("status")]
        public string status { get; set; }

        [JsonProperty("warningMessages")]
        public Message[] WarningMessages { get; set; }

        [JsonProperty("errorMessages")]
        public Message[] ErrorMessages { get; set; }
    }
}
