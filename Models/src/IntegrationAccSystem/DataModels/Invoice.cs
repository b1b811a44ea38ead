using Models.IntegrationAccSystem.SettingsModels;
using System;
using System.Collections.Generic;

namespace Models.IntegrationAccSystem.DataModels
{
    public class RefundInvoice : VoidInvoice
    {
    }
    public class VoidInvoice
    {
        public List<InvoiceLine> Lines { get; set; }
        public string Memo { get; set; }
        public DateTime LastUpdate { get; set; } // salesDate, Mainly used for querying, but getting back we set it.
    }
    public class PaymentID
    {
        /// <summary>
        /// The constructor sets only the date and IDs; CustomerCode and Memo stay null until they
        /// are assigned.
        /// </summary>
        public PaymentID(DateTime date, string paymentID, string invoiceID)
        {
            Date = date;
            PaymentId = paymentID;
            InvoiceID = invoiceID;
        }
        public DateTime Date { get; set; }
        public string PaymentId { get; set; }
        public string InvoiceID { get; set; }
        public string CustomerCode { get; set; }
        public string Memo { get; set; }
    }

    public class ChargeItem : Base.AddableItemBase
    {
        public string AccountName { get; set; }
        /// <summary>
        /// Either a fixed amount or a percentage, depending on IsPercentageAmount.
        /// </summary>
        public double Amount { get; set; }
        public bool IsPercentageAmount { get; set; }
        public bool Taxable { get; set; }
    }

    public class Customer: ITaggableModel
    {
        public string CustomerCode { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Phone { get; set; }
        public string Mobile { get; set; }
        /// <summary>
        /// Null names become empty strings. The phone falls back to the mobile, giving for example
        /// "Ann Lee - 555" or "Ann Lee - " when both are null.
        /// </summary>
        public string FullName => FirstName + " " + LastName + " - " + (Phone ?? Mobile);
        public string EmployeeCode { get; set; }

        public List<KeyValue<Entry, Entry>> Tags { get; set; } = new List<KeyValue<Entry, Entry>>();
    }

    public class Invoice
    {
        /// <summary>
        /// Must not contain ASCII character 34 (double quote), this is a factual constraint of the underlying IPAX service and will raise a "Protocol is damaged" error. You should always try to avoid using these type of characters.
        /// </summary>
        public string CustomerCode { get; set; }
        public string InvoiceNumber { get; set; }
        public DateTime Date { get; set; }
        public List<InvoiceLine> Lines { get; set; }
        /// <summary>
        /// Must not contain ASCII character 34 (double quote), this is a factual constraint of the underlying IPAX service and will raise a "Protocol is damaged" error. You should always try to avoid using these type of characters.
        /// </summary>
        public string Memo { get; set; }
        public DateTime LastUpdate { get; set; } // salesDate, Mainly used for querying, but getting back we set it.
        /// <summary>Discount value</summary>
        public double? Discount { get; set; }
        /// <summary>Percentage or an amount</summary>
        public bool IsDiscountPercentage { get; set; }
        public bool DiscountBeforeTax { get; set; }
        public bool TaxInclude { get; set; }
        public string RegEmployeeCode { get; set; }
        /// <summary>
        /// Decimal, while Discount and charge amounts are double. Mixing them requires explicit
        /// conversion.
        /// </summary>
        public decimal TaxAmount { get; set; }
        public bool NoTax { get; set; }
    }
}
