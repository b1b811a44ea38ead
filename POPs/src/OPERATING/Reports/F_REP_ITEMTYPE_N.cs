/*
 * Shows sales for a date range grouped by item category, as a grid with per-category subtotals and
 * as a pie chart, and can print, email or export that result. On load the form wires its buttons,
 * fills the category combo from a direct SQL query, then runs LoadGrid, which calls the repository
 * for a two-table DataSet. Table 0 feeds the grid and table 1 feeds the chart and the receipt
 * printout. The shared ds field is the handoff between them, so drawPieChart and btnPrint_Click
 * read whatever LoadGrid last stored. Each reload reads the date labels, the time selection, the
 * combo-menu toggle and the selected category at that moment.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using PRINTHILL;
using POPs.ETC;
using POPs.UTIL;
using PrintXP.POSPrinter;
using DorteRel.Common;
using DorteRel.Helper;
using DorteRel.Repositories;

namespace POPs.OPERATING.Reports
{
    public class F_REP_ITEMTYPE_N : F_BASE
    {
        #region Constructor

        public F_REP_ITEMTYPE_N()
        {
            InitializeComponent();
            // SendToBack puts the center panel at the bottom of the z-order, so the inherited
            // panels stay above it where they overlap.
            pnlCenter.SendToBack();
            VisiblePanel(true, true, true);
            btnPrint.Visible = true;
            btnSave.Visible = false;
            // TimeSelected is later passed to both the repository call and the category query's
            // date clause.
            CanTimeSelected = true;
            btnSelectColumns.Visible = true;

        }
        #endregion

        #region Declarations

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Replaced on every LoadGrid; drawPieChart and btnPrint_Click index Tables[1], so they
        /// rely on a load having filled it.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// Used by the receipt print to format quantities.
        /// </summary>
        CLS_COMMON cmm = new CLS_COMMON();
        #endregion

        /// <summary>
        /// The dates are initialised before the combo and grid are loaded because both read lbFrom
        /// and lbTo. The chart is brought to the front last, so it is what the user sees first.
        /// </summary>
        private void F_REP_ITEMTYPE_N_Load(object sender, EventArgs e)
        {
            PME_Common.ShowPleaseWait(null);
            this.InitNowDate();
            BtnEvent();
            BindCategoryCombo();
            LoadGrid();
            this.chartItemCategory.BringToFront();
            PME_Common.HidePleaseWait();
        }

        #region Button Events

        /// <summary>
        /// Handlers are attached here rather than in the designer, and only once from Load; a
        /// second call would subscribe each handler twice. Clicking a date label runs the same
        /// refresh as its button.
        /// </summary>
        private void BtnEvent()
        {
            this.btnExcel.MouseClick += btnExcel_MouseClick;
            this.btnDown.MouseClick += btnDown_MouseClick;
            this.btnUp.MouseClick += btnUp_MouseClick;
            this.btnPrint.MouseClick += btnPrint_Click;
            this.btnFrom.MouseClick += btnRefresh_MouseClick;
            this.btnTo.MouseClick += btnRefresh_MouseClick;
            this.chkGraphicChart.CheckedChanged += chkGraphicChart_CheckedChanged;
            this.btnSendEmail.MouseClick += btnSendEmail_MouseClick;
            this.lbTo.MouseClick += btnRefresh_MouseClick;
            this.lbFrom.MouseClick += btnRefresh_MouseClick;
            this.btnSelectColumns.MouseClick += btnSelectColumns_MouseClick;
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(grdReport);
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // The report title has "/" replaced with "_" because it becomes part of a file name,
            // followed by a timestamp to the minute.
            ReportEmailButton.OpenEmailDialog(ZENMETOR.Util.clsConfig.getmsg("1876").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), this.grdReport, ZENMETOR.Util.clsConfig.getmsg("1876"), lbFrom.Text, lbTo.Text, true);
        }


        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            PME_Common.ShowPleaseWait(null);
            // A From date later than To is not rejected here; From is moved to equal To, so the
            // range shrinks to the To date.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }
            // The combo is rebound before the grid because the sold-only category list depends on
            // the date range.
            BindCategoryCombo();
            LoadGrid();

            PME_Common.HidePleaseWait();
        }
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            GridRowUpDown(grdReport, UpDown.Up, 9);
        }
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            GridRowUpDown(grdReport, UpDown.Down, 9);
        }
        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            MenuUtil.SaveGridToFiles(grdReport, ZENMETOR.Util.clsConfig.getmsg("1876") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, ZENMETOR.Util.clsConfig.getmsg("1876"), lbFrom.Text, lbTo.Text, true);
        }


        #endregion

        #region Private Methods


        private void LoadGrid()
        {
            try
            {
                // A null SelectedValue is passed as null; the combo's first entry passes an empty
                // code.
                ds = ReportsRepository.F_REP_ITEMTYPE_N(lbFrom.Text, lbTo.Text, this.TimeSelected, chkSubmenu.Checked, cboCategory.SelectedValue?.ToString());

                // The grid gets a copy, so the QTY rewriting below changes only the bound copy and
                // leaves ds.Tables[0] raw.
                grdReport.DataSource = ds.Tables[0].Copy();
                drawPieChart();

                grdReport.Redraw = false;
                grdReport.AllowMerging = AllowMergingEnum.Free;
                grdReport.Cols["CATEGORY"].AllowMerging = true;
                grdReport.Cols["NAME"].AllowMerging = true;

                MenuUtil.InitGridHeaderColumnsCaption(this.grdReport);

                grdReport.ExtendLastCol = false;
                // Keeps the first three columns in place during horizontal scrolling.
                grdReport.Cols.Frozen = 3;
                grdReport.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
                grdReport.AllowEditing = false;
                grdReport.Cols["CATEGORY_CODE"].Visible = false;
                grdReport.Cols["Unit"].Visible = false;

                grdReport.Cols["QTY"].TextAlign = TextAlignEnum.RightCenter;
                grdReport.Cols["TOTAL"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.enmCurrency);
                grdReport.Cols["%"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.enmCurrency);

                grdReport.Cols["CATEGORY"].Width = 220;
                grdReport.Cols["NAME"].Width = 220;
                grdReport.Cols["QTY"].Width = 85;
                grdReport.Cols["TOTAL"].Width = 180;
                grdReport.Cols["%"].Width = 200;

                // The tree outline is drawn in the first non-fixed column, where the group
                // captions appear.
                grdReport.Tree.Column = grdReport.Cols.Fixed;
                grdReport.Tree.Style = TreeStyleFlags.Lines | TreeStyleFlags.Symbols;
                grdReport.SubtotalPosition = SubtotalPositionEnum.BelowData;

                // Existing subtotal rows are cleared first so they don't pile up on each reload.
                grdReport.Subtotal(AggregateEnum.Clear);
                // Level 0, grouped on column 0 and totalling columns 3 to 6 by index; the caption
                // is the group value followed by message 1585. These indices must follow any
                // change to the query's column order.
                grdReport.Subtotal(AggregateEnum.Sum, 0, 0, 0, 3, "{0} " + ZENMETOR.Util.clsConfig.getmsg("1585"));
                grdReport.Subtotal(AggregateEnum.Sum, 0, 0, 0, 4, "{0} " + ZENMETOR.Util.clsConfig.getmsg("1585"));
                grdReport.Subtotal(AggregateEnum.Sum, 0, 0, 0, 5, "{0} " + ZENMETOR.Util.clsConfig.getmsg("1585"));
                grdReport.Subtotal(AggregateEnum.Sum, 0, 0, 0, 6, "{0} " + ZENMETOR.Util.clsConfig.getmsg("1585"));

                // Starts one past the fixed rows because each check reads the previous row. With
                // subtotals below the data, that previous row is the last data row of the group,
                // so any group whose code is "Z0000" has its total row hidden.
                for (int i = grdReport.Rows.Fixed + 1; i < grdReport.Rows.Count; i++)
                {
                    if (grdReport.Rows[i].IsNode && grdReport.Rows[i].Node.Level == 0 && grdReport[i - 1, "CATEGORY_CODE"] != null && grdReport[i - 1, "CATEGORY_CODE"].ToString() == "Z0000")
                    {
                        grdReport.Rows[i].Visible = false;
                    }
                }

                // Runs after Subtotal, so QTY is turned into display text after the sums are
                // taken. The first two characters of UNIT are dropped before the format lookup;
                // for example, a five-character unit passes its last three characters. An empty
                // unit passes "".
                foreach (DataRow dr in ((DataTable)grdReport.DataSource).Rows)
                {
                    string unit;
                    unit = string.IsNullOrEmpty(dr["UNIT"].ToString()) ? "" : dr["UNIT"].ToString().Substring(2);
                    dr["QTY"] = clsUtil.str2float(dr["QTY"].ToString()).ToString(DorteRel.Helper.Util.GetUnitFormat(unit));
                }

                grdReport.Redraw = true;
            }
            catch (Exception ex)
            {
                // On failure the message is shown and the grid keeps whatever it displayed before.
                MessageBox.Show(ex.Message);

            }
        }

        /// <summary>
        /// Each row of ds.Tables[1] becomes its own series with one point whose Y is that
        /// category's percentage, so each category is one pie slice. A label bound by DataIndex to
        /// series i shows the quantity on that slice. Series and labels are cleared first so a
        /// reload replaces the old slices instead of adding to them.
        /// </summary>
        private void drawPieChart()
        {
            CLS_COMMON cl = new CLS_COMMON();
            chartItemCategory.ChartArea.Inverted = true;
            this.chartItemCategory.ChartGroups[0].ChartType = C1.Win.C1Chart.Chart2DTypeEnum.Pie;
            this.chartItemCategory.ChartGroups[0].ChartData.SeriesList.Clear();
            C1.Win.C1Chart.ChartDataSeriesCollection dsc = this.chartItemCategory.ChartGroups[0].ChartData.SeriesList;
            C1.Win.C1Chart.Style ls = this.chartItemCategory.ChartLabels.DefaultLabelStyle;
            ls.Font = new Font("Tahoma", 7F);
            ls.BackColor = SystemColors.Info;
            ls.Opaque = true;
            ls.Border.BorderStyle = C1.Win.C1Chart.BorderStyleEnum.Shadow;
            this.chartItemCategory.ChartLabels.LabelsCollection.Clear();

            for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
            {

                double value = clsUtil.str2float(ds.Tables[1].Rows[i]["%"].ToString()), quantity = clsUtil.str2float(ds.Tables[1].Rows[i]["QTY"].ToString());
                C1.Win.C1Chart.ChartDataSeries series = dsc.AddNewSeries();
                series.PointData.Length = 1;
                series.Y[0] = value;
                // The value is passed as a string, so the ":c" currency format has no effect.
                // Percentages are rounded to at most one decimal, so 12.46 becomes "12.5" and 30
                // becomes "30".
                series.Label = string.Format("{0} ({1:c})", ds.Tables[1].Rows[i]["Category"].ToString(), value.ToString("0.#") + " %");
                C1.Win.C1Chart.Label label = this.chartItemCategory.ChartLabels.LabelsCollection.AddNewLabel();
                label.Text = quantity.ToString("0.#");
                label.Compass = C1.Win.C1Chart.LabelCompassEnum.At;
                label.Offset = -10;
                label.Connected = false;
                label.Visible = true;
                label.AttachMethod = C1.Win.C1Chart.AttachMethodEnum.DataIndex;
                C1.Win.C1Chart.AttachMethodData amd = label.AttachMethodData;
                amd.GroupIndex = 0;
                amd.SeriesIndex = i;
                amd.PointIndex = 0;
            }
            this.chartItemCategory.Header.Visible = true;
            this.chartItemCategory.Legend.Visible = true;
            this.chartItemCategory.Legend.Text = ZENMETOR.Util.clsConfig.getmsg("6478");
            chartItemCategory.Header.Text = ZENMETOR.Util.clsConfig.getmsg("1876");
        }
        #endregion

        #region Controls Events


        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// The grid and chart share the same location and size, so z-order alone decides which one
        /// is visible: checked shows the grid, unchecked shows the chart.
        /// </summary>
        private void chkGraphicChart_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkGraphicChart.Checked)
            {
                this.chartItemCategory.SendToBack();
            }
            else this.chartItemCategory.BringToFront();
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // In FILE print mode nothing is printed and the method returns at once.
                if (DorteRel.Helper.Util.GetPrintMode(Models.Enum.PrintTo.Receipt) == Models.Enum.PrintModeEnum.FILE)
                {
                    return;
                }

                List<string[]> printDataList = new List<string[]>();

                var receiptBuilder = new DorteRel.Helper.ReceiptBuilder<DocumentPrinter>(printDataList);
                receiptBuilder.AddHeader();
                receiptBuilder.AddEmptyLine();
                receiptBuilder.AddRichString(ZENMETOR.Util.clsConfig.getmsg("1876"), null, 3, DorteRel.Helper.Alignment.Middle);
                receiptBuilder.AddEmptyLine();

                // Only the header lines are built unless table 1 has rows, and the printer is
                // opened only in that case.
                if (ds.Tables[1].Rows.Count > 0)
                {
                    receiptBuilder.AddRichString($"{ZENMETOR.Util.clsConfig.getmsg("5293")} : {lbFrom.Text.Trim()} - {lbTo.Text.Trim()}", null, 1, DorteRel.Helper.Alignment.Middle);
                    receiptBuilder.AddEmptyLine();

                    string language = ZENMETOR.Util.clsConfig.GeteEmployeeLang();

                    // Each half of the two-column line pads its first word to width 10 through
                    // InsertSpace, so the data rows below line up under these headings.
                    receiptBuilder.AddDoubleAlignmentRichString(InsertSpace(ZENMETOR.Util.clsConfig.getprintmsg("1344"), ZENMETOR.Util.clsConfig.getprintmsg("1014"), 10), InsertSpace(ZENMETOR.Util.clsConfig.getprintmsg("1523"), ZENMETOR.Util.clsConfig.getprintmsg("1887"), 10), 1);
                    receiptBuilder.AddLine();

                    for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                    {
                        // Left side: the quantity, padded, then the category. Right side: the
                        // total in the price format, then the percentage in brackets.
                        receiptBuilder.AddDoubleAlignmentRichString(InsertSpace(cmm.FN_Qty_Display(ds.Tables[1].Rows[i]["QTY"].ToString()), ds.Tables[1].Rows[i]["CATEGORY"].ToString(), 10),
                                                                     InsertSpace(clsUtil.str2float(ds.Tables[1].Rows[i]["TOTAL"].ToString()).ToString(PME_Common.PriceFormat), $"({clsUtil.str2float(ds.Tables[1].Rows[i]["%"].ToString()).ToString("0.#")} %)", 10), 1);
                    }

                    receiptBuilder.AddDobuleLine();

                    receiptBuilder.AddRichString($"{ZENMETOR.Util.clsConfig.getmsg("5299")} : {DateTime.Now.ToString()}", 1, null, DorteRel.Helper.Alignment.Middle);
                    receiptBuilder.AddEmptyLine();

                    // Opens the printer configured for "R00" and disposes it after the single
                    // PrintData call.
                    DocumentPrinter dp = new DocumentPrinter($"{clsConfig.GetPORT("R00")}", clsPOSPrint.PRINTTYPE.FORM, "R00");
                    dp.PrintData(printDataList);
                    dp.Dispose();
                }

            }
            catch (Exception ex)
            {
                // Print errors are logged only; the user sees no message.
                Log4NetLogger logger = new Log4NetLogger();
                logger.AppendLog("Error While Printing Top Sales Item", Log4NetLogger.LogType.Error, ex);
            }

        }

        /// <summary>
        /// The loop runs from FirstKey.Length to TotalSpaces inclusive, so it adds TotalSpaces
        /// minus the length plus one spaces. For "QTY" with 10 that is 8 spaces, and SecondKey
        /// starts at index 11. A key of length 10 gets one space; a longer key gets none and the
        /// two strings are joined directly.
        /// </summary>
        private static string InsertSpace(string FirstKey, string SecondKey, int TotalSpaces)
        {
            int CharactersCount = FirstKey.Length;

            string space = "";
            for (int i = CharactersCount; i <= TotalSpaces; i++)
            {
                space = space + " ";
            }
            return FirstKey + space + SecondKey;

        }

        private void chkSubmenu_CheckedChanged(object sender, EventArgs e)
        {

            // Unlike the refresh handler, a reversed range here shows message 1320 and skips the
            // reload, leaving the dates unchanged.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                using (F_BAS_MESSAGE F_BAS_MESSAGE = new F_BAS_MESSAGE("Error", ZENMETOR.Util.clsConfig.getmsg("1320")))
                {
                    F_BAS_MESSAGE.ShowDialog();
                }
                return;
            }
            PME_Common.ShowPleaseWait(null);
            BindCategoryCombo();
            LoadGrid();
            PME_Common.HidePleaseWait();
        }

        /// <summary>
        /// Builds a first row with an empty code and message 6383 as its text, then UNION ALL with
        /// the category rows. Single quotes in that message are doubled so they can sit inside the
        /// N'' literal. The trailing ORDER BY sorts the combined result.
        /// </summary>
        private void BindCategoryCombo()
        {
            StringBuilder sbCategoryList = new StringBuilder();
            sbCategoryList.AppendLine("SELECT '' AS CATEGORY_CODE, N'" + (clsConfig.getmsg(6383) ?? "").Replace("'", "''") + "' AS CATEGORY_NAME");
            sbCategoryList.AppendLine("UNION ALL");

            // Sold-only lists categories of items sold in the range, matched through
            // SALE_D.ITEM_SUBMENU, with the date filter built by FromToClause over HDATE and
            // REG_DATE. HAVING COUNT(I.ITEM_CODE) > 0 drops groups where the LEFT JOIN found no
            // item, because NULL codes are not counted.
            if (cboSoldOnly.Checked)
            {
                sbCategoryList.AppendLine("SELECT A.CATEGORY_CODE AS CATEGORY_CODE, A.CATEGORY_NAME AS CATEGORY_NAME");
                sbCategoryList.AppendLine("FROM SALE_D SD");
                sbCategoryList.AppendLine("LEFT JOIN ITEM I ON SD.ITEM_SUBMENU = I.ITEM_CODE");
                sbCategoryList.AppendLine("LEFT JOIN ITEM_CATEGORY A ON I.CATEGORY_CODE = A.CATEGORY_CODE");
                sbCategoryList.AppendLine(DorteRel.Helper.Util.FromToClause("WHERE", "SD.HDATE", "SD.REG_DATE", lbFrom.Text, lbTo.Text, this.TimeSelected, false));
                sbCategoryList.AppendLine("GROUP BY A.CATEGORY_CODE, A.CATEGORY_NAME");
                sbCategoryList.AppendLine("HAVING COUNT(I.ITEM_CODE) > 0");
                sbCategoryList.AppendLine("ORDER BY CATEGORY_CODE");
            }
            else
            {
                // Otherwise lists every category with at least one item, leaving out item codes
                // 100000 and 999999.
                sbCategoryList.AppendLine("SELECT DISTINCT A.CATEGORY_CODE AS CATEGORY_CODE, A.CATEGORY_NAME AS CATEGORY_NAME");
                sbCategoryList.AppendLine("FROM ITEM_CATEGORY A");
                sbCategoryList.AppendLine("JOIN ITEM I ON I.CATEGORY_CODE = A.CATEGORY_CODE");
                sbCategoryList.AppendLine("WHERE I.ITEM_CODE NOT IN (100000, 999999)");
                sbCategoryList.AppendLine("ORDER BY CATEGORY_CODE");
            }

            DataTable dtCategoryList = new DataTable();
            clsDBProcess.DBSelect(sbCategoryList.ToString(), dtCategoryList, true, true);
            // Rebinding can raise SelectedIndexChanged, which runs LoadGrid.
            this.cboCategory.DataSource = dtCategoryList;
            this.cboCategory.DisplayMember = "CATEGORY_NAME";
            this.cboCategory.ValueMember = "CATEGORY_CODE";
        }

        private void cboCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads directly, with no wait dialog and no date-order check.
            LoadGrid();
        }

        private void cboSoldOnly_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds only the category list; the grid reloads only if the rebinding changes the
            // selection.
            PME_Common.ShowPleaseWait(null);
            BindCategoryCombo();
            PME_Common.HidePleaseWait();
        }

        #endregion

        #region Designer Generated

        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSGrid grdReport;
        /// <summary>
        /// Occupies the same bounds as grdReport; see chkGraphicChart_CheckedChanged.
        /// </summary>
        private C1.Win.C1Chart.C1Chart chartItemCategory;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkSubmenu;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
        private ComboBox cboCategory;
        private ZENMETOR.Util.POSLabel label28;
        private ZENMETOR.Util.POSLabel label29;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton cboSoldOnly;

        /// <summary>
        /// Both the grid and the chart are placed at (8, 75) with size 924 × 621 inside pnlCenter,
        /// which is what makes the z-order toggle work. The grid's designer ExtendLastCol and tree
        /// style are overridden in LoadGrid.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_ITEMTYPE_N));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.cboSoldOnly = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.cboCategory = new System.Windows.Forms.ComboBox();
            this.label28 = new ZENMETOR.Util.POSLabel();
            this.label29 = new ZENMETOR.Util.POSLabel();
            this.chkSubmenu = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.grdReport = new ZENMETOR.Util.POSGrid();
            this.chartItemCategory = new C1.Win.C1Chart.C1Chart();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartItemCategory)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.TabStop = false;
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
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(596, 32);
            this.label1.TabIndex = 328;
            this.label1.Tag = "1876";
            this.label1.Text = "Sales Volume by Item Type";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.cboSoldOnly);
            this.pnlCenter.Controls.Add(this.cboCategory);
            this.pnlCenter.Controls.Add(this.label28);
            this.pnlCenter.Controls.Add(this.label29);
            this.pnlCenter.Controls.Add(this.chkSubmenu);
            this.pnlCenter.Controls.Add(this.grdReport);
            this.pnlCenter.Controls.Add(this.chartItemCategory);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 331;
            this.pnlCenter.WidthPercent = 0;
            // 
            // cboSoldOnly
            // 
            this.cboSoldOnly.BackColor = System.Drawing.Color.Transparent;
            this.cboSoldOnly.Checked = false;
            this.cboSoldOnly.CheckedBackgroundImage = null;
            this.cboSoldOnly.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.cboSoldOnly.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cboSoldOnly.DisableImage = null;
            this.cboSoldOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSoldOnly.ForeColor = System.Drawing.Color.Navy;
            this.cboSoldOnly.Icon = global::POPs.NResource.ChkBtn_off;
            this.cboSoldOnly.LanguageID = "9175";
            this.cboSoldOnly.Location = new System.Drawing.Point(431, 37);
            this.cboSoldOnly.Name = "cboSoldOnly";
            this.cboSoldOnly.Size = new System.Drawing.Size(168, 27);
            this.cboSoldOnly.TabIndex = 20105;
            this.cboSoldOnly.TagEx = null;
            this.cboSoldOnly.Text = "Show Sold only";
            this.cboSoldOnly.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboSoldOnly.CheckedChanged += new System.EventHandler(this.cboSoldOnly_CheckedChanged);
            // 
            // cboCategory
            // 
            this.cboCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCategory.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCategory.FormattingEnabled = true;
            this.cboCategory.Location = new System.Drawing.Point(609, 33);
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.Size = new System.Drawing.Size(323, 31);
            this.cboCategory.TabIndex = 20104;
            this.cboCategory.SelectedIndexChanged += new System.EventHandler(this.cboCategory_SelectedIndexChanged);
            // 
            // label28
            // 
            this.label28.Export = false;
            this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.IsFlexible = false;
            this.label28.Location = new System.Drawing.Point(618, 9);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(152, 21);
            this.label28.TabIndex = 20102;
            this.label28.Tag = "1014";
            this.label28.Text = "Menu Category";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Navy;
            this.label29.Export = false;
            this.label29.IsFlexible = false;
            this.label29.Location = new System.Drawing.Point(609, 18);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(4, 4);
            this.label29.TabIndex = 20103;
            // 
            // chkSubmenu
            // 
            this.chkSubmenu.BackColor = System.Drawing.Color.Transparent;
            this.chkSubmenu.Checked = false;
            this.chkSubmenu.CheckedBackgroundImage = null;
            this.chkSubmenu.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkSubmenu.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSubmenu.DisableImage = null;
            this.chkSubmenu.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSubmenu.ForeColor = System.Drawing.Color.Navy;
            this.chkSubmenu.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkSubmenu.LanguageID = "5926";
            this.chkSubmenu.Location = new System.Drawing.Point(431, 7);
            this.chkSubmenu.Name = "chkSubmenu";
            this.chkSubmenu.Size = new System.Drawing.Size(168, 27);
            this.chkSubmenu.TabIndex = 20101;
            this.chkSubmenu.TagEx = null;
            this.chkSubmenu.Text = "Show Combo Menu";
            this.chkSubmenu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkSubmenu.CheckedChanged += new System.EventHandler(this.chkSubmenu_CheckedChanged);
            // 
            // grdReport
            // 
            this.grdReport.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdReport.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdReport.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdReport.BackColor = System.Drawing.Color.White;
            this.grdReport.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdReport.BRightSearch = false;
            this.grdReport.ColumnInfo = "5,0,0,0,0,100,Columns:";
            this.grdReport.Export = false;
            this.grdReport.ExtendLastCol = true;
            this.grdReport.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdReport.Font = new System.Drawing.Font("Arial", 9F);
            this.grdReport.IncludeFilter = true;
            this.grdReport.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdReport.Location = new System.Drawing.Point(8, 75);
            this.grdReport.Margin = new System.Windows.Forms.Padding(0);
            this.grdReport.Name = "grdReport";
            this.grdReport.RowNumber = 0;
            this.grdReport.Rows.Count = 1;
            this.grdReport.Rows.DefaultSize = 18;
            this.grdReport.Rows.MinSize = 30;
            this.grdReport.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdReport.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.ShowHorizontal;
            this.grdReport.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdReport.SheetName = null;
            this.grdReport.Size = new System.Drawing.Size(924, 621);
            this.grdReport.StyleInfo = resources.GetString("grdReport.StyleInfo");
            this.grdReport.TabIndex = 343;
            this.grdReport.Tag = "1014||1103|1344|1523|1887|";
            this.grdReport.TagEx = null;
            this.grdReport.Tree.Style = ((C1.Win.C1FlexGrid.TreeStyleFlags)((((C1.Win.C1FlexGrid.TreeStyleFlags.Symbols | C1.Win.C1FlexGrid.TreeStyleFlags.Lines) 
            | C1.Win.C1FlexGrid.TreeStyleFlags.ButtonBar) 
            | C1.Win.C1FlexGrid.TreeStyleFlags.Leaf)));
            this.grdReport.UseAutoSizeCol = false;
            this.grdReport.UserData2 = null;
            this.grdReport.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Blue;
            this.grdReport.WidthPercent = 0;
            // 
            // chartItemCategory
            // 
            this.chartItemCategory.BackColor = System.Drawing.Color.Gainsboro;
            this.chartItemCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.chartItemCategory.Location = new System.Drawing.Point(8, 75);
            this.chartItemCategory.Name = "chartItemCategory";
            this.chartItemCategory.PropBag = resources.GetString("chartItemCategory.PropBag");
            this.chartItemCategory.Size = new System.Drawing.Size(924, 621);
            this.chartItemCategory.TabIndex = 20051;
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
            this.pnlTopLine.TabIndex = 20053;
            // 
            // label17
            // 
            this.label17.Export = false;
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.IsFlexible = false;
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // F_REP_ITEMTYPE_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "F_REP_ITEMTYPE_N";
            this.Load += new System.EventHandler(this.F_REP_ITEMTYPE_N_Load);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartItemCategory)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #region Dispose
        /// <summary>
        /// Disposes the components container only when called from Dispose(), not from a finalizer,
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
