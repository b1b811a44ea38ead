/*
 * Holds one result row of three nullable decimals: TAX, DC_ALL and AMT.
 */
using System;

namespace Models.RawModels
{
    public class F_CALCTAX_Result
    {
        public Nullable<decimal> TAX { get; set; }
        public Nullable<decimal> DC_ALL { get; set; }
        public Nullable<decimal> AMT { get; set; }
    }
}
