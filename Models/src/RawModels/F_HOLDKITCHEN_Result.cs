/*
 * Holds one result row with port and sub-port values, names, nullable SNO, LNO and TNO, a memo, a
 * WEIGHTCHK string, sale date, check number and table name.
 */
using System;

namespace Models.RawModels
{
    public class F_HOLDKITCHEN_Result
    {
        public string PORT { get; set; }
        /// <summary>
        /// QTY is a nullable decimal, not an int, so it can hold fractional quantities or no value.
        /// </summary>
        public Nullable<decimal> QTY { get; set; }
        public string NAME { get; set; }
        public Nullable<int> SNO { get; set; }
        public Nullable<int> LNO { get; set; }
        public Nullable<int> TNO { get; set; }
        public string MEMO { get; set; }
        public string WEIGHTCHK { get; set; }
        public string SUB_PORT { get; set; }
        public string SUB_NAME { get; set; }
        public string SALEDATE { get; set; }
        public string CHECK_NO { get; set; }
        public string TABNAME { get; set; }
    }
}
