/*
 * Identifies a prepaid document that an invoice line refers to, by its type, flags, reference
 * number and issue time.
 */
using System;

namespace EInvoice.Models.KSAModels
{
    public class PrepaidInvoiceInfo
    {
        public KSAInvoiceType PrepaidDocumentType { get; set; }
        public KSAInvoiceFlag PrepaidTransactionType { get; set; }
        public string PrepaidInvoiceReferenceNumber { get; set; }

        public DateTime PrepaidInvoiceLocalIssueDateTime { get; set; }

        /// <summary>
        /// ToUniversalTime treats an Unspecified Kind as local time and returns a Utc value
        /// unchanged, so the stored value's Kind decides the result.
        /// </summary>
        public DateTime PrepaidInvoiceDateTimeUTC
        {
            get
            {
                return PrepaidInvoiceLocalIssueDateTime.ToUniversalTime();
            }
        }
    }
}
