/*
 * Position row for one modifier entry under one item and modifier header pair, with two coordinate
 * sets, LOC and KLOC. It links to both ITEM_MODIFIER_H and MODIFIER_D.
 */
using System;

namespace Models.RawModels
{
    public class MODIFIER_ENTITYLOCATION
    {
        public string ITEM_CODE { get; set; }
        public string MODIFIER_HCODE { get; set; }
        public string MODIFIER_ECODE { get; set; }
        public Nullable<decimal> LOCX { get; set; }
        public Nullable<decimal> LOCY { get; set; }
        public Nullable<decimal> LOCZ { get; set; }
        public Nullable<decimal> KLOCX { get; set; }
        public Nullable<decimal> KLOCY { get; set; }
        public Nullable<decimal> KLOCZ { get; set; }

        public virtual ITEM_MODIFIER_H ITEM_MODIFIER_H { get; set; }
        public virtual MODIFIER_D MODIFIER_D { get; set; }
    }

}
