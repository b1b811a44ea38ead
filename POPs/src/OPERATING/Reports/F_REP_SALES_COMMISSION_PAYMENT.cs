/*
 * Shows sales commission payments as a tree grid, one collapsible summary row per employee with
 * that employee's individual payments under it. LoadGrid asks ReportsRepository for a DataSet with
 * "Header" and "Details" tables. It passes the range in lbFrom/lbTo, the employee code kept in
 * txtEmployeeName.Tag and TimeSelected, then hands the result to DrawGrid. The date labels, the
 * refresh handler and the employee button all change that input and reload through LoadGrid. Excel
 * export and email send the rendered grid with the same range labels.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models.CSharp;
using POPs.ETC;
using POPs.OPERATING;
using POPs.UTIL;
using POP.ETC;
using RENRAVEL.CustomControl.Buttons;
using DorteRel.Repositories;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_SALES_COMMISSION_PAYMENT : F_BASE
    {

        #region Local Variables

        /// <summary>
        /// Replaced by every LoadGrid call; DrawGrid reads the copy passed to it.
        /// </summary>
        DataSet dsResult = new DataSet();
        DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();

        #endregion Local Variables

        #region Constructors

        public F_REP_SALES_COMMISSION_PAYMENT()
        {
            InitializeComponent();
            VisiblePanel(true, true, true);
            chkGraphicChart.Visible = false;
            // Removing the handler before adding it keeps btnFrom_MouseClick attached once, even
            // if it was already subscribed; BtnEvent later adds the refresh handler as a second
            // listener.
            btnFrom.MouseClick -= new System.Windows.Forms.MouseEventHandler(this.btnFrom_MouseClick);
            btnFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnFrom_MouseClick);

            // Turns on the time choice whose value, TimeSelected, goes to the repository query in
            // LoadGrid.
            CanTimeSelected = true;

            btnSelectColumns.Visible = true;
        }


        #endregion Constructors

        #region Button Events

        private void F_REP_SALES_COMMISSION_PAYMENT_Load(object sender, EventArgs e)
        {
            // Must run before LoadGrid, which reads the dates from lbFrom and lbTo.
            InitNowDate();

            // REPRESENTATIVE / EMPLOYEE SALES
            txtEmployeeName.Text = String.Empty;
            // The Tag, not the Text, carries the employee code to the query, so both are reset to
            // the empty string.
            txtEmployeeName.Tag = String.Empty;

            BtnEvent();

            LoadGrid();
        }

        private void BtnEvent()
        {
            btnUp.MouseClick += btnUp_MouseClick;
            btnDown.MouseClick += btnDown_MouseClick;
            btnExcel.MouseClick += btnExcel_MouseClick;
            btnFrom.MouseClick += btnRefresh_MouseClick;
            btnTo.MouseClick += btnRefresh_MouseClick;
            btnSendEmail.MouseClick += btnSendEmail_MouseClick;
            lbTo.MouseClick += btnRefresh_MouseClick;
            lbFrom.MouseClick += btnRefresh_MouseClick;
            btnSelectColumns.MouseClick += btnSelectColumns_MouseClick;
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            // Passes the grid's first three columns to SelectColumnsToShow along with the grid.
            SelectColumnsToShow(grdReport, grdReport.Cols.OfType<Column>().Take(3).ToArray());
        }

        // email
        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            ReportEmailButton.OpenEmailDialog(string.Format("{0}_{1}", clsConfig.getmsg("8376").Replace("/", "_"), DateTime.Now.ToString("yyyyMMddHHmm")), grdReport, clsConfig.getmsg("8376"), lbFrom.Text, lbTo.Text, false);
        }

        #endregion Button Events

        #region DataLoad

        private void LoadGrid()
        {
            // Tag is an empty string when no employee is chosen, so an empty code is passed rather
            // than null.
            dsResult = ReportsRepository.REP_SalesCommissionPayments(lbFrom.Text, lbTo.Text, txtEmployeeName.Tag?.ToString(), TimeSelected);
            DrawGrid(dsResult);
        }

        private void DrawGrid(DataSet dsResult)
        {
            try
            {
                // Painting is suspended while rows are rebuilt and turned back on at the end of
                // the try block.
                grdReport.Redraw = false;

                //'--------------------------------------------------
                //'HEADER
                //'--------------------------------------------------
                grdReport.Rows.Count = 1;
                MenuUtil.InitGridHeaderColumnsCaption(grdReport);
                grdReport.Styles["Fixed"].WordWrap = true;
                // The header row is three default rows tall (3 × 18 = 54 px), so wrapped captions
                // have room.
                grdReport.Rows[0].Height = 3 * grdReport.Rows.DefaultSize;

                grdReport.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines;
                int col = grdReport.Cols.IndexOf("TREE");
                // Falls back to column 0 for the tree lines when the grid has no "TREE" column.
                grdReport.Tree.Column = col >= 0 ? col : 0;

                CellStyle showCellStyle = grdReport.Styles.Add("Total");
                showCellStyle.BackColor = Color.Gray;
                showCellStyle.ForeColor = Color.White;
                showCellStyle.Font = new Font(grdReport.Font, FontStyle.Bold);

                // Each header record becomes a bold gray summary row holding the employee name and
                // the labelled commission, paid and balance totals. The employee code is kept in
                // UserData.
                foreach (DataRow row in dsResult.Tables["Header"].Rows)
                {
                    string strHeadCode = row["EMPLOYEE_CODE"].ToString();

                    Row headerRow = grdReport.Rows.Add();
                    headerRow.UserData = strHeadCode;
                    headerRow.Style = grdReport.Styles["TOTAL"];
                    headerRow["Date"] = row["EmployeeName"].ToString();
                    headerRow["PaidAmount"] = string.Format("{0}: {1}", clsConfig.getmsg(6787), clsUtil.str2float(row["Commission"], false).ToString(PME_Common.PriceFormat));
                    headerRow["PayType"] = string.Format("{0}: {1}", clsConfig.getmsg(5536), clsUtil.str2float(row["PaidAmt"], false).ToString(PME_Common.PriceFormat));
                    headerRow["PayDetails"] = string.Format("{0}: {1}", clsConfig.getmsg(1609), clsUtil.str2float(row["Balance"], false).ToString(PME_Common.PriceFormat));

                    DataRow[] rows;
                    // An employee with an empty code still gets a summary row, but no payment rows
                    // and no tree node.
                    if (!string.IsNullOrEmpty(strHeadCode))
                    {
                        // Single quotes are doubled for the DataTable filter, so code A'1 becomes
                        // EMPLOYEE_CODE = 'A''1'.
                        rows = dsResult.Tables["Details"].Select(string.Format("EMPLOYEE_CODE = '{0}' ", strHeadCode.Replace("'", "''")), "EMPLOYEE_CODE");

                        foreach (DataRow detailRow in rows)
                        {
                            Row hideRow = grdReport.Rows.Add();
                            hideRow["Date"] = detailRow["HDATE"]?.ToString().ToHdateDateTime().ToShortDateString();
                            hideRow["PaidAmount"] = clsUtil.str2float(detailRow["PaidAmt"], false).ToString(PME_Common.PriceFormat);
                            // A PayLangId above zero is treated as a message id and shown
                            // translated; otherwise the raw value is shown.
                            hideRow["PayType"] = clsUtil.str2int32(detailRow["PayLangId"]) > 0 ? clsConfig.getmsg(detailRow["PayLangId"]?.ToString()) : detailRow["PayLangId"]?.ToString();

                            StringBuilder sbDR = new StringBuilder();
                            // PY101 gives one line of IDSTR and APPNO. PY102 adds a second line
                            // with FIELD7 and FIELD8 read as a date. Any other type leaves the
                            // details cell empty.
                            switch (detailRow["PAY_TYPE"]?.ToString())
                            {
                                case "PY101":
                                    sbDR.AppendLine(string.Format("{0}: {1}\t{2}: {3}", clsConfig.getmsg(5895), detailRow["IDSTR"], clsConfig.getmsg(5896), detailRow["APPNO"]));
                                    break;
                                case "PY102":
                                    sbDR.AppendLine(string.Format("{0}: {1}\t{2}: {3}", clsConfig.getmsg(6681), detailRow["IDSTR"], clsConfig.getmsg(6682), detailRow["APPNO"]));
                                    sbDR.AppendLine(string.Format("{0}: {1}\t{2}: {3}", clsConfig.getmsg(1550), detailRow["FIELD7"], clsConfig.getmsg(6683), clsUtil.str2datetime(detailRow["FIELD8"].ToString()).ToShortDateString()));
                                    break;
                                default:
                                    break;
                            }

                            hideRow["PayDetails"] = sbDR.ToString();
                        }

                        // The node is set after its children are added and starts collapsed, so at
                        // first only the summary rows show.
                        headerRow.IsNode = true;
                        headerRow.Node.Level = 0;
                        headerRow.Node.Expanded = false;
                    }
                }

                PME_Common.HideColumnHandler(grdReport);
                // Sizing runs after every row exists, so multi-line PayDetails cells get their
                // full height.
                grdReport.AutoSizeCols();
                grdReport.AutoSizeRows();

                grdReport.Redraw = true;
            }
            catch (Exception ex)
            {
                // Any exception during drawing is shown to the user as its message text in a
                // dialog.
                using (var msg = new F_BAS_MESSAGE(string.Empty, ex.Message.ToString()))
                {
                    msg.ShowDialog();
                }
            }
        }
        #endregion DataLoad

        #region Buttons

        private void btnClear_MouseClick(object sender, MouseEventArgs e)
        {
            txtEmployeeName.Text = String.Empty;
            txtEmployeeName.Tag = String.Empty;
            LoadGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // If From is later than To, From is set equal to To before reloading. For example, a
            // From of the 10th and a To of the 3rd both become the 3rd.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }

            LoadGrid();
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the grid six rows up per click; btnDown scrolls six rows down.
            grdReport.TopRow -= 6;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdReport.TopRow += 6;
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // The file name is the translated report title with "/" replaced by "_", then a
            // yyyyMMddHHmm timestamp; the range labels go along for the export header.
            MenuUtil.SaveGridToFiles(grdReport, string.Format("{0}_{1}", clsConfig.getmsg("8376").Replace("/", "_"), DateTime.Now.ToString("yyyyMMddHHmm")), true, clsConfig.getmsg("8376"), lbFrom.Text, lbTo.Text);
        }

        private void btnEmployee_Click(object sender, EventArgs e)
        {
            // Works as a toggle. With no employee chosen it opens the selector; with one chosen it
            // clears the filter. Cancelling the selector also clears it, and the button caption
            // switches between message 6137 and 1650 to match.
            if (string.IsNullOrEmpty(txtEmployeeName.Text))
            {
                using (F_SELECT_EMP dialog = new F_SELECT_EMP())
                {
                    dialog.StartPosition = FormStartPosition.CenterScreen;

                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        txtEmployeeName.Text = dialog.GetSelEmpName().Trim();
                        txtEmployeeName.Tag = dialog.GetSelEmpcode().Trim();
                        btnEmployee.Text = clsConfig.getmsg("6137");
                    }
                    else
                    {
                        txtEmployeeName.Text = String.Empty;
                        txtEmployeeName.Tag = String.Empty;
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

            // Reloads after every path, so the grid always reflects the current employee filter.
            LoadGrid();
        }

        #endregion Buttons
    }

}
