/*
 * Shows driver commission figures for a date range, optionally limited to one employee. LoadGrid
 * fetches a two-table DataSet from ReportsRepository and keeps it in dsResult. DrawGrid turns it
 * into collapsible summary rows, one per employee, each with its detail rows underneath. Date
 * clicks, the employee toggle and clear reload the data; printing reads the summary table from
 * dsResult, and export, email and column selection read the grid. Handlers are attached in
 * BtnEvent during Load, after the date range is initialized.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using ZENMETOR.Util;
using POP;
using POP.ETC;
using POPs.UTIL;
using DorteRel.Common;
using DorteRel.Helper;
using DorteRel.Repositories;
using PrintXP.POSPrinter;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static POPs.UTIL.PME_Common;
using static DorteRel.Helper.Util;

namespace POPs.OPERATING.Reports
{
    /// <summary>
    /// Desc : Driver Commission Report
    /// </summary>
    public partial class F_REP_DRIVER_COMMISSION : POPs.ETC.F_BASE
    {
        /// <summary>
        /// Last fetched result. Table 1 holds one summary row per employee and table 0 the detail
        /// rows matched by EmployeeCode. DrawGrid and DirectSeverReportPrint both read it, so a
        /// printout reflects the most recent load.
        /// </summary>
        private DataSet dsResult = new DataSet();

        CLS_COMMON cmm = new CLS_COMMON();

        public F_REP_DRIVER_COMMISSION()
        {
            InitializeComponent();
            VisiblePanel(true, true, true);

            chkGraphicChart.Visible = false;
            // LoadGrid passes TimeSelected to the repository together with the date labels.
            CanTimeSelected = true;
            btnSelectColumns.Visible = true;
        }

        private void F_REP_DRIVER_COMMISSION_Load(object sender, EventArgs e)
        {
            // Called before LoadGrid, which reads lbFrom and lbTo for the query.
            InitNowDate();

            txtEmployeeName.Text = string.Empty;
            // Tag carries the employee code that LoadGrid sends; Text only displays the name.
            txtEmployeeName.Tag = string.Empty;
            // Handlers are attached with +=, so this must run once per form; a second call would
            // make every click reload or print twice.
            BtnEvent();
            LoadGrid();
        }

        private void BtnEvent()
        {
            btnUp.MouseClick += new MouseEventHandler(this.btnUp_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(this.btnDown_MouseClick);

            btnPrint.MouseClick += new MouseEventHandler(btnPrint_MouseClick);
            btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);

            // The From and To buttons and labels all route to btnRefresh_MouseClick, which
            // corrects the range and reloads.
            btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);

            btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);

            lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);

            btnSelectColumns.MouseClick += btnSelectColumns_MouseClick;
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            // The grid's first two columns are passed to SelectColumnsToShow as a separate array
            // alongside the grid.
            SelectColumnsToShow(grdReport, grdReport.Cols.OfType<Column>().Take(2).ToArray());
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // The file name is message 5897 with slashes replaced by underscores, followed by a
            // timestamp to the minute in yyyyMMddHHmm form.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("5897").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), grdReport, clsConfig.getmsg("6786"), lbFrom.Text, lbTo.Text, false);
        }

        private void LoadGrid()
        {
            // A null Tag yields null here; otherwise the selected employee code is sent, or an
            // empty string after clearing.
            dsResult = ReportsRepository.REP_DriverCommission(lbFrom.Text, lbTo.Text, txtEmployeeName.Tag?.ToString(), TimeSelected);

            DrawGrid(dsResult);
        }

        private void DrawGrid(DataSet dsResult)
        {
            try
            {
                // Keeps only the header row, so each reload rebuilds the body from scratch instead
                // of appending.
                grdReport.Rows.Count = 1;
                MenuUtil.InitGridHeaderColumnsCaption(grdReport);
                grdReport.Styles["Fixed"].WordWrap = true;
                // With the designer's DefaultSize of 18, the header row becomes 54 pixels, leaving
                // room for wrapped captions.
                grdReport.Rows[0].Height = 3 * grdReport.Rows.DefaultSize;

                grdReport.AllowMerging = AllowMergingEnum.Free;
                grdReport.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines;

                int treeColumnIndex = grdReport.Cols.IndexOf("TREE");
                // Uses the column named TREE for the outline symbols when it exists, otherwise
                // column 0.
                grdReport.Tree.Column = treeColumnIndex >= 0 ? treeColumnIndex : 0;

                CellStyle csGrandTotal = grdReport.Styles.Add("GrandTotal");
                csGrandTotal.BackColor = Color.Black;
                csGrandTotal.ForeColor = Color.White;
                csGrandTotal.Font = new Font(this.grdReport.Font, FontStyle.Bold);

                csGrandTotal = grdReport.Styles.Add("Total");
                csGrandTotal.BackColor = Color.Gray;
                csGrandTotal.ForeColor = Color.White;
                csGrandTotal.Font = new Font(this.grdReport.Font, FontStyle.Bold);

                // Each summary row is added first and its detail rows directly after it, so making
                // the summary a node lets those detail rows collapse beneath it.
                foreach (DataRow drTeam in dsResult.Tables[1].Rows)
                {
                    string employeeCode = drTeam["EmployeeCode"].ToString();

                    Row rowTeam = grdReport.Rows.Add();
                    rowTeam.UserData = employeeCode;
                    rowTeam.Style = grdReport.Styles["TOTAL"];
                    rowTeam[1] = drTeam["LASTNAME"].ToString();
                    rowTeam[4] = cmm.FN_Qty_Display(drTeam["TOTAL_TAMT"].ToString());
                    rowTeam[5] = cmm.FN_Qty_Display(drTeam["Commission"].ToString());
                    rowTeam[6] = cmm.FN_Qty_Display(drTeam["TotalCommission"].ToString());

                    // With an empty employee code, the summary row stays a plain row with no
                    // details and no expand symbol.
                    if (!string.IsNullOrEmpty(employeeCode))
                    {
                        // Single quotes are doubled for the filter expression, so a code such as
                        // O'N is written as O''N.
                        DataRow[] drSelect = dsResult.Tables[0].
                             Select(string.Format("EmployeeCode = '{0}' ", employeeCode.Replace("'", "''")), "EmployeeCode");

                        foreach (var drDetail in drSelect)
                        {
                            Row row = grdReport.Rows.Add();
                            row[1] = drDetail["REG_DATE"].ToString();
                            row[2] = drDetail["ReceiptNumber"].ToString();
                            row[3] = drDetail["TicketNumber"].ToString();
                            row[4] = cmm.FN_Qty_Display(drDetail["TAMT"].ToString());
                            // Column 5 holds the commission only on summary rows; detail rows
                            // leave it blank and put their own commission in column 6.
                            row[5] = "";
                            row[6] = cmm.FN_Qty_Display(drDetail["Commission"].ToString());
                            row.UserData = drDetail["EmployeeCode"].ToString();
                        }


                        rowTeam.IsNode = true;
                        rowTeam.Node.Level = 0;
                        // Nodes start collapsed, so only the summaries show until the user expands
                        // one.
                        rowTeam.Node.Expanded = false;
                    }

                }

                PME_Common.HideColumnHandler(this.grdReport);
            }
            catch (Exception ex)
            {
                // Any failure while drawing is shown in a message dialog, and the grid keeps
                // whatever rows were added before it.
                using (F_BAS_MESSAGE FN = new F_BAS_MESSAGE(string.Empty, ex.Message.ToString()))
                {
                    FN.ShowDialog();
                }
            }
        }

        private void btnClear_MouseClick(object sender, MouseEventArgs e)
        {
            // Resets the employee filter and reloads the unfiltered report.
            txtEmployeeName.Text = string.Empty;
            txtEmployeeName.Tag = string.Empty;

            LoadGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // DateTime.Parse throws FormatException on unparseable label text. If From is later
            // than To, From is moved to To; a From of the 10th with a To of the 5th becomes a
            // single day, the 5th.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }
            LoadGrid();
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the grid six rows per click; btnDown scrolls the same amount the other way.
            this.grdReport.TopRow -= 6;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            this.grdReport.TopRow += 6;
        }

        private void btnPrint_MouseClick(object sender, MouseEventArgs e)
        {
            // Prints only when the R00 port driver check passes and the print mode is not POS;
            // otherwise the click does nothing and shows no message.
            if (DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) &&
                           (Util.GetPrintMode() != Models.Enum.PrintModeEnum.PrintModeToPOS))
            {
                DirectSeverReportPrint();
            }
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // Unlike the email name, the Excel file name uses message 6786, with slashes replaced
            // and the same timestamp appended.
            MenuUtil.SaveGridToFiles(grdReport, clsConfig.getmsg("6786").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true,
                     clsConfig.getmsg("6786"), lbFrom.Text, lbTo.Text, false);
        }

        private void DirectSeverReportPrint()
        {
            // Repeats the mode check so a direct call also prints nothing in POS print mode.
            if (Util.GetPrintMode() == Models.Enum.PrintModeEnum.PrintModeToPOS)
            {
                return;
            }

            List<string[]> PrintList = new List<string[]>();
            // The builder writes into the same PrintList, so its calls and the direct Adds come
            // out in the order they are made.
            DorteRel.Helper.ReceiptBuilder<DocumentPrinter> rb = new DorteRel.Helper.ReceiptBuilder<DocumentPrinter>(PrintList);

            // Print header
            rb.AddHeader();
            rb.AddEmptyLine(1);
            PrintList.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
            PrintList.Add(DocumentPrinter.GetContent("FONT", "BOLD4", ""));
            PrintList.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("6786")));
            PrintList.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
            PrintList.Add(DocumentPrinter.GetContent("STR", "", ""));
            PrintList.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
            PrintList.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5293") + " : " + lbFrom.Text.Trim() + " ~ " + lbTo.Text.Trim()));

            rb.AddLine(1);

            // Prints one block per employee summary from table 1; detail rows are not printed.
            for (int i = 0; i < dsResult.Tables[1].Rows.Count; i++)
            {
                string employeeName = dsResult.Tables[1].Rows[i]["LASTNAME"]?.ToString();
                string ticketAmt = clsUtil.str2float(dsResult.Tables[1].Rows[i]["TOTAL_TAMT"]?.ToString()).ToString(PriceFormat);
                // The commission is shown with three decimals, so 0.05 prints as 0.050, while the
                // amounts use PriceFormat.
                string commission = clsUtil.str2float(dsResult.Tables[1].Rows[i]["Commission"]?.ToString()).ToString("f3");
                string totalCommission = clsUtil.str2float(dsResult.Tables[1].Rows[i]["TotalCommission"]?.ToString()).ToString(PriceFormat);

                rb.AddDoubleAlignmentRichString(clsConfig.getprintmsg("1009"), employeeName);
                rb.AddDoubleAlignmentRichString(clsConfig.getprintmsg("1868"), ticketAmt);
                rb.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6416"), commission);
                rb.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6787"), totalCommission);
                rb.AddLine(1);
            }

            PrintList.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));
            PrintList.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5299") + " : " + DateTime.Now.ToString()));
            PrintList.Add(DocumentPrinter.GetContent("STR", "", ""));

            // Sends the finished command list to the printer on port R00 and then disposes it.
            DocumentPrinter pd = new DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), PRINTHILL.clsPOSPrint.PRINTTYPE.POSPRINTER, "R00");
            pd.PrintData(PrintList);
            pd.Dispose();
        }

        private static string Str2Content(string _str1, string _str2)
        {
            // Joins the two strings with a pipe, so "A" and "B" give "A|B".
            return string.Format("{0}|{1}", _str1, _str2);
        }

        private void btnEmployee_Click(object sender, EventArgs e)
        {
            // The button works as a toggle: an empty name opens the employee picker, and an
            // existing name clears the filter.
            if (string.IsNullOrEmpty(txtEmployeeName.Text))
            {
                using (F_SELECT_EMP FN = new F_SELECT_EMP())
                {
                    FN.StartPosition = FormStartPosition.CenterScreen;
                    if (FN.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        txtEmployeeName.Text = FN.GetSelEmpName().Trim();
                        txtEmployeeName.Tag = FN.GetSelEmpcode().Trim();
                        // The caption changes to message 6137 while an employee is selected and
                        // goes back to 1650, the designer's LanguageID, when the filter is
                        // cleared.
                        btnEmployee.Text = clsConfig.getmsg("6137");
                    }
                    else
                    {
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

            // Reloads after every branch, including a cancelled picker.
            LoadGrid();
        }
    }
}
