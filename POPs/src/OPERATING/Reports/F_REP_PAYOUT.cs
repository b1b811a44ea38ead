/*
 * Shows a pay-out report, built from the pay-in/out logs between the From and To labels, in a grid
 * with a grand total for Amount and VAT. Load runs date setup, then BtnEventList, then LoadGrid.
 * Clicking the From or To button or label goes through btnRefresh_MouseClick to DateCompare, which
 * sets From to To when From is later and then rebuilds the grid. The email and Excel handlers read
 * whatever grdReport and the date labels hold at that moment.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using DorteRel.Repositories;
using POPs.UTIL;
using POPs.ETC;
using RENRAVEL.CustomControl.Buttons;
using System;
using System.Data;
using System.Windows.Forms;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_PAYOUT : F_BASE
    {
        #region Public Constructor

        public F_REP_PAYOUT()
        {
            InitializeComponent();
            // Sending the center panel to the back of the z-order keeps the inherited top, right
            // and keyboard panels drawn over it where they overlap.
            this.pnlCenter.SendToBack();

            VisiblePanel(true, true, true);
            this.btnPrint.Visible    = false;
            this.btnSave.Visible     = false;
            chkGraphicChart.Visible = false;
            // Turns on time selection, so TimeSelected is passed to the repository query in
            // LoadGrid.
            CanTimeSelected = true;
            this.btnSelectColumns.Visible = true;
        }

        #endregion

        #region Form Load Method

        private void F_REP_PAYOUT_Load(object sender, EventArgs e)
        {
            // The dates must be set before LoadGrid, because the query reads lbFrom.Text and
            // lbTo.Text.
            InitNowDate();
            // Each call adds the handlers again, so this must run only once or every click would
            // reload the grid more than once.
            BtnEventList();
            LoadGrid();
        }

        #endregion

        #region Members

        /// <summary>
        /// Attach events to generated controls
        /// </summary>
        private void BtnEventList()
        {
            btnUp.MouseClick += btnUp_MouseClick;
            btnDown.MouseClick += btnDown_MouseClick;
            btnExcel.MouseClick += btnExcel_MouseClick;
            btnFrom.MouseClick += btnRefresh_MouseClick;
            btnTo.MouseClick += btnRefresh_MouseClick;
            btnSendEmail.MouseClick += btnSendEmail_MouseClick;
            lbTo.MouseClick += btnRefresh_MouseClick;
            lbFrom.MouseClick += btnRefresh_MouseClick;
            this.btnSelectColumns.MouseClick += btnSelectColumns_MouseClick;
        }

        /// <summary>
        /// Opens columns selection form, and modifies the column visibility
        /// </summary>
        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(grdReport, null);
        }

        /// <summary>
        /// Open email dialog with grid as excel file
        /// </summary>
        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // The file name is the report title with "/" replaced by "_", then "_" and the current
            // time as twelve digits, from year down to minute.
            ReportEmailButton.OpenEmailDialog(
                clsConfig.getmsg("7253").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"),
                grdReport, clsConfig.getmsg("7253"), lbFrom.Text, lbTo.Text, false);
        }

        /// <summary>
        /// Gets report data, adds rows to grid, applies styles, filters, subtotals on grid
        /// </summary>
        private void LoadGrid()
        {
            try
            {
                DataSet ds = ReportsRepository.REP_PayInOutLogs(lbFrom.Text, lbTo.Text, false, true, null, true, TimeSelected);

                // Setting the count to one keeps only the first row, clearing the previous load's
                // data and subtotal rows before refilling.
                grdReport.Rows.Count = 1;

                grdReport.Cols["Amount"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.CURRENCY_FORMAT);
                grdReport.Cols["VAT"].Format    = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.CURRENCY_FORMAT);

                // Drawing is turned off while rows are added one by one and turned back on only
                // after the subtotals are built.
                grdReport.Redraw = false;
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    Row newRow = grdReport.Rows.Add();

                    newRow["TransactionDate"] = row["REGDATE"].ToString();
                    newRow["AccountName"]     = row["ACCOUNT_NAME"].ToString();
                    newRow["Amount"]        = clsUtil.str2float(row["AMT"].ToString(), false).ToString(PME_Common.PriceFormat);
                    newRow["PlacedBy"]      = row["EMP"].ToString();
                    newRow["PaidTo"]        = row["PAIDTO"].ToString();
                    newRow["VAT"]           = clsUtil.str2float(row["TAX"].ToString(), false).ToString(PME_Common.PriceFormat);
                    newRow["InvoiceNo"]     = row["InvNo"].ToString();
                    newRow["PayMethod"]     = row["PaymentMethod"].ToString();
                    // Only the text "1" maps to message 7583; any other value, empty included,
                    // maps to 7585.
                    newRow["IsTaxInclusive"] = row["IsTaxInclusive"].ToString() == "1" ? clsConfig.getmsg("7583") : clsConfig.getmsg("7585");
                    newRow["Note"]          = row["REMA"].ToString();
                }

                grdReport.Tree.Column = 0;
                grdReport.Tree.Style = TreeStyleFlags.None;
                grdReport.SubtotalPosition = SubtotalPositionEnum.BelowData;
                // Clear removes any earlier subtotal rows so a reload shows a single total.
                grdReport.Subtotal(AggregateEnum.Clear);
                // Grouping on column 0 gives one total row below all the data rows, summing the
                // Amount column and labelled with message 1585.
                grdReport.Subtotal(AggregateEnum.Sum, 0, "", "Amount", clsConfig.getmsg("1585"));
                grdReport.Subtotal(AggregateEnum.Sum, 0, "", "VAT", clsConfig.getmsg("1585"));

                grdReport.Redraw = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // From, To and their labels all arrive here, so any date pick re-validates the range
            // and reloads.
            DateCompare();
        }

        /// <summary>
        /// Scroll down grid by 25 rows
        /// </summary>
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdReport.TopRow += 25;
        }
        /// <summary>
        /// Scroll up grid by 25 rows
        /// </summary>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            grdReport.TopRow -= 25;
        }
        /// <summary>
        /// Refresh grid on change of status combo box
        /// </summary>
        private void cmbSTATUS_SelectedIndexChanged(object sender, EventArgs e)
        {
            DateCompare();
        }

        /// <summary>
        /// Close form  by setting DialogResult to cancel
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // When the form is shown as a dialog, setting DialogResult ends it with Cancel.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Checks if the provided From date is before To date, and refresh grid
        /// </summary>
        private void DateCompare()
        {
            // If From is later than To, From is pulled back to To, leaving a one-day range rather
            // than an empty one.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }

            LoadGrid();
        }

        /// <summary>
        /// Export grid to excel file
        /// </summary>
        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            MenuUtil.SaveGridToFiles(grdReport,
                clsConfig.getmsg("7253").Replace("/", " _") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"),
                true, clsConfig.getmsg("7253"), lbFrom.Text, lbTo.Text, false, null, false, false, false);
        }

        /// <summary>
        /// Refresh Report on check value changed
        /// </summary>
        private void chkPay_CheckedChanged(object sender, EventArgs e)
        {
            // The refresh handler ignores its arguments, so passing null for both is enough to
            // trigger a reload.
            btnRefresh_MouseClick(null, null);
        }

        #endregion
    }
}
