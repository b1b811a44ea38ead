/*
 * Result row with a pending amount and a pending count.
 */
using System;

namespace Models.RawModels
{
    public class SPC_PARTIALPAY_Result
    {
        public Nullable<decimal> PENDINGAMT { get; set; }
        public Nullable<int> PENDINGCNT { get; set; }
    }
}
