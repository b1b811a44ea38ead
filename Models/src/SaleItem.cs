/*
 * One line of a sale, tagged with SqlField column names and converters for counters and tax types.
 * SNO and LNO are the two counters that SaleItemModifier repeats to tie its rows to an item.
 * Refund and cancel links are nullable integers. Modifiers and the Sale back-reference carry no
 * SqlField tag and are not part of the row mapping.
 */
using Models.CSharp;
using Models.DataConverters;
using Models.Enum;
using System.Collections.Generic;

namespace Models
{
    [System.Serializable]
    public class SaleItem
    {
        /// <summary>
        /// Starts Modifiers as an empty list so modifiers can be added at once. The setter can
        /// still replace it.
        /// </summary>
        public SaleItem()
        {
            Modifiers = new List<SaleItemModifier>();
        }

        #region DB_FIELDS

        /// <summary>
        /// SNO and LNO are both read through StringIntegerConverter into non-nullable ints.
        /// SaleItemModifier repeats the same pair to point at its item.
        /// </summary>
        [SqlField("SNO", typeof(StringIntegerConverter))]
        public int SaleMasterItemCounter { get; set; }

        [SqlField("LNO", typeof(StringIntegerConverter))]
        public int SaleItemCounter { get; set; }

        [SqlField("POS_ID")]
        public string PosID { get; set; }

        [SqlField("ITEM_CODE")]
        public string ItemCodeMaster { get; set; }          //Used for master items with modifiers (when it is a master item)

        [SqlField("ITEM_SUBMENU")]
        public string ItemCode { get; set; }                //Used for master items with modifiers (when it is a modifier item)

        /// <summary>
        /// Quantity and the money fields are nullable decimals with no converter, so a missing
        /// value stays null rather than zero.
        /// </summary>
        [SqlField("QTY")]
        public decimal? Qty { get; set; }

        [SqlField("COST")]
        public decimal? COST { get; set; }                  //! - Used in Delta only

        [SqlField("PRICE")]
        public decimal? UnitPrice { get; set; }

        [SqlField("SPRICE")]
        public decimal? Amount { get; set; }                //! - Used as total amount per this item. It's not Single QTY Amount,

        [SqlField("TAX1")]
        public decimal? TAX1 { get; set; }

        [SqlField("TAX2")]
        public decimal? TAX2 { get; set; }

        [SqlField("TAX3")]
        public decimal? TAX3 { get; set; }

        [SqlField("SEAT_NO")]
        public string SEAT_NO { get; set; }

        /// <summary>
        /// Each tax type column is turned into the TaxType enum by TaxTypeToStringConverter, one
        /// per tax slot matching TAX1 to TAX3.
        /// </summary>
        [SqlField("TAXTYPE1", typeof(TaxTypeToStringConverter))]
        public TaxType Tax1Type { get; set; }

        [SqlField("TAXTYPE2", typeof(TaxTypeToStringConverter))]
        public TaxType Tax2Type { get; set; }

        [SqlField("TAXTYPE3", typeof(TaxTypeToStringConverter))]
        public TaxType Tax3Type { get; set; }

        [SqlField("DC_AMT")]
        public decimal? DiscountAmount { get; set; }        //! - Used only in Delta and XReports

        [SqlField("DC_BAS")]
        public string DiscountCode { get; set; }

        /// <summary>
        /// DC_RATE is a separate nullable decimal next to DC_AMT. Nothing in this class derives one
        /// from the other.
        /// </summary>
        [SqlField("DC_RATE")]
        public decimal? DiscountRate { get; set; }

        [SqlField("DC_Auth")]
        public string DiscountEmployee { get; set; }

        [SqlField("OLD_LINK")]
        public string OLD_LINK { get; set; }

        [SqlField("ItemSize")]
        public string ItemSize { get; set; }                //! - Extra (Checking code)

        [SqlField("SizePrice")]
        public decimal? SizePrice { get; set; }             //! - Extra (Checking code)

        /// <summary>
        /// Nullable bool, so three states are possible: true, false or unset.
        /// </summary>
        [SqlField("IsEntertainer")]
        public bool? IsEntertainer { get; set; }            //! - Extra (Checking code)

        [SqlField("SALEMAN")]
        public string SaleMan { get; set; }                 //! - Extra (Checking code)

        [SqlField("StaffMeal")]
        public string StaffMeal { get; set; }

        [SqlField("StaffMealBy")]
        public string StaffMealBy { get; set; }

        #region Added for refund 21.12.2019

        /// <summary>
        /// Refund and cancel counters use StringNullIntegerConverter, so they can be null. SNO and
        /// LNO use StringIntegerConverter and cannot.
        /// </summary>
        [SqlField("REFUND_SNO", typeof(StringNullIntegerConverter))]
        public int? REFUND_SNO { get; set; }

        [SqlField("REFUND_LINK")]
        public string REFUND_LINK { get; set; }

        #endregion

        #region Added for cancel 21.12.2019

        /// <summary>
        /// Reads the CANCEL_SNO column into a nullable counter named CancelOf.
        /// </summary>
        [SqlField("CANCEL_SNO", typeof(StringNullIntegerConverter))]
        public int? CancelOf { get; set; }

        [SqlField("CANCEL_REASON")]
        public string CANCEL_REASON { get; set; }

        #endregion

        #endregion

        #region VIRTUAL_FIELDS

        /// <summary>
        /// Neither member has a SqlField tag. They are object links filled outside the column
        /// mapping.
        /// </summary>
        public List<SaleItemModifier> Modifiers { get; set; }

        public Sale Sale { get; set; }

        #endregion
    }
}
