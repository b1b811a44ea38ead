/*
 * Lists credit notes from the CreditNotes table in a grid, querying off the UI thread with a
 * BackgroundWorker and drawing the rows back on the UI thread through Invoke. The filter controls,
 * date pickers, edit and toggle actions all end in LoadData, which builds a fresh query from the
 * current control state. If a load is still running, LoadData cancels it and sets reloadPending,
 * and the completion handler starts the queued load. Each grid row keeps its source DataRow in
 * UserData, which the click, edit and toggle handlers read back to get ID, Active and Status.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models.Enum;
using POPs.UTIL;
using RENRAVEL.CustomControl.CheckedButtons;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_CREDIT_NOTES : POSForm
    {
        #region Invocation
        /// <summary>
        /// The current loader, replaced on every new load; LoadCreditNotes and DrawCreditNotes read
        /// its CancellationPending through this field rather than through the sender.
        /// </summary>
        BackgroundWorker worker;
        /// <summary>
        /// Records whether the last header-cell click checked every row; it starts false, so the
        /// first header click checks all rows and the next one unchecks them.
        /// </summary>
        bool selectAll;
        /// <summary>
        /// Set when a load is requested while one is busy; any number of such requests collapse
        /// into a single reload once the running worker completes.
        /// </summary>
        bool reloadPending;
        readonly object WorkerLock = new object();
        public F_SET_CREDIT_NOTES()
        {
            InitializeComponent();
            // The label texts are the only store of the date range: they are parsed back by
            // ReportDateTime, str2datetime and DateTime.Parse, so they have to stay in a format
            // those accept.
            lblStartDate.Text = DateTime.Now.AddDays(-30).ToString();
            lblExpiryDate.Text = DateTime.Now.ToString();
        }
        #endregion

        #region [Form_Event]
        private void F_SET_CREDIT_NOTES_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        #endregion

        #region [Background Worker]
        private void LoadData()
        {
            // A load still running is cancelled, and the next one starts once it has completed,
            // so only one worker fills the grid at a time.
            if (worker != null && worker.IsBusy)
            {
                reloadPending = true;
                worker.CancelAsync();
                return;
            }
            // A new worker is created per load, so handlers are attached to a fresh instance and
            // the disposed one is never restarted.
            worker = new BackgroundWorker();
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(Worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);
            // No argument is passed; DoWork reads the filter state straight from the controls.
            worker.RunWorkerAsync();
        }

        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (worker != null)
            {
                worker.Dispose();
            }
            // The IsDisposed check drops a queued reload once the form has been closed, for
            // example after btnClose cancelled a running load.
            if (reloadPending && !IsDisposed)
            {
                reloadPending = false;
                LoadData();
            }
        }
        void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            LoadCreditNotes();
        }
        private void LoadCreditNotes()
        {
            try
            {
                // Each optional clause checks whether the text already holds "where" to pick WHERE
                // or AND; with a date range and hidden deleted notes the query reads SELECT * FROM
                // CreditNotes, WHERE REG_DATE BETWEEN … AND …, AND Active <> '0', ORDER BY
                // ExpiryDate.
                var whereconditon = " WHERE ";
                var query = new StringBuilder();
                query.AppendLine($@"SELECT * FROM CreditNotes");

                if (!rdoShowAll.Checked)
                {
                    // The Tag of the checked radio in pnlFilterColumn is the column name used in
                    // the filter, "REG_DATE" or "ExpiryDate".
                    var rdoChecked = this.pnlFilterColumn.Controls.OfType<PBIconRadioButton>().Where(m => m.Checked).FirstOrDefault();
                    var filterColumnName = rdoChecked?.Tag?.ToString();
                    whereconditon = query.ToString().ToLower().Contains("where") ? "AND " : "WHERE ";
                    // Both bounds are formatted to minute precision, so a time of 10:15:42 is sent
                    // as 10:15.
                    query.AppendLine(whereconditon + $" {filterColumnName} BETWEEN CONVERT(DATETIME,'" + ReportDateTime(lblStartDate.Text).ToString("yyyy-MM-dd HH:mm") + "')");
                    query.AppendLine("AND CONVERT(DATETIME,'" + ReportDateTime(lblExpiryDate.Text).ToString("yyyy-MM-dd HH:mm") + "')");
                }
                if (!chkShowDeleted.Checked)
                {
                    whereconditon = query.ToString().ToLower().Contains("where") ? "AND " : "WHERE ";
                    query.AppendLine(whereconditon + $" Active <> '0'");
                }
                query.AppendLine("ORDER BY ExpiryDate");
                var dsResult = new DataSet();
                // A return value of 0 is treated as success; any other value throws into the catch
                // below.
                if (clsDBProcess.DBSelect(query.ToString(), dsResult) == 0)
                {
                    // Invoke runs the draw on the UI thread and blocks the worker until it
                    // finishes, so DoWork ends only after the grid is filled.
                    if (!worker.CancellationPending)
                        this.Invoke((MethodInvoker)(() => DrawCreditNotes(dsResult)));
                }
                else
                {
                    throw new Exception("Cannot load credit notes from DB");
                }
            }
            catch (Exception ex)
            {
                // Failures are shown and logged but not rethrown, so RunWorkerCompleted runs
                // normally and a queued reload still starts.
                PME_Common.ShowSaveFailedDialog();
                clsUtil.L4NLogger.AppendLog("Error While loading Credit Notes", Log4NetLogger.LogType.Error, ex);
                return;
            }
        }
        private void DrawCreditNotes(DataSet dsResult)
        {
            var dtbl = dsResult.Tables[0];
            // Setting the count to 1 clears the data rows but keeps the fixed header row 0.
            grdCreditNotes.Rows.Count = 1;
            for (int i = 0; i < dtbl.Rows.Count; i++)
            {
                // DoWork calls LoadCreditNotes, which runs this on the UI thread through Invoke.
                // The lock only serialises access to the worker's cancellation flag.
                lock (WorkerLock)
                {
                    // A cancelled load stops part way, leaving a partial grid that the queued
                    // reload replaces.
                    if (worker.CancellationPending)
                        break;
                    var row = grdCreditNotes.Rows.Add();
                    row["ValidationNo"] = dtbl.Rows[i]["ValidationNo"].ToString();
                    row["RegDate"] = clsUtil.str2datetime(dtbl.Rows[i]["REG_DATE"].ToString());
                    row["ExpiryDate"] = clsUtil.str2datetime(dtbl.Rows[i]["ExpiryDate"].ToString());
                    row["Amount"] = clsUtil.str2float(dtbl.Rows[i]["Amount"]).ToString(PME_Common.PriceFormat);
                    // Active "1" styles by Status, and a Status that is neither NotUsed nor Used
                    // keeps the default style; any other Active value gets the Deleted style.
                    if (dtbl.Rows[i]["Active"].ToString() == "1")
                    {
                        // This is a direct unboxing cast, so the Status column must hold the
                        // enum's underlying type; the click handler converts through str2int32
                        // instead.
                        if ((UsageStatusEnum)dtbl.Rows[i]["Status"] == UsageStatusEnum.NotUsed)
                        {
                            row.Style = grdCreditNotes.Styles["NotUsed"];
                        }
                        else if ((UsageStatusEnum)dtbl.Rows[i]["Status"] == UsageStatusEnum.Used)
                        {
                            row.Style = grdCreditNotes.Styles["Used"];
                        }
                    }
                    else
                    {
                        row.Style = grdCreditNotes.Styles["Deleted"];
                    }
                    row.UserData = dtbl.Rows[i];
                }
            }
        }
        #endregion

        #region [Controls_Event]
        private void grdCreditNotes_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdCreditNotes.Row < 0)
                    return;
                // On the header row UserData is not a DataRow, so the indexer throws and the empty
                // catch leaves both buttons as they were.
                string Active = (grdCreditNotes.Rows[grdCreditNotes.Row].UserData as DataRow)["Active"].ToString();
                UsageStatusEnum status = (UsageStatusEnum)clsUtil.str2int32((grdCreditNotes.Rows[grdCreditNotes.Row].UserData as DataRow)["Status"]);
                // Message 6135 is shown for inactive notes and 1160 for active ones, matching the
                // toggle's two directions in btnDelete_Click.
                if (Active == "0")
                {
                    btnToggle.Text = clsConfig.getmsg("6135");
                }
                else if (Active == "1")
                {
                    btnToggle.Text = clsConfig.getmsg("1160");
                }
                // Edit and toggle stay enabled only while the selected note is unused.
                if (status == UsageStatusEnum.NotUsed)
                {
                    btnEdit.Enabled = btnToggle.Enabled = true;
                }
                else
                {
                    btnEdit.Enabled = btnToggle.Enabled = false;
                }
            }
            catch { }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (worker != null && worker.IsBusy)
            {
                // Cancelling lets the running load stop before drawing into a closing form.
                worker.CancelAsync();
            }
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Default);
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog receives the selected row's ID, and the grid reloads whatever the
                // dialog returned.
                using (var dlg = new F_EDIT_CREDIT_NOTE(Convert.ToInt32((grdCreditNotes.Rows[grdCreditNotes.Row].UserData as DataRow)["ID"])))
                {
                    dlg.ShowDialog();
                }
                LoadData();
            }
            catch (Exception ex)
            {
                PME_Common.ShowSaveFailedDialog();
                clsUtil.L4NLogger.AppendLog("Error While Editing Credit Note", Log4NetLogger.LogType.Error, ex);
                return;
            }
        }
        /// <summary>
        /// Acts on the checkbox column, not the selected row; the selected row only gates entry
        /// through the Row &lt; 0 check.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            bool Error = false;
            if (grdCreditNotes.Row < 0)
                return;
            int count = 0;
            for (int i = 1; i < grdCreditNotes.Rows.Count; i++)
            {
                if (grdCreditNotes.GetCellCheck(i, 0) == CheckEnum.Checked)
                {
                    try
                    {
                        // Rows whose Status is not "0" are skipped before count++, so they are not
                        // counted; with three rows checked and one of them used, count ends at 2.
                        if ((grdCreditNotes.Rows[i].UserData as DataRow)["Status"].ToString() != "0")
                            continue;
                        var ID = clsUtil.str2int32((grdCreditNotes.Rows[i].UserData as DataRow)["ID"]);
                        var strQuery = new StringBuilder();
                        var active = (grdCreditNotes.Rows[i].UserData as DataRow)["Active"].ToString();
                        // Flips Active between "1" and "0", so the same button deletes or
                        // restores.
                        strQuery.AppendLine("UPDATE CreditNotes SET Active='" + (active == "1" ? "0" : "1") + "' WHERE ID='" + ID + "'");
                        clsDBProcess.DBExec(strQuery.ToString());
                    }
                    catch (Exception ex)
                    {
                        Error = true;
                        PME_Common.ShowSaveFailedDialog();
                        clsUtil.L4NLogger.AppendLog("Error While Changing status of credit note", Log4NetLogger.LogType.Error, ex);
                    }
                    // Rows whose update failed are still counted, which is why the Error flag also
                    // gates the success path.
                    count++;
                }
            }
            // The success dialog and reload follow only when at least one row was toggled and none
            // failed; after a failure the grid is left unreloaded.
            if (count != 0 && !Error)
            {
                PME_Common.ShowSaveSucessfulDialog();
                LoadData();
            }
            else if (count == 0)
            {
                PME_Common.ShowMessageDialog(7371);
            }
        }
        private void BtnStartDate_Click(object sender, EventArgs e)
        {
            var result = ReturnDate(lblStartDate.Text);
            if (!string.IsNullOrEmpty(result))
                lblStartDate.Text = result;
            // Runs even when the picker was cancelled, so the grid reloads either way.
            RefreshDate();
        }
        private void BtnExpiryDate_Click(object sender, EventArgs e)
        {
            var result = ReturnDate(lblExpiryDate.Text);
            if (!string.IsNullOrEmpty(result))
                lblExpiryDate.Text = result;
            RefreshDate();
        }
        private void RefreshDate()
        {
            // A start later than the end is snapped to the end: start 12:00 and a new end of 09:00
            // leave both at 09:00.
            if (DateTime.Parse(lblStartDate.Text) > DateTime.Parse(lblExpiryDate.Text))
                lblStartDate.Text = lblExpiryDate.Text;
            LoadData();
        }
        /// <summary>
        /// Returnds to date in string
        /// </summary>
        /// <returns></returns>
        private string ReturnDate(string CurrDate)
        {
            // Stays empty when the date dialog is cancelled, and callers then keep the old label
            // text.
            string sRet = "";
            using (var f_dlg = new F_SEL_DATE(clsUtil.str2datetime(CurrDate)))
            {
                if (f_dlg.ShowDialog() == DialogResult.OK)
                {
                    sRet = f_dlg.Result;
                    //시간선택으로
                    using (var f_tdlg = new F_SEL_TIME(clsUtil.str2datetime(sRet)))
                    {
                        if (f_tdlg.ShowDialog() == DialogResult.OK)
                        {
                            // If the time dialog is cancelled, the chosen date is still returned,
                            // normalised through str2datetime.
                            sRet = clsUtil.str2datetime(f_tdlg.g_dt.ToString()).ToString();
                        }
                        else
                            sRet = clsUtil.str2datetime(sRet).ToString();
                    }
                }
            }
            return sRet;
        }
        private void Chks_CheckedChanged(object sender, EventArgs e)
        {
            LoadData();
        }
        public static DateTime ReportDateTime(string str)
        {
            return Models.CSharp.StringExtensions.ToHdateDateTime(str);
        }
        private void grdCreditNotes_MouseClick(object sender, MouseEventArgs e)
        {
            // The header cell (0,0) checks or unchecks every data row; a click in column 0 of a
            // data row flips only that row's check.
            var hti = grdCreditNotes.HitTest(e.X, e.Y);
            if (hti.Row == 0 && hti.Column == 0)
            {
                for (int i = 1; i < grdCreditNotes.Rows.Count; i++)
                {
                    if (selectAll)
                        grdCreditNotes.SetCellCheck(i, 0, CheckEnum.Unchecked);
                    else
                        grdCreditNotes.SetCellCheck(i, 0, CheckEnum.Checked);
                }
                selectAll = !selectAll;
                return;
            }
            else if (hti.Row > 0 && hti.Column == 0)
            {
                if (grdCreditNotes.GetCellCheck(hti.Row, 0) != CheckEnum.Checked)
                    grdCreditNotes.SetCellCheck(hti.Row, 0, CheckEnum.Checked);
                else
                    grdCreditNotes.SetCellCheck(hti.Row, 0, CheckEnum.Unchecked);
            }
        }

        #endregion

        /// <summary>
        /// Wired to both rdoShowAll and rdoDateAdded, so switching between range modes or filter
        /// columns reloads the grid.
        /// </summary>
        private void RdoShowAll_CheckedChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private void btnSettings_MouseClick(object sender, MouseEventArgs e)
        {
            // The settings dialog is modal and the grid is not reloaded after it closes.
            using (var settings = new F_SETTINGS_CREDIT_NOTES())
            {
                settings.ShowDialog();
            }
        }
    }
}
