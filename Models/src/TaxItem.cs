/*
 * Defines a single tax: names, code, rate, inclusion in price, active state, registration details,
 * a tax flag, breakdown labels, a MinTax value, and the EgyptTaxType and MRATaxType strings.
 */
using System;
using Models.Enum;

namespace Models
{
    public class TaxItem
    {
        /// <summary>
        /// Nullable, so an item with a null Id never matches an int Id in lookups such as those in
        /// TaxInfoEx.
        /// </summary>
        public int? Id { get; set; }
        public string Name { get; set; }
        public string SecondName { get; set; }
        public string Code { get; set; }
        public bool IsIncluded { get; set; }
        public double Rate { get; set; }
        public bool Active { get; set; }
        public string RegEmployee { get; set; }
        public DateTime RegDate { get; set; }
        public TaxFlag Flag { get; set; }
        public string BreakdownLabel { get; set; }
        public string BreakdownLabelSecondary { get; set; }
        public string EgyptTaxType { get; set; }
        public double MinTax { get; set; }
        public string MRATaxType { get; set; }
    }
}
