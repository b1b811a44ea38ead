/*
 * Joins an item's modifier settings to one MODIFIER_H and keeps selection bounds and position for
 * that pair. It owns the MODIFIER_ENTITYLOCATION rows whose ITEM_MODIFIER_H link points back to
 * it.
 */
using System;
using System.Collections.Generic;

namespace Models.RawModels
{
    public class ITEM_MODIFIER_H
    {
        public ITEM_MODIFIER_H()
        {
            // The location set starts empty, so rows can be added without first creating the
            // collection.
            this.MODIFIER_ENTITYLOCATION = new HashSet<MODIFIER_ENTITYLOCATION>();
        }

        public string ITEM_CODE { get; set; }
        public string MODIFIER_HCODE { get; set; }
        public Nullable<decimal> SELECT_MIN { get; set; }
        public Nullable<decimal> SELECT_MAX { get; set; }
        public Nullable<decimal> LOCX { get; set; }
        public Nullable<decimal> LOCZ { get; set; }
        public string REG_EMPCODE { get; set; }
        public System.DateTime REG_DATE { get; set; }
        public Nullable<decimal> MODIFIER_LEVEL { get; set; }

        public virtual ITEM_MODIFIER ITEM_MODIFIER { get; set; }
        public virtual MODIFIER_H MODIFIER_H { get; set; }
        public virtual ICollection<MODIFIER_ENTITYLOCATION> MODIFIER_ENTITYLOCATION { get; set; }
    }

}
