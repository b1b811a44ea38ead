using System.Collections.Generic;
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    /// <summary>
    /// Full estimate as read back: list fields plus the same nested sections as InsertEntity and
    /// its payments. "Deposit" maps to DepositObj because EntityBase already maps "deposit".
    /// Json.NET matches exact-case names first, so both keys coexist. Object-typed sections take
    /// whatever JSON shape the API returns.
    /// </summary>
    public class GetSingleEntity : GetEntities
    {
        /// <summary>
        ///     Invoice Custom Field.
        /// </summary>
        [JsonProperty("InvoiceCustomField")]
        public object InvoiceCustomField { get; set; }

        /// <summary>
        ///     Deposits && Advance Payment.
        /// </summary>
        [JsonProperty("Deposit")]
        public object DepositObj { get; set; }

        /// <summary>
        ///     Invoice Reminders.
        /// </summary>
        [JsonProperty("InvoiceReminder")]
        public object InvoiceReminder { get; set; }

        /// <summary>
        ///     Invoice Attachments.
        /// </summary>
        [JsonProperty("Document")]
        public object Document { get; set; }

        /// <summary>
        ///     Invoice Attachment New Titles.
        /// </summary>
        [JsonProperty("DocumentTitle")]
        public object DocumentTitle { get; set; }

        /// <summary>
        ///     Orders, Invoices, Estimates, Credit and Debit Notes Items Including Subscriptions.
        /// </summary>
        [JsonProperty("InvoiceItem")]
        public List<InvoiceItem> InvoiceItem { get; set; }

        /// <summary>
        ///     Payment.
        /// </summary>
        [JsonProperty("InvoicePayment")]
        public List<GetInvoicePayment> InvoicePayment { get; set; }
    }
}
