/*
 * Lists the pay-in log rows from ReportsRepository.REP_PayInOutLogs for the From/To range in one
 * grid, with a summed Amount row below the data. The constructor hides the base-form buttons this
 * report does not use. Load then sets the dates, wires the clicks and fills the grid. Every date
 * pick goes through DateCompare, which corrects the range and reloads. The Excel and email exports
 * send the grid as shown, named after message 7250 plus a minute timestamp.
 */
using System;
using System.Data;
using System.Windows.Forms;
using POPs.UTIL;
using ZENMETOR.Util;
using DorteRel.Repositories;
using DatabaseHelper;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_PAYIN : POPs.ETC.F_BASE
    {
        public F_REP_PAYIN()
        {
            InitializeComponent();
            // The base form's top, right and keyboard panels overlap pnlCenter, so pushing it back
            // keeps them drawn above the grid panel.
            pnlCenter.SendToBack();
            VisiblePanel(true, true, true);
            btnPrint.Visible = false;
            btnSave.Visible = false;
            chkGraphicChart.Visible = false;
            // LoadGrid passes the base form's TimeSelected to the query.
            CanTimeSelected = true;
            btnSelectColumns.Visible = true;
        }

        private void F_REP_PAYIN_Load(object sender, EventArgs e)
        {
            // The dates must be set first because LoadGrid reads lbFrom and lbTo.
            InitNowDate();
            BtnEventList();
            LoadGrid();
        }

        private void BtnEventList()
        {
            btnUp.MouseClick += new MouseEventHandler(this.btnUp_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(this.btnDown_MouseClick);
            btnExcel.MouseClick += new MouseEventHandler(this.btnExcel_MouseClick);
            // Clicking a date button or label always leads to a full reload through DateCompare.
            btnFrom.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            btnSendEmail.MouseClick += new MouseEventHandler(this.btnSendEmail_MouseClick);
            // Dates
            lbTo.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            lbFrom.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(grdReport);
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("7250").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), grdReport, clsConfig.getmsg("7250"), lbFrom.Text, lbTo.Text);
        }

        private void LoadGrid()
        {
            try
            {
                // The boolean and null arguments are positional query options, passed as they
                // stand.
                DataSet dset = ReportsRepository.REP_PayInOutLogs(lbFrom.Text, lbTo.Text, true, false, null, true, TimeSelected);

                // Full reload
                grdReport.Rows.Count = 1;
                // Row 0 is the header. Cutting the count to 1 drops the old data and subtotal
                // rows, and drawing pauses until the fill ends.
                grdReport.Redraw = false;

                // Columns Format
                grdReport.Cols["Amount"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.Amount);

                foreach (DataRow _row in dset.Tables[0].Rows)
                {
                    C1.Win.C1FlexGrid.Row addRow = grdReport.Rows.Add();
                    addRow["TransactionDate"] = _row["REGDATE"].ToString();
                    addRow["AccountName"] = _row["ACCOUNT_NAME"].ToString();
                    // AMT is parsed to a float and written back as text in PriceFormat.
                    addRow["Amount"] = clsUtil.str2float(_row["AMT"].ToString()).ToString(PME_Common.PriceFormat);
                    addRow["PlacedBy"] = _row["EMP"].ToString();
                    addRow["Note"] = _row["REMA"].ToString();
                }

                grdReport.Tree.Column = 0;
                grdReport.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.None;

                grdReport.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
                #region subtotal

                // Clearing first stops each reload from stacking another total row.
                grdReport.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Clear);
                // Grouping on level 0 yields one grand-total row of Amount, captioned with message
                // 1585.
                grdReport.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, 0, "", "Amount", clsConfig.getmsg("1585"));

                #endregion

                grdReport.Redraw = true;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); };
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            DateCompare();
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Paging moves the view by 25 rows at a time, and btnUp moves it back by the same
            // amount.
            grdReport.TopRow += 25;
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            grdReport.TopRow -= 25;
        }

        private void cmbSTATUS_SelectedIndexChanged(object sender, EventArgs e)
        {
            DateCompare();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown as a dialog.
            this.DialogResult = DialogResult.Cancel;
        }

        private void DateCompare()
        {
            // A From date later than To is reset to To, so the range starts and ends at To.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }
            LoadGrid();
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            MenuUtil.SaveGridToFiles(grdReport, clsConfig.getmsg("7250").Replace("/", " _") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("7250"), lbFrom.Text, lbTo.Text);
        }

        private void chkPay_CheckedChanged(object sender, EventArgs e)
        {
            // The nulls are harmless because btnRefresh_MouseClick never reads its arguments.
            btnRefresh_MouseClick(null, null);
        }
    }
}
