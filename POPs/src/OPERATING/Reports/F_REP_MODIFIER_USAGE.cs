/*
 * Fills a read-only grid with a modifier usage summary for the range shown in lbFrom and lbTo: one
 * row per returned record, then a grand-total row. On Load, the range is initialised, the click
 * handlers are wired, and LoadData runs once. After that, clicks on either range bound reload the
 * data. LoadData replaces dtMod on every call, and the grid is rebuilt from it. The Excel export
 * and the email both take grdMod as it stands, together with the current range texts.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using DorteRel;
using ZENMETOR.Util;
using POPs.UTIL;
using POPs.ETC;
using DorteRel.Repositories;

namespace POPs.OPERATING.Reports
{
    /// <summary>
    /// Report form showing per-modifier quantity and amount for the chosen range; rows come from
    /// the repository and are rebuilt on every reload.
    /// </summary>
    public class F_REP_MODIFIER_USAGE : F_BASE
    {
        /// <summary>
        /// Holds the most recent query result. It starts as an empty table so it is never null
        /// before the first load.
        /// </summary>
        DataTable dtMod = new DataTable();

        public F_REP_MODIFIER_USAGE()
        {
            InitializeComponent();
            VisiblePanel(true, true, true);

            this.btnPrint.Visible = false;
            this.btnSave.Visible = false;
            // TimeSelected is passed into the repository query on every load.
            this.CanTimeSelected = true;

            this.btnSelectColumns.Visible = true;

        }

        private void F_REP_MODIFIER_USAGE_Load(object sender, EventArgs e)
        {
            // The date range must be set before LoadData reads lbFrom and lbTo.
            this.InitNowDate();

            // Handlers are wired before the first LoadData, so the range controls respond as soon
            // as the initial data is shown.
            BtnEventList();

            LoadData();
        }


        void BtnEventList()
        {
            this.btnUp.MouseClick += btnUp_MouseClick;
            this.btnDown.MouseClick += btnDown_MouseClick;
            this.btnExcel.MouseClick += btnExcel_MouseClick;
            // Picking either range bound, on its button or its label, reloads the report at once.
            this.btnFrom.MouseClick += btnRefresh_MouseClick;
            this.btnTo.MouseClick += btnRefresh_MouseClick;
            this.btnSendEmail.MouseClick += btnSendEmail_MouseClick;
            this.lbTo.MouseClick += btnRefresh_MouseClick;
            this.lbFrom.MouseClick += btnRefresh_MouseClick;

            this.btnSelectColumns.MouseClick += btnSelectColumns_MouseClick;
            
        }

        void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            this.SelectColumnsToShow(grdMod, null);
        }

        private void LoadData()
        {

            // The range label texts and TimeSelected are passed exactly as displayed, with no
            // parsing here.
            dtMod = ReportsRepository.REP_MODIFIERUSAGESUM(this.lbFrom.Text, this.lbTo.Text, this.TimeSelected);

            // Truncating to the header row discards the previous load, including the old grand
            // total, so repeated refreshes never stack rows.
            grdMod.Rows.Count = 1;

            if (dtMod.Rows.Count > 0)
            {
                foreach (DataRow dr in dtMod.Rows)
                {
                    // Rows.Add appends after the header row, so data rows keep the order of dtMod.
                    Row row = grdMod.Rows.Add();
                    
                    // A DBNull NAME shows as an empty cell, because DBNull.ToString returns an
                    // empty string.
                    row["NAME"] = dr["NAME"]?.ToString();
                    // QTY goes through str2float and PriceFormat, so quantities show in the same
                    // decimal format as amounts.
                    row["QTY"] = clsUtil.str2float(dr["QTY"]?.ToString(), false).ToString(PME_Common.PriceFormat);
                    // The PRICE column is filled from the MPRICE field. For two rows with QTY 2
                    // and 3, the total row shows 5 in PriceFormat.
                    row["PRICE"] = clsUtil.str2float(dr["MPRICE"]?.ToString(), false).ToString(PME_Common.PriceFormat);

                    // Each data row keeps its source DataRow; the total row added below carries
                    // none, so UserData is null there.
                    row.UserData = dr;
                }

                // Grand-total row is appended only when the query returned rows; an empty range
                // leaves just the header row, with no zero total. Totals are summed from the raw
                // table values, not the formatted cell text, so rounding in PriceFormat does not
                // accumulate.
                grdMod.AddItem(new object[] { clsConfig.getmsg("1868"), dtMod.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["QTY"]?.ToString(), false)).ToString(PME_Common.PriceFormat), dtMod.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["MPRICE"]?.ToString(), false)).ToString(PME_Common.PriceFormat) });
                // The style goes on the last row, which at this point is always the total just
                // added.
                grdMod.Rows[grdMod.Rows.Count - 1].Style = grdMod.Styles["GrandTotal"];

            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cboCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Attached to the range bound buttons and labels, so every click there re-runs the query
        /// with the current labels.
        /// </summary>
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Scrolling moves nine rows per press; the Down handler moves the same nine in the other
        /// direction.
        /// </summary>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls by a fixed nine rows per press; TopRow is set directly from the current
            // value.
            grdMod.TopRow -= 9;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdMod.TopRow += 9;
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // The file name ends with a minute-precision timestamp, so two exports within the same
            // minute get the same name.
            MenuUtil.SaveGridToFiles(this.grdMod, clsConfig.getmsg("6604") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("6604"), this.lbFrom.Text, lbTo.Text, false, null, false, false, false);
        }

        void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // The email is built from the live grid, so it carries whatever the latest LoadData
            // produced.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6604"), grdMod, clsConfig.getmsg("6604"), this.lbFrom.Text, lbTo.Text, false);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel lblTitle;

        private POSGrid grdMod;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private Panel pnlTopLine;
        private POSLabel label17;

        /// <summary>
        /// The components container is disposed only on an explicit dispose, and base cleanup
        /// always follows.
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
        /// Column layout and styles for grdMod are read from resources. The grid starts with the
        /// same single header row that LoadData truncates back to.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_MODIFIER_USAGE));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.grdMod = new ZENMETOR.Util.POSGrid();
            this.lblTitle = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMod)).BeginInit();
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
            this.chkGraphicChart.Visible = false;
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Location = new System.Drawing.Point(67, 3);
            // 
            // btnSelectColumns
            // 
            this.btnSelectColumns.Location = new System.Drawing.Point(67, 67);
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.grdMod);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 332;
            this.pnlCenter.WidthPercent = 0;
            // 
            // grdMod
            // 
            this.grdMod.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Columns;
            this.grdMod.AllowEditing = false;
            this.grdMod.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Columns;
            this.grdMod.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdMod.AutoResize = false;
            this.grdMod.BackColor = System.Drawing.Color.White;
            this.grdMod.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdMod.BRightSearch = false;
            this.grdMod.ColumnInfo = resources.GetString("grdMod.ColumnInfo");
            this.grdMod.Export = false;
            this.grdMod.ExtendLastCol = true;
            this.grdMod.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdMod.Font = new System.Drawing.Font("Arial", 9F);
            this.grdMod.IncludeFilter = true;
            this.grdMod.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdMod.Location = new System.Drawing.Point(8, 75);
            this.grdMod.Name = "grdMod";
            this.grdMod.RowNumber = 0;
            this.grdMod.Rows.Count = 1;
            this.grdMod.Rows.DefaultSize = 18;
            this.grdMod.Rows.MinSize = 42;
            this.grdMod.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.grdMod.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdMod.ShowErrors = true;
            this.grdMod.Size = new System.Drawing.Size(924, 621);
            this.grdMod.StyleInfo = resources.GetString("grdMod.StyleInfo");
            this.grdMod.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
            this.grdMod.TabIndex = 8;
            this.grdMod.Tag = "1567|1344|1218";
            this.grdMod.TagEx = null;
            this.grdMod.UseAutoSizeCol = false;
            this.grdMod.UserData2 = null;
            this.grdMod.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.grdMod.WidthPercent = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Export = false;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(11, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(642, 32);
            this.lblTitle.TabIndex = 335;
            this.lblTitle.Tag = "6604";
            this.lblTitle.Text = "Modifier Usage Summary Report";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.pnlTopLine.Controls.Add(this.lblTitle);
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label17);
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
            // F_REP_MODIFIER_USAGE
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Name = "F_REP_MODIFIER_USAGE";
            this.Load += new System.EventHandler(this.F_REP_MODIFIER_USAGE_Load);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMod)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }
}
