using Models.Enum;
using Models.IntegrationAccSystem.DataModels;
using Models.IntegrationAccSystem.DataModels.Base;
using System;
using System.Collections.Generic;

namespace Models.IntegrationAccSystem.ControllerInterfaces
{
    /// <summary>
    /// Suggest the model should contain the last sales time, for the data gathering purpose
    /// Interface for data integration builders
    /// </summary>
    public interface IDataBuilder
    {
        /// <summary>
        /// Creates an entity in the upstream target system based on a model in the downstream or POPs system
        /// Also serves as the Read in C.R.U.D. operations
        /// Props of the downstream source model would probably have to be mapped to properties in the target system entity.
        /// </summary>
        /// <param name="SaleID">The source model of the POPs default "Sale" object.</param>
        /// <returns>An in-memory entity, may not directly correspond to an entity in the reporting system, for CRUD operations</returns>
        Invoice MakeInvoice(SaleID SaleID);

        /// <summary>
        /// Refund invoice model
        /// </summary>
        /// <param name="SaleID"></param>
        /// <returns></returns>
        Invoice MakeRefundInvoice(SaleID SaleID);

        /// <summary>
        /// Creates an in-memory Customer model
        /// </summary>
        /// <param name="customerCode"></param>
        /// <returns></returns>
        Customer MakeCustomer(string customerCode);

        /// <summary>
        /// Creates an in-memory Item model for the reporting system
        /// </summary>
        /// <param name="name1">Name of item. Must be unique in the "Items" table in POS</param>
        /// <returns>Invoice</returns>
        MenuItem MakeMenuItem(string name1);

        /// <summary>
        /// Compatibility for modifier item
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        MenuItem MakeModifierItem(string name);

        /// <summary>
        /// Creates an item model for size item
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        MenuItem MakeSizeItem(string name);

        /// <summary>
        /// Creates payment entity for House Account Payment
        /// </summary>
        /// <param name="paymentID"></param>
        /// <returns></returns>
        PaymentMethod[] MakePaymentsMethodHouseAccount(HAPaymentID paymentID);

        /// <summary>
        /// Build list of payment method of a sale from SaleID and HAPaymentID
        /// </summary>
        /// <param name="SaleID"></param>
        /// <returns></returns>
        PaymentMethod[] MakePaymentsMethod(SaleID SaleID);

        /// <summary>
        /// Get the last time the source system was updated, to give the client software a timeframe for data import
        /// </summary>
        /// <param name="SaleID"></param>
        /// <returns></returns>
        DateTime GetLastUpdate(SaleID SaleID);

        /// <summary>
        /// Calculate payment amt for each payment method
        /// </summary>
        /// <param name="payments"></param>
        /// <param name="paymentAmt"></param>
        /// <param name="remaningBalance"></param>
        /// <param name="refund"></param>
        /// <returns></returns>
        decimal MakePaymentAmountDue(PaymentMethod[] payments, decimal paymentAmt, decimal remaningBalance, bool refund);

        /// <summary>
        /// Make in-memory journal entry model for POPs refund invoice
        /// </summary>
        /// <param name="saleID"></param>
        /// <returns></returns>
        JournalEntry MakeRefundJournalEntry(SaleID saleID);

        /// <summary>
        /// Compatibility funciton for add tags in sales model and jernal model
        /// Custom tags to note which terminal device the sales was created on
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="model"></param>
        void AddReportingTags<T>(T model)
            where T : ITaggableModel;

        /// <summary>
        /// Compatibility function for serializing reporting tags
        /// </summary>
        /// <returns></returns>
        List<KeyValue<Entry, Entry>> GetReportingTags();

        /// <summary>
        /// Check if jernal account with string='debitAccount' amd credit account with string='creditAccount' 
        /// is configured into QB for jernal journal posting
        /// </summary>
        /// <param name="debitAccount"></param>
        /// <param name="creditAccount"></param>
        /// <returns></returns>
        bool IsJernalAccountConfigured(string debitAccount, string creditAccount);
        
        /// <summary>
        /// make journal entry for cashier in case,  using IntegrationConsts and Configuration.Instance.AccountSystemQuickbooksJournalAccounts
        /// </summary>
        /// <param name="cashID"></param>
        /// <returns></returns>
        JournalEntry MakeCashierIn(CashID cashID);

        /// <summary>
        /// make journal entry for payin, using IntegrationConsts and Configuration.Instance.AccountSystemQuickbooksJournalAccounts
        /// </summary>
        /// <param name="cashID"></param>
        /// <returns></returns>
        JournalEntry MakePayIn(CashID cashID);

        /// <summary>
        /// make journal entry for payout, using IntegrationConsts and Configuration.Instance.AccountSystemQuickbooksJournalAccounts
        /// </summary>
        /// <param name="cashID"></param>
        /// <returns></returns>
        JournalEntry MakePayOut(CashID cashID);

        /// <summary>
        /// make summery journal for porttraits systems like MYOB, using Sale computed from PaymnetMethods, with TransactionType=Summery
        /// then later process this summery journals into sales journals.
        /// </summary>
        /// <param name="shift"></param>
        /// <returns></returns>
        SummeryEntry MakeSummeryJournal(CashieroutID shift);

        /// <summary>
        /// make journal entry for EX service provider such as Talabat
        /// </summary>
        /// <param name="tenderID"></param>
        /// <returns></returns>
        JournalEntry MakeServiceProviderExpenseJournal(ServiceProviderTenderID tenderID);

        /// <summary>
        /// clear necessery cached data when a new integration process is started
        /// </summary>
        void ResetLocalVariables();
    }
}
