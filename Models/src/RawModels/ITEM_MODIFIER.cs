/*
 * Holds one item's modifier settings with nullable selection bounds and default count, and links
 * to its ITEM and to the ITEM_MODIFIER_H rows that point back here.
 */
using System;
using System.Collections.Generic;

namespace Models.RawModels
{
    public class ITEM_MODIFIER
    {
        public ITEM_MODIFIER()
        {
            // The set starts empty rather than null, so callers can add ITEM_MODIFIER_H rows right
            // away without a null check.
            this.ITEM_MODIFIER_H = new HashSet<ITEM_MODIFIER_H>();
        }

        public string ITEM_CODE { get; set; }
        public Nullable<decimal> SELECT_MIN { get; set; }
        public Nullable<decimal> SELECT_MAX { get; set; }
        public string REG_EMPCODE { get; set; }
        public System.DateTime REG_DATE { get; set; }
        public Nullable<decimal> DEFAULTCHKCNT { get; set; }

        public virtual ITEM ITEM { get; set; }
        public virtual ICollection<ITEM_MODIFIER_H> ITEM_MODIFIER_H { get; set; }
    }

}
