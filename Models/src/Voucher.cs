/*
 * Holds a voucher's rules: how its value is calculated, days of validity, percentage, minimum
 * order amount, whether it applies after each of three taxes and after the surcharge, and printing
 * and refund options. The constructors chain: each larger one calls the next smaller one and then
 * sets its extra fields, so anything a constructor leaves out keeps its default of false, 0 or
 * null.
 */
using Models.Enum;

namespace Models
{
    public class Voucher
    {
        public CalculatePer CalculatePer { get; set; }
        public CalculateBy CalculateBy { get; set; }
        public int ValidityDays { get; set; }
        /// <summary>
        /// Percentage is decimal, while the minimum order amount is double.
        /// </summary>
        public decimal Percentage { get; set; }
        public double MinOrdAmt { get; set; }
        public bool ApplyAfterTax1 { get; set; }
        public bool ApplyAfterTax2 { get; set; }
        public bool ApplyAfterTax3 { get; set; }
        public bool ApplyAfterSurcharge { get; set; }
        public BarcodePrintEnum BarcodePrint { get; set; }
        public bool PrintRef { get; set; }
        public string PrintingMsg { get; set; }
        public bool CancelAfterRefund { get; set; }

        public Voucher()
        {

        }

        /// <summary>
        /// validFor fills ValidityDays and percent fills Percentage; every flag and printing option
        /// stays at its default.
        /// </summary>
        public Voucher(CalculatePer calculatePer, CalculateBy calculateBy, int validFor,
            decimal percent, double minimumOrderAmt)
        {
            CalculatePer = calculatePer;
            CalculateBy = calculateBy;
            ValidityDays = validFor;
            Percentage = percent;
            MinOrdAmt = minimumOrderAmt;
        }

        public Voucher(CalculatePer calculatePer, CalculateBy calculateBy, int validFor,
            decimal percent, double minimumOrderAmt, bool applyAfterTax1) : this(calculatePer, calculateBy, validFor, percent, minimumOrderAmt)
        {
            ApplyAfterTax1 = applyAfterTax1;
        }

        /// <summary>
        /// Takes validFor before calculateBy, unlike the two smaller constructors, so callers must
        /// follow this order. It passes both on to the chained constructor in that constructor's
        /// own order.
        /// </summary>
        public Voucher(CalculatePer calculatePer, int validFor, CalculateBy calculateBy,
            decimal percent, double minimumOrderAmt, bool applyAfterTax1, bool applyAfterTax2, bool applyAfterTax3,
            bool applyAfterSurcharge, BarcodePrintEnum printBarcode, bool printRef,
            string printMsg, bool cancelAfterRefund) : this(calculatePer, calculateBy, validFor, percent, minimumOrderAmt, applyAfterTax1)
        {
            ApplyAfterTax2 = applyAfterTax2;
            ApplyAfterTax3 = applyAfterTax3;
            ApplyAfterSurcharge = applyAfterSurcharge;
            BarcodePrint = printBarcode;
            PrintRef = printRef;
            PrintingMsg = printMsg;
            CancelAfterRefund = cancelAfterRefund;
        }
    }
}
