/*
 * Holds a log detail row with LocalPaymentID, customer code, reference number and a nullable
 * total. Its virtual back-reference points to the ACT_SYS_INTEGRATION_LOG_H whose
 * ACT_SYS_INTEGRATION_LOG_HA property points to this type.
 */
namespace Models.RawModels
{
    using System;

    public class ACT_SYS_INTEGRATION_LOG_HA
    {
        public int SYSTEM_CODE { get; set; }

        public int LogID { get; set; }

        public string LocalPaymentID { get; set; }

        public string CUSTOMER_CODE { get; set; }

        public string RefNumber { get; set; }

        public decimal? TotalAmount { get; set; }

        public DateTime? LastCUSTOMER_AC_REGDATE { get; set; }
    
        public virtual ACT_SYS_INTEGRATION_LOG_H ACT_SYS_INTEGRATION_LOG_H { get;set; }
    }
}
