/*
 * Logic-free holder that pairs an ITEM_CODE with modifier codes, a name and a Nullable PRICE, so
 * an absent price reads as null rather than zero.
 */
using System;

namespace Models.RawModels
{
    public partial class F_MODIFIER_DEF_Result
    {
        public string ITEM_CODE { get; set; }
        public string MODIFIER_HCODE { get; set; }
        public string MODIFIER_ECODE { get; set; }
        public string NAME { get; set; }
        public string ADDITIONAL_CODE { get; set; }
        public Nullable<decimal> PRICE { get; set; }
    }
}
