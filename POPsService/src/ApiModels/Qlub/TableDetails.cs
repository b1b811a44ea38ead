using POPsService.WebAPI.EnterpriseApi.DtoModels;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels.Qlub
{
    /// <summary>
    /// Extends the shared Table with fields that only this partner's endpoints fill.
    /// </summary>
    public class TableDetails : Table
    {
        public bool IsSmokingArea { get; set; } // Qlub Only
        public bool IsWindowsSide { get; set; } // Qlub Only
        public bool IsBoothSeating { get; set; } // Qlub Only
        public bool IsPrivateSeating { get; set; } // Qlub Only
        public bool IsSmallTable { get; set; } // Qlub Only

        public string ChargeType { get; set; } // Qlub Only
        /// <summary>
        /// Read together with ChargeType; the shown code does not tie it to any unit.
        /// </summary>
        public double ChargeAmount { get; set; } // Qlub Only
        public int Freetime { get; set; } // Qlub Only
    }
}
