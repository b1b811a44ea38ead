/*
 * Result row of sales totals: amount, discounts, tips, three taxes, three sub-totals, person and
 * check counts, surcharge, delivery and table charges, and tip adjustment, all of them nullable.
 */
using System;

namespace Models.RawModels
{
    public class SPC_SALESTOTAL_CATEGORY_Result
    {
        public Nullable<decimal> TOTAMT { get; set; }
        public Nullable<decimal> DC_AMT { get; set; }
        public Nullable<decimal> TIP_AMT { get; set; }
        public Nullable<decimal> TAX1 { get; set; }
        public Nullable<decimal> TAX2 { get; set; }
        public Nullable<decimal> TAX3 { get; set; }
        public Nullable<decimal> SUBTOT { get; set; }
        public Nullable<decimal> SUPTOT { get; set; }
        public Nullable<decimal> SUMTOT { get; set; }
        /// <summary>
        /// PSN and CNT are nullable ints, so reading .Value on a row where either is null throws
        /// InvalidOperationException; GetValueOrDefault() returns 0 instead.
        /// </summary>
        public Nullable<int> PSN { get; set; }
        public Nullable<int> CNT { get; set; }
        public Nullable<decimal> SURCHARGE { get; set; }
        public Nullable<decimal> DEL_CHARGE { get; set; }
        public Nullable<decimal> TABLE_CHARGE { get; set; }
        public Nullable<decimal> SALEDC_AMT { get; set; }
        public Nullable<decimal> TIP_ADJ { get; set; }
    }
}
