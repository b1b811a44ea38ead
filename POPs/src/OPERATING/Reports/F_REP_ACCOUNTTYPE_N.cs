/*
 * Shows a sales report for the date range in lbFrom/lbTo. ReportsRepository.REP_SalesByAccountType
 * returns a DataSet: the first table fills a tree grid with subtotals, and the second drives a
 * horizontal bar chart. The grid and the chart sit on the same rectangle, so z-order decides which
 * one is visible. Load sets the dates, wires the inherited toolbar buttons and calls LoadGrid.
 * Date clicks, the chkSubmenu toggle and the filter dialog all call LoadGrid again. Each call
 * replaces the shared DataSet ds, which drawPieChart then reads.
 */
using C1.Win.C1Chart;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using ZENMETOR.Util;
using Models;
using POPs.ETC;
using POPs.OPERATING.Codes;
using DorteRel.Common;
using DorteRel.Helper;
using DorteRel.Repositories;
using RENRAVEL.CustomControl;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace POPs.OPERATING.Reports
{
    public class F_REP_ACCOUNTTYPE_N : F_BASE
    {
        #region Members
        /// <summary>
        /// Replaced on each LoadGrid call. Tables[0] feeds the grid and Tables[1] feeds the chart.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// Kept across reloads. LoadGrid swaps only the MachineQueryFilter entries, so any other
        /// filters in the collection stay.
        /// </summary>
        private QueryFilterCollection filters = new QueryFilterCollection();
        /// <summary>
        /// Null means no user-defined filter. btnFilter_MouseClick sets or clears it, and LoadGrid
        /// reads its PosIdFilter.
        /// </summary>
        F_CODE_FILTER_USER_DEFINED_RPT.FilterUserDefined CurrentFilter;

        private System.ComponentModel.IContainer components;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSGrid grdReport;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label2;
        private C1.Win.C1Chart.C1Chart chartAccountType;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkSubmenu;
        #endregion

        #region Constructors
        public F_REP_ACCOUNTTYPE_N()
        {
            this.InitializeComponent();
            // Puts pnlCenter lowest in z-order so the base form's panels stay above the report
            // area.
            this.pnlCenter.SendToBack();
            this.VisiblePanel(true, true, true);
            btnPrint.Visible = false;
            btnSave.Visible = false;
            CanTimeSelected = true;
            btnSelectColumns.Visible = true;
        }
        #endregion

        #region Methods
        private void F_REP_ACCOUNTTYPE_N_Load(object sender, EventArgs e)
        {
            // InitNowDate must run before LoadGrid, because LoadGrid reads the lbFrom/lbTo text as
            // the query range.
            this.InitNowDate();
            this.BtnEventList();
            this.LoadGrid();
            // The chart is shown first; chkGraphicChart later switches between chart and grid.
            chartAccountType.BringToFront();
        }

        /// <summary>
        /// Subscribes handlers on controls inherited from F_BASE. It runs once from Load; a second
        /// call would attach every handler twice and trigger double reloads. The date labels and
        /// the From/To buttons all go through btnRefresh_MouseClick.
        /// </summary>
        private void BtnEventList()
        {
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            this.btnExcel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnExcel_MouseClick);
            this.btnFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            this.chkGraphicChart.CheckedChanged += new System.EventHandler(this.chkGraphicChart_CheckedChanged);
            this.btnSendEmail.MouseDown += BtnSendEmail_MouseDown;
            this.lbTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            this.lbFrom.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnSelectColumns.MouseClick += new MouseEventHandler(this.btnSelectColumns_MouseClick);
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(this.grdReport);
        }
        //제목 기간 년도별 년/월/일 까지 데이터를 가져 옴 
        private void LoadGrid()
        {
            // Drops machine filters left from the previous load before adding the current filter's
            // PosIdFilter. When CurrentFilter is null nothing is added back, so only the remaining
            // filters apply.
            filters.RemoveAll(m => m.GetType() == typeof(MachineQueryFilter));
            if (CurrentFilter?.PosIdFilter != null)
                filters.AddFilter(CurrentFilter?.PosIdFilter);

            try
            {


                //**O 상세 정보 그리드에 넣기 p n
                this.ds = ReportsRepository.REP_SalesByAccountType(this.lbFrom.Text, this.lbTo.Text, TimeSelected, chkSubmenu.Checked, filters);
                // The code below indexes columns by name (Category, NAME, Category_Code, UnitCode,
                // QTY, Total, %). If one is missing the indexer throws, and the catch at the end
                // reports it.
                this.grdReport.DataSource = this.ds.Tables[0];

                // Must follow the ds assignment, because the chart reads Tables[1] of the new
                // DataSet.
                this.drawPieChart();
                // Rendering is suspended while merging, subtotals and formatting are rebuilt, and
                // turned back on after the QTY rewrite.
                grdReport.Redraw = false;
                grdReport.AllowMerging = AllowMergingEnum.Free;
                this.grdReport.Cols["Category"].AllowMerging = true;
                this.grdReport.Cols["NAME"].AllowMerging = true;
                this.grdReport.InitGridHeaderColumnsCaption();
                this.grdReport.ExtendLastCol = false;
                this.grdReport.Cols.Frozen = 3;
                this.grdReport.AllowSorting = AllowSortingEnum.None;
                this.grdReport.Cols["Category_Code"].Visible = false;

                this.grdReport.AllowEditing = false;

                this.grdReport.Cols["UnitCode"].Visible = false;
                this.grdReport.Cols["Total"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.CURRENCY_FORMAT);
                this.grdReport.Cols["%"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.CURRENCY_FORMAT);
                this.grdReport.Cols["Category"].Width = 200;
                this.grdReport.Cols["NAME"].Width = 200;
                this.grdReport.Cols["QTY"].Width = 100;
                this.grdReport.Cols["Total"].Width = 150;
                this.grdReport.Cols["%"].Width = 105;

                // An Object type lets the grid show QTY as the unit-formatted text written further
                // down rather than as a number.
                this.grdReport.Cols["QTY"].DataType = typeof(Object);


                this.grdReport.Tree.Column = this.grdReport.Cols.Fixed;
                this.grdReport.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines;
                this.grdReport.SubtotalPosition = SubtotalPositionEnum.BelowData;
                // Clears subtotal rows from an earlier load so reloading does not stack totals.
                this.grdReport.Subtotal(AggregateEnum.Clear);
                // Each call sums one column (3, 4, 5 and 6) at level 0, grouped on column 0.
                // Because of SubtotalPosition they land below the data, and the caption puts
                // message 1585 after the group value.
                this.grdReport.Subtotal(AggregateEnum.Sum, 0, 0, 3, "{0} " + global::ZENMETOR.Util.clsConfig.getmsg("1585"));
                this.grdReport.Subtotal(AggregateEnum.Sum, 0, 0, 4, "{0} " + global::ZENMETOR.Util.clsConfig.getmsg("1585"));
                this.grdReport.Subtotal(AggregateEnum.Sum, 0, 0, 5, "{0} " + global::ZENMETOR.Util.clsConfig.getmsg("1585"));
                this.grdReport.Subtotal(AggregateEnum.Sum, 0, 0, 6, "{0} " + global::ZENMETOR.Util.clsConfig.getmsg("1585"));



                // Subtotal nodes sit below their data, so row r-1 is the last data row of the
                // group. Starting at Fixed+1 keeps r-1 inside the grid. Example: if data rows 1–5
                // end with Category_Code Z0000, the level-0 node at row 6 is hidden.
                for (int r = this.grdReport.Rows.Fixed + 1; r <= this.grdReport.Rows.Count - 1; r++)
                {
                    if (this.grdReport.Rows[r].IsNode && this.grdReport.Rows[r].Node.Level == 0)
                    {
                        if (this.grdReport[r - 1, "Category_Code"] != null &&
                            this.grdReport[r - 1, "Category_Code"].ToString() == "Z0000") // Result행 숨기기
                        {
                            this.grdReport.Rows[r].Visible = false;
                        }
                    }
                }

                // Rewrites each QTY value in the bound DataTable as text, using the format that
                // Util.GetUnitFormat returns for the row's UnitCode.
                foreach (DataRow dr in ((DataTable)this.grdReport.DataSource).Rows)
                {
                    string unitCode = string.IsNullOrEmpty(dr["UnitCode"].ToString()) ? "" : dr["UnitCode"].ToString();

                    dr["QTY"] = (clsUtil.str2float(dr["QTY"].ToString(), false).ToString(Util.GetUnitFormat(unitCode)));
                }
                grdReport.Redraw = true;

            }
            catch (Exception ex)
            {
                // Any failure during loading or formatting only shows the exception message; the
                // grid keeps whatever was bound before the failure.
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Despite the name, draws horizontal bars: Inverted swaps the axes of the Bar chart. Each
        /// row of Tables[1] becomes its own series with a single point holding its "%" value, which
        /// gives each category a separate legend entry.
        /// </summary>
        private void drawPieChart()
        {
            CLS_COMMON COMMON = new CLS_COMMON();

            //Inverted 를 true로 세팅, Type 을 Bar로 지정
            chartAccountType.ChartArea.Inverted = true;
            chartAccountType.ChartGroups.Group0.ChartType = Chart2DTypeEnum.Bar;

            //사전에 지정되어 있는 Data 지우기
            chartAccountType.ChartGroups.Group0.ChartData.SeriesList.Clear();

            //Label No1 & Label No2 지우기 , 값 Chart툴에 지정 
            ChartDataSeriesCollection sc = chartAccountType.ChartGroups.Group0.ChartData.SeriesList;
            // The default style applies to every label added in the loop below.
            Style st = chartAccountType.ChartLabels.DefaultLabelStyle;
            st.Font = new System.Drawing.Font("Tahoma", 7F);
            st.BackColor = SystemColors.Info;
            st.Opaque = true;
            st.Border.BorderStyle = C1.Win.C1Chart.BorderStyleEnum.Solid;
            // Labels are cleared along with the series, so each reload starts from an empty chart.
            chartAccountType.ChartLabels.LabelsCollection.Clear();

            for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
            {
                //비율 , NET, Account Code
                double Rate = Convert.ToDouble(ds.Tables[1].Rows[i]["%"].ToString());
                double NET = Convert.ToDouble(ds.Tables[1].Rows[i]["QTY"].ToString());

                //데이터 Series 에 값 넣기 (1 Level Bar, 2 Level Net[quantity], 3 Level Label)
                ChartDataSeries series = sc.AddNewSeries();
                series.PointData.Length = 1;
                series.Y[0] = Rate;
                // The {1:c} format has no effect on a string, so the text is already built.
                // Example: Category "Cash" with Rate 12.345 gives "Cash (12.3 %)".
                series.Label = string.Format("{0} ({1:c})", ds.Tables[1].Rows[i]["Category"].ToString(), Rate.ToString("0.#") + " %");

                //Bar안에 들어 가는 Label
                C1.Win.C1Chart.Label label = chartAccountType.ChartLabels.LabelsCollection.AddNewLabel();
                label.Text = NET.ToString("0.#");
                label.Compass = LabelCompassEnum.East;
                label.Offset = -10;
                label.Connected = false;
                label.Visible = true;
                // Attaches by data index. SeriesIndex i matches the series added in this same
                // iteration, so each label follows its own bar.
                label.AttachMethod = AttachMethodEnum.DataIndex;
                AttachMethodData amd = label.AttachMethodData;
                amd.GroupIndex = 0;
                amd.SeriesIndex = i;
                amd.PointIndex = 0;

            }
            //Chart 상단 제목
            chartAccountType.Header.Visible = true;
            chartAccountType.Legend.Visible = true;
            chartAccountType.Legend.Text = ZENMETOR.Util.clsConfig.getmsg("6478");
            chartAccountType.Header.Text = ZENMETOR.Util.clsConfig.getmsg("2339");
        }

        /// <summary>
        /// If From is later than To, From is moved to To's date before reloading, so the query
        /// always gets an ordered range.
        /// </summary>
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            if (DateTime.Compare(DateTime.Parse(this.lbFrom.Text), DateTime.Parse(this.lbTo.Text)) > 0)
            {
                this.lbFrom.Text = this.lbTo.Text;
            }

            this.LoadGrid();
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            var grdReportview = this.grdReport;

            // Scrolls the grid nine rows per click; btnDown_MouseClick scrolls the same step the
            // other way.
            grdReportview.TopRow = grdReportview.TopRow - 9;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            var grdReportview = this.grdReport;

            grdReportview.TopRow = grdReportview.TopRow + 9;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it was shown modally.
            this.DialogResult = DialogResult.Cancel;
        }
        //**O Excel Save n
        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // The file name is the report title from message 2339 plus a timestamp to the minute,
            // for example title_202401311530. The date range is passed along with it.
            grdReport.SaveGridToFiles(clsConfig.getmsg("2339") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("2339"), lbFrom.Text, lbTo.Text, true);
        }

        private void BtnSendEmail_MouseDown(object sender, MouseEventArgs e)
        {
            // Same naming as the Excel export, with "/" in the title replaced by "_" before it
            // becomes a file name.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("2339").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), this.grdReport,
                         clsConfig.getmsg("2339"), this.lbFrom.Text, this.lbTo.Text, true);
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Checked sends the chart behind the grid, so the grid shows; unchecked brings the chart
        /// back on top.
        /// </summary>
        private void chkGraphicChart_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGraphicChart.Checked)
            {
                chartAccountType.SendToBack();
            }
            else
            {
                chartAccountType.BringToFront();
            }
        }

        /// <summary>
        /// Reloads only when the range is ordered. Otherwise it shows message 1320 and leaves the
        /// grid unchanged. Unlike btnRefresh_MouseClick it does not correct lbFrom, and the
        /// button's new checked state is kept.
        /// </summary>
        private void chkSubmenu_CheckedChanged(object sender, EventArgs e)
        {
            if (DateTime.Compare(DateTime.Parse(this.lbFrom.Text), DateTime.Parse(this.lbTo.Text)) > 0)
            {
                using (var m = new ZENMETOR.Util.F_BAS_MESSAGE("Error", clsConfig.getmsg("1320")))
                {
                    m.ShowDialog();
                    return;
                }
            }
            else
            {
                LoadGrid();
            }
        }
        #endregion

        /// <summary>
        /// OK stores the dialog's filter and unchecks btnFilter. Any other result clears
        /// CurrentFilter and checks the button. The grid reloads in both cases, so cancelling also
        /// drops a filter set earlier.
        /// </summary>
        private void btnFilter_MouseClick(object sender, MouseEventArgs e)
        {

            using (var form = new F_CODE_FILTER_USER_DEFINED_RPT(CurrentFilter))
            {
                form.ShowDialog();
                if (form.DialogResult == DialogResult.OK)
                {
                    btnFilter.Checked = false;
                    CurrentFilter = form.Filter;
                }
                else
                {
                    CurrentFilter = null;
                    btnFilter.Checked = true;
                }
            }

            LoadGrid();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The grid and the chart get the same location and size inside pnlCenter, which is why
        /// BringToFront and SendToBack choose what is shown. chkSubmenu's CheckedChanged handler is
        /// wired here rather than in BtnEventList.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_ACCOUNTTYPE_N));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.grdReport = new ZENMETOR.Util.POSGrid();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.chkSubmenu = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chartAccountType = new C1.Win.C1Chart.C1Chart();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).BeginInit();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartAccountType)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Visible = false;
            this.btnRefresh.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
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
            this.pnRight.BackColor = System.Drawing.Color.Gainsboro;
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
            // btnFilter
            // 
            this.btnFilter.Visible = true;
            this.btnFilter.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnFilter_MouseClick);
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
            this.label1.Tag = "2339";
            this.label1.Text = "Sales By User Defined Type";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.grdReport.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdReport.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.DelayedScroll;
            this.grdReport.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdReport.SheetName = null;
            this.grdReport.Size = new System.Drawing.Size(924, 621);
            this.grdReport.StyleInfo = resources.GetString("grdReport.StyleInfo");
            this.grdReport.TabIndex = 344;
            this.grdReport.Tag = "1514||1700|1344|1523|1887|";
            this.grdReport.TagEx = null;
            this.grdReport.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.CompleteLeaf;
            this.grdReport.UseAutoSizeCol = false;
            this.grdReport.UserData2 = null;
            this.grdReport.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdReport.WidthPercent = 0;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.chkSubmenu);
            this.pnlCenter.Controls.Add(this.grdReport);
            this.pnlCenter.Controls.Add(this.chartAccountType);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 345;
            this.pnlCenter.WidthPercent = 0;
            // 
            // chkSubmenu
            // 
            this.chkSubmenu.BackColor = System.Drawing.Color.Transparent;
            this.chkSubmenu.Checked = false;
            this.chkSubmenu.CheckedBackgroundImage = null;
            this.chkSubmenu.CheckedIcon = NResource.ChkBtn_on;
            this.chkSubmenu.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSubmenu.DisableImage = null;
            this.chkSubmenu.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSubmenu.ForeColor = System.Drawing.Color.Navy;
            this.chkSubmenu.Icon = NResource.ChkBtn_off;
            this.chkSubmenu.LanguageID = "5926";
            this.chkSubmenu.Location = new System.Drawing.Point(440, 7);
            this.chkSubmenu.Name = "chkSubmenu";
            this.chkSubmenu.Size = new System.Drawing.Size(168, 27);
            this.chkSubmenu.TabIndex = 20102;
            this.chkSubmenu.TagEx = null;
            this.chkSubmenu.Text = "Show Combo Menu";
            this.chkSubmenu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkSubmenu.CheckedChanged += new System.EventHandler(this.chkSubmenu_CheckedChanged);
            // 
            // chartAccountType
            // 
            this.chartAccountType.BackColor = System.Drawing.Color.Gainsboro;
            this.chartAccountType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.chartAccountType.Location = new System.Drawing.Point(8, 75);
            this.chartAccountType.Name = "chartAccountType";
            this.chartAccountType.PropBag = resources.GetString("chartAccountType.PropBag");
            this.chartAccountType.Size = new System.Drawing.Size(924, 621);
            this.chartAccountType.TabIndex = 20050;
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
            this.btnClose.TabIndex = 477;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label2);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20051;
            // 
            // label2
            // 
            this.label2.Export = false;
            this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(963, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1, 43);
            this.label2.TabIndex = 205;
            // 
            // F_REP_ACCOUNTTYPE_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "F_REP_ACCOUNTTYPE_N";
            this.Load += new System.EventHandler(this.F_REP_ACCOUNTTYPE_N_Load);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartAccountType)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


    }
}
