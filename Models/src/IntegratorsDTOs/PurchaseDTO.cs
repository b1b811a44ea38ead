/*
 * Describes a purchase invoice header and its lines. Each carries gross, net and total amounts, a
 * discount and tax, with per-tax breakdowns in DetailsTaxesDTO. On both header and lines, three
 * amounts serialize under short JSON names: GrossAmount as AMT, TotalAmount as TOTALAMT and
 * TotalTax as VAT. Nothing here computes one amount from another, so the totals are only as
 * consistent as the data put into them.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Models.IntegratorsDTOs
{
    /// <summary>
    /// One invoice line. SNO is its sequence number within the purchase.
    /// </summary>
    public class PurchaseDetailsDTO
    {
        public int SNO { get; set; }

        public string ItemCode { get; set; }

        public string ItemName { get; set; }

        public double Packsize { get; set; }

        public double Qty { get; set; }

        public double ItemUnitPrice { get; set; }

        public double TaxRate { get; set; }

        /// <summary>
        /// The JSON name is AMT, not GrossAmount, and a renamed attribute would break reading and
        /// writing of existing data.
        /// </summary>
        [JsonProperty("AMT")] public double GrossAmount { get; set; }

        public double NetAmount { get; set; }

        [JsonProperty("TOTALAMT")] public double TotalAmount { get; set; }

        public double TotalDiscount { get; set; }

        [JsonProperty("VAT")] public double TotalTax { get; set; }

        public IReadOnlyList<DetailsTaxesDTO> Taxes { get; set; }
    }

    public class PurchaseDTO
    {
        public PurchaseDTO()
        {

        }

        public string HDATE { get; set; }

        public string HNO { get; set; }

        public string CustomerCode { get; set; }

        public string InvoiceNumber { get; set; }

        [JsonProperty("AMT")] public double GrossAmount { get; set; }

        public double NetAmount { get; set; }

        [JsonProperty("TOTALAMT")] public double TotalAmount { get; set; }

        /// <summary>
        /// Nullable, so a purchase without a discount type serializes with null here.
        /// </summary>
        public DiscountType? DiscountType { get; set; }

        public double TotalDiscount { get; set; }

        [JsonProperty("VAT")] public double TotalTax { get; set; }

        public double TotalPaidAmount { get; set; }

        public DateTime CreatedDate { get; set; }

        public string POS_ID { get; set; }

        public IReadOnlyList<DetailsTaxesDTO> Taxes { get; set; }

        public IReadOnlyList<PurchaseDetailsDTO> Details { get; set; }

        public bool IsTaxInclusive { get; set; }
    }



    /// <summary>
    /// One tax applied to a header or a line: its id, name, code, rate, taxable base and tax
    /// amount. WasTaxIncludedInPrice flags whether the amount was already part of the price.
    /// </summary>
    public class DetailsTaxesDTO
    {
        public int TaxId { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public bool WasTaxIncludedInPrice { get; set; }
        public DetailsTaxesTaxValuesFor TaxFor { get; set; }
        public double Rate { get; set; }
        public double TaxableAmount { get; set; }
        public double TaxAmount { get; set; }
    }
}
