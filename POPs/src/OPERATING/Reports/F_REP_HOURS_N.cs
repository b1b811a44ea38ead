/*
 * Shows sales by hour for the date range in lbFrom/lbTo as a grid and as a bar chart drawn in the
 * same spot. The Load handler sets the dates and wires the base-form buttons, then calls LoadGrid.
 * Every later reload also goes through LoadGrid, whether it comes from the date controls or the
 * radio buttons. LoadGrid fetches rows from ReportsRepository.REP_SALES_BY_HOUR into _dataTable,
 * binds and formats grdReport, adds a grand-total row, and finally calls drawBarChart, which
 * builds the chart from that same _dataTable. rbTotal picks the SalesByHourType and what the chart
 * labels show, and rdoShowDayHour picks whether the date column is part of the result.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Chart;
using ZENMETOR.Util;
using DorteRel.Repositories;
using DorteRel.Common;
using Models.Enum;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Text;

namespace POPs.OPERATING.Reports
{
    /// <summary>
    /// F_REP_HOURS_N 에 대한 요약 설명입니다.
    /// </summary>	
    public class F_REP_HOURS_N : POPs.ETC.F_BASE
    {
        // Rows one page button scrolls the report grid, as in the other report screens.
        private enum GridRow { DetailSmall = 9 }
        /// <summary>
        /// Required designer variable.
        /// </summary>

        private ZENMETOR.Util.POSLabel lblTitle;
        private ZENMETOR.Util.POSPanel pnlCenter;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZENMETOR.Util.POSGrid grdReport;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
        private C1.Win.C1Chart.C1Chart chartSalesByHours;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Result of the last successful fetch, shared by LoadGrid and drawBarChart. If the fetch
        /// throws, it keeps the previous rows and the chart is not redrawn.
        /// </summary>
        private DataTable _dataTable = new DataTable();
        /// <summary>
        /// rdoShowDayHour is the only one of this pair with a handler, and that handler reloads the
        /// grid.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoShowHour;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoShowDayHour;
        private ZENMETOR.Util.POSLabel label8;
        private ZENMETOR.Util.POSLabel label9;
        /// <summary>
        /// rbTotal is the only one of this pair with a handler. LoadGrid and drawBarChart test only
        /// rbTotal.Checked, so rbGuests matters only by leaving rbTotal unchecked.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rbGuests;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rbTotal;
        //Style
        private CellStyle TotalStyle;

        public F_REP_HOURS_N()
        {
            //
            // Windows Form 디자이너 지원에 필요합니다.
            //
            InitializeComponent();
            pnlCenter.SendToBack();

            VisiblePanel(true, true, true);

            //버튼 레이아웃 설정
            btnPrint.Visible = false;
            btnSave.Visible = false;
            btnSendEmail.Visible = false;

            // Enables the base form's time filter, whose TimeSelected value LoadGrid passes to the
            // repository.
            CanTimeSelected = true;
            btnSelectColumns.Visible = true;
        }

        /// <summary>
        /// 사용중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_HOURS_N));
            this.lblTitle = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdoShowHour = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoShowDayHour = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.rbGuests = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rbTotal = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.chartSalesByHours = new C1.Win.C1Chart.C1Chart();
            this.grdReport = new ZENMETOR.Util.POSGrid();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartSalesByHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).BeginInit();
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
            this.btnSendEmail.Visible = false;
            // 
            // btnSelectColumns
            // 
            this.btnSelectColumns.Location = new System.Drawing.Point(67, 67);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Export = false;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(11, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(596, 32);
            this.lblTitle.TabIndex = 328;
            this.lblTitle.Tag = "5180";
            this.lblTitle.Text = "Sales by Hours";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.panel1);
            this.pnlCenter.Controls.Add(this.label8);
            this.pnlCenter.Controls.Add(this.label9);
            this.pnlCenter.Controls.Add(this.rbGuests);
            this.pnlCenter.Controls.Add(this.rbTotal);
            this.pnlCenter.Controls.Add(this.chartSalesByHours);
            this.pnlCenter.Controls.Add(this.grdReport);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 331;
            this.pnlCenter.WidthPercent = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdoShowHour);
            this.panel1.Controls.Add(this.rdoShowDayHour);
            this.panel1.Location = new System.Drawing.Point(431, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(230, 69);
            this.panel1.TabIndex = 400;
            // 
            // rdoShowHour
            // 
            this.rdoShowHour.BackColor = Color.Transparent;
            this.rdoShowHour.CheckedBackgroundImage = null;
            this.rdoShowHour.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoShowHour.CheckedIcon = NResource.Radio_on;
            this.rdoShowHour.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoShowHour.ForeColor = System.Drawing.Color.Navy;
            this.rdoShowHour.Icon = NResource.Radio_off;
            this.rdoShowHour.LanguageID = "7552";
            this.rdoShowHour.Location = new System.Drawing.Point(8, 37);
            this.rdoShowHour.Name = "rdoShowHour";
            this.rdoShowHour.Size = new System.Drawing.Size(213, 24);
            this.rdoShowHour.TabIndex = 396;
            this.rdoShowHour.Tag = "";
            this.rdoShowHour.Text = "Show Hour Only";
            this.rdoShowHour.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoShowHour.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoShowHour.UseVisualStyleBackColor = true;
            // 
            // rdoShowDayHour
            // 
            this.rdoShowDayHour.BackColor = Color.Transparent;
            this.rdoShowDayHour.Checked = true;
            this.rdoShowDayHour.CheckedBackgroundImage = null;
            this.rdoShowDayHour.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoShowDayHour.CheckedIcon = NResource.Radio_on;
            this.rdoShowDayHour.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoShowDayHour.ForeColor = System.Drawing.Color.Navy;
            this.rdoShowDayHour.Icon = NResource.Radio_off;
            this.rdoShowDayHour.LanguageID = "7551";
            this.rdoShowDayHour.Location = new System.Drawing.Point(8, 8);
            this.rdoShowDayHour.Name = "rdoShowDayHour";
            this.rdoShowDayHour.Size = new System.Drawing.Size(213, 24);
            this.rdoShowDayHour.TabIndex = 395;
            this.rdoShowDayHour.TabStop = true;
            this.rdoShowDayHour.Tag = "";
            this.rdoShowDayHour.Text = "Show Date and Hour";
            this.rdoShowDayHour.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoShowDayHour.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoShowDayHour.UseVisualStyleBackColor = true;
            this.rdoShowDayHour.CheckedChanged += new System.EventHandler(this.RdoShowDayHour_CheckedChanged);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Navy;
            this.label8.Export = false;
            this.label8.Location = new System.Drawing.Point(667, 32);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(4, 4);
            this.label8.TabIndex = 399;
            // 
            // label9
            // 
            this.label9.Export = false;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(674, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 21);
            this.label9.TabIndex = 398;
            this.label9.Tag = "1525";
            this.label9.Text = "Type";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbGuests
            // 
            this.rbGuests.BackColor = Color.Transparent;
            this.rbGuests.CheckedBackgroundImage = null;
            this.rbGuests.CheckedForeColor = System.Drawing.Color.Navy;
            this.rbGuests.CheckedIcon = NResource.Radio_on;
            this.rbGuests.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbGuests.ForeColor = System.Drawing.Color.Navy;
            this.rbGuests.Icon = NResource.Radio_off;
            this.rbGuests.LanguageID = "6477";
            this.rbGuests.Location = new System.Drawing.Point(760, 34);
            this.rbGuests.Name = "rbGuests";
            this.rbGuests.Size = new System.Drawing.Size(172, 24);
            this.rbGuests.TabIndex = 397;
            this.rbGuests.Tag = "";
            this.rbGuests.Text = "Tendered by Guests";
            this.rbGuests.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbGuests.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rbGuests.UseVisualStyleBackColor = true;
            // 
            // rbTotal
            // 
            this.rbTotal.BackColor = Color.Transparent;
            this.rbTotal.Checked = true;
            this.rbTotal.CheckedBackgroundImage = null;
            this.rbTotal.CheckedForeColor = System.Drawing.Color.Navy;
            this.rbTotal.CheckedIcon = NResource.Radio_on;
            this.rbTotal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTotal.ForeColor = System.Drawing.Color.Navy;
            this.rbTotal.Icon = NResource.Radio_off;
            this.rbTotal.LanguageID = "6476";
            this.rbTotal.Location = new System.Drawing.Point(760, 5);
            this.rbTotal.Name = "rbTotal";
            this.rbTotal.Size = new System.Drawing.Size(152, 24);
            this.rbTotal.TabIndex = 396;
            this.rbTotal.TabStop = true;
            this.rbTotal.Tag = "";
            this.rbTotal.Text = "Tendered by Total";
            this.rbTotal.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbTotal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rbTotal.UseVisualStyleBackColor = true;
            this.rbTotal.CheckedChanged += new System.EventHandler(this.rbTenderOrder_CheckedChanged);
            // 
            // chartSalesByHours
            // 
            this.chartSalesByHours.BackColor = System.Drawing.Color.Gainsboro;
            this.chartSalesByHours.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.chartSalesByHours.Location = new System.Drawing.Point(8, 75);
            this.chartSalesByHours.Name = "chartSalesByHours";
            this.chartSalesByHours.PropBag = resources.GetString("chartSalesByHours.PropBag");
            this.chartSalesByHours.Size = new System.Drawing.Size(924, 621);
            this.chartSalesByHours.TabIndex = 392;
            // 
            // grdReport
            // 
            this.grdReport.AllowDragging = ((C1.Win.C1FlexGrid.AllowDraggingEnum)((C1.Win.C1FlexGrid.AllowDraggingEnum.Columns | C1.Win.C1FlexGrid.AllowDraggingEnum.Rows)));
            this.grdReport.AllowResizing = ((C1.Win.C1FlexGrid.AllowResizingEnum)((C1.Win.C1FlexGrid.AllowResizingEnum.Columns | C1.Win.C1FlexGrid.AllowResizingEnum.Rows)));
            this.grdReport.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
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
            this.grdReport.TabIndex = 346;
            this.grdReport.Tag = "1775||1593|5290|1887";
            this.grdReport.TagEx = null;
            this.grdReport.Tree.Style = ((C1.Win.C1FlexGrid.TreeStyleFlags)((C1.Win.C1FlexGrid.TreeStyleFlags.Lines | C1.Win.C1FlexGrid.TreeStyleFlags.Symbols | C1.Win.C1FlexGrid.TreeStyleFlags.ButtonBar | C1.Win.C1FlexGrid.TreeStyleFlags.Leaf)));
            this.grdReport.UseAutoSizeCol = false;
            this.grdReport.UserData2 = null;
            this.grdReport.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdReport.WidthPercent = 0;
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
            this.pnlTopLine.Controls.Add(this.lblTitle);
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
            // F_REP_HOURS_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Name = "F_REP_HOURS_N";
            this.Load += new System.EventHandler(this.F_REP_HOURS_N_Load);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartSalesByHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Events

        /// <summary>
        /// InitNowDate must run before LoadGrid so lbFrom and lbTo hold text that LoadGrid and the
        /// refresh handlers can parse as dates.
        /// </summary>
        private void F_REP_HOURS_N_Load(object sender, System.EventArgs e)
        {
            //폼 로드 날짜 설정
            InitNowDate();
            //스타일 초기값
            rbTotal.Checked = true;
            // Chart and grid share the same location and size (8,75, 924x621), so the chart is
            // what the user sees first.
            chartSalesByHours.BringToFront();
            // Hooks the base form's buttons here rather than in the designer code.
            BtnEvent();
            //Style
            AddStyle();
            LoadGrid();
        }

        private void AddStyle()
        {
            // Registers a named cell style "Total" (white on black) in the grid's style
            // collection.
            TotalStyle = grdReport.Styles.Add("Total");
            TotalStyle.ForeColor = Color.White;
            TotalStyle.BackColor = Color.Black;
        }

        private void BtnEvent()
        {
            this.btnExcel.MouseClick += new MouseEventHandler(this.btnExcel_MouseClick);
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            // All four date controls (both buttons and both labels) route to the same refresh
            // handler, so clicking any of them re-validates the range and reloads.
            this.btnFrom.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnTo.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            this.chkGraphicChart.CheckedChanged += new System.EventHandler(this.chkGraphicChart_CheckedChanged);
            this.lbTo.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            this.lbFrom.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnSelectColumns.MouseClick += new MouseEventHandler(this.btnSelectColumns_MouseClick);
        }

        /// <summary>
        /// 리포트 컬럼선택 버튼 클릭시 발생
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(this.grdReport);
        }

        private void btnSendEmail_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            //Email 기능
            ReportEmailButton.OpenEmailDialog
            (
                ZENMETOR.Util.clsConfig.getmsg("5180"),
                this.grdReport,
                ZENMETOR.Util.clsConfig.getmsg("5180"),
                this.lbFrom.Text,
                this.lbTo.Text,
                false
            );
        }

        #endregion

        #region Methods

        /// <summary>
        /// 로드 그리드
        /// </summary>
        private void LoadGrid()
        {
            try
            {
                // Painting stays off while the data source, captions, formats and subtotals
                // change, and is turned back on only after the subtotal step.
                grdReport.Redraw = false;

                // rbTotal checked requests SalesByHourType.Total, otherwise NOG. The date-and-hour
                // flag decides whether the result includes an HDATE column.
                _dataTable = ReportsRepository.REP_SALES_BY_HOUR(this.lbFrom.Text, this.lbTo.Text, rbTotal.Checked ? SalesByHourType.Total : SalesByHourType.NOG, rdoShowDayHour.Checked, TimeSelected);
                grdReport.DataSource = _dataTable;
                // Sorts ascending on the first column before any subtotal rows are added.
                grdReport.Sort(SortFlags.Ascending, 0);

                // Resets header captions first; the lines below then override the known columns
                // with message texts.
                MenuUtil.InitGridHeaderColumnsCaption(grdReport);

                //캡션 표시
                if (rdoShowDayHour.Checked)
                {
                    // HDATE is captioned only in date-and-hour mode, the same flag that was passed
                    // to the repository.
                    grdReport.Cols["HDATE"].Caption    = clsConfig.getmsg(1690);
                    grdReport.Cols["HOUR"].Caption     = clsConfig.getmsg(1903);
                    grdReport.Cols["PERSON"].Caption   = clsConfig.getmsg(1593);
                    grdReport.Cols["TOTAL REVENUE"].Caption  = clsConfig.getmsg(5290);
                    grdReport.Cols["%"].Caption        = clsConfig.getmsg(2208);
                }
                else
                {
                    grdReport.Cols["HOUR"].Caption     = clsConfig.getmsg(1903);
                    grdReport.Cols["PERSON"].Caption   = clsConfig.getmsg(1593);
                    grdReport.Cols["TOTAL REVENUE"].Caption  = clsConfig.getmsg(5290);
                    grdReport.Cols["%"].Caption        = clsConfig.getmsg(2208);
                }

                //auto column width
                grdReport.ExtendLastCol = false;
                //스타일
                grdReport.Cols.Frozen = 1;
                grdReport.AllowSorting = AllowSortingEnum.None;
                grdReport.Cols["HOUR"].TextAlign = TextAlignEnum.CenterCenter;
                grdReport.AllowEditing = false;

                // PERSON uses the Number format, while revenue and percent use NumberPoint0.
                grdReport.Cols["PERSON"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.Number);
                grdReport.Cols["TOTAL REVENUE"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.NumberPoint0);
                grdReport.Cols["%"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.NumberPoint0);

                grdReport.Cols["HOUR"].Width = 172;
                grdReport.Cols["PERSON"].Width = 250;
                grdReport.Cols["TOTAL REVENUE"].Width = 250;
                grdReport.Cols["%"].Width = 250;


                // The tree outline is drawn in the first non-fixed column.
                grdReport.Tree.Column = grdReport.Cols.Fixed;
                grdReport.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines;

                grdReport.SubtotalPosition = SubtotalPositionEnum.BelowData;
                // Removes subtotal rows left by the previous load so repeated reloads don't stack
                // total rows.
                grdReport.Subtotal(AggregateEnum.Clear);

                // Starts one past the first data column, so the tree column gets no sum, and HOUR
                // is also skipped. With a group of -1, each remaining column, including % and SALE
                // COUNT, gets a single grand-total row below the data, captioned with message
                // 1874.
                for (int col = grdReport.Cols.Fixed + 1; col < grdReport.Cols.Count; col++)
                {
                    if (grdReport.Cols[col].Name == "HOUR") continue;

                    grdReport.Subtotal(AggregateEnum.Sum, -1, -1, col, clsConfig.getmsg("1874"));
                }

                // SALE COUNT is hidden only after subtotaling, so its sum is still computed.
                grdReport.Cols["SALE COUNT"].Visible = false;
                grdReport.Redraw = true;

                // Runs after the grid is built, so chart and grid come from the same _dataTable.
                drawBarChart();

            }
            catch (SqlException e)
            {
                // Database and other errors are reported in a message box, and the chart is not
                // redrawn.
                MessageBox.Show(e.Message);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// 그리드 새로고침
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            //시작일이 종료일보다 크면 달력을 맞춘다.                
            if (DateTime.Compare(DateTime.Parse(this.lbFrom.Text), DateTime.Parse(this.lbTo.Text)) > 0)
            {
                // A start date later than the end date is clamped to the end date, giving a
                // single-day range, and the reload continues.
                this.lbFrom.Text = this.lbTo.Text;
            }
            LoadGrid();
        }

        /// <summary>
        /// 그리드 Down Button Click
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Pages by GridRow.DetailSmall, which is 9 rows.
            base.GridRowUpDown(this.grdReport, POPs.ETC.F_BASE.UpDown.Down, (int)GridRow.DetailSmall);
        }

        /// <summary>
        /// 그리드 Up Button Click
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            base.GridRowUpDown(this.grdReport, POPs.ETC.F_BASE.UpDown.Up, (int)GridRow.DetailSmall);
        }

        /// <summary>
        /// 라디오 버튼 Tender/Order를 클릭시 그리드 데이타를 리로드 합니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbTenderOrder_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the refresh handler, an inverted range is not clamped here. Message 1320 is
            // shown and nothing is reloaded.
            if (DateTime.Compare(DateTime.Parse(this.lbFrom.Text), DateTime.Parse(this.lbTo.Text)) > 0)
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("Error", clsConfig.getmsg("1320")))
                    msg.ShowDialog();
                return;
            }
            LoadGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modally shown form closes it.
            DialogResult = DialogResult.Cancel;
        }

        #endregion Methods

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            //엑셀 파일 내보내기
            MenuUtil.SaveGridToFiles
            (
                this.grdReport,
                ZENMETOR.Util.clsConfig.getmsg("5180") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"),
                true,
                ZENMETOR.Util.clsConfig.getmsg("5180"),
                this.lbFrom.Text,
                this.lbTo.Text
            );
        }

        private void drawBarChart()
        {
            DorteRel.Common.CLS_COMMON COMMON = new DorteRel.Common.CLS_COMMON();

            chartSalesByHours.ChartArea.Inverted = false;
            // Series and, further down, labels are cleared first so each redraw starts from an
            // empty chart.
            chartSalesByHours.ChartGroups[0].ChartData.SeriesList.Clear();
            ChartDataSeriesCollection seriesDataList = chartSalesByHours.ChartGroups[0].ChartData.SeriesList;
            Style defaultLabelStyle = chartSalesByHours.ChartLabels.DefaultLabelStyle;

            defaultLabelStyle.Font = new System.Drawing.Font("Tahoma", 7);
            defaultLabelStyle.BackColor = SystemColors.Info;
            defaultLabelStyle.Border.BorderStyle = C1.Win.C1Chart.BorderStyleEnum.Dashed;
            chartSalesByHours.ChartLabels.LabelsCollection.Clear();
            // Builds one series per row with a single point: X is the row's HOUR and Y is its %
            // value. This gives one bar per row of the fetch.
            if (_dataTable.Rows.Count > 0)
            {
                for (int i = 0; i < _dataTable.Rows.Count; i++)
                {
                    double ratio = clsUtil.str2float(_dataTable.Rows[i]["%"].ToString(), false);
                    double Total = Convert.ToDouble(_dataTable.Rows[i]["TOTAL REVENUE"].ToString());

                    // Series i is added on the same pass as label i, and the label is attached to
                    // series i, point 0, so bars and labels stay paired by row index.
                    ChartDataSeries dataSeries = seriesDataList.AddNewSeries();
                    dataSeries.PointData.Length = 1;
                    dataSeries.X[0] = _dataTable.Rows[i]["HOUR"];
                    dataSeries.Y[0] = ratio;
                    C1.Win.C1Chart.Label label = chartSalesByHours.ChartLabels.LabelsCollection.AddNewLabel();
                    if (rbTotal.Checked)
                    {
                        // The {1:c} format is applied to a string and has no effect. For example,
                        // Total 1234.5 and ratio 12.34 give "1234.50 (12.3 %)", and the floating
                        // label shows "1234.50".
                        dataSeries.Label = String.Format("{0} ({1:c})", Total.ToString("0.00"), ratio.ToString("0.#") + " %");
                        label.Text = Total.ToString("0.00");
                    }
                    else
                    {
                        // In guest mode the series label and the floating label show PERSON
                        // instead of revenue.
                        dataSeries.Label = String.Format("{0} ({1:c})", _dataTable.Rows[i]["PERSON"].ToString(), ratio.ToString("0.#") + " %");
                        label.Text = _dataTable.Rows[i]["PERSON"].ToString();
                    }
                    // Places each label to the west of its bar, 5 units away, with a connector
                    // line.
                    label.Compass = LabelCompassEnum.West;
                    label.Offset = 5;
                    label.Connected = true;                    
                    label.Visible = true;
                    label.AttachMethod = AttachMethodEnum.DataIndex;
                    AttachMethodData amd = label.AttachMethodData;
                    amd.GroupIndex = 0;
                    amd.SeriesIndex = i;
                    amd.PointIndex = 0;
                }
            }

            chartSalesByHours.Header.Visible = true;
            chartSalesByHours.Legend.Visible = true;
            chartSalesByHours.Header.Text = ZENMETOR.Util.clsConfig.getmsg("5180");
            // The legend text follows the same rbTotal test used for the labels.
            if (rbTotal.Checked)
                chartSalesByHours.Legend.Text = ZENMETOR.Util.clsConfig.getmsg("6478");//Tendered by Total
            else
                chartSalesByHours.Legend.Text = ZENMETOR.Util.clsConfig.getmsg("6479");//Tendered by Guest
            chartSalesByHours.ChartArea.AxisX.Text = ZENMETOR.Util.clsConfig.getmsg("1903");
            chartSalesByHours.ChartArea.AxisY.Text = "%";
            chartSalesByHours.ChartGroups.Group0.Bar.BarLineThickness = 10;
            chartSalesByHours.ChartGroups.Group0.Bar.ClusterWidth = 10;            
        }

        private void chkGraphicChart_CheckedChanged(object sender, System.EventArgs e)
        {
            // Checked sends the chart behind the grid so the grid shows; unchecked brings the
            // chart back in front.
            if (this.chkGraphicChart.Checked)
            {
                this.chartSalesByHours.SendToBack();
            }
            else
            {
                this.chartSalesByHours.BringToFront();
            }

        }

        private void RdoShowDayHour_CheckedChanged(object sender, EventArgs e)
        {
            // Switching between date-and-hour and hour-only changes the fetched columns, so the
            // grid and chart are rebuilt.
            this.LoadGrid();
        }
    }
}
