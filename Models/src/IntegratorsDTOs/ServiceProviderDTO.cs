/*
 * Describes a service provider's charge settings: percentages per payment kind, who collects and
 * who refunds charges, delivery charge, integer settings per order type and an amount type.
 * ServiceProviderDTO adds SPCode and redeclares Hide.
 */
using Models.Enum;

namespace Models.IntegratorsDTOs
{
    public class ServiceProviderBaseDTO
    {
		public string Name { get; set; }
		public double Percent { get; set; }
		public double CreditPercent { get; set; }
		public double DebitPercent { get; set; }
		public double CashPercent { get; set; }
		public ChargeCollector chargeCollector { get; set; }
		public ChargeCollector Refunder { get; set; }
        public double DelCharge { get; set; }
        public string AccountCode { get; set; }
        public bool Hide { get; set; }
        public string DeliverectLinkID { get; set; }
        public int DineIn { get; set; }
        public int TakeOut { get; set; }
        public int EatIn { get; set; }
        public int Delivery { get; set; }
        public int DriveThru { get; set; }
        public int Catering { get; set; }
        public int TaxType { get; set; }
        public AmountTypeEnum AmountType { get; set; }
    }

    public class ServiceProviderDTO : ServiceProviderBaseDTO
    {
        public string SPCode { get; set; }
        /// <summary>
        /// new hides the base Hide, so there are two separate values: setting dto.Hide = true
        /// leaves ((ServiceProviderBaseDTO)dto).Hide false, and code reading through the base type
        /// sees a different flag.
        /// </summary>
        public new bool Hide { get; set; }
    }
}
