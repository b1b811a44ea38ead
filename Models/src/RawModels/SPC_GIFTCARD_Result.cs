/*
 * Result row of activation and recharge counts and amounts, where null stays distinct from zero.
 */
using System;

namespace Models.RawModels
{
    public class SPC_GIFTCARD_Result
    {
        public Nullable<int> ACT_CNT { get; set; }
        public Nullable<int> RECH_CNT { get; set; }
        public Nullable<decimal> ACT_AMT { get; set; }
        public Nullable<decimal> RECH_AMT { get; set; }
    }
}
