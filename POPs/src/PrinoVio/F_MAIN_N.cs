/*
 * Runs the main POS form's background work. Timers are created in StartTimers, several only when a
 * POS type or config value allows it; they poll the database and remote services, then show popups
 * or update order rows. Each timer this code creates is one-shot (AutoReset false), and most
 * handlers restart it when they finish, so ticks never overlap and each wait starts after the
 * previous work ends. Handlers run on pool threads, except the e-invoice timer, which is
 * marshalled to the form. Follow-up dialogs return to the form through Invoke. F_MAIN_Shown runs
 * the startup sequence.
 */
using System;
using System.Data;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using ZENMETOR.Util;
using Models.Enum;
using POPs.CustomCtrl;
using POPs.ETC;
using static POPs.Program;
using DorteRel.Repositories;
using NorsaBex.Helper;
using DorteRel.Common;
using POPs.UTIL;
using NorsaBex;
using DorteRel.Pipe.WebApps;
using System.Linq;
using Models;
using System.Collections.Generic;
using DorteRel.Helper;
using Timer = System.Timers.Timer;

namespace PrinoVio
{
    public partial class F_MAIN_N : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Reads the connection state once and applies it with the second argument false, whereas
        /// the 30-second timer passes true. Any exception is swallowed, so a failed check at
        /// startup leaves the displayed state unchanged.
        /// </summary>
        private async Task CheckMenuTreeConnection()
        {
            try
            {
                bool res = await GetMenuTreeConnectionState();
                SetMenuTreeConnectionState(res, false);
            }
            catch
            { }
        }

        /// <summary>
        /// The steps run in a fixed order. The startup backup finishes first, then the SQL
        /// detectors are (re)started, then the hold-time reminder runs and waits for its popup to
        /// close. The connection check is started last.
        /// </summary>
        private async void F_MAIN_Shown(object sender, EventArgs e)
        {
            await OnStartUpBackup();

            PrepareDetectors();

            await ShowHoldTimeReminder();

            CheckMenuTreeConnection();
        }
        /// <summary>
        /// Each Start method decides for itself whether its timer is created. The e-invoice poll is
        /// added only on the device acting as server.
        /// </summary>
        private void StartTimers()
        {
            StartCashieroutTimer();
            StartHoldTimeTimer();
            StartKOTPrintFailedTimer();
            StartInternetLostTimer();
            StartMenuTreeTimer();
            StartMenuTreePendingOrderReminder();
            StartMenuTreeSyncTimer();
            StartCallCenterOrdersStatusTimer();
            StartMenuTreeGetOrders();
            if (clsUtil.IsDeviceServer())
            {
                StartEInvoiceCheckSync();
            }
        }

        private void StartMenuTreeGetOrders()
        {
        }

        /// <summary>
        /// Polls for new orders when the config flag allows it and a branch code is set. Failures
        /// are written to the error log rather than thrown, because this is an async void handler.
        /// </summary>
        private async void MenuTreeGetOrders_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // A value of "0" turns polling off. The early return still passes through the
                // finally block below, so the timer keeps ticking and picks up a later change of
                // the flag.
                if (clsConfig.codevals("SR107", 14) == "0")
                {
                    return;
                }

                string MT_BrachCode = clsConfig.codevals("SR107", 10);

                // A blank or whitespace branch code skips the remote call without logging
                // anything.
                if (!string.IsNullOrWhiteSpace(MT_BrachCode))
                {
                    var db = new MenuTreeController();
                    await db.GetMenutreeOrders();
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog("Error Getting MenuTree Orders Main Screen"
                    + Environment.NewLine + ex.ToString(), false);
            }
            finally
            {
                // Restarts only when the timer exists and is not already running. This runs after
                // success, after a logged exception and after the early return.
                if (menuTreeGetOrders != null && !menuTreeGetOrders.Enabled)
                {
                    menuTreeGetOrders?.Start();
                }
            }
        }

        /// <summary>
        /// Only the CallCenter_Dashboard POS type gets this timer; on every other type the field
        /// stays null. The one-hour interval stays on the timer, so each restart in the handler
        /// waits another hour.
        /// </summary>
        private void StartCallCenterOrdersStatusTimer()
        {
            if (clsConfig.GetPostype() == PosTypeEnum.CallCenter_Dashboard)
            {
                branchesOrdersStatus = new Timer();
                branchesOrdersStatus.AutoReset = false;
                branchesOrdersStatus.Elapsed += BranchesOrdersStatus_Elapsed;
                branchesOrdersStatus.Interval = TimeSpan.FromHours(1).TotalMilliseconds;
                branchesOrdersStatus.Start();
            }
        }

        /// <summary>
        /// Finds the orders sent to branches (CallCenterSender) that have no last status yet,
        /// grouped per branch with their sale date range. It then asks each branch for completed
        /// orders and stores the returned status on the matching mapping row.
        /// </summary>
        private void BranchesOrdersStatus_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // The POS type is checked again on each tick, so a type change after startup makes
                // later ticks do nothing apart from re-arming.
                if (clsConfig.GetPostype() == PosTypeEnum.CallCenter_Dashboard)
                {
                    var query = new StringBuilder();
                    // One row per branch. The MIN and MAX sale dates bound the range to ask that
                    // branch about. For example, unsent-status orders dated 1st, 3rd and 7th for
                    // one branch give DateFrom=1st and DateTo=7th.
                    query.AppendLine("SELECT MIN(H.SALEDATE) DateFrom, MAX(H.SALEDATE) AS DateTo, H.BRANCH_CODE");
                    query.AppendLine("FROM ORDER_H H WITH (NOLOCK)");
                    query.AppendLine("INNER JOIN ORDER_MAPPING M WITH (NOLOCK) ON M.LOCAL_SALEDATE=H.SALEDATE AND M.LOCAL_CHECKNO=H.CHECK_NO");
                    query.AppendLine($"WHERE M.ORDER_LASTSTATUS IS NULL AND H.SOURCE_TYPE={(int)SourceTypeEnum.CallCenterSender}");
                    query.AppendLine($"GROUP BY H.BRANCH_CODE");
                    DataTable dt = new DataTable();
                    clsDBProcess.DBSelect(query.ToString(), dt, true, true);
                    var branchesOrders = new List<BranchOrders>();

                    // Branches are queried concurrently. Each worker blocks on the async call, so
                    // the loop ends only when every branch has answered or thrown. An exception
                    // from one branch ends the whole tick in the catch below, and no update is
                    // written.
                    System.Threading.Tasks.Parallel.ForEach(dt.Rows.OfType<DataRow>().AsEnumerable(), row =>
                    {
                        var result = DorteRel.Common.ORD_SENDER.GetCompletedOrders(row["BRANCH_CODE"]?.ToString(), row["DateFrom"]?.ToString(), row["DateTo"]?.ToString()).GetAwaiter().GetResult();
                        // The result list is shared across workers, so AddRange is done under a
                        // lock on the list itself. A null result from a branch adds nothing.
                        if (result != null) lock (branchesOrders) { branchesOrders.AddRange(result); }
                    });

                    // The builder is reused for the updates. It is cleared after each statement so
                    // that every execution carries exactly one UPDATE.
                    query.Clear();
                    foreach (var branchOrders in branchesOrders)
                    {
                        query.AppendLine("UPDATE M SET ");
                        // The status is stored as the enum's integer value inside quotes. The
                        // mapping row is matched on the remote sale date, remote check number and
                        // branch code returned by the branch.
                        query.AppendLine($"ORDER_LASTSTATUS = '{(int)branchOrders.OrderSenderStatus}'");
                        query.AppendLine("FROM ORDER_MAPPING M");
                        query.AppendLine($"INNER JOIN ORDER_H H ON H.SALEDATE=M.LOCAL_SALEDATE AND H.CHECK_NO=M.LOCAL_CHECKNO");
                        // Each value has its single quotes doubled before it is placed in the SQL
                        // text.
                        query.AppendLine($"WHERE M.REMOTE_SALEDATE = '{Convert.ToString(branchOrders.SaleDate).Replace("'", "''")}' AND M.REMOTE_CHECKNO = '{Convert.ToString(branchOrders.CheckNo).Replace("'", "''")}' AND H.BRANCH_CODE = '{Convert.ToString(branchOrders.BranchCode).Replace("'", "''")}'");
                        clsDBProcess.DBExceWithoutTran(query.ToString());
                        query.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog("Error Checking all untracked call center orders in the branches"
                    + Environment.NewLine + ex.ToString(), false);
            }
            finally
            {
                // The finally block re-arms the timer even after an exception, so a failed tick is
                // retried one hour later.
                if (branchesOrdersStatus != null && !branchesOrdersStatus.Enabled)
                {
                    branchesOrdersStatus?.Start();
                }
            }
        }

        /// <summary>
        /// A one-day one-shot timer for CheckMenuTreeItems. Whether it runs again depends on that
        /// handler.
        /// </summary>
        private void StartMenuTreeSyncTimer()
        {
            menuTreeMenuSyncTimer = new Timer();
            menuTreeMenuSyncTimer.AutoReset = false;
            menuTreeMenuSyncTimer.Elapsed += CheckMenuTreeItems;
            menuTreeMenuSyncTimer.Interval = TimeSpan.FromDays(1).TotalMilliseconds;
            menuTreeMenuSyncTimer.Start();
        }

        /// <summary>
        /// The pending-orders reminder is checked every five minutes. The handler restarts the
        /// timer itself after each count.
        /// </summary>
        private void StartMenuTreePendingOrderReminder()
        {
            //Orders
            menuTreePendingOrdersTimer = new Timer();
            menuTreePendingOrdersTimer.AutoReset = false;
            menuTreePendingOrdersTimer.Elapsed += MenuTreePendingOrdersTimer_Elapsed;
            menuTreePendingOrdersTimer.Interval = TimeSpan.FromMinutes(5).TotalMilliseconds;
            menuTreePendingOrdersTimer.Start();
        }

        private void StartEInvoiceCheckSync()
        {
            eInvoiceCheckSyncTimer = new Timer();
            // SynchronizingObject makes Elapsed be raised through the form's Invoke, so the
            // e-invoice status writers run on the UI thread rather than on a pool thread.
            eInvoiceCheckSyncTimer.SynchronizingObject = this;
            eInvoiceCheckSyncTimer.AutoReset = false;
            eInvoiceCheckSyncTimer.Elapsed += eInvoiceSyncTimer_Elapsed;
            eInvoiceCheckSyncTimer.Interval = TimeSpan.FromSeconds(15).TotalMilliseconds;
            eInvoiceCheckSyncTimer.Start();
        }

        /// <summary>
        /// Only one e-invoice flavour is handled per tick, checked in order: KSA first, then EGYPT,
        /// then MRA. When none is enabled the tick does nothing but re-arm.
        /// </summary>
        private async void eInvoiceSyncTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                if (DorteRel.Helper.Util.IsKSAEInvoiceEnabled())
                    await WriteEInvoiceStatus_KSA();
                else if (DorteRel.Helper.Util.IsEGYPTInvoiceEnabled())
                    await WriteEinvoiceStatus_EGYPT();
                else if (DorteRel.Helper.Util.IsMRAInvoiceEnabled())
                {
                    await WriteEinvoiceStatus_MRA();
                }
            }
            catch
            {
                ;
            }
            finally
            {
                // This runs after the awaited write completes or throws. The next check therefore
                // comes 15 seconds after the previous one ends, and exceptions never stop the
                // polling.
                eInvoiceCheckSyncTimer.Start();
            }
        }

        private void MenuTreePendingOrdersTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            //Orders
            var query = new StringBuilder();
            // Counts received orders from the MenuTree source still in Pending status, joined to
            // ORDER_H so that only orders present there are counted.
            query.AppendLine("SELECT COUNT(R.SALEDATE) FROM ORDER_RECEIVED R");
            query.AppendLine("INNER JOIN ORDER_H H ON H.SALEDATE=R.SALEDATE AND H.CHECK_NO=R.CHECK_NO");
            query.AppendLine($"WHERE R.SOURCE_TYPE='{(int)Models.Enum.SourceTypeEnum.FromMenutree}' AND R.[STATUS]='{(int)Models.Enum.OrderSenderStatusEnum.Pending}'");
            var ordersCount = clsUtil.str2int32(clsDBProcess.DBSelect(query.ToString(), true));
            if (ordersCount > 0)
            {
                // Message 8189 is formatted with the count as its first placeholder.
                var message = string.Format(clsConfig.getmsg(8189), ordersCount);
                // The reminder gets its own thread set to STA before starting, because a WinForms
                // dialog needs a single-threaded apartment and the timer thread is a pool thread.
                // Marking it as a background thread means an open reminder does not keep the
                // process alive.
                var popupThread = new Thread(new ThreadStart(() =>
                {
                    try
                    {
                        // Any reminder already open through Instance is closed first, so repeated
                        // five-minute ticks replace the popup rather than stacking copies. The new
                        // one receives the connection state last stored by the MenuTree checks.
                        F_MenuTree_Pending_Reminder.Instance?.CloseForm();
                        var pendingReminder = new F_MenuTree_Pending_Reminder(lastMenuTreeConnectionState);
                        pendingReminder.SetData(message);
                        pendingReminder.ShowDialog();
                    }
                    catch
                    { }
                }));
                popupThread.IsBackground = true;
                popupThread.SetApartmentState(ApartmentState.STA);
                popupThread.Start();
            }

            // The timer is re-armed right after the popup thread starts. It does not wait for the
            // dialog, so the count is taken again five minutes later whether or not the user
            // answered.
            menuTreePendingOrdersTimer.Start();
        }

        private void StartMenuTreeTimer()
        {
            menuTreeTimer = new Timer();
            menuTreeTimer.AutoReset = false;
            menuTreeTimer.Elapsed += MenuTreeTimer_Elapsed;
            menuTreeTimer.Interval = TimeSpan.FromSeconds(30).TotalMilliseconds;
            menuTreeTimer.Start();
        }

        /// <summary>
        /// Refreshes the connection state every 30 seconds, passing true as the second argument.
        /// The timer is restarted only after the awaited check returns.
        /// </summary>
        private async void MenuTreeTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            bool res = await GetMenuTreeConnectionState();
            SetMenuTreeConnectionState(res, true);
            menuTreeTimer.Start();
        }

        private void StartInternetLostTimer()
        {
            if (clsConfig.GetPostype() == PosTypeEnum.CallCenter_Dashboard)
            {
                // The 30-second internet check exists only on the call-center dashboard. A resend
                // timer is added there only when the CF152 flag is "1".
                internetTimer = new Timer();
                internetTimer.AutoReset = false;
                internetTimer.Elapsed += InternetTimer_Elapsed;
                internetTimer.Interval = TimeSpan.FromSeconds(30).TotalMilliseconds;    //Checking every X
                internetTimer.Start();

                // Start Resend Timer (only if enabled in configuration)
                if (clsConfig.codevals("CF152", 1) == "1")
                {
                    InitResendTimer();
                }
            }
        }


        private void StartHoldTimeTimer()
        {
            // The 3000 ms interval set here also drives the hold-time reminder counter, which adds
            // Interval/1000 seconds per tick.
            holdTimeTimer = new Timer(3000);
            holdTimeTimer.AutoReset = false;
            holdTimeTimer.Elapsed += prttimer_Elapsed;
            holdTimeTimer.Start();
        }


        private void StartKOTPrintFailedTimer()
        {
            string closeWith = clsConfig.codevals("CF161", 10);
            // The scalar query returns "1" only when a row exists for this POS id. Both that row
            // and the CF161 value "1" are required, and they are read only once at startup.
            string fieldExists = clsDBProcess.DBSelect($"SELECT 1 FROM NOTIFY_PRINT_FALIED WHERE POS_ID = '{clsUtil.getposid()}'", true);
            if (closeWith == "1" && fieldExists == "1")
            {
                kotFailedTimer = new Timer(3000);
                kotFailedTimer.AutoReset = false;
                kotFailedTimer.Elapsed += kotFailedTimer_Elapsed;
                kotFailedTimer.Start();
            }
        }

        private void StartCashieroutTimer()
        {
            if (clsConfig.codevals("CF168", 1) == "1")
            {
                // The 60-second one-shot timer is created only when CF168 is "1". Otherwise any
                // existing timer is stopped; the null-conditional call covers the case where none
                // was ever created.
                mandatoryTimer = new Timer(60000);
                mandatoryTimer.Elapsed += MandatoryTimer_Elapsed;
                mandatoryTimer.AutoReset = false;
                mandatoryTimer.Start();
            }
            else
            {
                mandatoryTimer?.Stop();
            }
        }

        /// <summary>
        /// Looks up a side button by its Tag text. Null comes back when the list is null or empty,
        /// when no Tag matches (List.Find returns the default value), or when anything throws.
        /// </summary>
        public MainSideButton FindSideButton(string code)
        {
            try
            {
                if (sideButtons != null && sideButtons.Count > 0)
                {
                    return sideButtons.Find(s => s.Tag?.ToString() == code);
                }
                return null;
            }
            catch
            {
                return null;
            }
        }

        public bool IsSideButtonExists(string code)
        {
            // Counts layout rows whose LOCX is blank, whose LOCY is not blank and whose CODE
            // equals the argument. For example, a row with LOCX "", LOCY "2" and a matching CODE
            // counts, while a row with LOCX "1" does not.
            int count = clsConfig.GetBtnLayoutInfo("FM", "G", "0")
                .Where(m => string.IsNullOrWhiteSpace(m["LOCX"]?.ToString())
                    && !string.IsNullOrWhiteSpace(m["LOCY"]?.ToString())
                    && m["CODE"]?.ToString() == code)
                .Count();
            return count > 0;
        }

        public void InitResendTimer()
        {
            // The null check makes this idempotent: repeated calls do not create a second timer or
            // attach the Elapsed handler twice.
            if (resendTimer == null)
            {
                resendTimer = new Timer();
                resendTimer.AutoReset = false;
                // CF152 value 3 is read as a number of seconds; "45" gives 45000 ms. double.Parse
                // throws on a blank or non-numeric value, and the exception goes to the caller
                // because nothing here catches it.
                resendTimer.Interval = TimeSpan.FromSeconds(double.Parse(clsConfig.codevals("CF152", 3))).TotalMilliseconds;
                resendTimer.Elapsed += ResendTimer_Elapsed;
                resendTimer.Start();
            }
        }

        private async void InternetTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The check runs only when CF152 value 5 is "1". When the flag is off the timer is
            // still re-armed, so turning it on later takes effect on the next tick.
            if (clsConfig.codevals("CF152", 5) == "1")
            {
                bool connected = await ActiviationHelper.IsInternetConnectedAsync(null, 15000);
                if (!connected)
                {
                    // When the check reports no connection, two 1000 Hz beeps of half a second
                    // each sound.
                    Console.Beep(1000, 500);
                    Console.Beep(1000, 500);
                }
            }
            // Setting Enabled to true re-arms the one-shot timer, the same as calling Start.
            internetTimer.Enabled = true;
        }

        private async void ResendTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Exceptions from the resend are swallowed and the timer is re-armed in finally,
                // so resending keeps its configured period.
                await F_TRAKING_ORDERS.Resend(null, null, false, null);
            }
            catch
            { }
            finally
            {
                resendTimer.Enabled = true;
            }
        }

        public void PrepareDetectors()
        {
            // Each detector is stopped before being started, so a second call to this public
            // method restarts detectors instead of running duplicates.
            SQLDepandencyDetectorManager.Instance.StopDetector(SQLDepandencyDetectorManager.DetectorType.TableNotify);
            SQLDepandencyDetectorManager.Instance.StartDetector(SQLDepandencyDetectorManager.DetectorType.TableNotify, false);

            SQLDepandencyDetectorManager.Instance.StopDetector(SQLDepandencyDetectorManager.DetectorType.PendingOrders);
            // The PendingOrders detector is started only when the layout lookup for "121" returns
            // rows; otherwise it stays stopped. It is also the only one started with true as its
            // second argument.
            if (clsConfig.GetBtnLayoutInfo("FM", "G", "121", "0").Length != 0)
            {
                SQLDepandencyDetectorManager.Instance.StartDetector(SQLDepandencyDetectorManager.DetectorType.PendingOrders, true);
            }

            SQLDepandencyDetectorManager.Instance.StopDetector(SQLDepandencyDetectorManager.DetectorType.ServerUpdating);
            SQLDepandencyDetectorManager.Instance.StartDetector(SQLDepandencyDetectorManager.DetectorType.ServerUpdating, false);

            SQLRowDepandencyDetectorManager.Instance.StopDetector(SQLRowDepandencyDetectorManager.RowDetectorType.MenuTreePendingOrders);
            SQLRowDepandencyDetectorManager.Instance.StartDetector(SQLRowDepandencyDetectorManager.RowDetectorType.MenuTreePendingOrders, false);

            SQLRowDepandencyDetectorManager.Instance.StopDetector(SQLRowDepandencyDetectorManager.RowDetectorType.MenuTreePendingReservations);
            SQLRowDepandencyDetectorManager.Instance.StartDetector(SQLRowDepandencyDetectorManager.RowDetectorType.MenuTreePendingReservations, false);

            SQLRowDepandencyDetectorManager.Instance.StopDetector(SQLRowDepandencyDetectorManager.RowDetectorType.WelnetecPendingOrders);
            SQLRowDepandencyDetectorManager.Instance.StartDetector(SQLRowDepandencyDetectorManager.RowDetectorType.WelnetecPendingOrders, false);
        }

        private async void prttimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Printing runs before the reminder on every tick, so the reminder counts orders
                // after this tick's print attempt.
                TryPrintHoldTimeOrders();
                await TryShowHoldTimeReminder();
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Hold Print Timer Error", Log4NetLogger.LogType.Error, ex);
                holdTimeTimer.Enabled = true;
            }
            finally
            {
                // The restart waits for the awaited reminder. If its popup or the selection form
                // stays open, the next hold-time tick is delayed until both close.
                holdTimeTimer.Start();
            }
        }

        /// <summary>
        /// The counter goes up by the tick interval in seconds. With CF171 value 3 set to 2, the reminder shows
        /// once the counter reaches 120 (120 / 60 = 2 with integer division), and then the counter
        /// resets to 0. Values below 1 never trigger it.
        /// </summary>
        private async Task TryShowHoldTimeReminder()
        {
            if (clsConfig.codevals("CF171", 2) == "1")
            {
                // With the 3000 ms interval, 3 is added per tick. A CF171 value 3 of 2 therefore
                // fires on the 40th tick (120 seconds), about two minutes after the last reset.
                m_secondsCounterForHoldTimeReminder += (int)(holdTimeTimer.Interval / 1000);
                int reminderMinutes = clsUtil.str2int32(clsConfig.codevals("CF171", 3));
                if (reminderMinutes >= 1 && reminderMinutes <= m_secondsCounterForHoldTimeReminder / 60)
                {
                    m_secondsCounterForHoldTimeReminder = 0;
                    await ShowHoldTimeReminder();
                }
            }
            else
            {
                // When the reminder is switched off the counter is cleared, so switching it back
                // on starts a full period from zero.
                m_secondsCounterForHoldTimeReminder = 0;
            }
        }

        private async Task ShowHoldTimeReminder()
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder query = new StringBuilder();
                // Every ORDER_H row in state 'R' is counted. The popup shows the row count, not a
                // distinct order count.
                query.AppendLine("SELECT SALEDATE, CHECK_NO FROM ORDER_H WHERE STATE = 'R'");
                clsDBProcess.DBSelect(query.ToString(), dt, true, true);

                if (dt.Rows.Count > 0)
                {
                    bool msgClicked = false;
                    // The popup runs on a pool thread and is awaited, so the caller continues only
                    // after it closes (it carries a five-second TimeSpan). msgClicked is captured
                    // by the lambda and read once the task completes.
                    await Task.Run(() =>
                    {
                        using (var popup = new ZENMETOR.Util.F_SERV_MSG(string.Format(clsConfig.getmsg("7638"), dt.Rows.Count), TimeSpan.FromSeconds(5)))
                        {
                            popup.ShowDialog();
                            msgClicked = popup.MessageClicked;
                        }
                    });
                    if (msgClicked)
                    {
                        // The selection form is opened through the form's Invoke so that it
                        // belongs to the UI thread. When the caller is a timer thread, Invoke
                        // blocks that thread until the form closes.
                        this.Invoke((MethodInvoker)(() =>
                        {
                            using (F_SELECT_HOLETIME_ORDERS f1 = new F_SELECT_HOLETIME_ORDERS(true))
                            {
                                f1.ShowDialog();
                            }
                        }));
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Hands kitchen printing of hold orders to the shared order helper, which the hold-time
        /// timer calls on every tick.
        /// </summary>
        private void TryPrintHoldTimeOrders()
        {
            POPs.Program.clsOrdCommon.MakeHoldKitchenBill();
        }

        /// <summary>
        /// There is no catch here because ShowNotifyFailedKOT swallows its own errors. The finally
        /// block re-arms the timer only after the popup and any reprint form have closed.
        /// </summary>
        private async void kotFailedTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                await ShowNotifyFailedKOT();
            }
            finally
            {
                kotFailedTimer.Start();
            }
        }

        private async Task ShowNotifyFailedKOT()
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder query = new StringBuilder();
                // Grouping by SALEDATE and CHECK_NO yields one row per order. Rows.Count is
                // therefore the number of orders with failures: three failures on one check and
                // one on another give 2.
                query.AppendLine($"SELECT COUNT(*) FROM ORDER_KOT_FAILED GROUP BY SALEDATE, CHECK_NO");
                clsDBProcess.DBSelect(query.ToString(), dt, true, true);

                if (dt.Rows.Count > 0)
                {
                    bool msgClicked = false;
                    await Task.Run(() =>
                    {
                        // Message 8042 receives that per-order count. Clicking the popup opens the
                        // kitchen reprint list on the UI thread.
                        using (var popup = new ZENMETOR.Util.F_SERV_MSG(string.Format(clsConfig.getmsg("8042"), dt.Rows.Count), TimeSpan.FromSeconds(5)))
                        {
                            popup.ShowDialog();
                            msgClicked = popup.MessageClicked;
                        }
                    });
                    if (msgClicked)
                    {
                        this.Invoke((MethodInvoker)(() =>
                        {
                            using (POPs.ORDER.F_KITCHENREPRINT_ORDERS f1 = new POPs.ORDER.F_KITCHENREPRINT_ORDERS())
                            {
                                f1.ShowDialog();
                            }
                        }));
                    }
                }
            }
            catch
            {
            }
        }

        private async Task ShowCateringReminder()
        {
            try
            {
                DataTable dt = new DataTable();
                
                StringBuilder query = new StringBuilder();
                // Style 105 formats dates as dd-mm-yyyy, so comparing the strings matches on the
                // day and ignores the time. Because the WHERE tests C.CollectDate, only orders
                // with a catering row collected today are counted.
                query.AppendLine("SELECT H.SALEDATE,H.CHECK_NO, CONVERT(varchar,C.CollectDate,105)");
                query.AppendLine("FROM ORDER_H H");
                query.AppendLine("LEFT JOIN ORDER_CATERING C ON C.SALEDATE=H.SALEDATE AND C.CHECK_NO=H.CHECK_NO");
                query.AppendLine($"WHERE CONVERT(varchar,C.CollectDate,105)=CONVERT(varchar,GETDATE(),105)");
                clsDBProcess.DBSelect(query.ToString(), dt, true, true);

                if (dt.Rows.Count > 0)
                {
                    bool msgClicked = false;
                    await Task.Run(() =>
                    {
                        // This popup uses a ten-second TimeSpan; clicking it opens the catering
                        // list on the UI thread.
                        using (var popup = new ZENMETOR.Util.F_SERV_MSG(string.Format(clsConfig.getmsg("7726"), dt.Rows.Count), TimeSpan.FromSeconds(10)))
                        {
                            popup.ShowDialog();
                            msgClicked = popup.MessageClicked;
                        }
                    });
                    if (msgClicked)
                    {
                        this.Invoke((MethodInvoker)(() =>
                        {
                            using (POPs.ORDER.F_CATERING_LIST f1 = new POPs.ORDER.F_CATERING_LIST(true))
                            {
                                f1.ShowDialog();
                            }
                        }));
                    }
                }
            }
            catch
            {
            }
        }

        private static void GetServerMessages()
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder query = new StringBuilder();

                // Messages come from the REST helper. Each one is inserted only if no stored row
                // has the same start, end and text, so fetching the same message again does not
                // duplicate it. New rows start with Displayed=0.
                dt = REST_Helper.GetMessages();

                foreach (DataRow r in dt.Rows)
                {
                    query.AppendLine("IF NOT EXISTS(SELECT * FROM RENRAVEL_MSG WHERE StartTime=convert(datetime,'" + clsUtil.str2datetime(r["StartTime"].ToString()).ToSQLDateTime() + "') AND EndTime=convert(datetime,'" + clsUtil.str2datetime(r["EndTime"].ToString()).ToSQLDateTime() + "') AND Msg=N'" + r["Msg"].ToString().Replace("'", "''") + "')");
                    query.AppendLine("BEGIN");
                    query.AppendLine("INSERT INTO RENRAVEL_MSG(Msg,StartTime,EndTime,Displayed)");
                    query.AppendLine("VALUES (N'" + r["Msg"].ToString().Replace("'", "''") + "',convert(datetime,'" + clsUtil.str2datetime(r["StartTime"].ToString()).ToSQLDateTime() + "'),convert(datetime,'" + clsUtil.str2datetime(r["EndTime"].ToString()).ToSQLDateTime() + "'),0)");
                    query.AppendLine("END");
                }

                // All the IF NOT EXISTS blocks built above are sent as one batch.
                clsDBProcess.DBExec(query.ToString(), true, false);

                // FindSystemTimeZoneById throws when that zone is not installed. The catch below
                // then ends the call before any message is shown.
                TimeZoneInfo timeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById("Arabian Standard Time");
                // The current time is converted to that zone and truncated to the minute. A
                // message is due when StartTime is at or before this value and EndTime is at or
                // after it.
                string thisDateTime = TimeZoneInfo.ConvertTime(DateTime.Now, timeZoneInfo).ToString("yyyy-MM-dd HH:mm");

                clsDBProcess.DBSelect("SELECT ID,Msg FROM RENRAVEL_MSG WHERE StartTime<=Convert(datetime,'" + thisDateTime + "') AND EndTime>=Convert(datetime,'" + thisDateTime + "') AND Displayed=0", dt, true, true);
                foreach (DataRow r in dt.Rows)
                {
                    using (ZENMETOR.Util.F_SERV_MSG f = new ZENMETOR.Util.F_SERV_MSG(r["Msg"].ToString(), TimeSpan.FromSeconds(30)))
                    {
                        f.Owner = POPs.Program.mainForm;
                        f.ShowDialog();
                        // A message is marked displayed only after its dialog closes. One that
                        // throws while showing keeps Displayed=0 and is offered again on the next
                        // call.
                        clsDBProcess.DBExec("UPDATE RENRAVEL_MSG SET Displayed=1 WHERE ID='" + r["ID"].ToString().Replace("'", "''") + "'", true, false);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The three cloud steps run in sequence with no try block, so an exception in an earlier
        /// step propagates and skips the later ones.
        /// </summary>
        private static void SyncCustomerPoints()
        {
            //Send Profiles and Loyalty first
            CloudRepository.SyncCustomerPoints();

            //then sync orders points
            CloudRepository.SyncToCloud();

            //then delete no longer needed
            CloudRepository.DeleteTempOrdersPoints();
        }

        public static void SyncCouponsNotes()
        {
            // The static lock serialises concurrent callers, so two syncs cannot both read the
            // same unsent rows and send them twice.
            lock (_lockCouponsNotes)
            {
                try
                {
                    //Check if Cloud is enabled
                    if (CloudRepository.ManageCouponsOnline)
                    {
                        StringBuilder query = new StringBuilder();

                        //Prepare Coupons Notes
                        query.AppendLine("SELECT *, dbo.F_GETEMPNAME(RegEmp) Employee FROM CouponsNotes");
                        query.AppendLine("WHERE ISNULL(SentCloud, 0)=0");

                        DataTable couponsNotes = new DataTable();
                        clsDBProcess.DBSelect(query.ToString(), couponsNotes, true, true);
                        query.Clear();

                        // Rows are marked sent only when there are rows and SendCouponsNotes
                        // returns true. On failure nothing changes, and the same rows are picked
                        // up again on the next call.
                        if (couponsNotes.Rows.Count > 0
                            && CloudRepository.SendCouponsNotes(couponsNotes))
                        {
                            //Mark All Sent
                            foreach (DataRow coupon in couponsNotes.Rows)
                            {
                                query.AppendLine("UPDATE CouponsNotes SET SentCloud=1");
                                // Each note is identified by CouponNo together with CHECK_LINK.
                                // All the updates are sent as one batch.
                                query.AppendLine($"WHERE CouponNo='{coupon["CouponNo"]?.ToString()?.Replace("'", "''")}' AND CHECK_LINK='{coupon["CHECK_LINK"]?.ToString()?.Replace("'", "''")}'");
                            }
                            //Update DB
                            if (!string.IsNullOrWhiteSpace(query.ToString()))
                            {
                                clsDBProcess.DBExec(query.ToString(), true, false);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        public static void SyncCouponsReturns()
        {
            // This lock is separate from the coupon-notes lock, so a returns sync and a notes sync
            // can run at the same time.
            lock (_lockCouponsReturn)
            {
                try
                {
                    //Check if Cloud is enabled
                    if (CloudRepository.ManageCouponsOnline)
                    {
                        StringBuilder query = new StringBuilder();

                        query.AppendLine("SELECT * FROM CouponsReturns");
                        query.AppendLine("WHERE ISNULL(SentCloud, 0)=0");

                        DataTable couponsNotes = new DataTable();
                        clsDBProcess.DBSelect(query.ToString(), couponsNotes, true, true);
                        query.Clear();

                        if (couponsNotes.Rows.Count > 0
                            && CloudRepository.SendCouponsReturns(couponsNotes))
                        {
                            //Mark All Sent
                            foreach (DataRow coupon in couponsNotes.Rows)
                            {
                                query.AppendLine("UPDATE CouponsReturns SET SentCloud=1");
                                // Returns are marked individually by Id in a single batch, and
                                // only after SendCouponsReturns succeeds.
                                query.AppendLine($"WHERE Id='{coupon["Id"]?.ToString()?.Replace("'", "''")}'");
                            }
                            //Update DB
                            if (!string.IsNullOrWhiteSpace(query.ToString()))
                            {
                                clsDBProcess.DBExec(query.ToString(), true, false);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        public void CallerID_PickedUp(string phone)
        {
            try
            {
                // Closes any incoming-call popup, then normalises the number. The delivery page
                // opens on the UI thread only when the result is not blank. All exceptions are
                // swallowed.
                F_CallerID_Comming.Instance?.CloseForm();

                phone = ValidateCallerIDPhoneNumber(phone);
                if (!string.IsNullOrWhiteSpace(phone))
                {
                    Invoke(new Action(() =>
                    {
                        PME_Common.OpenDeliveryPageWhenPBXorCallerIDPickedUp(phone);
                    }));
                }
            }
            catch { }
        }

        private void CallerID_MissedCall()
        {
            if (F_CallerID_Comming.Instance != null)
            {
                F_CallerID_Comming.Instance.CloseForm();
            }
        }

        /// <summary>
        /// Marks caller ID as disconnected and closes any incoming-call popup that is still
        /// showing.
        /// </summary>
        private void CallerID_Disconnected()
        {
            SetCallerIDStatus(false);

            if (F_CallerID_Comming.Instance != null)
            {
                F_CallerID_Comming.Instance.CloseForm();
            }
        }

        private void CallerID_Connected()
        {
            SetCallerIDStatus(true);
        }

        /// <summary>
        /// MethodImplOptions.Synchronized locks the instance for the whole call, so call
        /// notifications arriving together are handled one after another.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        private void CallerID_CallReceived(string number)
        {
            try
            {
                number = ValidateCallerIDPhoneNumber(number);
                
                // Any earlier popup is closed before a new one is built. Application.Run starts a
                // message loop for the form on the thread that runs this delegate.
                PME_Common.ShowFormInAnotherThread(() =>
                {
                    F_CallerID_Comming.Instance?.CloseForm();
                    F_CallerID_Comming callerIDForm = new F_CallerID_Comming();
                    callerIDForm.Owner = this;
                    // The name is looked up with the normalised number, while the popup shows the
                    // raw CallerID held by _callerIDManager.
                    callerIDForm.SetData(_callerIDManager.CallerID, CustomerRepository.GetCustomerName(number));
                    System.Windows.Forms.Application.Run(callerIDForm);
                });
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
            }
        }
        /// <summary>
        /// Each timer stays null until its Start method creates it. The ones created only under a
        /// POS-type or config condition remain null otherwise, which is why several restarts check
        /// for null first.
        /// </summary>
        private Timer branchesOrdersStatus;
        private Timer eInvoiceCheckSyncTimer;
        private Timer holdTimeTimer;
        private Timer internetTimer;
        private Timer kotFailedTimer;
        private Timer mandatoryTimer;
        private Timer menuTreeMenuSyncTimer;
        private Timer menuTreePendingOrdersTimer;
        private Timer menuTreeTimer;
        private Timer resendTimer;
    }
}
