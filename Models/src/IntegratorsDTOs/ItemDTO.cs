/*
 * Defines item and item-category shapes. ItemBaseDTO holds the editable item fields with
 * non-nullable prices and bool flags, and ItemDTO extends it with ITEM_CODE and HIDE;
 * ItemCategoryBaseDTO and ItemCategoryDTO follow the same split for categories. ItemBaseDTO2
 * mirrors the item fields with nullable numbers and string flags, so a missing value stays null
 * instead of defaulting to zero or false, and it is not a base of ItemDTO. Both item bases compute
 * TaxTypeDescription from TaxType on every read.
 */
using Models;
using System;

namespace Models.IntegratorsDTOs
{
    /// <summary>
    /// Base for ItemDTO. Value-typed fields default to 0 or false when a payload omits them, so an
    /// absent price and a zero price cannot be told apart.
    /// </summary>
    public class ItemBaseDTO
    {
        public string CATEGORY_CODE { get; set; }

        public string SUBCATEGORY_CODE { get; set; }

        public string NAME1 { get; set; }

        public string NAME2 { get; set; }

        public string ITEM_ALIAS { get; set; }

        public string ITEMTYPE { get; set; }

        public string BARCODE { get; set; }

        public decimal PRICE { get; set; }

        public decimal COST { get; set; }

        public decimal QTY { get; set; }

        public int DISPOSABLE { get; set; }

        /// <summary>
        /// Marked obsolete with tax id named as the replacement. These properties still serialize,
        /// and only code that references them gets a warning.
        /// </summary>
        [Obsolete("Replaced by tax id")]
        public string TAX1CHK { get; set; }

        [Obsolete("Replaced by tax id")]
        public string TAX2CHK { get; set; }

        [Obsolete("Replaced by tax id")]
        public string TAX3CHK { get; set; }

        public int USECHK { get; set; }

        public bool DISCOUNTCHK { get; set; }

        public bool POINTCHK { get; set; }

        public bool WEIGHTCHK { get; set; }

        public bool TIMEPRICECHK { get; set; }

        /// <summary>
        /// Obsolete together with BreakfastPrice, LunchPrice and DinnerPrice further down. The
        /// per-channel prices not marked obsolete are DINEINPRICE, QSERVEPRICE, DELIVERYPRICE and
        /// DRIVETHRUPRICE.
        /// </summary>
        [Obsolete("old method")]
        public int Breakfast { get; set; }

        [Obsolete("old method")]
        public int Lunch { get; set; }

        [Obsolete("old method")]
        public int Dinner { get; set; }

        public string SUBPROCESS { get; set; }

        public string UNIT { get; set; }

        public string PICTURE { get; set; }
        [Obsolete("not used")]
        public decimal IVCONVERT { get; set; }

        public string REG_EMPCODE { get; set; }

        public DateTime REG_DATE { get; set; }

        public bool OPENCHK { get; set; }

        public string TM_CODE { get; set; }

        public decimal DINEINPRICE { get; set; }

        public decimal QSERVEPRICE { get; set; }

        public decimal DELIVERYPRICE { get; set; }

        public decimal DRIVETHRUPRICE { get; set; }
        [Obsolete("using default prices")]
        public decimal BreakfastPrice { get; set; }
        [Obsolete("using default prices")]
        public decimal LunchPrice { get; set; }
        [Obsolete("using default prices")]
        public decimal DinnerPrice { get; set; }

        public decimal MinimumPrice { get; set; }

        public string MobDesc { get; set; }

        public string MobDesc2 { get; set; }

        public string MobImage { get; set; }

        public decimal Calories { get; set; }

        public int Commision { get; set; }

        public decimal CommisionRate { get; set; }
        [Obsolete("Old method of 9.7 display")]
        public int SlideShow { get; set; }

        public decimal MIN_LEVEL { get; set; }

        public decimal AUTO_ORDQTY { get; set; }

        public int VoucherType { get; set; }

        public decimal Voucher { get; set; }

        public string PLU_ITEMCODE { get; set; }

        public string PLU_DEPARTMENT { get; set; }

        public int COMPLIMENTARY { get; set; }

        #region tax quick add
        /// <summary>
        /// Backing fields for the two tax properties; the accessors add no checks, so any value
        /// passed in is stored.
        /// </summary>
        private TaxType _TaxType;
        private int _TaxId;

        public int TaxId
        {
            get { return _TaxId; }
            set { _TaxId = value; }
        }

        public TaxType TaxType
        {
            get { return _TaxType; }
            set { _TaxType = value; }
        }

        /// <summary>
        /// Computed from TaxType on each read and has no setter, so Json.NET writes it out but
        /// ignores it when reading. Changing TaxType changes this text.
        /// </summary>
        public string TaxTypeDescription
        {
            get
            {
                return TaxType.ToString();
            }
        }
        #endregion
    }
    /// <summary>
    /// Category fields without a code or HIDE flag. The three KDS delay ints are carried as given,
    /// with no check on their order or range.
    /// </summary>
    public class ItemCategoryBaseDTO
    {
        public string CATEGORY_NAME { get; set; }

        public string CATEGORY_TYPE { get; set; }

        public string REG_EMPCODE { get; set; }

        public DateTime REG_DATE { get; set; }
        public int KDS_DELAY_MIN { get; set; }

        public int KDS_DELAY_MAX { get; set; }

        public int KDS_DELAY_DELIVERY { get; set; }

        public decimal VoucherPercent { get; set; }
    }
    /// <summary>
    /// Adds CATEGORY_CODE and HIDE to the category base, the same split ItemDTO makes for items.
    /// </summary>
    public class ItemCategoryDTO : ItemCategoryBaseDTO
    {
        public string CATEGORY_CODE { get; set; }
        public bool HIDE { get; set; }
    }

    /// <summary>
    /// Nullable counterpart of ItemBaseDTO. Numeric fields are nullable, and the CHK flags,
    /// MinimumPrice, VoucherType and Voucher are strings, so a partial payload leaves unspecified
    /// fields null. REG_DATE stays a non-nullable DateTime and reads DateTime.MinValue when
    /// omitted.
    /// </summary>
    public class ItemBaseDTO2
    {
        public string CATEGORY_CODE { get; set; }

        public string NAME1 { get; set; }

        public string NAME2 { get; set; }

        public string ITEM_ALIAS { get; set; }

        public string ITEMTYPE { get; set; }

        public string BARCODE { get; set; }

        public decimal? PRICE { get; set; }

        public decimal? COST { get; set; }

        public decimal? QTY { get; set; }

        public int? DISPOSABLE { get; set; }

        /// <summary>
        /// Unlike in ItemBaseDTO, these tax check strings are not marked obsolete here.
        /// </summary>
        public string TAX1CHK { get; set; }

        public string TAX2CHK { get; set; }

        public string TAX3CHK { get; set; }

        public string USECHK { get; set; }

        public string DISCOUNTCHK { get; set; }

        public string POINTCHK { get; set; }

        public string WEIGHTCHK { get; set; }

        public string TIMEPRICECHK { get; set; }

        public int? Breakfast { get; set; }

        public int? Lunch { get; set; }

        public int? Dinner { get; set; }

        public string SUBPROCESS { get; set; }

        public string UNIT { get; set; }

        public string PICTURE { get; set; }

        public decimal? IVCONVERT { get; set; }

        public string REG_EMPCODE { get; set; }

        public DateTime REG_DATE { get; set; }

        public string OPENCHK { get; set; }

        public string TM_CODE { get; set; }

        public decimal? DINEINPRICE { get; set; }

        public decimal? QSERVEPRICE { get; set; }

        public decimal? DELIVERYPRICE { get; set; }

        public decimal? DRIVETHRUPRICE { get; set; }

        public decimal? BreakfastPrice { get; set; }

        public decimal? LunchPrice { get; set; }

        public decimal? DinnerPrice { get; set; }

        public string MinimumPrice { get; set; }

        public string MobDesc { get; set; }

        public string MobDesc2 { get; set; }

        public string MobImage { get; set; }

        public decimal? Calories { get; set; }

        public int? Commision { get; set; }

        public decimal? CommisionRate { get; set; }

        public int? SlideShow { get; set; }

        public decimal? MIN_LEVEL { get; set; }

        public decimal? AUTO_ORDQTY { get; set; }

        public string VoucherType { get; set; }

        public string Voucher { get; set; }

        public string PLU_ITEMCODE { get; set; }

        public string PLU_DEPARTMENT { get; set; }

        public string COMPLIMENTARY { get; set; }

        #region tax quick add
        /// <summary>
        /// Same tax backing fields and accessors as ItemBaseDTO. TaxId is a plain int here, unlike
        /// the nullable fields above, so it reads 0 when omitted.
        /// </summary>
        private TaxType _TaxType;
        private int _TaxId;

        public int TaxId
        {
            get { return _TaxId; }
            set { _TaxId = value; }
        }

        public TaxType TaxType
        {
            get { return _TaxType; }
            set { _TaxType = value; }
        }

        public string TaxTypeDescription
        {
            get
            {
                return TaxType.ToString();
            }
        }
        #endregion
    }

    /// <summary>
    /// Full item record: ItemBaseDTO plus the item's code and HIDE flag.
    /// </summary>
    public class ItemDTO : ItemBaseDTO
    {
        public string ITEM_CODE { get; set; }
        public bool HIDE { get; set; }
    }
}
