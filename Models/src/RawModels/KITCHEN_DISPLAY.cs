/*
 * Flat row that describes an ordered item by its codes and by item, submenu, modifier and table
 * names copied in as text rather than linked to other rows. It also carries state, priority and
 * make times.
 */
using System;

namespace Models.RawModels
{
    public class KITCHEN_DISPLAY
    {
        public string KITCHEN_DISP_CODE { get; set; }
        public string KITCHEN_JOB_NO { get; set; }
        public string SALEDATE { get; set; }
        public string CHECK_NO { get; set; }
        /// <summary>
        /// SNO, LNO, TNO and KNO are plain ints, never null, and read 0 when not set.
        /// </summary>
        public int SNO { get; set; }
        public string STATE { get; set; }
        public Nullable<decimal> QTY { get; set; }
        public string ITEM_CODE { get; set; }
        public string ITEM_NAME1 { get; set; }
        public string ITEM_NAME2 { get; set; }
        public int LNO { get; set; }
        public string ITEM_SUBMENU { get; set; }
        public string SUBITEM_NAME1 { get; set; }
        public string SUBITEM_NAME2 { get; set; }
        public int TNO { get; set; }
        public int KNO { get; set; }
        public string MODIFIER_ECODE { get; set; }
        public string MODIFIER_NAME { get; set; }
        public string MODIFIER_ADD { get; set; }
        public string ADDITIONAL_CODE { get; set; }
        public string TAB_CODE { get; set; }
        public string BUSI_TYPE { get; set; }
        public string BAS_KM { get; set; }
        public string USEMEMO { get; set; }
        /// <summary>
        /// Start and end make times are nullable, so null marks a time not yet recorded, unlike
        /// REG_DATE, which always holds a value.
        /// </summary>
        public Nullable<System.DateTime> MAKE_SDATE { get; set; }
        public Nullable<System.DateTime> MAKE_EDATE { get; set; }
        public string MAKE_EMP { get; set; }
        public System.DateTime REG_DATE { get; set; }
        public int PRIORITY { get; set; }
        public string TAB_NAME { get; set; }
    }

}
