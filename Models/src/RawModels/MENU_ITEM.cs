/*
 * Joins a MENU_GROUP to an ITEM through the two codes and stores layout, colours and the name and
 * price hide values for that pairing.
 */
using System;

namespace Models.RawModels
{
    public class MENU_ITEM
    {
        public string GROUP_CODE { get; set; }
        public string ITEM_CODE { get; set; }
        /// <summary>
        /// Positions are nullable decimals, so a missing position stays null rather than reading 0.
        /// </summary>
        public Nullable<decimal> LOCX { get; set; }
        public Nullable<decimal> LOCY { get; set; }
        public Nullable<decimal> LOCZ { get; set; }
        public string BUTTONCOLOR { get; set; }
        public string NAMEFONTCOLOR { get; set; }
        public string NAMEHIDE { get; set; }
        public string HIDEPRICE { get; set; }
        public string REG_EMPCODE { get; set; }
        public System.DateTime REG_DATE { get; set; }

        public virtual ITEM ITEM { get; set; }
        public virtual MENU_GROUP MENU_GROUP { get; set; }
    }

}
