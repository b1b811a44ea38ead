using System.Collections.Generic;
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    /// <summary>
    ///     Insert entity.
    /// </summary>
    public class InsertEntity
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
    }
}
