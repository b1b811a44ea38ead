/*
 * Logic-free holder with every property of F_MENU_ITEM_Result, plus OPENCHK, TM_CODE, promotion
 * fields, QTY, ITEMTYPE and UnitCode. It has the only non-nullable members among these menu rows.
 */
using System;

namespace Models.RawModels
{
    public partial class F_MENU_LIST_Result
    {
        public string GROUP_CODE { get; set; }
        public string ITEM_CODE { get; set; }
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
        public string DISCOUNTCHK { get; set; }
        public string POINTCHK { get; set; }
        public string WEIGHTCHK { get; set; }
        public string TIMEPRICECHK { get; set; }
        public string SUBPROCESS { get; set; }
        public string PICTURE { get; set; }
        public string PICTUREBIG { get; set; }
        /// <summary>
        /// OPENCHK and TM_CODE share their names with string columns on ITEM.
        /// </summary>
        public string OPENCHK { get; set; }
        public string TM_CODE { get; set; }
        /// <summary>
        /// IsPromotion, BuyCount and FreeCount are not Nullable, so a new instance reads false, 0
        /// and 0 until they are set. BuyCount and FreeCount also appear on ItemPromotionH with the
        /// same int type.
        /// </summary>
        public bool IsPromotion { get; set; }
        public int BuyCount { get; set; }
        public int FreeCount { get; set; }
        /// <summary>
        /// QTY is Nullable, unlike the counts above.
        /// </summary>
        public Nullable<decimal> QTY { get; set; }
        public string ITEMTYPE { get; set; }
        public string UnitCode { get; set; }
    }
}
