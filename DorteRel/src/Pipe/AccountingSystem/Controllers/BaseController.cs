using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using Models;
using Models.CSharp;
using Models.Enum;
using Models.IntegrationAccSystem.ControllerInterfaces;
using Models.IntegrationAccSystem.DataModels;
using Models.IntegrationAccSystem.DataModels.Base;
using Models.IntegrationAccSystem.DataModels.Other;
using Models.IntegrationAccSystem.Enum;
using Models.IntegrationAccSystem.ParametersEnum;
using Models.IntegrationAccSystem.SettingsModels;
using DorteRel.CSharp;
using DorteRel.Loggers;
using DorteRel.Pipe.AccountingSystem.Controllers.Handler;
using DorteRel.Services;

namespace DorteRel.Pipe.AccountingSystem.Controllers
{
    /// <summary>
    /// This is the class that all other accounting systems
    /// should inherit from it in order to simplify the
    /// build of the new system.<br/>
    /// It contains all abstract method that can't be placed here from the controlles
    /// and all virtual methods that can be changed or can inherit it's default implementation.
    /// </summary>
    public abstract class BaseController
    {
        /// <summary>
        /// Logger for every log should exist in the program
        /// </summary>
        private ILogger Logger { get; set; }

        #region Abstract Members

        /// <summary>
        /// Characters that are not supported by this accounting controller
        /// </summary>
        public abstract char[] NotValidChars { get; }

        /// <summary>
        /// Number of characters that is supported by this accounting controller
        /// </summary>
        public abstract short MaxValidCharCount { get; }

        /// <summary>
        /// The accounting controller supports ONLY this Characters
        /// </summary>
        /// <remarks>If it is true, it will not accept any characters that is not in Sample Value Characters</remarks>
        public abstract bool OnlyAsciiCharValid { get; }

        
        /// <summary>
        /// Get <see cref="auto"/> item type of <see cref="SystemType"/> and
        /// all his children has <see cref="CategoryItemAttribute.IsMapping"/>
        /// has been set
        /// </summary>
        public abstract Type ItemClassesEnum { get; }

        /// <summary>
        /// Help file of this accounting system at <see cref="HIntelligenceConstantsString.ApplicationLocation" />\Docs directory
        /// </summary>
        public abstract string HelpDoc { get; }

        /// <summary>
        /// Get the short name to this <see cref="BaseController"/> class
        /// this name should be unique for every class
        /// </summary>
        public abstract string Name {get;}

        /// <summary>
        /// Determin to enable or disalbe importing invoices parallel, usually used with Cloud Services
        /// </summary>
        public abstract bool SupportParrallelInSyncInvoice { get; }

        /// <summary>
        /// Get the list of all availble versions and countries like 
        /// UK,US,AU
        /// </summary>
        public abstract string AvailbleVersionsCountries { get; }

        /// <summary>
        /// Determin if the accounting system support pull accounting items
        /// </summary>
        public abstract bool CanPullAccountingItems { get; }

        /// <summary>
        /// Determin if payments should be inserted when an invoice is voided or refunded
        /// </summary>
        public abstract bool InsertPaymentWhenVoidOrRefund { get; }
        #endregion

        #region Abstract Methods

        /// <summary>
        /// Test the connection, is computer able to connect to the server
        /// </summary>
        public abstract void TestConnection();

        /// <summary>
        /// Open new connection to run the next methods
        /// </summary>
        public abstract void Connect();

        /// <summary>
        /// Close the open connection
        /// </summary>
        public abstract void Disconnect();


        /// <summary>
        /// Get Customer Data by customer ID (name)
        /// </summary>
        /// <param name="customerCode">Customer Code to search with it
        /// <list type="bullet">
        /// <item>If nil, return default customer</item>
        /// </list>
        /// If not found it will return null.
        /// </param>
        public abstract object GetCustomer(string customerCode);

        /// <summary>
        /// Insert the payments of the sale
        /// </summary>
        /// <returns>
        /// The state of the log after inserting the payments
        /// </returns>
        public abstract AccountSystemLogStatusEnum InsertPayments(SaleID sale, bool refund = false);

        /// <summary>
        /// Insert House Account Payment and PettyCash to summery
        /// </summary>
        public abstract void InsertHouseAccountsPayments(HAPaymentID paymentID);

        /// <summary>
        /// Delete all payments that are related to this saleID
        /// </summary>
        /// <param name="SaleID"></param>
        public abstract void DeletePayments(SaleID SaleID);


        /// <summary>
        /// Get all setup data
        /// </summary>
        public abstract StartUpData GetSetupData();

        /// <summary>
        /// This method is called before all sync objects methods are called
        /// </summary>
        public abstract void BeforeSyncObjects(AccountSystemLogOperationEnum operation, Action<Exception> errorHandler);

        /// <summary>
        /// Insert the invoice to accounting system from POPS
        /// </summary>
        /// <param name="salesId"></param>
        /// <returns>The state of the log after inserting the invoice</returns>
        public abstract AccountSystemLogStatusEnum InsertInvoice(SaleID salesId);

        /// <summary>
        /// This method is called after all sync objects methods are called
        /// </summary>
        /// <returns>
        /// The synced objects with the state of each one
        /// </returns>
        public abstract IEnumerable<System.Tuple<object, AccountSystemLogStatusEnum>>
            AfterSyncObjects(AccountSystemLogOperationEnum operation, Action<Exception> errorHandler);

        /// <summary>
        /// Add all cashes movements between Opening and Closing Cash as Summery Journal
        /// </summary>
        public abstract void InsertSummeryJournal(CashieroutID shift);

        /// <summary>
        /// Insert Expense from Service Provider Processors Fee
        /// </summary>
        public abstract void InsertServiceProviderExpense(ServiceProviderTenderID tenderID);


        /// <summary>
        /// Try Insert and get Customer info by customer data
        /// </summary>
        public abstract object InsertCustomer(Customer customer);

        /// <summary>
        /// Try Insert and get Customer info by customer data, unlike <see cref="InsertCustomer"/>, this method
        /// should try to find the customer, and insert it if not found.
        /// </summary>
        /// <returns>
        /// null if failed.
        /// </returns>
        public abstract object GetOrInsertCustomer(Customer customer);

        /// <summary>
        /// Try Find Item, If not found, Try Insert the item.
        /// </summary>
        /// <param name="item">
        /// The item to be search.
        /// </param>
        /// <param name="accountsName">
        /// Some Controllers Require Account to find the item with the name,
        /// <br/>
        /// if the Controller doesn't require it, set it as <see cref="Array.Empty{T}()"/>
        /// </param>
        /// <param name="itemClass">
        /// The class of the item, for example "<seealso cref="AItemClasses.Expense"/>"
        /// <br/>
        /// Some Controller doesn't require Item Class, if the Controller doesn't require Item Class set it as null.
        /// <br/>
        /// Even if it is null, it might required if the version changed.
        /// </param>
        /// <returns>
        /// returns the item it found/inserted
        /// </returns>
        public abstract object GetOrInsertItem(NameToken item, string[] accountsName, Enum itemClass);

        /// <summary>
        /// Get the list of items using default value in query builders.
        /// </summary>
        /// <returns>
        /// Items as <see cref="List{Entry}"/>
        /// </returns>
        public abstract List<Entry> GetItems();

        /// <summary>
        /// Insert Item
        /// </summary>
        /// <param name="item">
        /// The item to be search.
        /// </param>
        /// <param name="accountsName">
        /// Some Controllers Require Account to find an item with the name,
        /// if the Controller doesn't require it, set it as null
        /// </param>
        /// <param name="itemClass">
        /// The class of the item, for example "<seealso cref="AItemClasses.Category"/>"
        /// <br/>
        /// <b>
        /// Some Controllers DOES NOT accept this parameter, you should not only check the value
        /// of the variable "<seealso cref="ItemClassesEnum"/>"
        /// </b>
        /// </param>
        /// <returns>
        /// If Fail, Return null, System will throw an exception,
        /// <br/>
        /// if success return the <see cref="Entry"/> of the inserted item
        /// </returns>
        public abstract object InsertItem(NameToken item, string[] accountsName, Enum itemClass);

        /// <summary>
        /// Find invoice by saleID in accounting system
        /// If not found, return null.
        /// Cash sales payment transaction shouldn't return null.
        /// </summary>
        /// <param name="saleAccounting">
        /// The sale to be search with it
        /// </param>
        /// <param name="parameters"></param>
        /// <returns>
        /// If Success, Return Accounting Object, If failed return servie provider reference
        /// </returns>
        public abstract object GetInvoice(SaleID saleAccounting, InvoiceFetchParameters parameters);

        /// <summary>
        /// Get All payment ids from payment methods
        /// </summary>
        /// <param name="saleAccounting">
        /// If has value, get the payment related to this sales
        /// </param>
        /// <returns></returns>
        public abstract PaymentID[] GetPaymentIDs(SaleID saleAccounting = null);

        /// <summary>
        /// Note: This method maybe used in the future
        /// <br/>
        /// Delete the invoice by try delete, and if failed, invoice it.
        /// </summary>
        /// <param name="saleId"></param>
        /// <returns></returns>
        public abstract AccountSystemLogStatusEnum VoidInvoice(SaleID saleId);

        /// <summary>
        /// Refunds the invoice.
        /// </summary>
        /// <param name="saleId">The sale identifier.</param>
        /// <returns></returns>
        public abstract AccountSystemLogStatusEnum RefundInvoice(SaleID saleId);

        /// <summary>
        /// Changes the invoice payment method.
        /// </summary>
        /// <param name="saleId">The sale identifier.</param>
        public abstract void ChangeInvoicePaymentMethod(SaleID saleId);

        #region POS To Accounting System

        /// <summary>
        /// Inserts Cashier In Amount.
        /// </summary>
        public abstract decimal InsertCashierIn(CashID cashID);

        /// <summary>
        /// Inserts Pay In Amount.
        /// </summary>
        public abstract decimal InsertPayIn(CashID cashID);

        /// <summary>
        /// Inserts Pay Out Amount.
        /// </summary>
        public abstract decimal InsertPayOut(CashID cashID);

        #endregion


        #region Inventory

        /// <summary>
        /// Inserts Inventory Adjustment Amount.
        /// </summary>
        public abstract void InsertInventoryAdjustment(InventoryAdjustment invAdjustData);

        /// <summary>
        /// Check if the item is a Inventory and has stock,
        /// used for adjustment inventory.
        /// </summary>
        /// <param name="itemRef"></param>
        /// <returns></returns>
        public abstract bool IsInventoryItem(string itemRef);
        #endregion

        #region Clear

        /// <summary>
        /// This method should clear all Data Inserted by POPS to the accounting system
        /// <br/>
        /// Please use <see cref="GeneralProgress"/> to represent how much closer to be finish.
        /// </summary>
        /// <param name="deleteAccountingData">
        /// If true, delete all accounting data inserted from accounting system into POPS
        /// and make sure to make VoidSale false. <br/>
        /// If false, POPS will not import Void Sale as an actual void.
        /// </param>
        /// <param name="progress"></param>
        /// <returns></returns>
        public abstract bool OnClear(bool deleteAccountingData, GeneralProgress progress);

        #endregion

        #endregion

        #region Virtual Members

        /// <summary>
        /// Accounting system type enum
        /// </summary>
        public AccountingSystemEnum SystemType { get; set; }

        /// <summary>
        /// Controller configurations
        /// </summary>
        public BaseConfigSettings ConfigurationSettings { get; protected set; } //Settings that will be uploaded when Sync Account starts

        /// <summary>
        /// Timeout period for sync objects to wait
        /// </summary>
        public TimeSpan DefaultTimeoutPeriod
        {
            // Both fields are set together, so assigning a new default also discards any period
            // set earlier through SetTimeout.
            get => _defaultTimeoutPeriod;
            protected set
            {
                _defaultTimeoutPeriod = value;
                _timeoutPeriod = value;
            }
        }

        /// <summary>
        /// Used to represent the current execution, use it's props to get progress, current instance and so on
        /// </summary>
        protected ExecutionHandler Handler { get; private set; }

        /// <summary>
        /// Used to build data transfer object
        /// </summary>
        protected IDataBuilder DataBuilder { get; set; }

        /// <summary>
        /// Shows a message to the user while syncing and returns the user's answer
        /// </summary>
        public Func<string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> ShowMessageDuringSync;

        /// <summary>
        /// Report progress to Accounting Form
        /// </summary>
        public event Action<ProgressBase> ProgressChanged;

        /// <summary>
        /// progress handler to report progress to <see cref="ProgressChanged"/> event
        /// </summary>
        protected IProgress<ProgressBase> ProgressHandler { get; private set; }

        /// <summary>
        /// Occurs when [execution changed].
        /// </summary>
        public event EventHandler<ExecutionArgs> ExecutionChanged;

        #endregion

        #region Some System Utils Props|Members

        /// <summary>
        /// Total Cache Models
        /// </summary>
        protected Dictionary<string, Dictionary<string, object>> Cache { get; } = new Dictionary<string, Dictionary<string, object>>();

        /// <summary>
        /// Determin whether the system connection should open and close every action,
        /// or the system will open and close manually.
        /// </summary>
        public bool UseManualOpenCloseConnection { get; set; }

        /// <summary>
        /// Override the default connection setting if exists
        /// </summary>
        public BaseConnectionSettings ConnectionSettings { get; set; }

        /// <summary>
        /// The connection settings as the type of this controller's system.
        /// </summary>
        public T GetConnectionSettings<T>() where T : BaseConnectionSettings
        {
            return (T)ConnectionSettings;
        }

        /// <summary>
        /// The total number of fraction to accepts, all syncObjects will round it to this valid
        /// fractions. If equals to null, it wil not affect.
        /// </summary>
        public int? DecimalFraction { get; set; }

        /// <summary>
        /// Run the command on this POS
        /// </summary>
        public string RunOnPOSID { get; set; }

        /// <summary>
        /// Determin if the tax is registered and has a valid value
        /// </summary>
        public bool IsTaxRegistered { get; set; } = true;

        #endregion

        #region Protected Fields

        #region private

        /// <summary>
        /// <c>false</c> means calls are run without a timeout
        /// </summary>
        private bool _canRunTimeout = true;

        /// <summary>
        /// Holds the value that RevertTimeout goes back to; it stays at TimeSpan.Zero until a
        /// derived class assigns DefaultTimeoutPeriod.
        /// </summary>
        private TimeSpan _defaultTimeoutPeriod;

        #endregion

        #region protected
        /// <summary>
        /// used to determain timeout, could be changed by <see cref="SetTimeout(TimeSpan)"/>
        /// </summary>
        protected TimeSpan _timeoutPeriod { get; set; }
        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Determin settings, construct required fields and add required events
        /// </summary>
        /// <param name="accountingSystem">used to representing this <see cref="BaseController"/></param>
        /// <param name="config">Config for used mapping accounting item, also syncronize and so on.</param>
        /// <param name="runOnPosid">which pos machine will be this accounting system run on</param>
        protected BaseController(AccountingSystemEnum accountingSystem, BaseConfigSettings config, string runOnPosid)
        {
            // These assignments come before the logger and handler are built, because both receive
            // this instance and may read these values.
            SystemType = accountingSystem;
            ConfigurationSettings = config;
            RunOnPOSID = runOnPosid;

            Logger = new AccountingSystemLogger(this);

            // The handler gets a delegate that raises ExecutionChanged when called, so it reaches
            // the subscribers present at that time, including those added after construction.
            Handler = new ExecutionHandler(this, Logger, (s, e) => ExecutionChanged?.Invoke(s, e));

            //report the progress to handler and send ProgressBase to Controller
            ProgressHandler = new Progress<ProgressBase>(a => ProgressChanged?.Invoke(a));

            // GetCachedCustomer indexes the "Customers" key directly, so it must exist before any
            // lookup. Without this call that lookup throws KeyNotFoundException.
            InitCache();
        }
        #endregion

        #region Caching

        /// <summary>
        /// Init all caches, called in constructor
        /// </summary>
        private void InitCache()
        {
            Cache.Add("Customers", new Dictionary<string, object>());
            Cache.Add("TaxCodes", new Dictionary<string, object>());
        }

        /// <summary>
        /// Empties every cache but keeps its keys, so cached lookups work afterwards and simply go
        /// to the remote side again.
        /// </summary>
        public void ClearCache()
        {
            foreach (KeyValuePair<string, Dictionary<string, object>> cache in Cache)
            {
                cache.Value.Clear();
            }
        }

        #endregion

        #region Timeout 

        /// <summary>
        /// Run a task, and wait the current timeout period to finish.<br/><br/>
        /// If not finish, <see cref="TimeoutException"/> will be thrown
        /// </summary>
        protected OUT RunIntoTimeoutHandler<OUT>(Func<OUT> func)
        {
            try
            {
                // When the timeout is disabled, the function runs inline on the calling thread
                // with no limit.
                if (_canRunTimeout)
                {
                    // The work runs on a thread-pool thread so the caller can stop waiting on it.
                    // On a timeout that task is not cancelled and keeps running in the background.
                    var task = Task.Run(() => func.Invoke());
                    // With a zero period the delay completes at once, so any call not already
                    // finished is reported as timed out.
                    var timeoutTask = Task.Delay(_timeoutPeriod);

                    // This blocks the caller synchronously until either the work or the delay
                    // finishes first.
                    if (Task.WhenAny(task, timeoutTask).GetAwaiter().GetResult() == timeoutTask)
                    {
                        throw new TimeoutException();
                    }
                    // Result wraps any failure of the function in an AggregateException, which the
                    // catch below unwraps.
                    return task.Result;
                }

                return func.Invoke();
            }
            catch (Exception ex)
            {
                if (ex is AggregateException)
                {
                    // This rethrows the first inner exception so callers see the original
                    // exception type. Its stack trace is replaced with this throw site.
                    throw ex.InnerException;
                }
                throw;
            }
        }

        /// <summary>
        /// After the current period it fails the source with a TimeoutException. If the source has
        /// already completed, TrySetException leaves it unchanged, so the earlier result wins.
        /// </summary>
        private void TryStartTimeout<T>(TaskCompletionSource<T> _timeoutCompletionSource)
        {
            Task.Run(async () =>
            {
                await Task.Delay(_timeoutPeriod);
                _timeoutCompletionSource?.TrySetException(new TimeoutException("Operation Timeout"));
            });
        }

        /// <summary>
        /// Enable connection timeout
        /// </summary>
        public void EnableTimeout()
        {
            _canRunTimeout = true;
        }

        /// <summary>
        /// Disable connection timeout
        /// </summary>
        public void DisableTimeout()
        {
            _canRunTimeout = false;
        }

        /// <summary>
        /// Set Current Timeout period, beside Connection Timeout Period
        /// </summary>
        public void SetTimeout(TimeSpan timeout)
        {
            // This changes only the current period. RevertTimeout restores DefaultTimeoutPeriod.
            _timeoutPeriod = timeout;
        }

        /// <summary>
        /// Revert timeout to <see cref="DefaultTimeoutPeriod"/>
        /// </summary>
        public void RevertTimeout()
        {
            _timeoutPeriod = DefaultTimeoutPeriod;
        }

        #endregion

        /// <summary>
        /// This kind of accounting system may changeable for the same item depending on the usage<br/><br/>
        /// For example new order machine as QuickBooks accepts only 31 characters and old 
        /// accepts 100 characters
        /// </summary>
        /// <param name="type">The item type, In this override, try to find all uses to case for each use case.</param>
        /// <param name="itemName">The item name, If you are going to change it, maybe you should change it in other use cases</param>
        /// <returns>Validated Display Name depending on the usage cases</returns>
        public string GetDisplayItemName(BusinessTypeEnum type, string itemName)
        {
            // A null name becomes an empty string only for customers and items. For other types a
            // null is passed to Left as it is. Every result is cut to MaxValidCharCount.
            return (type switch
            {
                BusinessTypeEnum.Customer => itemName ?? "", //non chars limited in Customer in QuickBooks
                BusinessTypeEnum.Item => itemName ?? "", //non chars limited in Item in QuickBooks
                _ => itemName
            }).Left(MaxValidCharCount);
        }

        #region Cached Methods Utils

        /// <summary>
        /// Get Customer from cache
        /// <br/>
        /// If not found, get from remoet, store it in cache and return it
        /// If your accounting system have a large number of Customers, Override this method
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected T GetCachedCustomer<T>(string customerCode)
        {
            // The Synchronized attribute locks the whole instance, so concurrent syncs cannot
            // insert the same customer twice or add a duplicate key.
            T customer;

            // The lookup is keyed on customerCode. A null code makes ContainsKey throw
            // ArgumentNullException.
            if (Cache["Customers"].ContainsKey(customerCode))
            {
                customer = (T)Cache["Customers"].FirstOrDefault(o => o.Key == customerCode).Value;
            }
            else
            {
                // Going through dynamic lets the object returned by the controller be converted to
                // T at run time. A failed lookup that returns null is cached as well, so later
                // calls return that null without asking again.
                customer = (T)(dynamic)GetOrInsertCustomer(DataBuilder.MakeCustomer(customerCode));
                Cache["Customers"].Add(customerCode, customer);
            }

            return customer;
        }

        #endregion

        #region Method Utils
        /// <summary>
        /// Combine Payments with same type (for example, all cash, all visa and so on),
        /// then calculate the paid amount with converted amount by currency.
        /// This method will not insert wrong none-cash payment, instead it will throw an exception
        /// </summary>
        /// <param name="sale">
        /// Used to get data from POPS
        /// </param>
        /// <param name="isRefundOrVoid">
        /// If the process is either refund or void, calculate payment
        /// in two ways, first as the result the average of <see cref="DataBuilder.MakePaymentAmountDue(PaymentMethod[], decimal, decimal, bool)"/>
        /// </param>
        /// <param name="func">
        /// Push Entry Payment and paid amount after calculated
        /// <list type="bullet">
        /// <item><see cref="Entry"/> The Payment method that session has connected with accounting system payment method</item>
        /// <item><see cref="decimal"/> The paid amount after calculation</item>
        /// </list>
        /// </param>
        protected void CalcPayment(int logID, SaleID sale, decimal remaningBalance, bool isRefundOrVoid, Action<Entry, decimal> func, Action onHouseAccount = null)
        {
            // The methods are grouped by PayCode so that each accounting payment method receives a
            // single combined amount. For example, two cash lines of 10 and 5 are pushed as one
            // cash payment of 15.
            PaymentMethod[] paymentsMethod = DataBuilder.MakePaymentsMethod(sale);

            foreach (var item in paymentsMethod.GroupBy(o => o.PayCode)
                .Select(o => new object[] { o.Key, o.DefaultIfEmpty().Sum(a => a.Received) }))
            {
                var paymentPayCode = item[0].ToString();
                // The total is rounded to the controller's DecimalFraction before the amount due
                // is worked out.
                decimal receivedAmount = this.ToControllerFraction(Convert.ToDecimal(item[1]));
                decimal toPaid = DataBuilder.MakePaymentAmountDue(paymentsMethod, receivedAmount, remaningBalance, isRefundOrVoid);

                var payment = ConfigurationSettings.MappingConfig.PaymentsMethod.SingleOrDefault(o => o.Key == paymentPayCode).Value;
                // This prefix changes the mapped Name in place on the shared configuration entry,
                // so it is added only when the name does not already start with "Card - ".
                if (payment != null && paymentPayCode.ToLower().StartsWith("cp") && payment.Name?.StartsWith("Card - ") != true)
                {
                    payment.Name = "Card - " + payment.Name;
                }

                // Only a mapped payment with a non-blank ID is pushed. The balance goes down by
                // the amount pushed, so the next group sees what is still left to pay.
                if (!string.IsNullOrWhiteSpace(payment?.ID))// handle if no payment method mapped
                {
                    func(payment, toPaid);
                    remaningBalance -= toPaid;
                }
                else if (paymentPayCode == "PY104")
                {
                    if (onHouseAccount != null)
                    {
                        onHouseAccount?.Invoke();
                        Handler.WaitForHouseAccountPayment(logID, sale);
                    }
                }
                else
                {
                    // if i receive wrong cash, it will create more cash-in
                    throw Handler.PaymentMethodInNotMapped(paymentPayCode);
                }
            }
        }

        /// <summary>
        /// This works the same way as CalcPayment, but for house-account payments it has no
        /// house-account exemption, so every code must be mapped.
        /// </summary>
        protected void CalcPaymentHouseAccount(int logID, HAPaymentID payment, decimal remaningBalance, bool isRefundOrVoid, Action<Entry, decimal> func)
        {
            PaymentMethod[] paymentsMethod = DataBuilder.MakePaymentsMethodHouseAccount(payment);

            foreach (var item in paymentsMethod.GroupBy(o => o.PayCode)
                .Select(o => new object[] { o.Key, o.DefaultIfEmpty().Sum(a => a.Received) }))
            {
                var paymentPayCode = item[0].ToString();
                decimal receivedAmount = this.ToControllerFraction(Convert.ToDecimal(item[1]));
                decimal toPaid = DataBuilder.MakePaymentAmountDue(paymentsMethod, receivedAmount, remaningBalance, isRefundOrVoid);

                var paymentMethod = ConfigurationSettings.MappingConfig.PaymentsMethod.SingleOrDefault(o => o.Key == paymentPayCode).Value;

                if (!string.IsNullOrWhiteSpace(paymentMethod?.ID))// handle if no payment method mapped
                {
                    func(paymentMethod, toPaid);
                    remaningBalance -= toPaid;
                }
                else
                {
                    // if i receive wrong cash, it will create more cash-in
                    throw Handler.PaymentMethodInNotMapped(paymentPayCode);
                }
            }
        }

        /// <summary>
        /// This takes the last 5 characters of the reference as the check number. For example,
        /// "INV-0012345" gives "12345". References shorter than 5 characters, or null, give null.
        /// </summary>
        public virtual string InvoiceRefToCheckNumber(string accountingInvoiceRef)
        {
            return accountingInvoiceRef?.Length >= 5 ?
                accountingInvoiceRef.Right(5) :
                null;
        }
        /// <summary>
        /// This takes the last 11 characters of the check link as the invoice reference. Links
        /// shorter than 11 characters, or null, give null.
        /// </summary>
        public virtual string FromCheckLinkToInvoiceRef(string checkLink)
        {
            return checkLink?.Length >= 11 ?
                checkLink.Right(11) :
                null;
        }

        #endregion


    }
}
