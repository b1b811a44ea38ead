/*
 * Header for a submenu: its code, name and hide flag, a maximum selection count, two messages, a
 * page flag and font settings. It owns a collection of ITEM_SUBMENUTM rows.
 */
using System;
using System.Collections.Generic;

namespace Models.RawModels
{
    public class SUBMENUTM_H
    {
        public SUBMENUTM_H()
        {
            // The collection starts empty rather than null, so a new header can be filled or
            // enumerated at once.
            this.ITEM_SUBMENUTM = new HashSet<ITEM_SUBMENUTM>();
        }
    
        public string SUBMENUTM_CODE { get; set; }
        public string SUBMENUTM_NAME { get; set; }
        public string HIDE { get; set; }
        public Nullable<decimal> SELECT_MAX { get; set; }
        public string MESSAGE1 { get; set; }
        public string PAGEAUTOCHK { get; set; }
        public string MESSAGE2 { get; set; }
        public string FONTKIND { get; set; }
        public Nullable<int> FONTSIZE { get; set; }
        public string FONTCOLOR { get; set; }
    
        public virtual ICollection<ITEM_SUBMENUTM> ITEM_SUBMENUTM { get; set; }
    }
}
