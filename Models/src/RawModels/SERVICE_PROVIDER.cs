/*
 * Describes one service provider: its name, several percentage rates, a delivery charge and an
 * account code. It also holds a collection of SPROVIDER_AC rows, each of which points back to its
 * provider.
 */
using System;
using System.Collections.Generic;

namespace Models.RawModels
{
    public class SERVICE_PROVIDER
    {
        public SERVICE_PROVIDER()
        {
            // The collection starts empty rather than null, so code can add to or enumerate
            // SPROVIDER_AC on a new instance without a null check.
            this.SPROVIDER_AC = new HashSet<SPROVIDER_AC>();
        }
    
        public string SPROVIDER_CODE { get; set; }
        public string NAME { get; set; }
        public Nullable<double> Percentage { get; set; }
        public Nullable<double> CreditPercent { get; set; }
        public Nullable<double> DebitPercent { get; set; }
        public Nullable<double> CashPercent { get; set; }
        public Nullable<int> ChargeCollector { get; set; }
        public Nullable<decimal> DelCharge { get; set; }
        public Nullable<int> RefundProcessor { get; set; }
        public string AccountCode { get; set; }
        public string HIDE { get; set; }

        public virtual ICollection<SPROVIDER_AC> SPROVIDER_AC { get; set; }
    }
}
