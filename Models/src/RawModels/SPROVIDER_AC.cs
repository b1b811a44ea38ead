/*
 * One entry against a service provider, identified by HDATE, HNO and SNO. It holds a range, the
 * POS and cash box, a pay type and amount, bank and recipient details, a transaction number and
 * date, and who registered it and when.
 */
using System;

namespace Models.RawModels
{
    public class SPROVIDER_AC
    {
        public string HDATE { get; set; }
        public string HNO { get; set; }
        /// <summary>
        /// SNO is a non-nullable int, so a new instance starts at 0 until it is set.
        /// </summary>
        public int SNO { get; set; }
        /// <summary>
        /// RangeFrom and RangeTo are strings, so ordinal comparison orders them as text: "10" sorts
        /// before "9".
        /// </summary>
        public string RangeFrom { get; set; }
        public string RangeTo { get; set; }
        public string SPROVIDER_CODE { get; set; }
        public string POS_ID { get; set; }
        public string CASHBOX { get; set; }
        public string PAY_TYPE { get; set; }
        public Nullable<decimal> APPAMT { get; set; }
        public string ReceivedBy { get; set; }
        public string BankName { get; set; }
        public string BankNo { get; set; }
        public string RecipientName { get; set; }
        public string TranNo { get; set; }
        public Nullable<System.DateTime> TranDate { get; set; }
        public string REG_EMPCODE { get; set; }
        public Nullable<System.DateTime> REG_DATE { get; set; }
    
        /// <summary>
        /// Rows of this type make up the SPROVIDER_AC collection of the SERVICE_PROVIDER referenced
        /// here.
        /// </summary>
        public virtual SERVICE_PROVIDER SERVICE_PROVIDER { get; set; }
    }
}
