/*
 * Turns each step of syncing sales, payments, cash movements, cashier-out summaries, house-account
 * payments and service-provider expenses with an accounting system into a message. Each message
 * goes to the logger, to an event raised for the owning controller and, for multi-step runs, to
 * log rows in the database. A run begins with a *Started or *Begin method, which opens a row in
 * Working status through a Create* helper and returns the row id. Later progress, done and error
 * calls pass that id to a WriteTo* helper, which adds a detail line and, for an ending status,
 * also records references and amounts. Most paths go through OnExecutionChanged, so the logger and
 * subscribers receive the same text and log type. Error methods mostly build an exception and
 * return it to the caller, but a few throw it themselves.
 */
using System;
using System.Runtime.InteropServices;
using DorteRel.Helper;
using DorteRel.Pipe.AccountingSystem;
using DorteRel.Repositories;
using Models.IntegrationAccSystem.DataModels;
using Models.IntegrationAccSystem.Enum;
using Models.IntegrationAccSystem.Exceptions;
using Models;
using DorteRel.CSharp;
using Models.IntegrationAccSystem.ControllerInterfaces;

namespace DorteRel.Pipe.AccountingSystem.Controllers.Handler
{

    /// <summary>
    /// handle the execution on the system, this is the main handler which invokes the events
    /// and handle the events (e.g invoke execution event with an message)
    /// all messaged are displayed in the UI frontend, while beneath the accounting system are slient.
    /// </summary>
    public class ExecutionHandler
    {
        /// <summary>
        /// When an event is changed notify the perant (e.g. AccountingController)
        /// </summary>
        private readonly EventHandler<ExecutionArgs> _executionChanged;
        /// <summary>
        /// The controller is used as the event sender and supplies SystemType and the conversions
        /// (ToControllerFraction, FromCheckLinkToInvoiceRef) applied when rows are created or
        /// updated.
        /// </summary>
        private readonly BaseController _controller;
        /// <summary>
        /// Every message passed to OnExecutionChanged is written here before the event is raised.
        /// </summary>
        private readonly ILogger _logger;

        /// <summary>
        /// The three values are stored as given, with no null checks. A null executionHandler is
        /// tolerated because the event is raised with ?.Invoke, but a null controller or logger
        /// fails on the first message.
        /// </summary>
        public ExecutionHandler(BaseController controller, ILogger logger, EventHandler<ExecutionArgs> executionHandler)
        {
            _controller = controller;
            _logger = logger; ;
            this._executionChanged = executionHandler;
        }

        /// <summary>
        /// Invoke the executionChanged event
        /// </summary>
        private void OnExecutionChanged(string msg, AccountSystemLogTypeEnum logType)
        {
            // The logger is written before the event fires, so the message is already recorded
            // even if a subscriber throws. If the logger throws, the event is not raised.
            _logger.WriteLog(msg, logType);
            // The sender is the controller, not this handler, so subscribers see which controller
            // reported. ExecutionArgs carries the log type, the text and the controller's
            // SystemType.
            this._executionChanged?.Invoke(this._controller, new ExecutionArgs(logType, msg, _controller.SystemType));
        }

        /// <summary>
        /// Write cash log into the db.
        /// </summary>
        private void WriteToCashLog(int logID, string msg, AccountSystemLogTypeEnum logType, AccountSystemLogStatusEnum logStatus, CashID cashID, decimal? amtInAccount = null)
        {
            // A logID of -1 skips every database write in this helper, including the detail line.
            // The logger and event have already been fed by the caller at that point.
            if (logID == -1)
                return;
            // The link and amount columns are written only when the status ends the run.
            // Intermediate statuses such as Working or ReadyToSync only append a detail line.
            // With a null cashID the detail line is still written.
            if (cashID != null && logStatus.IsLogEndedStatus())
                AccountingSystemLogRepository.WriteToCashLog(_controller.SystemType, logID, logStatus, cashID.ToCashLink(), logStatus.IsLogEndedStatus() ? cashID.ToCashLink() : null, _controller.ToControllerFraction(cashID.Amt), amtInAccount);

            // Reached for any logID other than -1, so each call adds exactly one detail line. For
            // example, CashierInDone (Done) updates the row and then adds this line.
            AccountingSystemLogRepository.WriteNewDetailsLog(_controller.SystemType, logID, msg, logType);
        }

        /// <summary>
        /// Write invoice log into the db.
        /// </summary>
        private void WriteToInvoiceLog(int logID, string msg, AccountSystemLogTypeEnum logType, AccountSystemLogStatusEnum logStatus, SaleID saleID, decimal? amtInAccount = null)
        {
            // With a logID of -1, nothing reaches the database for this invoice step.
            if (logID == -1)
                return;
            // For an ending status and a non-null sale, the row gets the CheckLink, the invoice
            // reference the controller derives from it, and TAMT converted by
            // ToControllerFraction. TAMT must hold a value here or .Value throws
            // InvalidOperationException. Inside this branch the conditional argument always takes
            // its reference side.
            if (saleID != null && logStatus.IsLogEndedStatus())
                AccountingSystemLogRepository.WriteToInvoiceLog(_controller.SystemType, logID, logStatus, saleID.CheckLink, logStatus.IsLogEndedStatus() ? _controller.FromCheckLinkToInvoiceRef(saleID.CheckLink) : null, _controller.ToControllerFraction(saleID.TAMT.Value), amtInAccount);

            // Written after any row update. For a Working or ReadyToSync call such as
            // InvoiceProcessed, this line is the only write and the row stays open.
            AccountingSystemLogRepository.WriteNewDetailsLog(_controller.SystemType, logID, msg, logType);
        }

        /// <summary>
        /// write payment log into the db.
        /// </summary>
        private void WriteToPaymentLog(int logID, string msg, AccountSystemLogTypeEnum logType, AccountSystemLogStatusEnum logStatus, SaleID saleID, decimal? amtInAccount = null)
        {
            // With a logID of -1, the payment step is not recorded in the database.
            if (logID == -1)
                return;
            // Same rule as invoices, but the payment table is updated. Local and invoice
            // references come from CheckLink, the amount from TAMT, which must not be null.
            if (saleID != null && logStatus.IsLogEndedStatus())
                AccountingSystemLogRepository.WriteToPaymentLog(_controller.SystemType, logID, logStatus, saleID.CheckLink, logStatus.IsLogEndedStatus() ? _controller.FromCheckLinkToInvoiceRef(saleID.CheckLink) : null, _controller.ToControllerFraction(saleID.TAMT.Value), amtInAccount);

            // One detail line per call, after the optional row update.
            AccountingSystemLogRepository.WriteNewDetailsLog(_controller.SystemType, logID, msg, logType);
        }

        /// <summary>
        /// Write HousePayment detail log into the db.
        /// </summary>
        private void WriteToHousePaymentLog(int logID, string msg, AccountSystemLogTypeEnum logType, AccountSystemLogStatusEnum logStatus, HAPaymentID paymentID)
        {
            // With a logID of -1, the house-account payment step is not recorded.
            if (logID == -1)
                return;
            // For an ending status, the row gets the payment's local reference and its accounting
            // reference. No amount is passed for house-account rows.
            if (paymentID != null && logStatus.IsLogEndedStatus())
                AccountingSystemLogRepository.WriteToHouseAccountLog(_controller.SystemType, logID, logStatus, paymentID.ToLocalRef(), logStatus.IsLogEndedStatus() ? paymentID.ToAccountingRef() : null, null);

            // Each call appends one detail line to the house-account row.
            AccountingSystemLogRepository.WriteNewDetailsLog(_controller.SystemType, logID, msg, logType);
        }

        /// <summary>
        /// Write Summery body to log.
        /// </summary>
        private void WriteToSummeryLog(int logID, string msg, AccountSystemLogTypeEnum logType, AccountSystemLogStatusEnum logStatus, CashieroutID cashID, decimal? amtInAccount = null)
        {
            // With a logID of -1, the summary step is not recorded.
            if (logID == -1)
                return;
            // Only the cashier link is recorded, in both reference positions. No amount is sent
            // for this row.
            if (cashID != null && logStatus.IsLogEndedStatus())
                AccountingSystemLogRepository.WriteToCashierLog(_controller.SystemType, logID, logStatus, cashID.ToCashierLink(), logStatus.IsLogEndedStatus() ? cashID.ToCashierLink() : null);

            // Appends the message to the summary row's details.
            AccountingSystemLogRepository.WriteNewDetailsLog(_controller.SystemType, logID, msg, logType);
        }

        /// <summary>
        /// Write service provider expense to log.
        /// </summary>
        private void WriteToServiceProviderExpenseLog(int logID, string msg, AccountSystemLogTypeEnum logType, AccountSystemLogStatusEnum logStatus, ServiceProviderTenderID tenderID, decimal? amtInAccount = null)
        {
            // With a logID of -1, the expense step is not recorded.
            if (logID == -1)
                return;
            // The tender link is passed in both reference positions when the run ends.
            if (tenderID != null && logStatus.IsLogEndedStatus())
                AccountingSystemLogRepository.WriteToServiceProviderExpenseLog(_controller.SystemType, logID, logStatus, tenderID.ToLink(), logStatus.IsLogEndedStatus() ? tenderID.ToLink() : null);

            // Appends the message to the expense row's details.
            AccountingSystemLogRepository.WriteNewDetailsLog(_controller.SystemType, logID, msg, logType);
        }


        /// <summary>
        /// Create new Cash log.
        /// </summary>
        private int CreateNewCashLog(string msg, AccountSystemLogTypeEnum logType, AccountSystemLogOperationEnum operation, CashID cashID)
        {
            // Every new cash run starts in Working status. The returned id must be passed to the later
            // Done or Error call so that the same row is closed.
            int logID = AccountingSystemLogRepository.CreateCashLogEntry(_controller.SystemType, operation, AccountSystemLogStatusEnum.Working, cashID);

            // The Begin message becomes the row's first detail line, so the detail history starts
            // with it. There is no -1 check here: the id the repository returns is used as is.
            AccountingSystemLogRepository.WriteNewDetailsLog(_controller.SystemType, logID, msg, logType);

            // Callers must keep this id and pass it to the matching Done or Error method. Without
            // it, this class never moves the row out of Working.
            return logID;
        }

        /// <summary>
        /// Create new Summery body log.
        /// </summary>
        private int CreateNewSummeryLog(string msg, AccountSystemLogTypeEnum logType, AccountSystemLogOperationEnum operation, CashieroutID cashierID)
        {
            // Opens a summary (cashier-out) row in Working status. The id ties later Done or Error
            // calls to this row.
            int logID = AccountingSystemLogRepository.CreateSummeryLogEntry(_controller.SystemType, operation, AccountSystemLogStatusEnum.Working, cashierID);

            // Stores the Begin message as the first detail line of the summary row.
            AccountingSystemLogRepository.WriteNewDetailsLog(_controller.SystemType, logID, msg, logType);

            // The id is later passed to InesertSummeryJournalDone or InesertSummeryJournaError.
            return logID;
        }

        /// <summary>
        /// Create new service provider expense log.
        /// </summary>
        private int CreateNewServiceProviderExpenseLog(string msg, AccountSystemLogTypeEnum logType, AccountSystemLogOperationEnum operation, ServiceProviderTenderID cashierID)
        {
            // Opens a service-provider expense row in Working status. The id is needed to close the
            // row later.
            int logID = AccountingSystemLogRepository.CreateCreateNewServiceProviderExpenseLogEntry(_controller.SystemType, operation, AccountSystemLogStatusEnum.Working, cashierID);

            // Stores the Begin message as the first detail line of the expense row.
            AccountingSystemLogRepository.WriteNewDetailsLog(_controller.SystemType, logID, msg, logType);

            // The id is later passed to InsertServiceProviderExpsenseJournalDone or
            // InesertServiceProviderJournaError.
            return logID;
        }

        /// <summary>
        /// Create new house payment log.
        /// </summary>
        private int CreateNewHouesePaymentLog(string msg, AccountSystemLogTypeEnum logType, AccountSystemLogOperationEnum operation, HAPaymentID paymentID)
        {
            // Opens a house-account payment row in Working status. The id is needed to close the row
            // later.
            int logID = AccountingSystemLogRepository.CreateHouseAccountLogEntry(_controller.SystemType, operation, AccountSystemLogStatusEnum.Working, paymentID);

            // Stores the Begin message as the first detail line of the house-account row.
            AccountingSystemLogRepository.WriteNewDetailsLog(_controller.SystemType, logID, msg, logType);

            // The id is later passed to HouseAccountPaymentInserted or to one of the house-account
            // error methods.
            return logID;
        }

        /// <summary>
        /// Create new body invoice in the log
        /// </summary>
        private int CreateNewInvoiceLog(string msg, AccountSystemLogTypeEnum logType, AccountSystemLogOperationEnum operation, SaleID saleID)
        {
            // Unlike the cash, summary and expense helpers, this also stores the invoice reference
            // at creation, derived from CheckLink by the controller. saleID must therefore be
            // non-null.
            int logID = AccountingSystemLogRepository.CreateInvoiceLogEntry(_controller.SystemType, operation, AccountSystemLogStatusEnum.Working, saleID, _controller.FromCheckLinkToInvoiceRef(saleID.CheckLink));

            // The Begin message of the invoice, change, refund or void run becomes the first
            // detail line.
            AccountingSystemLogRepository.WriteNewDetailsLog(_controller.SystemType, logID, msg, logType);

            // The caller keeps this id for the progress, done and error calls of the same run.
            return logID;
        }

        /// <summary>
        /// create new body payment in the log
        /// </summary>
        private int CreateNewPaymentLog(string msg, AccountSystemLogTypeEnum logType, AccountSystemLogOperationEnum operation, SaleID saleID)
        {
            // Same as the invoice helper, but with the payment entry call. The invoice reference
            // is derived from the same CheckLink.
            int logID = AccountingSystemLogRepository.CreatePaymentLogEntry(_controller.SystemType, operation, AccountSystemLogStatusEnum.Working, saleID, _controller.FromCheckLinkToInvoiceRef(saleID.CheckLink));

            // The Begin message is stored as the first payment detail line.
            AccountingSystemLogRepository.WriteNewDetailsLog(_controller.SystemType, logID, msg, logType);

            // The id is later passed to PaymentInserted, PaymentReadyToSync or
            // PaymentAlreadyExistsInAcccountingSystem.
            return logID;
        }


        #region Events
        /// <summary>
        /// Notification only: no logID is taken and no row is written. itemType is inserted as
        /// given, for example "tax" gives "Failed: There's some tax item(s) are not exists…".
        /// </summary>
        public Exception ItemDoesNotExistsInAcccountingSystem(string itemType)
        {
            string msg = $"Failed: There's some {itemType} item(s) are not exists in the target accounting system";
            OnExecutionChanged(msg, AccountSystemLogTypeEnum.Error);
            // The exception is returned, not thrown, so the caller decides when to throw it.
            return new Exception(msg);
        }

        /// <summary>
        /// This overload formats the sale with its ToString rather than its CheckLink and appends
        /// the code and text. It feeds only the logger and event; the invoice row is left as it
        /// was.
        /// </summary>
        public Exception InvoiceInsertFailedInAccountingSystem(int logID, string statusCode, string statusMsg, SaleID SaleID)
        {
            string msg = $"Error while inserting invoice: #{SaleID}\n{statusCode} ({statusMsg})";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Error;
            OnExecutionChanged(msg, logType);
            return new Exception(msg);
        }

        /// <summary>
        /// The overload without a cause reports only the CheckLink and also leaves the row
        /// untouched.
        /// </summary>
        public Exception InvoiceInsertFailedInAccountingSystem(int logID, SaleID SaleID)
        {
            string msg = "Unknown while inserting invoice: #" + SaleID.CheckLink;
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Error;
            OnExecutionChanged(msg, logType);
            return new Exception(msg);
        }
        public Exception InvoiceInsertFailedInAccountingSystem(int logID, SaleID SaleID, Exception ex)
        {
            // Puts the CheckLink and the cause on two lines. For example, CheckLink 1001 and
            // "Timeout" give "Error while inserting invoice: #1001\nTimeout".
            string msg = "Error while inserting invoice: #" + SaleID.CheckLink + "\n" + ex.Message;
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Error;
            OnExecutionChanged(msg, logType);
            // Marks the invoice row Error. This is an ending status, so the references and
            // amounts are filled in.
            WriteToInvoiceLog(logID, msg, logType, AccountSystemLogStatusEnum.Error, SaleID);
            // Returns the caller's own exception object, so its type is kept. The other overloads
            // create a new plain Exception.
            return ex;
        }

        /// <summary>
        /// Despite the Exception return type, this never returns normally: it notifies with
        /// ex.Message and then throws ex.
        /// </summary>
        internal Exception GeneralFailed(Exception ex)
        {
            OnExecutionChanged(ex.Message, AccountSystemLogTypeEnum.Error);
            throw ex;
        }

        /// <summary>
        /// name1 is appended to the text. Nothing is written to the database.
        /// </summary>
        internal Exception ItemServiceDoesntExists(string name1)
        {
            string msg = "Error while processing item: " + name1;
            OnExecutionChanged(msg, AccountSystemLogTypeEnum.Error);
            return new Exception(msg);
        }

        internal Exception InsertingItemServiceError(ItemNotValidException.NotValidType error)
        {
            // The text starts empty and is filled only for NAME. Any other NotValidType yields an
            // ItemNotValidException with an empty message.
            string msg = "";
            if (error == ItemNotValidException.NotValidType.NAME)
                msg += "Name already exists or Name is invalid";
            // Reported with the End log type.
            OnExecutionChanged(msg, AccountSystemLogTypeEnum.End);
            // A dedicated exception type lets callers catch invalid-item cases apart from plain
            // Exception.
            return new ItemNotValidException(msg);
        }

        /// <summary>
        /// Adds a progress line with the ReadyToSync status. The invoice row is not closed, so a
        /// later Done or Error call for the same logID is still expected.
        /// </summary>
        public void InvoiceReadyToSyncInAcccountingSystem(int logID, SaleID SaleID)
        {
            string msg = "Invoice #" + SaleID.CheckLink + " is ready to sync now";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.WorkProgress;
            OnExecutionChanged(msg, logType);
            WriteToInvoiceLog(logID, msg, logType, AccountSystemLogStatusEnum.ReadyToSync, SaleID);
        }

        /// <summary>
        /// Done ends the row and records the invoice reference and amount.
        /// </summary>
        public void InvoiceInsertedInAcccountingSystem(int logID, SaleID SaleID)
        {
            // For example, CheckLink 1001 gives "Invoice #1001 has been inserted". amtInAccount is
            // not passed, so it is null for this row.
            string msg = "Invoice #" + SaleID.CheckLink + " has been inserted";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.End;
            OnExecutionChanged(msg, logType);
            WriteToInvoiceLog(logID, msg, logType, AccountSystemLogStatusEnum.Done, SaleID);
        }

        /// <summary>
        /// Whether references and amounts are filled for AlreadyExists depends on IsLogEndedStatus;
        /// the detail line is written in any case.
        /// </summary>
        public void InvoiceAlreadyExistsInAcccountingSystem(int logID, SaleID SaleID)
        {
            string msg = "Invoice #" + SaleID.CheckLink + " is already exists in the accounting system";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.End;
            OnExecutionChanged(msg, logType);
            WriteToInvoiceLog(logID, msg, logType, AccountSystemLogStatusEnum.AlreadyExists, SaleID);
        }

        /// <summary>
        /// InvNotFound is written with the End log type.
        /// </summary>
        public void InvoiceNotExistsInAcccountingSystem(int logID, SaleID SaleID)
        {

            // Same pattern with the InvNotFound status. Whether the row is closed depends on
            // IsLogEndedStatus.
            string msg = "Invoice #" + SaleID.CheckLink + " is Not exists in the accounting system";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.End;
            OnExecutionChanged(msg, logType);
            WriteToInvoiceLog(logID, msg, logType, AccountSystemLogStatusEnum.InvNotFound, SaleID);
        }

        public void PaymentAlreadyExistsInAcccountingSystem(int logID, SaleID SaleID)
        {

            // Writes to the payment row, not the invoice row, with AlreadyExists. Whether the row
            // is closed depends on IsLogEndedStatus.
            string msg = "Payment #" + SaleID.CheckLink + " is already exists in the accounting system";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.End;
            OnExecutionChanged(msg, logType);
            WriteToPaymentLog(logID, msg, logType, AccountSystemLogStatusEnum.AlreadyExists, SaleID);
        }

        public void InvoiceAllInsertedInAcccountingSystem()
        {
            // Batch-level notice with no logID, so only the logger and event see it.
            string msg = "Insert all succeded";
            OnExecutionChanged(msg, AccountSystemLogTypeEnum.End);
        }

        /// <summary>
        /// The message is fixed and does not include the customer. The row is marked Error.
        /// </summary>
        internal Exception CustomerDoesntExists(int logID, HAPaymentID paymentID)
        {
            string msg = "Cannot insert house account payment: The customer has doesn't exitsts";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Error;
            OnExecutionChanged(msg, AccountSystemLogTypeEnum.Error);
            // The Error status closes the house-account row with its local and accounting
            // references, if paymentID is non-null.
            WriteToHousePaymentLog(logID, msg, logType, AccountSystemLogStatusEnum.Error, paymentID);
            // The exception is returned for the caller to throw.
            return new Exception(msg);
        }

        /// <summary>
        /// Batch summary with the End log type; it notifies only.
        /// </summary>
        public void InvoiceAllInsertedButHasFailInAcccountingSystem()
        {
            string msg = "Invoices have been inserted, but some can not be inserted";
            OnExecutionChanged(msg, AccountSystemLogTypeEnum.End);
        }

        /// <summary>
        /// Batch summary with the End log type; it notifies only.
        /// </summary>
        internal void InvoiceAllFailedInAcccountingSystem()
        {
            string msg = "Failed to insert all invoices";
            OnExecutionChanged(msg, AccountSystemLogTypeEnum.End);
        }

        internal void ItemServiceInsertedInAccountingSystem(string name)
        {
            // Per-item success notice. No row is involved.
            string msg = "Item inserted: " + name;
            OnExecutionChanged(msg, AccountSystemLogTypeEnum.End);
        }

        internal void ItemServiceNotInsertedInAccountingSystem(string name, Exception ex)
        {
            // A single item failure is reported with the End log type, not Error. Only ex.Message
            // is kept, and nothing is thrown or returned.
            string msg = "Item Not-inserted: " + name + " -" + ex.Message;
            OnExecutionChanged(msg, AccountSystemLogTypeEnum.End);
        }

        internal void InvoiceFetched(string refNum)
        {
            // Per-invoice progress notice during a fetch. No row is involved.
            string msg = "Invoice Fetched: " + refNum;
            OnExecutionChanged(msg, AccountSystemLogTypeEnum.WorkProgress);
        }

        internal void InvoiceAllFetched(string items)
        {
            // Final notice of a fetch, with the End log type.
            string msg = "Invoice All Fetched: " + items;
            OnExecutionChanged(msg, AccountSystemLogTypeEnum.End);
        }

        /// <summary>
        /// Starts a NewInvoice run. The event fires before the row exists; the returned id is for
        /// the later processed, ready-to-sync, inserted or failure calls.
        /// </summary>
        internal int InvoiceInsertStarted(SaleID SaleID)
        {
            string msg = "Insert Invoice Strated";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Begin;
            OnExecutionChanged(msg, logType);
            return CreateNewInvoiceLog(msg, logType, AccountSystemLogOperationEnum.NewInvoice, SaleID);
        }

        /// <summary>
        /// Starts a Payment run, whose row is created through the payment helper rather than the
        /// invoice one.
        /// </summary>
        internal int PaymentInsertStarted(SaleID SaleID)
        {
            string msg = "Insert Payment Strated";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Begin;
            OnExecutionChanged(msg, logType);
            return CreateNewPaymentLog(msg, logType, AccountSystemLogOperationEnum.Payment, SaleID);
        }

        /// <summary>
        /// Working keeps the row open; only a detail line is added.
        /// </summary>
        internal void InvoiceProcessed(int logID, SaleID saleID)
        {
            // For example, CheckLink 1001 gives "Invoice processed: #1001", added as a Working
            // detail line.
            string msg = "Invoice processed: #" + saleID.CheckLink;
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.WorkProgress;
            OnExecutionChanged(msg, logType);
            WriteToInvoiceLog(logID, msg, logType, AccountSystemLogStatusEnum.Working, saleID);
        }

        internal Exception PaymentMethodInNotMapped(string paymentMethodCode)
        {
            // The raw payment code is passed through Util.PayTypeToStringType before it appears in
            // the text.
            string msg = "Payment method is not mapped: " + Util.PayTypeToStringType(paymentMethodCode);
            OnExecutionChanged(msg, AccountSystemLogTypeEnum.Error);
            return new Exception(msg);
        }

        internal Exception CannotInsertPayment(string paymentMethod, int statusCode, string statusMessage)
        {
            // The failing payment is reported through the logger and event only, since there is no
            // logID.
            string msg = $"Error while inserting payment: {paymentMethod}\n{statusCode} ({statusMessage})";
            OnExecutionChanged(msg, AccountSystemLogTypeEnum.Error);
            return new Exception(msg);
        }

        internal Exception CannotInsertCustomer(string custName, int hResult, string message)
        {
            // hResult and message fill the code and text positions. For example, 5 and "Denied"
            // give "…: name\n5 (Denied)".
            string msg = $"Error while inseting item/service: {custName}\n{hResult} ({message})";
            OnExecutionChanged(msg, AccountSystemLogTypeEnum.Error);
            return new Exception(msg);
        }

        /// <summary>
        /// Never returns normally: it notifies and then throws a PaymentException wrapping ex, so
        /// the cause stays reachable through InnerException. No row is updated.
        /// </summary>
        internal Exception InvoicePaymentError(int logID, SaleID sale, Exception ex)
        {
            string msg = "Payment error in invoice#: " + sale.CheckLink + "\n" + ex.Message;
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Error;
            OnExecutionChanged(msg, logType);
            throw new PaymentException(msg, ex);
        }

        /// <summary>
        /// Same text as InvoicePaymentError, but it neither throws nor writes a row, so the caller
        /// can continue after a payment failure.
        /// </summary>
        internal void HandlePaymentError(int logID, SaleID sale, Exception ex)
        {
            string msg = "Payment error in invoice#: " + sale.CheckLink + "\n" + ex.Message;
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Error;
            OnExecutionChanged(msg, logType);
        }

        internal void PaymentsIdsAllFetched(string ids)
        {
            string msg = "Getting payments Ids ... " + ids + "Succeded";
            // End notice after payment ids are collected. No row is involved.
            OnExecutionChanged(msg, AccountSystemLogTypeEnum.End);
        }

        /// <summary>
        /// Never returns normally: after notifying, it throws a plain Exception with the CheckLink
        /// in the text.
        /// </summary>
        internal Exception InvoiceNotFound(SaleID sale)
        {
            string msg = "Invoice #" + sale.CheckLink + " not found in accounting system";
            OnExecutionChanged(msg, AccountSystemLogTypeEnum.Error);
            throw new Exception(msg);
        }

        internal Exception ChangePaymentMethodError(SaleID saleIdd)
        {
            // The text is fixed. The exception is returned for the caller to throw.
            string msg = "Error while change payment method for invoice";
            OnExecutionChanged(msg, AccountSystemLogTypeEnum.Error);
            return new Exception(msg);
        }

        /// <summary>
        /// Never returns normally: it throws once an invoice with no refundable items is reported.
        /// </summary>
        internal Exception NoItemsToRefund(SaleID saleId)
        {
            string msg = "Invoice #" + saleId.CheckLink + " is empty and cannot be refund";
            OnExecutionChanged(msg, AccountSystemLogTypeEnum.Error);
            throw new Exception(msg);
        }

        internal void PaymentsAllFetched(SaleID saleAccounting)
        {
            string msg = "Invoice #" + saleAccounting.CheckLink + " payments fetched";
            OnExecutionChanged(msg, AccountSystemLogTypeEnum.Error);
        }

        internal Exception CannotDeletePayment(SaleID SaleID, int statusCode, string statusMessage)
        {
            // Combines the CheckLink with the code and text from the accounting system. No row is
            // written.
            string msg = $"Error while deleting payment: {SaleID.CheckLink}\n{statusCode} ({statusMessage})";
            OnExecutionChanged(msg, AccountSystemLogTypeEnum.Error);
            return new Exception(msg);
        }

        internal Exception CannotInsertItemService(string itemName, int statusCode, string statusMsg)
        {
            // Same code-and-text layout as CannotInsertPayment. This reports only.
            string msg = $"Error while inseting item/service: {itemName}\n{statusCode} ({statusMsg})";
            OnExecutionChanged(msg, AccountSystemLogTypeEnum.Error);
            return new Exception(msg);
        }

        /// <summary>
        /// Closes the payment row as Done.
        /// </summary>
        internal void PaymentInserted(int logID, SaleID SaleID)
        {
            string msg = "Payments for invoice #" + SaleID.CheckLink + " has been inserted";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.End;
            OnExecutionChanged(msg, logType);
            // Done closes the payment row. No amtInAccount is passed, so that column gets null.
            WriteToPaymentLog(logID, msg, logType, AccountSystemLogStatusEnum.Done, SaleID);
        }

        internal void PaymentReadyToSync(int logID, SaleID SaleID)
        {
            // Same text as PaymentInserted. Only the ReadyToSync status given to the row tells the
            // two apart in the database.
            string msg = "Payments for invoice #" + SaleID.CheckLink + " has been inserted";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.WorkProgress;
            OnExecutionChanged(msg, logType);
            WriteToPaymentLog(logID, msg, logType, AccountSystemLogStatusEnum.ReadyToSync, SaleID);
        }

        internal Exception NonTaxableDosentExists()
        {
            // Reported when no non-taxable code can be resolved. Notification only, and the
            // exception is returned.
            string msg = "Cannot determine the Non-Taxable Code, Please create one.";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Error;
            OnExecutionChanged(msg, logType);
            return new Exception(msg);
        }

        internal Exception TaxableDosentExists()
        {
            // Reported when no taxable code can be resolved. Notification only, and the exception
            // is returned.
            string msg = "Cannot determine the Taxable Code, Please create one.";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Error;
            OnExecutionChanged(msg, logType);
            return new Exception(msg);
        }

        /// <summary>
        /// Opens a ChangePaymentMethodInvoice row. The run goes Begin, DeletePayments,
        /// InsertPayments, then Done, Failed or an error method with this id.
        /// </summary>
        internal int ChangePaymentMethodBegin(SaleID saleId)
        {
            string msg = "Changing payment method for invoice#: " + saleId.CheckLink;
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Begin;
            OnExecutionChanged(msg, logType);
            return CreateNewInvoiceLog(msg, logType, AccountSystemLogOperationEnum.ChangePaymentMethodInvoice, saleId);
        }

        /// <summary>
        /// The Working detail for the delete phase. It comes before
        /// ChangePaymentMethodInsertPayments.
        /// </summary>
        internal void ChangePaymentMethodDeletePayments(int logID, SaleID saleId)
        {
            string msg = "Delete Payments on invoice #" + saleId.CheckLink;
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.WorkProgress;
            OnExecutionChanged(msg, logType);
            WriteToInvoiceLog(logID, msg, logType, AccountSystemLogStatusEnum.Working, saleId);
        }

        internal void ChangePaymentMethodInsertPayments(int logID, SaleID saleId)
        {
            // Second Working step of a change run. It only adds a detail line.
            string msg = "Insert Payments on invoice #" + saleId.CheckLink;
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.WorkProgress;
            OnExecutionChanged(msg, logType);
            WriteToInvoiceLog(logID, msg, logType, AccountSystemLogStatusEnum.Working, saleId);
        }

        /// <summary>
        /// amtInAccount reaches the row next to the converted TAMT, so this Done stores both the
        /// local and the accounting amount.
        /// </summary>
        internal void ChangePaymentMethodDone(int logID, SaleID saleId, decimal amtInAccount)
        {
            string msg = "Payments on invoice #" + saleId.CheckLink + " has been changed";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.End;
            OnExecutionChanged(msg, logType);
            WriteToInvoiceLog(logID, msg, logType, AccountSystemLogStatusEnum.Done, saleId, amtInAccount);
        }

        /// <summary>
        /// Closes the change run with Error but returns nothing, so no exception comes from this
        /// method.
        /// </summary>
        internal void ChangePaymentMethodFailed(int logID, SaleID saleId)
        {
            string msg = "Payments on invoice #" + saleId.CheckLink + " has been Failed";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Error;
            OnExecutionChanged(msg, logType);
            WriteToInvoiceLog(logID, msg, logType, AccountSystemLogStatusEnum.Error, saleId);
        }

        /// <summary>
        /// The message uses SaleID.ToString(). The row is marked Error.
        /// </summary>
        internal Exception CannotChangePayment(int logID, SaleID saleId, int statusCode, string statusMessage)
        {
            string msg = $"Error while changing invoice #{saleId}\n{statusCode} ({statusMessage})";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Error;
            OnExecutionChanged(msg, logType);
            // The Error status closes the invoice row before the exception is returned.
            WriteToInvoiceLog(logID, msg, logType, AccountSystemLogStatusEnum.Error, saleId);
            return new Exception(msg);
        }

        /// <summary>
        /// Opens a RefundInvoice row. The run goes Started, DeletePayments, InsertPayments, then
        /// Done, ReadyToSync or one of the RefundInvoiceError overloads.
        /// </summary>
        internal int RefundInvoiceStarted(SaleID saleId)
        {
            string msg = "Refunding invoice#: " + saleId.CheckLink;
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Begin;
            OnExecutionChanged(msg, logType);
            return CreateNewInvoiceLog(msg, logType, AccountSystemLogOperationEnum.RefundInvoice, saleId);
        }

        /// <summary>
        /// Overload without a cause. The sale is formatted with its ToString, and the row is closed
        /// with Error.
        /// </summary>
        internal Exception RefundInvoiceError(int logID, SaleID saleId)
        {
            string msg = $"Error while refunding invoice #{saleId})";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Error;
            OnExecutionChanged(msg, logType);
            WriteToInvoiceLog(logID, msg, logType, AccountSystemLogStatusEnum.Error, saleId);
            return new Exception(msg);
        }

        internal void RefundInvoiceDeletePayments(int logID, SaleID saleId)
        {
            // First Working step of a refund run.
            string msg = "Delete Payments on invoice #" + saleId.CheckLink;
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.WorkProgress;
            OnExecutionChanged(msg, logType);
            WriteToInvoiceLog(logID, msg, logType, AccountSystemLogStatusEnum.Working, saleId);
        }

        internal void RefundInvoiceInsertPayments(int logID, SaleID saleId)
        {
            // Second Working step of a refund run, after the delete step.
            string msg = "Insert Payments on invoice #" + saleId.CheckLink;
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.WorkProgress;
            OnExecutionChanged(msg, logType);
            WriteToInvoiceLog(logID, msg, logType, AccountSystemLogStatusEnum.Working, saleId);
        }

        /// <summary>
        /// Overload used for HTTP-style status failures. The row is marked Error.
        /// </summary>
        internal Exception RefundInvoiceError(int logID, SaleID saleId, int statusCode, string statusMessage)
        {
            string msg = $"Error while refund invoice ({saleId.CheckLink})\n{statusCode} ({statusMessage})";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Error;
            OnExecutionChanged(msg, logType);
            WriteToInvoiceLog(logID, msg, logType, AccountSystemLogStatusEnum.Error, saleId);
            return new Exception(msg);
        }

        internal Exception ChangePaymentError(int logID, SaleID saleId, Exception ex)
        {
            // Only ex.Message is copied into the new exception; ex itself is not attached as inner
            // exception.
            string msg = $"Error while changing payment of invoice: " + saleId.CheckLink + "\n" + ex.Message;
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Error;
            OnExecutionChanged(msg, logType);
            WriteToInvoiceLog(logID, msg, logType, AccountSystemLogStatusEnum.Error, saleId);
            return new Exception(msg);
        }

        internal Exception RefundInvoiceError(int logID, SaleID saleId, Exception ex)
        {
            // Only ex.Message is kept in the returned exception, and the row is marked Error.
            string msg = "Error while refunding invoice/payment: " + saleId.CheckLink + "\n" + ex.Message;
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Error;
            OnExecutionChanged(msg, logType);
            WriteToInvoiceLog(logID, msg, logType, AccountSystemLogStatusEnum.Error, saleId);
            return new Exception(msg);
        }

        internal void RefundInvoiceDone(int logID, SaleID saleId)
        {
            // Done closes the refund row without an accounting amount.
            string msg = "Refunding invoice #" + saleId.CheckLink + " has been done";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.End;
            OnExecutionChanged(msg, logType);
            WriteToInvoiceLog(logID, msg, logType, AccountSystemLogStatusEnum.Done, saleId);
        }

        internal void RefundInvoiceReadyToSync(int logID, SaleID saleId)
        {
            // ReadyToSync adds a detail line and leaves the refund row open.
            string msg = "Refunding invoice #" + saleId.CheckLink + " is ready to sync";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.WorkProgress;
            OnExecutionChanged(msg, logType);
            WriteToInvoiceLog(logID, msg, logType, AccountSystemLogStatusEnum.ReadyToSync, saleId);
        }

        internal void CashierInDone(int logID, CashID id, decimal accountingAmount)
        {
            // id.Amt appears in the text as given. The row gets ToControllerFraction(id.Amt) and
            // accountingAmount as amtInAccount.
            string msg = $"Cashier-In ({id.Amt}) beginning balance has been inserted";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.End;
            OnExecutionChanged(msg, logType);
            WriteToCashLog(logID, msg, logType, AccountSystemLogStatusEnum.Done, id, accountingAmount);
        }

        internal void PayInDone(int logID, CashID id, decimal accountingAmount)
        {
            // Same pattern for a pay-in: Done closes the cash row with both amounts.
            string msg = $"Pay-in amount ({id.Amt}) has been inserted";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.End;
            OnExecutionChanged(msg, logType);
            WriteToCashLog(logID, msg, logType, AccountSystemLogStatusEnum.Done, id, accountingAmount);
        }

        internal void PayOutDone(int logID, CashID id, decimal accountingAmount)
        {
            // Same pattern for a pay-out: Done closes the cash row with both amounts.
            string msg = $"Pay-out amount ({id.Amt}) has been inserted";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.End;
            OnExecutionChanged(msg, logType);
            WriteToCashLog(logID, msg, logType, AccountSystemLogStatusEnum.Done, id, accountingAmount);
        }

        /// <summary>
        /// Opens a VoidInvoice row. The run goes Started, DeletePayments, then VoidInvoiceDone or a
        /// VoidInvoiceError overload.
        /// </summary>
        internal int VoidInvoiceStarted(SaleID saleId)
        {
            string msg = "Refunding invoice#: " + saleId.CheckLink;
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Begin;
            OnExecutionChanged(msg, logType);
            return CreateNewInvoiceLog(msg, logType, AccountSystemLogOperationEnum.VoidInvoice, saleId);
        }

        internal void VoidInvoiceDeletePayments(int logID, SaleID saleId)
        {
            // The delete step of a void run only adds a Working detail line.
            string msg = "Delete Payments on invoice #" + saleId.CheckLink;
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.WorkProgress;
            OnExecutionChanged(msg, logType);
            WriteToInvoiceLog(logID, msg, logType, AccountSystemLogStatusEnum.Working, saleId);
        }

        /// <summary>
        /// accountingAmount is optional. When left null, amtInAccount is stored as null.
        /// </summary>
        internal void VoidInvoiceDone(int logID, SaleID saleId, decimal? accountingAmount = null)
        {
            string msg = "Void invoice #" + saleId.CheckLink + " has been done";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.End;
            OnExecutionChanged(msg, logType);
            WriteToInvoiceLog(logID, msg, logType, AccountSystemLogStatusEnum.Done, saleId, accountingAmount);
        }

        internal Exception VoidInvoiceError(int logID, SaleID saleId, int statusCode, string statusMessage)
        {
            // Overload for a status code and text from the accounting system. It closes the row
            // with Error.
            string msg = $"Error while voiding invoice/payment: {saleId.CheckLink}\n{statusCode} ({statusMessage})";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Error;
            OnExecutionChanged(msg, logType);
            WriteToInvoiceLog(logID, msg, logType, AccountSystemLogStatusEnum.Error, saleId);
            return new Exception(msg);
        }

        internal Exception VoidInvoiceError(int logID, SaleID saleId, Exception ex)
        {
            // Unlike the refund overload, this one attaches ex as InnerException.
            string msg = $"Error while voiding invoice/payment: {saleId}\n{ex.Message}";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Error;
            OnExecutionChanged(msg, logType);
            WriteToInvoiceLog(logID, msg, logType, AccountSystemLogStatusEnum.Error, saleId);
            return new Exception(msg, ex);
        }

        /// <summary>
        /// Working is used deliberately so the invoice row stays open while the house-account
        /// balance is unpaid.
        /// </summary>
        internal void WaitForHouseAccountPayment(int logID, SaleID saleId)
        {
            string msg = $"House account payment has been inserted, The invoice: #{saleId} will remains open until the customer pays";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.WorkProgress;
            OnExecutionChanged(msg, logType);
            WriteToInvoiceLog(logID, msg, logType, AccountSystemLogStatusEnum.Working, saleId);
        }

        /// <summary>
        /// Opens a HouseAccountPayment row, closed later by HouseAccountPaymentInserted or a
        /// house-account error method.
        /// </summary>
        internal int HouseAccountPaymentStarted(HAPaymentID paymentID)
        {
            string msg = "Insert House Account Payment Started...";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Begin;
            OnExecutionChanged(msg, logType);
            return CreateNewHouesePaymentLog(msg, logType, AccountSystemLogOperationEnum.HouseAccountPayment, paymentID);
        }

        internal void HouseAccountPaymentInserted(int logID, HAPaymentID paymentID)
        {
            // The customer code is shown in the text, and Done closes the house-account row.
            string msg = $"Payment To ({paymentID.CustomerCode}) has been inserted";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.End;
            OnExecutionChanged(msg, logType);
            WriteToHousePaymentLog(logID, msg, logType, AccountSystemLogStatusEnum.Done, paymentID);
        }

        internal Exception CannotInsertPayment(int logID, string paymentMethod, HAPaymentID paymentID)
        {
            // House-account overload without a code. It closes the row with Error.
            string msg = "Error while inserting payment: " + paymentMethod;
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Error;
            OnExecutionChanged(msg, logType);
            WriteToHousePaymentLog(logID, msg, logType, AccountSystemLogStatusEnum.Error, paymentID);
            return new Exception(msg);
        }

        internal Exception CannotInsertPayment(int logID, string paymentMethod, HAPaymentID paymentID, int statusCode, string statusMessage)
        {
            // Adds the accounting system's code and text to the message before closing the row
            // with Error.
            string msg = $"Error while inserting payment: {paymentMethod}\n{statusCode} ({statusMessage})";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Error;
            OnExecutionChanged(msg, AccountSystemLogTypeEnum.Error);
            WriteToHousePaymentLog(logID, msg, logType, AccountSystemLogStatusEnum.Error, paymentID);
            return new Exception(msg);
        }

        /// <summary>
        /// The row is marked Error.
        /// </summary>
        internal Exception NoBalanceRemaningForCustomer(int logID, HAPaymentID paymentID)
        {
            string msg = "Cannot insert house account payment: The customer has no remaining amount";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Error;
            OnExecutionChanged(msg, AccountSystemLogTypeEnum.Error);
            WriteToHousePaymentLog(logID, msg, logType, AccountSystemLogStatusEnum.Error, paymentID);
            return new Exception(msg);
        }

        /// <summary>
        /// Never returns normally: after closing the row with Error, it throws a new Exception that
        /// keeps only ex.Message.
        /// </summary>
        internal Exception HouseAccountPaymentError(int logID, HAPaymentID paymentID, Exception ex)
        {
            string msg = "House Account payment to customer (" + paymentID.CustomerName + ") has been failed\n" + ex.Message;
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Error;
            OnExecutionChanged(msg, logType);
            WriteToHousePaymentLog(logID, msg, logType, AccountSystemLogStatusEnum.Error, paymentID);
            throw new Exception(msg);
        }

        internal Exception SomeAccountsInNotMapped()
        {
            // Configuration notice with no row.
            string msg = "Some accounts in not configured";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Error;
            OnExecutionChanged(msg, logType);
            return new Exception(msg);
        }

        internal Exception InsertInvoiceFirst(SaleID saleId)
        {
            // Reported when a step needs the invoice to be present first. No row is written.
            string msg = "You have to insert the invoice first #:" + saleId.CheckLink;
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Error;
            OnExecutionChanged(msg, logType);
            return new Exception(msg);
        }

        /// <summary>
        /// The row is marked Error. The original exception is reduced to its message.
        /// </summary>
        internal Exception InsertCashierInError(int logID, CashID cashID, Exception ex)
        {
            string msg = $"Error while inserting cashier-in beginning balance: {cashID.Amt}\n{ex.Message}";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Error;
            OnExecutionChanged(msg, logType);
            WriteToCashLog(logID, msg, logType, AccountSystemLogStatusEnum.Error, cashID);
            return new Exception(msg);
        }

        internal Exception InsertPayInError(int logID, CashID cashID, Exception ex)
        {
            // Same pattern as the cashier-in error: the row is marked Error and only the message
            // is carried over.
            string msg = $"Error while inserting Pay-in amount: {cashID.Amt}\n{ex.Message}";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Error;
            OnExecutionChanged(msg, logType);
            WriteToCashLog(logID, msg, logType, AccountSystemLogStatusEnum.Error, cashID);
            return new Exception(msg);
        }

        internal Exception InsertPayOutError(int logID, CashID cashID, Exception ex)
        {
            // Same pattern for a pay-out failure.
            string msg = $"Error while inserting Pay-out amount: {cashID.Amt}\n{ex.Message}";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Error;
            OnExecutionChanged(msg, logType);
            WriteToCashLog(logID, msg, logType, AccountSystemLogStatusEnum.Error, cashID);
            return new Exception(msg);
        }

        internal Exception InesertSummeryJournaError(int logID, CashieroutID shift, Exception ex)
        {
            // CashierOutTimestamp must have a value: .Value throws InvalidOperationException
            // before anything is logged if it is null.
            string msg = "Error while inserting cashier out record: (from " + shift.CashierInTimestamp.ToString() + " to " + shift.CashierOutTimestamp.Value.ToString() + ")\n" + ex.Message;
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Error;
            OnExecutionChanged(msg, logType);
            WriteToSummeryLog(logID, msg, logType, AccountSystemLogStatusEnum.Error, shift);
            return new Exception(msg);
        }

        internal Exception InesertServiceProviderJournaError(int logID, ServiceProviderTenderID tenderID, Exception ex)
        {
            // GetValueOrDefault means a missing RegDate prints the default value instead of
            // throwing.
            string msg = $"Error while inserting service provider expenses record: ({tenderID.RegDate.GetValueOrDefault()})\n{ex.Message}";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Error;
            OnExecutionChanged(msg, logType);
            WriteToServiceProviderExpenseLog(logID, msg, logType, AccountSystemLogStatusEnum.Error, tenderID);
            return new Exception(msg);
        }

        /// <summary>
        /// The operation comes from the caller here, unlike invoice runs where each start method
        /// fixes it.
        /// </summary>
        internal int InsertCashierInBegin(CashID cashID, AccountSystemLogOperationEnum operation)
        {
            string msg = "Inserting cashier-in beginning balance";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Begin;
            OnExecutionChanged(msg, logType);
            return CreateNewCashLog(msg, logType, operation, cashID);
        }

        /// <summary>
        /// Opens a cash row for a pay-in, with the operation chosen by the caller.
        /// </summary>
        internal int InsertPayInBegin(CashID cashID, AccountSystemLogOperationEnum operation)
        {
            string msg = "Inserting Pay-in amount";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Begin;
            OnExecutionChanged(msg, logType);
            return CreateNewCashLog(msg, logType, operation, cashID);
        }

        /// <summary>
        /// Opens a cash row for a pay-out, with the operation chosen by the caller.
        /// </summary>
        internal int InsertPayOutBegin(CashID cashID, AccountSystemLogOperationEnum operation)
        {
            string msg = "Inserting Pay-out amount";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Begin;
            OnExecutionChanged(msg, logType);
            return CreateNewCashLog(msg, logType, operation, cashID);
        }

        internal Exception InsertInventoryAdjustmentError_NoInventoryData(InventoryAdjustment invAdjustData)
        {
            // Unlike the other error methods, this only builds an exception: no logger call, no
            // event and no row.
            return new Exception($"No inventory adjustment data avalible");
        }

        internal Exception InsertInventoryAdjustmentError_Error(InventoryAdjustment invAdjustData, int statusCode, string statusMessage)
        {
            // The status code and text are placed on separate lines. Nothing is logged or raised.
            return new Exception($"Error while inserting inventory adjustment: {statusCode}\n{statusMessage}");
        }

        /// <summary>
        /// Opens a summary row under Summery.
        /// </summary>
        internal int InsertSummeryJournalStarted(CashieroutID shift)
        {
            string msg = "Inserting Summery Journal Entry";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Begin;
            OnExecutionChanged(msg, logType);
            // The returned id pairs with InesertSummeryJournalDone or InesertSummeryJournaError.
            return CreateNewSummeryLog(msg, logType, AccountSystemLogOperationEnum.Summery, shift);
        }

        /// <summary>
        /// Opens a ServiceProviderExpense row. The returned id pairs with the expense Done or error
        /// method.
        /// </summary>
        internal int InsertServiceProviderExpsenseJournalStarted(ServiceProviderTenderID shift)
        {
            string msg = "Inserting Service Provider Expense";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.Begin;
            OnExecutionChanged(msg, logType);
            return CreateNewServiceProviderExpenseLog(msg, logType, AccountSystemLogOperationEnum.ServiceProviderExpense, shift);
        }

        internal void InsertServiceProviderExpsenseJournalDone(int logID, ServiceProviderTenderID tenderID)
        {
            // GetValueOrDefault keeps the text from throwing when RegDate is null. Done closes the
            // expense row with the tender link.
            string msg = $"Service provider expense record ({tenderID.RegDate.GetValueOrDefault()}) has been inserted";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.End;
            OnExecutionChanged(msg, logType);
            WriteToServiceProviderExpenseLog(logID, msg, logType, AccountSystemLogStatusEnum.Done, tenderID);
        }

        internal void InesertSummeryJournalDone(int logID, CashieroutID shift)
        {
            // CashierOutTimestamp must have a value here, as in the error path. Done then closes
            // the summary row with the cashier link.
            string msg = "Cashier-out record (from " + shift.CashierInTimestamp.ToString() + " to " + shift.CashierOutTimestamp.Value.ToString() + ") has been inserted";
            AccountSystemLogTypeEnum logType = AccountSystemLogTypeEnum.End;
            OnExecutionChanged(msg, logType);
            WriteToSummeryLog(logID, msg, logType, AccountSystemLogStatusEnum.Done, shift);
        }
        #endregion
    }
}
