/*
 * Shows a sales report grouped by service provider for a chosen date range, optionally narrowed to
 * a single provider. LoadGrid queries ReportsRepository into the shared dsResult field, and
 * DrawGrid turns it into a tree grid with one collapsed Total row per provider per day and that
 * day's payment-type rows underneath. The print path does not query again: it reads the same
 * dsResult, so a printout always matches the last load. The provider filter lives in
 * txtEmployeeName.Tag, which the picker button and the Load handler set. The date controls, the
 * picker and the clear handler all end by calling LoadGrid.
 */
namespace POPs.OPERATING.Reports
{
    using C1.Win.C1FlexGrid;
    using ZENMETOR.Util;
    using PrintXP.POSPrinter;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using DorteRel.Helper;
    using DorteRel.Repositories;
    using PrintXP;
    using PRINTHILL;
    using POP.ETC;
    using Models.Enum;
    using POPs.ETC;
    using POPs.UTIL;

    /// <summary>
    /// The date labels and the scroll, print, export, email and column buttons used here are
    /// inherited from F_BASE, since this class does not declare them.
    /// </summary>
    public class F_REP_SERVICE_PROVIDER : F_BASE
    {
        private IContainer components;
        /// <summary>
        /// LoadGrid replaces this on every reload. Tables[1] holds one header row per provider and
        /// date, and Tables[0] holds the detail rows that DrawGrid and the printout match to those
        /// headers.
        /// </summary>
        private DataSet dsResult = new DataSet(); // 대표적으로 움직이는데이타

        Panel pnlTopLine;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private POSLabel label17;
        private POSLabel label1;
        private POSPanel pnlCenter;
        private POSGrid grdReport;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnEmployee;
        private TextBox txtEmployeeName;
        private POSLabel label28;
        private POSLabel label29;

        /// <summary>
        /// Formats the grid and print values through FN_Qty_Display. Counts use BASQTY0 and money
        /// columns use BASQTY2.
        /// </summary>
        private DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();

        public F_REP_SERVICE_PROVIDER()
        {
            InitializeComponent();
            VisiblePanel(true, true, true);
            chkGraphicChart.Visible = false;
            btnSelectColumns.Visible = true;
            // TimeSelected, which LoadGrid passes to the query, belongs to the base form, and this
            // flag is set on that base.
            CanTimeSelected = true;
        }

        #region EVENT SHARP

        private void F_REP_SALES_SERVER_Load(object sender, EventArgs e)
        {
            // Runs before LoadGrid, which reads the lbFrom and lbTo text as the query range.
            this.InitNowDate();

            // Tag, not Text, holds the provider code passed to the query, so both are reset
            // together.
            txtEmployeeName.Text = string.Empty;
            txtEmployeeName.Tag = string.Empty;
            // Load is the only caller, so each handler is attached once. Calling this again would
            // make every click run its handler twice.
            this.BtnEvent();

            this.LoadGrid();
        }

        private void BtnEvent()
        {
            this.btnUp.MouseClick += btnUp_MouseClick;
            this.btnDown.MouseClick += btnDown_MouseClick;
            this.btnPrint.MouseClick += btnPrint_MouseClick;
            this.btnExcel.MouseClick += btnExcel_MouseClick;
            // Both date buttons and both date labels share btnRefresh_MouseClick, which corrects
            // the range order and then reloads.
            this.btnFrom.MouseClick += btnRefresh_MouseClick;
            this.btnTo.MouseClick += btnRefresh_MouseClick;
            this.btnSendEmail.MouseClick += btnSendEmail_MouseClick;
            this.lbTo.MouseClick += btnRefresh_MouseClick;
            this.lbFrom.MouseClick += btnRefresh_MouseClick;

            this.btnSelectColumns.MouseClick += btnSelectColumns_MouseClick;

        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            this.SelectColumnsToShow(grdReport);
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // Slashes in the report title become underscores so the file name is valid. The
            // timestamp is in the form yyyyMMddHHmm.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6103").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), this.grdReport, clsConfig.getmsg("6103"), lbFrom.Text, lbTo.Text);
        }

        #endregion

        #region Create DynamicColumns by ID

        /// <summary>
        /// 그리드 형성
        /// </summary>
        private void LoadGrid()
        {
            // An empty Tag means no provider filter, while a selected provider sends its code.
            // TimeSelected is the time window from the base form.
            this.dsResult = ReportsRepository.REP_ServiceProvider(lbFrom.Text, lbTo.Text, txtEmployeeName.Tag?.ToString(), TimeSelected);

            // 그리드 화면 구성
            this.DrawGrid(this.dsResult);
        }

        /// <summary>
        /// Writes only columns 1 to 10 of each row. Tables[1] decides the order of the Total rows,
        /// because nothing here sorts them.
        /// </summary>
        private void DrawGrid(DataSet dsResult)
        {
            try
            {
                // Setting the count to 1 keeps only the fixed header row and drops the rows from
                // the last load, so reloading never duplicates data.
                this.grdReport.Rows.Count = 1;
                // 언어셋 적용

                MenuUtil.InitGridHeaderColumnsCaption(this.grdReport);
                // 1st high
                this.grdReport.Styles["Fixed"].WordWrap = true;
                // The header row is three default rows tall so wrapped captions fit. With a
                // DefaultSize of 18 this is 54 pixels.
                this.grdReport.Rows[0].Height = 3 * this.grdReport.Rows.DefaultSize;

                // 트리 사용
                this.grdReport.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines;
                // The tree symbols go on the column named TREE, or on column 0 if the layout has
                // no such column.
                int col = this.grdReport.Cols.IndexOf("TREE");
                this.grdReport.Tree.Column = col >= 0 ? col : 0;

                // Styles.Add runs on every redraw, so the GrandTotal and Total styles are rebuilt
                // each time the grid reloads.
                C1.Win.C1FlexGrid.CellStyle cstyle = this.grdReport.Styles.Add("GrandTotal");
                cstyle.BackColor = Color.Black;
                cstyle.ForeColor = Color.White;
                cstyle.Font = new Font(this.grdReport.Font, FontStyle.Bold);

                cstyle = this.grdReport.Styles.Add("Total");
                cstyle.BackColor = Color.Gray;
                cstyle.ForeColor = Color.White;
                cstyle.Font = new Font(this.grdReport.Font, FontStyle.Bold);

                // Each header row becomes a Total row. When it has a provider code, its detail
                // rows are added right after it.
                foreach (DataRow drH in dsResult.Tables[1].Rows)//header
                {
                    string stfCode = drH["EMPCODE"].ToString();
                    // 만들어준 Columns by Design
                    Row ro = this.grdReport.Rows.Add();

                    // The provider code is stored on both the total row and its detail rows, so
                    // code working from a grid row can find the provider without parsing the
                    // displayed name.
                    ro.UserData = stfCode;

                    ro.Style = this.grdReport.Styles["Total"];

                    ro[1] = drH["DATE"].ToString();
                    // The header's name gets a label suffix so a Total row reads differently from
                    // its detail rows, which show the plain name.
                    ro[2] = drH["EMPNAME"].ToString() + " " + clsConfig.getmsg("1585");
                    ro[3] = drH["PAY_TYPE"].ToString();
                    // The count uses BASQTY0 and the money columns use BASQTY2, the same as the
                    // detail rows below.
                    ro[4] = this.cmm.FN_Qty_Display(drH["CNT"].ToString(), BASQTY.BASQTY0, false);
                    ro[5] = this.cmm.FN_Qty_Display(drH["AMT"].ToString(), BASQTY.BASQTY2, false);
                    ro[6] = this.cmm.FN_Qty_Display(drH["TAX"].ToString(), BASQTY.BASQTY2, false);
                    ro[7] = this.cmm.FN_Qty_Display(drH["DC_AMT"].ToString(), BASQTY.BASQTY2, false);
                    ro[8] = this.cmm.FN_Qty_Display(drH["TIP_AMT"].ToString(), BASQTY.BASQTY2, false);
                    ro[9] = this.cmm.FN_Qty_Display(drH["SURCHARGE"].ToString(), BASQTY.BASQTY2, false);
                    ro[10] = this.cmm.FN_Qty_Display(drH["TOTAL_AMOUNT"].ToString(), BASQTY.BASQTY2, false);

                    // Only a header row with a non-empty EMPCODE gets detail rows and becomes a
                    // collapsible tree node. A header row with an empty code stays a plain Total
                    // row with no children.
                    if (!string.IsNullOrEmpty(stfCode))
                    {

                        // Detail rows are matched on HDATE and EMPCODE, with single quotes doubled
                        // so that a quote inside a date or code cannot break the DataTable filter
                        // expression. The rows are sorted by PAY_TYPE so each provider's payment
                        // types appear in the same order on every day.
                        DataRow[] dr = dsResult.Tables[0].Select(string.Format("HDATE = '{0}' AND EMPCODE='{1}'", drH["DATE"]?.ToString().Replace("'", "''"), drH["EMPCODE"]?.ToString().Replace("'", "''")), "PAY_TYPE");

                        foreach (DataRow dr1 in dr)
                        {
                            // Detail rows go in right after their Total row and before the next
                            // one. That position is what puts them under that node once IsNode is
                            // set.
                            Row detail = this.grdReport.Rows.Add();
                            detail[1] = dr1["DATE"].ToString();
                            detail[2] = dr1["EMPNAME"].ToString();
                            detail[3] = dr1["PAY_TYPE"].ToString();
                            detail[4] = this.cmm.FN_Qty_Display(dr1["CNT"].ToString(), BASQTY.BASQTY0, false);
                            detail[5] = this.cmm.FN_Qty_Display(dr1["AMT"].ToString(), BASQTY.BASQTY2, false);
                            detail[6] = this.cmm.FN_Qty_Display(dr1["TAX"].ToString(), BASQTY.BASQTY2, false);
                            detail[7] = this.cmm.FN_Qty_Display(dr1["DC_AMT"].ToString(), BASQTY.BASQTY2, false);
                            detail[8] = this.cmm.FN_Qty_Display(dr1["TIP_AMT"].ToString(), BASQTY.BASQTY2, false);
                            detail[9] = this.cmm.FN_Qty_Display(dr1["SURCHARGE"].ToString(), BASQTY.BASQTY2, false);
                            detail[10] = this.cmm.FN_Qty_Display(dr1["TOTAL_AMOUNT"].ToString(), BASQTY.BASQTY2, false);
                            // The code comes from the detail row itself. The filter above
                            // guarantees it equals the code on the parent Total row.
                            detail.UserData = dr1["EMPCODE"].ToString();
                        }

                        // The node is set up after its detail rows are added. It is level 0 and
                        // starts collapsed, so the grid first shows one Total row per provider per
                        // day.
                        ro.IsNode = true;
                        ro.Node.Level = 0;
                        ro.Node.Expanded = false;
                    }
                }

            }
            catch (Exception ex)
            {
                // Any error while building the grid is shown in a dialog. Whatever rows were added
                // before the error stay on the grid.
                using (var dlgMSG = new F_BAS_MESSAGE(string.Empty, ex.Message.ToString()))
                {
                    // The dialog is modal, so the load that called DrawGrid resumes only after the
                    // user dismisses it.
                    dlgMSG.ShowDialog();
                }
            }

        }

        #endregion

        /// <summary>
        /// Empties both the shown name and the code in Tag, so the next query runs without a
        /// provider filter, then reloads.
        /// </summary>
        private void btnClear_MouseClick(object sender, MouseEventArgs e)
        {
            txtEmployeeName.Text = string.Empty;
            txtEmployeeName.Tag = string.Empty;

            this.LoadGrid();
        }
        /// <summary>
        /// The button text switches between two message captions so it matches whichever action the
        /// next click will take.
        /// </summary>
        private void btnEmployee_MouseClick(object sender, MouseEventArgs e)
        {
            // The button toggles. With a provider already shown it clears the filter, and
            // otherwise it opens the picker. A cancelled picker also clears the filter, and the
            // grid reloads in every case.
            if (!string.IsNullOrEmpty(txtEmployeeName.Text))
            {
                txtEmployeeName.Text = string.Empty;
                txtEmployeeName.Tag = string.Empty;
                this.btnEmployee.Text = clsConfig.getmsg("6100");
            }
            else
            {
                using (F_SELECT_PROVIDER dlg = new F_SELECT_PROVIDER())
                {
                    dlg.StartPosition = FormStartPosition.CenterScreen;
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // The name is for display only. The trimmed code in Tag is the value
                        // LoadGrid sends to the query.
                        txtEmployeeName.Text = dlg.GetSelProviderName().Trim();
                        txtEmployeeName.Tag = dlg.GetSelProviderCode().Trim();

                        this.btnEmployee.Text = clsConfig.getmsg("6137");
                    }
                    else
                    {
                        txtEmployeeName.Text = string.Empty;
                        txtEmployeeName.Tag = string.Empty;
                        this.btnEmployee.Text = clsConfig.getmsg("6100");
                    }
                }
            }
            this.LoadGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// If From is later than To, From is set to To. For example, when From is three days after
        /// To, the query then covers only To's day. DateTime.Parse throws on label text it cannot
        /// read, and nothing here catches it.
        /// </summary>
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // SearchDate
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }

            this.LoadGrid();
        }
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls six rows per press. Going past either end is left to the grid's TopRow
            // handling.
            this.grdReport.TopRow -= 6;
        }
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Mirrors btnUp and moves six rows the other way.
            this.grdReport.TopRow += 6;
        }
        private void btnPrint_MouseClick(object sender, MouseEventArgs e)
        {
            // Prints only when a driver is found on port R00 and the report print mode is not
            // XPrinter. In any other case the click does nothing.
            if (DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) && Util.GetPrintMode(Models.Enum.PrintTo.Report) != PrintModeEnum.XPrinter)
            {
                this.DirectSeverReportPrint();
                return;
            }

        }
        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // Uses the same file-name pattern as the email export: the title with slashes
            // replaced, plus a timestamp, and the title and date range passed as headings.
            MenuUtil.SaveGridToFiles(this.grdReport, clsConfig.getmsg("6103").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("6103"), lbFrom.Text, lbTo.Text);
        }

        /// <summary>
        /// Builds the receipt as a list of string-array commands made with GetContent (command,
        /// option, text). It then sends the list to the printer on port R00 in QUEUING mode.
        /// </summary>
        private void DirectSeverReportPrint()
        {
            // The print button already checks this mode, so this is a second guard for any other
            // caller. The XPrinter mode never builds a receipt here.
            if (Util.GetPrintMode(Models.Enum.PrintTo.Report) == PrintModeEnum.XPrinter)
                return;

            List<string[]> contents = new List<string[]>();
            // The builder writes into the same contents list, so builder calls and direct
            // contents.Add calls come out in the order they run.
            DorteRel.Helper.ReceiptBuilder<DocumentPrinter> builder = new DorteRel.Helper.ReceiptBuilder<DocumentPrinter>(contents);

            #region header

            builder.AddHeader();

            builder.AddEmptyLine(1);

            // Centres a bold title, switches back to FONT1, adds two blank lines, then left-aligns
            // the line showing the period.
            contents.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
            contents.Add(DocumentPrinter.GetContent("FONT", "BOLD4", ""));
            contents.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("6103")));
            contents.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
            contents.Add(DocumentPrinter.GetContent("STR", "", ""));
            contents.Add(DocumentPrinter.GetContent("STR", "", ""));
            contents.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
            contents.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5293") + " : " + this.lbFrom.Text.Trim() + " ~ " + this.lbTo.Text.Trim()));
            builder.AddLine(1);
            // Column heading line in the same three-part layout as every provider line and the
            // grand total below.
            builder.AddTripleAlignmentRichString(clsConfig.getprintmsg("6099"), clsConfig.getprintmsg("1102"), clsConfig.getprintmsg("1148"));
            builder.AddLine(1);

            // Running totals over all printed provider lines. Rows with an empty code form their
            // own group, so they are printed and counted too.
            int totalCnt = 0;
            double totalTotalAmount = 0;

            // Groups Tables[1] by code and name, then sums every header row with that code across
            // all dates. A code that appears under two different names forms two groups, and each
            // group carries the full total for that code.
            foreach (var itm in dsResult.Tables[1].Rows?.OfType<DataRow>().GroupBy(m => new { Provider = m["EMPCODE"].ToString(), Name = m["EMPNAME"].ToString() }))
            {
                // This filters on the code alone and ignores the name key, so each printed line is
                // the provider's total over the whole date range, not one day.
                var data = dsResult.Tables[1].Rows?.OfType<DataRow>().Where(m => m["EMPCODE"].ToString() == itm.Key.Provider).ToArray();

                // Converts with str2int32 and str2float before summing. For example, one provider
                // with two days of CNT 3 and 5 and TOTAL_AMOUNT 10.50 and 4.50 prints 8 and 15.00.
                var cnt = data.Sum(m => clsUtil.str2int32(m["CNT"]));
                var amt = data.Sum(m => clsUtil.str2float(m["TOTAL_AMOUNT"]));

                totalCnt += cnt;
                totalTotalAmount += amt;

                builder.AddTripleAlignmentRichString(itm.Key.Name, this.cmm.FN_Qty_Display(cnt, BASQTY.BASQTY0, false), this.cmm.FN_Qty_Display(amt, BASQTY.BASQTY2, false));
            }

            // Unlike the provider lines, the grand total count is printed with plain ToString and
            // the amount with PriceFormat, not through FN_Qty_Display.
            builder.AddTripleAlignmentRichString(clsConfig.getprintmsg("1585"), totalCnt.ToString(), totalTotalAmount.ToString(PME_Common.PriceFormat));

            #endregion
            // The footer is a LINE2 rule, then the print time in the current culture's default
            // DateTime format, then a blank line.
            contents.Add(DocumentPrinter.GetContent("STR", "LINE2", ""));
            contents.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5299") + " : " + DateTime.Now.ToString()));
            contents.Add(DocumentPrinter.GetContent("STR", "", string.Empty));
            // The port is read again here, the same R00 port that btnPrint_MouseClick checked for
            // a driver.
            DocumentPrinter print = new DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), clsPOSPrint.PRINTTYPE.QUEUING, "R00");
            print.PrintData(contents, 1);
            // Frees the printer once PrintData returns.
            print.Dispose();
        }

        /// <summary>
        /// Joins two strings with a pipe, so "A" and "B" give "A|B".
        /// </summary>
        private static string Str2Content(string _str1, string _str2)
        {
            return string.Format("{0}|{1}", _str1, _str2);
        }

        /// <summary>
        /// Disposes the designer components container, then lets F_BASE release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates this form's controls and moves several inherited base controls. It wires only
        /// btnClose, btnEmployee and Load; the other buttons are wired in BtnEvent. The grid starts
        /// with its single header row, and its DefaultSize of 18 is the value DrawGrid triples for
        /// the header height.
        /// </summary>
        private void InitializeComponent()
        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_SERVICE_PROVIDER));
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.grdReport = new ZENMETOR.Util.POSGrid();
            this.btnEmployee = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtEmployeeName = new System.Windows.Forms.TextBox();
            this.label28 = new ZENMETOR.Util.POSLabel();
            this.label29 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlTopLine.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.Visible = false;
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(3, 131);
            // 
            // pnTop
            // 
            this.pnTop.Location = new System.Drawing.Point(16, 61);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(3, 195);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(3, 323);
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(3, 387);
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Dock = System.Windows.Forms.DockStyle.None;
            this.btnKeyboard.Location = new System.Drawing.Point(7, 1);
            this.btnKeyboard.Size = new System.Drawing.Size(45, 40);
            this.btnKeyboard.Visible = true;
            // 
            // pnRight
            // 
            this.pnRight.Location = new System.Drawing.Point(945, 126);
            this.pnRight.Size = new System.Drawing.Size(65, 513);
            // 
            // pnKeyboard
            // 
            this.pnKeyboard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnKeyboard.BackgroundImage")));
            this.pnKeyboard.Location = new System.Drawing.Point(902, 1);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(3, 259);
            this.btnSave.Visible = false;
            // 
            // chkGraphicChart
            // 
            this.chkGraphicChart.Location = new System.Drawing.Point(3, 451);
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Location = new System.Drawing.Point(67, 3);
            // 
            // btnSelectColumns
            // 
            this.btnSelectColumns.Location = new System.Drawing.Point(67, 67);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20054;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(964, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 478;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label17
            // 
            this.label17.Export = false;
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(557, 32);
            this.label1.TabIndex = 414;
            this.label1.Tag = "6103";
            this.label1.Text = "Sales Report by Service Provider";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.grdReport);
            this.pnlCenter.Controls.Add(this.btnEmployee);
            this.pnlCenter.Controls.Add(this.txtEmployeeName);
            this.pnlCenter.Controls.Add(this.label28);
            this.pnlCenter.Controls.Add(this.label29);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 20055;
            this.pnlCenter.WidthPercent = 0;
            // 
            // grdReport
            // 
            this.grdReport.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdReport.AllowEditing = false;
            this.grdReport.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdReport.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdReport.AutoResize = false;
            this.grdReport.BackColor = System.Drawing.Color.White;
            this.grdReport.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdReport.BRightSearch = false;
            this.grdReport.ColumnInfo = resources.GetString("grdReport.ColumnInfo");
            this.grdReport.Export = false;
            this.grdReport.ExtendLastCol = true;
            this.grdReport.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdReport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdReport.IncludeFilter = true;
            this.grdReport.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdReport.Location = new System.Drawing.Point(8, 75);
            this.grdReport.Margin = new System.Windows.Forms.Padding(0);
            this.grdReport.Name = "grdReport";
            this.grdReport.RowNumber = 0;
            this.grdReport.Rows.Count = 1;
            this.grdReport.Rows.DefaultSize = 18;
            this.grdReport.Rows.MinSize = 30;
            this.grdReport.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdReport.Size = new System.Drawing.Size(924, 621);
            this.grdReport.StyleInfo = resources.GetString("grdReport.StyleInfo");
            this.grdReport.TabIndex = 478;
            this.grdReport.Tag = "|5025|6101|1454|2308|2171|1360|1612|1657|1376|1868";
            this.grdReport.TagEx = null;
            this.grdReport.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.CompleteLeaf;
            this.grdReport.UseAutoSizeCol = false;
            this.grdReport.UserData2 = null;
            this.grdReport.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdReport.WidthPercent = 0;
            // 
            // btnEmployee
            // 
            this.btnEmployee.BackColor = System.Drawing.Color.Transparent;
            this.btnEmployee.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnEmployee.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEmployee.DisableForeColor = System.Drawing.Color.White;
            this.btnEmployee.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnEmployee.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnEmployee.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnEmployee.LanguageID = "6100";
            this.btnEmployee.Location = new System.Drawing.Point(816, 9);
            this.btnEmployee.MouseDownForeColor = System.Drawing.Color.White;
            this.btnEmployee.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnEmployee.Name = "btnEmployee";
            this.btnEmployee.Size = new System.Drawing.Size(182, 58);
            this.btnEmployee.TabIndex = 477;
            this.btnEmployee.Tag = "6100";
            this.btnEmployee.Text = "Select Provider";
            this.btnEmployee.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEmployee.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnEmployee_MouseClick);
            // 
            // txtEmployeeName
            // 
            this.txtEmployeeName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.txtEmployeeName.Enabled = false;
            this.txtEmployeeName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmployeeName.Location = new System.Drawing.Point(626, 37);
            this.txtEmployeeName.MaxLength = 16;
            this.txtEmployeeName.Name = "txtEmployeeName";
            this.txtEmployeeName.Size = new System.Drawing.Size(184, 30);
            this.txtEmployeeName.TabIndex = 476;
            // 
            // label28
            // 
            this.label28.Export = false;
            this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.Location = new System.Drawing.Point(623, 13);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(187, 21);
            this.label28.TabIndex = 474;
            this.label28.Tag = "6104";
            this.label28.Text = "Search by Provider";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Navy;
            this.label29.Export = false;
            this.label29.Location = new System.Drawing.Point(614, 22);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(4, 4);
            this.label29.TabIndex = 475;
            this.label29.Tag = "";
            // 
            // F_REP_SERVICE_PROVIDER
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlTopLine);
            this.Controls.Add(this.pnlCenter);
            this.Name = "F_REP_SERVICE_PROVIDER";
            this.Text = "F_REP_SALES_SERVER";
            this.Load += new System.EventHandler(this.F_REP_SALES_SERVER_Load);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlTopLine.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
