/*
 * Shows gratuity log entries for the chosen date range as a two-level grid, with one header row
 * per sale date and check number and that invoice's log entries beneath it, newest first. The load
 * handler runs first, then attaches the base form's button and label clicks. Clicks on the date
 * buttons and labels, and each edit of the invoice box, rebuild the whole grid through LoadData.
 * Excel export and email both work from whatever the grid currently holds.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using DorteRel.Repositories;
using POPs.ETC;
using POPs.UTIL;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_GRATUITY_LOGS : F_BASE
    {
        public F_REP_GRATUITY_LOGS()
        {
            InitializeComponent();
            VisiblePanel(true, true, true);
            this.btnPrint.Visible = false;
            this.btnSave.Visible = false;
            CanTimeSelected = true;
            btnSelectColumns.Visible = true;
        }

        private void F_REP_GRATUITY_LOGS_Load(object sender, EventArgs e)
        {
            // Runs before LoadData, which reads lbFrom, lbTo and TimeSelected for its query.
            InitNowDate();
            BtnEventList();
            LoadData();
        }

        /// <summary>
        /// Handlers are attached here rather than in the designer, so calling this more than once
        /// would make each click fire its handler again.
        /// </summary>
        void BtnEventList()
        {
            // Button Event
            this.btnUp.MouseClick += (new MouseEventHandler(btnUp_MouseClick));
            this.btnDown.MouseClick += (new MouseEventHandler(btnDown_MouseClick));
            this.btnExcel.MouseClick += (new MouseEventHandler(this.btnExcel_MouseClick));
            this.btnFrom.MouseClick += (new MouseEventHandler(btnRefresh_MouseClick));
            this.btnTo.MouseClick += (new MouseEventHandler(btnRefresh_MouseClick));
            this.btnSendEmail.MouseClick += (new MouseEventHandler(this.btnSendEmail_MouseClick));
            this.lbTo.MouseClick += (new MouseEventHandler(btnRefresh_MouseClick));
            this.lbFrom.MouseClick += (new MouseEventHandler(btnRefresh_MouseClick));
            btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
        }
        void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(grdLogs, grdLogs.Cols.OfType<Column>().Take(2).ToArray());
        }
        private void LoadData()
        {
            var gratuityLogs = ReportsRepository.REP_Gratuity_Logs(lbFrom.Text, lbTo.Text, TimeSelected);
            // The typed text is matched as a case-sensitive substring of the date, the check
            // number, both joined, or both joined by a hyphen; with SaleDate "0105" and CheckNo
            // "12", both "010512" and "0105-12" match.
            if (!string.IsNullOrWhiteSpace(txtInvNo.Text))
            {
                gratuityLogs = gratuityLogs.Where(m => m.SaleDate.Contains(txtInvNo.Text) || m.CheckNo.Contains(txtInvNo.Text) || (m.SaleDate + m.CheckNo).Contains(txtInvNo.Text) || (m.SaleDate + "-" + m.CheckNo).Contains(txtInvNo.Text));
            }
            gratuityLogs = gratuityLogs.OrderBy(m => m.SaleDate).ThenBy(m => m.CheckNo);

            // Keeping one row keeps the header and drops the previous results before rebuilding.
            grdLogs.Rows.Count = 1;

            // Tree
            grdLogs.Tree.Style = TreeStyleFlags.Simple;
            int tree = grdLogs.Cols.IndexOf("TREE");
            // Uses the column named "TREE" for the tree lines if it exists, otherwise column 0.
            grdLogs.Tree.Column = (tree >= 0) ? tree : 0;

            CellStyle styleGTotal = grdLogs.Styles.Add("GrandTotal");
            styleGTotal.BackColor = Color.Black;
            styleGTotal.ForeColor = Color.White;
            styleGTotal.Font = new Font(grdLogs.Font, FontStyle.Bold);


            //합계
            CellStyle styleTotal = grdLogs.Styles.Add("Total");
            styleTotal.BackColor = Color.Gray;
            styleTotal.ForeColor = Color.White;
            styleTotal.Font = new Font(grdLogs.Font, FontStyle.Bold);

            // Painting is suspended while rows are added and turned back on after the columns are
            // sized.
            grdLogs.Redraw = false;
            // Each distinct pair of SaleDate and CheckNo becomes one header row, and that pair
            // also serves as the heading text, joined by a hyphen.
            var grouped = gratuityLogs.GroupBy(m => new { m.SaleDate, m.CheckNo });
          
            foreach (var tableGroup in grouped)
            {
                Row newRow = grdLogs.Rows.Add();

                string invDate = tableGroup.Key.SaleDate;
                string invNo = tableGroup.Key.CheckNo;
                newRow.Style = grdLogs.Styles["Total"];
                newRow["RegDate"] = invDate + "-" + invNo;

                // Picks this invoice's entries from the filtered sequence, so child rows follow
                // the invoice filter too.
                foreach (var m in gratuityLogs.Where(m => m.SaleDate == invDate && m.CheckNo == invNo).OrderByDescending(m => m.RegDate))
                {
                    Row row = grdLogs.Rows.Add();

                    string applyType = "";
                    // Any ApplyType not listed here leaves the Type cell empty.
                    switch (m.ApplyType)
                    {
                        case GratuityApplyType.GratuityCancel: applyType = clsConfig.getmsg(7149); break;
                        case GratuityApplyType.ApplyGratuity: applyType = clsConfig.getmsg(2354); break;
                        case GratuityApplyType.ChangeGratuity: applyType = clsConfig.getmsg(2355); break;
                        case GratuityApplyType.Waistage: applyType = clsConfig.getmsg(2356); break;

                    }

                    row["RegDate"] = m.RegDate.ToString();
                    row["PlacedBy"] = clsUtil.getempname(m.RegEmployeeCode);
                    row["AuthBy"] = clsUtil.getempname(m.AuthEmployeeCode);
                    row["Type"] = applyType;
                    // Shows the order amount without gratuity: an order of 50.00 with 5.00 applied
                    // shows 45.00, formatted with PriceFormat.
                    row["AmountNoGratuity"] = (m.OrderAmount - m.AppliedAmount).ToString(POPs.UTIL.PME_Common.PriceFormat);
                    row["PrevGratuity"] = (m.PreviousAmount).ToString(POPs.UTIL.PME_Common.PriceFormat);
                    row["AppliedAmt"] = (m.AppliedAmount).ToString(POPs.UTIL.PME_Common.PriceFormat);
                    row["TotalAmt"] = (m.OrderAmount).ToString(POPs.UTIL.PME_Common.PriceFormat);
                    row["POS"] = clsUtil.getPosName(m.PosId);
                   
                    // Keeps the source record on the row so it can be read back from the grid.
                    row.UserData = m;
                }
                // Marking the header as a level-0 node only after its children are added makes it
                // the parent of the rows below it; expanding it keeps those rows visible.
                newRow.IsNode = true;
                newRow.Node.Level = 0;
                newRow.Node.Expanded = true;

            }
            grdLogs.AutoSizeCols();
            grdLogs.Redraw = true;
            PME_Common.HideColumnHandler(grdLogs);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cboCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            LoadData();
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls up nine rows; the grid handles a top row that would fall below zero.
            this.grdLogs.TopRow += -9;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            this.grdLogs.TopRow += 9;
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // The file name is the report title plus the current time to the minute, and the date
            // range travels with the export.
            MenuUtil.SaveGridToFiles(this.grdLogs, clsConfig.getmsg("8580") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("8580"), lbFrom.Text, lbTo.Text);
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("8580"), this.grdLogs, clsConfig.getmsg("8580"), lbFrom.Text, lbTo.Text);
        }

        private void txtInvNo_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke reruns the full repository query and rebuilds the grid.
            LoadData();
        }
    }
}
