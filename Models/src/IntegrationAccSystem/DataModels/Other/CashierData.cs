/*
 * Defines progress messages that pair a completion percentage, kept by ProgressBase, with the
 * identifier of the record being processed: a payment, a cashier record, a service-provider tender
 * or a cash record. Each identifier is set once by the constructor behind a private setter, so
 * only the percentage can change afterwards.
 */
namespace Models.IntegrationAccSystem.DataModels.Other
{
    public class PaymentProgressData : ProgressBase
    {
        public HAPaymentID PaymentID { get; private set; }
        public PaymentProgressData(double percentage,HAPaymentID payment) 
            : base(percentage)
        {
            PaymentID = payment;
        }
    }
        public class ServiceProviderExpense : ProgressBase
    {
        public CashieroutID CashierRecord { get; private set; }
        public ServiceProviderExpense(double percentage,CashieroutID cashier)
            :base(percentage)
        {
            CashierRecord =cashier;
        }
    }
    /// <summary>
    /// Same shape as ServiceProviderExpense, both holding a CashieroutID, so a consumer can tell
    /// the two apart only by their class.
    /// </summary>
    public class SummeryProgressData : ProgressBase
    {
        public CashieroutID CashierRecord { get; private set; }
        public SummeryProgressData(double percentage, CashieroutID cashier)
            : base(percentage)
        {
            CashierRecord = cashier;
        }
    }
    public class ServiceProviderTenderProgressData:ProgressBase
    {
        public ServiceProviderTenderID ServiceProviderRecord { get; private set; }
        public ServiceProviderTenderProgressData(double percentage,ServiceProviderTenderID serviceProvider)
            : base(percentage)
        {
            ServiceProviderRecord = serviceProvider;
        }
    }

    public class CashProgressData : ProgressBase
    {
        public CashID Cash { get; private set; }
        public CashProgressData(double percentage, CashID cash)
            : base(percentage)
        {
            Cash = cash;
        }
    }
}
