/*
 * Models tax configuration as a tree: a TaxAuthority has a current rate group, which has
 * categories, each holding TaxRate entries.
 */
using System;
using System.Collections.Generic;

namespace Models.SDC.Fiji
{
    public class TaxRate : IEquatable<TaxRate>
    {
        public int RateId { get; set; }

        public double Rate { get; set; }

        public string Label { get; set; }

        /// <summary>
        /// Equality uses RateId only: two rates with RateId 3 but rates 0.15 and 0.09 are equal, so
        /// a HashSet keeps just one; null or another type gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as TaxRate);
        }

        public bool Equals(TaxRate other)
        {
            return other != null && RateId == other.RateId;
        }

        public override int GetHashCode()
        {
            // The constant term is the same for every instance, so the hash depends only on
            // RateId, matching Equals.
            return unchecked(52558662 * -1521134295) + RateId.GetHashCode();
        }
    }

    public class TaxCategory
    {
        public int? CategoryId { get; set; }

        public string Name { get; set; }

        public int? CategoryType { get; set; }

        public List<TaxRate> TaxRates { get; set; }

        public int? OrderId { get; set; }
    }

    public class CurrentTaxRateGroup
    {
        public DateTime ValidFrom { get; set; }

        public int? GroupId { get; set; }

        public List<TaxCategory> TaxCategories { get; set; }
    }

    public class TaxAuthority
    {
        public string UID { get; set; }

        public string BackendEndpoint { get; set; }

        public CurrentTaxRateGroup CurrentTaxRateGroup { get; set; }
    }
}
