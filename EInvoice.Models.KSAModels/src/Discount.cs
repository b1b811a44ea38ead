/*
 * Describes one discount, given either as a percentage or as a fixed amount, along with its own
 * tax category and rate. InvoiceLine subtracts DiscountAmount per unit for Percentage and from the
 * line total for Amount.
 */
using System;

namespace EInvoice.Models.KSAModels
{
    public class Discount
    {
        public enum Type
        {
            Percentage,
            Amount
        }

        public Type DiscountType { get; set; }
        public decimal DiscountAmount { get; set; }
        /// <summary>
        /// Nullable, so an amount-type discount can leave the percentage unset.
        /// </summary>
        public float? DiscountPercetage { get; set; }
        public decimal BaseAmount { get; set; }
        public TaxFlag TaxFlag { get; set; }
        public float TaxPercent { get; set; }
        /// <summary>
        /// Required if TaxFlag <> 1
        /// </summary>
        public string TaxExemptReason { get; set; }
    }
}
