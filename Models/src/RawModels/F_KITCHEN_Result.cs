/*
 * Base set of eleven properties that F_KITCHENVOID_Result and F_KITCHENVOID_SALE_Result repeat
 * exactly and F_KITCHENNOW_Result extends. It has no logic, only auto-properties with Nullable
 * numbers.
 */
using System;

namespace Models.RawModels
{
    public partial class F_KITCHEN_Result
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
        public string UnitCode { get; set; }
    }
}
