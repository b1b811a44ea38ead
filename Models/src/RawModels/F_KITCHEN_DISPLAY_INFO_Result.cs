/*
 * Logic-free data holder for one record that combines identifiers, item and sub-item names,
 * modifier fields, tab fields and timing fields. Its numbers and times are Nullable, so each one
 * can be absent on its own.
 */
using System;

namespace Models.RawModels
{
    public partial class F_KITCHEN_DISPLAY_INFO_Result
    {
        public string KITCHEN_DISP_CODE { get; set; }
        public string KITCHEN_JOB_NO { get; set; }
        /// <summary>
        /// SALEDATE is text while MAKE_SDATE, MAKE_EDATE and REG_DATE are Nullable DateTime, so
        /// comparing SALEDATE with them needs a parse first.
        /// </summary>
        public string SALEDATE { get; set; }
        public string CHECK_NO { get; set; }
        public Nullable<int> SNO { get; set; }
        public string STATE { get; set; }
        public Nullable<decimal> QTY { get; set; }
        public string ITEM_CODE { get; set; }
        public string ITEM_NAME1 { get; set; }
        public string ITEM_NAME2 { get; set; }
        public Nullable<int> LNO { get; set; }
        public string ITEM_SUBMENU { get; set; }
        public string SUBITEM_NAME1 { get; set; }
        public string SUBITEM_NAME2 { get; set; }
        public Nullable<int> TNO { get; set; }
        public Nullable<int> KNO { get; set; }
        /// <summary>
        /// MODIFIER_ECODE and ADDITIONAL_CODE share their names and string type with properties of
        /// F_MODIFIER_DEF_Result.
        /// </summary>
        public string MODIFIER_ECODE { get; set; }
        public string MODIFIER_NAME { get; set; }
        public string MODIFIER_ADD { get; set; }
        public string ADDITIONAL_CODE { get; set; }
        public string TAB_CODE { get; set; }
        public string TAB_NAME { get; set; }
        public string BUSI_TYPE { get; set; }
        public string BAS_KM { get; set; }
        public string USEMEMO { get; set; }
        public Nullable<System.DateTime> MAKE_SDATE { get; set; }
        public Nullable<System.DateTime> MAKE_EDATE { get; set; }
        public string MAKE_EMP { get; set; }
        public Nullable<System.DateTime> REG_DATE { get; set; }
        public Nullable<int> PRIORITY { get; set; }
        /// <summary>
        /// Nullable int, so null and 0 are distinct values here.
        /// </summary>
        public Nullable<int> CANCEL_SNO { get; set; }
    }
}
