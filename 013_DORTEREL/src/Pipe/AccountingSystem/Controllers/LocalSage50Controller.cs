namespace DorteRel.Pipe.AccountingSystem.Controllers
{
    using Models;
    using Models.IntegrationAccSystem.DataModels;
    using Models.IntegrationAccSystem.DataModels.Enum;
    using Models.IntegrationAccSystem.DataModels.Other;
    using Models.IntegrationAccSystem.Enum;
    using Models.IntegrationAccSystem.ParametersEnum;
    using Models.IntegrationAccSystem.SettingsModels;
    using Sage.Privolia.ManagedCOM;
    using System;
    using System.Collections.Generic;
    using DorteRel.Pipe.AccountingSystem.DataBuilders;

    /// <summary>
    /// The local Sage 50 integration that IntegrationFactory creates for Sage50Local. It opens the
    /// company file of the connection settings through Sage 50's COM server (023's
    /// Sage50Application). The transfer of sales, payments, customers and items to Sage 50 is not
    /// written yet: those operations refuse with NotSupportedException.
    /// </summary>
    public class LocalSage50Controller : LocalBaseController
    {
        Interop.PeachwServer.Application application;
        public override char[] NotValidChars => "".ToCharArray();
        public override short MaxValidCharCount => 20;
        public override bool OnlyAsciiCharValid => true;
        public override Type ItemClassesEnum => typeof(Sage50ItemClasses);
        public override string HelpDoc => "";
        public override string CompanyFileFilterExpression => "Sage 50 Company File (.sai)|*.sai;";
        public override char CompanyFileSelectionType => 'S';
        public override string Name => "Sage 50";
        public override bool SupportParrallelInSyncInvoice => false;
        public override string AvailbleVersionsCountries => "US,CA";
        public override bool CanPullAccountingItems => false;
        public override bool InsertPaymentWhenVoidOrRefund => false;

        internal LocalSage50Controller(Models.Enum.AccountingSystemEnum accountingSystem, BaseConfigSettings config, LocalConnectionSettings connectionSettings, string runOnPosID) : base(accountingSystem, config, connectionSettings, runOnPosID)
        {
            DataBuilder = new MainDataBuilder(this);
            DecimalFraction = 2;
        }

        private class CompanySettings : ISettings
        {
            public string CompanyFile { get; set; }
            public string CompanyUsername { get; set; }
            public string CompanyPassword { get; set; }
            public string COMUserName { get; set; }
            public string COMPassword { get; set; }
        }

        public override void TestConnection()
        {
            Connect();
            Disconnect();
        }
        public override void Connect()
        {
            var settings = GetConnectionSettings<LocalConnectionSettings>();
            application = Sage50Application.OpenCompany(new CompanySettings
            {
                CompanyFile = settings.DataPath ?? "",
                CompanyUsername = settings.Username,
                CompanyPassword = settings.Password
            });
        }
        public override void Disconnect()
        {
            application = null;
        }

        private static NotSupportedException NotWritten() => new NotSupportedException("The Sage 50 transfer is not available.");

        public override StartUpData GetSetupData() => throw NotWritten();
        public override AccountSystemLogStatusEnum InsertInvoice(SaleID salesId) => throw NotWritten();
        public override object GetInvoice(SaleID saleAccounting, InvoiceFetchParameters parameters) => throw NotWritten();
        public override AccountSystemLogStatusEnum InsertPayments(SaleID sale, bool refund = false) => throw NotWritten();
        public override void InsertHouseAccountsPayments(HAPaymentID paymentID) => throw NotWritten();
        public override object InsertCustomer(Customer customer) => throw NotWritten();
        public override object GetOrInsertCustomer(Customer customer) => throw NotWritten();
        public override object GetOrInsertItem(NameToken item, string[] accountsName, Enum itemClass) => throw NotWritten();
        public override List<Entry> GetItems() => throw NotWritten();
        public override object InsertItem(NameToken item, string[] accountsName, Enum itemClass) => throw NotWritten();
        public override PaymentID[] GetPaymentIDs(SaleID saleAccounting = null) => throw NotWritten();
        public override AccountSystemLogStatusEnum VoidInvoice(SaleID saleId) => throw NotWritten();
        public override AccountSystemLogStatusEnum RefundInvoice(SaleID saleId) => throw NotWritten();
        public override void ChangeInvoicePaymentMethod(SaleID saleId) => throw NotWritten();
        public override void DeletePayments(SaleID SaleID) => throw NotWritten();
        public override object GetCustomer(string customerCode) => throw NotWritten();
        public override bool OnClear(bool deleteAccountingData, GeneralProgress progress) => throw NotWritten();
        public override decimal InsertCashierIn(CashID cashID) => throw NotWritten();
        public override decimal InsertPayIn(CashID cashID) => throw NotWritten();
        public override decimal InsertPayOut(CashID cashID) => throw NotWritten();
        public override void InsertInventoryAdjustment(InventoryAdjustment invAdjustData) => throw NotWritten();
        public override bool IsInventoryItem(string itemRef) => throw NotWritten();
        public override void InsertSummeryJournal(CashieroutID shift) => throw NotWritten();
        public override void InsertServiceProviderExpense(ServiceProviderTenderID tenderID) => throw NotWritten();
        public override void BeforeSyncObjects(AccountSystemLogOperationEnum operation, Action<Exception> errorHandler) => throw NotWritten();
        public override IEnumerable<Tuple<object, AccountSystemLogStatusEnum>> AfterSyncObjects(AccountSystemLogOperationEnum operation, Action<Exception> errorHandler) => throw NotWritten();
    }
}
