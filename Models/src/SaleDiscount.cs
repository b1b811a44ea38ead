/*
 * One discount applied to a sale, keyed by the SNO counter. The SALE_DID column is read twice,
 * once as a flag and once as a number.
 */
using Models.CSharp;
using Models.DataConverters;
using System;

namespace Models
{
    [Serializable]
    public class SaleDiscount
    {
        [SqlField("SNO", typeof(StringIntegerConverter))]
        public int Counter { get; set; }

        [SqlField("BAS_DC")]
        public string DiscountCode { get; set; }

        [SqlField("DC_AMT")]
        public decimal? DiscountAmount { get; set; }

        /// <summary>
        /// The same SALE_DID column feeds this bool through SaleDIDToBoolConverter and
        /// SaleMasterItemCounter below through StringIntegerConverter.
        /// </summary>
        [SqlField("SALE_DID", typeof(SaleDIDToBoolConverter))]
        public bool IsItemDiscount { get; set; }

        [SqlField("SALE_DID", typeof(StringIntegerConverter))]
        public int SaleMasterItemCounter { get; set; }
        #region VIRTUAL_FIELDS

        public Sale Sale { get; set; }

        #endregion
    }
}
