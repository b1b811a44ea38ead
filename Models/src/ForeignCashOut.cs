/*
 * Pairs a currency's CashOut with TotalCashInRegister. CashOverShort is derived on each read, so a
 * CashOut of 95 with 100 in the register gives -5.
 */
namespace Models
{
    public class ForeignCashOut
    {
        public Currencies currency { get; set; }
        public double CashOut { get; set; }
        public double TotalCashInRegister { get; set; }
        public double CashOverShort
        {
            get
            {
                return CashOut - TotalCashInRegister;
            }
        }
    }
}
