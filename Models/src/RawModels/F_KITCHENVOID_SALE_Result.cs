/*
 * Carries the same eleven properties as F_KITCHEN_Result and F_KITCHENVOID_Result, with no logic.
 * QTY and the three integer numbers are Nullable, so they read as no value when absent.
 */
using System;

namespace Models.RawModels
{
    public partial class F_KITCHENVOID_SALE_Result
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
