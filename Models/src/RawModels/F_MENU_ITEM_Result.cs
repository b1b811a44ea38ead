/*
 * Logic-free holder that joins a group code and layout fields with item data. Its names and types
 * match the leading twenty-six properties of F_MENU_LIST_Result one for one.
 */
using System;

namespace Models.RawModels
{
    public partial class F_MENU_ITEM_Result
    {
        public string GROUP_CODE { get; set; }
        public string ITEM_CODE { get; set; }
        /// <summary>
        /// LOCX, LOCY and LOCZ are Nullable decimal, the same shape as in F_MENU_GROUP_Result.
        /// </summary>
        public Nullable<decimal> LOCX { get; set; }
        public Nullable<decimal> LOCY { get; set; }
        public Nullable<decimal> LOCZ { get; set; }
        public string BUTTONCOLOR { get; set; }
        public string NAMEFONTCOLOR { get; set; }
        public string NAMEHIDE { get; set; }
        public string HIDEPRICE { get; set; }
        public string NAME1 { get; set; }
        public string NAME2 { get; set; }
        public string ITEM_ALIAS { get; set; }
        public string BARCODE { get; set; }
        public Nullable<decimal> PRICE { get; set; }
        public Nullable<decimal> COST { get; set; }
        public string TAX1CHK { get; set; }
        public string TAX2CHK { get; set; }
        public string TAX3CHK { get; set; }
        public string USECHK { get; set; }
        /// <summary>
        /// DISCOUNTCHK through TIMEPRICECHK are strings here; the ITEM conversions write the
        /// same-named ITEM columns as "1" or "0".
        /// </summary>
        public string DISCOUNTCHK { get; set; }
        public string POINTCHK { get; set; }
        public string WEIGHTCHK { get; set; }
        public string TIMEPRICECHK { get; set; }
        public string SUBPROCESS { get; set; }
        public string PICTURE { get; set; }
        public string PICTUREBIG { get; set; }
    }
}
