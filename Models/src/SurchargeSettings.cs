/*
 * Holds a global surcharge switch and one set of values for each of dine-in, quick serve, delivery
 * and drive-thru. Each set has its own enable flag, two exemption amounts, a rate, a fixed amount,
 * an IsPercentage flag and an included-in-price flag.
 */
namespace Models
{
    public class SurchargeSettings
    {
        public bool Enabled { get; set; }

        /// <summary>
        /// None of the four sets is created here, so each is null until assigned.
        /// </summary>
        public SurchargeSettingsValues DineInSettings { get; set; }
        public SurchargeSettingsValues QuickServeSettings { get; set; }
        public SurchargeSettingsValues DeliverySettings { get; set; }
        public SurchargeSettingsValues DriveThruSettings { get; set; }

        public class SurchargeSettingsValues
        {
            public bool Enable { get; set; }

            public double MinimumAmountForSurchargeExempt { get; set; }
            public double MinimumAmountForDeliveryExempt { get; set; }

            public bool IsPercentage { get; set; }
            public double SurchargeRate { get; set; }
            public double SurchargeAmount { get; set; }

            public bool IsIncludedInPrice { get; set; }
        }
    }
}
