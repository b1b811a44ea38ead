/*
 * Data holder with no logic that repeats the first ten properties of F_KITCHEN_Result, adds PRICE,
 * SALEDATE, CHECK_NO, TABNAME and IsEntertainer, and ends with UnitCode as F_KITCHEN_Result does.
 * Its numbers are Nullable, so an absent value reads as no value rather than zero.
 */
using System;

namespace Models.RawModels
{
    public partial class F_KITCHENNOW_Result
    {
        public string PORT { get; set; }
        public Nullable<decimal> QTY { get; set; }
        public string NAME { get; set; }
        public Nullable<int> SNO { get; set; }
        public Nullable<int> LNO { get; set; }
        public Nullable<int> TNO { get; set; }
        public string MEMO { get; set; }
        public string WEIGHTCHK { get; set; }
        public string SUB_PORT { get; set; }
        public string SUB_NAME { get; set; }
        public Nullable<decimal> PRICE { get; set; }
        /// <summary>
        /// SALEDATE is kept as text, not a DateTime, so sorting or comparing by it works on the
        /// characters.
        /// </summary>
        public string SALEDATE { get; set; }
        public string CHECK_NO { get; set; }
        public string TABNAME { get; set; }
        /// <summary>
        /// Nullable bool, so it has three states and null has to be handled apart from false.
        /// </summary>
        public Nullable<bool> IsEntertainer { get; set; }
        public string UnitCode { get; set; }
    }
}
