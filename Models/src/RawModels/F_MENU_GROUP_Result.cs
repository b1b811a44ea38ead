/*
 * Logic-free holder of group settings: a code, two names, three Nullable decimal positions,
 * picture and color text, and string flags.
 */
using System;

namespace Models.RawModels
{
    public partial class F_MENU_GROUP_Result
    {
        public string GROUP_CODE { get; set; }
        public string NAME1 { get; set; }
        public string NAME2 { get; set; }
        public Nullable<decimal> LOCX { get; set; }
        public Nullable<decimal> LOCY { get; set; }
        public Nullable<decimal> LOCZ { get; set; }
        public string PICTURE { get; set; }
        public string BUTTONCOLOR { get; set; }
        public string NAMEFONTCOLOR { get; set; }
        public string NAMEHIDE { get; set; }
        /// <summary>
        /// DINEIN, TAKEOUT, DRIVETHRU and DELIVERY are strings, not bools, so callers have to
        /// compare their text.
        /// </summary>
        public string DINEIN { get; set; }
        public string TAKEOUT { get; set; }
        public string DRIVETHRU { get; set; }
        public string DELIVERY { get; set; }
        public string DEFAULTCHK { get; set; }
    }
}
