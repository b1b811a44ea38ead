/*
 * Defines a house-account payment record with plain properties, plus a filter whose only
 * constructor requires both a customer code and a phone.
 */
using System;

namespace Models.IntegratorsDTOs
{
    public class HouseAccountPaymentDTO
    {
        public string CUSTOMER_NAME { get; set; }
        public string CUSTOMER_CODE { get; set; }
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public int SNO { get; set; }
        public decimal APPAMT { get; set; }
        public string REG_EMPCODE { get; set; }
        public DateTime REG_DATE { get; set; }
        public string NOTE { get; set; }
        public string TYPE { get; set; }
        public string PHONE { get; set; }
    }

    public class HouseAccountPaymentFilterDTO
    {
        public string CustomerCode { get; set; }
        public string CustomerPhone { get; set; }

        /// <summary>
        /// With no parameterless constructor, callers must pass both values; either may be null and
        /// is stored unchanged.
        /// </summary>
        public HouseAccountPaymentFilterDTO(string customerCode, string customerPhone)
        {
            CustomerCode = customerCode;
            CustomerPhone = customerPhone;
        }
    }
}
