/*
 * Holds a service provider's settings: code and name, several percentages, who collects and
 * refunds charges, a delivery charge, an account code, integer settings per order type, a tax type
 * and an amount type. Two implicit conversions build a new instance from the integrator DTOs, so a
 * DTO can be assigned straight to a ServiceProvider variable without a cast.
 */
namespace Models.OPERTATING.Settings
{
    public class ServiceProvider
    {
        public string SPCode { get; set; }


        public string Name { get; set; }

        public double Percent { get; set; }

        public double CreditPercent { get; set; }

        public double DebitPercent { get; set; }

        public double CashPercent { get; set; }

        /// <summary>
        /// Enum here resolves to the Models.Enum namespace, not System.Enum, because the code sits
        /// inside the Models namespace.
        /// </summary>
        public Enum.ChargeCollector chargeCollector { get; set; }


        public Enum.ChargeCollector Refunder { get; set; }

        public double DelCharge { get; set; }


        public string AccountCode { get; set; }

        public bool Hide { get; set; }


        /// <summary>
        /// Only For Delivery
        /// </summary>
        public string DeliverectLinkID { get; set; }

        /// <summary>
        /// Only Desotering What to do With Delivery if Sale Order 
        /// </summary>
        public int DineIn { get; set; }

        /// <summary>
        /// Only Desotering What to do With Delivery if Sale Order 
        /// </summary>
        public int TakeOut { get; set; }

        /// <summary>
        /// EatIn through Catering are plain integers with no range check, so any value a DTO holds
        /// is copied as is.
        /// </summary>
        public int EatIn { get; set; }

        public int Delivery { get; set; }

        public int DriveThru { get; set; }

        public int Catering { get; set; }


        /// <summary>
        /// TaxType is an int while AmountType is an enum, and both pass through the conversions
        /// unchanged.
        /// </summary>
        public int TaxType { get; set; }

        public Models.Enum.AmountTypeEnum AmountType { get; set; }

        #region @cast
        /// <summary>
        /// Copies every property one to one from the DTO; the DTO must not be null, since its
        /// members are read without a check.
        /// </summary>
        public static implicit operator ServiceProvider(Models.IntegratorsDTOs.ServiceProviderDTO v)
        {
            return new ServiceProvider
            {
                SPCode = v.SPCode,
                Name = v.Name,
                Percent = v.Percent,
                CreditPercent = v.CreditPercent,
                DebitPercent = v.DebitPercent,
                CashPercent = v.CashPercent,
                chargeCollector = v.chargeCollector,
                Refunder = v.Refunder,
                DelCharge = v.DelCharge,
                AccountCode = v.AccountCode,
                Hide = v.Hide,
                DeliverectLinkID = v.DeliverectLinkID,
                DineIn = v.DineIn,
                TakeOut = v.TakeOut,
                EatIn = v.EatIn,
                Delivery = v.Delivery,
                DriveThru = v.DriveThru,
                Catering = v.Catering,
                TaxType = v.TaxType,
                AmountType = v.AmountType,
            };
        }

        /// <summary>
        /// This conversion copies the same values except SPCode, which stays null on the result.
        /// </summary>
        public static implicit operator ServiceProvider(Models.IntegratorsDTOs.ServiceProviderBaseDTO v)
        {
            return new ServiceProvider
            {
                Name = v.Name,
                Percent = v.Percent,
                CreditPercent = v.CreditPercent,
                DebitPercent = v.DebitPercent,
                CashPercent = v.CashPercent,
                chargeCollector = v.chargeCollector,
                Refunder = v.Refunder,
                DelCharge = v.DelCharge,
                AccountCode = v.AccountCode,
                Hide = v.Hide,
                DeliverectLinkID = v.DeliverectLinkID,
                DineIn = v.DineIn,
                TakeOut = v.TakeOut,
                EatIn = v.EatIn,
                Delivery = v.Delivery,
                DriveThru = v.DriveThru,
                Catering = v.Catering,
                TaxType = v.TaxType,
                AmountType = v.AmountType,
            };
        }
        #endregion
    }
}
