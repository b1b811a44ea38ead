/*
 * One tax breakdown row: the taxable base, the tax, the category, the rate and any exemption
 * reason.
 */
namespace EInvoice.Models.KSAModels
{
    public class VATCategory
    {
        public decimal TaxableAmount { get; set; }
        public decimal TaxAmount { get; set; }
        public TaxFlag Flag { get; set; }
        public float Percentage { get; set; }
        public string TaxExemptReason { get; set; }
    }
}
