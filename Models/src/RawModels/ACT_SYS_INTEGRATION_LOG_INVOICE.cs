/*
 * Holds an invoice log detail row that keeps CheckNumber beside AccountingCheckNumber and
 * TotalAmountPOPs beside TotalAmountAccounting. It also holds a nullable LastSaleAC_REGDATE and a
 * virtual back-reference to its ACT_SYS_INTEGRATION_LOG_H header.
 */
namespace Models.RawModels
{
    using System;

    public class ACT_SYS_INTEGRATION_LOG_INVOICE
    {
        public int SYSTEM_CODE { get; set; }

        public int LogID { get; set; }

        public string SaleLink { get; set; }

        public string CheckNumber { get; set; }

        public string AccountingCheckNumber { get; set; }

        public decimal? TotalAmountPOPs { get; set; }

        public decimal? TotalAmountAccounting { get; set; }

        public DateTime? LastSaleAC_REGDATE { get; set; }
    
        public virtual ACT_SYS_INTEGRATION_LOG_H ACT_SYS_INTEGRATION_LOG_H { get; set; }
    }
}
