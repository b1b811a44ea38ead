/*
 * Logic-free data holder whose eleven properties match F_KITCHEN_Result and
 * F_KITCHENVOID_SALE_Result name for name and type for type, so a row can be copied between them
 * field by field.
 */
using System;

namespace Models.RawModels
{
    public partial class F_KITCHENVOID_Result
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
