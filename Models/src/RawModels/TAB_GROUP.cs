/*
 * A group of tables with its code, name, hide flag, position, front and back pictures,
 * registration date and group type. It owns collections of ITEM_PRINT_FLOOR and TAB_INFORMATION
 * rows.
 */
using System;
using System.Collections.Generic;

namespace Models.RawModels
{
    public class TAB_GROUP
    {
        public TAB_GROUP()
        {
            // Both collections start empty rather than null, so a new group can gain print-floor
            // and table entries without a null check.
            this.ITEM_PRINT_FLOOR = new HashSet<ITEM_PRINT_FLOOR>();
            this.TAB_INFORMATION = new HashSet<TAB_INFORMATION>();
        }
    
        public string TABG_CODE { get; set; }
        public string NAME { get; set; }
        public string HIDE { get; set; }
        public Nullable<decimal> LOCX { get; set; }
        public Nullable<decimal> LOCY { get; set; }
        public Nullable<decimal> LOCZ { get; set; }
        public string PICTURE { get; set; }
        public string PICTURE_BACK { get; set; }
        public Nullable<System.DateTime> REG_DATE { get; set; }
        public string GROUP_TYPE { get; set; }
    
        public virtual ICollection<ITEM_PRINT_FLOOR> ITEM_PRINT_FLOOR { get; set; }
        public virtual ICollection<TAB_INFORMATION> TAB_INFORMATION { get; set; }
    }
}
