/*
 * Shows an audit of sale edits for each receipt in a tree grid, and offers Excel export, e-mail
 * and receipt printing for the same period. On load the form wires its button handlers and calls
 * LoadGrid. LoadGrid fetches a DataSet for the From/To labels and the selected time, keeps it in
 * dsResult and hands it to DrawGrid. For each current receipt header, DrawGrid adds a level-0
 * receipt row, then earlier header states, and then level-1 nodes for the last editor, other
 * editors and earlier versions, each with its line rows. The invoice box filters receipt rows by
 * prefix, and both print paths read the first two tables of dsResult.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs.UTIL;
using DorteRel.Common;
using DorteRel.Helper;
using DorteRel.Repositories;
using RENRAVEL.CustomControl.Buttons;
using PrintXP.POSPrinter;

namespace POPs.OPERATING.Reports
{
    /// <summary>
    /// Report form built on F_BASE. It relies on inherited controls such as lbFrom, lbTo, btnUp,
    /// btnDown and the export buttons, and adds the title bar, the grid and the invoice search box
    /// declared below.
    /// </summary>
    public class F_REP_AUDIT_SALE : POPs.ETC.F_BASE
    {
        #region Controls

        //Designer
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlTopLine;
        private PBIconButton btnClose;
        private POSLabel label17;
        private POSLabel label1;
        private POSPanel pnlCenter;
        private POSGrid grdReport;
        private POSLabel label2;
        private POSLabel posLabel1;
        private POSTextBox txtInvNo;
        #endregion


        /// <summary>
        /// Result of the latest LoadGrid call. DrawGrid reads its named tables, and both print
        /// methods read Tables[0] and Tables[1], so printing follows the last refresh rather than
        /// the grid's current filter.
        /// </summary>
        System.Data.DataSet dsResult = new System.Data.DataSet();
        /// <summary>
        /// Used by the print methods to format counts and amounts through FN_Qty_Display.
        /// </summary>
        CLS_COMMON cmm = new CLS_COMMON();

        #region Constructor F_REP_AUDIT_SALE
        public F_REP_AUDIT_SALE()
        {
            InitializeComponent();

            VisiblePanel(true, true, true);
            // Chart display toggle button set hidden
            chkGraphicChart.Visible = false;

            btnPrint.Visible = false;

            // Enables the inherited time selection, whose value LoadGrid passes to the repository
            // as TimeSelected.
            CanTimeSelected = true;
            btnSelectColumns.Visible = true;
        }
        #endregion

        #region Load event of Receive
        private void F_REP_AUDIT_SALE_Load(Object sender, EventArgs e)
        {
            // Order matters: handlers are attached before the first LoadGrid, and LoadGrid reads
            // lbFrom and lbTo at that point.
            InitNowDate();

            // Load runs once per form instance; calling BtnEvent again would attach every
            // MouseClick handler a second time.
            BtnEvent();

            LoadGrid();

        }
        #endregion

        #region BtnEvent

        /// <summary>
        /// Related Event Setting
        /// </summary>
        private void BtnEvent()
        {
            btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);//Up
            btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);//Down
            btnPrint.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPrint_MouseClick);//Print
            btnExcel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnExcel_MouseClick);//btnExcel_MouseClick
            // The From/To buttons and their labels all share btnRefresh_MouseClick, so any click
            // on the date controls reloads the report.
            btnFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);//btnRefresh_MouseClick
            btnTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);//btnRefresh_MouseClick
            btnSendEmail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSendEmail_MouseClick);//btnSendEmail_MouseClick
            lbTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);//btnRefresh_MouseClick
            lbFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);//btnRefresh_MouseClick
            btnSelectColumns.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSelectColumns_MouseClick);
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            // Passes the first two grid columns, in Cols order, as the second argument of the
            // inherited column picker.
            SelectColumnsToShow(grdReport, grdReport.Cols.OfType<Column>().Take(2).ToArray());

        }
        /// <summary>
        /// Sending e-mail
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // The attachment name is the message for key 6710 with every '/' turned into '_', then
            // '_' and the current time as yyyyMMddHHmm. The same message is the title, and the
            // From/To texts give the period. If the message is null, the null-conditional Replace
            // leaves the name as just '_' plus the timestamp.
            ReportEmailButton.OpenEmailDialog((clsConfig.getmsg("6710"))?.Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"),
                grdReport, clsConfig.getmsg("6710"), lbFrom.Text, lbTo.Text, false);
        }
        #endregion

        #region Load Grid Data
        /// <summary>
        /// Search data
        /// </summary>
        private void LoadGrid()
        {
            #region Data Local / PRINT

            // Replaces dsResult on every refresh, passing PayStatusEnum.All and the inherited
            // TimeSelected value along with the From/To texts.
            dsResult = AuditRepository.REP_ORDER_DETAILS(lbFrom.Text, lbTo.Text, Models.Enum.PayStatusEnum.All, TimeSelected);
            DrawGrid(dsResult);

            #endregion
        }

        private void DrawGrid(DataSet dsResult)
        {
            try
            {
                // Redraw is off while rows are added, so the grid repaints once at the end; the
                // catch block turns it back on if building fails.
                grdReport.Redraw = false;

                // Keeps only the header row, dropping every row from the previous draw.
                grdReport.Rows.Count = 1;

                grdReport.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines;
                int colindex = grdReport.Cols.IndexOf("TREE");
                // Tree symbols go in the column named TREE; if the grid has no such column, column
                // 0 is used.
                grdReport.Tree.Column = (colindex >= 0) ? colindex : 0;
                // Style for the level-0 receipt rows: bold white text on gray.
                CellStyle style2 = grdReport.Styles.Add("GrandTotal");
                style2.BackColor = Color.Gray;
                style2.ForeColor = Color.White;
                style2.Font = new Font(grdReport.Font, FontStyle.Bold);

                // Each CurrentHeader row becomes one receipt block, appended in this order: the
                // receipt row, earlier header states from PrevHeader, the last editor node with
                // its lines, one node per other editor with its lines, then one node per ChangeID
                // from PrevDetails with its lines. Only the receipt row (level 0) and the
                // editor/version rows (level 1) are nodes, so each plain row falls under the
                // nearest node above it.
                foreach (System.Data.DataRow drData in dsResult.Tables["CurrentHeader"].Rows)
                {

                    Row receiptRow = grdReport.Rows.Add();
                    receiptRow.Style = grdReport.Styles["GrandTotal"];
                    receiptRow["ReceiptNumber"] = drData["RECEIPT_NUMBER"]?.ToString();
                    receiptRow["TicketNumber"] = drData["TicketNumber"]?.ToString();
                    // On header rows the Qty and Posid columns hold a labelled person count and
                    // table name, e.g. the label followed by ": 4".
                    receiptRow["Qty"] = clsConfig.getmsg("5698") + ": " + drData["PERSON"]?.ToString();
                    receiptRow["Posid"] = clsConfig.getmsg("1030") + ": " + drData["TableName"]?.ToString();
                    receiptRow["Item"] = drData["LastEdit"]?.ToString();
                    receiptRow["SPRICE"] = clsUtil.str2float(drData["AMT"]?.ToString()).ToString(PME_Common.PriceFormat);
                    receiptRow["Status"] = drData["Status"]?.ToString().Trim();

                    // RECEIPT_NUMBER is split on '-' so that part 0 matches SALEDATE and part 1
                    // matches CHECK_NO in the Prev tables. A receipt number without '-' makes
                    // Receipt[1] throw when the query below is enumerated; the catch then shows a
                    // message box and the rows added so far remain.
                    var Receipt = drData["RECEIPT_NUMBER"]?.ToString().Split('-');
                    #region PrevDetails - Not changed Items

                    // Earlier header states of this receipt. They are added right after the
                    // receipt row and are not nodes, so they appear directly under it when it is
                    // expanded.
                    var dOld = dsResult.Tables["PrevHeader"].Rows.OfType<DataRow>()
                         .Where(m => m["SALEDATE"]?.ToString() == Receipt[0] && m["CHECK_NO"]?.ToString() == Receipt[1]);

                    foreach (var dr in dOld)
                    {
                        Row prevHeaderRow = grdReport.Rows.Add();
                        // On these rows the ReceiptNumber column shows the REG_DATE of that
                        // earlier state.
                        prevHeaderRow["ReceiptNumber"] = dr["REG_DATE"]?.ToString();
                        prevHeaderRow["TicketNumber"] = "";
                        prevHeaderRow["Qty"] = clsConfig.getmsg("5698") + ": " + dr["PERSON"]?.ToString();
                        prevHeaderRow["Posid"] = clsConfig.getmsg("1030") + ": " + dr["TableName"]?.ToString();
                        prevHeaderRow["Item"] = drData["LastEdit"]?.ToString();
                        prevHeaderRow["SPRICE"] = clsUtil.str2float(dr["AMT"]?.ToString()).ToString(PME_Common.PriceFormat);
                        prevHeaderRow["Status"] = dr["Status"]?.ToString().Trim();
                    }
                    #endregion

                    #region CurrentDetails - latest Items

                    // Newest REG_DATE among this receipt's current detail rows. When the receipt
                    // has no detail rows, DefaultIfEmpty makes Max return the default value
                    // instead of throwing.
                    var latestRegDate = dsResult.Tables["CurrentDetails"].Rows.OfType<DataRow>()
                        .Where(m => m["SALEDATE"]?.ToString() == drData["SALEDATE"]?.ToString()
                        && m["CHECK_NO"]?.ToString() == drData["CHECK_NO"]?.ToString()
                        ).Select(m => clsUtil.str2datetime(m["REG_DATE"]?.ToString())).DefaultIfEmpty().Max();

                    // Name and code of whoever wrote the first row found at that newest time.
                    // Example: rows at 10:00 by A, 10:05 by B and 10:07 by B give latestRegDate
                    // 10:07 and LastEditCode B.
                    string LastEditEmp = dsResult.Tables["CurrentDetails"].Rows.OfType<DataRow>()
                        .Where(m => m["SALEDATE"]?.ToString() == drData["SALEDATE"]?.ToString()
                        && m["CHECK_NO"]?.ToString() == drData["CHECK_NO"]?.ToString()
                        && clsUtil.str2datetime(m["REG_DATE"]?.ToString()) == latestRegDate).Select(m => m["EmpName"]?.ToString()).FirstOrDefault();

                    string LastEditCode = dsResult.Tables["CurrentDetails"].Rows.OfType<DataRow>()
                        .Where(m => m["SALEDATE"]?.ToString() == drData["SALEDATE"]?.ToString()
                        && m["CHECK_NO"]?.ToString() == drData["CHECK_NO"]?.ToString()
                        && clsUtil.str2datetime(m["REG_DATE"]?.ToString()) == latestRegDate).Select(m => m["REG_EMPCODE"]?.ToString()).FirstOrDefault();

                    Row lastEditorRow = grdReport.Rows.Add();
                    lastEditorRow.Style = grdReport.Styles["Current"];
                    lastEditorRow["ReceiptNumber"] = LastEditEmp;
                    // The editor's code is kept in UserData; the visible cell holds only the name.
                    lastEditorRow.UserData = LastEditCode;



                    // Every current row written by the last editor, at any time, not only at
                    // latestRegDate; in the example both of B's rows (10:05 and 10:07) are listed.
                    var Query1 = dsResult.Tables["CurrentDetails"].Rows.OfType<DataRow>()
                        .Where(m => m["SALEDATE"]?.ToString() == drData["SALEDATE"]?.ToString()
                        && m["CHECK_NO"]?.ToString() == drData["CHECK_NO"]?.ToString()
                        && m["REG_EMPCODE"]?.ToString() == LastEditCode);

                    foreach (var dr in Query1)
                    {
                        Row lineRow = grdReport.Rows.Add();
                        lineRow["ReceiptNumber"] = dr["REG_DATE"]?.ToString();
                        lineRow["TicketNumber"] = "";
                        lineRow["Item"] = dr["ItemName"]?.ToString();
                        lineRow["ItemSize"] = dr["MenuSize"]?.ToString();
                        // Quantity is parsed as an integer and then formatted with the price
                        // format.
                        lineRow["Qty"] = clsUtil.str2int32(dr["QTY"]?.ToString()).ToString(PME_Common.PriceFormat);

                        lineRow["PosID"] = dr["POS_ID"]?.ToString();


                        lineRow["SPRICE"] = clsUtil.str2float(dr["SPRICE"]?.ToString()).ToString(PME_Common.PriceFormat);
                        lineRow["DC_AMT"] = clsUtil.str2float(dr["DC_AMT"]?.ToString()).ToString(PME_Common.PriceFormat);
                        lineRow["Status"] = dr["Status"]?.ToString().Trim();
                    }

                    // Names and codes of the other staff who edited before the newest time.
                    // ChangeID1 is later indexed by the position of a code in ChangeIDEmpCode1.
                    // Names are grouped by code, so both lists hold one entry per code in the
                    // same order and count.
                    var ChangeGroups1 = dsResult.Tables["CurrentDetails"].Rows.OfType<DataRow>()
                        .Where(m => m["SALEDATE"]?.ToString() == drData["SALEDATE"]?.ToString()
                        && m["CHECK_NO"]?.ToString() == drData["CHECK_NO"]?.ToString()
                        && (clsUtil.str2datetime(m["REG_DATE"]?.ToString()) < latestRegDate)
                        && (string.Compare(m["REG_EMPCODE"]?.ToString(), LastEditCode) != 0)
                        ).GroupBy(m => m["REG_EMPCODE"]?.ToString()).ToArray();
                    var ChangeID1 = ChangeGroups1.Select(g => g.First()["EmpName"]?.ToString()).ToArray();
                    var ChangeIDEmpCode1 = ChangeGroups1.Select(g => g.Key).ToArray();
                    // In the example, A wrote before 10:07 and is not B, so one node for A
                    // follows. An editor whose rows all share the newest time gets no node here.
                    foreach (var Emp in ChangeIDEmpCode1)
                    {
                        Row editorRow = grdReport.Rows.Add();
                        editorRow.Style = grdReport.Styles["Changes"];

                        editorRow["ReceiptNumber"] = ChangeID1[Array.IndexOf(ChangeIDEmpCode1, Emp)];
                        editorRow.UserData = Emp;

                        // Lists all of that editor's rows for this receipt, not just the ones
                        // before latestRegDate that made the editor qualify.
                        var Query2 = dsResult.Tables["CurrentDetails"].Rows.OfType<DataRow>()
                           .Where(m => m["SALEDATE"]?.ToString() == drData["SALEDATE"]?.ToString()
                           && m["CHECK_NO"]?.ToString() == drData["CHECK_NO"]?.ToString()
                           && m["REG_EMPCODE"]?.ToString() == Emp);

                        foreach (var dr in Query2)
                        {
                            Row lineRow = grdReport.Rows.Add();
                            lineRow["ReceiptNumber"] = dr["REG_DATE"]?.ToString();
                            lineRow["TicketNumber"] = "";
                            lineRow["Item"] = dr["ItemName"]?.ToString();
                            lineRow["ItemSize"] = dr["MenuSize"]?.ToString();
                            lineRow["Qty"] = clsUtil.str2int32(dr["QTY"]?.ToString()).ToString(PME_Common.PriceFormat);

                            lineRow["PosID"] = dr["POS_ID"]?.ToString();

                            lineRow["SPRICE"] = clsUtil.str2float(dr["SPRICE"]?.ToString()).ToString(PME_Common.PriceFormat);
                            lineRow["DC_AMT"] = clsUtil.str2float(dr["DC_AMT"]?.ToString()).ToString(PME_Common.PriceFormat);
                            lineRow["Status"] = dr["Status"]?.ToString().Trim();
                        }

                        // The editor row becomes a collapsed level-1 node once its lines are in
                        // place, so those lines sit under it.
                        editorRow.IsNode = true;
                        editorRow.Node.Level = 1;
                        editorRow.Node.Expanded = false;
                    }

                    // Distinct ChangeID values among this receipt's earlier detail rows; each one
                    // becomes a collapsed level-1 version node.
                    var ChangeID = dsResult.Tables["PrevDetails"].Rows.OfType<DataRow>()
                        .Where(m => m["SALEDATE"]?.ToString() == Receipt[0] && m["CHECK_NO"]?.ToString() == Receipt[1]
                        ).Select(m => m["ChangeID"]?.ToString()).Distinct().ToArray();


                    // Versions are added in descending string order of ChangeID, so with IDs "1"
                    // and "2" the "2" node comes first.
                    foreach (var changeID in ChangeID.OrderByDescending(m => m))
                    {

                        // The version node shows the name and code from the first PrevDetails row
                        // with that ChangeID, and the line rows below are limited to that code as
                        // well.
                        var LastEditEmp1 = dsResult.Tables["PrevDetails"].Rows.OfType<DataRow>()
                        .Where(m => m["SALEDATE"]?.ToString() == Receipt[0] && m["CHECK_NO"]?.ToString() == Receipt[1]
                        && m["ChangeID"].ToString() == changeID).Select(m => m["EmpName"]?.ToString()).FirstOrDefault();

                        var LastEditCode1 = dsResult.Tables["PrevDetails"].Rows.OfType<DataRow>()
                            .Where(m => m["SALEDATE"]?.ToString() == Receipt[0] && m["CHECK_NO"]?.ToString() == Receipt[1]
                            && m["ChangeID"].ToString() == changeID).Select(m => m["REG_EMPCODE"]?.ToString()).FirstOrDefault();

                        Row versionRow = grdReport.Rows.Add();
                        versionRow.Style = grdReport.Styles["Changes"];

                        versionRow["ReceiptNumber"] = LastEditEmp1;
                        versionRow.UserData = LastEditCode1;

                        // Lines of the version are ordered by SNO, then LNO, both compared as
                        // strings.
                        var Query2 = dsResult.Tables["PrevDetails"].Rows.OfType<DataRow>()
                       .Where(m => m["SALEDATE"]?.ToString() == Receipt[0]
                       && m["CHECK_NO"]?.ToString() == Receipt[1]
                       && m["REG_EMPCODE"]?.ToString() == LastEditCode1
                       && m["ChangeID"]?.ToString() == changeID
                       ).OrderBy(m => m["SNO"]?.ToString()).ThenBy(m => m["LNO"]?.ToString());

                        foreach (var dr in Query2)
                        {
                            // Earlier-version lines show PRICE + MPRICE + SPRICE in the SPRICE
                            // column, e.g. 10 + 1.5 + 0.5 shows 12 in the price format, whereas
                            // current lines show SPRICE alone.
                            var PriceIncTax = clsUtil.str2float(dr["PRICE"], false);
                            var MPrice = clsUtil.str2float(dr["MPRICE"], false);
                            var SPrice = clsUtil.str2float(dr["SPRICE"], false);
                            var TotalPrice = PriceIncTax + MPrice + SPrice;

                            Row versionLineRow = grdReport.Rows.Add();
                            versionLineRow["ReceiptNumber"] = dr["REG_DATE"]?.ToString();
                            versionLineRow["Item"] = dr["ItemName"]?.ToString();
                            versionLineRow["ItemSize"] = dr["MenuSize"]?.ToString();
                            versionLineRow["Qty"] = clsUtil.str2int32(dr["QTY"]?.ToString()).ToString(PME_Common.PriceFormat);

                            versionLineRow["PosID"] = dr["POS_ID"]?.ToString();

                            versionLineRow["SPRICE"] = TotalPrice.ToString(PME_Common.PriceFormat);
                            versionLineRow["DC_AMT"] = clsUtil.str2float(dr["DC_AMT"]?.ToString()).ToString(PME_Common.PriceFormat);
                            versionLineRow["Status"] = dr["Status"]?.ToString().Trim();
                        }

                        versionRow.IsNode = true;
                        versionRow.Node.Level = 1;
                        versionRow.Node.Expanded = false;
                    }


                    #endregion

                    // The last editor and receipt rows are made nodes only after every row of the
                    // block exists. The receipt node starts collapsed, so each block first shows
                    // as one gray row.
                    lastEditorRow.IsNode = true;
                    lastEditorRow.Node.Level = 1;
                    lastEditorRow.Node.Expanded = false;

                    receiptRow.IsNode = true;
                    receiptRow.Node.Level = 0;
                    receiptRow.Node.Expanded = false;

                }

                // Applied to the filled grid before it is repainted.
                PME_Common.HideColumnHandler(grdReport);

                grdReport.Redraw = true;
            }
            catch (Exception ex)
            {
                // Redraw is restored before the message box so the grid does not stay frozen.
                grdReport.Redraw = true;
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", ex.Message.ToString())) { f.ShowDialog(); }
            }
        }

        #endregion


        #region Event

        #region Form Button Behavior

        private void btnClose_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {

            // If From is later than To, From is set to To, so the range shrinks to the To value.
            // DateTime.Parse reads both labels with the current culture.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }
            LoadGrid();
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {

            // Scrolls the grid by six rows per click by moving the first visible row.
            grdReport.TopRow -= 6;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {

            grdReport.TopRow += 6;
        }

        private void btnPrint_MouseClick(object s, MouseEventArgs e)
        {
            // The driver path runs only when the R00 port passes CheckPrintDriver and the print
            // mode is not LocalPrint. Otherwise a PRTF command list is built and sent through
            // Printout.
            bool usePrinterDriver = DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) && Util.GetPrintMode() != Models.Enum.PrintModeEnum.LocalPrint;
            if (usePrinterDriver)
            {
                DirectSeverReportPrint();
            }
            else
            {
                var _alPrint = new ArrayList();
                SeverReportPrint(_alPrint);
                if (_alPrint.Count > 0)
                {
                    Program.clsOrdCommon.Printout(_alPrint);
                }
            }
        }



        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // Uses the same name scheme as the e-mail attachment, and opens the folder after
            // saving.
            MenuUtil.SaveGridToFiles(grdReport, (clsConfig.getmsg("6710"))?.Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), openFolderAfterSave: true, clsConfig.getmsg("6710"), lbFrom.Text, lbTo.Text);
        }


        #endregion

        #region Print

        /// <summary>
        /// Builds the command list for the legacy printer path: strings of the form PRTF(...) carry
        /// alignment, bold, font or cut commands, and the rest are text lines. It adds a title and
        /// the From/To range, then one section per Tables[1] row with its EMPNAME, the matching
        /// Tables[0] rows and that row's totals, and finally the print time.
        /// </summary>
        private void SeverReportPrint(System.Collections.ArrayList _al)
        {
            string gubun1 = "------------------------------------------";
            string gubun2 = "==========================================";

            // Line width in characters; aligndouble uses it to put a label at the left and a value
            // at the right.
            int prnCharCnt = 42;

            //CHECK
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

            //CATEGORY

            for (int i = 0; i < dsResult.Tables[1].Rows.Count; i++)
            {
                _al.Add(gubun2);
                _al.Add("PRTF(BOLD1,1)");
                _al.Add("PRTF(FONT,1)");
                _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("1837"), dsResult.Tables[1].Rows[i]["EMPNAME"].ToString(), prnCharCnt));

                _al.Add("PRTF(BOLD1,0)");
                _al.Add("PRTF(FONT,0)");
                _al.Add(gubun2);

                // Every Tables[0] row is checked against each Tables[1] row, so pay-type rows
                // print under the employee with the same EMPCODE, and rows with no match are not
                // printed.
                for (int j = 0; j < dsResult.Tables[0].Rows.Count; j++)
                {
                    if (dsResult.Tables[0].Rows[j]["EMPCODE"].ToString() == dsResult.Tables[1].Rows[i]["EMPCODE"].ToString())
                    {
                        _al.Add("PRTF(ALIGN,C)");
                        _al.Add(dsResult.Tables[0].Rows[j]["PAY_TYPE"].ToString());
                        _al.Add("PRTF(ALIGN,L)");
                        _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("2308"), cmm.FN_Qty_Display(dsResult.Tables[0].Rows[j]["CNT"].ToString(), BASQTY.INT_QTY, false), prnCharCnt));
                        _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("1868"), cmm.FN_Qty_Display(dsResult.Tables[0].Rows[j]["AMT"].ToString(), BASQTY.FLOAT_QTY, false), prnCharCnt));

                    }
                }

                _al.Add(gubun1);
                _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("5461"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[i]["AMT"].ToString(), BASQTY.FLOAT_QTY, false), prnCharCnt));
                _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("1360"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[i]["TAX"].ToString(), BASQTY.FLOAT_QTY, false), prnCharCnt));
                _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("1612"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[i]["DC_AMT"].ToString(), BASQTY.FLOAT_QTY, false), prnCharCnt));
                _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("5257"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[i]["TIP_AMT"].ToString(), BASQTY.FLOAT_QTY, false), prnCharCnt));
                // The tip adjustment is wrapped in parentheses on both the label and the value.
                _al.Add(Program.clsOrdCommon.aligndouble("(" + clsConfig.getmsg("1052") + ")", "(" + cmm.FN_Qty_Display(dsResult.Tables[1].Rows[i]["TIP_ADJ"].ToString(), BASQTY.FLOAT_QTY, false) + ")", prnCharCnt));
                _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("1376"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[i]["SURCHARGE"].ToString(), BASQTY.FLOAT_QTY, false), prnCharCnt));
                _al.Add(Program.clsOrdCommon.aligndouble(clsConfig.getmsg("1868"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[i]["TOTAL_AMOUNT"].ToString(), BASQTY.FLOAT_QTY, false), prnCharCnt));
                _al.Add("");
            }

            _al.Add(gubun2);
            _al.Add(clsConfig.getmsg("5299") + " : " + System.DateTime.Now.ToString());
            _al.Add("");
            _al.Add("");
            _al.Add("");
            _al.Add("");
            _al.Add("");
            // Five blank lines come before the cut command.
            _al.Add("PRTF(CUT,F)");
        }

        /// <summary>
        /// Prints the same content as SeverReportPrint, but each entry is a string[] from
        /// DocumentPrinter.GetContent holding a kind (FORMAT, FONT or STR), an option and text,
        /// sent straight to the R00 printer. ALIGNDOUBLE entries carry the label and value joined
        /// by Str2Content.
        /// </summary>
        private void DirectSeverReportPrint()
        {
            // Returns before building anything when the print mode is LocalPrint.
            if (Util.GetPrintMode() == Models.Enum.PrintModeEnum.LocalPrint)
                return; // Don't print

            //CHECK
            int i = 0;
            int j = 0;
            var _alPrint = new System.Collections.Generic.List<string[]>();
            var builder = new DorteRel.Helper.ReceiptBuilder<DocumentPrinter>(_alPrint);
            // The builder writes its header into _alPrint, the same list the lines below are
            // appended to.
            builder.AddHeader();

            builder.AddEmptyLine(1);
            _alPrint.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
            _alPrint.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD4", ""));
            _alPrint.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5802")));
            _alPrint.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
            _alPrint.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));

            _alPrint.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
            _alPrint.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5293") + " : " + lbFrom.Text.Trim() + " ~ " + lbTo.Text.Trim()));

            //CATEGORY

            for (i = 0; i < dsResult.Tables[1].Rows.Count; i++)
            {
                _alPrint.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD2", ""));
                _alPrint.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE2", ""));
                _alPrint.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1837"), dsResult.Tables[1].Rows[i]["EMPNAME"].ToString())));
                _alPrint.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                _alPrint.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                for (j = 0; j < dsResult.Tables[0].Rows.Count; j++)
                {
                    if (dsResult.Tables[0].Rows[j]["EMPCODE"].ToString() == dsResult.Tables[1].Rows[i]["EMPCODE"].ToString())
                    {
                        _alPrint.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                        _alPrint.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", dsResult.Tables[0].Rows[j]["PAY_TYPE"].ToString()));
                        _alPrint.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "NEAR", ""));

                        _alPrint.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("2308"), cmm.FN_Qty_Display(dsResult.Tables[0].Rows[j]["CNT"].ToString(), BASQTY.INT_QTY, false))));
                        _alPrint.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1868"), cmm.FN_Qty_Display(dsResult.Tables[0].Rows[j]["AMT"].ToString(), BASQTY.FLOAT_QTY, false))));
                    }
                }
                _alPrint.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                //금액
                _alPrint.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("5461"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[i]["AMT"].ToString(), BASQTY.FLOAT_QTY, false))));
                //부가세
                _alPrint.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1360"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[i]["TAX"].ToString(), BASQTY.FLOAT_QTY, false))));
                //할인
                _alPrint.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1612"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[i]["DC_AMT"].ToString(), BASQTY.FLOAT_QTY, false))));
                //팁
                _alPrint.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("5257"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[i]["TIP_AMT"].ToString(), BASQTY.FLOAT_QTY, false))));

                //Tip Adj
                _alPrint.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("(" + clsConfig.getmsg("1052") + ")", "(" + cmm.FN_Qty_Display(dsResult.Tables[1].Rows[i]["TIP_ADJ"].ToString(), BASQTY.FLOAT_QTY, false) + ")")));

                //봉사료
                _alPrint.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1376"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[i]["SURCHARGE"].ToString(), BASQTY.FLOAT_QTY, false))));

                //합계
                _alPrint.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1868"), cmm.FN_Qty_Display(dsResult.Tables[1].Rows[i]["TOTAL_AMOUNT"].ToString(), BASQTY.FLOAT_QTY, false))));
                _alPrint.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
            }

            _alPrint.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE2", ""));
            _alPrint.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5299") + " : " + System.DateTime.Now.ToString())); //출력일시
            _alPrint.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
            _alPrint.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
            _alPrint.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
            _alPrint.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
            _alPrint.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));

            // The printer is opened on the R00 port as a USB printer, prints the list and is
            // disposed right after.
            DocumentPrinter poslingPrinter = new DocumentPrinter($"{clsConfig.GetPORT("R00")}", PRINTHILL.clsPOSPrint.PRINTTYPE.USBPRN, "R00");
            poslingPrinter.PrintData(_alPrint, 1);
            poslingPrinter.Dispose();

        }

        private static string Str2Content(string _str1, string _str2)
        {
            // Joins label and value with '|', e.g. ("Total", "12.00") gives "Total|12.00".
            return string.Format("{0}|{1}", _str1, _str2);
        }

        #endregion


        /// <summary>
        /// Filters receipts by a prefix of ReceiptNumber as the user types; Skip(1) leaves the
        /// header row alone.
        /// </summary>
        private void TxtInvNo_TextChanged(object sender, EventArgs e)
        {
            string searchValue = txtInvNo.Text.Trim();

            grdReport.Redraw = false;

            if (!string.IsNullOrWhiteSpace(searchValue))
            {
                // Hide all rows
                foreach (var row in grdReport.Rows.OfType<Row>().Skip(1))
                {
                    row.Visible = false;
                }

                // Only level-0 receipt rows are matched. For example, typing 12 matches receipts
                // 12-3 and 125-1, but no editor or line rows, which hold names or dates in that
                // column.
                Row[] foundDTrows = grdReport.Rows.OfType<Row>().Skip(1)
                        .Where(m => (m["ReceiptNumber"]?.ToString() ?? "").StartsWith(searchValue) && m.IsNode && m.Node.Level == 0).ToArray();

                // Each match is shown, and it and the child nodes returned by GetChild are
                // collapsed, so only the receipt row appears until the user expands it.
                foreach (var row in foundDTrows)
                {
                    row.Visible = true;
                    ArrayList al1 = new ArrayList();
                    grdReport.GetChild(row.Node, true, al1);
                    foreach (Node node in (IEnumerable)al1)
                    {
                        node.Expanded = false;
                    }
                    row.Node.Expanded = false;

                }
            }
            else
            {
                // A blank box shows every receipt row again, collapsed, as after DrawGrid.
                foreach (var row in grdReport.Rows.OfType<Row>().Skip(1).Where(m => m.IsNode && m.Node.Level == 0))
                {
                    row.Visible = true;
                    ArrayList al = new ArrayList();
                    grdReport.GetChild(row.Node, true, al);
                    foreach (Node node in (IEnumerable)al)
                    {
                        node.Expanded = false;
                    }
                    row.Node.Expanded = false;

                }
            }

            grdReport.Redraw = true;
        }

        #endregion

        /// <summary>
        /// Releases the designer components, then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Set Initialize Component
        /* NOTE : Don't change source except this method (InitializeComponent()) */
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_AUDIT_SALE));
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
            pnKeyboard.BackgroundImage = (System.Drawing.Image)resources.GetObject("pnlTopLine.BackgroundImage");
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
            label1.Tag = "6710";
            label1.Text = "Sale Details Audit Report";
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
            label2.TabIndex = 20027;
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
            posLabel1.TabIndex = 20026;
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
            txtInvNo.TabIndex = 20025;
            txtInvNo.TextChanged += TxtInvNo_TextChanged;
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
            grdReport.Font = new System.Drawing.Font("Arial", 9F);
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
            grdReport.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.CompleteLeaf;
            grdReport.UseAutoSizeCol = false;
            grdReport.UserData2 = null;
            grdReport.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            grdReport.WidthPercent = 0;
            // 
            // F_REP_AUDIT_SALE
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            ClientSize = new System.Drawing.Size(1024, 768);
            Controls.Add(pnlTopLine);
            Controls.Add(pnlCenter);
            Name = "F_REP_AUDIT_SALE";
            Text = "F_REP_SALES_SERVER";
            Load += new System.EventHandler(F_REP_AUDIT_SALE_Load);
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

        #endregion
    }
}
