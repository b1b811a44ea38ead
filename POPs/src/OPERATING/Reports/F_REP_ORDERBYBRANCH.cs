/*
 * Shows orders for a date range and time selection as a horizontal bar chart and as a branch tree
 * grid, both built from one DataSet returned by ReportsRepository.REB_ORDERBYBRANCH. On load the
 * dates are initialised, the handlers are wired, and LoadGrid runs. LoadGrid fills the chart from
 * table 0, one total row per branch from table 1, and each branch's order rows from table 2.
 * Clicks on the from/to buttons or labels reload the report. The chart and the grid overlap
 * exactly, and the graphic-chart checkbox decides which one is on top.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using POPs.ETC;
using C1.Win.C1FlexGrid;
using C1.Win.C1Chart;
using DorteRel.Common;
using ZENMETOR.Util;
using Models.Enum;
using POPs.UTIL;

namespace POPs.OPERATING.Reports
{
    public class F_REP_ORDERBYBRANCH : F_BASE
    {
        private System.ComponentModel.IContainer components;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
        private C1.Win.C1Chart.C1Chart chartItemCategory;
        private ZENMETOR.Util.POSGrid grdReport;
        /// <summary>
        /// Replaced on every LoadGrid call; both drawing methods read Tables[0..2] by index, so the
        /// query must return at least three tables.
        /// </summary>
        private DataSet dsResult = new DataSet();
        CLS_COMMON cmm = new CLS_COMMON();
        public F_REP_ORDERBYBRANCH()
        {
            InitializeComponent();
            // Puts pnlCenter at the back of the z-order so the base form's overlapping controls
            // draw above it.
            this.pnlCenter.SendToBack();

            VisiblePanel(true, true, true);

            this.btnPrint.Visible = false;
            this.btnSave.Visible = false;

            CanTimeSelected = true;
            this.btnSelectColumns.Visible = true;
        }

        /// <summary>
        /// Wired to Load in InitializeComponent. InitNowDate must run before LoadGrid because
        /// LoadGrid passes lbFrom/lbTo text to the query; the chart starts in front, matching an
        /// unchecked graphic-chart box.
        /// </summary>
        private void F_REP_ITEMTYPE_N_Load(object sender, EventArgs e)
        {
            InitNowDate();
            BtnEvent();
            LoadGrid();
            this.chartItemCategory.BringToFront();
        }

        /// <summary>
        /// Subscribes with += and is called only from Load; a second call would fire every handler
        /// twice, for example reloading the report twice per click.
        /// </summary>
        private void BtnEvent()
        {
            this.btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
            this.btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            this.btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            this.btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);

            this.chkGraphicChart.CheckedChanged += new EventHandler(chkGraphicChart_CheckedChanged);

            this.btnSendEmail.MouseClick += btnSendEmail_MouseClick;

            lbTo.MouseClick += this.btnRefresh_MouseClick;
            lbFrom.MouseClick += this.btnRefresh_MouseClick;

            this.btnSelectColumns.MouseClick += new MouseEventHandler(this.btnSelectColumns_MouseClick);
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(this.grdReport, null);
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // The first argument swaps any '/' in the title for '_' and appends a yyyyMMddHHmm
            // stamp; the unmodified title and both date texts are passed separately.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6420").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"),
                                              grdReport,
                                              clsConfig.getmsg("6420"),
                                              lbFrom.Text,
                                              lbTo.Text,
                                              false);
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // A From date later than To is clamped to To before reloading, so the query never gets
            // an inverted range.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }
            LoadGrid();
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
            // Unlike the email path, this name keeps the title as returned, including any '/'.
            MenuUtil.SaveGridToFiles(grdReport, clsConfig.getmsg("6420") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true,
                clsConfig.getmsg("6420"),
                lbFrom.Text, lbTo.Text, false);
        }

        /// <summary>
        /// 조회조건 별로 그리드 조회쿼리
        /// </summary>
        private void LoadGrid()
        {
            // Any failure in the query or in either drawing method ends up in a message box, so a
            // grid may be left partly filled.
            try
            {
                dsResult = DorteRel.Repositories.ReportsRepository.REB_ORDERBYBRANCH(lbFrom.Text, lbTo.Text, this.TimeSelected);
                drawPieChart();
                drawReportGrid();
                this.grdReport.Redraw = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void drawReportGrid()
        {
            // Keeping only the header row clears the previous result before rows are rebuilt.
            grdReport.Rows.Count = 1;
            MenuUtil.InitGridHeaderColumnsCaption(grdReport);
            grdReport.Styles["Fixed"].WordWrap = true;

            // With word wrap on fixed cells, a header three default rows tall lets long captions
            // wrap.
            grdReport.Rows[0].Height = 3 * grdReport.Rows.DefaultSize;
            grdReport.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines;
            var treeCol = grdReport.Cols.IndexOf("TREE");
            // Uses a column named "TREE" for the tree lines when the grid has one, otherwise
            // column 0.
            grdReport.Tree.Column = treeCol >= 0 ? treeCol : 0;

            CellStyle csGrandTotal = grdReport.Styles.Add("GrandTotal");
            csGrandTotal.BackColor = System.Drawing.Color.Black;
            csGrandTotal.ForeColor = System.Drawing.Color.White;
            csGrandTotal.Font = new System.Drawing.Font(grdReport.Font, System.Drawing.FontStyle.Bold);

            CellStyle csTotal = grdReport.Styles.Add("Total");
            csTotal.BackColor = System.Drawing.Color.Gray;
            csTotal.ForeColor = System.Drawing.Color.White;
            csTotal.Font = new System.Drawing.Font(grdReport.Font, System.Drawing.FontStyle.Bold);

            // Each branch in table 1 becomes a gray "Total" row; UserData keeps the raw branch
            // value, and detail rows get the same value.
            foreach (DataRow dr in dsResult.Tables[1].Rows)
            {
                string sBranch = dr["BRANCH"].ToString();
                C1.Win.C1FlexGrid.Row rw = this.grdReport.Rows.Add();
                rw.UserData = sBranch;
                rw.Style = grdReport.Styles["Total"];

                rw[1] = dr["NAME"].ToString() + " " + clsConfig.getmsg("1585");

                rw[2] = cmm.FN_Qty_Display(dr["CNT"].ToString(), 0);
                // Detail columns stay blank on a total row; column 9 is not set at all.
                rw[3] = "";
                rw[4] = "";
                rw[5] = "";
                rw[6] = "";
                rw[7] = "";
                rw[8] = "";

                // A branch with an empty value gets no detail rows and never becomes a node, so it
                // stays a flat total row.
                if (!string.IsNullOrEmpty(sBranch))
                {
                    // Doubling quotes keeps the filter valid, for example a branch O'K becomes
                    // BRANCH = 'O''K'; matches come back sorted by LOCALCHECK.
                    DataRow[] drList = dsResult.Tables[2].Select(string.Format("BRANCH = '{0}'", sBranch.Replace("'", "''")), "LOCALCHECK");
                    foreach (DataRow drEle in drList)
                    {
                        var rowDetail = this.grdReport.Rows.Add();

                        rowDetail[1] = "~";
                        rowDetail[2] = "~";
                        rowDetail[3] = drEle["LOCALCHECK"].ToString();
                        rowDetail[4] = drEle["REMOTECHECK"].ToString();
                        rowDetail[5] = PME_Common.GetOrderType(drEle["BUSI_TYPE"].ToString());
                        rowDetail[6] = drEle["CUSTOMER_NAME"].ToString() + " (" + drEle["CUSTOMER_PHONE"].ToString() + ")";
                        rowDetail[7] = drEle["EMPNAME"].ToString();
                        rowDetail[8] = drEle["REG_DATE"].ToString();
                        
                        // The status text comes from ORDER_LASTSTATUS when present, otherwise from
                        // MAPPING_STATUS; a non-numeric value makes int.Parse throw, which
                        // LoadGrid's catch reports.
                        if (string.IsNullOrWhiteSpace(drEle["ORDER_LASTSTATUS"]?.ToString()))
                        {
                            rowDetail[9] = PME_Common.GetMappingStatusText((ORD_SENDER.MappingEnum)int.Parse(drEle["MAPPING_STATUS"]?.ToString()));
                        }
                        else
                        {
                            rowDetail[9] = PME_Common.GetCallCenterOrderStatusText((ORD_SENDER.StatusEnum)int.Parse(drEle["ORDER_LASTSTATUS"]?.ToString()));
                        }
                        rowDetail.UserData = drEle["BRANCH"].ToString();
                    }
                    // The node flag is set after the details are added; as level-0 nodes, the
                    // total rows collapse their following non-node detail rows beneath them, and
                    // every branch starts collapsed.
                    rw.IsNode = true;
                    rw.Node.Level = 0;
                    rw.Node.Expanded = false;
                }
            }
        }

        /// <summary>
        /// Draws bars, not a pie. Inverted swaps the axes so bars run horizontally. Each table-0
        /// row becomes its own one-point series with Y set to its "%" value. For example, NAME "A",
        /// % 37.46 and CNT 12 give the legend "A (37.5 %)" and a label "12".
        /// </summary>
        private void drawPieChart()
        {
            CLS_COMMON cmm = new CLS_COMMON();

            chartItemCategory.ChartArea.Inverted = true;           
            chartItemCategory.ChartGroups[0].ChartType = Chart2DTypeEnum.Bar;


            // Series and labels are cleared first so repeated loads do not stack old bars and
            // labels.
            chartItemCategory.ChartGroups[0].ChartData.SeriesList.Clear();
            ChartDataSeriesCollection units = chartItemCategory.ChartGroups[0].ChartData.SeriesList;

            C1.Win.C1Chart.Style myStyle = chartItemCategory.ChartLabels.DefaultLabelStyle;
            myStyle.Font = new System.Drawing.Font("Tahoma", 7);
            myStyle.BackColor = SystemColors.Info;
            myStyle.Opaque = true;
            myStyle.Border.BorderStyle = C1.Win.C1Chart.BorderStyleEnum.DropShadow;

            chartItemCategory.ChartLabels.LabelsCollection.Clear();

            for (int i = 0; i < dsResult.Tables[0].Rows.Count; i++)
            {
                double dPer = Convert.ToDouble(dsResult.Tables[0].Rows[i]["%"].ToString());
                double dQty = Convert.ToDouble(dsResult.Tables[0].Rows[i]["CNT"].ToString());

                C1.Win.C1Chart.ChartDataSeries cds = units.AddNewSeries();
                cds.PointData.Length = 1;
                cds.Y[0] = dPer;
                cds.Label = string.Format("{0} ({1:c})", dsResult.Tables[0].Rows[i]["NAME"].ToString(), dPer.ToString("0.#") + " %");

                C1.Win.C1Chart.Label lbl = chartItemCategory.ChartLabels.LabelsCollection.AddNewLabel();
                lbl.Text = dQty.ToString("0.#");
                lbl.Compass = C1.Win.C1Chart.LabelCompassEnum.NorthWest;
                lbl.Offset = -10;
                lbl.Connected = false;
                lbl.Visible = true;
                // Attaching by data index pins label i to point 0 of series i, which places each
                // count next to its own bar.
                lbl.AttachMethod = C1.Win.C1Chart.AttachMethodEnum.DataIndex;

                C1.Win.C1Chart.AttachMethodData amd = lbl.AttachMethodData;
                amd.GroupIndex = 0;
                amd.SeriesIndex = i;
                amd.PointIndex = 0;
            }

            chartItemCategory.Header.Visible = true;
            chartItemCategory.Legend.Visible = true;

            chartItemCategory.Legend.Text = clsConfig.getmsg("6419");
            chartItemCategory.Header.Text = clsConfig.getmsg("6420");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Both controls sit at the same location and size inside pnlCenter, so checking the box
        /// shows the grid and unchecking it shows the chart.
        /// </summary>
        private void chkGraphicChart_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGraphicChart.Checked == true)
            {
                chartItemCategory.SendToBack();
            }
            else
            {
                chartItemCategory.BringToFront();
            }
        }

        /// <summary>
        /// Maps each listed source type to fixed English text; any other value falls back to the
        /// enum member's name.
        /// </summary>
        public static string GetNameBySourceType(SourceTypeEnum sourceType)
        {
            switch (sourceType)
            {
                case SourceTypeEnum.FromCallCenterServer:
                    return "From Call Center";
                case SourceTypeEnum.FromPOPsCloud:
                    return "From POPs Cloud";
                case SourceTypeEnum.FromPOPsWPlusCounter:
                    return "From POPs W+ (Counter)";
                case SourceTypeEnum.FromPOPsWPlusWaiter:
                    return "From POPs W+ (Waiter)";
                case SourceTypeEnum.FromMyPOPs:
                    return "From MyPOPs";
                case SourceTypeEnum.Self:
                    return "Local";
                default:
                    return sourceType.ToString();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It repositions and shows or hides base-form controls and puts the grid
        /// and chart at identical bounds. Each SetChildIndex(…, 0) call moves a control to the
        /// front, so pnRight, set last, ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_ORDERBYBRANCH));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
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
            // pnRight
            // 
            this.pnRight.Location = new System.Drawing.Point(945, 126);
            this.pnRight.Size = new System.Drawing.Size(65, 513);
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Dock = System.Windows.Forms.DockStyle.None;
            this.btnKeyboard.Location = new System.Drawing.Point(7, 1);
            this.btnKeyboard.Size = new System.Drawing.Size(45, 40);
            this.btnKeyboard.Visible = true;
            // 
            // pnKeyboard
            // 
            this.pnKeyboard.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.pnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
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
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(596, 32);
            this.label1.TabIndex = 328;
            this.label1.Tag = "6420";
            this.label1.Text = "Sales by Order Source";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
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
            // grdReport
            // 
            this.grdReport.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdReport.AllowEditing = false;
            this.grdReport.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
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
            this.grdReport.TabIndex = 20052;
            this.grdReport.Tag = "|6147|2308|6421|6422|1525|5538|1837|6423|6426";
            this.grdReport.TagEx = null;
            this.grdReport.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Lines | C1.Win.C1FlexGrid.TreeStyleFlags.Symbols | C1.Win.C1FlexGrid.TreeStyleFlags.ButtonBar | C1.Win.C1FlexGrid.TreeStyleFlags.Leaf;
            this.grdReport.UseAutoSizeCol = false;
            this.grdReport.UserData2 = null;
            this.grdReport.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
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
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // F_REP_ORDERBYBRANCH
            // 
            this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "F_REP_ORDERBYBRANCH";
            this.Load += new System.EventHandler(this.F_REP_ITEMTYPE_N_Load);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartItemCategory)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
