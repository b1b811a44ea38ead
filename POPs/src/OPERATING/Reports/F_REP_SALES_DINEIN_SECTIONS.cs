/*
 * Displays dine-in sales grouped by table group. On load, and whenever the dates or the
 * table-group filter change, LoadGrid asks ReportsRepository for a DataSet and DrawGrid rebuilds
 * the grid from it. Table 1 supplies one summary row per group and table 0 the individual
 * receipts, which are matched to their group by TABG_CODE and nested under it as tree children.
 * The DataSet stays in dsResult, so printing reads the data from the last LoadGrid call, while
 * email and Excel export read the grid itself.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POP.ETC;
using POPs.ETC;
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

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_SALES_DINEIN_SECTIONS : F_BASE
    {
        #region Names
        /// <summary>
        /// Replaced on every LoadGrid call. DrawGrid reads tables 0 and 1, and
        /// DirectSeverReportPrint reads table 1, so both depend on the most recent load.
        /// </summary>
        DataSet dsResult = new DataSet();
        /// <summary>
        /// Used only to format amounts for display through FN_Qty_Display.
        /// </summary>
        CLS_COMMON cmm = new CLS_COMMON();
        #endregion

        #region Constructor
        public F_REP_SALES_DINEIN_SECTIONS()
        {
            InitializeComponent();

            VisiblePanel(true, true, true);
            chkGraphicChart.Visible = false;
            // Enables the base form's time filter, whose value reaches the query as TimeSelected
            // in LoadGrid.
            this.CanTimeSelected = true;

            btnSelectColumns.Visible = true;
        }
        #endregion Constructor

        #region Event
        private void F_REP_SALES_DINEIN_SECTIONS_Load(object sender, EventArgs e)
        {
            // The dates must be set before LoadGrid, because the query reads its range from the
            // lbFrom and lbTo text.
            InitNowDate();

            // An empty Tag means no group filter, so the first load covers every table group.
            txtTablesGroupName.Text = string.Empty;
            txtTablesGroupName.Tag = string.Empty;

            BtnEvent();
            LoadGrid();
        }

        /// <summary>
        /// Handlers are attached here rather than in the designer, so calling BtnEvent a second
        /// time would attach them twice and reload twice per click. The from/to buttons and labels
        /// all go through btnRefresh_MouseClick.
        /// </summary>
        private void BtnEvent()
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

            btnSelectColumns.MouseClick += btnSelectColumns_MouseClick;
        }
        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(grdReport, grdReport.Cols.OfType<Column>().Take(4).ToArray());
        }
        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // Slashes in the message text become underscores so the result can serve as a file
            // name, followed by a twelve-digit year-to-minute stamp.
            var header = clsConfig.getmsg("5897").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm");
            ReportEmailButton.OpenEmailDialog(header, grdReport, clsConfig.getmsg("6765"), lbFrom.Text, lbTo.Text);
        }
        #endregion Event

        #region Search
        void LoadGrid()
        {
            // The Tag holds the selected group code; an empty string is passed when no group is
            // chosen.
            dsResult = ReportsRepository.REP_SalesByDineInSections(lbFrom.Text, lbTo.Text, txtTablesGroupName.Tag?.ToString(), TimeSelected);
            DrawGrid(dsResult);
        }

        void DrawGrid(DataSet dsResult)
        {
            try
            {
                // Resetting to one row keeps only the header and drops the rows from the previous
                // load. The header is then made three default rows tall, which is 54 pixels with
                // the designer's DefaultSize of 18.
                grdReport.Rows.Count = 1;
                MenuUtil.InitGridHeaderColumnsCaption(grdReport);

                grdReport.Styles["Fixed"].WordWrap = true;
                grdReport.Rows[0].Height = 3 * grdReport.Rows.DefaultSize;

                // With Free merging, adjacent cells holding equal values in the columns flagged
                // below are drawn as one cell.
                grdReport.AllowMerging = AllowMergingEnum.Free;
                grdReport.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines;
                // The tree lines go in the column named TREE if the grid has one, otherwise in
                // column 0.
                var treeIdx = grdReport.Cols.IndexOf("TREE");
                grdReport.Tree.Column = treeIdx >= 0 ? treeIdx : 0;


                // Two bold white-text styles are set up, one on a black background and one on
                // gray.
                CellStyle grnStyle = grdReport.Styles.Add("GrandTotal");
                grnStyle.BackColor = Color.Black;
                grnStyle.ForeColor = Color.White;
                grnStyle.Font = new Font(grdReport.Font, FontStyle.Bold);

                CellStyle sctStyle = grdReport.Styles.Add("Total");
                sctStyle.BackColor = Color.Gray;
                sctStyle.ForeColor = Color.White;
                sctStyle.Font = new Font(grdReport.Font, FontStyle.Bold);

                grdReport.Cols["CURRENCY"].AllowMerging = true;
                grdReport.Cols["DATE"].AllowMerging = true;
                grdReport.Cols["TicketNumber"].AllowMerging = true;

                // Each table-1 row becomes a level-0 summary row showing the group name in column
                // 1 and the formatted amount in column 5.
                foreach (DataRow rdr in dsResult.Tables[1].Rows)
                {
                    string tabgCode = rdr["TABG_CODE"].ToString();
                    Row smry = grdReport.Rows.Add();
                    // Summary and receipt rows both store the group code in UserData, so every row
                    // can be traced back to its group.
                    smry.UserData = tabgCode;
                    smry.Style = grdReport.Styles["TOTAL"];
                    smry[1] = rdr["NAME"].ToString();
                    smry[5] = cmm.FN_Qty_Display(rdr["TAMT"].ToString(), BASQTY.PRICE, false);
                    // Groups with an empty TABG_CODE get a summary row only, with no receipts
                    // under it and a childless level-0 node, so there is nothing to expand.
                    smry.IsNode = true;
                    smry.Node.Level = 0;
                    if (!string.IsNullOrEmpty(tabgCode))
                    {
                        // Single quotes are doubled so the code is read as one string literal in
                        // the filter expression; for example, O'B becomes 'O''B'.
                        DataRow[] salesRow = dsResult.Tables[0].Select(string.Format("TABG_CODE = '{0}' ", tabgCode.Replace("'", "''")), "TABG_CODE");
                        foreach (DataRow salesRdr in salesRow)
                        {
                            Row dtRow = grdReport.Rows.Add();
                            dtRow[1] = salesRdr["NAME"].ToString();
                            dtRow[2] = salesRdr["REG_DATE"].ToString();
                            dtRow[3] = salesRdr["RECEIPT_NUMBER"].ToString();
                            dtRow[4] = salesRdr["TicketNumber"].ToString();
                            dtRow[5] = cmm.FN_Qty_Display(salesRdr["TAMT"].ToString(), BASQTY.PRICE, false);
                            // Receipt rows get no node of their own, so they sit beneath the
                            // summary node added just before them.
                            dtRow.UserData = salesRdr["TABG_CODE"].ToString();
                        }
                        // The summary node is collapsed once its receipt rows are added, so the
                        // grid groups those receipts under it and they start hidden.
                        smry.Node.Expanded = false;
                    }
                }
                // Column hiding is applied again after the rebuild, so columns hidden earlier stay
                // hidden.
                PME_Common.HideColumnHandler(grdReport);
            }
            catch (Exception ex)
            {
                // Any failure is shown in a message dialog, and the grid keeps whatever rows were
                // added before the error.
                using (F_BAS_MESSAGE fb = new F_BAS_MESSAGE(string.Empty, ex.Message.ToString()))
                    fb.ShowDialog();
            }
        }
        #endregion Search

        #region Button Event

        /// <summary>
        /// Clears the group filter and reloads, so the report shows all groups again.
        /// </summary>
        private void btnClear_MouseClick(object sender, MouseEventArgs e)
        {
            txtTablesGroupName.Text = string.Empty;
            txtTablesGroupName.Tag = string.Empty;

            LoadGrid();
        }

        /// <summary>
        /// Works as a toggle. With no group chosen it opens the picker; with one chosen it clears
        /// it. In both cases the grid is reloaded afterwards.
        /// </summary>
        private void btnSelectTablesGroup_MouseClick(object sender, MouseEventArgs e)
        {
            if (string.IsNullOrEmpty(txtTablesGroupName.Text))
            {
                using (F_SELECT_TABLES_GROUP fSelect = new F_SELECT_TABLES_GROUP())
                {
                    fSelect.StartPosition = FormStartPosition.CenterScreen;

                    if (fSelect.ShowDialog() == DialogResult.OK)
                    {
                        // The picker's name and code are trimmed. The name is what the user sees,
                        // and the code in Tag is what the query receives.
                        txtTablesGroupName.Text = fSelect.GetSelCurrencyName().Trim();
                        txtTablesGroupName.Tag = fSelect.GetSelCurrencyCode().Trim();
                        // The caption switches between two messages to match whether a group
                        // filter is active.
                        btnSelectTablesGroup.Text = clsConfig.getmsg("6137");
                    }
                    else
                    {
                        // Cancelling the picker leaves the filter cleared, just like the clear
                        // path.
                        txtTablesGroupName.Text = string.Empty;
                        txtTablesGroupName.Tag = string.Empty;
                        btnSelectTablesGroup.Text = clsConfig.getmsg("6767"); ;
                    }
                }
            }
            else
            {
                txtTablesGroupName.Text = string.Empty;
                txtTablesGroupName.Tag = string.Empty;
                btnSelectTablesGroup.Text = clsConfig.getmsg("6767"); ;
            }

            LoadGrid();
        }

        #endregion

        #region Button Click
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion Button ClicK

        #region 버튼이벤트
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // If the start is later than the end, the start is set equal to the end; for example,
            // a range from day 10 to day 5 becomes day 5 to day 5. Both labels must parse as
            // dates, or DateTime.Parse throws.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }
            LoadGrid();
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the grid up by six rows per click.
            grdReport.TopRow -= 6;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdReport.TopRow += 6;
        }

        private void btnPrint_MouseClick(object sender, MouseEventArgs e)
        {
            // Printing goes ahead only when the port's driver check passes and the print mode is
            // not ServerOnly. Otherwise the click does nothing and shows no message.
            if (DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")))
            {
                if (Util.GetPrintMode() != Models.Enum.PrintModeEnum.ServerOnly)
                {
                    DirectSeverReportPrint();
                }
            }
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            var header = clsConfig.getmsg("6765").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm");
            MenuUtil.SaveGridToFiles(grdReport, header, true, clsConfig.getmsg("6765"), lbFrom.Text, lbTo.Text, false);
        }
        #endregion 버튼이벤트

        #region Print

        private void DirectSeverReportPrint()
        {
            // The mode check is repeated here, so a direct call in ServerOnly mode returns without
            // printing.
            if (Util.GetPrintMode() == Models.Enum.PrintModeEnum.ServerOnly)
                return;

            // ReceiptBuilder appends to this same list as the direct Add calls, so the order of
            // calls is the order of the printed lines.
            var contents = new List<string[]>();

            var printObject = new DorteRel.Helper.ReceiptBuilder<DocumentPrinter>(contents);

            printObject.AddHeader();
            printObject.AddEmptyLine(1);

            contents.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
            contents.Add(DocumentPrinter.GetContent("FONT", "BOLD4", ""));
            contents.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("6765")));
            contents.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
            contents.Add(DocumentPrinter.GetContent("STR", "", ""));

            contents.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
            contents.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5293") + " : " + lbFrom.Text.Trim() + " ~ " + lbTo.Text.Trim()));

            printObject.AddLine(1);
            // A three-column heading that matches the three values printed for each group below.
            printObject.AddTripleAlignmentRichString(clsConfig.getprintmsg("6947"), clsConfig.getprintmsg("1102"), clsConfig.getprintmsg("1523"), 1, 1);
            printObject.AddLine(1);

            // Only the group summaries from table 1 are printed: name, count from TOTAL, and
            // amount. Receipts and grid column hiding do not affect the printout.
            for (int ii = 0; ii < dsResult.Tables[1].Rows.Count; ii++)
            {
                string descr = dsResult.Tables[1].Rows[ii]["NAME"]?.ToString();
                string totalCnt = clsUtil.str2int32(dsResult.Tables[1].Rows[ii]["TOTAL"]?.ToString()).ToString();
                string totalAmt = clsUtil.str2float(dsResult.Tables[1].Rows[ii]["TAMT"]?.ToString()).ToString(PME_Common.PriceFormat);
                printObject.AddTripleAlignmentRichString(descr, totalCnt, totalAmt, 1, 1);
            }

            contents.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));

            contents.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5299") + " : " + DateTime.Now.ToString()));
            contents.Add(DocumentPrinter.GetContent("STR", "", ""));

            // Prints one copy on the port configured as R00, then releases the printer.
            DocumentPrinter docPrinter = new DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), PRINTHILL.clsPOSPrint.PRINTTYPE.POSMODE, "R00");
            docPrinter.PrintData(contents, 1);

            docPrinter.Dispose();
        }

        #endregion Print


    }
}
