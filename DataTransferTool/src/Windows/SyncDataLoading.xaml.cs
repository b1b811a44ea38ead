/*
 * Builds a checklist of point-of-sale records for a date range that are not yet synced, and sends
 * the ticked ones to an accounting system through a BaseController. On load, the TryAdd methods
 * query repositories for sales, payments, house-account payments, cash movements, cashier
 * summaries and service-provider expenses. They drop records the sync log already marks as done
 * and add one grid row per remaining record to SyncData. Start runs BeginProcessSync on a worker
 * task once the grid has loaded. That method maps ticked rows back to their source objects in
 * GridMapping and sends them one operation kind at a time, updating row statuses, the progress bar
 * and the totals.
 */
using DataTransferTool.ConfigModels;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using Models.IntegrationAccSystem.DataModels.Other;
using Models.IntegrationAccSystem.Exceptions;
using Models.IntegrationAccSystem.Enum;
using static Models.IntegrationAccSystem.SettingsModels.BaseConfigSettings;
using DorteRel.CSharp;
using DorteRel.Helper;
using DorteRel.Pipe.AccountingSystem.Controllers;
using DorteRel.Repositories;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace DataTransferTool.Windows
{
    /// <summary>
    /// Interaction logic for SyncDataLoading.xaml
    /// </summary>
    public partial class SyncDataLoading : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for ControllerName. It defaults to an empty string until the constructor
        /// copies the controller's Name into it.
        /// </summary>
        public static readonly DependencyProperty ControllerNameProperty =
            DependencyProperty.Register("ControllerName", typeof(string), typeof(SyncDataLoading), new PropertyMetadata(""));

        /// <summary>
        /// Number of rows in the grid. It is announced only once, after the load step has filled
        /// SyncData, so bindings to it are not refreshed for rows added later.
        /// </summary>
        public int TotalObjects
        {
            get
            {
                return SyncData.Count;
            }
        }

        /// <summary>
        /// Rows whose status is Done. This count and the two below are recomputed on every read and
        /// re-announced by RefreshCounts.
        /// </summary>
        public int TotalInserted
        {
            get
            {
                return SyncData.Count(o => o.Status == AccountSystemLogStatusEnum.Done);
            }
        }

        public int TotalFailed
        {
            get
            {
                return SyncData.Count(o => o.Status == AccountSystemLogStatusEnum.Error);
            }
        }
        /// <summary>
        /// Discarded and Ignored rows are counted together here.
        /// </summary>
        public int TotalDiscarded
        {
            get
            {
                return SyncData.Count(o => o.Status == AccountSystemLogStatusEnum.Discarded || o.Status == AccountSystemLogStatusEnum.Ignored);
            }
        }

        /// <summary>
        /// Maps each grid row chosen for the current run to the source record behind it: a SaleID,
        /// HAPaymentID, CashID, CashieroutID or ServiceProviderTenderID. CalcTotalToInsertCount
        /// fills it at the start of a run. InsertParallelObject reads it to cast back to the record
        /// type, and RefreshRecordsStatus searches it by value. InititalState clears it, so each
        /// run builds it again from the current ticks.
        /// </summary>
        Dictionary<SyncModelInsertion, object> GridMapping = new Dictionary<SyncModelInsertion, object>();

        public string ControllerName
        {
            get { return (string)GetValue(ControllerNameProperty); }
            set { SetValue(ControllerNameProperty, value); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the caller's name unless another name is passed. It is used
        /// with nameof for the computed totals, which have no setters that could raise it.
        /// </summary>
        private void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Date range passed unchanged to every repository and sync-log query made while loading.
        /// </summary>
        public DateTime From { get; set; }
        public DateTime To { get; set; }

        /// <summary>
        /// Start replaces this with a new source on each run, so a cancellation from an earlier run
        /// does not stop the next one. The Stop button and the close button request cancellation,
        /// and the insert loops poll it.
        /// </summary>
        public CancellationTokenSource CancelSource = new CancellationTokenSource();

        /// <summary>
        /// Grid_Loaded completes this flag. RunCode awaits it, so sync work never begins before the
        /// grid has loaded.
        /// </summary>
        private TaskCompletionSource<bool> _flag = new TaskCompletionSource<bool>();

        /// <summary>
        /// Pending sales split by SaleType: null for new invoices, V for voids, R for refunds and C
        /// for payment-method changes. TryAddChecks rebuilds these lists and BeginProcessSync reads
        /// them.
        /// </summary>
        List<SaleID> salesToInsert = new List<SaleID>();
        List<SaleID> salesToVoid = new List<SaleID>();
        List<SaleID> salesToRefund = new List<SaleID>();
        List<SaleID> salesToChangePaymentsMethod = new List<SaleID>();

        /// <summary>
        /// Sales whose payments are to be sent, built by TryAddPayment from checksInPOPs.
        /// </summary>
        List<SaleID> paymentToInsert = new List<SaleID>();
        List<HAPaymentID> housepaymentToInsert = new List<HAPaymentID>();

        /// <summary>
        /// Holds every pending cash record whatever its CashType. TryAddCash adds grid rows only
        /// for the types whose workflow is enabled.
        /// </summary>
        List<CashID> cashToInsert = new List<CashID>();

        List<CashieroutID> summeryToInsert = new List<CashieroutID>();

        List<ServiceProviderTenderID> serviceProviderExpenseToInsert = new List<ServiceProviderTenderID>();


        /// <summary>
        /// All checks read from the sales repository by TryAddChecks. It stays null when that
        /// method's configuration condition is false, and TryAddPayment then returns early.
        /// </summary>
        List<SaleID> checksInPOPs;

        /// <summary>
        /// Accounting-system controller supplied at construction. Every insert, connection and
        /// configuration lookup in this window goes through it.
        /// </summary>
        private BaseController controller { get; set; }

        public ObservableCollection<SyncModelInsertion> SyncData { get; set; }
        = new ObservableCollection<SyncModelInsertion>();

        /// <summary>
        /// _started is true while a run is in progress, and btnOK_Click uses it to choose between
        /// Start and Stop. _autoStart makes the window start by itself after loading, hide its
        /// manual controls and close when the run ends.
        /// </summary>
        bool _started = false, _autoStart;

        /// <summary>
        /// Passed to the repository and log queries as their date-selection flag.
        /// </summary>
        bool _useRegDate;

        SyncConfiguration.SyncTypeEnum _syncType;

        /// <summary>
        /// Hooks the controller's message callback and progress event to this window, then puts the
        /// button and grid into the idle state. Records are not loaded here; that waits for the
        /// Loaded event.
        /// </summary>
        public SyncDataLoading(DateTime from, DateTime to, BaseController systemController, bool autoStart, bool useRegDate, SyncConfiguration.SyncTypeEnum syncType)
        {
            InitializeComponent();
            this.Loaded += InvoiceLoading_Loaded;
            this.From = from;
            this.To = to;
            this.controller = systemController;
            this.controller.ShowMessageDuringSync = OnShowMessageDuringSync;
            this.controller.ProgressChanged += SelectedController_ProgressChanged;

            _autoStart = autoStart;
            _useRegDate = useRegDate;
            _syncType = syncType;

            ControllerName = systemController.Name;

            InititalState();
        }

        /// <summary>
        /// Uses the controller currently selected in the main window.
        /// </summary>
        public SyncDataLoading(DateTime from, DateTime to, bool autoStart, bool useRegDate, SyncConfiguration.SyncTypeEnum syncType)
            : this(from, to, MainWindow.Me.SelectedController, autoStart, useRegDate, syncType)
        {

        }

        /// <summary>
        /// Loads the pending records, then closes if there is nothing to do or starts automatically
        /// when _autoStart is set. TryAddChecks must run before TryAddPayment, because
        /// TryAddPayment reads checksInPOPs, which TryAddChecks fills. Any exception is logged,
        /// shown to the user, and closes the window.
        /// </summary>
        private void InvoiceLoading_Loaded(object sender, RoutedEventArgs e)
        {
            DorteRel.Helper.Util.ShowPleaseWait();
            try
            {
                // While d is not disposed, the dispatcher runs no queued work. Processing resumes
                // when the using block ends.
                using (var d = Dispatcher.DisableProcessing())
                {
                    TryAddChecks();
                    TryAddPayment();
                    TryAddHouseAccountPayments();
                    TryAddCash();
                    TryAddSummery();
                    TryAddSummeryServiceProviderExpense();
                }

                Util.HidePleaseWait();
                // TotalObjects has no setter, so bindings learn the final row count only through
                // this call.
                NotifyPropertyChanged(nameof(TotalObjects));

                // With no pending rows, the auto-start branch is never reached: the window closes
                // and only the information box remains.
                if (SyncData.Count == 0)
                {
                    this.Close();
                    MessageBox.Show("All objects has been synced already", "Info", MessageBoxButton.OK, MessageBoxImage.Information);
                }
                else if (_autoStart)
                {
                    // Start only schedules the work. The sync itself runs on a background task
                    // once the grid has loaded.
                    this.Dispatcher.Invoke(() => { this.Start(); });
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                MessageBox.Show(ex.Message);
                this.Close();
            }
            finally
            {
                Util.HidePleaseWait();
            }
        }

        /// <summary>
        /// Queues sales whose payments have not been logged as done, taking candidates from the
        /// checks gathered by TryAddChecks. A check is skipped when it is a payment-method change
        /// (C), has a zero total, or is in the house-account list while the strategy is not
        /// Invoice. It is also skipped when the controller is the Zoho Books controller and the
        /// check has any SaleType.
        /// </summary>
        private void TryAddPayment()
        {
            if (checksInPOPs == null)
                return;

            // Same gate as TryAddChecks, so checksInPOPs has been filled whenever this branch runs
            // after it.
            if ((controller.ConfigurationSettings.WorkflowInvoiceConfig.SalesSyncStatrigy == SalesSyncStatrigyEnum.Invoice && controller.ConfigurationSettings.WorkflowInvoiceConfig.DoInsertInvoice) || controller.ConfigurationSettings.WorkflowInvoiceConfig.InsertHouseAccountInvoiceInSummeryJournal)
            {
                paymentToInsert = new List<SaleID>();
                // Log rows for payments already done in the range. Their SaleLink is compared
                // below with the check's Hdate and Hno concatenated.
                var operation = AccountingSystemLogRepository.GetPaymentLinkOfDoneInvoices(controller.SystemType, From, To, _useRegDate);

                var syncToSummerySales = SalesRepository.GetCheckLinkBetween(From, To, SaleStatusEnum.Normal, _useRegDate, onlyHouseAccount: true);

                foreach (var check in checksInPOPs)
                {
                    if (check.SaleType == "C")
                        continue;

                    if (check.TAMT == 0)
                        continue;

                    if (controller.ConfigurationSettings.WorkflowInvoiceConfig.SalesSyncStatrigy != SalesSyncStatrigyEnum.Invoice && syncToSummerySales != null && syncToSummerySales.Contains(check))
                        continue;

                    if (controller is ZohoBooksController && !string.IsNullOrWhiteSpace(check.SaleType))
                        continue;

                    // For a void or refund, the controller flag decides. When the flag is off,
                    // break ends the scan, so no later check in checksInPOPs is queued either.
                    if (check.SaleType == "V" || check.SaleType == "R")
                    {
                        if (!controller.InsertPaymentWhenVoidOrRefund)
                            break;
                    }

                    // Queues a clone of the check when no log row carries its Hdate + Hno as
                    // SaleLink.
                    if (operation.Rows.OfType<DataRow>().Where(o => o["SaleLink"]?.ToString() == check.Hdate + check.Hno).Count() == 0)
                        paymentToInsert.Add((SaleID)check.Clone());
                }

                if (paymentToInsert.Count > 0)
                {
                    AddToGrid(paymentToInsert.Select(o => o), AccountSystemLogOperationEnum.Payment);
                }
            }
        }

        /// <summary>
        /// Runs only under the Summery strategy with service-provider expenses enabled. A tender is
        /// queued when its paid amount is non-zero and no done log row has a CashierLink equal to
        /// Hdate + Hno + Sno.
        /// </summary>
        private void TryAddSummeryServiceProviderExpense()
        {
            if (controller.ConfigurationSettings.WorkflowInvoiceConfig.SalesSyncStatrigy == SalesSyncStatrigyEnum.Summery && controller.ConfigurationSettings.WorkFlowServiceProviderConfig.DoInsert)
            {
                serviceProviderExpenseToInsert = new List<ServiceProviderTenderID>();
                var operation = AccountingSystemLogRepository.GetServiceProviderExpenseIDOfDoneSummery(controller.SystemType, From, To, _useRegDate);

                var tenders = ServiceProviderRepository.GetServiceProviderAC(From, To);

                foreach (var tenderID in tenders)
                {
                    if (tenderID.PaidAmount == 0)
                        continue;

                    if (operation.Rows.OfType<DataRow>().Any(o => o["CashierLink"]?.ToString() == tenderID.Hdate + tenderID.Hno + tenderID.Sno))
                        continue;

                    serviceProviderExpenseToInsert.Add(tenderID);
                }

                AddToGrid(serviceProviderExpenseToInsert, AccountSystemLogOperationEnum.ServiceProviderExpense);
            }
        }

        /// <summary>
        /// Runs only under the Summery strategy. It queues each cashier-out record in the range
        /// whose Hdate + Hno + CashBox does not appear as the CashierLink of a done log row.
        /// </summary>
        private void TryAddSummery()
        {
            if (controller.ConfigurationSettings.WorkflowInvoiceConfig.SalesSyncStatrigy == SalesSyncStatrigyEnum.Summery)
            {
                summeryToInsert = new List<CashieroutID>();
                var operation = AccountingSystemLogRepository.GetSummeryIDOfDoneSummery(controller.SystemType, From, To, _useRegDate);

                var cashiers = CashierRepository.GetCashieroutRange(From, To);

                foreach (var cashierID in cashiers)
                {
                    if (operation.Rows.OfType<DataRow>().Any(o => o["CashierLink"]?.ToString() == cashierID.Hdate + cashierID.Hno + cashierID.CashBox))
                        continue;

                    summeryToInsert.Add(cashierID);
                }

                AddToGrid(summeryToInsert, AccountSystemLogOperationEnum.Summery);
            }
        }

        /// <summary>
        /// Runs regardless of configuration. It collects every cash record in the range that has
        /// not been synced since its last change, then adds grid rows per CashType only for the
        /// workflows that are enabled. For each record, the newest matching done log row (highest
        /// LastREG_DATE) is found by CashLink. The record is skipped when that row's LastREG_DATE
        /// is at or after the record's Date.
        /// </summary>
        private void TryAddCash()
        {
            cashToInsert = new List<CashID>();
            var operation = AccountingSystemLogRepository.GetCashIDOfDoneCash(controller.SystemType, From, To, _useRegDate);

            var cashs = CashDrawerRepository.GetCashRange(From, To, _useRegDate);

            for (int i = 0; i < cashs.Length; i++)
            {
                var cash = cashs[i];
                var doneRecord = operation.Rows.OfType<DataRow>()
                .Where(o => o["CashLink"]?.ToString() == cash.ToCashLink())
                .OrderByDescending(x => x["LastREG_DATE"]).FirstOrDefault();

                // For example, if the log shows 10:00 and the cash Date is 09:30, the record is
                // skipped. If the Date is 10:05 it is queued again, and a record with no log row
                // is always queued.
                if (doneRecord != null && DateTime.Parse(doneRecord["LastREG_DATE"]?.ToString()) >= cash.Date)
                    continue;

                cashToInsert.Add(cash);
            }

            // CashType 0 becomes a cashier-in insert, 1 a pay-in and 2 a pay-out. Each kind gets
            // rows only when its workflow's DoInsert flag is set.
            if (controller.ConfigurationSettings.WorkflowCahierInConfig.DoInsert)
                AddToGrid(cashToInsert.Where(x => x.CashType == '0'), AccountSystemLogOperationEnum.InsertCashieroutIn);

            if (controller.ConfigurationSettings.WorkFlowPayInConfig.DoInsert)
                AddToGrid(cashToInsert.Where(x => x.CashType == '1'), AccountSystemLogOperationEnum.PayIn);

            if (controller.ConfigurationSettings.WorkFlowPayOutConfig.DoInsert)
                AddToGrid(cashToInsert.Where(x => x.CashType == '2'), AccountSystemLogOperationEnum.PayOut);
        }

        /// <summary>
        /// When house-account payment sync is enabled, queues each payment in the range that has no
        /// done log row keyed by HDATE + HNO + Sno. It also queues a payment when any such row's
        /// LastCUSTOMER_AC_REGDATE is earlier than the payment's RegDate, so a payment changed
        /// after it was logged is sent again.
        /// </summary>
        private void TryAddHouseAccountPayments()
        {
            if (controller.ConfigurationSettings.WorkFlowHouseAccountConfig.DoInsertHouseAccountPayment)
            {
                housepaymentToInsert = new List<HAPaymentID>();
                var operation = AccountingSystemLogRepository.GetHousePaymentIDOfDonePayments(controller.SystemType, From, To, _useRegDate);
                var paymentIDs = HouseAccountRepository.GetPaymentRange(From, To, _useRegDate);
                for (int i = 0; i < paymentIDs.Length; i++)
                {
                    var payment = paymentIDs[i];
                    var record = operation.Rows.OfType<DataRow>().Where(o => o["LocalPaymentID"]?.ToString() == payment.HDATE + payment.HNO + payment.Sno);
                    if (record.Count() == 0 || record.Any(o => DateTime.Parse(o["LastCUSTOMER_AC_REGDATE"]?.ToString()) < payment.RegDate))
                        housepaymentToInsert.Add(payment);
                }

                AddToGrid(housepaymentToInsert, AccountSystemLogOperationEnum.HouseAccountPayment);
            }
        }

        /// <summary>
        /// Reads the sales for the range and keeps those still to be sent. Normal sales are always
        /// read; refund-only, voided and reopened sales are read only when the matching invoice
        /// event is configured. Under the Summery strategy with house-account invoices sent to the
        /// summary journal, every query is limited to house-account sales.
        /// </summary>
        private void TryAddChecks()
        {
            if ((controller.ConfigurationSettings.WorkflowInvoiceConfig.SalesSyncStatrigy == SalesSyncStatrigyEnum.Invoice && controller.ConfigurationSettings.WorkflowInvoiceConfig.DoInsertInvoice) || controller.ConfigurationSettings.WorkflowInvoiceConfig.InsertHouseAccountInvoiceInSummeryJournal)
            {
                List<SaleID> validList = new List<SaleID>();
                bool _insertHouseAccountInvoiceInSummeryJournalCase =
                    controller.ConfigurationSettings.WorkflowInvoiceConfig.SalesSyncStatrigy == SalesSyncStatrigyEnum.Summery
                    && controller.ConfigurationSettings.WorkflowInvoiceConfig.InsertHouseAccountInvoiceInSummeryJournal;
                checksInPOPs = new List<SaleID>();
                checksInPOPs.AddRange(SalesRepository.GetCheckLinkBetween(From, To, SaleStatusEnum.Normal, _useRegDate, onlyHouseAccount: _insertHouseAccountInvoiceInSummeryJournalCase));

                if (controller.ConfigurationSettings.WorkflowInvoiceConfig.Events.Contains(WorkFlow_InvoicesConfiguration.InvoiceEvents.Refund))
                    checksInPOPs.AddRange(SalesRepository.GetCheckLinkBetween(From, To, SaleStatusEnum.RefundOnly, _useRegDate, onlyHouseAccount: _insertHouseAccountInvoiceInSummeryJournalCase));

                if (controller.ConfigurationSettings.WorkflowInvoiceConfig.Events.Contains(WorkFlow_InvoicesConfiguration.InvoiceEvents.Void))
                    checksInPOPs.AddRange(SalesRepository.GetCheckLinkBetween(From, To, SaleStatusEnum.VOIDED, _useRegDate, onlyHouseAccount: _insertHouseAccountInvoiceInSummeryJournalCase));

                if (controller.ConfigurationSettings.WorkflowInvoiceConfig.Events.Contains(WorkFlow_InvoicesConfiguration.InvoiceEvents.InvoiceIsReopened))
                    checksInPOPs.AddRange(SalesRepository.GetCheckLinkBetween(From, To, SaleStatusEnum.Reopened, _useRegDate, onlyHouseAccount: _insertHouseAccountInvoiceInSummeryJournalCase));

                // Done-invoice log rows, matched below by SaleLink against the check's Hdate and
                // Hno concatenated.
                var operation = AccountingSystemLogRepository.GetSaleLinkOfDoneInvoices(controller.SystemType, From, To, _useRegDate);

                foreach (var check in checksInPOPs)
                {
                    var record = operation.Rows.OfType<DataRow>().Where(o => o["SaleLink"]?.ToString() == check.Hdate + check.Hno);
                    // When there is no log row yet, the check is queued, except that a C check is
                    // queued only once per CheckLink.
                    if (record.Count() == 0)
                    {
                        if (check.SaleType != "C" || !validList.Any(x => x.CheckLink == check.CheckLink))
                            validList.Add((SaleID)check.Clone());
                    }
                    else if (check.SaleType == "C")
                    {
                        // A logged C check is re-sent only when all of these hold: it carries a
                        // SaleAcLastUpdate, the log has a non-blank LastSaleAC_REGDATE, and it is
                        // not already queued. In addition, the newest logged date must differ from
                        // SaleAcLastUpdate by more than one second in either direction. For
                        // example, 10:00:00 logged against 10:00:03 gives 3 s and is queued; a gap
                        // of 0.4 s is not.
                        if (check.SaleAcLastUpdate != null)
                        {
                            if (record.Any(o => !string.IsNullOrWhiteSpace(o["LastSaleAC_REGDATE"]?.ToString())) && !validList.Any(x => x.CheckLink == check.CheckLink))
                            {
                                var timespan = (record.Max(o => DateTime.Parse(o["LastSaleAC_REGDATE"]?.ToString())) - check.SaleAcLastUpdate.Value).Duration();
                                if (timespan.TotalSeconds > 1)
                                    validList.Add((SaleID)check.Clone());
                            }
                        }
                    }
                }

                // Splits the kept checks by SaleType. A check whose SaleType is none of null, V, R
                // or C goes into no list and is dropped here.
                salesToInsert = validList.Where(a => a.SaleType == null).ToList();
                salesToVoid = validList.Where(a => a.SaleType == "V").ToList();
                salesToRefund = validList.Where(a => a.SaleType == "R").ToList();
                salesToChangePaymentsMethod = validList.Where(a => a.SaleType == "C").ToList();


                if (salesToInsert.Count > 0 || salesToVoid.Count > 0 || salesToRefund.Count > 0 || salesToChangePaymentsMethod.Count > 0)
                {
                    AddToGrid(salesToInsert.Select(o => o), AccountSystemLogOperationEnum.NewInvoice);
                    AddToGrid(salesToVoid.Select(o => o), AccountSystemLogOperationEnum.VoidInvoice);
                    AddToGrid(salesToRefund.Select(o => o), AccountSystemLogOperationEnum.RefundInvoice);
                    AddToGrid(salesToChangePaymentsMethod.Select(o => o), AccountSystemLogOperationEnum.ChangePaymentMethodInvoice);
                }
            }
        }

        /// <summary>
        /// Moves the matching row's progress bar when the controller reports progress. The row is
        /// found by comparing its RefObject with the object carried by the progress data. Any other
        /// progress type, or no matching row, leaves every row unchanged.
        /// </summary>
        private void SelectedController_ProgressChanged(ProgressBase data)
        {
            SyncModelInsertion model = null;

            if (data is InvoiceProgressData)
            {
                model = SyncData.Where(o => o.RefObject == ((InvoiceProgressData)data).Sale).FirstOrDefault();
            }
            else if (data is PaymentProgressData)
            {
                model = SyncData.Where(o => o.RefObject == ((PaymentProgressData)data).PaymentID).FirstOrDefault();
            }
            else if (data is CashProgressData)
            {
                model = SyncData.Where(o => o.RefObject == ((CashProgressData)data).Cash).FirstOrDefault();
            }
            else if (data is SummeryProgressData)
            {
                model = SyncData.Where(o => o.RefObject == ((SummeryProgressData)data).CashierRecord).FirstOrDefault();
            }

            if (model != null)
                model.Progress = data.Percentage;
        }

        /// <summary>
        /// Sets the overall progress bar and re-announces the totals. When called from a worker
        /// thread, it re-invokes itself on the UI thread.
        /// </summary>
        public void SetValue(double value)
        {
            if (this.Dispatcher.CheckAccess())
            {
                prgrs.Value = value;
                RefreshCounts();
                return;
            }
            this.Dispatcher.Invoke(() => { SetValue(value); });
        }

        /// <summary>
        /// Announces the three status counts. They are computed on read, so this call is how the
        /// bound counters catch up.
        /// </summary>
        private void RefreshCounts()
        {
            NotifyPropertyChanged(nameof(TotalInserted));
            NotifyPropertyChanged(nameof(TotalFailed));
            NotifyPropertyChanged(nameof(TotalDiscarded));
        }


        private void Grid_Loaded(object sender, RoutedEventArgs e)
        {
            _flag.SetResult(true);
        }

        /// <summary>
        /// Waits until the grid has loaded, then runs code on a thread-pool thread with the current
        /// CancelSource. Any exception escaping code is caught and dropped here; the delegate built
        /// by Start logs its own errors before that.
        /// </summary>
        public async void RunCode(Action<CancellationTokenSource> code)
        {
            await _flag.Task;

            try
            {
                await Task.Run(() => { code(CancelSource); });
            }
            catch
            {
            }
        }

        /// <summary>
        /// Toggles between starting a run and requesting it to stop. Starting hides the check
        /// column and resets the progress counter idx before calling Start.
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            if (!_started)
            {
                _started = true;

                btnOK.Content = "Stop";
                btnOK.Background = Brushes.Gray;
                checkCol.Visibility = Visibility.Collapsed;
                idx = 0;

                Start();
            }
            else
            {
                _started = false;
                CancelSource.Cancel();
                // Stopping only requests cancellation. Objects already in flight finish, and the
                // loops exit at their next check. The window resets once the run has ended.
                btnOK.IsEnabled = false;
            }
        }

        /// <summary>
        /// Returns the window to its idle state: Start button enabled, check column visible and
        /// progress at zero. GridMapping is emptied, so the next run rebuilds it from the current
        /// ticks. In auto-start mode the manual controls stay hidden. When called from the worker
        /// thread, it marshals itself onto the UI thread.
        /// </summary>
        void InititalState()
        {
            if (this.Dispatcher.CheckAccess())
            {
                idx = 0;

                btnOK.Content = "Start";
                btnOK.IsEnabled = true;
                btnOK.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF00A2FF"));
                checkCol.Visibility = Visibility.Visible;
                prgrs.Value = 0;

                GridMapping.Clear();
                prgrs.IsIndeterminate = false;

                if (_autoStart)
                {
                    checkCol.Visibility = Visibility.Collapsed;

                    btnOK.Visibility = Visibility.Hidden;
                    btnSelectAll.Visibility = Visibility.Hidden;
                    btnUnSelectAll.Visibility = Visibility.Hidden;
                }
            }
            else
            {
                this.Dispatcher.Invoke(() => { InititalState(); });
            }
        }

        /// <summary>
        /// Runs one sync pass in the background. Whether to shut down is decided before the run; in
        /// shutdown mode the success message and the generic failure entry are skipped. Whatever
        /// the outcome, the error dialog is shown if any item failed, the window resets, and then
        /// the machine shuts down or the window closes as configured.
        /// </summary>
        void Start()
        {
            bool shutdown = DetermineShutdown();

            this.CancelSource = new CancellationTokenSource();
            errorList = new InsertItemStatus(InsertItemStatus.OpenTypeEnum.Invoice);

            RunCode((CancellationTokenSource c) =>
            {
                try
                {
                    BeginProcessSync();

                    // Reached after BeginProcessSync returns. If Stop or close was pressed, this
                    // throws, so the run is not reported as complete and SetLastSync is not
                    // called.
                    c.Token.ThrowIfCancellationRequested();

                    if (!shutdown)
                        MessageBox.Show("All objects has been synced", "Info", MessageBoxButton.OK, MessageBoxImage.Information);

                    AccountingSystemRepository.SetLastSync(controller.SystemType);
                }
                catch (OperationCanceledException)
                {
                }
                catch (Exception ex)
                {
                    clsUtil.writeerrlog(ex.ToString(), true);
                    if (!shutdown)
                        errorList?.AddErrorItem(new ErrorItem() { Name = "Failed", ErrorMsg = ex.Message });
                }
                finally
                {
                    // ShowDialog runs through the error window's own dispatcher because this block
                    // runs on a worker thread.
                    if (errorList != null && errorList.HasErrorsItems())
                        errorList.Dispatcher.Invoke(() => { return errorList.ShowDialog(); });

                    _started = false;
                    InititalState();

                    if (shutdown)
                    {
                        // Issues the Windows shutdown command with a zero-second delay.
                        Process.Start("shutdown", "/s /t 0");
                    }
                    if (_autoStart)
                    {
                        this.Dispatcher.Invoke(() =>
                        {
                            this.Close();
                        });
                    }
                }
            });
        }

        /// <summary>
        /// Shutdown happens only for non-manual sync types and only when the configuration asks for
        /// it.
        /// </summary>
        bool DetermineShutdown()
        {
            return _syncType != SyncConfiguration.SyncTypeEnum.Manual && controller.ConfigurationSettings.SyncConfig.ShutdownAfterSync;
        }

        /// <summary>
        /// idx counts the objects processed in the current run and totalToSync how many were
        /// chosen; their ratio drives the progress bar. idx is a double, so the division keeps
        /// fractions.
        /// </summary>
        double idx;
        int totalToSync;

        /// <summary>
        /// Builds GridMapping from the field lists, then sends each operation kind over one
        /// connection in this fixed order: new invoices, payments, refunds, voids, payment-method
        /// changes, house-account payments, cashier-in, pay-in, pay-out, summaries and
        /// service-provider expenses. Invoice kinds run in parallel when the controller supports
        /// it, and the rest run one by one. The manual-connection flag is set after Connect and
        /// cleared before Disconnect.
        /// </summary>
        void BeginProcessSync()
        {
            totalToSync = 0;
            CalcTotalToInsertCount(salesToInsert);
            CalcTotalToInsertCount(salesToVoid);
            CalcTotalToInsertCount(salesToRefund);
            CalcTotalToInsertCount(salesToChangePaymentsMethod);
            CalcTotalToInsertCount(housepaymentToInsert);
            // cashToInsert holds every cash type, but only records with a grid row get mapped, so
            // types whose workflow is off are not sent.
            CalcTotalToInsertCount(cashToInsert);
            CalcTotalToInsertCount(summeryToInsert);
            CalcTotalToInsertCount(serviceProviderExpenseToInsert);
            CalcTotalToInsertCount(paymentToInsert);

            controller.Connect();
            controller.UseManualOpenCloseConnection = true;

            InsertProcess(GridMapping.Keys.Where(o => o.Operation == AccountSystemLogOperationEnum.NewInvoice).ToArray(),
                AccountSystemLogOperationEnum.NewInvoice, controller.SupportParrallelInSyncInvoice);

            InsertProcess(GridMapping.Keys.Where(o => o.Operation == AccountSystemLogOperationEnum.Payment).ToArray(),
                AccountSystemLogOperationEnum.Payment, false);

            InsertProcess(GridMapping.Keys.Where(o => o.Operation == AccountSystemLogOperationEnum.RefundInvoice).ToArray(),
                AccountSystemLogOperationEnum.RefundInvoice, controller.SupportParrallelInSyncInvoice);

            InsertProcess(GridMapping.Keys.Where(o => o.Operation == AccountSystemLogOperationEnum.VoidInvoice).ToArray(),
                AccountSystemLogOperationEnum.VoidInvoice, controller.SupportParrallelInSyncInvoice);

            InsertProcess(GridMapping.Keys.Where(o => o.Operation == AccountSystemLogOperationEnum.ChangePaymentMethodInvoice).ToArray(),
                AccountSystemLogOperationEnum.ChangePaymentMethodInvoice, controller.SupportParrallelInSyncInvoice);

            InsertProcess(GridMapping.Keys.Where(o => o.Operation == AccountSystemLogOperationEnum.HouseAccountPayment).ToArray(),
                AccountSystemLogOperationEnum.HouseAccountPayment, false);

            InsertProcess(GridMapping.Keys.Where(o => o.Operation == AccountSystemLogOperationEnum.InsertCashieroutIn).ToArray(),
                AccountSystemLogOperationEnum.InsertCashieroutIn, false);

            InsertProcess(GridMapping.Keys.Where(o => o.Operation == AccountSystemLogOperationEnum.PayIn).ToArray(),
                AccountSystemLogOperationEnum.PayIn, false);

            InsertProcess(GridMapping.Keys.Where(o => o.Operation == AccountSystemLogOperationEnum.PayOut).ToArray(),
                AccountSystemLogOperationEnum.PayOut, false);

            InsertProcess(GridMapping.Keys.Where(o => o.Operation == AccountSystemLogOperationEnum.Summery).ToArray(),
                AccountSystemLogOperationEnum.Summery, false);

            InsertProcess(GridMapping.Keys.Where(o => o.Operation == AccountSystemLogOperationEnum.ServiceProviderExpense).ToArray(),
                AccountSystemLogOperationEnum.ServiceProviderExpense, false);

            controller.UseManualOpenCloseConnection = false;
            controller.Disconnect();
        }

        /// <summary>
        /// Sends one operation kind in chunks of 50, and AfterSyncObjects results update the row
        /// statuses. In parallel mode, BeforeSyncObjects and AfterSyncObjects run once around all
        /// chunks; in standard mode they run around each chunk. Returns at once when cancellation
        /// has been requested or the list is empty.
        /// </summary>
        void InsertProcess(SyncModelInsertion[] invoiceModelList, AccountSystemLogOperationEnum operation, bool useParrallel)
        {
            if (CancelSource.IsCancellationRequested)
                return;

            if (invoiceModelList.Length == 0)
                return;

            int i = 0;
            var chunk = 50;
            IEnumerable<SyncModelInsertion> chunkItems;

            // Underwent parallel upload
            if (useParrallel)
            {
                this.Dispatcher.Invoke(() => { return prgrs.IsIndeterminate = true; });
                controller.BeforeSyncObjects(operation, OnSyncError);
                this.Dispatcher.Invoke(() => { return prgrs.IsIndeterminate = false; });

                // Skip and Take are lazy, so chunkItems is re-evaluated against the array each
                // time Count or enumeration uses it.
                while ((chunkItems = invoiceModelList.Skip(i).Take(chunk)).Count() > 0)
                {
                    Parallel.ForEach(chunkItems, o => InsertParallelObject(o, operation));

                    i += chunkItems.Count();

                    if (CancelSource.IsCancellationRequested)
                        break;

                    // Pauses one minute between chunks, but only when this chunk was full and
                    // items remain. With 120 items the chunks are 50, 50 and 20, so two pauses
                    // occur.
                    if (i < invoiceModelList.Length && chunkItems.Count() == chunk)
                    {
                        Thread.Sleep((int)TimeSpan.FromMinutes(1).TotalMilliseconds);
                    }

                    if (CancelSource.IsCancellationRequested)
                        break;
                }

                this.Dispatcher.Invoke(() => { return prgrs.IsIndeterminate = true; });
                var result = controller.AfterSyncObjects(operation, OnSyncError);

                RefreshRecordsStatus(result);

                this.Dispatcher.Invoke(() => { return prgrs.IsIndeterminate = false; });
            }
            // Standard upload
            else
            {
                // Standard mode does not check for cancellation between chunks. Once cancellation
                // is requested, InsertParallelObject returns early for each remaining item, while
                // BeforeSyncObjects and AfterSyncObjects still run per chunk.
                while ((chunkItems = invoiceModelList.Skip(i).Take(chunk)).Count() > 0)
                {
                    this.Dispatcher.Invoke(() => { return prgrs.IsIndeterminate = true; });
                    controller.BeforeSyncObjects(operation, OnSyncError);
                    this.Dispatcher.Invoke(() => { return prgrs.IsIndeterminate = false; });

                    foreach (var objToInsert in chunkItems)
                        InsertParallelObject(objToInsert, operation);

                    this.Dispatcher.Invoke(() => { return prgrs.IsIndeterminate = true; });
                    var result = controller.AfterSyncObjects(operation, OnSyncError);

                    RefreshRecordsStatus(result);

                    this.Dispatcher.Invoke(() => { return prgrs.IsIndeterminate = false; });

                    i += chunkItems.Count();
                }
            }
        }

        /// <summary>
        /// Error callback passed to the controller's Before and After hooks. It logs the exception
        /// and lists it under the AffectedObject of an ErrorDialogException when that is set, or
        /// under Failed otherwise.
        /// </summary>
        private void OnSyncError(Exception ex)
        {
            string affectedObject = "Failed";

            if (ex is ErrorDialogException)
                affectedObject = (ex as ErrorDialogException).AffectedObject ?? affectedObject;

            clsUtil.writeerrlog(ex.ToString(), true);
            errorList?.AddErrorItem(new ErrorItem() { Name = affectedObject, ErrorMsg = ex.Message });
        }

        /// <summary>
        /// Sends one row's record, setting the status to Working first and then to the outcome.
        /// Invoice, payment, refund and void calls return the status themselves; the other
        /// operations are marked Done when the call returns without throwing. A failure adds an
        /// error entry and sets Error. In both cases the row is scrolled into view and progress
        /// advances by one; if cancelled before starting, nothing changes and progress does not
        /// advance.
        /// </summary>
        void InsertParallelObject(SyncModelInsertion objToInsert, AccountSystemLogOperationEnum operation)
        {
            if (CancelSource.Token.IsCancellationRequested)
                return;

            string objectName = null;
            try
            {
                objToInsert.Status = AccountSystemLogStatusEnum.Working;
                switch (operation)
                {
                    case AccountSystemLogOperationEnum.NewInvoice:
                        var saleID = (SaleID)GridMapping[objToInsert];
                        objectName = saleID.CheckLink;
                        objToInsert.Status = controller.InsertInvoice(saleID);
                        break;
                    case AccountSystemLogOperationEnum.Payment:
                        saleID = (SaleID)GridMapping[objToInsert];
                        objectName = saleID.CheckLink;
                        // The second argument is true for refund (R) and void (V) sales.
                        objToInsert.Status = controller.InsertPayments(saleID, saleID.SaleType == "R" || saleID.SaleType == "V");
                        break;
                    case AccountSystemLogOperationEnum.ChangePaymentMethodInvoice:
                        saleID = (SaleID)GridMapping[objToInsert];
                        objectName = saleID.CheckLink;
                        controller.ChangeInvoicePaymentMethod(saleID);
                        objToInsert.Status = AccountSystemLogStatusEnum.Done;
                        break;
                    case AccountSystemLogOperationEnum.RefundInvoice:
                        saleID = (SaleID)GridMapping[objToInsert];
                        objectName = saleID.CheckLink;
                        objToInsert.Status = controller.RefundInvoice(saleID);
                        break;
                    case AccountSystemLogOperationEnum.VoidInvoice:
                        saleID = (SaleID)GridMapping[objToInsert];
                        objectName = saleID.CheckLink;
                        objToInsert.Status = controller.VoidInvoice(saleID);
                        break;
                    case AccountSystemLogOperationEnum.HouseAccountPayment:
                        var AcPayment = (HAPaymentID)GridMapping[objToInsert];
                        objectName = AcPayment.ToLocalRef();
                        controller.InsertHouseAccountsPayments(AcPayment);
                        objToInsert.Status = AccountSystemLogStatusEnum.Done;
                        break;
                    case AccountSystemLogOperationEnum.InsertCashieroutIn:
                        var cashID = (CashID)GridMapping[objToInsert];
                        objectName = cashID.ToCashLink();
                        controller.InsertCashierIn(cashID);
                        objToInsert.Status = AccountSystemLogStatusEnum.Done;
                        break;
                    case AccountSystemLogOperationEnum.PayIn:
                        cashID = (CashID)GridMapping[objToInsert];
                        objectName = cashID.ToCashLink();
                        controller.InsertPayIn(cashID);
                        objToInsert.Status = AccountSystemLogStatusEnum.Done;
                        break;
                    case AccountSystemLogOperationEnum.PayOut:
                        cashID = (CashID)GridMapping[objToInsert];
                        objectName = cashID.ToCashLink();
                        controller.InsertPayOut(cashID);
                        objToInsert.Status = AccountSystemLogStatusEnum.Done;
                        break;
                    case AccountSystemLogOperationEnum.Summery:
                        var cashierID = (CashieroutID)GridMapping[objToInsert];
                        objectName = cashierID.ToCashierLink();
                        controller.InsertSummeryJournal(cashierID);
                        objToInsert.Status = AccountSystemLogStatusEnum.Done;
                        break;
                    case AccountSystemLogOperationEnum.ServiceProviderExpense:
                        var tender = (ServiceProviderTenderID)GridMapping[objToInsert];
                        objectName = tender.ToLink();
                        controller.InsertServiceProviderExpense(tender);
                        objToInsert.Status = AccountSystemLogStatusEnum.Done;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Builds the message from the exception and its inner exception. For an
                // AggregateException, each inner message is also appended, followed by a newline.
                string errorMsg = ex.Message + ex.InnerException?.Message;
                if (ex is AggregateException && (ex as AggregateException).InnerExceptions != null)
                {
                    (ex as AggregateException).InnerExceptions.ToList().ForEach(o => errorMsg += o.Message + Environment.NewLine);
                }

                errorList?.AddErrorItem(new ErrorItem() { Name = objectName, ErrorMsg = errorMsg });
                objToInsert.Status = AccountSystemLogStatusEnum.Error;
            }
            finally
            {
                this.Dispatcher.Invoke(new Action(() =>
                {
                    this.grid.ScrollIntoView(objToInsert);
                }));

                // Example: the 3rd object of 8 sets the bar to 3 / 8 × 100 = 37.5.
                SetValue((++idx / totalToSync) * 100);
            }
        }

        /// <summary>
        /// Adds to GridMapping each item whose grid row is ticked and whose status still needs
        /// syncing, and counts it in totalToSync. Items without a row, such as cash records of a
        /// disabled type, are left out. Rows are found by comparing RefObject with the item using
        /// ==.
        /// </summary>
        void CalcTotalToInsertCount(IEnumerable<object> sales)
        {
            foreach (var sale in sales)
            {
                var syncRow = SyncData.Where(o => o.RefObject == sale).FirstOrDefault();
                if (syncRow != null && syncRow.CanInsert && !AccountSystemLogStatusEnumHelper.IsNoNeedToSync(syncRow.Status))
                {
                    GridMapping.Add(syncRow, sale);
                    totalToSync++;
                }
            }
        }

        /// <summary>
        /// Ticks every row in the grid.
        /// </summary>
        private void btnSelectAll_Click(object sender, RoutedEventArgs e)
        {
            foreach (var item in this.grid.Items)
            {
                ((DataTransferTool.ConfigModels.SyncModelInsertion)item).CanInsert = true;
            }
        }

        /// <summary>
        /// Unticks every row in the grid.
        /// </summary>
        private void btnUnSelectAll_Click(object sender, RoutedEventArgs e)
        {
            foreach (var item in this.grid.Items)
            {
                ((DataTransferTool.ConfigModels.SyncModelInsertion)item).CanInsert = false;
            }
        }

        /// <summary>
        /// Detaches the progress handler from the controller.
        /// </summary>
        ~SyncDataLoading()
        {
            this.controller.ProgressChanged -= SelectedController_ProgressChanged;
        }

        /// <summary>
        /// Adds one ticked, Pending row per sale, with the amount converted by the controller's
        /// ToControllerFraction and the date taken from RegDate. Each row is added through
        /// Dispatcher.Invoke, so SyncData changes on the UI thread.
        /// </summary>
        void AddToGrid(IEnumerable<SaleID> checks, AccountSystemLogOperationEnum operation)
        {
            foreach (var check in checks)
            {
                Dispatcher.Invoke(() =>
                {
                    SyncData.Add(new SyncModelInsertion(check)
                    {
                        InvoiceRef = check.CheckLink,
                        AmountDue = controller.ToControllerFraction(check.TAMT.Value).ToString(),
                        Customer = check.CusotmerName,
                        Progress = 0,
                        Status = AccountSystemLogStatusEnum.Pending,
                        CanInsert = true,
                        Operation = operation,
                        Date = check.RegDate.Value.ToShortDateString()
                    });
                });
            }
        }

        /// <summary>
        /// House-account payment rows show ~ as the reference; the amount and customer come from
        /// the payment.
        /// </summary>
        void AddToGrid(IEnumerable<HAPaymentID> payments, AccountSystemLogOperationEnum operation)
        {
            foreach (var payment in payments)
            {
                Dispatcher.Invoke(() =>
                {
                    SyncData.Add(new SyncModelInsertion(payment)
                    {
                        InvoiceRef = "~",
                        AmountDue = controller.ToControllerFraction((decimal)payment.Amount).ToString(),
                        Customer = payment.CustomerName,
                        Progress = 0,
                        Status = AccountSystemLogStatusEnum.Pending,
                        CanInsert = true,
                        Operation = operation,
                        Date = payment.RegDate.ToShortDateString()
                    });
                });
            }
        }

        /// <summary>
        /// Cash rows show ~ for both reference and customer. For pay-outs, the amount is negated
        /// after the row is added: the formatted text is parsed and multiplied by -1, so 25.00 is
        /// shown as -25.00.
        /// </summary>
        void AddToGrid(IEnumerable<CashID> cashes, AccountSystemLogOperationEnum operation)
        {
            foreach (var cash in cashes)
            {
                Dispatcher.Invoke(() =>
                {
                    var syncRow = new SyncModelInsertion(cash)
                    {
                        InvoiceRef = "~",
                        AmountDue = controller.ToControllerFraction(cash.Amt).ToString(),
                        Customer = "~",
                        Progress = 0,
                        Status = AccountSystemLogStatusEnum.Pending,
                        CanInsert = true,
                        Operation = operation,
                        Date = cash.Date.ToShortDateString()
                    };

                    SyncData.Add(syncRow);

                    if (operation == AccountSystemLogOperationEnum.PayOut)
                        syncRow.AmountDue = (clsUtil.str2decimal(syncRow.AmountDue) * -1m).ToString();
                });
            }
        }

        /// <summary>
        /// Cashier summary rows show no amount, and their date is null when CashierInTimestamp is
        /// null.
        /// </summary>
        void AddToGrid(IEnumerable<CashieroutID> cashier, AccountSystemLogOperationEnum operation)
        {
            foreach (var cash in cashier)
            {
                Dispatcher.Invoke(() =>
                {
                    SyncData.Add(new SyncModelInsertion(cash)
                    {
                        InvoiceRef = "~",
                        AmountDue = "~",
                        Customer = "~",
                        Progress = 0,
                        Status = AccountSystemLogStatusEnum.Pending,
                        CanInsert = true,
                        Operation = operation,
                        Date = cash.CashierInTimestamp?.ToShortDateString()
                    });
                });
            }
        }

        /// <summary>
        /// Service-provider rows use the paid amount. A missing RegDate is shown as the short date
        /// of DateTime's default value.
        /// </summary>
        void AddToGrid(IEnumerable<ServiceProviderTenderID> tenderIDs, AccountSystemLogOperationEnum operation)
        {
            foreach (var cash in tenderIDs)
            {
                Dispatcher.Invoke(() =>
                {
                    SyncData.Add(new SyncModelInsertion(cash)
                    {
                        InvoiceRef = "~",
                        AmountDue = controller.ToControllerFraction((decimal)cash.PaidAmount).ToString(),
                        Customer = "~",
                        Progress = 0,
                        Status = AccountSystemLogStatusEnum.Pending,
                        CanInsert = true,
                        Operation = operation,
                        Date = cash.RegDate.GetValueOrDefault().ToShortDateString()
                    });
                });
            }
        }

        /// <summary>
        /// Clicking the grid flips the tick of the selected row, since XOR with true inverts
        /// CanInsert.
        /// </summary>
        private void grid_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (grid.SelectedItem != null)
                ((DataTransferTool.ConfigModels.SyncModelInsertion)grid.SelectedItem).CanInsert ^= true;
        }

        /// <summary>
        /// Requests cancellation of any running pass, turns off manual connection handling on the
        /// controller, and closes the window.
        /// </summary>
        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            CancelSource.Cancel();
            if (this.controller != null)
            {
                this.controller.UseManualOpenCloseConnection = false;
            }
            this.Close();
        }

        private void BtnMinimize_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }

        /// <summary>
        /// Error window for the current run, created anew in Start. OnSyncError,
        /// InsertParallelObject and Start's catch block add items to it.
        /// </summary>
        InsertItemStatus errorList;

        /// <summary>
        /// A left-button press drags the window; any exception from DragMove is ignored.
        /// </summary>
        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try { if (e.ChangedButton == MouseButton.Left) this.DragMove(); }
            catch { }
        }

        /// <summary>
        /// Assigned to the controller so it can show a Windows Forms message box during a sync and
        /// read the button the user chose.
        /// </summary>
        System.Windows.Forms.DialogResult OnShowMessageDuringSync(string text, string title, System.Windows.Forms.MessageBoxButtons btns, System.Windows.Forms.MessageBoxIcon icon)
        {
            return System.Windows.Forms.MessageBox.Show(text, title, btns, icon);
        }

        /// <summary>
        /// Applies the statuses returned by AfterSyncObjects. For each pair, the GridMapping entry
        /// whose source object is Item1 (compared as object references) gets Item2 as its row
        /// status. A null result changes nothing.
        /// </summary>
        void RefreshRecordsStatus(IEnumerable<Tuple<object, AccountSystemLogStatusEnum>> result)
        {
            if (result == null)
                return;

            foreach (var item in result)
            {
                GridMapping.FirstOrDefault(x => x.Value == item.Item1).Key.Status = item.Item2;
            }

            RefreshCounts();
        }
    }
}
