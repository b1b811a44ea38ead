/*
 * Loads a sales summary per employee and day into dsResult and shows it in grdReport as a
 * collapsible tree. Each row of Tables[1] becomes a gray parent row, and its children are the
 * Tables[0] payment rows with the same EMPCODE and a HDATE equal to the parent's REG_DATE. A
 * grand-total row closes the grid. The date labels, the employee button and the form's load all
 * end in LoadGrid, which runs the query again and redraws. Printing, email and Excel export reuse
 * dsResult or the grid as they stand. Selecting a child row fetches that bill's items into
 * grdDetail.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using PrintXP.POSPrinter;
using DorteRel.Common;
using DorteRel.Helper;
using DorteRel.Repositories;
using Models.Enum;
using POP.ETC;
using POPs.UTIL;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_SALES_CASHIERS : POPs.ETC.F_BASE
    {
        /// <summary>
        /// The base form's date-range and time controls drive the query, and TimeSelected is passed
        /// into it. The chart toggle is hidden while the column chooser is shown.
        /// </summary>
        public F_REP_SALES_CASHIERS()
        {
            InitializeComponent();
            VisiblePanel(true, true, true);
            chkGraphicChart.Visible = false;
            CanTimeSelected = true;
            btnSelectColumns.Visible = true;
        }

        /// <summary>
        /// Holds the result of the last query and is replaced by each LoadGrid. DrawGrid gets it as
        /// a parameter, and both print paths read it directly, so a print reflects whatever was
        /// last loaded. Tables[0] holds payment-level rows and Tables[1] holds one summary row per
        /// employee and date.
        /// </summary>
        System.Data.DataSet dsResult = new System.Data.DataSet();
        CLS_COMMON cmm = new CLS_COMMON();

        /// <summary>
        /// The date labels are set before the first query because LoadGrid reads lbFrom and lbTo.
        /// The empty Tag means the first load has no employee filter.
        /// </summary>
        private void F_REP_SALES_CASHIERS_Load(object sender, EventArgs e)
        {
            InitNowDate();

            txtEmployeeName.Text = string.Empty;
            txtEmployeeName.Tag = string.Empty;

            BtnEvent();
            LoadGrid();
        }

        /// <summary>
        /// Both date buttons and both date labels route to btnRefresh_MouseClick, so any change to
        /// the range runs the query again. Calling this method again would add every handler a
        /// second time.
        /// </summary>
        void BtnEvent()
        {
            btnUp.MouseClick += btnUp_MouseClick;
            btnDown.MouseClick += btnDown_MouseClick;
            btnPrint.MouseClick += btnPrint_MouseClick;
            btnExcel.MouseClick += btnExcel_MouseClick;
            btnFrom.MouseClick += btnRefresh_MouseClick;
            btnTo.MouseClick += btnRefresh_MouseClick;
            btnSendEmail.MouseClick += btnSendEmail_MouseClick;
            lbTo.MouseClick += btnRefresh_MouseClick;
            lbFrom.MouseClick += btnRefresh_MouseClick;
            btnSelectColumns.MouseClick += (s, e) => SelectColumnsToShow(grdReport, null);
        }


        /// <summary>
        /// The attachment name is the localized title with '/' replaced by '_', plus a timestamp to
        /// the minute. The date range is passed along with the grid.
        /// </summary>
        void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
            => ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("7041").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), grdReport, clsConfig.getmsg("7041"),
                lbFrom.Text, lbTo.Text);

        /// <summary>
        /// The employee code comes from txtEmployeeName.Tag, which is an empty string when no
        /// employee is chosen. The null-conditional only matters if Tag was never set.
        /// </summary>
        void LoadGrid()
        {
            dsResult = ReportsRepository.REP_SalesByEmployee(lbFrom.Text, lbTo.Text, EmpRulesEnum.None, txtEmployeeName.Tag?.ToString(), TimeSelected);

            DrawGrid(dsResult);
        }

        /// <summary>
        /// Rebuilds grdReport from the data set. Any exception is shown in a message form, and the
        /// grid may then be only partly filled.
        /// </summary>
        void DrawGrid(DataSet dsResult)
        {
            try
            {
                // The code rows of both the PY and CP groups are searched together, so a payment
                // type defined in either group can be relabeled.
                var allPayType = new List<DataRow>();
                allPayType.AddRange(clsConfig.codevals("PY", false));
                allPayType.AddRange(clsConfig.codevals("CP", false));

                var lstPayType = allPayType.ToArray();

                // Setting the count to 1 keeps only the header row, so a reload replaces the rows
                // instead of appending to them. The header is made three rows tall with word wrap
                // so that long captions fit.
                grdReport.Rows.Count = 1;
                grdReport.InitGridHeaderColumnsCaption();
                grdReport.Styles["Fixed"].WordWrap = true;
                grdReport.Rows[0].Height = 3 * grdReport.Rows.DefaultSize;
                grdReport.Tree.Style = TreeStyleFlags.Simple;

                // Uses the column named TREE for the tree lines when it exists, and falls back to
                // column 0 otherwise.
                var TreeCol = grdReport.Cols.IndexOf("TREE");
                grdReport.Tree.Column = TreeCol >= 0 ? TreeCol : 0;

                // These styles are built again on each redraw. Total marks the parent rows below,
                // and GrandTotal styles the grand-total row that Subtotal adds.
                CellStyle cs = grdReport.Styles.Add("GrandTotal");
                cs.BackColor = Color.Black;
                cs.ForeColor = Color.White;
                cs.Font = new Font(grdReport.Font, FontStyle.Bold);

                cs = grdReport.Styles.Add("Total");
                cs.BackColor = Color.Gray;
                cs.ForeColor = Color.White;
                cs.Font = new Font(grdReport.Font, FontStyle.Bold);


                // Columns 5 to 10 are the money columns, the same ones filled with MONEY1 text
                // below.
                grdReport.Cols[5].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.numeric_money);
                grdReport.Cols[6].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.numeric_money);
                grdReport.Cols[7].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.numeric_money);
                grdReport.Cols[8].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.numeric_money);
                grdReport.Cols[9].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.numeric_money);
                grdReport.Cols[10].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.numeric_money);

                // Painting is suspended while rows are added; the catch turns it back on.
                grdReport.Redraw = false;

                // Each summary row's UserData is set to its EMPCODE string, even when that string
                // is empty. The string type marks a parent row: the grand-total loop sums only
                // these rows, and SelChange ignores them.
                foreach (DataRow dr in dsResult.Tables[1].Rows)
                {
                    var empcode = dr["EMPCODE"].ToString();
                    Row r = grdReport.Rows.Add();
                    r.UserData = empcode;
                    r.Style = grdReport.Styles["Total"];

                    // The parent row shows the parsed date in short form, while the child rows
                    // show the raw REG_DATE text.
                    r[1] = clsUtil.str2dt(dr["REG_DATE"].ToString()).ToShortDateString();
                    r[2] = dr["EMPNAME"].ToString() + " " + clsConfig.getmsg("1585");
                    r[3] = dr["PAY_TYPE"].ToString();
                    r[4] = cmm.FN_Qty_Display(dr["CNT"].ToString(), BASQTY.NONE);
                    r[5] = cmm.FN_Qty_Display(dr["AMT"].ToString(), BASQTY.MONEY1);
                    r[6] = cmm.FN_Qty_Display(dr["TAX"].ToString(), BASQTY.MONEY1);
                    r[7] = cmm.FN_Qty_Display(dr["DC_AMT"].ToString(), BASQTY.MONEY1);
                    r[8] = cmm.FN_Qty_Display(dr["TIP_AMT"].ToString(), BASQTY.MONEY1);
                    r[9] = cmm.FN_Qty_Display(dr["SURCHARGE"].ToString(), BASQTY.MONEY1);
                    r[10] = cmm.FN_Qty_Display(dr["TOTAL_AMOUNT"].ToString(), BASQTY.MONEY1);

                    // A row with an empty EMPCODE gets no children and is not made a node. Its
                    // UserData is still a string, so it still counts in the grand total.
                    if (!string.IsNullOrEmpty(empcode))
                    {
                        var regdate = dr["REG_DATE"].ToString();
                        // The summary row's REG_DATE text is matched against the payment rows'
                        // HDATE, and the result is sorted by PAY_TYPE.
                        var filter = $@"EMPCODE = '{empcode}' AND HDATE='{regdate}' ";
                        var PaymentsData = dsResult.Tables[0].Select(filter, "PAY_TYPE");

                        foreach (var row in PaymentsData)
                        {
                            var payType = row["PAY_TYPE"].ToString();
                            // Finds the code row whose NAME equals the payment type, with both
                            // trimmed and compared case-insensitively, and takes its FILED20
                            // value. For example, a PAY_TYPE of "x " matches a NAME of "X", and
                            // that row's FILED20 value is used as the message key. When nothing
                            // matches or FILED20 is blank, the raw type is shown.
                            var postCode = lstPayType.Where(m => m["NAME"]?.ToString().Trim().Equals(payType.Trim(), StringComparison.OrdinalIgnoreCase) == true)
                                            .Select(m => m["FILED20"]?.ToString()).FirstOrDefault();

                            payType = !string.IsNullOrWhiteSpace(postCode) ? clsConfig.getmsg(postCode) : payType;

                            Row rr = grdReport.Rows.Add();
                            rr[1] = row["REG_DATE"].ToString();
                            rr[2] = row["EMPNAME"].ToString();
                            rr[3] = payType;
                            rr[4] = cmm.FN_Qty_Display(row["CNT"].ToString(), BASQTY.NONE);
                            // A child row shows only a count and a total. Its UserData is the
                            // source DataRow, which SelChange uses to fetch the bill's items.
                            rr[5] = "";
                            rr[6] = "";
                            rr[7] = "";
                            rr[8] = "";
                            rr[9] = "";
                            rr[10] = cmm.FN_Qty_Display(row["TOTAL_AMOUNT"].ToString(), BASQTY.MONEY1);
                            rr.UserData = row;
                        }
                        // The node is collapsed, so only the parent rows show until the user
                        // expands one.
                        r.IsNode = true;
                        r.Node.Level = 0;
                        r.Node.Expanded = false;
                    }
                }

                // A subtotal with group column -1 adds one grand-total row over every row in the
                // grid, child rows included; its sums are then taken over the parent rows only,
                // as the child rows split their parent's count and total by payment type.
                grdReport.Subtotal(AggregateEnum.Sum, -1, -1, 4, clsConfig.getmsg("1585"));
                grdReport.Subtotal(AggregateEnum.Sum, -1, -1, 5, clsConfig.getmsg("1585"));
                grdReport.Subtotal(AggregateEnum.Sum, -1, -1, 6, clsConfig.getmsg("1585"));
                grdReport.Subtotal(AggregateEnum.Sum, -1, -1, 7, clsConfig.getmsg("1585"));
                grdReport.Subtotal(AggregateEnum.Sum, -1, -1, 8, clsConfig.getmsg("1585"));
                grdReport.Subtotal(AggregateEnum.Sum, -1, -1, 9, clsConfig.getmsg("1585"));
                grdReport.Subtotal(AggregateEnum.Sum, -1, -1, 10, clsConfig.getmsg("1585"));
                // The Subtotal calls leave the grand-total row last, and its columns 4 to 10 are
                // then overwritten. The loop reads each cell's displayed text through str2float.
                // For example, two parents with totals 10 and 20, and children that repeat those
                // amounts, would sum to 60 by Subtotal but become 30 here.
                Row grandTotal = grdReport.Rows[grdReport.Rows.Count - 1];
                for (int c = 4; c <= 10; c++)
                    grandTotal[c] = grdReport.Rows.Cast<Row>().Where(m => m.UserData is string).Sum(m => clsUtil.str2float(m[c], false));

                grdReport.Redraw = true;
            }
            catch (Exception e)
            {
                // Painting is turned back on before the message is shown, because the try block
                // may have stopped with it off.
                grdReport.Redraw = true;
                using (var f = new F_BAS_MESSAGE(string.Empty, e.Message.ToString()))
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Clears the employee filter and reloads the report for all employees.
        /// </summary>
        private void btnClear_MouseClick(object sender, MouseEventArgs e)
        {
            txtEmployeeName.Text = string.Empty;
            txtEmployeeName.Tag = string.Empty;

            LoadGrid();
        }
        /// <summary>
        /// Acts as a toggle. With no employee chosen, it opens the picker: OK stores the name and
        /// the code (the code in Tag feeds LoadGrid) and switches the caption, while cancel clears
        /// both. With an employee already chosen, a click clears the filter. Either way, the report
        /// reloads.
        /// </summary>
        private void btnEmployee_MouseClick(object sender, MouseEventArgs e)
        {
            if (string.IsNullOrEmpty(txtEmployeeName.Text))
                using (var f = new POP.ETC.F_SELECT_EMP())
                {
                    f.StartPosition = FormStartPosition.CenterScreen;

                    if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        txtEmployeeName.Text = f.GetSelEmpName().Trim();
                        txtEmployeeName.Tag = f.GetSelEmpcode().Trim();
                        btnEmployee.Text = clsConfig.getmsg("6137");
                    }
                    else
                    {
                        txtEmployeeName.Text = string.Empty;
                        txtEmployeeName.Tag = string.Empty;
                        btnEmployee.Text = clsConfig.getmsg("1650");
                    }
                }
            else
            {
                txtEmployeeName.Text = string.Empty;
                txtEmployeeName.Tag = string.Empty;
                btnEmployee.Text = clsConfig.getmsg("1650");
            }

            LoadGrid();

        }
        private void btnClose_Click(object sender, EventArgs e) => this.Close();
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // When From is later than To, From is moved to To, so the query covers that single
            // day.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
                lbFrom.Text = lbTo.Text;

            LoadGrid();
        }
        /// <summary>
        /// Scrolls the report six rows at a time by moving its top visible row.
        /// </summary>
        private void btnUp_MouseClick(object sender, MouseEventArgs e) => grdReport.TopRow = grdReport.TopRow - 6;
        private void btnDown_MouseClick(object sender, MouseEventArgs e) => grdReport.TopRow = grdReport.TopRow + 6;
        /// <summary>
        /// When the driver check passes for port R00 and the print mode is not Esc, the report is
        /// printed as a document. Otherwise a command list is built and passed to Printout, and
        /// only when it has entries.
        /// </summary>
        private void btnPrint_MouseClick(object sender, MouseEventArgs e)
        {
            if (DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) &&
                Util.GetPrintMode() != PrintModeEnum.Esc)
            {
                DirectSeverReportPrint();
            }
            else
            {
                ArrayList alPrint = new ArrayList();
                SeverReportPrint(alPrint);

                if (alPrint.Count > 0)
                {
                    Program.clsOrdCommon.Printout(alPrint);
                }
            }
        }

        /// <summary>
        /// The file name is built the same way as the email attachment name.
        /// </summary>
        void btnExcel_MouseClick(object sender, MouseEventArgs e)
            => grdReport.SaveGridToFiles(clsConfig.getmsg("7041").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"),
                            true, clsConfig.getmsg("7041"), lbFrom.Text, lbTo.Text);

        /// <summary>
        /// Builds the report as a list of strings for Printout. The PRTF(...) entries are
        /// formatting commands placed between the text lines. The width of 42 is passed to
        /// aligndouble, which puts a label and a value on one line of that width.
        /// </summary>
        private void SeverReportPrint(ArrayList _al)
        {
            string line = "------------------------------------------";
            string line2 = "==========================================";
            int length = 42;

            _al.Add("CHECK");
            _al.Add("PRTF(@)"); 
            _al.Add("PRTF(ALIGN,C)"); 
            _al.Add("PRTF(BOLD1,1)"); 
            _al.Add("PRTF(FONT,1)"); 
            _al.Add(clsConfig.getmsg("5802")); 
            _al.Add("PRTF(FONT,0)"); 
            _al.Add("");

            _al.Add("PRTF(ALIGN,L)"); _al.Add(clsConfig.getmsg("5293") + " : " + lbFrom.Text.Trim() + " ~ " + lbTo.Text.Trim());

            // Prints one block per summary row: the employee header, that employee's payment rows
            // for the date, then the summary amounts.
            for(int i = 0; i<dsResult.Tables[1].Rows.Count; i++)
            {
                _al.Add(line2); 
                _al.Add("PRTF(BOLD1,1)"); 
                _al.Add("PRTF(FONT,1)"); 
                _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("1837"),dsResult.Tables[1].Rows[i]["EMPNAME"].ToString(),length));
                _al.Add("PRTF(BOLD1,0)");
                _al.Add("PRTF(FONT,0)");
                _al.Add(line2);
                // Every Tables[0] row for the employee and the block's date prints on its own,
                // unlike the direct-print path, which groups by type.
                for (int j = 0; j < dsResult.Tables[0].Rows.Count; j++)
                {
                    // Uses the same keys as the DrawGrid filter, comparing EMPCODE and the HDATE
                    // text against the REG_DATE text. Unlike DrawGrid, the rows print in table
                    // order and not sorted by type.
                    if (dsResult.Tables[0].Rows[j]["EMPCODE"].ToString() == dsResult.Tables[1].Rows[i]["EMPCODE"].ToString() &&
                        dsResult.Tables[0].Rows[j]["HDATE"].ToString() == dsResult.Tables[1].Rows[i]["REG_DATE"].ToString())
                    {
                        _al.Add("PRTF(ALIGN,C)"); 
                        _al.Add(dsResult.Tables[0].Rows[j]["PAY_TYPE"].ToString());
                        _al.Add("PRTF(ALIGN,L)");
                        _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("2308"), cmm.FN_Qty_Display(dsResult.Tables[0].Rows[j]["CNT"].ToString(), BASQTY.NONE), length));
                        _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("1868"), cmm.FN_Qty_Display(dsResult.Tables[0].Rows[j]["AMT"].ToString(), BASQTY.MONEY1), length));
                    }
                }
                _al.Add(line);
                // The block's totals are read from the summary row and not added up from the
                // printed payment rows.
                _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("5461"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[i]["AMT"].ToString(), BASQTY.MONEY1), length));
                _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("1360"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[i]["TAX"].ToString(), BASQTY.MONEY1), length));
                _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("1612"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[i]["DC_AMT"].ToString(), BASQTY.MONEY1), length));
                _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("5257"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[i]["TIP_AMT"].ToString(), BASQTY.MONEY1), length));
                _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("1376"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[i]["SURCHARGE"].ToString(), BASQTY.MONEY1), length));
                _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("1868"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[i]["TOTAL_AMOUNT"].ToString(), BASQTY.MONEY1), length));
                _al.Add("");
            }
            _al.Add(line2);
            // The print time follows. The blank lines feed paper before the final cut command.
            _al.Add(clsConfig.getmsg("5299") + " : " + DateTime.Now.ToString());
            _al.Add("");
            _al.Add("");
            _al.Add("");
            _al.Add("");
            _al.Add("");
            _al.Add("PRTF(CUT,F)");
        }

        /// <summary>
        /// Returns at once in Esc mode, so a direct call with that mode prints nothing. Each entry
        /// in lt is a string array built by GetContent from a kind, an option and text. The
        /// ReceiptBuilder was given the same list, so its header lands at the top of lt.
        /// </summary>
        private void DirectSeverReportPrint()
        {
            if (Util.GetPrintMode() == PrintModeEnum.Esc)
            {
                return;
            }

            string portName = clsConfig.GetPORT("R00");

            List<string[]> lt = new List<string[]>();
            DorteRel.Helper.ReceiptBuilder<DocumentPrinter> printer = new DorteRel.Helper.ReceiptBuilder<DocumentPrinter>(lt);
            printer.AddHeader();
            printer.AddEmptyLine();

            lt.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
            lt.Add(DocumentPrinter.GetContent("FONT", "BOLD4", ""));
            lt.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("7041")));
            lt.Add(DocumentPrinter.GetContent("FONT", "FONT1","")); 
            lt.Add(DocumentPrinter.GetContent("STR", "", ""));
            lt.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
            lt.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5293") + " : " + lbFrom.Text.Trim() + " ~ " + lbTo.Text.Trim()));

            for (int i = 0; i < dsResult.Tables[1].Rows.Count; i++)
            {
                lt.Add(DocumentPrinter.GetContent("FONT", "BOLD2", ""));
                lt.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));
                lt.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1837"), dsResult.Tables[1].Rows[i]["EMPNAME"].ToString())));

                lt.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                lt.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));

                // This groups the employee's Tables[0] rows for the block's date by payment type,
                // so each type prints once with the count and amount summed.
                var empRows = dsResult.Tables[0].Rows
                    .OfType<DataRow>()
                    .Where(m => m["EMPCODE"].ToString().Equals(dsResult.Tables[1].Rows[i]["EMPCODE"].ToString()) &&
                                m["HDATE"].ToString().Equals(dsResult.Tables[1].Rows[i]["REG_DATE"].ToString()))
                    .ToList();
                var salesByEmp = empRows.GroupBy(m => new { PayType = m["PAY_TYPE"].ToString() })
                    .ToList();

                // Sums CNT with str2int32 and AMT with str2float over the rows of each type. For
                // example, two rows of one type with CNT 2 and 3 and AMT 10 and 15 print once as 5
                // and 25.
                for (var j = 0; j < salesByEmp.Count; j++)
                {
                    int cnt = empRows
                                        .Where(m => m["PAY_TYPE"].ToString().Equals(salesByEmp[j].Key.PayType, StringComparison.OrdinalIgnoreCase))
                                        .Sum(m => clsUtil.str2int32(m["CNT"]));

                    double amt = empRows
                                        .Where(m => m["PAY_TYPE"].ToString().Equals(salesByEmp[j].Key.PayType, StringComparison.OrdinalIgnoreCase))
                                        .Sum(m => clsUtil.str2float(m["AMT"]));

                    lt.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                    lt.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", salesByEmp[j].Key.PayType));
                    lt.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
                    lt.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("2308"), cmm.FN_Qty_Display(cnt, BASQTY.NONE))));
                    lt.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1868"), cmm.FN_Qty_Display(amt, BASQTY.MONEY1))));
                }

                // As in the command-list path, the block's amounts come from the summary row in
                // Tables[1].
                lt.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                lt.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("5461"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[i]["AMT"].ToString(), BASQTY.MONEY1))));
                lt.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1360"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[i]["TAX"].ToString(), BASQTY.MONEY1))));
                lt.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1612"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[i]["DC_AMT"].ToString(), BASQTY.MONEY1))));
                lt.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("5257"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[i]["TIP_AMT"].ToString(), BASQTY.MONEY1))));
                lt.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1376"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[i]["SURCHARGE"].ToString(), BASQTY.MONEY1))));
                lt.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1868"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[i]["TOTAL_AMOUNT"].ToString(), BASQTY.MONEY1))));
                lt.Add(DocumentPrinter.GetContent("STR", "", ""));
            }

            lt.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));
            lt.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5299") + " : " + DateTime.Now.ToString()));
            lt.Add(DocumentPrinter.GetContent("STR", "", ""));
            lt.Add(DocumentPrinter.GetContent("STR", "", ""));
            lt.Add(DocumentPrinter.GetContent("STR", "", ""));
            lt.Add(DocumentPrinter.GetContent("STR", "", ""));
            lt.Add(DocumentPrinter.GetContent("STR", "", ""));

            // The printer is opened on the R00 port name and disposed once the data has been sent.
            var docPrinter = new DocumentPrinter($@"{portName}");
            docPrinter.PrintData(lt, 1);
            docPrinter.Dispose();
        }

        /// <summary>
        /// Joins a label and a value with '|' for the ALIGNDOUBLE entries. For example, ("A", "5")
        /// gives "A|5".
        /// </summary>
        private static string Str2Content(string _str1, string _str2)
        {
            return $"{_str1}|{_str2}";
        }

        /// <summary>
        /// Only child rows carry a DataRow in UserData. Parent rows hold a string and the header
        /// and total rows hold null, so for them grdDetail is left as it was. Row is below zero
        /// when nothing is selected.
        /// </summary>
        private void grdReport_SelChange(object sender, EventArgs e)
        {
            if (grdReport.Row < 0) { return; }
            if (grdReport.Rows[grdReport.Row].UserData != null && grdReport.Rows[grdReport.Row].UserData.GetType() == typeof(DataRow))
            {
                var dr = (DataRow)grdReport.Rows[grdReport.Row].UserData;

                // The bill is found by the payment row's HDATE and HNO. The detail grid is cut
                // back to its header first, so the old items are replaced.
                var dtDetail = ReportsRepository.REP_TOTAL_BILL_ITEMS(dr["HDATE"].ToString(), dr["HNO"].ToString());

                grdDetail.Rows.Count = 1;
                grdDetail.Redraw = false;
                foreach (DataRow dr2 in dtDetail.Rows)
                {
                    var r = grdDetail.Rows.Add();
                    // Cells are addressed by column name, so grdDetail's columns must include
                    // Menu, Count and Amount. The amount is formatted with the shared price
                    // format.
                    r["Menu"] = dr2["ItemName"].ToString();
                    r["Count"] = clsUtil.str2int32(dr2["ItemsCount"].ToString());
                    r["Amount"] = clsUtil.str2float(dr2["Amount"].ToString()).ToString(PME_Common.PriceFormat);

                }
                grdDetail.Redraw = true;
            }
        }
    }
}
