/*
 * Carries the fields for creating an item as plain settable properties: names, codes, per-channel
 * prices, flags and tax settings. Unlike ItemDTO it has no ITEM_CODE or HIDE. Compared with
 * ItemBaseDTO it lacks the obsolete tax, meal and slideshow fields and also MIN_LEVEL and
 * AUTO_ORDQTY, so a creation payload cannot carry them.
 */
using System;

namespace Models.IntegratorsDTOs
{
    public class InsertItemDTO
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


        /// <summary>
        /// DISPOSABLE, USECHK and COMPLIMENTARY are ints while the other check flags are bools, so
        /// nothing here limits their values to two.
        /// </summary>
        public int DISPOSABLE { get; set; }


        public int USECHK { get; set; }


        public bool DISCOUNTCHK { get; set; }


        public bool POINTCHK { get; set; }


        public bool WEIGHTCHK { get; set; }


        public bool TIMEPRICECHK { get; set; }


        public string SUBPROCESS { get; set; }


        public string UNIT { get; set; }


        public string PICTURE { get; set; }


        public string REG_EMPCODE { get; set; }


        public DateTime REG_DATE { get; set; }


        public bool OPENCHK { get; set; }


        public string TM_CODE { get; set; }


        public decimal DINEINPRICE { get; set; }


        public decimal QSERVEPRICE { get; set; }


        public decimal DELIVERYPRICE { get; set; }


        public decimal DRIVETHRUPRICE { get; set; }


        public decimal MinimumPrice { get; set; }


        public string MobDesc { get; set; }


        public string MobDesc2 { get; set; }


        public string MobImage { get; set; }


        public decimal Calories { get; set; }


        public int Commision { get; set; }


        public decimal CommisionRate { get; set; }


        public int VoucherType { get; set; }


        public decimal Voucher { get; set; }

        public string PLU_ITEMCODE { get; set; }


        public string PLU_DEPARTMENT { get; set; }


        public int COMPLIMENTARY { get; set; }

        /// <summary>
        /// TaxId and TaxType are plain auto-properties here, without the TaxTypeDescription that
        /// ItemBaseDTO derives from TaxType.
        /// </summary>
        public int TaxId { get; set; }
        public TaxType TaxType { get; set; }
    }
}
