/*
 * Layout and seating details for one table within a group: position, shape, size, picture, use
 * time, maximum guests, charge type and amount, allowed period, and several string flags for
 * smoking, window, booth and privacy. It also holds an assigned employee string and a small-table
 * flag.
 */
using System;

namespace Models.RawModels
{
    public class TAB_INFORMATION
    {
        public string TAB_CODE { get; set; }
        public string TABG_CODE { get; set; }
        public string HIDE { get; set; }
        public Nullable<decimal> LOCX { get; set; }
        public Nullable<decimal> LOCY { get; set; }
        public string SHAPE { get; set; }
        public Nullable<decimal> WIDTH { get; set; }
        public Nullable<decimal> HEIGHT { get; set; }
        public string PICTURE { get; set; }
        public Nullable<decimal> USETIME { get; set; }
        public Nullable<decimal> MAXGUEST { get; set; }
        public Nullable<int> CHARGETYPE { get; set; }
        public Nullable<decimal> CHARGE { get; set; }
        public Nullable<int> ALLOWED_PERIOD { get; set; }
        public string SMOKING { get; set; }
        public string WINDOW { get; set; }
        public string BOOTH { get; set; }
        public string PRIVACY { get; set; }
        public string TAB_EMP { get; set; }
        public Nullable<System.DateTime> REG_DATE { get; set; }
        public string IS_SMALLTABLE { get; set; }
    
        /// <summary>
        /// TAB.TAB_INFORMATION points at one row of this type and TAB_GROUP.TAB_INFORMATION holds
        /// many, so each row sits between a table and its group.
        /// </summary>
        public virtual TAB TAB { get; set; }
        public virtual TAB_GROUP TAB_GROUP { get; set; }
    }
}
