/*
 * Shows a cash-in/out report in a grid, filtered by the lbFrom/lbTo dates, the name picked in
 * cmbSTATUS and TimeSelected. Load sets the dates, picks the first combo entry and then wires the
 * button handlers. The date buttons, date labels and combo all reach DateCompare, which keeps From
 * no later than To and then calls LoadGrid. LoadGrid replaces the shared _dataTable, formats the
 * grid and appends a total row. Paging, email and Excel export act on whatever the grid currently
 * holds.
 */
using System;
using System.Windows.Forms;
using ZENMETOR.Util;
using C1.Win.C1FlexGrid;
using DorteRel.Repositories;
using System.Data;
using System.Globalization;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_CASHINOUT_N : POPs.ETC.F_BASE
    {   
        /// <summary>
        /// Starts empty and is replaced by each LoadGrid call, not merged.
        /// </summary>
        private DataTable _dataTable = new DataTable();

        public F_REP_CASHINOUT_N()
        {
            InitializeComponent();

            // Putting pnlCenter at the back of the z-order lets the panels it overlaps draw on top
            // of it.
            pnlCenter.SendToBack();

            VisiblePanel(true, true, true);
            btnPrint.Visible = false;
            btnSave.Visible = false;
            chkGraphicChart.Visible = false;
            CanTimeSelected = true;
            btnSelectColumns.Visible = true;
        }

        private void F_REP_CASHINOUT_N_Load(object sender, EventArgs e)
        {
            // This must run before the combo selection, because that selection can trigger
            // DateCompare, which parses both date labels.
            InitNowDate();
            
            // Entry 0 is the 'ALL' row from the combo's SQL. If this changes the index, the
            // SelectedIndexChanged handler loads the grid before any buttons are wired.
            cmbSTATUS.SelectedIndex = 0;

            BtnEventList();
        }

        private void BtnEventList()
        {
            // These handlers use +=, so a second call would attach duplicates and each click would
            // reload or scroll twice.
            btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
            btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);

            btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);
            lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);

            btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);

        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(grdReport, null);
        }

        void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // The attachment name is message 6015 with "/" changed to "_", followed by a
            // minute-precision timestamp.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6015").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), grdReport, clsConfig.getmsg("5193"), lbFrom.Text, lbTo.Text, false);
        }

        private void LoadGrid()
        {
            try
            {
                // The combo's display text is passed as the filter, so the 'ALL' entry is sent as
                // the literal text ALL.
                _dataTable = ReportsRepository.REP_CashInOut(lbFrom.Text, lbTo.Text, cmbSTATUS.Text, TimeSelected);

                grdReport.DataSource = _dataTable;

                grdReport.Redraw = false;

                // With Free merging and only HDATE allowed, adjacent rows with the same date share
                // one date cell.
                grdReport.AllowMerging = AllowMergingEnum.Free;
                ((RowCol)grdReport.Cols["HDATE"]).AllowMerging = true;

                // Captions are set only after binding, since the columns come from the returned
                // table.
                MenuUtil.InitGridHeaderColumnsCaption(grdReport);

                grdReport.ExtendLastCol = false;
                grdReport.AllowSorting = AllowSortingEnum.None;
                grdReport.AllowEditing = false;

                ((RowCol)grdReport.Cols["HDATE"]).TextAlign = TextAlignEnum.CenterCenter;
                ((RowCol)grdReport.Cols["REGDATE"]).TextAlign = TextAlignEnum.CenterCenter;

                grdReport.Cols["HDATE"].Width = 80;
                grdReport.Cols["REGDATE"].Width = 140;
                grdReport.Cols["COUNTER"].Width = 120;
                grdReport.Cols["CTYPE"].Width = 120;
                grdReport.Cols["ACCOUNT_NAME"].Width = 150;
                grdReport.Cols["AMT"].Width = 80;
                grdReport.Cols["EMP"].Width = 100;
                grdReport.Cols["REMA"].Width = 132;

                ((RowCol)grdReport.Cols["HDATE"]).Format = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
                ((RowCol)grdReport.Cols["REGDATE"]).Format = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
                ((RowCol)grdReport.Cols["AMT"]).Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.E_TotalamtFormat);

                grdReport.Tree.Column = 1;
                grdReport.Tree.Style = TreeStyleFlags.Simple;
                // Clear removes the total rows from the previous load so they do not pile up. The
                // Sum calls use group -1, which adds one grand-total row captioned by message
                // 1868.
                grdReport.Subtotal(AggregateEnum.Clear);

                //Field Sum
                grdReport.Subtotal(AggregateEnum.Sum, -1, "", "REGDATE", clsConfig.getmsg("1868"));
                grdReport.Subtotal(AggregateEnum.Sum, -1, "", "Amt", clsConfig.getmsg("1868"));

                // ExtendLastCol stays off while widths are set and is restored afterward, so the
                // last column fills the remaining width.
                grdReport.ExtendLastCol = true;
                grdReport.Redraw = true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            DateCompare();
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls by a fixed page of 25 rows; btnUp scrolls the same amount upward.
            grdReport.TopRow = grdReport.TopRow + 25;
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            grdReport.TopRow = grdReport.TopRow - 25;
        }

        private void cmbSTATUS_SelectedIndexChanged(object sender, EventArgs e)
        {
            DateCompare();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // On a form shown with ShowDialog, setting DialogResult closes it.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void DateCompare()
        {
            // If From is day 10 and To is day 5, From becomes day 5, so the range covers one day.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }

            LoadGrid();

        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // Unlike the email name, "/" becomes " _" here, and message 5193 is used instead of
            // 6015.
            MenuUtil.SaveGridToFiles(grdReport, clsConfig.getmsg("5193").Replace("/", " _") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("5193"), lbFrom.Text, lbTo.Text, false, null, false, false, false);
        }

    }
}
