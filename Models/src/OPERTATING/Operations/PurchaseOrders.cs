/*
 * Holds a purchase document header as plain serializable data: type, date, vendor and invoice
 * references, totals, amounts split by payment kind, its line items, an optional reason id and raw
 * image bytes.
 */
using System;
using System.Collections.Generic;

namespace Models.OPERTATING.Operations
{
    [Serializable]
    public class PurchaseOrders
    {
        public PurchaseType type { get; set; }

        public string PurchaseDate { get; set; }

        public string HNO { get; set; }

        public string Vendor { get; set; }

        public string InvNo { get; set; }

        public string Notes { get; set; }

        /// <summary>
        /// The totals are independent properties; nothing here derives them from the items or
        /// checks that NetTotal agrees with TotalAmount, TotalDiscount and TotalTax.
        /// </summary>
        public double TotalAmount { get; set; }

        public double TotalDiscount { get; set; }

        public double TotalTax { get; set; }

        public double NetTotal { get; set; }

        public int DiscType { get; set; }

        public double CashAmt { get; set; }

        public double BankAmt { get; set; }

        public double CardAmt { get; set; }

        public double PointAmt { get; set; }

        public double Copoun { get; set; }

        public double Etc { get; set; }

        public double CreditAmt { get; set; }

        public List<PurchaseOrderItems> items { get; set; }

        public double DiscountView { get; set; }

        public int? ReasonId { get; set; }

        public byte[] ImageBytes { get; set; }
    }
}
