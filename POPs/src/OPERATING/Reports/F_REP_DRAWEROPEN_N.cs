/*
 * Shows a read-only report of rows that `ReportsRepository.REP_DrawerOpen` returns for the range
 * held in the `lbFrom` and `lbTo` labels. `Load` sets the dates, fills the grid, then wires the
 * button handlers. Every range click goes through `DateCompare`, which pulls From back to To when
 * needed and reloads the grid. The up and down buttons page the grid, and the Excel and email
 * buttons export what the grid currently shows, under a title from message 5188 with a minute
 * stamp. The label text is the only state the handlers share, along with `_dataTable`, which each
 * load replaces.
 */
using System;
using System.Data;
using System.Windows.Forms;
using POPs.ETC;
using ZENMETOR.Util;
using C1.Win.C1FlexGrid;
using System.Linq;

namespace POPs.OPERATING.Reports
{
    public class F_REP_DRAWEROPEN_N : F_BASE
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the most recent query result. `LoadGrid` replaces it wholesale and binds the grid
        /// straight to it, so the grid shows no rows from earlier loads.
        /// </summary>
        DataTable _dataTable = new DataTable();

        public F_REP_DRAWEROPEN_N()
        {
            InitializeComponent();
            // Moves the center panel to the back of the z-order so the inherited side and top
            // panels stay visible where they overlap it.
            this.pnlCenter.SendToBack();
            VisiblePanel(true, true, true);
            btnPrint.Visible = false;
            btnSave.Visible = false;
            chkGraphicChart.Visible = false;
            // This lets the range include a time of day. TimeSelected is passed on to the query.
            CanTimeSelected = true;
            btnSelectColumns.Visible = true;
        }

        private void F_REP_DRAWEROPEN_N_Load(object sender, EventArgs e)
        {
            // The order matters. `LoadGrid` queries with the label text, so the dates are set
            // first, and the handlers are attached only after the first load.
            InitNowDate();
            LoadGrid();
            BtnEventList();
        }

        #region -> btn event

        private void BtnEventList()
        {
            // These handlers are attached in Load, after the first LoadGrid. Calling this method
            // again would attach every handler a second time, and each click would then run twice.
            btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
            // The From/To buttons and labels all lead to the same date check and reload. That way
            // the grid follows any change to the range.
            btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);
            lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(grdReport, null);
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // The "/" in the report title is swapped for "_" because a slash cannot appear in a
            // file name. The 12-digit yyyyMMddHHmm stamp keeps names distinct per minute. The
            // Excel export below does not make this replacement.
            ReportEmailButton.OpenEmailDialog(ZENMETOR.Util.clsConfig.getmsg("5188").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), grdReport, ZENMETOR.Util.clsConfig.getmsg("5188"), lbFrom.Text, lbTo.Text, false);
        }

        /// <summary>
        /// function : load grid, make base logic
        /// </summary>
        private void LoadGrid()
        {
            try
            {
                // Every refresh reloads the whole table from the repository. If anything in this
                // block throws, only the message is shown, and the grid keeps whatever it already
                // had.
                _dataTable = DorteRel.Repositories.ReportsRepository.REP_DrawerOpen(lbFrom.Text, lbTo.Text, TimeSelected);
                // Binding rebuilds the grid columns from the table, so every column setting below
                // must come after it. If the result lacks `HDATE`, `REGDATE`, `NAME`, `TYPE`,
                // `EMP` or `NOTE`, a later line throws and the catch shows the message.
                grdReport.DataSource = _dataTable;

                //헤더합치기
                this.grdReport.AllowMerging = AllowMergingEnum.Free;
                // With Free merging, only HDATE merges, so consecutive rows on the same business
                // date show one date cell.
                this.grdReport.Cols["HDATE"].AllowMerging = true;

                // 그리드 헤더의 칼럼명 여러줄 표시
                MenuUtil.InitGridHeaderColumnsCaption(grdReport);
                // Set after the caption setup so the last column keeps its fixed width instead of
                // stretching to fill the grid.
                this.grdReport.ExtendLastCol = false;

                // 특정 계정 고정
                this.grdReport.Cols.Frozen = 2;

                // 소팅기능
                this.grdReport.AllowSorting = AllowSortingEnum.None;

                // grid readonly.
                this.grdReport.AllowEditing = false;
                // Both date columns are centered, while the other columns keep the grid's default
                // alignment.
                grdReport.Cols["HDATE"].TextAlign = TextAlignEnum.CenterCenter;
                grdReport.Cols["REGDATE"].TextAlign = TextAlignEnum.CenterCenter;

                // Both date formats follow the current culture, matching how DateTime.Parse reads
                // the range labels.
                this.grdReport.Cols["HDATE"].Format = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
                // `REGDATE` joins the date and time patterns with a space. Under en-US, for
                // example, the format is "M/d/yyyy h:mm tt", while `HDATE` shows only "M/d/yyyy".
                this.grdReport.Cols["REGDATE"].Format = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;

                //long day by default we adding width for these columns
                grdReport.Cols["HDATE"].Width = 102;
                grdReport.Cols["REGDATE"].Width = 150;
                grdReport.Cols["NAME"].Width = 190;
                grdReport.Cols["TYPE"].Width = 130;
                grdReport.Cols["EMP"].Width = 170;
                grdReport.Cols["NOTE"].Width = 180;

                // Leaves painting enabled so the grid shows once with all the settings above
                // applied.
                this.grdReport.Redraw = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion -> btn event

        /// <summary>
        /// `btnRefresh` itself is hidden in `InitializeComponent`. This handler runs only from the
        /// From/To buttons and labels that `BtnEventList` attaches to it.
        /// </summary>
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            DateCompare();
        }

        private void DateCompare()
        {
            // from date가 todate보다 큰날짜면 from date를 바꿔줌
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                // When From is later than To, From is moved onto To rather than rejected, so the
                // report collapses to the To point. DateTime.Parse reads the labels in the current
                // culture and throws on text it cannot parse; that exception is not caught here.
                lbFrom.Text = lbTo.Text;
            }
            // The reload runs on every range click, even when neither date changed.
            LoadGrid();
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Each press scrolls nine rows. The grid clamps TopRow to its valid range.
            grdReport.TopRow = grdReport.TopRow + 9;
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Mirrors `btnDown`, paging nine rows back toward the top.
            grdReport.TopRow = grdReport.TopRow - 9;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // Unlike the email name, this file name keeps the title exactly as `getmsg("5188")`
            // returns it. The same title and the two range labels are passed as heading text for
            // the export.
            MenuUtil.SaveGridToFiles(grdReport, ZENMETOR.Util.clsConfig.getmsg("5188") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, ZENMETOR.Util.clsConfig.getmsg("5188"), lbFrom.Text, lbTo.Text, false, null, false, false, false);
        }

        /// <summary>
        /// When disposing, releases the designer component container if one exists, then lets
        /// `F_BASE` release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the report's own controls and repositions the ones inherited from `F_BASE`, such
        /// as `pnTop`, `pnRight` and the paging buttons. Each `SetChildIndex(x, 0)` call brings `x`
        /// to the front, so the last call wins. From front to back, the order ends as `pnKeyboard`,
        /// `pnTop`, `pnRight`, `pnlCenter`, `pnlTopLine`.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POPs.OPERATING.Reports.F_REP_DRAWEROPEN_N));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.grdReport = new ZENMETOR.Util.POSGrid();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Visible = false;
            this.btnUp.Location = new System.Drawing.Point(3, 131);
            this.pnTop.Location = new System.Drawing.Point(16, 61);
            this.btnDown.Location = new System.Drawing.Point(3, 195);
            this.btnPrint.Location = new System.Drawing.Point(3, 323);
            this.btnExcel.Location = new System.Drawing.Point(3, 387);
            this.btnKeyboard.Dock = System.Windows.Forms.DockStyle.None;
            this.btnKeyboard.Location = new System.Drawing.Point(7, 1);
            this.btnKeyboard.Size = new System.Drawing.Size(45, 40);
            this.btnKeyboard.Visible = true;
            this.pnRight.Location = new System.Drawing.Point(945, 126);
            this.pnRight.Size = new System.Drawing.Size(65, 513);
            this.pnKeyboard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnKeyboard.BackgroundImage")));
            this.pnKeyboard.Location = new System.Drawing.Point(902, 1);
            this.btnSave.Location = new System.Drawing.Point(3, 259);
            this.chkGraphicChart.Location = new System.Drawing.Point(3, 451);
            this.btnSendEmail.Location = new System.Drawing.Point(67, 3);
            this.btnSelectColumns.Location = new System.Drawing.Point(67, 67);
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(596, 32);
            this.label1.TabIndex = 328;
            this.label1.Tag = "5188";
            this.label1.Text = "Cash Drawer Open History";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.grdReport);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 331;
            this.pnlCenter.WidthPercent = 0;
            this.grdReport.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdReport.AllowEditing = false;
            this.grdReport.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdReport.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdReport.BackColor = System.Drawing.Color.White;
            this.grdReport.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdReport.BRightSearch = false;
            this.grdReport.busepos = true;
            this.grdReport.ColumnInfo = "6,0,0,0,0,100,Columns:";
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
            this.grdReport.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdReport.Size = new System.Drawing.Size(924, 621);
            this.grdReport.StyleInfo = resources.GetString("grdReport.StyleInfo");
            this.grdReport.TabIndex = 343;
            this.grdReport.Tag = "1919|5036|1416|1619|5035|1106";
            this.grdReport.TagEx = null;
            this.grdReport.Tree.Style = ((C1.Win.C1FlexGrid.TreeStyleFlags)((C1.Win.C1FlexGrid.TreeStyleFlags.Solid | C1.Win.C1FlexGrid.TreeStyleFlags.Light)));
            this.grdReport.UseAutoSizeCol = false;
            this.grdReport.UserData2 = null;
            this.grdReport.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdReport.WidthPercent = 0;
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
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20053;
            this.label17.Export = false;
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Name = "F_REP_DRAWEROPEN_N";
            this.Load += new System.EventHandler(this.F_REP_DRAWEROPEN_N_Load);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Title label. Its `Tag` "5188" is the same message id that the export and email code use
        /// for the report title.
        /// </summary>
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        /// <summary>
        /// Report grid. It starts with one fixed header row and no data rows; each bind in
        /// `LoadGrid` replaces those.
        /// </summary>
        private ZENMETOR.Util.POSGrid grdReport;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
    }
}
