/*
 * Totals for one service provider over a set of orders: order count, amounts by payment kind,
 * matching charges, settlement and balance. Every field is a plain settable value, so no total
 * here is derived from the others; the code that fills it must keep them consistent.
 */
namespace Models.IntegratorsDTOs
{
    public class ServiceProviderDataDTO
    {
		public int OrdersCount { get; set; }
		public double TotalAmount { get; set; }
		public double LocalPay { get; set; }
		public double CreditPay { get; set; }
		public double DebitPay { get; set; }
		public double SPCashPay { get; set; }
		public double DelCharge { get; set; }
		public double Sattlement { get; set; }
		public double ProviderCharge { get; set; }
		public double LocalPayCharge { get; set; }
		public double CreditPayCharge { get; set; }
		public double DebitPayCharge { get; set; }
		public double SPCashPayCharge { get; set; }
		public double TotalCharge { get; set; }
		public double Balance { get; set; }

		public double PaidOrdersCharge { get; set; }
		public double UnpaidOrdersCharge { get; set; }
		public double TotalOrdersPaidByServiceProvider { get; set; }
		public double TotalOrdersPaidByRestaurant { get; set; }
		public double AmountToPaidToProvider { get; set; }
		public double AmountToBeReceivedFromProvider { get; set; }
	}
}
