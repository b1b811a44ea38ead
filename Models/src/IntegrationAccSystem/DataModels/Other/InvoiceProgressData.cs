/*
 * Reports progress on a sale: the percentage from ProgressBase plus the SaleID, fixed at
 * construction.
 */
namespace Models.IntegrationAccSystem.DataModels.Other
{      
    public class InvoiceProgressData : ProgressBase
    {
        public SaleID Sale { get; private set; }
        public InvoiceProgressData(double percentage, SaleID sale) : base(percentage)
        {
            Sale = sale;
        }
    }
}
