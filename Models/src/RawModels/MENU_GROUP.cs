/*
 * Menu group row holding names, per-channel strings, a hide value, layout position, picture and
 * colours, and mobile text and image. It owns sets of MENU_GROUP_HIDE and MENU_ITEM rows that link
 * back to it.
 */
using System;
using System.Collections.Generic;

namespace Models.RawModels
{
    public class MENU_GROUP
    {
        public MENU_GROUP()
        {
            // Both child sets start empty, so a new group can take hide rows and items without
            // creating the collections first.
            this.MENU_GROUP_HIDE = new HashSet<MENU_GROUP_HIDE>();
            this.MENU_ITEM = new HashSet<MENU_ITEM>();
        }

        public string GROUP_CODE { get; set; }
        public string NAME1 { get; set; }
        public string NAME2 { get; set; }
        public string DINEIN { get; set; }
        public string TAKEOUT { get; set; }
        public string DRIVETHRU { get; set; }
        public string DELIVERY { get; set; }
        public string HIDE { get; set; }
        public Nullable<decimal> LOCX { get; set; }
        public Nullable<decimal> LOCY { get; set; }
        public Nullable<decimal> LOCZ { get; set; }
        public string PICTURE { get; set; }
        public string BUTTONCOLOR { get; set; }
        public string NAMEFONTCOLOR { get; set; }
        public string NAMEHIDE { get; set; }
        public string REG_EMPCODE { get; set; }
        public System.DateTime REG_DATE { get; set; }
        public string DEFAULTCHK { get; set; }
        public string GROUP_TYPE { get; set; }
        public string MobDesc { get; set; }
        /// <summary>
        /// MobImage is a byte array reference, so assigning it shares the array rather than copying
        /// it.
        /// </summary>
        public byte[] MobImage { get; set; }

        public virtual ICollection<MENU_GROUP_HIDE> MENU_GROUP_HIDE { get; set; }
        public virtual ICollection<MENU_ITEM> MENU_ITEM { get; set; }
    }

}
