/*
 * Holds one charge-type string for a query and reports through CanFilter whether it is set. The
 * setter returns the same instance, so calls can be chained.
 */
using System;

namespace Models
{
    [Serializable]
    public class ChargeTypeQueryFilter : IQueryFilter
    {
        public string ChargeType { get; set; }

        public ChargeTypeQueryFilter SetInvoiceNumber(string chargeType)
        {
            ChargeType = chargeType;

            return this;
        }

        /// <summary>
        /// Null and "" both give false. Any other string, even whitespace, counts as usable.
        /// </summary>
        public bool CanFilter()
        {
            return !String.IsNullOrEmpty(ChargeType);
        }

        public ChargeTypeQueryFilter() { }

        public ChargeTypeQueryFilter(string chargeType) { ChargeType = chargeType; }
    }
}
