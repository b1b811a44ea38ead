/*
 * One logged snapshot of a sale's amounts, keyed by the SNO counter and stamped with the
 * registering employee and time. The money columns reuse the names found on the Sale header. The
 * untagged Sale property links back to the owner.
 */
using Models.CSharp;
using Models.DataConverters;
using System;

namespace Models
{
    [Serializable]
    public class SaleLog
    {
        /// <summary>
        /// SNO goes through StringIntegerConverter into a non-nullable int.
        /// </summary>
        [SqlField("SNO", typeof(StringIntegerConverter))]
        public int Counter { get; set; }

        /// <summary>
        /// These amounts use the same column names as Sale (AMT, DC_AMT, TIP_AMT, SURCHARGE, TAMT)
        /// and are nullable decimals.
        /// </summary>
        [SqlField("AMT")]
        public decimal? Amount { get; set; }

        [SqlField("DC_AMT")]
        public decimal? DiscountAmount { get; set; }

        [SqlField("TIP_AMT")]
        public decimal? TipAmount { get; set; }

        [SqlField("SURCHARGE")]
        public decimal? Surcharge { get; set; }

        [SqlField("TAMT")]
        public decimal? TotalAmount { get; set; }

        [SqlField("REG_EMPCODE")]
        public string ByEmployee { get; set; }              //! - Same as OperatingEmployeeCode

        [SqlField("REG_DATE")]
        public DateTime Date { get; set; }

        #region VIRTUAL_FIELDS

        public Sale Sale { get; set; }

        #endregion
    }
}
