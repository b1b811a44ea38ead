/*
 * Holds one cashout report: the date range and cash box as strings, and the per-tender totals as
 * doubles.
 */
using System.Collections;

namespace POPs
{
    public struct Cashout_report
    {
        public string StartDate;
        public string EndDate;
        public string CashBox;
        public string CashBoxName;
        public string CashierName;
        public double CashInAmt;
        public double CashOutAmt;
        public double CheckAmt;
        public double CreditAmt;
        public double HouseAmt;
        /// <summary>
        /// This is an untyped ArrayList, so callers must cast each element.
        /// </summary>
        public ArrayList CashUnit;
        public double mnalCash;
    }
}
