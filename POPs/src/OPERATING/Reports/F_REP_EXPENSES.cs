/*
 * Shows expense records for the base form's From/To date range in grdExpense, optionally filtered
 * by the invoice number typed in txtInvNo. The constructor builds the total-row style and sets
 * which base buttons are visible. The Load handler reads the price format, sets the dates, fills
 * the grid and only then wires the base buttons' mouse clicks. Changing a date or the invoice text
 * reloads the grid through LoadGrid. The Excel and email actions send the filled grid, titled with
 * the report name and the date range.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR;
using ZENMETOR.Util;
using Models.Enum;
using DorteRel.Common;
using DorteRel.Repositories;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_EXPENSES : ETC.F_BASE
    {
        /// <summary>
        /// Black-and-white style for the total row; it is created in the constructor so that it
        /// exists before LoadGrid first runs.
        /// </summary>
        private CellStyle TotalStyle;
        CLS_COMMON cmm = new CLS_COMMON();
        string strformat_price;
        public F_REP_EXPENSES()
        {
            InitializeComponent();
            InitSetStyle();
            pnlCenter.SendToBack();
            VisiblePanel(true, true, true);
            btnSave.Visible = false;
            chkGraphicChart.Visible = false;
            btnPrint.Visible = false;
            CanTimeSelected = true;
            btnSelectColumns.Visible= true;
        }

        private void F_REP_EXPENSES_Load(object sender, EventArgs e)
        {
            // Fills strformat_price, which formats every amount cell, so it must run before
            // LoadGrid.
            clsConfig.getformat("101", ref strformat_price);
            InitNowDate();
            // Uses the configured label for the Tax column, or the message text if the query
            // returns null.
            grdExpense.Cols["Tax"].Caption = clsDBProcess.DBSelect("SELECT FILED1 FROM BAS_D WHERE BASH_CODE='CF' AND BASD_CODE='101'") ?? clsConfig.getmsg("1360");
            LoadGrid();
            BtnEventList();

        }
        void InitSetStyle()
        {
            TotalStyle = grdExpense.Styles.Add("Total");
            TotalStyle.ForeColor = System.Drawing.Color.White;
            TotalStyle.BackColor = System.Drawing.Color.Black;
        }
        void BtnEventList()
        {
            btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
            // The From/To buttons and labels all share one handler, so any date change reloads the
            // grid.
            btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);
            lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(this.grdExpense);
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // Slashes in the report name become underscores in the file name, and the yyyyMMddHHmm
            // stamp adds the current time to the minute.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6278").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), grdExpense, clsConfig.getmsg("6278"), this.lbFrom.Text, lbTo.Text);
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // If From is later than To, From is set equal to To before reloading. DateTime.Parse
            // throws if either label holds text it cannot read.
            if (DateTime.Compare(DateTime.Parse(this.lbFrom.Text), DateTime.Parse(this.lbTo.Text)) > 0)
            {
                this.lbFrom.Text = this.lbTo.Text;
            }
            LoadGrid();
        }

        void LoadGrid()
        {
            DataTable dt = null;
            // Removes every row after the first one, so a reload replaces the old rows instead of
            // adding to them.
            grdExpense.Rows.Count = 1;

            dt = ReportsRepository.REP_Expense(lbFrom.Text, lbTo.Text, InvNo: txtInvNo.Text, timeSelected: TimeSelected);
            // An empty result leaves only the first row, with no total row.
            if (dt.Rows.Count > 0)
            {
                Row r;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    r = grdExpense.Rows.Add();
                    r["PayTime"] = dt.Rows[i]["REG_DATE"].ToString();
                    r["Account"] = dt.Rows[i]["AccountName"].ToString();
                    r["InvNo"] = dt.Rows[i]["InvNo"].ToString();
                    // Each amount is parsed to a number and then formatted, so every row shows the
                    // same number of decimals.
                    r["Amount"] = clsUtil.str2float(dt.Rows[i]["AMT"].ToString()).ToString(strformat_price);
                    r["Tax"] = clsUtil.str2float(dt.Rows[i]["TAX"].ToString()).ToString(strformat_price);
                    r["Total"] = clsUtil.str2float(dt.Rows[i]["TOTAL1"].ToString()).ToString(strformat_price);
                    r["PaymentMethod"] = dt.Rows[i]["PaymentMethod"]?.ToString();
                    r["Emp"] = dt.Rows[i]["EMPLOYEE_NAME"].ToString();
                    r["Note"] = dt.Rows[i]["NOTE"]?.ToString();
                }
                r = grdExpense.Rows.Add();
                r["PayTime"] = clsConfig.getmsg("1868"); // Total
                r["Account"] = "";
                r["InvNo"] = "";
                // The total row sums the parsed values of all result rows. For example, AMT values
                // of 10 and 5.5 give 15.5, which is then formatted with strformat_price.
                r["Amount"] = clsUtil.str2float(dt.Rows.Cast<DataRow>().Sum(m => clsUtil.str2float(m["AMT"].ToString()))).ToString(strformat_price);
                r["Tax"] = clsUtil.str2float(dt.Rows.Cast<DataRow>().Sum(m => clsUtil.str2float(m["TAX"].ToString()))).ToString(strformat_price); ;
                r["Total"] = clsUtil.str2float(dt.Rows.Cast<DataRow>().Sum(m => clsUtil.str2float(m["Total"].ToString()))).ToString(strformat_price);
                r["PaymentMethod"] = "";
                r["Emp"] = "";
                r["Note"] = "";
                r.Style = TotalStyle;
            }
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            MenuUtil.SaveGridToFiles(grdExpense, clsConfig.getmsg("6278") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("6278"), this.lbFrom.Text, this.lbTo.Text);
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls up by 9 rows. Pressing Down scrolls the same amount the other way.
            grdExpense.TopRow -= 9;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdExpense.TopRow += 9;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // When the form is shown with ShowDialog, setting DialogResult closes it.
            this.DialogResult = DialogResult.Cancel;
        }

        private void txtInvNo_TextChanged(object sender, EventArgs e)
        {
            // Runs a full reload on every keystroke, filtering by the current text.
            LoadGrid();
        }

        private void grdExpense_Click(object sender, EventArgs e)
        {
            // A click that leaves Row below zero resets it to -1. Any other click does nothing.
            if (grdExpense.Row < 0)
            {
                grdExpense.Row = -1;
                return;
            }
        }
    }
}
