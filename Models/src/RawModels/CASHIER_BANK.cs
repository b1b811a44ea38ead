/*
 * Holds one CASHIER_BANK row for an HDATE, HNO, CASHBOX and POS_ID. The row has in and out times
 * and amounts, and totals for CASH, CARD, MISU, POINT, COUPON and BANK, each paired with a _COUNT
 * column. It also has DIFFAMT and DIFFMEMO, the BLIND_ fields, and start- and end-of-day markers.
 * It links to one EMPLOYEE and holds a collection of CASHIER_CASHUNIT rows.
 */
namespace Models.RawModels
{
    using System;
    using System.Collections.Generic;

    public class CASHIER_BANK
    {
        /// <summary>
        /// The CASHIER_CASHUNIT collection starts empty, while EMPLOYEE stays null until assigned,
        /// so code reading the employee must check for null.
        /// </summary>
        public CASHIER_BANK()
        {
            this.CASHIER_CASHUNIT = new HashSet<CASHIER_CASHUNIT>();
        }

        public string HDATE { get; set; }

        public string HNO { get; set; }

        public string CASHBOX { get; set; }

        public string POS_ID { get; set; }

        public string CLOSE_TYPE { get; set; }

        public string EMPLOYEE_CODE { get; set; }

        public string CASHIER_TYPE { get; set; }

        /// <summary>
        /// CASHIERIN and CASHIEROUT are nullable, so a row may hold a start time with no end time
        /// yet.
        /// </summary>
        public DateTime? CASHIERIN { get; set; }

        public decimal? CASHERINAMT { get; set; }

        public string CLOSE_EMPCODE { get; set; }

        public DateTime? CASHIEROUT { get; set; }

        public decimal? CASHEROUTAMT { get; set; }

        public decimal? SAMT { get; set; }

        public decimal? SCOUNT { get; set; }

        public decimal? SERVICE_AMT { get; set; }

        public decimal? DC_AMT { get; set; }

        public decimal? TIP_AMT { get; set; }

        /// <summary>
        /// Each amount here is a nullable decimal with a matching _COUNT column. A null is not 0:
        /// CASH + CARD is null if either one is null, so coalesce with ?? 0 before summing.
        /// </summary>
        public decimal? CASH { get; set; }

        public decimal? CASH_COUNT { get; set; }

        public decimal? CARD { get; set; }

        public decimal? CARD_COUNT { get; set; }

        public decimal? MISU { get; set; }

        public decimal? MISU_COUNT { get; set; }

        public decimal? POINT { get; set; }

        public decimal? POINT_COUNT { get; set; }

        public decimal? COUPON { get; set; }

        public decimal? COUPON_COUNT { get; set; }

        public decimal? BANK { get; set; }

        public decimal? BANK_COUNT { get; set; }

        public decimal? PERSON { get; set; }

        public decimal? PERPRICE { get; set; }

        public decimal? TRATE { get; set; }

        public decimal? POSCASH { get; set; }

        public decimal? DIFFAMT { get; set; }

        public string DIFFMEMO { get; set; }

        public string SD { get; set; }

        public string CONFIRM_EMPCODE { get; set; }

        public decimal? CASH_IN { get; set; }

        public decimal? CASH_OUT { get; set; }

        public string BLIND_FLAG { get; set; }

        public DateTime? BLIND_EDITDATE { get; set; }

        public string BLIND_EDITEMP { get; set; }

        /// <summary>
        /// IsStartOfDay and IsEndOfDay are strings, not bools, so tests must compare text values.
        /// </summary>
        public string IsStartOfDay { get; set; }

        public string IsEndOfDay { get; set; }

        public virtual EMPLOYEE EMPLOYEE { get; set; }

        public virtual ICollection<CASHIER_CASHUNIT> CASHIER_CASHUNIT { get; set; }
    }
}
