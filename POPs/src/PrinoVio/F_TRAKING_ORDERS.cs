/*
 * Lists orders with SOURCE_TYPE 1 whose sale date falls in the chosen range, then asks each
 * order's branch for its current status and shows it in the EVENT_NAME and EVENT_TIME cells. On
 * load, the combos are filled first, then grid rows are built from the local database, then the
 * status fetch starts. The fetch groups rows by branch and queries the branches in parallel off
 * the UI thread; results return through Invoke-based setters. While a branch request is pending,
 * each of its rows runs its own thread that animates dots; these threads are tracked in
 * loadingsThread and aborted when a result arrives, when rows are reloaded, or when the form
 * closes. Filters from the combos and the two toggle buttons are kept in one list and applied by
 * hiding rows. The static Resend pushes mapped orders to a branch under a semaphore, updates
 * ORDER_MAPPING, and raises sound alarms on final failure or on a later rejection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Models;
using ZENMETOR.Util;
using POPs.UTIL;
using DorteRel.Common;
using DorteRel.Repositories;
using RegistrationHelpers;
using RenneRix;
using POPs.OPERATING;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using static DorteRel.Common.ORD_SENDER;
namespace PrinoVio
{
    public partial class F_TRAKING_ORDERS : POSForm
    {
        /// <summary>
        /// Maps each grid row to the thread animating its loading dots. SetFetchLoadingUIThread
        /// adds entries. SetFetchTextOnUIThread, LoadOrders, GetOrdersStatusFromBranch and
        /// OnClosing abort them. Only GetOrdersStatusFromBranch clears the map, so a row can be
        /// registered again on the next fetch.
        /// </summary>
        private Dictionary<Row, Thread> loadingsThread = new Dictionary<Row, Thread>();
        /// <summary>
        /// Active filters as (kind, value) pairs. FilterGrid hides any row that fails any entry, so
        /// all entries must match for a row to stay visible. The combos keep at most one entry per
        /// kind through SetComboFilter.
        /// </summary>
        private List<KeyValuePair<FilterType, String>> filters = new List<KeyValuePair<FilterType, String>>();

        /// <summary>
        /// Both date labels start at today in the current culture's short date format ("d").
        /// LoadOrders, the status fetch and the date buttons parse this text back with
        /// Convert.ToDateTime or DateTime.Parse.
        /// </summary>
        public F_TRAKING_ORDERS()
        {
            InitializeComponent();
            lbFrom.Text = DateTime.Now.ToString("d");
            lbTo.Text = DateTime.Now.ToString("d");
        }

        /// <summary>
        /// Closing runs OnClosing, which aborts the dot threads, and then
        /// F_TRAKING_ORDERS_FormClosed.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The order matters: setting the combo indexes runs a filter pass on the still-empty grid,
        /// LoadOrders attaches the DataRow each status lookup reads, and only then can the fetch
        /// run. The fetch is not awaited, so Load returns while the branch requests are still in
        /// progress.
        /// </summary>
        private void F_PENDING_ORDERS_Load(object sender, EventArgs e)
        {
            LoadCombos();
            LoadOrders();
            GetOrdersStatusFromBranch();
        }

        /// <summary>
        /// Fills the three filter combos. Index 0 of each is the catch-all entry, which
        /// SetComboFilter treats as no filter. The rest of the branch list comes from visible
        /// BRANCHES rows, each returned as a string array with the name at index 0.
        /// </summary>
        private void LoadCombos()
        {
            ArrayList result = new ArrayList();
            clsDBProcess.DBSelect("SELECT NAME FROM BRANCHES where hide = '0'", result, true, false);
            // Uses the same message as the first entry of the other two combos, so index 0 here
            // also means that no branch filter applies.
            cmbBranch.Items.Add(clsConfig.getmsg("6383"));
            if (result.Count > 0)
            {
                foreach (string[] rData in result)
                {
                    cmbBranch.Items.Add(rData[0]);
                }
            }
            // FilterGrid compares the chosen text with the TYPE column for case-insensitive
            // equality, so these captions have to match the text written into that column.
            cmbTybe.Items.AddRange(new object[] { clsConfig.getmsg("6383"), // All
                                                      clsConfig.getmsg("1137"), // Pickup
                                                      clsConfig.getmsg("5452"), // Delivery
                                                      clsConfig.getmsg("1134"), // Dine-in
                                                      clsConfig.getmsg("1136"), // Drive Thru
                                                      clsConfig.getmsg("6660")}); // Pickup At Table

            // The event filter matches by containment rather than equality. A cell that shows the
            // last entry's message followed by a second line with a try count therefore still
            // matches that entry.
            cmbEvent.Items.AddRange(new object[] { clsConfig.getmsg("6383"), // All
                                                     clsConfig.getmsg("6384"), // New
                                                     clsConfig.getmsg("5515"), // Accepted
                                                     clsConfig.getmsg("6390"), // Progress
                                                     clsConfig.getmsg("6386"), // Ready
                                                     clsConfig.getmsg("6001"), // Completed
                                                     clsConfig.getmsg("6387"), // Unacceptable
                                                     clsConfig.getmsg("6388"), // Unsent
                                                     clsConfig.getmsg("6389")}); // Rejected
            // Each assignment raises SelectedIndexChanged, and every raise rebuilds the filter
            // list from all three combos. With all three combos at 0, the list ends up empty.
            cmbBranch.SelectedIndex = cmbTybe.SelectedIndex = cmbEvent.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds the grid from ORDER_H, with one row per order and the most recent LAST_DATE
        /// first. The status cells are left for GetOrdersStatusFromBranch to fill. Any exception
        /// shows the data-processing error dialog.
        /// </summary>
        private void LoadOrders()
        {
            try
            {
                // The label text becomes the yyyyMMdd form used by the BETWEEN on SALEDATE. For
                // example, a label reading 12/25/2008 in a US culture becomes "20081225".
                string from = Convert.ToDateTime(lbFrom.Text).ToString("yyyyMMdd");
                string to = Convert.ToDateTime(lbTo.Text).ToString("yyyyMMdd");
                // Redraw stays off while rows are rebuilt. Setting the row count to 1 keeps only
                // the header row at index 0.
                grdOrders.Redraw = false;
                grdOrders.Rows.Count = 1;
                // The rows these threads animate are being discarded, so the threads are stopped.
                // Their entries stay in the map until the next status fetch clears it.
                loadingsThread.Values.ToList().ForEach(o => { o.Abort(); });

                DataTable orders = new DataTable();
                StringBuilder SQL = new StringBuilder();
                // The LEFT JOINs keep orders that have no mapping row or no customer. For those
                // orders the M.* columns, such as STATUS and REMOTE_SALEDATE, come back as DBNull.
                // ISNULL takes PHONE and falls back to MOBILE.
                SQL.AppendLine("SELECT H.SALEDATE, H.CHECK_NO,H.FIRST_DATE,H.BRANCH_CODE,H.BUSI_TYPE, M.*, ISNULL(C.PHONE, C.MOBILE) AS PHONE, LASTNAME FROM ORDER_H H");
                SQL.AppendLine("LEFT JOIN ORDER_MAPPING M ON SALEDATE = LOCAL_SALEDATE AND CHECK_NO = LOCAL_CHECKNO");
                SQL.AppendLine("LEFT JOIN CUSTOMER C ON C.CUSTOMER_CODE = H.CUSTOMER_CODE");

                SQL.AppendLine(String.Format(" WHERE SOURCE_TYPE = '{0}'", 1));
                SQL.AppendLine(" AND SALEDATE BETWEEN '" + from + "' AND '" + to + "'");
                SQL.AppendLine("ORDER BY H.LAST_DATE DESC");
                clsDBProcess.DBSelect(SQL.ToString(), orders, true, true);

                // Gives every status cell its own named style, so SetFetchColorOnUIThread can
                // recolor one cell without affecting the others. For example, row 1 gets style1
                // and style2, and row 2 gets style3 and style4.
                int stypeId = 0;
                foreach (DataRow rData in orders.Rows)
                {
                    string SaleDate = rData["SALEDATE"].ToString(); ;
                    string CheckNo = rData["CHECK_NO"].ToString();
                    // A missing value here is DBNull, not null, so the ?. does not trigger.
                    // DBNull.ToString() yields an empty string instead.
                    string CustomerInfo = rData["LASTNAME"]?.ToString();
                    string CustomerPhone = rData["PHONE"]?.ToString();
                    string remote_SaleDate = rData["REMOTE_SALEDATE"]?.ToString();
                    string remote_CheckNo = rData["REMOTE_CHECKNO"]?.ToString();
                    // An unparsable FIRST_DATE throws, which leaves the loop and shows the error
                    // dialog.
                    DateTime lastdate = DateTime.Parse(rData["FIRST_DATE"].ToString());
                    Row row = grdOrders.Rows.Add();
                    // Column 0 holds the selection flag. Clicks, Select All, Deselect All, delete
                    // and resend all cast it to bool, so every data row has to start with a bool
                    // here.
                    row[0] = false;
                    row[1] = CustomerInfo + Environment.NewLine + CustomerPhone;
                    // Runs a separate query per row to turn BRANCH_CODE into the branch name shown
                    // in the grid.
                    row[2] = clsDBProcess.DBSelect("SELECT NAME FROM BRANCHES WHERE BRANCH_CODE = '" + rData["BRANCH_CODE"].ToString() + "'", true);
                    // The first line shows the remote id and the second the local id, each as
                    // "(saledate - checkno)". Only the local parts are trimmed.
                    row[3] = clsConfig.getmsg("6397") + " (" + remote_SaleDate + " - " + remote_CheckNo + ")" + Environment.NewLine +
                                  clsConfig.getmsg("6398") + " (" + SaleDate.Trim() + " - " + CheckNo.Trim() + ")";
                    row[4] = PME_Common.GetOrderType(rData["BUSI_TYPE"].ToString());
                    row[5] = lastdate.ToShortDateString() + Environment.NewLine + lastdate.ToShortTimeString();
                    grdOrders.SetCellStyle(row.Index, grdOrders.Cols.IndexOf("EVENT_NAME"), grdOrders.Styles.Add("style" + (++stypeId).ToString()));
                    grdOrders.SetCellStyle(row.Index, grdOrders.Cols.IndexOf("EVENT_TIME"), grdOrders.Styles.Add("style" + (++stypeId).ToString()));
                    // Keeps the full source DataRow on the row. The later steps read SALEDATE,
                    // CHECK_NO, BRANCH_CODE, STATUS and PHONE from it rather than from the grid
                    // cells.
                    row.UserData = rData;
                }
                grdOrders.Redraw = true;
                grdOrders.AutoSizeCols();
            }
            catch
            {
                PME_Common.ShowDataProcessErrorDialog();
            }

        }

        /// <summary>
        /// Fills the status cells. fetchLock is static, so only one fetch runs at a time across
        /// every open instance, and a second fetch waits for the first. Rows without a branch or
        /// mapping status get message 6392. Mapped rows not yet Sent get the unsent text with their
        /// try count. Sent rows are queried remotely, one request per branch.
        /// </summary>
        private async Task GetOrdersStatusFromBranch()
        {
            try
            {
                await fetchLock.WaitAsync();
                // Stops every animation left from an earlier load or fetch and empties the map, so
                // this fetch can register the same rows again.
                loadingsThread.Values.ToList().ForEach(o => { o.Abort(); });
                loadingsThread.Clear();
                // Before sending new requests, ends any response still pending on the default
                // SignalR manager, when such a manager exists.
                SignalRManager signalRManager = POPs.Program.PopsManagementServer.GetDefaultSignalRManager();
                signalRManager?.EndPendingResponse();
                string from = Convert.ToDateTime(lbFrom.Text).ToString("yyyyMMdd");
                string to = Convert.ToDateTime(lbTo.Text).ToString("yyyyMMdd");

                DataTable remoteOrders = new DataTable();
                StringBuilder SQL = new StringBuilder();
                SQL.AppendLine("SELECT REMOTE_SALEDATE, REMOTE_CHECKNO,STATUS,TRYCOUNT,LOCAL_SALEDATE,LOCAL_CHECKNO FROM ORDER_MAPPING");
                SQL.AppendLine("WHERE LOCAL_SALEDATE BETWEEN '" + from + "' AND '" + to + "'");
                clsDBProcess.DBSelect(SQL.ToString(), remoteOrders, true, true);
                List<StatusOrder> data = new List<StatusOrder>();
                // Skip(1) passes over the header row.
                foreach (Row rData in grdOrders.Rows.Cast<Row>().Skip(1))
                {
                    DataRow rDataUserdata = rData.UserData as DataRow;
                    string SaleDate = rDataUserdata["SALEDATE"].ToString(); ;
                    string CheckNo = rDataUserdata["CHECK_NO"].ToString();
                    string branchMapping = rDataUserdata["BRANCH_CODE"].ToString();
                    // Orders with no branch, or with no mapping STATUS because the LEFT JOIN found
                    // no row, are not looked up remotely.
                    if (!String.IsNullOrEmpty(branchMapping) && !string.IsNullOrWhiteSpace(rDataUserdata["STATUS"].ToString()))
                    {
                        // The filter values are not quoted, so they compare as numbers, as in
                        // "LOCAL_SALEDATE = 20081225 And LOCAL_CHECKNO = 12". If no mapping row
                        // matches, First() throws, and the catch below marks every row with 6392.
                        DataRow row = remoteOrders.Select("LOCAL_SALEDATE = " + SaleDate + " And LOCAL_CHECKNO = " + CheckNo).First();
                        string RemoteSaleDate = row["REMOTE_SALEDATE"]?.ToString();
                        string RemoteCheckNo = row["REMOTE_CHECKNO"]?.ToString();
                        // The status is read from the mapping table just queried, not from the
                        // snapshot in the row's UserData.
                        MappingEnum status = (MappingEnum)int.Parse(row["STATUS"]?.ToString());
                        string trycount = row["TRYCOUNT"]?.ToString();
                        if (status == MappingEnum.Sent)
                        {
                            // Only orders in the Sent state have remote ids the branch can answer
                            // for.
                            data.Add(new StatusOrder { BranchCode = branchMapping, RemoteSaleDate = RemoteSaleDate, RemoteCheckNo = RemoteCheckNo, GridRow = rData });
                        }
                        else
                        {
                            //Unsend || Error || reject
                            SetFetchTextOnUIThread(rData, clsConfig.getmsg("6389") + "\n" + clsConfig.getmsg("6394") + ": " + trycount, null);
                        }
                    }
                    else
                    {
                        // The text is message 6392, and a null date makes the time cell show "-".
                        SetFetchTextOnUIThread(rData, clsConfig.getmsg("6392"), null);
                    }
                }
                // Runs the branch calls on a pool thread, so the UI thread stays free and can
                // process the Invoke calls the setters make. Parallel.ForEach handles branches
                // concurrently, and each branch blocks on its own FetchOrdersStatus. For example,
                // five Sent rows across two branches produce two requests.
                await Task.Run(() =>
                {
                    //Fetch follow_up per branch;
                    Parallel.ForEach(data.GroupBy(o => o.BranchCode), (branch) =>
                    {
                        Task.Run(() => FetchOrdersStatus(branch)).GetAwaiter().GetResult();
                    });
                });
            }
            catch
            {
                // Any failure in the local steps marks every data row with 6392, including rows
                // that had already been given another text.
                foreach (Row rData in grdOrders.Rows.Cast<Row>().Skip(1))
                {
                    SetFetchTextOnUIThread(rData, clsConfig.getmsg("6392"), null);
                }
            }
            finally
            {
                // Releasing in finally lets the next fetch go ahead even after an exception.
                fetchLock.Release();
            }
        }

        /// <summary>
        /// Asks one branch for the status of all its Sent rows. The reply is read by position:
        /// played[i] belongs to rowList[i], its Key is the nullable status and its Value the event
        /// date string. A reply with fewer entries than there are rows throws while indexing and
        /// ends up in the catch.
        /// </summary>
        private async Task FetchOrdersStatus(IGrouping<string, StatusOrder> branch)
        {
            List<StatusOrder> rowList = branch.ToList();
            // Starts the dot animation on each row before the network call. Each animation is
            // stopped when that row's text is set.
            rowList.ForEach(o => { SetFetchLoadingUIThread(o.GridRow as Row); });
            try
            {
                // A null or empty reply is turned into an exception below, so it is handled the
                // same way as a failed call.
                var played = await ORD_SENDER.GetOrdersStatusByBranch(branch, 20);
                if (played != null && played.Count > 0)
                {
                    StringBuilder query = new StringBuilder();
                    for (int i = 0; i < rowList.Count; i++)
                    {
                        Row row = rowList[i].GridRow as Row;
                        // A null key means the branch returned no status for that order. The cell
                        // then gets message 6391 and no database update is made.
                        if (played[i].Key.HasValue)
                        {
                            // Completed is shown green, Departured purple, InProcess and Pending
                            // brown, Arival blue, Rejected red and NotFound dim gray. Cancelled
                            // sets only the text and keeps the cell's current color.
                            var statusCaption = PME_Common.GetCallCenterOrderStatusText(played[i].Key.Value);
                            switch (played[i].Key.Value)
                            {
                                case StatusEnum.Complated:

                                    SetFetchTextOnUIThread(row, statusCaption, played[i].Value);
                                    SetFetchColorOnUIThread(row, Color.Green);
                                    break;
                                case StatusEnum.Departured:
                                    SetFetchTextOnUIThread(row, statusCaption, played[i].Value);
                                    SetFetchColorOnUIThread(row, Color.Purple);

                                    break;
                                case StatusEnum.InProcess:
                                    SetFetchTextOnUIThread(row, statusCaption, played[i].Value);
                                    SetFetchColorOnUIThread(row, Color.Brown);

                                    break;
                                case StatusEnum.Arival:
                                    SetFetchTextOnUIThread(row, statusCaption, played[i].Value);
                                    SetFetchColorOnUIThread(row, Color.Blue);

                                    break;
                                case StatusEnum.Pending:
                                    SetFetchTextOnUIThread(row, statusCaption, played[i].Value);
                                    SetFetchColorOnUIThread(row, Color.Brown);

                                    break;
                                case StatusEnum.Rejected:
                                    SetFetchTextOnUIThread(row, statusCaption, played[i].Value);
                                    SetFetchColorOnUIThread(row, Color.Red);

                                    break;
                                case StatusEnum.NotFound:
                                    SetFetchTextOnUIThread(row, statusCaption, played[i].Value);
                                    SetFetchColorOnUIThread(row, Color.DimGray);

                                    break;
                                case StatusEnum.Cancelled:
                                    SetFetchTextOnUIThread(row, statusCaption, played[i].Value);
                                    break;
                            }
                        // Only rows that received a status have their ORDER_LASTSTATUS updated.
                        // The statements are collected into one string and run once after the
                        // loop, without a transaction.
                        DataRow rDataUserdata = (DataRow)row.UserData;
                            query.AppendLine(String.Format(@"UPDATE ORDER_MAPPING SET 
                                                        ORDER_LASTSTATUS = '{0}' 
                                                   WHERE LOCAL_SALEDATE = '{1}' AND LOCAL_CHECKNO = '{2}'"
                                    , (int)(played[i].Key.Value)
                                    , rDataUserdata["SALEDATE"].ToString()
                                    , rDataUserdata["CHECK_NO"].ToString()));
                        }
                        else
                        {
                            SetFetchTextOnUIThread(row, clsConfig.getmsg("6391"), played[i].Value);
                        }
                    }
                    clsDBProcess.DBExceWithoutTran(query.ToString());
                }
                else
                {
                    // Sends an empty reply to the catch, which marks all of this branch's rows
                    // with 6392.
                    throw new Exception();
                }
            }
            catch
            {
                foreach (StatusOrder o in rowList)
                {
                    SetFetchTextOnUIThread(o.GridRow as Row, clsConfig.getmsg("6392"), null);
                }
            }
        }

        /// <summary>
        /// Writes a status text and elapsed time on the UI thread, using a synchronous Invoke when
        /// called from another thread. It first aborts the row's dot animation so the dots do not
        /// overwrite the text. The time is now minus eventDate, and floored total hours may exceed
        /// 24. For example, an event 26 h 5 min 7 s ago shows "26:05:07". An empty or null date
        /// shows "-". Any exception, such as an unparsable date, is swallowed and the cells are
        /// left as they were.
        /// </summary>
        private void SetFetchTextOnUIThread(Row row, string eventType, string eventDate)
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new Action(() => { SetFetchTextOnUIThread(row, eventType, eventDate); }));
                }
                else
                {
                    if (loadingsThread.ContainsKey(row))
                    {
                        loadingsThread[row].Abort();
                    }

                    string eventDateFormatted;
                    if (eventDate == "" || eventDate == null)
                    {
                        eventDateFormatted = "-";
                    }
                    else
                    {
                        TimeSpan ts = DateTime.Now - Util.StringToDateTime(eventDate);
                        eventDateFormatted = Math.Floor(ts.TotalHours).ToString("00") + ":" + ts.Minutes.ToString("00") + ":" + ts.Seconds.ToString("00");
                    }
                    row["EVENT_NAME"] = eventType;
                    row["EVENT_TIME"] = eventDateFormatted;
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Recolors this row's two status cells on the UI thread. Each cell has its own style from
        /// LoadOrders, so no other row changes. Any exception is swallowed.
        /// </summary>
        private void SetFetchColorOnUIThread(Row row, Color clr)
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new Action(() => { SetFetchColorOnUIThread(row, clr); }));
                }
                else
                {
                    string[] cols = { "EVENT_NAME", "EVENT_TIME" };
                    foreach (string c in cols)
                    {
                        CellStyle style = grdOrders.GetCellStyle(row.Index, grdOrders.Cols.IndexOf(c));
                        style.ForeColor = clr;
                    }
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Starts a thread that shows ".", "..", "..." in both status cells, changing every 500 ms,
        /// so one full cycle takes 1.5 s. The loop has no exit of its own and ends only when the
        /// thread is aborted. The thread is registered in loadingsThread so a later text update can
        /// stop it.
        /// </summary>
        private void SetFetchLoadingUIThread(Row row)
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new Action(() => { SetFetchLoadingUIThread(row); }));
                }
                else
                {
                    string[] cols = { "EVENT_NAME", "EVENT_TIME" };
                    Thread T = new Thread(() => {
                        // The thread captures itself so the UI-side lambda can check whether this
                        // thread has been told to stop.
                        Thread self = Thread.CurrentThread;
                        try
                        {
                            while (true)
                            {
                                string textVal = "";
                                for (int d = 0; d < 3; d++)
                                {
                                    textVal += ".";
                                    // Copies the text at this step, so each queued update writes
                                    // the value of its own step.
                                    string shown = textVal;
                                    Invoke(new Action(() =>
                                    {
                                        // An update may already be queued when
                                        // SetFetchTextOnUIThread aborts this thread on the UI
                                        // thread. Checking the abort state here drops such an
                                        // update, so it cannot overwrite the final status with
                                        // dots.
                                        if ((self.ThreadState & (ThreadState.AbortRequested | ThreadState.Aborted)) == 0)
                                        {
                                            grdOrders[row.Index, grdOrders.Cols.IndexOf(cols[0])] = shown;
                                            grdOrders[row.Index, grdOrders.Cols.IndexOf(cols[1])] = shown;
                                        }
                                    }));
                                    Thread.Sleep(500);
                                }
                            }
                        }
                        catch
                        {
                            // ignored
                        }
                    });
                    T.Start();
                    loadingsThread.Add(row, T);
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Runs only after confirmation and only when at least one row is checked. Each checked
        /// order is hidden in ORDER_H, its mapping row is deleted, and its grid row is removed. A
        /// failure on one row shows its message and the loop goes on with the rest.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (grdOrders.Rows.Cast<Row>().Skip(1).Any(o => (bool)o[0]))
            {
                using (F_BAS_MESSAGE F = new F_BAS_MESSAGE("OK", clsConfig.getmsg("6393")))
                {
                    if (F.ShowDialog() == DialogResult.OK)
                    {
                        // Walks from the last row up, so removing row y does not shift rows not
                        // yet visited. For example, with rows 2 and 3 checked, row 3 goes first
                        // and row 2 keeps its index.
                        for (int y = grdOrders.Rows.Count - 1; y > 0; y--)
                        {
                            if ((bool)grdOrders.Rows[y][0])
                            {
                                try
                                {
                                    DataRow rData = (DataRow)grdOrders.Rows[y].UserData;
                                    string SaleDate = rData["SALEDATE"].ToString();
                                    string CheckNo = rData["CHECK_NO"].ToString();
                                    clsDBProcess.DBExec(String.Format("IF EXISTS (SELECT * FROM ORDER_H WHERE SALEDATE = '{0}' AND CHECK_NO = '{1}') UPDATE ORDER_H SET HIDE = '1' WHERE SALEDATE = '{0}' AND CHECK_NO = '{1}'", SaleDate, CheckNo), true, false);
                                    clsDBProcess.DBExec(String.Format("IF EXISTS (SELECT * FROM ORDER_MAPPING WHERE LOCAL_SALEDATE = '{0}' AND LOCAL_CHECKNO = '{1}') DELETE FROM ORDER_MAPPING WHERE LOCAL_SALEDATE = '{0}' AND LOCAL_CHECKNO = '{1}'", SaleDate, CheckNo), true, false);
                                    grdOrders.Rows.Remove(y);
                                }
                                catch (Exception ex)
                                {
                                    PME_Common.ShowMessageDialog(ex.Message);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A click on any data row toggles the check flag of the current row; with row selection
        /// mode, that is the row under the mouse. Clicks on the header (row 0) or outside the rows
        /// (-1) are ignored. The Send button state is then recomputed. Exceptions are swallowed.
        /// </summary>
        private void grdOrders_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (grdOrders.HitTest(e.X, e.Y).Row < 1)
                    return;
                grdOrders[grdOrders.Row, 0] = !(bool)grdOrders[grdOrders.Row, 0];
                CanEnableSendButton();
            }
            catch { }
        }

        /// <summary>
        /// Scrolls the grid up by five rows, and btnDown_Click below scrolls down by the same
        /// amount.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            grdOrders.TopRow -= 5;
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            grdOrders.TopRow += 5;
        }

        /// <summary>
        /// Any combo change re-reads all three combos, so the filter list always reflects every
        /// combo's current selection.
        /// </summary>
        private void cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetComboFilter(cmbBranch, FilterType.Branch);
            SetComboFilter(cmbEvent, FilterType.Event);
            SetComboFilter(cmbTybe, FilterType.TableType);
            FilterGrid();
        }
        /// <summary>
        /// Removing first keeps at most one entry per kind. Index 0, the catch-all entry, leaves no
        /// entry at all, and any other choice stores the displayed text.
        /// </summary>
        private void SetComboFilter(POSComboBox cmb, FilterType filter)
        {
            filters.RemoveAll(o => o.Key == filter);
            if (cmb.SelectedIndex > 0)
            {
                filters.Add(new KeyValuePair<FilterType, string>(filter, cmb.Text));
            }
        }
        /// <summary>
        /// Makes every data row visible, then hides each row that fails any filter. The filter list
        /// is cleared and rebuilt only by the callers, so the result depends only on the current
        /// list. Redraw is restored in finally even if a comparison throws midway.
        /// </summary>
        private void FilterGrid()
        {
            try
            {
                grdOrders.Redraw = false;
                foreach (Row row in grdOrders.Rows.Cast<Row>().Skip(1))
                {
                    row.Visible = true;
                }
                for (int i = grdOrders.Rows.Count - 1; i > 0; i--)
                {
                    foreach (KeyValuePair<FilterType, string> f in filters)
                    {
                        // The check number must match CHECK_NO exactly as a string, so "12" does
                        // not match "0012".
                        if (f.Key == FilterType.CheckNumber)
                        {
                            DataRow rData = (DataRow)grdOrders.Rows[i].UserData;
                            if (rData["CHECK_NO"].ToString() != f.Value)
                            {
                                grdOrders.Rows[i].Visible = false;
                            }
                        }
                        else if (f.Key == FilterType.Customer)
                        {
                            DataRow rData = (DataRow)grdOrders.Rows[i].UserData;
                            string SaleDate = rData["SALEDATE"].ToString();
                            string CheckNo = rData["CHECK_NO"].ToString();
                            // Compares against the PHONE column, which holds the customer's phone
                            // or else the mobile number. Rows with no customer have an empty
                            // phone.
                            string customerPhone = rData["PHONE"]?.ToString();
                            if (customerPhone != f.Value)
                            {
                                grdOrders.Rows[i].Visible = false;
                            }

                        }
                        else
                        {
                            // If a column name is not found, colIndex stays -1, the indexer
                            // throws, and the catch ends the pass with the remaining rows still
                            // visible.
                            int colIndex = -1;
                            switch (f.Key)
                            {
                                case FilterType.Branch:
                                    colIndex = grdOrders.Cols.IndexOf("BRANCH");
                                    break;
                                case FilterType.Event:
                                    colIndex = grdOrders.Cols.IndexOf("EVENT_NAME");
                                    break;
                                case FilterType.TableType:
                                    colIndex = grdOrders.Cols.IndexOf("TYPE");
                                    break;
                            }
                            // Rows whose cell is null are left visible for this filter.
                            if (grdOrders.Rows[i][colIndex]?.ToString() != null)
                            {
                                // The status text may carry extra lines, such as a try count, so
                                // the event filter tests for containment. Branch and type must
                                // match exactly, ignoring case.
                                if (f.Key == FilterType.Event)
                                {
                                    if (!grdOrders.Rows[i][colIndex].ToString().ToLower().Contains(f.Value.ToLower()))
                                    {
                                        grdOrders.Rows[i].Visible = false;
                                    }
                                }
                                else
                                {
                                    if (string.Compare(grdOrders.Rows[i][colIndex].ToString(), f.Value, true) != 0)
                                    {
                                        grdOrders.Rows[i].Visible = false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                // ignored
            }
            finally
            {
                grdOrders.Redraw = true;
            }
        }

        /// <summary>
        /// When the button is checked, asks for a check number. OK adds a CheckNumber filter.
        /// Cancel unchecks the button, which re-enters this handler with Checked false, removes
        /// CheckNumber filters and runs FilterGrid, before the outer call runs FilterGrid once
        /// more.
        /// </summary>
        private void btnOrder_CheckedChanged(object sender, EventArgs e)
        {
            if (btnOrder.Checked)
            {
                using (F_BAS_QTY q = new F_BAS_QTY("Check Number", BASQTY.Digit4))
                {
                    q.ShowDialog();
                    if (q.DialogResult == DialogResult.OK)
                    {
                        filters.Add(new KeyValuePair<FilterType, string>(FilterType.CheckNumber, q.Result));
                    }
                    else
                    {
                        btnOrder.Checked = false;
                    }
                }
            }
            else
            {
                filters.RemoveAll(o => o.Key == FilterType.CheckNumber);
            }
            FilterGrid();
        }

        /// <summary>
        /// Works like the check-number toggle but filters by the chosen member's phone, falling
        /// back to the mobile number and then "". This follows the same ISNULL order LoadOrders
        /// uses for PHONE. A "" value keeps only rows with no phone.
        /// </summary>
        private void btnCustomer_CheckedChanged(object sender, EventArgs e)
        {
            if (btnCustomer.Checked)
            {
                using (POP.ETC.F_SEL_MEM q = new POP.ETC.F_SEL_MEM())
                {
                    q.ShowDialog();
                    if (q.DialogResult == DialogResult.OK)
                    {
                        filters.Add(new KeyValuePair<FilterType, string>(FilterType.Customer,
                            q.MemberInfo.MemPhone ?? q.MemberInfo.MemMobile ?? ""));
                    }
                    else
                    {
                        btnCustomer.Checked = false;
                    }
                }
            }
            else
            {
                filters.RemoveAll(o => o.Key == FilterType.Customer);
            }
            FilterGrid();
        }

        /// <summary>
        /// Aborts the dot animations first, so they do not keep invoking into a form that is
        /// closing.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            loadingsThread.Values.ToList().ForEach(o => { o.Abort(); });
            base.OnClosing(e);
        }

        /// <summary>
        /// Checks only visible rows, so Select All respects the active filters. Deselect All below
        /// clears hidden rows as well.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            foreach (Row row in grdOrders.Rows.Cast<Row>().Skip(1).Where(o => o.Visible))
            {
                row[0] = true;
            }
            CanEnableSendButton();
        }

        private void btnDeselect_Click(object sender, EventArgs e)
        {
            foreach (Row row in grdOrders.Rows.Cast<Row>().Skip(1))
            {
                row[0] = false;
            }
            CanEnableSendButton();
        }

        /// <summary>
        /// A null sender marks a call from code, such as after a date change or a resend, and
        /// reloads the rows from the database first. A real click only refreshes the status of the
        /// existing rows. Filters are applied again afterwards, because new status text can change
        /// which rows match the event filter.
        /// </summary>
        private async void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                if (null == sender)
                {
                    LoadOrders();
                }
                await GetOrdersStatusFromBranch();
                FilterGrid();
            }
            catch { }
        }

        /// <summary>
        /// For each checked row whose mapping STATUS exists and is not Sent, opens a branch picker
        /// with the current branch. When the picker returns OK, the order is force-resent to the
        /// chosen branch. Orders are handled one at a time in grid order. The grid is reloaded only
        /// if at least one resend ran.
        /// </summary>
        private async void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                if (!grdOrders.Rows.Cast<Row>().Skip(1).Any(o => (bool)o[0]))
                {
                    return;
                }
                using (F_BAS_MESSAGE F = new F_BAS_MESSAGE("OK", clsConfig.getmsg("6395")))
                {
                    if (F.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }

                var neeRefresh = false;
                foreach (Row row in grdOrders.Rows.Cast<Row>().Skip(1).Where(o => (bool)o[0]))
                {
                    DataRow rData = row.UserData as DataRow;
                    string SaleDate = rData["SALEDATE"].ToString();
                    string CheckNo = rData["CHECK_NO"].ToString();
                    // The status and branch are queried fresh from the database rather than taken
                    // from UserData, so the check sees the current state.
                    string status = clsDBProcess.DBSelect(string.Format("SELECT STATUS FROM ORDER_MAPPING WHERE LOCAL_SALEDATE = '{0}' AND LOCAL_CHECKNO = '{1}'", SaleDate, CheckNo), true);
                    string branchCode = clsDBProcess.DBSelect(string.Format("SELECT BRANCH_CODE FROM ORDER_H WHERE SALEDATE = '{0}' AND CHECK_NO = '{1}'", SaleDate, CheckNo), true);
                    if (!string.IsNullOrEmpty(status) && int.Parse(status) != (int)MappingEnum.Sent)
                    {
                        using (F_OPER_RESEND_N form = new F_OPER_RESEND_N(branchCode))
                        {
                            if (form.ShowDialog() == DialogResult.OK)
                            {
                                PME_Common.ShowPleaseWait();
                                await Resend(SaleDate, CheckNo, true, form.SelectedBranch);
                                PME_Common.HidePleaseWait();
                                neeRefresh = true;
                            }
                        }
                    }
                }
                if (neeRefresh)
                {
                    // Passing a null sender reloads the rows before the status fetch. The call is
                    // not awaited.
                    btnRefresh_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                PME_Common.ShowMessageDialog(ex.Message);
            }
            finally
            {
                // The please-wait indicator is hidden again in finally, so it also closes after an
                // exception.
                PME_Common.HidePleaseWait();
            }
        }

        /// <summary>
        /// Enables Send only if at least one checked row has a mapping STATUS that is not Sent.
        /// Each checked row costs one query per call.
        /// </summary>
        private void CanEnableSendButton()
        {
            btnSend.Enabled = false;
            foreach (Row row in grdOrders.Rows.Cast<Row>().Skip(1).Where(o => (bool)o[0]))
            {
                DataRow rData = row.UserData as DataRow;
                if (rData != null)
                {
                    string SaleDate = rData["SALEDATE"].ToString();
                    string CheckNo = rData["CHECK_NO"].ToString();
                    string status = clsDBProcess.DBSelect(string.Format("SELECT STATUS FROM ORDER_MAPPING WHERE LOCAL_SALEDATE = '{0}' AND LOCAL_CHECKNO = '{1}'", SaleDate, CheckNo), true);
                    if (!string.IsNullOrEmpty(status) && int.Parse(status) != (int)MappingEnum.Sent)
                    {
                        btnSend.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// After the form has closed, ends any pending SignalR response on a pool thread.
        /// </summary>
        private void F_TRAKING_ORDERS_FormClosed(object sender, FormClosedEventArgs e)
        {
            Task.Run(() =>
            {
                SignalRManager signalRManager = POPs.Program.PopsManagementServer.GetDefaultSignalRManager();
                signalRManager?.EndPendingResponse();
            });
        }

        /// <summary>
        /// After a date is picked, the range is kept from being inverted. For example, with To at
        /// 12/20, picking 12/25 as From moves To to 12/25 as well. The grid is then fully reloaded.
        /// btnTo_Click mirrors this by moving From back.
        /// </summary>
        private void btnFrom_Click(object sender, EventArgs e)
        {
            using (F_SEL_DATE f = new F_SEL_DATE(Convert.ToDateTime(lbFrom.Text)))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    lbFrom.Text = Convert.ToDateTime(f.Result).ToString("d");
                    if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
                    {
                        lbTo.Text = lbFrom.Text;
                    }
                    btnRefresh_Click(null, null);
                }
            }
        }

        private void btnTo_Click(object sender, EventArgs e)
        {
            using (F_SEL_DATE f = new F_SEL_DATE(Convert.ToDateTime(lbTo.Text)))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    lbTo.Text = Convert.ToDateTime(f.Result).ToString("d");
                    if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
                    {
                        lbFrom.Text = lbTo.Text;
                    }
                    btnRefresh_Click(null, null);
                }
            }
        }

        /// <summary>
        /// These are static, so all instances share them. sendLock serializes Resend, and fetchLock
        /// lets only one status fetch run at a time.
        /// </summary>
        private static SoundManager unSendSoundManager = new SoundManager();
        private static readonly string UNSEND_SOUND_FILE = Path.Combine(Application.StartupPath, "Sounds/Unsent.wav");
        private static readonly SemaphoreSlim sendLock = new SemaphoreSlim(1, 1);
        private static readonly SemaphoreSlim fetchLock = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Sends mapped orders to a branch. With saleDate and checkNo both given, it handles that
        /// one order; otherwise no WHERE is added and every mapping row is processed. Without
        /// forceResend, a row is sent only while it is ToBeSend and under the try limit; with it,
        /// every matched row is sent. A non-null customBranch is first stored on ORDER_H and then
        /// used as the target.
        /// </summary>
        public static async Task Resend(string saleDate, string checkNo, bool forceResend, string customBranch = null)
        {
            try
            {
                await sendLock.WaitAsync();
                if (null != customBranch)
                {
                    clsDBProcess.DBExec("UPDATE ORDER_H SET BRANCH_CODE = '" + customBranch.Replace("'", "''") + "' WHERE SALEDATE = '" + saleDate?.Replace("'", "''") + "' AND CHECK_NO = '" + checkNo?.Replace("'", "''") + "'", true, false);
                }
                // The try limit comes from configuration entry CF152.
                int maxCount = int.Parse(clsConfig.codevals("CF152", 2));
                DataTable localOrders = new DataTable();
                StringBuilder SQL = new StringBuilder();
                SQL.AppendLine("SELECT M.*, H.LAST_DATE, H.BRANCH_CODE FROM ORDER_MAPPING M INNER JOIN ORDER_H H ON M.LOCAL_SALEDATE = H.SALEDATE AND M.LOCAL_CHECKNO = H.CHECK_NO");
                if (saleDate != null && checkNo != null)
                {
                    SQL.AppendLine($"WHERE M.LOCAL_SALEDATE = '{saleDate.Replace("'", "''")}' AND M.LOCAL_CHECKNO = '{checkNo.Replace("'", "''")}'");
                }
                clsDBProcess.DBSelect(SQL.ToString(), localOrders, true, true);

                foreach (DataRow rData in localOrders.Rows)
                {
                    string remoteSaleDate = "";
                    string remoteCheckNo = "";
                    string localSaledate = rData["LOCAL_SALEDATE"].ToString();
                    string localCheckNo = rData["LOCAL_CHECKNO"].ToString();
                    string branch = string.IsNullOrWhiteSpace(customBranch) ? rData["BRANCH_CODE"].ToString() : customBranch;
                    int tryCount = int.Parse(rData["TRYCOUNT"].ToString());
                    DateTime lastDate = DateTime.Parse(rData["LAST_DATE"].ToString());
                    var orginalState = (MappingEnum)int.Parse(rData["STATUS"].ToString());

                    bool sendToCenter = false;
                    if (!forceResend)
                    {
                        // For example, with maxCount 3, ToBeSend rows with tryCount 0, 1 or 2 are
                        // sent, and a row with tryCount 3 is skipped.
                        sendToCenter = tryCount < maxCount && orginalState == MappingEnum.ToBeSend;
                    }
                    else
                    {
                        sendToCenter = true;
                    }
                    if (sendToCenter)
                    {
                        MappingEnum receivedStatus = MappingEnum.ToBeSend;
                        Order order = OrderRepository.GetOrder(new OrderID { SaleDate = localSaledate, CheckNo = localCheckNo });
                        // Checks the branch connection first. Connected leads to a send,
                        // NonConnected keeps the current state, and any other result records
                        // DontSend.
                        switch (await ORD_SENDER.CheckBranchByBranchCode(branch, 10))
                        {
                            case ConnectionEnum.Connected:
                                {
                                    Tuple<SendOrderEnum, string> status = await ORD_SENDER.SendToBranch(branch, order, new OrderID(localSaledate, localCheckNo, lastDate), PME_Common.GetRemoteOrderID(localSaledate, localCheckNo), int.Parse(clsConfig.codevals("CF152", 4)));
                                    switch (status.Item1)
                                    {
                                        case SendOrderEnum.NoItemError:
                                            // A NoItemError result (an item the branch cannot
                                            // map) is recorded as DontSend, as is an old branch
                                            // version.
                                            receivedStatus = MappingEnum.DontSend;
                                            break;
                                        case SendOrderEnum.Success:
                                            // A Success reply carries the remote id as
                                            // "saledate|checkno"; both parts are required, or the
                                            // indexing throws.
                                            string[] remoteOrderID = status.Item2.Split('|');
                                            remoteSaleDate = remoteOrderID[0];
                                            remoteCheckNo = remoteOrderID[1];
                                            receivedStatus = MappingEnum.Sent;
                                            break;
                                        case SendOrderEnum.Unknown:
                                        case SendOrderEnum.NonConnected:
                                            // An Unknown or NonConnected reply, or a branch not
                                            // connected, leaves the state as it was, but TRYCOUNT
                                            // still goes up.
                                            receivedStatus = orginalState;
                                            break;
                                    }
                                }
                                break;
                            case ConnectionEnum.NonConnected:
                                receivedStatus = orginalState;
                                break;
                            default:
                                receivedStatus = MappingEnum.DontSend;
                                break;
                        }
                        var SqlCommand = new StringBuilder();
                        // TRYCOUNT goes up on every attempt, whatever the result.
                        SqlCommand.AppendLine("UPDATE ORDER_MAPPING SET TRYCOUNT = TRYCOUNT + 1 ");
                        if (receivedStatus == MappingEnum.Sent)
                        {
                            // A successful send also clears MYORDER and stores the remote id
                            // parts.
                            SqlCommand.AppendLine($", STATUS = '{(int)receivedStatus}', MYORDER = NULL, REMOTE_SALEDATE = '{remoteSaleDate.Replace("'", "''")}' , REMOTE_CHECKNO = '{remoteCheckNo.Replace("'", "''")}' ");
                        }
                        else
                        {
                            SqlCommand.AppendLine(", STATUS = '" + ((int)receivedStatus).ToString() + "'");
                        }
                        SqlCommand.AppendLine($"WHERE LOCAL_SALEDATE = '{localSaledate}' AND LOCAL_CHECKNO = '{localCheckNo}'");
                        // ORDER_H is updated to the branch actually used for this attempt.
                        SqlCommand.AppendLine("UPDATE ORDER_H SET BRANCH_CODE = '" + branch.Replace("'", "''") + "' WHERE SALEDATE = '" + localSaledate + "' AND CHECK_NO = '" + localCheckNo + "'");
                        clsDBProcess.DBExec(SqlCommand.ToString(), true, false);

                        // The alarm rings exactly when this attempt reaches the limit without
                        // success. For example, with maxCount 3 and tryCount 2, a failed third
                        // attempt rings it. Forced resends past the limit, such as 3 to 4, do not
                        // ring it again.
                        if (tryCount + 1 == maxCount && receivedStatus != MappingEnum.Sent)
                        {
                            RunNotSendAlarm(localCheckNo);
                        }
                        if (receivedStatus == MappingEnum.Sent)
                        {
                            RunSentAlarm(branch, localSaledate, localCheckNo, remoteSaleDate, remoteCheckNo);
                        }
                    }
                }
            }
            finally
            {
                // Releasing in finally lets the next Resend run even after a failure.
                sendLock.Release();
            }
        }

        public static void RunNotSendAlarm(string localCheckNo)
        {
            PlaySendFailedAlarm(localCheckNo);
        }

        /// <summary>
        /// Runs unawaited after a successful send and polls the branch for this one order. While
        /// the status is Pending, it waits 5 s and asks again. Rejected plays the reject alarm and
        /// stops, and any other status stops silently. A null reply or an exception loops again
        /// without the delay.
        /// </summary>
        public static async void RunSentAlarm(string branchCode, string localSaleDate, string localCheckNo, string remoteSaleDate, string remoteCheckNo)
        {
            var s = new List<StatusOrder>();
            s.Add(new StatusOrder
            {
                BranchCode = branchCode,
                RemoteSaleDate = remoteSaleDate,
                RemoteCheckNo = remoteCheckNo
            });
            bool stoped = false;
            while (!stoped)
            {
                try
                {
                    var played = await ORD_SENDER.GetOrdersStatusByBranch(s.GroupBy(x => x.BranchCode).First(), 20);
                    if (played != null)
                    {
                        switch (played.First().Key)
                        {
                            case StatusEnum.Pending:
                                await Task.Delay(5000);
                                continue;
                            case StatusEnum.Rejected:
                                PlayRejectAlarm(localCheckNo);
                                stoped = true;
                                continue;
                            default:
                                stoped = true;
                                break;
                        }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// The sound starts before the blocking message dialog and stops once the dialog is
        /// dismissed. PlayRejectAlarm works the same way with a different message.
        /// </summary>
        public static void PlaySendFailedAlarm(string localCheckNo)
        {
            unSendSoundManager.StartSoundPlayer(UNSEND_SOUND_FILE, true);
            PME_Common.ShowMessageDialog("Send failed for order number : " + localCheckNo);
            unSendSoundManager.StopSoundPlayer();
        }
        public static void PlayRejectAlarm(string localCheckNo)
        {
            unSendSoundManager.StartSoundPlayer(UNSEND_SOUND_FILE, true);
            PME_Common.ShowMessageDialog("Order number : [" + localCheckNo + "] has been rejected");
            unSendSoundManager.StopSoundPlayer();
        }
        /// <summary>
        /// Branch, TableType and Event come from the combos. CheckNumber and Customer come from the
        /// two toggle buttons.
        /// </summary>
        private enum FilterType
        {
            Branch,
            TableType,
            Event,
            CheckNumber,
            Customer,
        }
    }
}
