/*
 * Holds the outcome of a tax calculation: the amount, the total tax, whether tax was included, and
 * the values for each tax.
 */
using System.Collections.Generic;

namespace Models
{
    public class TaxCalcResult
    {
        public double Amount { get; set; }
        public double TaxAmount { get; set; }
        public bool TaxWasIncluded { get; set; }

        /// <summary>
        /// Keyed by TaxItem, which does not override Equals, so lookups match the same object
        /// instance and not an equal Id.
        /// </summary>
        public Dictionary<TaxItem, TaxValues> TaxesValues { get; set; } = new Dictionary<TaxItem, TaxValues>();

        public TaxCalcResult()
        {

        }

        public TaxCalcResult(double amount, double taxAmount)
        {
            Amount = amount;
            TaxAmount = taxAmount;
        }
    }
}
