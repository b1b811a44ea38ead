/*
 * Ties an item, a MODIFIER_H and an additional code together with their own per-channel prices,
 * conversion factor and default values. It has no constructor and no collections, only links to
 * ITEM and MODIFIER_H.
 */
using System;

namespace Models.RawModels
{
    public class ITEM_MODIFIER_ADDITIONAL
    {
        public string ITEM_CODE { get; set; }
        public string MODIFIER_HCODE { get; set; }
        public string MODIFIER_ECODE { get; set; }
        public string ADDITIONAL_CODE { get; set; }
        public string SizeCode { get; set; }
        public string DSPCHK { get; set; }
        /// <summary>
        /// Each price is nullable, so null, meaning no value stored, stays distinct from a zero
        /// price.
        /// </summary>
        public Nullable<decimal> PRICE { get; set; }
        public Nullable<decimal> DINEIN { get; set; }
        public Nullable<decimal> TAKEOUT { get; set; }
        public Nullable<decimal> DRIVETHRU { get; set; }
        public Nullable<decimal> DELIVERY { get; set; }
        public Nullable<decimal> IVCONVERT { get; set; }
        public string DEF { get; set; }
        public string DEFAULTCHK { get; set; }
        public string DEFAULTFIX { get; set; }
        public string KITCHEN_MEMO_BAS { get; set; }
        public string DEFAULTCHK2 { get; set; }
        public Nullable<int> DEFAULTCHK2_SORTED { get; set; }

        public virtual ITEM ITEM { get; set; }
        public virtual MODIFIER_H MODIFIER_H { get; set; }
    }

}
