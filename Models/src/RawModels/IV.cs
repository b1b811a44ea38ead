/*
 * Per-item row with nullable BIV, BIV_AMT and QTY values and a note. It owns the IV_SALE rows
 * whose IV link points back here.
 */
using System;
using System.Collections.Generic;

namespace Models.RawModels
{
    public class IV
    {
        public IV()
        {
            this.IV_SALE = new HashSet<IV_SALE>();
        }

        public string ITEM_CODE { get; set; }
        public Nullable<decimal> BIV { get; set; }
        public Nullable<decimal> BIV_AMT { get; set; }
        public Nullable<decimal> QTY { get; set; }
        public string NOTE { get; set; }

        public virtual ITEM ITEM { get; set; }
        public virtual ICollection<IV_SALE> IV_SALE { get; set; }
    }

}
