/*
 * Shows expense records for the chosen date range in a two-level tree grid: each expense header is
 * a collapsed parent row, its detail rows follow beneath it, and one summary row closes the list.
 * The constructor creates the shared "Total" style and sets which base-panel buttons are visible.
 * The Load handler reads the price format and the Tax caption before the first LoadGrid, then
 * wires the base buttons. Clicks on the date buttons or labels, and each edit of the invoice
 * number, rerun LoadGrid, which clears and rebuilds the whole grid. Excel and email export send
 * the current grid with the report title and the date labels.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using ZENMETOR.Util;
using Microsoft.VisualBasic;
using Models.Enum;
using DorteRel.Common;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO.Compression;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_EXPENSES_LOG : POPs.ETC.F_BASE
    {
        /// <summary>
        /// Filled in the Load handler from format code "101" and used for every amount LoadGrid
        /// writes; it stays null until Load runs.
        /// </summary>
        string strformat_price = null;
        public F_REP_EXPENSES_LOG()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it adds a style to grdExpense, which must
            // already exist.
            InitSetStyle();

            pnlCenter.SendToBack();
            this.VisiblePanel(true, true, true);
            btnSave.Visible = false;
            chkGraphicChart.Visible = false;
            btnPrint.Visible = false;
            CanTimeSelected = true;

            btnSelectColumns.Visible = true;
        }

        private void F_REP_EXPENSES_LOG_Load(object sender, EventArgs e)
        {
            // The price format must be read before LoadGrid below formats any amounts.
            clsConfig.getformat("101", ref strformat_price);
            InitNowDate();

            // The caption comes from the configuration table when the query returns a value; the
            // `??` falls back to message "1360" only when the result is null.
            grdExpense.Cols["Tax"].Caption = clsDBProcess.DBSelect("SELECT FILED1 FROM BAS_D WHERE BASH_CODE='CF' AND BASD_CODE='101'")
                                            ?? clsConfig.getmsg("1360");

            LoadGrid();

            // Handlers are attached after the first LoadGrid. Calling this again would attach each
            // handler a second time, so one click would reload twice.
            BtnEventList();
        }

        private DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();

        /// <summary>
        /// Created in InitSetStyle and applied only to the final summary row.
        /// </summary>
        private C1.Win.C1FlexGrid.CellStyle TotalStyle = null;

        #region Init Section
        private void InitSetStyle()
        {
            TotalStyle = grdExpense.Styles.Add("Total");
            TotalStyle.ForeColor = Color.White;
            TotalStyle.BackColor = Color.Black;
        }

        private void BtnEventList()
        {
            btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
            // The From/To buttons and both date labels share the refresh handler, so picking
            // either date reloads the grid.
            btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);
            lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(this.grdExpense, null);
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            ReportEmailButton.OpenEmailDialog(
                 clsConfig.getmsg("6278").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"),
                 this.grdExpense,
                 clsConfig.getmsg("6278"),
                 lbFrom.Text,
                 lbTo.Text,
                 false);
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // When the from date is later than the to date, the from label is set equal to the to
            // label before reloading.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
                lbFrom.Text = lbTo.Text;
            LoadGrid();
        }
        #endregion

        #region Draw Section
        private void LoadGrid()
        {
            // Keeping one row leaves only the fixed header row and drops all earlier data before
            // the rebuild.
            grdExpense.Rows.Count = 1;
            grdExpense.Tree.Style = TreeStyleFlags.Simple;

            int index = grdExpense.Cols.IndexOf("TREE");
            // The tree lines are drawn in the "TREE" column when it exists, otherwise in column 0.
            grdExpense.Tree.Column = (index >= 0) ? index : 0;

            CellStyle mystyle = grdExpense.Styles.Add("GrandTotal");
            mystyle.BackColor = Color.Gray;
            mystyle.ForeColor = Color.White;
            mystyle.Font = new System.Drawing.Font(grdExpense.Font, System.Drawing.FontStyle.Bold);

            // Table 0 holds the expense headers and table 1 their detail lines. Both are filtered
            // by the date labels, the invoice number text and the selected time.
            DataSet ds = DorteRel.Repositories.ReportsRepository.REP_ExpenseLogs(lbFrom.Text, lbTo.Text, null, null, this.txtInvNo.Text, this.TimeSelected);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                AppendRow(row, true);

                // 세부내역
                foreach (DataRow Child in ds.Tables[1].Rows.OfType<DataRow>()
                        .Where(m => m["HDATE"].ToString() == row["HDATE"].ToString()
                                 && m["HNO"].ToString() == row["HNO"].ToString())
                        .OrderBy(m => m["SNO"].ToString()))
                {
                    AppendRow(Child, false);
                }
            }

            // The totals add AMT, TAX and TOTAL over table 0 only, so detail rows are not counted
            // twice. For example, two headers with AMT 10 and 5.5 give an Amount of 15.5,
            // formatted with strformat_price.
            Row r = grdExpense.Rows.Add();
            r["PayTime"] = clsConfig.getmsg("1868");
            r["Account"] = "";
            r["InvNo"] = "";
            r["Amount"] = clsUtil.str2float(ds.Tables[0].Rows.Cast<DataRow>().Sum(m => clsUtil.str2float(m["AMT"].ToString()))).ToString(strformat_price);
            r["Tax"] = clsUtil.str2float(ds.Tables[0].Rows.Cast<DataRow>().Sum(m => clsUtil.str2float(m["TAX"].ToString()))).ToString(strformat_price);
            r["Total"] = clsUtil.str2float(ds.Tables[0].Rows.Cast<DataRow>().Sum(m => clsUtil.str2float(m["TOTAL"].ToString()))).ToString(strformat_price);

            // Parents get the "GrandTotal" style and tree level 0, and children get level 1. Every
            // node starts collapsed, so only the headers show until a user expands one.
            void AppendRow(DataRow dataRow, bool Parent)
            {
                Row newRow = grdExpense.Rows.Add();

                if (Parent)
                {
                    newRow.Style = grdExpense.Styles["GrandTotal"];
                }

                newRow["PayTime"] = dataRow["REG_DATE"].ToString();
                newRow["Account"] = dataRow["AccountName"].ToString();
                newRow["InvNo"] = dataRow["InvNo"].ToString();
                newRow["Amount"] = clsUtil.str2float(dataRow["AMT"].ToString()).ToString(strformat_price);
                newRow["Tax"] = clsUtil.str2float(dataRow["TAX"].ToString()).ToString(strformat_price);
                newRow["Total"] = clsUtil.str2float(dataRow["Total"].ToString()).ToString(strformat_price);
                newRow["PaymentMethod"] = dataRow["PaymentMethod"]?.ToString();
                newRow["Emp"] = dataRow["EMPLOYEE_NAME"].ToString();
                newRow["Note"] = dataRow["NOTE"]?.ToString();
                if (Parent)
                {
                    newRow.IsNode = true;
                    newRow.Node.Level = 0;
                    newRow.Node.Expanded = false;
                }
                else
                {
                    newRow.IsNode = true;
                    newRow.Node.Level = 1;
                    newRow.Node.Expanded = false;
                }
            }

            // These assignments finish the summary row added above; they follow the local function
            // only because of where it is declared.
            r["PaymentMethod"] = "";
            r["Emp"] = "";
            r["Note"] = "";
            r.Style = TotalStyle;
        }
        #endregion

        #region Button Event Section
        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            MenuUtil.SaveGridToFiles(
                this.grdExpense,
                string.Concat(clsConfig.getmsg("6278"), "_", DateTime.Now.ToString("yyyyMMddHHmm")),
                true,
clsConfig.getmsg("6278"),
lbFrom.Text,
lbTo.Text,
false,
(List<CellRange>)null,
false,
false,
false);
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Up and Down scroll the grid by nine rows at a time.
            grdExpense.TopRow -= 9;
        }
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdExpense.TopRow += 9;
        }
        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally.
            this.DialogResult = DialogResult.Cancel;
        }

        private void txtInvNo_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke reruns the query, so the partial invoice number filters the list as
            // it is typed.
            LoadGrid();
        }

        private void grdExpense_Click(object sender, EventArgs e)
        {
            if (grdExpense.Row < 0)
            {
                grdExpense.Row = -1;
                return;
            }

        }


    }
}
