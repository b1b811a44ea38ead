/*
 * Shows table-charge totals per tables group for a chosen date range in a tree grid, and can
 * export, e-mail or print them. LoadGrid asks ReportsRepository for a DataSet using the From/To
 * labels, the selected group code held in txtTablesGroupName.Tag, and TimeSelected. DrawGrid then
 * turns table 1 (one summary row per group) into level-0 nodes and places the table 0 detail rows
 * that share the group's TABG_CODE beneath each one. The dsResult field keeps the last result, so
 * the printed report reflects the most recent load. Date changes, group selection and clearing all
 * end in LoadGrid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

using DorteRel.Repositories;
using POPs.ETC;
using POPs.UTIL;
using ZENMETOR.Util;

namespace POPs.OPERATING.Reports
{
    /// <summary>
    /// 섹션별 테이블 챠지 현황 (테이블챠지 + 테이블챠지VAT)
    /// </summary>
    public partial class F_REP_TABLE_CHARGES_BY_SECTIONS : F_BASE
    {
        /// <summary>
        /// Replaced on every LoadGrid; DirectSeverReportPrint reads it rather than querying again.
        /// </summary>
        private DataSet dsResult = new DataSet();
        /// <summary>
        /// Used to format every amount cell through FN_Qty_Display.
        /// </summary>
        private DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();


        public F_REP_TABLE_CHARGES_BY_SECTIONS()
        {
            InitializeComponent(); 

            VisiblePanel(true, true, true);

            //Default设置 窗体启动时是否直接显示Graph窗体
            chkGraphicChart.Visible = false;
            // Lets the user restrict by time of day; TimeSelected is passed to the repository
            // query.
            CanTimeSelected = true;
            btnSelectColumns.Visible = true;
        }

        #region Form Load
        private void F_REP_TABLE_CHARGES_BY_SECTIONS_Load(object sender, EventArgs e)
        {
            // The dates must be set before LoadGrid reads lbFrom/lbTo.
            InitNowDate();

            // Text holds the group's display name and Tag holds its code; an empty Tag means no
            // group filter.
            txtTablesGroupName.Text = string.Empty;
            txtTablesGroupName.Tag = string.Empty;

            // Handlers are attached here, once per load; btnClose and btnSelectTablesGroup are
            // wired in InitializeComponent instead.
            BtnEvent();
            LoadGrid();
        }
        #endregion

        #region Event
        private void BtnEvent()
        {
            btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            btnPrint.MouseClick += new MouseEventHandler(btnPrint_MouseClick);
            btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
            // Changing either date, through the buttons or the labels, goes through the refresh
            // handler, which reorders the range and reloads.
            btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);
            lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            // Passes the grid's first four columns by index to SelectColumnsToShow along with the
            // grid.
            SelectColumnsToShow(grdReport, grdReport.Cols.OfType<Column>().Take(4).ToArray());
        }
        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // The attachment name is message 5897 with "/" replaced by "_" so it is valid in a
            // file name, followed by a twelve-digit year-to-minute timestamp.
            ReportEmailButton.OpenEmailDialog($"{clsConfig.getmsg("5897").Replace("/", "_")}_{DateTime.Now.ToString("yyyyMMddHHmm")}"
                                        , grdReport
                                        , clsConfig.getmsg("6830")
                                        , lbFrom.Text
                                        , lbTo.Text
                                        , false);
        }

        #endregion

        #region 查询
        private void LoadGrid()
        {
            // Tag?.ToString() turns a null Tag into null, while the empty string set on load and
            // on clear is passed through unchanged.
            dsResult = ReportsRepository.REP_TableChargesBySections(lbFrom.Text, lbTo.Text
                                                                    , txtTablesGroupName.Tag?.ToString(), TimeSelected);
            DrawGrid(dsResult);
        }
        #endregion

        #region 绘制Grid数据
        private void DrawGrid(DataSet dsResult)
        {
            try
            {
                // Keeps only the header row, so each redraw starts from an empty body.
                grdReport.Rows.Count = 1;
                MenuUtil.InitGridHeaderColumnsCaption(grdReport);
                grdReport.Styles["Fixed"].WordWrap = true;

                // Header row becomes three default rows high (3 × 18 = 54 with the designer's
                // DefaultSize), with word wrap enabled so long captions fit.
                grdReport.Rows[0].Height = 3 * grdReport.Rows.DefaultSize;
                grdReport.AllowMerging = AllowMergingEnum.Free;
                grdReport.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Complete;
                var idx = grdReport.Cols.IndexOf("TREE");
                // Falls back to column 0 when no column is named "TREE".
                grdReport.Tree.Column = idx >= 0 ? idx : 0;  //具有树属性的列的索引
                CellStyle cs = grdReport.Styles.Add("GrandTotal");
                cs.BackColor = Color.Black;
                cs.ForeColor = Color.White;
                cs.Font = new Font(grdReport.Font, FontStyle.Bold);
                cs = grdReport.Styles.Add("Total");
                cs.BackColor = Color.Gray;
                cs.ForeColor = Color.White;
                cs.Font = new Font(grdReport.Font, FontStyle.Bold);

                // Hidden at the start of each draw and shown again below only if the new data
                // needs it, so a reload does not keep it visible from an earlier result.
                grdReport.Cols["TableChargeVatIncl"].Visible = false;

                //테이블그룹 수 만큼 조회
                foreach (DataRow drTablesGroup in dsResult.Tables[1].Rows)
                {
                    // Each tables-group row in table 1 becomes one summary row; its code links it
                    // to the detail rows in table 0.
                    var TABG_CODE = drTablesGroup["TABG_CODE"].ToString();

                    // groups
                    Row row = grdReport.Rows.Add();
                    // UserData carries the group code on both summary and detail rows.
                    row.UserData = TABG_CODE;
                    row.Style = grdReport.Styles["TOTAL"];
                    // Summary rows fill only the name (1), record count (2) and the three amount
                    // columns (7–9); columns 3–6 apply only to detail rows.
                    row[1] = drTablesGroup["NAME"].ToString();  //Tables Group Name
                    row[2] = drTablesGroup["TOTAL"].ToString(); // 해당 테이블 그룹 건수 합계
                    row[7] = cmm.FN_Qty_Display(drTablesGroup["TABLE_CHARGE"].ToString(), BASQTY.OTHER, false);
                    row[8] = cmm.FN_Qty_Display(drTablesGroup["TableChargeTax"].ToString(), BASQTY.OTHER, false);
                    row[9] = cmm.FN_Qty_Display(drTablesGroup["TableChargeVatIncl"].ToString(), BASQTY.OTHER, false);


                    // A group with an empty code gets no detail rows and does not become a tree
                    // node.
                    if (!string.IsNullOrEmpty(TABG_CODE))
                    {
                        // DataTable.Select filter expression; the code is quoted as a string
                        // literal, so a group "A1" matches rows whose TABG_CODE is 'A1'.
                        DataRow[] drSubGroup = dsResult.Tables[0].Select($"TABG_CODE = '{TABG_CODE}' ", "TABG_CODE");

                        // items
                        foreach (DataRow dr in drSubGroup)
                        {
                            // Detail rows are plain rows added right after their summary row, so
                            // they fall under its node.
                            Row _row = grdReport.Rows.Add();
                            _row[1] = dr["NAME"].ToString();
                            _row[2] = dr["REG_DATE"].ToString();
                            _row[3] = dr["RECEIPT_NUMBER"].ToString();
                            _row[4] = dr["TicketNumber"].ToString();
                            _row[5] = dr["CHARGE_TYPE"].ToString();
                            _row[6] = dr["Duration"].ToString();
                            _row[7] = cmm.FN_Qty_Display(dr["TABLE_CHARGE"].ToString(), BASQTY.OTHER, false);
                            _row[8] = cmm.FN_Qty_Display(dr["TableChargeTax"].ToString(), BASQTY.OTHER, false);
                            _row[9] = cmm.FN_Qty_Display(dr["TableChargeVatIncl"].ToString(), BASQTY.OTHER, false);
                            _row.UserData = dr["TABG_CODE"].ToString();
                        }

                        // The node is set after its children have been added and starts collapsed,
                        // so at first only the group totals show.
                        row.IsNode = true;
                        row.Node.Level = 0;
                        row.Node.Expanded = false;

                        //테이블서비스료 부가세제외가격사용안함된 항목이 최소 하나라도 있을 때, 부가세 열 표시
                        if (drSubGroup.Any(x => x["TABLE_CHARGE_TAX_INCLUSIVE"].ToString() == "1"))
                        {
                            // If a single detail row in any group has the flag "1", the
                            // VAT-inclusive column is shown for the whole grid.
                            grdReport.Cols["TableChargeVatIncl"].Visible = true;
                        }
                    }
                }

                // Runs after all rows and the VAT column's visibility are final.
                PME_Common.HideColumnHandler(grdReport);
            }
            catch (Exception ex)
            {
                // Any error during drawing is shown in a message dialog; rows added before the
                // error stay in the grid.
                using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE(string.Empty, ex.Message.ToString())) { f2.ShowDialog(); }
            }
        }
        #endregion

        #region Close
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region 초기화
        /// <summary>
        /// Removes the group filter and reloads every group.
        /// </summary>
        private void btnClear_MouseClick(object sender, MouseEventArgs e)
        {
            txtTablesGroupName.Text = string.Empty;
            txtTablesGroupName.Tag = string.Empty;

            LoadGrid();
        }
        #endregion

        #region 테이블그룹 선택
        private void btnSelectTablesGroup_MouseClick(object sender, MouseEventArgs e)
        {
            // The button toggles: with no group chosen it opens the picker, otherwise a click
            // clears the current choice.
            if (string.IsNullOrEmpty(txtTablesGroupName.Text))
            {
                using (POP.ETC.F_SELECT_TABLES_GROUP f2 = new POP.ETC.F_SELECT_TABLES_GROUP())
                {
                    f2.StartPosition = FormStartPosition.CenterScreen;

                    if (f2.ShowDialog() == DialogResult.OK)
                    {
                        // GetSelCurrencyName/GetSelCurrencyCode supply the picked group's name and
                        // code; the caption switches to message 6137 while a group is selected.
                        txtTablesGroupName.Text = f2.GetSelCurrencyName().Trim();
                        txtTablesGroupName.Tag = f2.GetSelCurrencyCode().Trim();
                        btnSelectTablesGroup.Text = clsConfig.getmsg("6137");
                    }
                    else
                    {
                        // A cancelled picker leaves no filter and restores the default caption
                        // 6767.
                        txtTablesGroupName.Text = string.Empty;
                        txtTablesGroupName.Tag = string.Empty;
                        btnSelectTablesGroup.Text = clsConfig.getmsg("6767");
                    }
                }
            }
            else
            {
                txtTablesGroupName.Text = string.Empty;
                txtTablesGroupName.Tag = string.Empty;
                btnSelectTablesGroup.Text = clsConfig.getmsg("6767");
            }

            // Reloads in every branch, so the grid always follows the current filter.
            LoadGrid();
        }

        #endregion

        #region 刷新(btnRefresh)
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // Both labels must hold text that DateTime.Parse accepts; if From is later than To,
            // From is moved to To, giving a one-day range.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }

            LoadGrid();
        }
        #endregion

        #region 表格上翻页按钮事件 + 表格下翻页按钮事件
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the view up by six rows.
            grdReport.TopRow = grdReport.TopRow - 6;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdReport.TopRow = grdReport.TopRow + 6;
        }
        #endregion

        #region 출력 (btnPrint_MouseClick)
        private void btnPrint_MouseClick(object sender, MouseEventArgs e)
        {
            // Prints only when the R00 port passes the driver check and the print mode is not
            // System.
            if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")))
            {
                if (DorteRel.Helper.Util.GetPrintMode() != Models.Enum.PrintModeEnum.System)
                {
                    DirectSeverReportPrint();
                }
            }
        }
        #endregion

        #region 엑셀 (btnExcel_MouseClick)
        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            MenuUtil.SaveGridToFiles(grdReport, clsConfig.getmsg("6830").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm")
                , true
                , clsConfig.getmsg("6830")
                , lbFrom.Text
                , lbTo.Text);
        }
        #endregion

        #region 打印方法
        private void DirectSeverReportPrint()
        {
            // Repeats the print-mode check so the method does nothing in System mode, even when
            // called on its own.
            if (DorteRel.Helper.Util.GetPrintMode() == Models.Enum.PrintModeEnum.System) return;
            // arr gathers the printer command entries; logbuilder appends its header, lines and
            // rows to the same list, so the order of calls is the order on paper.
            List<string[]> arr = new List<string[]>();
            DorteRel.Helper.ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter> logbuilder = new DorteRel.Helper.ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter>(arr);

            logbuilder.AddHeader();

            logbuilder.AddEmptyLine();

            // Centered bold title, then the font and alignment are reset before the date range
            // line.
            arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT","CENTER",""));
            arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD4", ""));
            arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("6830")));    

            arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
            arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
            arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
            arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5293") + " : " + lbFrom.Text.Trim() + " ~ " + lbTo.Text.Trim()));
            logbuilder.AddLine();



            //Head
            logbuilder.AddTripleAlignmentRichString(clsConfig.getprintmsg("6947"), clsConfig.getprintmsg("1102"), clsConfig.getprintmsg("1652"));
            logbuilder.AddLine();

            //테이블그룹 수 만큼 조회
            for (int i = 0; i < dsResult.Tables[1].Rows.Count; i++)
            {
                var GroupName = dsResult.Tables[1].Rows[i]["NAME"]?.ToString();
                // The count is parsed to an integer and the charge to a float formatted with
                // PriceFormat before printing.
                var GroupCount = clsUtil.str2int32(dsResult.Tables[1].Rows[i]["TOTAL"]?.ToString()).ToString();
                var GroupTotalProceedMoney = clsUtil.str2float(dsResult.Tables[1].Rows[i]["TABLE_CHARGE"]?.ToString()).ToString(PME_Common.PriceFormat);

                logbuilder.AddTripleAlignmentRichString(GroupName, GroupCount, GroupTotalProceedMoney);
            }

            arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE2", ""));
            // Footer records when the report was printed.
            arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5299") + " : " + DateTime.Now.ToString()));
            arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));

            // Sends the whole command list to the R00 printer and disposes the printer object
            // afterward.
            PrintXP.POSPrinter.DocumentPrinter clsPrint = new PrintXP.POSPrinter.DocumentPrinter($"{clsConfig.GetPORT("R00")}", PRINTHILL.clsPOSPrint.PRINTTYPE.XPRINT, "R00");
            clsPrint.PrintData(arr, 1);
            clsPrint.Dispose();
        }
        #endregion

        #region 函数内部专用，组织List用途
        private static string Str2Content(string _str1, string _str2)
        {
            // Joins two values with a pipe, e.g. ("Hall", "12") gives "Hall|12".
            return string.Format("{0}|{1}", _str1, _str2);
        }
        #endregion 
    }
}
