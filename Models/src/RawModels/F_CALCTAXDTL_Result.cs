/*
 * Holds one result row with TAX, DC_ALL and AMT, as F_CALCTAX_Result does, plus TAX1, TAX2 and
 * TAX3, all nullable decimals.
 */
using System;

namespace Models.RawModels
{
    public class F_CALCTAXDTL_Result
    {
        public Nullable<decimal> TAX { get; set; }
        public Nullable<decimal> DC_ALL { get; set; }
        public Nullable<decimal> AMT { get; set; }
        public Nullable<decimal> TAX1 { get; set; }
        public Nullable<decimal> TAX2 { get; set; }
        public Nullable<decimal> TAX3 { get; set; }
    }
}
