/*
 * One line of a sale with quantity, price, sales, discount and tax figures plus its modifiers and
 * per-line taxes; Newtonsoft.Json attributes rename several properties on the wire.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Models.IntegratorsDTOs
{
    public class SaleDetailsDTO
    {
        public int SNO { get; set; }

        public int LNO { get; set; }

        /// <summary>
        /// JsonProperty renames apply both when writing and reading, so MenuName travels as "MENU",
        /// Size as "SIZE", Qty as "QTY" and TaxTotal as "TAX".
        /// </summary>
        [JsonProperty("MENU")]
        public string MenuName { get; set; }
        public string ItemCode { get; set; }
        [JsonProperty("SIZE")]
        public string Size { get; set; }
        [JsonProperty("QTY")]
        public double Qty { get; set; }
        public double GrossSales { get; set; }
        public double NetSales { get; set; }
        public double TotalAmount { get; set; }
        public double TotalDiscount { get; set; }
        public double UnitPrice { get; set; }
        public double ItemUnitPrice { get; set; }
        public string Unit { get; set; }
        [JsonProperty("TAX")]
        public double TaxTotal { get; set; }

        [JsonProperty("POS_ID")]
        public string POSID { get; set; }
        public bool IsApplyingItemDiscount { get; set; }
        public DiscountType? ItemDiscountType { get; set; }
        public double? ItemDiscountPercentage { get; set; }
        public double? ItemDiscountAmount { get; set; }
        public double? DiscountAmountByBill { get; set; }
        /// <summary>
        /// Newtonsoft.Json gives properties without an explicit Order the value -1, so Modifiers
        /// and then Taxes are written after every other property.
        /// </summary>
        [JsonProperty(Order = 1)]
        public IReadOnlyList<ModifierDTO> Modifiers { get; set; }

        [JsonProperty(Order = 2)]
        public IReadOnlyList<DetailsTaxesDTO> Taxes { get; set; }
    }
}
