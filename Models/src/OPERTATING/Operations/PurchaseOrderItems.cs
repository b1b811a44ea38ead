/*
 * Carries one purchase order line as plain serializable data: item identity, quantities, pack and
 * stock figures, price, discount, tax and per-line TaxValues. No member computes another, so
 * Amount, Discount and Tax stay whatever the caller sets.
 */
using Models.Enum;
using System;
using System.Collections.Generic;

namespace Models.OPERTATING.Operations
{
    [Serializable]
    public class PurchaseOrderItems
    {
        public string ItemCode { get; set; }

        public string ItemName { get; set; }

        public string Note { get; set; }

        public double Qty { get; set; }

        public double CountedQty { get; set; }

        public double Onhand { get; set; }

        public double PackSize { get; set; }

        public double Price { get; set; }

        public double TaxRate { get; set; }

        public double Amount { get; set; }

        public double Discount { get; set; }

        public double Tax { get; set; }

        /// <summary>
        /// Both are nullable, so a line need not carry a tax id or tax type.
        /// </summary>
        public int? TaxId { get; set; }

        public TaxRecordEnum? TaxType { get; set; }

        public double CQTY { get; set; }

        public double PQTY { get; set; }

        public List<TaxValues> TaxValues { get; set; }
    }
}
