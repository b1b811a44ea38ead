/*
 * Defines the stored item record and four implicit conversions that build it from item DTOs, plus
 * a promotion header that owns a set of items. Each conversion creates a fresh ITEM and copies
 * matching members one to one. It renames SUBCATEGORY_CODE to SUBLEVEL_CODE and turns DTO booleans
 * into "1" or "0" text. The conversions differ in which members they carry: only the ItemDTO one
 * sets ITEM_CODE, only the insert and update ones set TaxType, and HIDE is read, fixed or left
 * null depending on the source. Because the operators are implicit, assigning one of these DTOs to
 * an ITEM runs them without any visible cast.
 */
using Models.CSharp;
using Models.IntegratorsDTOs;
using System;
using System.Collections.Generic;

namespace Models.RawModels
{
    public partial class ITEM
    {
        /// <summary>
        /// Key column; of the four conversions only the ItemDTO one fills it, so the others give an
        /// ITEM with a null key.
        /// </summary>
        [PrimaryKey]
 		public string ITEM_CODE { get; set; }
 		public string CATEGORY_CODE { get; set; }
 		public string SUBLEVEL_CODE { get; set; }
 		public string NAME1 { get; set; }
 		public string NAME2 { get; set; }
 		public string ITEM_ALIAS { get; set; }
 		public string ITEMTYPE { get; set; }
 		public string BARCODE { get; set; }
 		/// <summary>
 		/// PRICE sits beside DINEINPRICE through DinnerPrice below; each is Nullable, so null stays
 		/// distinct from a price of 0.
 		/// </summary>
 		public Nullable<decimal> PRICE { get; set; }
 		public Nullable<decimal> COST { get; set; }
 		public Nullable<decimal> QTY { get; set; }
 		public Nullable<int> DISPOSABLE { get; set; }
 		public string TAX1CHK { get; set; }
 		public string TAX2CHK { get; set; }
 		public string TAX3CHK { get; set; }
 		/// <summary>
 		/// These flag columns are held as text; the conversions store true as "1" and false as "0",
 		/// except USECHK, which takes the DTO member's ToString text.
 		/// </summary>
 		public string USECHK { get; set; }
 		public string DISCOUNTCHK { get; set; }
 		public string POINTCHK { get; set; }
 		public string WEIGHTCHK { get; set; }
 		public string TIMEPRICECHK { get; set; }
 		public Nullable<int> Breakfast { get; set; }
 		public Nullable<int> Lunch { get; set; }
 		public Nullable<int> Dinner { get; set; }
 		public string SUBPROCESS { get; set; }
 		public Nullable<decimal> POINTS { get; set; }
 		public string UNIT { get; set; }
 		public string ACCOUNT_CODE { get; set; }
 		public string PICTURE { get; set; }
 		public string PICTUREBIG { get; set; }
 		public string SIZETEXT { get; set; }
 		public string UNITIN { get; set; }
 		public Nullable<decimal> IVCONVERT { get; set; }
 		public string VENDOR { get; set; }
 		public string LOCATION { get; set; }
 		public Nullable<decimal> SAFEIV { get; set; }
 		public string NOTE1 { get; set; }
 		public string NOTE2 { get; set; }
 		public string REG_EMPCODE { get; set; }
 		/// <summary>
 		/// Not Nullable, so an ITEM created with new and never set holds DateTime.MinValue here;
 		/// every conversion copies it from the DTO.
 		/// </summary>
 		public System.DateTime REG_DATE { get; set; }
 		public string OPENCHK { get; set; }
 		public string HIDE { get; set; }
 		public string TM_CODE { get; set; }
 		public string MANAGE_IV { get; set; }
 		public Nullable<decimal> DINEINPRICE { get; set; }
 		public Nullable<decimal> QSERVEPRICE { get; set; }
 		public Nullable<decimal> DELIVERYPRICE { get; set; }
 		public Nullable<decimal> DRIVETHRUPRICE { get; set; }
 		public Nullable<decimal> BreakfastPrice { get; set; }
 		public Nullable<decimal> LunchPrice { get; set; }
 		public Nullable<decimal> DinnerPrice { get; set; }
 		public string MobDesc { get; set; }
 		public string MobDesc2 { get; set; }
 		/// <summary>
 		/// Raw image bytes kept on the object; none of the conversions fills them.
 		/// </summary>
 		public byte[] MobImage { get; set; }
 		public Nullable<decimal> Calories { get; set; }
 		public Nullable<int> Commision { get; set; }
 		public Nullable<decimal> CommisionRate { get; set; }
 		public Nullable<int> SlideShow { get; set; }
 		public Nullable<decimal> MIN_LEVEL { get; set; }
 		public Nullable<decimal> AUTO_ORDQTY { get; set; }
 		public string Deliverect_PLU { get; set; }
 		public Nullable<int> TaxId { get; set; }
 		/// <summary>
 		/// Only the InsertItemDTO and UpdateItemDTO conversions set TaxType, through an explicit
 		/// int cast.
 		/// </summary>
 		public Nullable<int> TaxType { get; set; }
 		public Nullable<decimal> ComboPrice { get; set; }
 		/// <summary>
 		/// The three MobImage text fields and MobImageConfiguration are never set by the
 		/// conversions in this class.
 		/// </summary>
 		public string MobImageUploadedLink { get; set; }
 		public string MobImageUploadedChecksum { get; set; }
 		public string MobImageLocalChecksum { get; set; }
 		public Nullable<int> MobImageConfiguration { get; set; }

        /// <summary>
        /// Builds the fullest ITEM of the four: it alone copies ITEM_CODE, and it reads HIDE from
        /// the DTO. TaxType, POINTS, ACCOUNT_CODE, PICTUREBIG, SIZETEXT, UNITIN, VENDOR, LOCATION,
        /// SAFEIV, NOTE1, NOTE2, MANAGE_IV, ComboPrice, the MobImage fields and others are not set,
        /// so they stay null.
        /// </summary>
        public static implicit operator ITEM(ItemDTO dto)
        {
            // Each line copies one member by name, with three exceptions. SUBCATEGORY_CODE goes
            // into SUBLEVEL_CODE. USECHK is stored as the DTO member's ToString text. Each boolean
            // flag becomes "1" for true and "0" for false, so DISCOUNTCHK true with HIDE false
            // gives "1" and "0".
            return new ITEM
            {
                ITEM_CODE = dto.ITEM_CODE,
                CATEGORY_CODE = dto.CATEGORY_CODE,
                SUBLEVEL_CODE = dto.SUBCATEGORY_CODE,
                NAME1 = dto.NAME1,
                NAME2 = dto.NAME2,
                ITEM_ALIAS = dto.ITEM_ALIAS,
                ITEMTYPE = dto.ITEMTYPE,
                BARCODE = dto.BARCODE,
                PRICE = dto.PRICE,
                COST = dto.COST,
                QTY = dto.QTY,
                DISPOSABLE = dto.DISPOSABLE,
                TAX1CHK = dto.TAX1CHK,
                TAX2CHK = dto.TAX2CHK,
                TAX3CHK = dto.TAX3CHK,
                USECHK = dto.USECHK.ToString(),
                DISCOUNTCHK = dto.DISCOUNTCHK ? "1" : "0",
                POINTCHK = dto.POINTCHK ? "1" : "0",
                WEIGHTCHK = dto.WEIGHTCHK ? "1" : "0",
                TIMEPRICECHK = dto.TIMEPRICECHK ? "1" : "0",
                Breakfast = dto.Breakfast,
                Lunch = dto.Lunch,
                Dinner = dto.Dinner,
                SUBPROCESS = dto.SUBPROCESS,
                UNIT = dto.UNIT,
                PICTURE = dto.PICTURE,
                IVCONVERT = dto.IVCONVERT,
                REG_EMPCODE = dto.REG_EMPCODE,
                REG_DATE = dto.REG_DATE,
                OPENCHK = dto.OPENCHK ? "1" : "0",
                HIDE = dto.HIDE ? "1" : "0",
                TM_CODE = dto.TM_CODE,
                DINEINPRICE = dto.DINEINPRICE,
                QSERVEPRICE = dto.QSERVEPRICE,
                DELIVERYPRICE = dto.DELIVERYPRICE,
                DRIVETHRUPRICE = dto.DRIVETHRUPRICE,
                BreakfastPrice = dto.BreakfastPrice,
                LunchPrice = dto.LunchPrice,
                DinnerPrice = dto.DinnerPrice,
                MobDesc = dto.MobDesc,
                MobDesc2 = dto.MobDesc2,
                Calories = dto.Calories,
                Commision = dto.Commision,
                CommisionRate = dto.CommisionRate,
                SlideShow = dto.SlideShow,
                MIN_LEVEL = dto.MIN_LEVEL,
                AUTO_ORDQTY = dto.AUTO_ORDQTY,
                TaxId = dto.TaxId
            };
        }

        /// <summary>
        /// Builds an ITEM from insert input. ITEM_CODE is left null, HIDE is fixed at "0" whatever
        /// the input says, and TaxType comes through an explicit int cast.
        /// </summary>
        public static implicit operator ITEM(InsertItemDTO dto)
        {
            // These members are not carried, so they are null in the result: TAX1CHK to TAX3CHK,
            // Breakfast, Lunch and Dinner with their prices, IVCONVERT, SlideShow, MIN_LEVEL and
            // AUTO_ORDQTY. The columns the ItemDTO conversion skips are left null as well.
            return new ITEM
            {
                CATEGORY_CODE = dto.CATEGORY_CODE,
                SUBLEVEL_CODE = dto.SUBCATEGORY_CODE,
                NAME1 = dto.NAME1,
                NAME2 = dto.NAME2,
                ITEM_ALIAS = dto.ITEM_ALIAS,
                ITEMTYPE = dto.ITEMTYPE,
                BARCODE = dto.BARCODE,
                PRICE = dto.PRICE,
                COST = dto.COST,
                QTY = dto.QTY,
                DISPOSABLE = dto.DISPOSABLE,
                USECHK = dto.USECHK.ToString(),
                DISCOUNTCHK = dto.DISCOUNTCHK ? "1" : "0",
                POINTCHK = dto.POINTCHK ? "1" : "0",
                WEIGHTCHK = dto.WEIGHTCHK ? "1" : "0",
                TIMEPRICECHK = dto.TIMEPRICECHK ? "1" : "0",
                SUBPROCESS = dto.SUBPROCESS,
                UNIT = dto.UNIT,
                PICTURE = dto.PICTURE,
                REG_EMPCODE = dto.REG_EMPCODE,
                REG_DATE = dto.REG_DATE,
                OPENCHK = dto.OPENCHK ? "1" : "0",
                TM_CODE = dto.TM_CODE,
                DINEINPRICE = dto.DINEINPRICE,
                QSERVEPRICE = dto.QSERVEPRICE,
                DELIVERYPRICE = dto.DELIVERYPRICE,
                DRIVETHRUPRICE = dto.DRIVETHRUPRICE,
                MobDesc = dto.MobDesc,
                MobDesc2 = dto.MobDesc2,
                Calories = dto.Calories,
                Commision = dto.Commision,
                CommisionRate = dto.CommisionRate,
                TaxId = dto.TaxId,
                TaxType = (int)dto.TaxType,
                HIDE = "0"
            };
        }

        /// <summary>
        /// Copies the same members as the InsertItemDTO conversion. The only difference is that
        /// HIDE is read from the DTO as "1" or "0" instead of being fixed.
        /// </summary>
        public static implicit operator ITEM(UpdateItemDTO dto)
        {
            // ITEM_CODE stays null, so this result by itself does not identify which item it
            // describes.
            return new ITEM
            {
                CATEGORY_CODE = dto.CATEGORY_CODE,
                SUBLEVEL_CODE = dto.SUBCATEGORY_CODE,
                NAME1 = dto.NAME1,
                NAME2 = dto.NAME2,
                ITEM_ALIAS = dto.ITEM_ALIAS,
                ITEMTYPE = dto.ITEMTYPE,
                BARCODE = dto.BARCODE,
                PRICE = dto.PRICE,
                COST = dto.COST,
                QTY = dto.QTY,
                DISPOSABLE = dto.DISPOSABLE,
                USECHK = dto.USECHK.ToString(),
                DISCOUNTCHK = dto.DISCOUNTCHK ? "1" : "0",
                POINTCHK = dto.POINTCHK ? "1" : "0",
                WEIGHTCHK = dto.WEIGHTCHK ? "1" : "0",
                TIMEPRICECHK = dto.TIMEPRICECHK ? "1" : "0",
                SUBPROCESS = dto.SUBPROCESS,
                UNIT = dto.UNIT,
                PICTURE = dto.PICTURE,
                REG_EMPCODE = dto.REG_EMPCODE,
                REG_DATE = dto.REG_DATE,
                OPENCHK = dto.OPENCHK ? "1" : "0",
                TM_CODE = dto.TM_CODE,
                DINEINPRICE = dto.DINEINPRICE,
                QSERVEPRICE = dto.QSERVEPRICE,
                DELIVERYPRICE = dto.DELIVERYPRICE,
                DRIVETHRUPRICE = dto.DRIVETHRUPRICE,
                MobDesc = dto.MobDesc,
                MobDesc2 = dto.MobDesc2,
                Calories = dto.Calories,
                Commision = dto.Commision,
                CommisionRate = dto.CommisionRate,
                TaxId = dto.TaxId,
                TaxType = (int)dto.TaxType,
                HIDE = dto.HIDE ? "1" : "0"
            };
        }

        /// <summary>
        /// Copies the same members as the ItemDTO conversion except ITEM_CODE and HIDE, which both
        /// stay null. Unlike the insert conversion, it carries the tax check flags, Breakfast,
        /// Lunch and Dinner with their prices, IVCONVERT, SlideShow, MIN_LEVEL and AUTO_ORDQTY.
        /// </summary>
        public static implicit operator ITEM(ItemBaseDTO dto)
        {
            // TaxType is not set here, though TaxId is.
            return new ITEM
            {
                CATEGORY_CODE = dto.CATEGORY_CODE,
                SUBLEVEL_CODE = dto.SUBCATEGORY_CODE,
                NAME1 = dto.NAME1,
                NAME2 = dto.NAME2,
                ITEM_ALIAS = dto.ITEM_ALIAS,
                ITEMTYPE = dto.ITEMTYPE,
                BARCODE = dto.BARCODE,
                PRICE = dto.PRICE,
                COST = dto.COST,
                QTY = dto.QTY,
                DISPOSABLE = dto.DISPOSABLE,
                TAX1CHK = dto.TAX1CHK,
                TAX2CHK = dto.TAX2CHK,
                TAX3CHK = dto.TAX3CHK,
                USECHK = dto.USECHK.ToString(),
                DISCOUNTCHK = dto.DISCOUNTCHK ? "1" : "0",
                POINTCHK = dto.POINTCHK ? "1" : "0",
                WEIGHTCHK = dto.WEIGHTCHK ? "1" : "0",
                TIMEPRICECHK = dto.TIMEPRICECHK ? "1" : "0",
                Breakfast = dto.Breakfast,
                Lunch = dto.Lunch,
                Dinner = dto.Dinner,
                SUBPROCESS = dto.SUBPROCESS,
                UNIT = dto.UNIT,
                PICTURE = dto.PICTURE,
                IVCONVERT = dto.IVCONVERT,
                REG_EMPCODE = dto.REG_EMPCODE,
                REG_DATE = dto.REG_DATE,
                OPENCHK = dto.OPENCHK ? "1" : "0",
                TM_CODE = dto.TM_CODE,
                DINEINPRICE = dto.DINEINPRICE,
                QSERVEPRICE = dto.QSERVEPRICE,
                DELIVERYPRICE = dto.DELIVERYPRICE,
                DRIVETHRUPRICE = dto.DRIVETHRUPRICE,
                BreakfastPrice = dto.BreakfastPrice,
                LunchPrice = dto.LunchPrice,
                DinnerPrice = dto.DinnerPrice,
                MobDesc = dto.MobDesc,
                MobDesc2 = dto.MobDesc2,
                Calories = dto.Calories,
                Commision = dto.Commision,
                CommisionRate = dto.CommisionRate,
                SlideShow = dto.SlideShow,
                MIN_LEVEL = dto.MIN_LEVEL,
                AUTO_ORDQTY = dto.AUTO_ORDQTY,
                TaxId = dto.TaxId
            };
        }
    }
	
	public partial class ItemPromotionH
    {
        /// <summary>
        /// Starts ITEMs as an empty HashSet, so items can be added right after construction without
        /// a null check.
        /// </summary>
        public ItemPromotionH()
        {
            this.ITEMs = new HashSet<ITEM>();
        }
        public string PromID { get; set; }
        /// <summary>
        /// StartDate and EndDate are required DateTime values, while Active below is a Nullable
        /// bool with three states.
        /// </summary>
        public System.DateTime StartDate { get; set; }
        public System.DateTime EndDate { get; set; }
        /// <summary>
        /// BuyCount and FreeCount match the non-nullable counts on F_MENU_LIST_Result by name and
        /// type.
        /// </summary>
        public int BuyCount { get; set; }
        public int FreeCount { get; set; }
        public Nullable<bool> Active { get; set; }
    
        /// <summary>
        /// Virtual, so a derived type can override it; the HashSet made in the constructor keeps a
        /// single entry when the same ITEM object is added twice.
        /// </summary>
        public virtual ICollection<ITEM> ITEMs { get; set; }
    }
}
