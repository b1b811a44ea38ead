using System;
using System.Collections.Generic;
using System.Linq;

namespace EInvoice.Models.KSAModels
{
    public class KSAInvoice
    {
        public KSAInvoiceType DocumentType { get; set; } = KSAInvoiceType.SimplifiedInvoice;
        /// <summary>
        /// Exemple: 0100000
        /// Each number represent a transation attribute. If 0 then this attribute is disabled.
        /// The numbers from left to right are as follow
        /// 1: Third party invoice
        /// 2: Nominal invoice
        /// 3: Exports Invoice
        /// 4: Summary invocie
        /// 5: Self billed
        /// 6,7: Reserved for future use
        /// </summary>
        public KSAInvoiceFlag TransactionType { get; set; } = KSAInvoiceFlag.Default;
        /// <summary>
        /// A fresh GUID per instance, so each new invoice gets its own UUID unless overwritten.
        /// </summary>
        public string UUID { get; set; } = Guid.NewGuid().ToString();
        /// <summary>
        /// Defaults to 1, meaning amounts are taken as already in the invoice currency.
        /// </summary>
        private double _ForeignCurrencyConvRate = 1;

        public double ForeignCurrencyConvRate
        {
            get => _ForeignCurrencyConvRate;
            set => _ForeignCurrencyConvRate = value;
        }

        /// <summary>
        /// Seller, taxes and calc info start non-null; BuyerInfo, Lines, Payments and
        /// InvoiceDiscounts start null.
        /// </summary>
        public KSAInvoice()
        {
            SellerInfo = new BuyerSellerInfo();
            Taxes = new List<VATCategory>();
            CalcInfo = new CalcInfo();
        }

        public string ReferenceNumber { get; set; }

        public DateTime LocalIssueDateTime { get; set; }

        /// <summary>
        /// Converted on every read. A Local or Unspecified kind is treated as local time, so the
        /// set kind changes the result.
        /// </summary>
        public DateTime IssueDateTimeUTC
        {
            get
            {
                return LocalIssueDateTime.ToUniversalTime();
            }
        }

        /// <summary>
        /// Optional
        /// </summary>
        public string CurrencyCode { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        public string TaxCurrencyCode { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        public string PurchaseOrderReferenceNumber { get; set; }

        /// <summary>
        /// Counter value carried with this invoice.
        /// </summary>
        public int InvoiceCounter { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        public string ContractReferenceNumber { get; set; }

        /// <summary>
        /// Security operator refrence number
        /// </summary>
        public string LinkedWithReferenceNumber { get; set; }

        /// <summary>
        /// For the first invoice this is expected to be KSAConstanst.firstInvoiceHashBase64.
        /// </summary>
        public string PreviousInvoiceHash { get; set; }

        public string IssueReason { get; set; }

        public string CalculatedInvoiceHash { get; set; }

        /// <summary>
        /// Sum of line NetSales; a null Lines gives 0, not an exception.
        /// </summary>
        public decimal NetSales
        {
            get
            {
                return Lines?.Sum(x => x.NetSales) ?? 0;
            }
        }

        /// <summary>
        /// True only when CalcInfo exists and PrepaidAmount is strictly positive; zero or negative
        /// counts as not prepaid.
        /// </summary>
        public bool IsPrepaid { get => CalcInfo != null && CalcInfo.PrepaidAmount > 0; }

        public CalcInfo CalcInfo { get; set; }
        public BuyerSellerInfo BuyerInfo { get; set; }
        public BuyerSellerInfo SellerInfo { get; set; }
        public DateTime? FirstSupplyDate { get; set; }
        public DateTime? LastSupplyDate { get; set; }

        public List<InvoiceLine> Lines { get; set; }
        public List<Payments> Payments { get; set; }
        public List<VATCategory> Taxes { get; set; }
        public List<Discount> InvoiceDiscounts { get; set; }
    }
}
