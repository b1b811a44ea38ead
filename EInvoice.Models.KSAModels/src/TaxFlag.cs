/*
 * VAT category, with implicit values 0 to 3 in member order.
 */
namespace EInvoice.Models.KSAModels
{
    public enum TaxFlag
    {
        OutOfScope,
        /// <summary>
        /// Value 1, which the Discount summary's TaxFlag &lt;&gt; 1 refers to.
        /// </summary>
        Standarad,
        ZeroRated,
        Exempt,
    }
}
