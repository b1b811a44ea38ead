/*
 * Holds one result row with a total TAX and three tax parts, all nullable decimals.
 */
using System;

namespace Models.RawModels
{
    public class F_CALCTAXDTL2_Result
    {
        public Nullable<decimal> TAX { get; set; }
        public Nullable<decimal> TAX1 { get; set; }
        public Nullable<decimal> TAX2 { get; set; }
        public Nullable<decimal> TAX3 { get; set; }
    }
}
