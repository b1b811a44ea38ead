/*
 * Lists sale vouchers in a grid and lets the user check rows and then change their expiry date or
 * switch them between active and deleted. LoadVouchers reads a DataTable from ReportsRepository
 * using four inputs: the two date labels, the trimmed voucher number, the filter combo index and
 * the show-deleted check. DrawCoupons rebuilds the grid and keeps each source DataRow in its row's
 * UserData. The click handlers later read State and RefNo from that DataRow. The filter controls,
 * the show-deleted check and both save handlers all end by reloading the grid, so grid rows and
 * check marks never outlive a change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using DorteRel.Repositories;
using POPs.UTIL;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_VOUCHERS_LIST : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Chooses what a click on the header check cell does: false checks every row that is not
        /// used, true clears all rows. It flips after each such click and starts false.
        /// </summary>
        bool selectAll;

        public F_SET_VOUCHERS_LIST()
        {
            InitializeComponent();
            // These replace the designer's placeholder text with today's date in the current
            // culture's short format, the same format RefreshDate later reads back with
            // DateTime.Parse.
            lblStartDate.Text = DateTime.Now.ToShortDateString();
            lblEndDate.Text = DateTime.Now.ToShortDateString();
        }
        private void F_SET_VOUCHERS_LIST_Load(object sender, EventArgs e)
        {
            // InitFilters must run first, because setting the combo index fires
            // cboFilter_SelectedIndexChanged, which shows the date panel and loads the grid before
            // LoadData loads it again.
            InitFilters();
            LoadData();
        }
        private void InitFilters()
        {
            cboFilter.Items.Clear();
            cboFilter.Items.Add(clsConfig.getmsg(5547));
            cboFilter.Items.Add(clsConfig.getmsg(7237));

            // Changing the index from -1 to 1 raises SelectedIndexChanged, which makes the
            // designer-hidden date panel visible.
            cboFilter.SelectedIndex = 1;
        }
        private void LoadData()
        {
            LoadVouchers();
        }
        private void LoadVouchers()
        {
            try
            {
                // Index 0 is the first combo entry added in InitFilters and loads all vouchers (the
                // flag is REP_VouchersList's loadAll); the form opens on index 1, the date range.
                bool datefilter = cboFilter.SelectedIndex == 0 ? true : false;
                // The dates are passed as the label strings, exactly as displayed.
                DataTable dtVouchers = ReportsRepository.REP_VouchersList(lblStartDate.Text, lblEndDate.Text, txtRefNo.Text.Trim(), datefilter, chkShowDeleted.Checked);
                DrawCoupons(dtVouchers);
            }
            catch (Exception ex)
            {
                // On any failure the user sees an error dialog, the exception is logged, and the
                // grid keeps its previous rows.
                PME_Common.ShowDataProcessErrorDialog();
                clsUtil.L4NLogger.AppendLog("Error While loading Vouchers List", Log4NetLogger.LogType.ERROR, ex);
            }
        }
        private void DrawCoupons(DataTable dtVouchers)
        {
            try
            {
                // A count of 1 keeps only the fixed header row, so old rows and their check marks
                // go away; both action buttons are disabled because no row can be checked yet.
                grdVouchers.Rows.Count = 1;
                grdVouchers.Redraw = false;
                btnToggle.Enabled = btnEdit.Enabled = false;
                for (int i = 0; i < dtVouchers.Rows.Count; i++)
                {
                    Row row = grdVouchers.Rows.Add();
                    // Each date is parsed and written back with DateTime.ToString, so the grid
                    // shows the current culture's full date and time.
                    row["Date"] = clsUtil.str2datetime(dtVouchers.Rows[i]["RegDate"].ToString()).ToString();
                    row["Validity"] = dtVouchers.Rows[i]["Validity"].ToString();
                    row["VoucherAmt"] = clsUtil.str2float(dtVouchers.Rows[i]["VoucherAmt"].ToString()).ToString(PME_Common.PriceFormat);
                    row["VoucherNo"] = dtVouchers.Rows[i]["RefNo"].ToString();
                    row["ExpiryDate"] = clsUtil.str2datetime(dtVouchers.Rows[i]["ExpiryDate"].ToString()).ToString();
                    row["Status"] = dtVouchers.Rows[i]["Status"].ToString();
                    // State "1" gets the Used style and "2" the Deleted style; "0" and any other
                    // value keep the default row style.
                    switch (dtVouchers.Rows[i]["State"].ToString().ToLower())
                    {
                        case "1": //Used
                            row.Style = grdVouchers.Styles["Used"];
                            break;
                        case "2": //Deleted
                            row.Style = grdVouchers.Styles["Deleted"];
                            break;
                    }
                    // The click, edit and toggle handlers cast this back to DataRow to read State
                    // and RefNo, so every data row must carry one.
                    row.UserData = dtVouchers.Rows[i];
                }
                grdVouchers.AutoSizeCols();
                grdVouchers.Redraw = true;
            }
            catch (Exception ex)
            {
                // Rethrown so that LoadVouchers' catch shows the error dialog and writes the log.
                throw ex;
            }
        }
        private void grdVouchers_Click(object sender, EventArgs e)
        {
            try
            {
                int row = grdVouchers.Row;
            }
            catch { }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Returns Cancel to the code that showed this form as a dialog.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
            return;
        }
        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Safe);
        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            using (var F = new F_ADD_COUPON())
            {
                F.ShowDialog();
            }
            LoadData();
            return;
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // The date picker opens on today plus the voucher ValidityDays; with 30 it opens
                // 30 days ahead.
                int valDays = OffersRepository.GetVoucher().ValidityDays;
                string validUntil;
                DateTime dt;
                dt = DateTime.Now;
                dt = dt.AddDays(valDays);
                // If the date dialog is cancelled, ReturnDate returns an empty string, and
                // the edit stops without changing any voucher.
                string picked = ReturnDate(dt.ToString(), true);
                if (string.IsNullOrEmpty(picked))
                    return;
                dt = clsUtil.str2datetime(picked);
                // Seconds are dropped; the value is stored with minute precision.
                validUntil = dt.ToString("yyyy-MM-dd HH:mm");
                // Row 0 is the header, and the check in column 0 marks a selected voucher. Each
                // checked row gets its own UPDATE keyed on RefNo, with single quotes doubled. If a
                // later row fails, the rows already updated stay changed, and the failure dialog
                // is shown.
                for (int j = 1; j < grdVouchers.Rows.Count; j++)
                {
                    if (grdVouchers.GetCellCheck(j, 0) == CheckEnum.Checked)
                    {
                        StringBuilder sql = new StringBuilder();
                        string refNo = ((DataRow)grdVouchers.Rows[j].UserData)["RefNo"].ToString();
                        sql.AppendLine("UPDATE SALE_VOUCHER SET ExpiryDate='" + validUntil + "' WHERE RefNo='" + refNo.Replace("'", "''") + "'");
                        clsDBProcess.DBExec(sql.ToString(), true);
                    }
                }
                PME_Common.ShowSaveSucessfulDialog();
                LoadData();
            }
            catch (Exception ex)
            {
                PME_Common.ShowSaveFailedDialog();
                clsUtil.L4NLogger.AppendLog("Error While Editing Voucher's Expiration Date", Log4NetLogger.LogType.ERROR, ex);
            }
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Returns when the grid has no current row.
            if (grdVouchers.Row < 0)
                return;
            try
            {
                for (int j = 1; j < grdVouchers.Rows.Count; j++)
                {
                    if (grdVouchers.GetCellCheck(j, 0) == CheckEnum.Checked)
                    {
                        StringBuilder sql = new StringBuilder();
                        int state = clsUtil.str2int32(((DataRow)grdVouchers.Rows[j].UserData)["State"].ToString());
                        string refNo = ((DataRow)grdVouchers.Rows[j].UserData)["RefNo"].ToString();
                        // Deleted (2) becomes active (0) and active becomes deleted. Any other
                        // state ends the handler at once, with no dialog and no reload, and any
                        // earlier checked rows keep their change.
                        if (state == 2)
                        {
                            state = 0;
                        }
                        else if (state == 0)
                        {
                            state = 2;
                        }
                        else
                        {
                            return;
                        }
                        sql.AppendLine(string.Format("UPDATE SALE_VOUCHER SET [State]='{0}' WHERE RefNo='{1}'", state, refNo.Replace("'", "''")));
                        clsDBProcess.DBExec(sql.ToString(), true);
                    }
                }
                PME_Common.ShowSaveSucessfulDialog();
                LoadData();
            }
            catch (Exception ex)
            {
                PME_Common.ShowSaveFailedDialog();
                clsUtil.L4NLogger.AppendLog("Error While Deleting Voucher", Log4NetLogger.LogType.ERROR, ex);
            }
        }
        private void BtnStartDate_Click(object sender, EventArgs e)
        {
            // A cancelled picker leaves the label as it was, but RefreshDate still runs and
            // reloads.
            string selectedDate = ReturnDate(lblStartDate.Text);
            if (!string.IsNullOrEmpty(selectedDate))
            {
                lblStartDate.Text = clsUtil.str2datetime(selectedDate).ToShortDateString();
            }
            RefreshDate();
            return;
        }
        private void BtnEndDate_Click(object sender, EventArgs e)
        {
            string selectedDate = ReturnDate(lblEndDate.Text);
            if (!string.IsNullOrEmpty(selectedDate))
            {
                lblEndDate.Text = clsUtil.str2datetime(selectedDate).ToShortDateString();
            }
            RefreshDate();
            return;
        }
        private void RefreshDate()
        {
            // When the start is after the end, the start is moved to the end; a start on the 10th
            // and an end on the 5th become both the 5th. Only the start ever moves, even when the
            // end date was the one just changed.
            if (DateTime.Parse(lblStartDate.Text) > DateTime.Parse(lblEndDate.Text))
                lblStartDate.Text = lblEndDate.Text;
            
            LoadData();
        }
        private void grdVouchers_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdVouchers.Row < 0)
                return;
            // Both buttons are disabled first; CheckSelectedVouchers enables them again if any row
            // is still checked.
            this.btnToggle.Enabled = this.btnEdit.Enabled = false;
            HitTestInfo hti = grdVouchers.HitTest(e.X, e.Y);
            // A click on the header check cell selects or clears all rows. Used rows (state "1")
            // are unchecked on select-all rather than left as they were.
            if (hti.Row == 0 && hti.Column == 0)
            {
                for (int i = 1; i < grdVouchers.Rows.Count; i++)
                {
                    if (selectAll == false)
                    {
                        string state = ((DataRow)grdVouchers.Rows[i].UserData)["State"].ToString();
                        if (state.ToLower() != "1")
                        {
                            grdVouchers.SetCellCheck(i, 0, CheckEnum.Checked);
                        }
                        else
                        {
                            grdVouchers.SetCellCheck(i, 0, CheckEnum.Unchecked);
                        }
                    }
                    else
                    {
                        grdVouchers.SetCellCheck(i, 0, CheckEnum.Unchecked);
                    }
                }
                selectAll = !selectAll;
            }
            else if (hti.Row > 0 && hti.Column == 0)
            {
                // A click on a data row's check cell checks it only if it is unchecked and not
                // used; otherwise it unchecks it. A used row can therefore only be cleared.
                string state = ((DataRow)grdVouchers.Rows[hti.Row].UserData)["State"].ToString();
                if (grdVouchers.GetCellCheck(hti.Row, 0) != CheckEnum.Checked && state != "1")
                {
                    grdVouchers.SetCellCheck(hti.Row, 0, CheckEnum.Checked);
                }
                else
                {
                    grdVouchers.SetCellCheck(hti.Row, 0, CheckEnum.Unchecked);
                }
            }
            CheckSelectedVouchers();
        }
        /// <summary>
        /// Enables both buttons when at least one row is checked and sets the toggle caption. With
        /// exactly one checked row the caption follows its state: state 0 uses message 1160, the
        /// designer's Delete caption, and state 2 uses 6135. From the second checked row on, a
        /// combined caption replaces it. With no checked rows the caption is left as it was.
        /// </summary>
        private void CheckSelectedVouchers()
        {
            int count = 0;
            for (int i = 1; i < grdVouchers.Rows.Count; i++)
            {
                if (grdVouchers.GetCellCheck(i, 0) == CheckEnum.Checked)
                {
                    count++;
                    btnToggle.Enabled = true;
                    btnEdit.Enabled = true;
                    if (count > 1)
                    {
                        btnToggle.Text = clsConfig.getmsg("6135") + "/" + clsConfig.getmsg("1160");
                    }
                    else
                    {
                        switch (((DataRow)grdVouchers.Rows[i].UserData)["State"].ToString())
                        {
                            case "0":
                                btnToggle.Text = clsConfig.getmsg(1160);
                                break;
                            case "2":
                                btnToggle.Text = clsConfig.getmsg(6135);
                                break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns an empty string when the date dialog is cancelled. With showTime set, cancelling
        /// the time dialog keeps the date that was picked.
        /// </summary>
        private string ReturnDate(string CurrDate, bool showTime = false)
        {
            string selectedDate = "";
            // The date dialog opens on CurrDate parsed to a DateTime; F.Result holds the chosen
            // date as a string.
            using (var F = new F_SEL_DATE(clsUtil.str2datetime(CurrDate)))
            {
                if (F.ShowDialog() == DialogResult.OK)
                {
                    selectedDate = F.Result;
                    if (showTime)
                    {
                        using (F_SEL_TIME T = new F_SEL_TIME(clsUtil.str2datetime(selectedDate)))
                        {
                            if (T.ShowDialog() == DialogResult.OK)
                            {
                                // The picked time is passed through str2datetime and ToString, so
                                // the result has the same format on both branches.
                                selectedDate = clsUtil.str2datetime(T.g_dt.ToString()).ToString();
                            }
                            else
                            {
                                selectedDate = clsUtil.str2datetime(selectedDate).ToString();
                            }
                        }
                    }
                }
            }
            return selectedDate;
        }
        private void txtRefNo_TextChanged(object sender, EventArgs e)
        {
            // Reloads on every keystroke, so the grid narrows as the voucher number is typed.
            LoadVouchers();
        }
        private void cboFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 hides the date panel and loads all vouchers; index 1 shows it, and
            // LoadVouchers then filters by date.
            if (cboFilter.SelectedIndex == 0)
                this.pnlDateRange.Visible = false;
            else if (cboFilter.SelectedIndex == 1)
                this.pnlDateRange.Visible = true;

            LoadVouchers();
        }
        private void chkShowDeleted_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads so the deleted vouchers appear or disappear at once.
            LoadData();
        }
    }
}
