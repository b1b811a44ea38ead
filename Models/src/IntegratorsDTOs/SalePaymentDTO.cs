/*
 * Flat record for one payment of a sale, carrying HDATE, HNO, SNO and POS_ID alongside one decimal
 * amount per tender field, the total, tip, cash paid and change. Nothing here derives AMT from the
 * other amounts or CASH_CHANGE from CASH_PAID; every value is filled by the caller.
 */
using System;

namespace Models.IntegratorsDTOs
{
    public class SalePaymentDTO
    {
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public int SNO { get; set; }
        public string POS_ID { get; set; }
        public string CASHBOX { get; set; }
        public string PAY_GUBUN { get; set; }
        public string PAY_TYPE { get; set; }
        public string PAY_BY { get; set; }

        public string CardTypeName { get; set; }
        public string CardTypeCode { get; set; }
        public string APPTYPE { get; set; }

        /// <summary>
        /// Decimal amounts add up in exact base-10 steps, unlike the double totals in
        /// SaleDetailsDTO, so converting between the two can introduce rounding.
        /// </summary>
        public decimal CASHAMT { get; set; }
        public decimal CARDAMT { get; set; }
        public decimal CHECKAMT { get; set; }
        public decimal GIFTAMT { get; set; }
        public decimal HOUSEACCOUNTAMT { get; set; }
        public decimal POINTAMT { get; set; }
        public decimal COUPONAMT { get; set; }
        public decimal AMT { get; set; }
        public decimal TIP_AMT { get; set; }
        public decimal TAPPAMT { get; set; }
        public string EXPDATE { get; set; }
        public decimal INMM { get; set; }

        public string REG_EMPCODE { get; set; }
        /// <summary>
        /// A DateTime, while HDATE and EXPDATE are plain strings whose format is whatever the
        /// producer writes.
        /// </summary>
        public DateTime REG_DATE { get; set; }
        public decimal CASH_PAID { get; set; }
        public decimal CASH_CHANGE { get; set; }

        public string OrderId { get; set; }
        public string SaleId { get; set; }
    }
}
