/*
 * Shows a profit/loss report in a grid with grand totals. On load the form sets the date defaults,
 * adds a grid style, wires the inherited buttons, fills the category list and then loads the grid.
 * LoadGrid is the only place data enters the grid: it reads the from/to labels, TimeSelected and
 * the selected category code, queries ReportsRepository and writes one grid row per returned row.
 * The date buttons, the date labels and a category change all call LoadGrid again, and it clears
 * the old rows first, so a reload replaces the grid's contents instead of adding to them.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using RENRAVEL.CustomControl;
using DorteRel.Repositories;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using POPs.OPERATING;
using POPs.OPERATING.Reports;

namespace POPs.ETC
{
    public partial class F_REP_PROFITLOSS : POPs.ETC.F_BASE
    {
        public F_REP_PROFITLOSS()
        {
            InitializeComponent();

            // Sends the report panel behind the inherited panels (pnTop, pnRight, pnKeyboard) so
            // the panel does not cover them.
            this.pnlCenter.SendToBack();
            VisiblePanel(true, true, true);
            btnPrint.Visible = false;
            btnSave.Visible = false;
            chkGraphicChart.Visible = false;
            this.CanTimeSelected = true;
            btnSelectColumns.Visible = true;
        }

        private void F_REP_PROFITLOSS_Load(object sender, EventArgs e)
        {
            // BindCategoryCombo has to run before LoadGrid, because LoadGrid reads
            // cboCategory.SelectedValue to filter the query.
            InitNowDate();
            AddStyle();
            BtnEventList();

            BindCategoryCombo();

            LoadGrid();
        }

        private void BtnEventList()
        {
            btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            btnExcel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnExcel_MouseClick);
            // Clicking a date button or a date label reloads the grid for the range that the
            // labels show.
            this.btnFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnSendEmail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSendEmail_MouseClick);
            this.lbTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            this.lbFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnSelectColumns.MouseClick += new MouseEventHandler(this.btnSelectColumns_MouseClick);
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(grdReport);
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            String sFileNameTemp = ZENMETOR.Util.clsConfig.getmsg("5897").Replace("/", " ");
            // The attachment name is the message text with "/" changed to "_", plus a yyyyMMddHHmm
            // timestamp. The report heading uses the same text with "/" changed to a space.
            ReportEmailButton.OpenEmailDialog(ZENMETOR.Util.clsConfig.getmsg("5897").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), grdReport, sFileNameTemp, lbFrom.Text, lbTo.Text, false);
        }

        private void AddStyle()
        {
            TotalStyle = grdReport.Styles.Add("Total");
            TotalStyle.ForeColor = System.Drawing.Color.White;
            TotalStyle.BackColor = Color.Black;
        }

        private void LoadGrid()
        {
            try
            {
                // Cutting the rows down to one keeps only the header row. This drops the data rows
                // and the total row from the previous load before new rows are added.
                grdReport.Rows.Count = 1;
                grdReport.Redraw = false;

                // SelectedValue is the CATEGORY_CODE of the chosen entry. It is an empty string
                // for the first combo row and null when nothing is bound yet.
                var dt = ReportsRepository.REP_PROFIT_LOSS_REPORT(lbFrom.Text, lbTo.Text, null, null, TimeSelected, cboCategory.SelectedValue?.ToString());

                grdReport.Cols["Price"].Format = grdReport.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.TAXSALE);
                grdReport.Cols["Qty"].Format = grdReport.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.QUANTITY);
                grdReport.Cols["Total"].Format = grdReport.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.TAXSALE);
                grdReport.Cols["Cost"].Format = grdReport.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.TAXSALE);
                grdReport.Cols["Net Profit"].Format = grdReport.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.TAXSALE);

                foreach (DataRow dr in dt.Rows)
                {
                    var row = grdReport.Rows.Add();
                    // Columns 0 and 1 and columns 6 and 7 are addressed by position, so any change
                    // to the column layout in ColumnInfo must keep this order.
                    row[0] = dr["HDATE"].ToString();
                    row[1] = dr["NAME1"].ToString();
                    row["Price"] = POPs.UTIL.PME_Common.GetNumberByCurrentPrecision(dr["PRICE"].ToString());
                    row["Qty"] = POPs.UTIL.PME_Common.GetNumberByCurrentPrecision(dr["QTY"].ToString());
                    row["Total"] = POPs.UTIL.PME_Common.GetNumberByCurrentPrecision(dr["TOTAL"].ToString());
                    row["Cost"] = POPs.UTIL.PME_Common.GetNumberByCurrentPrecision(dr["COST"].ToString());
                    row[6] = POPs.UTIL.PME_Common.GetNumberByCurrentPrecision(dr["PROFIT"].ToString());
                    // The margin is shown as an integer followed by " %", so a MARGIN value of
                    // "12" is displayed as "12 %".
                    row[7] = clsUtil.str2int32(dr["MARGIN"].ToString()).ToString() + " %";
                }

                grdReport.Tree.Column = 0;
                grdReport.Tree.Style = TreeStyleFlags.Simple;
                grdReport.SubtotalPosition = SubtotalPositionEnum.BelowData;

                // Clear removes the existing subtotal rows before new sums are added, so a
                // repeated load does not add more total rows. A group column of -1 makes each Sum
                // a single grand total row below the data. The margin column is not summed.
                grdReport.Subtotal(AggregateEnum.Clear);
                grdReport.Subtotal(AggregateEnum.Sum, -1, "", "Price", clsConfig.getmsg("1868"));
                grdReport.Subtotal(AggregateEnum.Sum, -1, "", "Qty", clsConfig.getmsg("1868"));
                grdReport.Subtotal(AggregateEnum.Sum, -1, "", "Total", clsConfig.getmsg("1868"));
                grdReport.Subtotal(AggregateEnum.Sum, -1, "", "Cost", clsConfig.getmsg("1868"));
                grdReport.Subtotal(AggregateEnum.Sum, -1, "", "Net Profit", clsConfig.getmsg("1868"));

                grdReport.ExtendLastCol = true;

                CellStyle style = grdReport.Styles[CellStyleEnum.GrandTotal];
                style.BackColor = System.Drawing.Color.Gray;
                style.ForeColor = Color.White;
                style.Font = new System.Drawing.Font(grdReport.Font, FontStyle.Bold);

                POPs.UTIL.PME_Common.HideColumnHandler(grdReport);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Runs after the catch block, so the grid starts repainting again even when the query
            // or the fill step throws.
            grdReport.Redraw = true;
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            LoadGrid();
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls nine rows at a time. The Up button scrolls back by the same amount.
            grdReport.TopRow = grdReport.TopRow + 9;
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            grdReport.TopRow = grdReport.TopRow - 9;
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            String sFileNameTemp = ZENMETOR.Util.clsConfig.getmsg("5897").Replace("/", " ");
            MenuUtil.SaveGridToFiles(grdReport, sFileNameTemp + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, sFileNameTemp, lbFrom.Text, lbTo.Text, false);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown as a dialog.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void BindCategoryCombo()
        {
            StringBuilder sb = new StringBuilder();
            // The first row has an empty code, and its text comes from a message. Single quotes in
            // the message are doubled so the text stays a valid SQL literal, and a null message
            // becomes an empty name.
            sb.AppendLine("SELECT '' AS CATEGORY_CODE, N'" + (ZENMETOR.Util.clsConfig.getmsg(6383) ?? "").Replace("'", "''") + "' AS CATEGORY_NAME");
            sb.AppendLine("UNION ALL");
            sb.AppendLine("SELECT A.CATEGORY_CODE AS CATEGORY_CODE, A.CATEGORY_NAME AS CATEGORY_NAME");
            sb.AppendLine("FROM ITEM_CATEGORY A");
            // The list shows only categories of type 'S' and leaves out codes '1000' and '9999'.
            sb.AppendLine("WHERE A.CATEGORY_CODE NOT IN ('1000', '9999') AND A.CATEGORY_TYPE = 'S'");

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), dt);

            cboCategory.DataSource = dt;
            cboCategory.DisplayMember = "CATEGORY_NAME";
            cboCategory.ValueMember = "CATEGORY_CODE";
        }

        private void cboCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }
    }
}
