/*
 * Holds one cash log row for a SYSTEM_CODE and LogID that places AmtPOPs beside AmtInAccounting.
 * Both are nullable decimals, so either side may be absent and a null is not the same as 0.
 */
namespace Models.RawModels
{
    using System;

    
    public class ACT_SYS_INTEGRATION_LOG_CASH
    {
        public int SYSTEM_CODE { get; set; }

        public int LogID { get; set; }

        public string CashLink { get; set; }

        public string AccountingRefNumber { get; set; }

        public decimal? AmtPOPs { get; set; }

        public decimal? AmtInAccounting { get; set; }

        public int? CashType { get; set; }

        public DateTime? LastREG_DATE { get; set; }
    }
}
