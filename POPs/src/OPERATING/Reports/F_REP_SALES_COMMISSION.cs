/*
 * Builds a sales commission report screen that queries commission data and shows it as a
 * collapsible tree in grdReport. The filters are a From/To date range, an optional employee and
 * the base form's TimeSelected. Every filter change (date buttons or labels, employee button,
 * clear) ends in LoadGrid, which replaces dsResult from ReportsRepository.REP_SalesCommission and
 * passes it to DrawGrid. DrawGrid reads table 1 as one summary row per employee and table 0 as
 * line items, linked by EmployeeCode. Excel export and email both reuse the drawn grid and the
 * date labels.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POP.ETC;
using POPs.ETC;
using POPs.UTIL;
using DorteRel;
using DorteRel.Helper;
using DorteRel.Repositories;
using RENRAVEL.CustomControl.Buttons;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_SALES_COMMISSION : F_BASE
    {
        /// <summary>
        /// Holds the result of the most recent query and is replaced on each LoadGrid call.
        /// </summary>
        DataSet dsResult = new DataSet();
        private DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();
        public F_REP_SALES_COMMISSION()
        {
            InitializeComponent();

            VisiblePanel(true, true, true);
            chkGraphicChart.Visible = false;
            // Removing before adding leaves a single subscription of btnFrom_MouseClick. Because
            // it is attached here, before BtnEvent runs on Load, it fires ahead of
            // btnRefresh_MouseClick on a btnFrom click.
            btnFrom.MouseClick -= new MouseEventHandler(btnFrom_MouseClick);
            btnFrom.MouseClick += new MouseEventHandler(btnFrom_MouseClick);

            CanTimeSelected = true;
            btnSelectColumns.Visible = true;
        }

        private void F_REP_SALES_COMMISSION_Load(object sender, EventArgs e)
        {
            InitNowDate();

            txtEmployeeName.Text = string.Empty;
            txtEmployeeName.Tag = string.Empty;
            // Handlers are attached with += only, so this must run once per form instance or each
            // click would reload the grid more than once.
            BtnEvent();

            // Runs after the Tag is cleared, so the first report has no employee filter.
            LoadGrid();
        }

        private void BtnEvent()
        {
            this.btnUp.MouseClick += new MouseEventHandler(this.btnUp_MouseClick);
            this.btnDown.MouseClick += new MouseEventHandler(this.btnDown_MouseClick);
            this.btnExcel.MouseClick += new MouseEventHandler(this.btnExcel_MouseClick);
            this.btnFrom.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnTo.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnSendEmail.MouseClick += new MouseEventHandler(this.btnSendEmail_MouseClick);

            this.lbTo.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            this.lbFrom.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
        }


        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            // Passes the first three grid columns as the locked set to the column chooser.
            var colsToLock = grdReport.Cols.OfType<Column>().Take(3).ToArray();
            SelectColumnsToShow(grdReport, colsToLock);
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // Slashes in the report title are replaced because the title becomes part of a file
            // name. The yyyyMMddHHmm timestamp gives 12 digits after the underscore.
            ReportEmailButton.OpenEmailDialog($"{clsConfig.getmsg("7063").Replace("/", "_")}_{System.DateTime.Now.ToString("yyyyMMddHHmm")}", grdReport, clsConfig.getmsg("7063"), lbFrom.Text, lbTo.Text, false);
        }
        private void LoadGrid()
        {
            // Tag holds the selected employee code, or an empty string when no employee is chosen.
            dsResult = ReportsRepository.REP_SalesCommission(lbFrom.Text, lbTo.Text, txtEmployeeName.Tag?.ToString(), TimeSelected);

            DrawGrid(dsResult);
        }

        private void DrawGrid(DataSet dsResult)
        {

            try
            {
                // Cutting the row count to 1 removes all previous data rows and keeps only the
                // header, so a reload never appends to old results.
                grdReport.Rows.Count = 1;
                MenuUtil.InitGridHeaderColumnsCaption(grdReport);
                
                grdReport.Styles["Fixed"].WordWrap = true;
                // With the designer's DefaultSize of 18, the wrapped header row is 54 pixels tall.
                grdReport.Rows[0].Height = 3 * grdReport.Rows.DefaultSize;

                grdReport.Tree.Style = TreeStyleFlags.Simple;
                int idx = grdReport.Cols.IndexOf("TREE");
                // The tree is drawn in the column named TREE if it exists, and otherwise in column
                // 0.
                grdReport.Tree.Column = idx >= 0 ? idx : 0;


                CellStyle styles = grdReport.Styles.Add("Receipt");
                styles.BackColor = Color.LightGray;
                styles.ForeColor = Color.Black;
                styles.Font = new Font(grdReport.Font, FontStyle.Bold);

                styles = grdReport.Styles.Add("Total");
                styles.BackColor = Color.Gray;
                styles.ForeColor = Color.White;
                styles.Font = new Font(grdReport.Font, FontStyle.Bold);

                foreach (DataRow rw in dsResult.Tables[1].Rows)
                {
                    string empCode = rw["EmployeeCode"].ToString();
                    Row row = grdReport.Rows.Add();
                    row.UserData = empCode;
                    row.Style = grdReport.Styles["TOTAL"];
                    // Summary cells are set by column index, while receipt and detail rows below
                    // use column names.
                    row[1] = rw["LASTNAME"].ToString();
                    row[4] = cmm.FN_Qty_Display(rw["TOTAL_TAMT"].ToString(), BASQTY.TOTALAMT, false);
                    row[5] = cmm.FN_Qty_Display(rw["TotalCommission"].ToString(), BASQTY.TOTALAMT, false);

                    // An employee with an empty code gets only a summary row, with no receipts
                    // under it and no tree node.
                    if (!string.IsNullOrEmpty(empCode))
                    {
                        // Single quotes are doubled for the Select filter literal, so a code A'B
                        // becomes 'A''B'.
                        DataRow[] empItems = dsResult.Tables[0].Select(string.Format("EmployeeCode = '{0}' ", empCode.Replace("'", "''")), "EmployeeCode");
                        // GroupBy keeps the order in which each ReceiptNumber first appears, so
                        // receipts are listed in the order Select returned them.
                        var groups = empItems.GroupBy(m => new { ReceiptNumber = m["ReceiptNumber"]?.ToString() });
                        foreach (var receiptItems in groups)
                        {
                            string receiptNo = receiptItems.Key.ReceiptNumber;
                            var recGroup = receiptItems;
                            Row headRow = grdReport.Rows.Add();
                            headRow.Style = grdReport.Styles["Receipt"];
                            headRow["DATE"] = receiptNo;

                            // The receipt row shows the total of its items. For example, TAMT
                            // values 10.5 and 4.5 give 15, formatted with PriceFormat. CommRate
                            // likewise sums the Commission values.
                            headRow["PayAmt"] = recGroup.Select(m => clsUtil.str2float(m["TAMT"])).DefaultIfEmpty(0).Sum().ToString(PME_Common.PriceFormat);
                            headRow["CommRate"] = recGroup.Select(m => clsUtil.str2float(m["Commission"])).DefaultIfEmpty(0).Sum().ToString(PME_Common.PriceFormat);

                            foreach (DataRow dr in recGroup)
                            {
                                Row detailRow = grdReport.Rows.Add();
                                // The first two characters of UNIT are dropped and the rest
                                // selects the quantity format. An empty UNIT gives an empty format
                                // key.
                                string UnitFormat = (string.IsNullOrEmpty(dr["UNIT"].ToString()) ? "" : dr["UNIT"].ToString().Substring(2));

                                detailRow["DATE"] = dr["REG_DATE"]?.ToString();
                                detailRow["ItemName"] = dr["ItemName"]?.ToString();
                                detailRow["Qty"] = clsUtil.str2float(dr["QTY"].ToString()).ToString(Util.GetUnitFormat(UnitFormat));
                                detailRow["PayAmt"] = clsUtil.str2float(dr["TAMT"]).ToString(PME_Common.PriceFormat);
                                detailRow["CommRate"] = clsUtil.str2float(dr["Commission"]).ToString(PME_Common.PriceFormat);
                            }
                            // The node is set after its detail rows are added. The rows below it
                            // become its collapsed children, so only the receipt line shows until
                            // it is expanded.
                            headRow.IsNode = true;
                            headRow.Node.Level = 1;
                            headRow.Node.Expanded = false;
                        }

                        // Each employee becomes a collapsed level-0 node over its level-1 receipt
                        // nodes.
                        row.IsNode = true;
                        row.Node.Level = 0;
                        row.Node.Expanded = false;
                    }
                }
                
               
                // Columns are hidden only after all rows are filled.
                PME_Common.HideColumnHandler(grdReport);
            }
            catch (Exception ex)
            {
                // Any failure while drawing is shown in a message dialog, and rows added before
                // the failure stay in the grid.
                using (F_BAS_MESSAGE mes = new F_BAS_MESSAGE(string.Empty, ex.Message.ToString()))
                {
                    mes.ShowDialog();
                }
            }
        }


        private void btnClear_MouseClick(object sender, MouseEventArgs e)
        {
            txtEmployeeName.Text = string.Empty;
            txtEmployeeName.Tag = string.Empty;
            LoadGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Button Event
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // The label texts are parsed as dates. If From is later than To, From is pulled back
            // to equal To before reloading.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }

            LoadGrid();
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the view six rows at a time; btnDown does the same in the other direction.
            grdReport.TopRow = grdReport.TopRow - 6;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdReport.TopRow = grdReport.TopRow + 6;
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            MenuUtil.SaveGridToFiles(grdReport,
                         $"{clsConfig.getmsg("7063").Replace("/", "_")}_{System.DateTime.Now.ToString("yyyyMMddHHmm")}",
                         true,
                         clsConfig.getmsg("7063"), lbFrom.Text, lbTo.Text, false);
        }
        #endregion

        private void btnEmployee_Click(object sender, EventArgs e)
        {
            // The button toggles the filter. With no employee chosen it opens the picker;
            // otherwise it clears the selection and resets the caption to message 1650.
            if (string.IsNullOrEmpty(txtEmployeeName.Text))
            {
                using (POP.ETC.F_SELECT_EMP frm = new POP.ETC.F_SELECT_EMP())
                {
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // The name is shown to the user, and the code in Tag is what LoadGrid
                        // sends as the filter.
                        txtEmployeeName.Text = frm.GetSelEmpName().Trim();
                        txtEmployeeName.Tag = frm.GetSelEmpcode().Trim();
                        btnEmployee.Text = clsConfig.getmsg("6137");
                    }
                    else
                    {
                        // Cancelling the picker leaves the filter empty.
                        txtEmployeeName.Text = string.Empty;
                        txtEmployeeName.Tag = string.Empty;
                        btnEmployee.Text = clsConfig.getmsg("1650");
                    }
                }
            }
            else
            {
                txtEmployeeName.Text = string.Empty;
                txtEmployeeName.Tag = string.Empty;
                btnEmployee.Text = clsConfig.getmsg("1650");
            }

            // The report reloads on every path, including a cancel.
            LoadGrid();
        }

    }
}
