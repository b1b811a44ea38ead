/*
 * Carries invoice-level totals, from which it derives the amount still owed after prepayment.
 */
namespace EInvoice.Models.KSAModels
{
    public class CalcInfo
    {
        public decimal TotalAmount { get; set; }
        public decimal TaxAmount { get; set; }
        public decimal PrepaidAmount { get; set; }
        public decimal BillDiscountAmount { get; set; }
        /// <summary>
        /// Only TotalAmount minus PrepaidAmount, so 100 total with 30 prepaid gives 70. The result
        /// goes negative if prepaid exceeds total.
        /// </summary>
        public decimal OutstandingBalance
        {
            get => TotalAmount - PrepaidAmount;
        }
    }
}
