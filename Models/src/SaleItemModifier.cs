/*
 * One modifier on a sale item, keyed by three counters: SNO and LNO match the parent SaleItem's
 * counters, and TNO numbers the modifier within that item. Codes name the group, entry and extra
 * code. The untagged SaleItem property links back to the parent.
 */
using Models.CSharp;
using Models.DataConverters;

namespace Models
{
    [System.Serializable]
    public class SaleItemModifier
    {
        [SqlField("SNO", typeof(StringIntegerConverter))]
        public int SaleMasterItemCounter { get; set; }

        [SqlField("LNO", typeof(StringIntegerConverter))]
        public int SaleItemCounter { get; set; }

        /// <summary>
        /// TNO is the third key level under SNO and LNO. All three go through
        /// StringIntegerConverter into non-nullable ints.
        /// </summary>
        [SqlField("TNO", typeof(StringIntegerConverter))]
        public int Counter { get; set; }

        [SqlField("ITEM_CODE")]
        public string ItemCode { get; set; }

        [SqlField("MODIFIER_HCODE")]
        public string ModifierGroupCode { get; set; }

        [SqlField("MODIFIER_ECODE")]
        public string ModifierItemCode { get; set; }

        [SqlField("ADDITIONAL_CODE")]
        public string ModifierCode { get; set; }

        /// <summary>
        /// MPRICE maps to a nullable decimal, so a modifier may carry no price.
        /// </summary>
        [SqlField("MPRICE")]
        public decimal? Amount { get; set; }

        [SqlField("MODIFIER_ENTITY_UNAME")]
        public string CustomModifier { get; set; }       //Custom modifiers

        #region VIRTUAL_FIELDS

        /// <summary>
        /// No SqlField tag, so this link is set outside the column mapping.
        /// </summary>
        public SaleItem SaleItem { get; set; }

        #endregion
    }
}
