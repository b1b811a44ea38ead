/*
 * Loads an audit of edited orders for the chosen date range and time filter from the audit
 * repository, and draws it in a grid as a collapsible tree. Each current check header that has
 * matching detail lines becomes a top-level node. Beneath it come earlier versions of the header,
 * a node for the latest editor with their lines, a node for each other earlier editor, and a node
 * for each recorded change set. Changing the dates re-runs the query, and typing in the invoice
 * box filters the top-level nodes by receipt number. Printing, Excel export and email read either
 * the grid or the dataset that the last query stored in dsResult.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs;
using POPs.ETC;
using POPs.UTIL;

namespace POPs.OPERATING.Reports
{
    /// <summary>
    /// Report form built on F_BASE; most buttons, date labels and base panels it wires up belong to
    /// the base class and are only moved or hidden here.
    /// </summary>
    public class F_REP_AUDIT_ORDER : F_BASE
    {
        private IContainer components;
        private Panel pnlTopLine;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private POSLabel label17;
        private POSLabel label1;
        private POSPanel pnlCenter;
        private POSGrid grdReport;
        /// <summary>
        /// Replaced by every LoadGrid call. DrawGrid reads the tables by name (CurrentHeader,
        /// CurrentDetails, PrevHeader, PrevDetails), while both print paths read Tables[0] and
        /// Tables[1] by index, so printing shows whatever the last query returned.
        /// </summary>
        private DataSet dsResult = new DataSet();
        /// <summary>
        /// Used only by the print paths, through FN_Qty_Display, to format counts and amounts.
        /// </summary>
        private DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();
        private POSLabel label2;
        private POSLabel posLabel1;
        /// <summary>
        /// Its TextChanged handler hides and shows grid rows; it never re-queries the data.
        /// </summary>
        private POSTextBox txtInvNo;

        public F_REP_AUDIT_ORDER()
        {
            this.InitializeComponent();

            // Turns on the base panels. The chart toggle and print button are then hidden, and
            // time selection is enabled so that TimeSelected is honoured by LoadGrid.
            VisiblePanel(true, true, true);
            this.chkGraphicChart.Visible = false;
            this.btnPrint.Visible = false;
            CanTimeSelected = true;
            this.btnSelectColumns.Visible = true;
        }

        #region 폼 로드, 버튼 이벤트 


        private void F_REP_AUDIT_ORDER_Load(object sender, EventArgs e)
        {
            // InitNowDate runs first because LoadGrid immediately sends the lbFrom and lbTo text
            // to the query. BtnEvent must run exactly once, since each call adds another copy of
            // every handler.
            InitNowDate();
            BtnEvent();
            LoadGrid();
        }

        /// <summary>
        /// Attaches handlers to base-class controls. Both date buttons and both date labels route
        /// to btnRefresh_MouseClick, so any date change re-runs the query and redraws the grid.
        /// </summary>
        private void BtnEvent()
        {
            btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            btnPrint.MouseClick += new MouseEventHandler(btnPrint_MouseClick);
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
            // Passes the grid together with its first two columns, in Cols order, as a separate
            // array.
            SelectColumnsToShow(grdReport, grdReport.Cols.OfType<C1.Win.C1FlexGrid.Column>().Take(2).ToArray());
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // The file name is the report title with "/" replaced by "_", so it can be a file
            // name, plus a 12-digit stamp down to the minute. Two sends within the same minute
            // therefore get the same name.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6614").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), grdReport, clsConfig.getmsg("6614"), lbFrom.Text, lbTo.Text, false);
        }

        #endregion

        #region [Grid]

        private void LoadGrid()
        {
            // Always asks for every pay status. The date labels are sent as text, unparsed, and
            // the result overwrites dsResult before the grid is rebuilt from it.
            dsResult = DorteRel.Repositories.AuditRepository.REP_ORDER_DETAILS(lbFrom.Text, lbTo.Text, Models.Enum.PayStatusEnum.ALL, TimeSelected);
            DrawGrid(dsResult);
        }

        private void DrawGrid(DataSet dsResult)
        {
            try
            {
                // Setting the count to 1 keeps only the fixed header row, so each redraw starts
                // empty instead of appending to the previous result.
                grdReport.Rows.Count = 1;
                grdReport.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines;
                var treeColumnIndex = this.grdReport.Cols.IndexOf("TREE");
                // Uses the column named "TREE" for the tree lines when the grid has one, and falls
                // back to column 0 otherwise.
                this.grdReport.Tree.Column = treeColumnIndex >= 0 ? treeColumnIndex : 0;



                var cs = grdReport.Styles.Add("GrandTotal");
                cs.BackColor = System.Drawing.Color.Gray;
                cs.ForeColor = System.Drawing.Color.White;
                cs.Font = new Font(grdReport.Font, FontStyle.Bold);
                // Painting is suspended while hundreds of rows may be added; both the normal path
                // and the catch block turn it back on.
                grdReport.Redraw = false;
                var prevHeader = dsResult.Tables["PrevHeader"];

                // Every lookup below matches rows to this header by SALEDATE and CHECK_NO,
                // comparing their string forms rather than typed values.
                foreach (DataRow drData in dsResult.Tables["CurrentHeader"].Rows)
                {
                    bool any = dsResult.Tables["CurrentDetails"].AsEnumerable().Any(m => m["SALEDATE"]?.ToString() == drData["SALEDATE"]?.ToString() && m["CHECK_NO"]?.ToString() == drData["CHECK_NO"]?.ToString());
                    // A header with no CurrentDetails lines is skipped and leaves no row at all.
                    // This also guarantees the Max below always has at least one row to work over.
                    if (any)
                    {
                        // The header row repurposes columns: Item shows LastEdit, Qty shows a
                        // label plus PERSON, and Posid shows a label plus TableName. AMT goes
                        // through str2float and PriceFormat.
                        var r = grdReport.Rows.Add();
                        r.Style = this.grdReport.Styles["GrandTotal"];
                        r["ReceiptNumber"] = drData["RECEIPT_NUMBER"]?.ToString();
                        r["TicketNumber"] = drData["TicketNumber"]?.ToString();
                        r["Item"] = drData["LastEdit"]?.ToString();
                        r["Qty"] = clsConfig.getmsg("5698") + ": " + drData["PERSON"]?.ToString();
                        r["Posid"] = clsConfig.getmsg("1030") + ": " + drData["TableName"]?.ToString();
                        r["SPRICE"] = clsUtil.str2float(drData["AMT"]?.ToString(), false).ToString(POPs.UTIL.PME_Common.PriceFormat);
                        r["Status"] = drData["Status"]?.ToString().Trim();

                        // Earlier saved versions of this header become plain rows under it, with
                        // REG_DATE in the receipt column. The Item column repeats the current
                        // header's LastEdit, not a per-version value.
                        DataRow[] prevRegisters = prevHeader.AsEnumerable()
                            .Where(m => m["SALEDATE"]?.ToString() == drData["SALEDATE"]?.ToString() && m["CHECK_NO"]?.ToString() == drData["CHECK_NO"]?.ToString()).ToArray();
                        foreach( var p in prevRegisters)
                        {
                            var r1 = grdReport.Rows.Add();
                            r1["ReceiptNumber"] = p["REG_DATE"]?.ToString();
                            r1["TicketNumber"] = "";
                            r1["Qty"] = clsConfig.getmsg("5698") + ": " + p["PERSON"]?.ToString();
                            r1["Posid"] = clsConfig.getmsg("1030") + ": " + p["TableName"]?.ToString();
                            r1["Item"] = drData["LastEdit"]?.ToString();
                            r1["SPRICE"] = clsUtil.str2float(p["AMT"]?.ToString(), false).ToString(POPs.UTIL.PME_Common.PriceFormat);
                            r1["Status"] = p["Status"]?.ToString().Trim();
                        }

                        // The latest registration time among this check's current lines, compared
                        // after str2datetime conversion. It picks which employee gets the "latest
                        // editor" node.
                        var MaxRegDate = dsResult.Tables["CurrentDetails"].AsEnumerable().Where(m => m["SALEDATE"]?.ToString() == drData["SALEDATE"]?.ToString() && m["CHECK_NO"]?.ToString() == drData["CHECK_NO"]?.ToString())
                                                .Max(m => clsUtil.str2datetime(m["REG_DATE"]?.ToString()));
                        // When several lines share the latest time, the first one in table order
                        // supplies both the name and, below, the code, so the two always come from
                        // the same row.
                        var EmpName = dsResult.Tables["CurrentDetails"].AsEnumerable().Where(m => m["SALEDATE"]?.ToString() == drData["SALEDATE"]?.ToString() && m["CHECK_NO"]?.ToString() == drData["CHECK_NO"]?.ToString()
                                            && clsUtil.str2datetime(m["REG_DATE"]?.ToString()) == MaxRegDate).Select(m => m["EmpName"]?.ToString()).FirstOrDefault();

                        var EmpCode = dsResult.Tables["CurrentDetails"].AsEnumerable().Where(m => m["SALEDATE"]?.ToString() == drData["SALEDATE"]?.ToString() && m["CHECK_NO"]?.ToString() == drData["CHECK_NO"]?.ToString()
                                            && clsUtil.str2datetime(m["REG_DATE"]?.ToString()) == MaxRegDate).Select(m => m["REG_EMPCODE"]?.ToString()).FirstOrDefault();


                        // The latest editor's node row. UserData keeps the employee code, and it
                        // only becomes a tree node at the end, after all rows under it have been
                        // added.
                        var rTop = grdReport.Rows.Add();
                        rTop.Style = this.grdReport.Styles["Current"];
                        rTop["ReceiptNumber"] = EmpName;
                        rTop.UserData = EmpCode;

                        // Lists every current line of this check registered by that employee,
                        // whatever its time. For example, with lines A at 10:00, B at 10:05 and A
                        // at 10:10, the latest is 10:10, so A's node holds both A lines.
                        foreach (DataRow l in dsResult.Tables["CurrentDetails"].AsEnumerable().Where(m => m["SALEDATE"]?.ToString() == drData["SALEDATE"]?.ToString() && m["CHECK_NO"]?.ToString() == drData["CHECK_NO"]?.ToString() && m["REG_EMPCODE"]?.ToString() == EmpCode))
                        {
                            var r1 = grdReport.Rows.Add();
                            r1["ReceiptNumber"] = l["REG_DATE"]?.ToString();
                            r1["TicketNumber"] = "";
                            r1["Item"] = l["ItemName"]?.ToString();
                            r1["ItemSize"] = l["MenuSize"]?.ToString();
                            r1["Qty"] = clsUtil.str2int32(l["QTY"]?.ToString()).ToString(POPs.UTIL.PME_Common.PriceFormat);
                            r1["PosID"] = l["POS_ID"]?.ToString();
                            r1["SPRICE"] = (clsUtil.str2float(l["PRICE"]?.ToString(), false) + clsUtil.str2float(l["SPRICE"]?.ToString(), false) + clsUtil.str2float(l["MPRICE"]?.ToString(), false)).ToString(POPs.UTIL.PME_Common.PriceFormat);
                            r1["DC_AMT"] = clsUtil.str2float(l["DC_AMT"]?.ToString(), false).ToString(POPs.UTIL.PME_Common.PriceFormat);
                            r1["Status"] = l["Status"]?.ToString().Trim();
                        }

                        // Other employees are those with lines strictly before the latest time and
                        // a different code. Grouping by code yields one node per employee; in the
                        // example above this gives one node for B.
                        var EmpGroups1 = dsResult.Tables["CurrentDetails"].AsEnumerable().Where(m => m["SALEDATE"]?.ToString() == drData["SALEDATE"]?.ToString() && m["CHECK_NO"]?.ToString() == drData["CHECK_NO"]?.ToString() && clsUtil.str2datetime(m["REG_DATE"]?.ToString()) < MaxRegDate
                                            && string.Compare(m["REG_EMPCODE"]?.ToString(), EmpCode) != 0).GroupBy(m => m["REG_EMPCODE"]?.ToString()).ToArray();
                        // Names and codes are built from the same group sequence, so the same
                        // index in both arrays refers to the same employee.
                        var EmpNames1 = EmpGroups1.Select(g => g.First()["EmpName"]?.ToString()).ToArray();
                        var EmpCodes1 = EmpGroups1.Select(g => g.Key).ToArray();

                        foreach (var Emp in EmpCodes1)
                        {
                            var rEmp = grdReport.Rows.Add();

                            rEmp.Style = this.grdReport.Styles["Changes"];
                            // Codes are distinct group keys, so IndexOf finds this employee's own
                            // slot in the parallel name array.
                            rEmp["ReceiptNumber"] = EmpNames1[Array.IndexOf(EmpCodes1, Emp)];
                            rEmp.UserData = Emp;

                            // Lines here are filtered by code only, not by time, so every line of
                            // that employee for this check appears under their node.
                            foreach (DataRow l in dsResult.Tables["CurrentDetails"].AsEnumerable().Where(m => m["SALEDATE"]?.ToString() == drData["SALEDATE"]?.ToString() && m["CHECK_NO"]?.ToString() == drData["CHECK_NO"]?.ToString() && m["REG_EMPCODE"]?.ToString() == Emp))
                            {
                                var r1 = grdReport.Rows.Add();
                                r1["ReceiptNumber"] = l["REG_DATE"]?.ToString();
                                r1["TicketNumber"] = "";
                                r1["Item"] = l["ItemName"]?.ToString();
                                r1["ItemSize"] = l["MenuSize"]?.ToString();
                                r1["Qty"] = clsUtil.str2int32(l["QTY"]?.ToString()).ToString(POPs.UTIL.PME_Common.PriceFormat);
                                r1["PosID"] = l["POS_ID"]?.ToString();
                                r1["SPRICE"] = (clsUtil.str2float(l["PRICE"]?.ToString(), false) + clsUtil.str2float(l["SPRICE"]?.ToString(), false) + clsUtil.str2float(l["MPRICE"]?.ToString(), false)).ToString(POPs.UTIL.PME_Common.PriceFormat);
                                r1["DC_AMT"] = clsUtil.str2float(l["DC_AMT"]?.ToString(), false).ToString(POPs.UTIL.PME_Common.PriceFormat);
                                r1["Status"] = l["Status"]?.ToString().Trim();
                            }

                            // Turning the row into a node only after its lines are added makes
                            // those following rows its children; collapsed, they stay hidden until
                            // expanded.
                            rEmp.IsNode = true;
                            rEmp.Node.Level = 1;
                            rEmp.Node.Expanded = false;
                        }

                        // Each distinct ChangeID in the previous details becomes one node. They
                        // are ordered descending as strings, not numbers, so "9" comes before
                        // "10".
                        var ChangeIDs = dsResult.Tables["PrevDetails"].AsEnumerable()
                            .Where(m => m["SALEDATE"]?.ToString() == drData["SALEDATE"]?.ToString() && m["CHECK_NO"]?.ToString() == drData["CHECK_NO"]?.ToString())
                            .Select(m => m["ChangeID"]?.ToString()).Distinct().ToArray();

                        foreach (var changeID in ChangeIDs.OrderByDescending(m => m))
                        {
                            // The name and code shown for a change set come from its first row in
                            // table order.
                            var EmpName2 = dsResult.Tables["PrevDetails"].AsEnumerable().Where(m => m["SALEDATE"]?.ToString() == drData["SALEDATE"]?.ToString() && m["CHECK_NO"]?.ToString() == drData["CHECK_NO"]?.ToString()
                                            && m["ChangeID"].ToString() == changeID).Select(m => m["EmpName"]?.ToString()).FirstOrDefault();

                            var EmpCode2 = dsResult.Tables["PrevDetails"].AsEnumerable().Where(m => m["SALEDATE"]?.ToString() == drData["SALEDATE"]?.ToString() && m["CHECK_NO"]?.ToString() == drData["CHECK_NO"]?.ToString()
                                            && m["ChangeID"].ToString() == changeID).Select(m => m["REG_EMPCODE"]?.ToString()).FirstOrDefault();

                            var rChange = grdReport.Rows.Add();
                            rChange.Style = this.grdReport.Styles["Changes"];
                            rChange["ReceiptNumber"] = EmpName2;
                            rChange.UserData = EmpCode2;

                            // The change set's lines must also match that first row's employee
                            // code, and are sorted by SNO and then LNO as strings.
                            foreach (DataRow l in dsResult.Tables["PrevDetails"].AsEnumerable().Where(m => m["SALEDATE"]?.ToString() == drData["SALEDATE"]?.ToString() && m["CHECK_NO"]?.ToString() == drData["CHECK_NO"]?.ToString() && m["REG_EMPCODE"]?.ToString() == EmpCode2 && m["ChangeID"]?.ToString() == changeID).OrderBy(m => m["SNO"]?.ToString()).ThenBy(m => m["LNO"]?.ToString()))
                            {
                                var r1 = grdReport.Rows.Add();
                                r1["ReceiptNumber"] = l["REG_DATE"]?.ToString();
                                r1["TicketNumber"] = "";
                                r1["Item"] = l["ItemName"]?.ToString();
                                r1["ItemSize"] = l["MenuSize"]?.ToString();
                                r1["Qty"] = clsUtil.str2int32(l["QTY"]?.ToString()).ToString(POPs.UTIL.PME_Common.PriceFormat);
                                r1["PosID"] = l["POS_ID"]?.ToString();
                                r1["SPRICE"] = (clsUtil.str2float(l["PRICE"]?.ToString(), false) + clsUtil.str2float(l["SPRICE"]?.ToString(), false) + clsUtil.str2float(l["MPRICE"]?.ToString(), false)).ToString(POPs.UTIL.PME_Common.PriceFormat);
                                r1["DC_AMT"] = clsUtil.str2float(l["DC_AMT"]?.ToString(), false).ToString(POPs.UTIL.PME_Common.PriceFormat);
                                r1["Status"] = l["Status"]?.ToString().Trim();
                            }

                            rChange.IsNode = true;
                            rChange.Node.Level = 1;
                            rChange.Node.Expanded = false;
                        }


                        // The level-1 node for the latest editor and the level-0 header are set
                        // last, after all their rows exist. Everything starts collapsed, so the
                        // grid first shows only check headers, and the invoice filter relies on
                        // that level 0.
                        rTop.IsNode = true;
                        rTop.Node.Level = 1;
                        rTop.Node.Expanded = false;

                        r.IsNode = true;
                        r.Node.Level = 0;
                        r.Node.Expanded = false;
                    }
                }

                // Applies the grid's column hiding after the fill, then resumes painting.
                PME_Common.HideColumnHandler(grdReport);
                grdReport.Redraw = true;
            }
            catch (Exception ex)
            {
                // On any failure, painting resumes before the message is shown. Rows added before
                // the exception stay in the grid.
                grdReport.Redraw = true;
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(string.Empty, ex.Message.ToString()))
                {
                    msg.ShowDialog();
                }
            }



        }
        #endregion

        #region 버튼 관련
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // DateTime.Parse throws on text it cannot read. If From is later than To, for example
            // From 15 and To 10 of the same month, From is pulled back to To so the query spans a
            // single day.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
                lbFrom.Text = lbTo.Text;

            LoadGrid();

        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the grid up by six rows per click; the down button mirrors this.
            grdReport.TopRow -= 6;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdReport.TopRow += 6;
        }

        private void btnPrint_MouseClick(object sender, MouseEventArgs e)
        {

            // Prints directly when a driver answers on the R00 port and the mode is not image
            // printing. Otherwise it builds text lines and hands them to the shared Printout
            // routine.
            if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) && DorteRel.Helper.Util.GetPrintMode() != Models.Enum.PrintModeEnum.IMAGEPRINT)
            {
                DirectSeverReportPrint();
            }
            else
            {
                ArrayList alSt = new ArrayList();
                SeverReportPrint(alSt);
                if (alSt.Count > 0)
                {
                    Program.clsOrdCommon.Printout(alSt);
                }
            }
        }


        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // Uses the same title-plus-minute-stamp naming as the email export, and passes the
            // date range as text.
            MenuUtil.SaveGridToFiles(grdReport, clsConfig.getmsg("6614").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("6614"), lbFrom.Text, lbTo.Text);
        }

        #endregion

        #region PRINT

        /// <summary>
        /// Fills _al with text lines interleaved with PRTF(...) directives. The 42 passed as the
        /// width matches the 42-character rule lines, so label and value pairs line up with the
        /// separators.
        /// </summary>
        private void SeverReportPrint(ArrayList _al)
        {
            string strDash = "------------------------------------------";
            string strEquals = "==========================================";
            int intLength = 42;
            _al.Add("CHECK");
            _al.Add("PRTF(@)");
            _al.Add("PRTF(ALIGN,C)");
            _al.Add("PRTF(BOLD1,1)");
            _al.Add("PRTF(FONT,1)");
            _al.Add(clsConfig.getmsg("5802"));
            _al.Add("PRTF(FONT,0)");
            _al.Add("");
            _al.Add("PRTF(ALIGN,L)");
            _al.Add(clsConfig.getmsg("5293") + " : " + lbFrom.Text.Trim() + " ~ " + lbTo.Text.Trim());

            // One block per row of Tables[1], identified by EMPNAME and EMPCODE. Rows of Tables[0]
            // are matched to it by EMPCODE with a full scan for every block.
            for (int j = 0; j < dsResult.Tables[1].Rows.Count; j++)
            {
                _al.Add(strEquals);
                _al.Add("PRTF(BOLD1,1)");
                _al.Add("PRTF(FONT,1)");
                _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("1837"), dsResult.Tables[1].Rows[j]["EMPNAME"].ToString(), intLength));
                _al.Add("PRTF(BOLD1,0)");
                _al.Add("PRTF(FONT,0)");
                _al.Add(strEquals);

                for (int i = 0; i < dsResult.Tables[0].Rows.Count; i++)
                {
                    // Only rows whose EMPCODE string equals this block's code print their
                    // PAY_TYPE, count and amount. A code with no matching rows prints just the
                    // totals section.
                    if (dsResult.Tables[0].Rows[i]["EMPCODE"].ToString() == dsResult.Tables[1].Rows[j]["EMPCODE"].ToString())
                    {
                        _al.Add("PRTF(ALIGN,C)");
                        _al.Add(dsResult.Tables[0].Rows[i]["PAY_TYPE"].ToString());
                        _al.Add("PRTF(ALIGN,L)");
                        _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("2308"), cmm.FN_Qty_Display(dsResult.Tables[0].Rows[i]["CNT"].ToString(), BASQTY.NONE), intLength));//결재 건수                       
                        _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("1868"), cmm.FN_Qty_Display(dsResult.Tables[0].Rows[i]["AMT"].ToString(), BASQTY.ACTUAL), intLength));//결제 금액
                    }

                }
                _al.Add(strDash);
                // Totals come straight from the Tables[1] row. TIP_ADJ is wrapped in parentheses
                // on both the label and value sides.
                _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("5461"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[j]["AMT"].ToString(), BASQTY.ACTUAL), intLength));//영수합계                        
                _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("1360"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[j]["TAX"].ToString(), BASQTY.ACTUAL), intLength));//세금 합계
                _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("1612"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[j]["DC_AMT"].ToString(), BASQTY.ACTUAL), intLength));//할인 금액
                _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("5257"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[j]["TIP_AMT"].ToString(), BASQTY.ACTUAL), intLength));//봉사료 금액
                _al.Add(Program.clsOrdCommon.aligndouble("(" + clsConfig.getmsg("1052") + ")", "(" + cmm.FN_Qty_Display(dsResult.Tables[1].Rows[j]["TIP_ADJ"].ToString(), BASQTY.ACTUAL) + ")", intLength));//봉사료 조정
                _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("1376"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[j]["SURCHARGE"].ToString(), BASQTY.ACTUAL), intLength));
                _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("1868"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[j]["TOTAL_AMOUNT"].ToString(), BASQTY.ACTUAL), intLength));//합계
                _al.Add("");
            }
            // Closing rule and print time, then blank lines to feed paper before the CUT
            // directive.
            _al.Add(strEquals);
            _al.Add(clsConfig.getmsg("5299") + " : " + DateTime.Now.ToString());
            _al.Add("");
            _al.Add("");
            _al.Add("");
            _al.Add("");
            _al.Add("");
            _al.Add("PRTF(CUT,F)");
        }

        private void DirectSeverReportPrint()
        {
            // Repeats the caller's image-mode check, so this method can be called on its own
            // without sending commands that image mode would not use.
            if (DorteRel.Helper.Util.GetPrintMode() == Models.Enum.PrintModeEnum.IMAGEPRINT)
                return;

            List<string[]> arPrintData = new List<string[]>();
            // The builder writes into the same arPrintData list, so its header lines come before
            // the title added below.
            DorteRel.Helper.ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter> builder = new DorteRel.Helper.ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter>(arPrintData);

            builder.AddHeader();
            builder.AddEmptyLine(1);

            arPrintData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
            arPrintData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD4", ""));
            arPrintData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5802")));
            arPrintData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
            arPrintData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
            arPrintData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
            arPrintData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5293") + " : " + lbFrom.Text.Trim() + " ~ " + lbTo.Text.Trim()));

            // Same layout and data as the text path, expressed as GetContent commands; LINE1 and
            // LINE2 take the place of the dash and equals rules.
            for (int j = 0; j < dsResult.Tables[1].Rows.Count; j++)
            {
                arPrintData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD2", ""));
                arPrintData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE2", ""));
                arPrintData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1837"), dsResult.Tables[1].Rows[j]["EMPNAME"].ToString())));
                arPrintData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                arPrintData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));

                for (int i = 0; i < dsResult.Tables[0].Rows.Count; i++)
                {
                    if (dsResult.Tables[0].Rows[i]["EMPCODE"].ToString() == dsResult.Tables[1].Rows[j]["EMPCODE"].ToString())
                    {
                        arPrintData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                        arPrintData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", dsResult.Tables[0].Rows[i]["PAY_TYPE"].ToString()));
                        arPrintData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
                        arPrintData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("2308"), cmm.FN_Qty_Display(dsResult.Tables[0].Rows[i]["CNT"].ToString(), BASQTY.NONE))));//결재 건수                       
                        arPrintData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1868"), cmm.FN_Qty_Display(dsResult.Tables[0].Rows[i]["AMT"].ToString(), BASQTY.ACTUAL))));//결제 금액
                    }
                }
                arPrintData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                arPrintData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("5461"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[j]["AMT"].ToString(), BASQTY.ACTUAL))));//영수합계                        
                arPrintData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1360"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[j]["TAX"].ToString(), BASQTY.ACTUAL))));//세금 합계
                arPrintData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1612"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[j]["DC_AMT"].ToString(), BASQTY.ACTUAL))));//할인 금액
                arPrintData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("5257"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[j]["TIP_AMT"].ToString(), BASQTY.ACTUAL))));//봉사료 금액
                arPrintData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("(" + clsConfig.getmsg("1052") + ")", "(" + cmm.FN_Qty_Display(dsResult.Tables[1].Rows[j]["TIP_ADJ"].ToString(), BASQTY.ACTUAL) + ")")));//봉사료 조정
                arPrintData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1376"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[j]["SURCHARGE"].ToString(), BASQTY.ACTUAL))));
                arPrintData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1868"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[j]["TOTAL_AMOUNT"].ToString(), BASQTY.ACTUAL))));//합계
                arPrintData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
            }
            arPrintData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE2", ""));
            arPrintData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5299") + " : " + DateTime.Now.ToString()));
            arPrintData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
            arPrintData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
            arPrintData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
            arPrintData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
            arPrintData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));

            // Opens the R00 port in port-print mode, sends the whole list with 1 as the second
            // argument, and disposes the printer afterwards.
            PrintXP.POSPrinter.DocumentPrinter prnt = new PrintXP.POSPrinter.DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), PRINTHILL.clsPOSPrint.PRINTTYPE.PORTPRINT, "R00");
            prnt.PrintData(arPrintData, 1);
            prnt.Dispose();

        }


        private static string Str2Content(string _str1, string _str2)
        {
            // Joins a label and a value with "|" for ALIGNDOUBLE content; for example ("Tax",
            // "1.00") becomes "Tax|1.00".
            return string.Format("{0}|{1}", _str1, _str2);
        }


        #endregion

        private void TxtInvNo_TextChanged(object sender, EventArgs e)
        {
            // Leading and trailing spaces are ignored. Text that is blank after trimming takes the
            // reset branch below.
            var searchValue = txtInvNo.Text.Trim();
            if (!String.IsNullOrWhiteSpace(searchValue))
            {
                // Hides every row except the fixed header row before the matching headers are
                // shown again.
                foreach (Row r in this.grdReport.Rows.OfType<Row>().Skip(1))
                {
                    r.Visible = false;
                }

                // Only top-level check headers are tested, with a StartsWith prefix match on
                // ReceiptNumber; for example, "12" matches "123" and "1290" but not "412".
                var searchedRows = this.grdReport.Rows.OfType<Row>().Skip(1).Where(m => m["ReceiptNumber"].ToString().StartsWith(searchValue) && m.IsNode && m.Node.Level == 0).ToArray();
                foreach (Row r in searchedRows)
                {
                    r.Visible = true;
                    ArrayList subNode = new ArrayList();
                    // Collects every descendant node of the header, recursively, and collapses
                    // each one.
                    grdReport.GetChild(r.Node, true, subNode);
                    foreach (Node sub in subNode)
                    {
                        sub.Expanded = false;
                    }

                    r.Node.Expanded = false;
                }

            }
            else
            {
                // Shows every top-level header again and collapses its whole subtree, the same way
                // the filter branch does.
                foreach (Row r in this.grdReport.Rows.OfType<Row>().Skip(1).Where(m => m.IsNode && m.Node.Level == 0))
                {
                    r.Visible = true;
                    ArrayList subNode = new ArrayList();
                    grdReport.GetChild(r.Node, true, subNode);
                    foreach (Node sub in subNode)
                    {
                        sub.Expanded = false;
                    }

                    r.Node.Expanded = false;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose call; the base
            // class then disposes its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the layout: moves or hides several base-class controls and builds the title bar,
        /// invoice search box and grid. The grid's columns come from the ColumnInfo resource, so
        /// the column names DrawGrid writes to must exist there, and DrawGrid overrides the tree
        /// style set here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_AUDIT_ORDER));
            pnlTopLine = new System.Windows.Forms.Panel();
            btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            label17 = new ZENMETOR.Util.POSLabel();
            label1 = new ZENMETOR.Util.POSLabel();
            pnlCenter = new ZENMETOR.Util.POSPanel();
            label2 = new ZENMETOR.Util.POSLabel();
            posLabel1 = new ZENMETOR.Util.POSLabel();
            txtInvNo = new ZENMETOR.Util.POSTextBox();
            grdReport = new ZENMETOR.Util.POSGrid();
            pnTop.SuspendLayout();
            pnKeyboard.SuspendLayout();
            pnlTopLine.SuspendLayout();
            pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdReport).BeginInit();
            SuspendLayout();
            // 
            // btnRefresh
            // 
            btnRefresh.Visible = false;
            // 
            // btnUp
            // 
            btnUp.Location = new System.Drawing.Point(3, 131);
            // 
            // pnTop
            // 
            pnTop.Location = new System.Drawing.Point(16, 61);
            // 
            // btnDown
            // 
            btnDown.Location = new System.Drawing.Point(3, 195);
            // 
            // btnPrint
            // 
            btnPrint.Location = new System.Drawing.Point(3, 323);
            // 
            // btnExcel
            // 
            btnExcel.Location = new System.Drawing.Point(3, 387);
            // 
            // btnKeyboard
            // 
            btnKeyboard.Dock = System.Windows.Forms.DockStyle.None;
            btnKeyboard.Location = new System.Drawing.Point(7, 1);
            btnKeyboard.Size = new System.Drawing.Size(45, 40);
            btnKeyboard.Visible = true;
            // 
            // pnRight
            // 
            pnRight.Location = new System.Drawing.Point(945, 126);
            pnRight.Size = new System.Drawing.Size(65, 513);
            // 
            // pnKeyboard
            // 
            pnKeyboard.BackgroundImage = (System.Drawing.Image)resources.GetObject("pnKeyboard.BackgroundImage");
            pnKeyboard.Location = new System.Drawing.Point(902, 1);
            // 
            // btnSave
            // 
            btnSave.Location = new System.Drawing.Point(3, 259);
            btnSave.Visible = false;
            // 
            // chkGraphicChart
            // 
            chkGraphicChart.Location = new System.Drawing.Point(3, 451);
            // 
            // btnSendEmail
            // 
            btnSendEmail.Location = new System.Drawing.Point(67, 3);
            // 
            // btnSelectColumns
            // 
            btnSelectColumns.Location = new System.Drawing.Point(67, 67);
            // 
            // pnlTopLine
            // 
            pnlTopLine.BackgroundImage = (System.Drawing.Image)resources.GetObject("pnlTopLine.BackgroundImage");
            pnlTopLine.Controls.Add(btnClose);
            pnlTopLine.Controls.Add(label17);
            pnlTopLine.Controls.Add(label1);
            pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            pnlTopLine.Location = new System.Drawing.Point(0, 0);
            pnlTopLine.Name = "pnlTopLine";
            pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            pnlTopLine.TabIndex = 20054;
            // 
            // btnClose
            // 
            btnClose.BackColor = System.Drawing.Color.Transparent;
            btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnClose.Icon = (System.Drawing.Image)resources.GetObject("btnClose.Icon");
            btnClose.LanguageID = "";
            btnClose.Location = new System.Drawing.Point(964, 0);
            btnClose.Margin = new System.Windows.Forms.Padding(0);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(60, 42);
            btnClose.TabIndex = 478;
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // label17
            // 
            label17.Export = false;
            label17.Image = (System.Drawing.Image)resources.GetObject("label17.Image");
            label17.Location = new System.Drawing.Point(963, 0);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(1, 43);
            label17.TabIndex = 205;
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Export = false;
            label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            label1.ForeColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(11, 5);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(562, 32);
            label1.TabIndex = 414;
            label1.Tag = "6614";
            label1.Text = "Order Details Audit Report";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            pnlCenter.ColumnsPerRow = 0;
            pnlCenter.Controls.Add(label2);
            pnlCenter.Controls.Add(posLabel1);
            pnlCenter.Controls.Add(txtInvNo);
            pnlCenter.Controls.Add(grdReport);
            pnlCenter.Export = false;
            pnlCenter.Location = new System.Drawing.Point(8, 54);
            pnlCenter.Name = "pnlCenter";
            pnlCenter.Row = 0;
            pnlCenter.Size = new System.Drawing.Size(1008, 705);
            pnlCenter.TabIndex = 20055;
            pnlCenter.WidthPercent = 0;
            // 
            // label2
            // 
            label2.BackColor = System.Drawing.Color.Navy;
            label2.Export = false;
            label2.Location = new System.Drawing.Point(704, 20);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(4, 4);
            label2.TabIndex = 20030;
            // 
            // posLabel1
            // 
            posLabel1.AutoSize = true;
            posLabel1.Export = false;
            posLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            posLabel1.ForeColor = System.Drawing.Color.Navy;
            posLabel1.Location = new System.Drawing.Point(709, 13);
            posLabel1.Name = "posLabel1";
            posLabel1.Size = new System.Drawing.Size(75, 16);
            posLabel1.TabIndex = 20029;
            posLabel1.Tag = "6216";
            posLabel1.Text = "Invoice No";
            // 
            // txtInvNo
            // 
            txtInvNo.BASDCODE = "";
            txtInvNo.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtInvNo.ForeColor = System.Drawing.Color.Navy;
            txtInvNo.Location = new System.Drawing.Point(701, 34);
            txtInvNo.Name = "txtInvNo";
            txtInvNo.NoEnter = false;
            txtInvNo.Size = new System.Drawing.Size(175, 28);
            txtInvNo.TabIndex = 20028;
            txtInvNo.TextChanged += new System.EventHandler(TxtInvNo_TextChanged);
            // 
            // grdReport
            // 
            grdReport.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            grdReport.AllowEditing = false;
            grdReport.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            grdReport.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            grdReport.AutoResize = false;
            grdReport.BackColor = System.Drawing.Color.White;
            grdReport.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            grdReport.BRightSearch = false;
            grdReport.ColumnInfo = resources.GetString("grdReport.ColumnInfo");
            grdReport.Export = false;
            grdReport.ExtendLastCol = true;
            grdReport.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            grdReport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            grdReport.IncludeFilter = true;
            grdReport.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            grdReport.Location = new System.Drawing.Point(8, 75);
            grdReport.Margin = new System.Windows.Forms.Padding(0);
            grdReport.Name = "grdReport";
            grdReport.RowNumber = 0;
            grdReport.Rows.Count = 1;
            grdReport.Rows.DefaultSize = 18;
            grdReport.Rows.MinSize = 30;
            grdReport.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            grdReport.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grdReport.Size = new System.Drawing.Size(924, 621);
            grdReport.StyleInfo = resources.GetString("grdReport.StyleInfo");
            grdReport.TabIndex = 478;
            grdReport.Tag = "|1719|6932|1103|6287|1344|6256|1645|1612";
            grdReport.TagEx = null;
            grdReport.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Complete;
            grdReport.UseAutoSizeCol = false;
            grdReport.UserData2 = null;
            grdReport.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            grdReport.WidthPercent = 0;
            // 
            // F_REP_AUDIT_ORDER
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            ClientSize = new System.Drawing.Size(1024, 768);
            Controls.Add(pnlTopLine);
            Controls.Add(pnlCenter);
            Name = "F_REP_AUDIT_ORDER";
            Text = "F_REP_SALES_SERVER";
            Load += new System.EventHandler(F_REP_AUDIT_ORDER_Load);
            Controls.SetChildIndex(pnlCenter, 0);
            Controls.SetChildIndex(pnRight, 0);
            Controls.SetChildIndex(pnTop, 0);
            Controls.SetChildIndex(pnlTopLine, 0);
            Controls.SetChildIndex(pnKeyboard, 0);
            pnTop.ResumeLayout(false);
            pnTop.PerformLayout();
            pnKeyboard.ResumeLayout(false);
            pnlTopLine.ResumeLayout(false);
            pnlCenter.ResumeLayout(false);
            pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grdReport).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
