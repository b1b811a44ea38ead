/*
 * Holds a service provider's figures: order count, amounts by payment kind, the matching charges,
 * totals paid by the provider or the restaurant, and amounts owed in each direction. No field is
 * computed from another here, so every total, balance and charge must be set by whoever fills the
 * object.
 */
namespace Models
{
    public class ServiceProviderData
    {
        public int OrdersCount { get; set; }
        public double TotalAmount { get; set; }
        public double LocalPay { get; set; }
        public double CreditPay { get; set; }
        public double DebitPay { get; set; }
        public double SPCashPay { get; set; }
        public double DelCharge { get; set; }
        public double Sattlement { get; set; }

        public double ProviderCharge { get; set; } // Service provider charge 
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
