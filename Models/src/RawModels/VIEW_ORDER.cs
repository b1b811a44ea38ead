using System;

namespace Models.RawModels
{
    /// <summary>
    /// Flat order view joining order lines with header, payment and related columns. Members named
    /// Expr followed by a number are columns that carry no alias in the view. They are matched by
    /// name, so renaming or reordering the view can silently shift what each one holds.
    /// </summary>
    public class VIEW_ORDER
    {
        /// <summary>
        /// Nullable
        /// </summary>
        public string TAB_CODE { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string SALEDATE { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string CHECK_NO { get; set; }
        /// <summary>
        /// SNO and LNO are non-nullable, so every row from the view must have both values or
        /// materialisation fails.
        /// </summary>
        public Int32 SNO { get; set; }
        public Int32 LNO { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string STATE { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string POS_ID { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string ORDER_TYPE { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string ITEM_CODE { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string ITEM_SUBMENU { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> QTY { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> PRICE { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> SPRICE { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> MPRICE { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> DC_AMT { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string DC_BAS { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string OLD_LINK { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string BUSI_TYPE { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<Int32> CANCEL_SNO { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<DateTime> HOLDTIME { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string REG_EMPCODE { get; set; }
        /// <summary>
        /// REG_DATE is a non-nullable DateTime, unlike the other dates here, so the view must
        /// always return it.
        /// </summary>
        public DateTime REG_DATE { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string TM_CODE { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string SEAT_NO { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr1 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr2 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr3 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> PERSON { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> AMT { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> TAX { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> DC_RATE { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> Expr4 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> DC_ALL { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> TIP_AMT { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> SURCHARGE_RATE { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> SURCHARGE { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string FIRST_EMPCODE { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<System.DateTime> FIRST_DATE { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<System.DateTime> LAST_DATE { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string CUSTOMERNAME { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string CUSTOMERPHONE { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string DC_RATE_BAS { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string DC_AMT_BAS { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string TAB_OLD { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string CHECKNO_OLD { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr5 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr6 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string CUSTOMER_CODE { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> DEL_CHARGE { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> DEL_CHARGE_TAX { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> SURCHARGE_TAX { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> TABLE_CHARGE_TAX { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string SURCHARGE_RATE_BAS { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string NOTAX { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string GIFTCARDNO { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> TPAY_AMT { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string SERVER_EMPCODE { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr7 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string NOTE { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr8 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<Int32> PAGER_NO { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string BRANCH_CODE { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<Int32> SOURCE_TYPE { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string HIDE { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr9 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr10 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr11 { get; set; }
        /// <summary>
        /// These Expr columns are non-nullable ints, so a null from the view cannot be mapped onto
        /// them.
        /// </summary>
        public Int32 Expr12 { get; set; }
        public Int32 Expr13 { get; set; }
        /// <summary>
        /// TNO is non-nullable even though the other keys in this view are nullable.
        /// </summary>
        public Int32 TNO { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string BAS_KM { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string USEMEMO { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<Int32> MODIFIER_TNO { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string KM_TYPE { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr14 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr15 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr16 { get; set; }
        /// <summary>
        /// Another run of non-nullable Expr ints. Any null in the source breaks mapping.
        /// </summary>
        public Int32 Expr17 { get; set; }
        public Int32 Expr18 { get; set; }
        public Int32 Expr19 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr20 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string MODIFIER_HCODE { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string MODIFIER_ECODE { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string ADDITIONAL_CODE { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> Expr21 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string MODIFIER_ENTITY_UNAME { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string HDATE { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string HNO { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<Int32> Expr22 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<Int32> Expr23 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr24 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr25 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr26 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr27 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> Expr28 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> COST { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> Expr29 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> Expr30 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> TAX1 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> TAX2 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> TAX3 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr31 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr32 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<DateTime> Expr33 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> Expr34 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr35 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string TAXTYPE1 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string TAXTYPE2 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string TAXTYPE3 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> Expr36 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> Expr37 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string SD { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr38 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr39 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string CASHBOX { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string CHECK_LINK { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr40 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr41 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr42 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> Expr43 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> Expr44 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> Expr45 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> Expr46 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> Expr47 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> Expr48 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> Expr49 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> Expr50 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> TAMT { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> ADDPOINT { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<DateTime> Expr51 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr52 { get; set; }
        /// <summary>
        /// Non-nullable DateTime with no alias. The view must supply a value for every row.
        /// </summary>
        public DateTime Expr53 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr54 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string ASPID { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string ENDCLOSE { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr55 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string REFUND_LINK { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> Expr56 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> Expr57 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> Expr58 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> SALE_AMT { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr59 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string SALETYPE { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr60 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr61 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string HCT_CODE { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr62 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr63 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<Int32> Expr64 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr65 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr66 { get; set; }
        /// <summary>
        /// Non-nullable unaliased ints again. Keep them non-null in the source.
        /// </summary>
        public Int32 Expr67 { get; set; }
        public Int32 Expr68 { get; set; }
        public Int32 Expr69 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr70 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr71 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr72 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr73 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public Nullable<decimal> Expr74 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr75 { get; set; }
        /// <summary>
        /// Nullable
        /// </summary>
        public string Expr76 { get; set; }
    }
}
