/*
 * Shows data initialization log entries in a read-only grid for the range in lbFrom and lbTo, plus
 * the base form's TimeSelected value, queried through ReportsRepository. On Load the form calls
 * InitNowDate, wires its button handlers and runs the first LoadData. Every later refresh path
 * calls LoadData again, which replaces dt and rebuilds the grid rows. The up and down buttons page
 * the grid, and the Excel and email buttons pass the grid, the localized title and the current
 * range labels to shared export helpers.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using ZENMETOR.Util;
using POPs.ETC;
using DorteRel.Repositories;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace POPs.OPERATING.Reports
{
    public class F_REP_DATA_INITIALIZATION_LOGS : F_BASE
    {
        private IContainer components = null;

        /// <summary>
        /// Holds the latest query result; each LoadData replaces it, and grid rows keep references
        /// to its DataRows through UserData.
        /// </summary>
        DataTable dt = new DataTable();

        public F_REP_DATA_INITIALIZATION_LOGS()
        {
            InitializeComponent();
            // Enabling time selection makes TimeSelected part of every query sent by LoadData.
            this.VisiblePanel(true, true, true);
            this.CanTimeSelected = true;
            this.btnSelectColumns.Visible = true;
        }

        // EVENTS
        private void F_REP_DATA_INITIALIZATION_LOGS_Load(object sender, EventArgs e)
        {
            // InitNowDate runs before the handlers are wired and before the first LoadData, so the
            // initial query reads lbFrom and lbTo after that call.
            this.InitNowDate();

            this.BtnEventList();
            this.LoadData();
        }

        /// <summary>
        /// Must run only once per form: a second call would subscribe each handler again, so one
        /// click would reload or export twice.
        /// </summary>
        private void BtnEventList()
        {
            this.btnUp.MouseClick += btnUp_MouseClick;
            this.btnDown.MouseClick += btnDown_MouseClick;
            this.btnExcel.MouseClick += btnExcel_MouseClick;
            // The date buttons and labels all reload, so a range picked through either control is
            // applied immediately.
            this.btnFrom.MouseClick += btnRefresh_MouseClick;
            this.btnTo.MouseClick += btnRefresh_MouseClick;
            this.btnSendEmail.MouseClick += btnSendEmail_MouseClick;
            this.lbTo.MouseClick += btnRefresh_MouseClick;
            this.lbFrom.MouseClick += btnRefresh_MouseClick;
            this.btnSelectColumns.MouseClick += btnSelectColumns_MouseClick;
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(grdInit, null);
        }

        private void LoadData()
        {
            // Each reload clears the grid back to its single header row before adding data rows,
            // so pressing refresh or changing the range never stacks duplicate rows; an empty
            // result leaves only the header.
            dt = ReportsRepository.REP_DataInitializationLogs(null, null, lbFrom.Text, lbTo.Text, TimeSelected);

            grdInit.Rows.Count = 1;

            if (dt.Rows.Count > 0)
            {
                foreach (DataRow r in dt.Rows)
                {
                    Row row = grdInit.Rows.Add();

                    // A DBNull cell turns into an empty string through ToString, while a column
                    // name absent from the result table makes the DataRow indexer throw.
                    row["Date"] = r["Date"]?.ToString();
                    row["EmployeeName"] = r["EmployeeName"]?.ToString();
                    // The Logs cell is a message id resolved through getmsg, followed by " - ",
                    // the raw SubLogs value and the text of message 7049, so a row reads like
                    // "<action> - <sublog> <suffix>".
                    row["Logs"] = clsConfig.getmsg(r["Logs"]?.ToString()) + " - " + r["SubLogs"]?.ToString() + " " + clsConfig.getmsg("7049");
                    row["RangeFrom"] = r["RangeFrom"]?.ToString();
                    row["RangeTo"] = r["RangeTo"]?.ToString();
                    // The source DataRow is kept on the grid row so handlers can reach columns
                    // that are not displayed.
                    row.UserData = r;
                }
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

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            this.LoadData();
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls a page of nine rows; the grid has no vertical scrollbar, so these buttons
            // are the only paging control.
            this.grdInit.TopRow -= 9;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Moves TopRow by the same nine rows as btnUp, so one click up and one click down
            // return to the same view.
            this.grdInit.TopRow += 9;
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            string sheetName = clsConfig.getmsg("7047"); // Data Initialization Logs
            // The file name is the localized title plus a minute-resolution timestamp, e.g.
            // 202401151430, so two exports within the same minute share a name.
            MenuUtil.SaveGridToFiles(this.grdInit, sheetName + "_" + DateTime.Now.ToString("yyyyMMddHHmm"
                ), true, sheetName, lbFrom.Text, lbTo.Text);
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // Uses the same message 7047 as the Excel export for both the attachment name and the
            // sheet name, along with the current range labels.
            string sheetName = clsConfig.getmsg("7047");
            ReportEmailButton.OpenEmailDialog(sheetName, this.grdInit, sheetName, lbFrom.Text, lbTo.Text);
        }

        // DISPOSE
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this branch is skipped and all
            // disposal is left to base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Changes only some properties of controls inherited from F_BASE: it moves buttons and
        /// panels and hides btnRefresh, btnPrint, btnSave and chkGraphicChart. It also adds the
        /// title bar and the grid, whose columns and styles are loaded from resource strings.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_DATA_INITIALIZATION_LOGS));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.grdInit = new ZENMETOR.Util.POSGrid();
            this.lblTitle = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInit)).BeginInit();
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
            this.btnPrint.Visible = false;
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
            this.pnlCenter.Controls.Add(this.grdInit);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 332;
            this.pnlCenter.WidthPercent = 0;
            // 
            // grdInit
            // 
            this.grdInit.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdInit.AllowEditing = false;
            this.grdInit.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdInit.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdInit.AutoResize = false;
            this.grdInit.BackColor = System.Drawing.Color.White;
            this.grdInit.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdInit.BRightSearch = false;
            this.grdInit.ColumnInfo = resources.GetString("grdInit.ColumnInfo");
            this.grdInit.Export = false;
            this.grdInit.ExtendLastCol = true;
            this.grdInit.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdInit.Font = new System.Drawing.Font("Arial", 9F);
            this.grdInit.IncludeFilter = true;
            this.grdInit.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdInit.Location = new System.Drawing.Point(8, 75);
            this.grdInit.Name = "grdInit";
            this.grdInit.RowNumber = 0;
            this.grdInit.Rows.Count = 1;
            this.grdInit.Rows.DefaultSize = 18;
            this.grdInit.Rows.MinSize = 42;
            this.grdInit.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.grdInit.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdInit.ShowErrors = true;
            this.grdInit.Size = new System.Drawing.Size(924, 621);
            this.grdInit.StyleInfo = resources.GetString("grdInit.StyleInfo");
            this.grdInit.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
            this.grdInit.TabIndex = 8;
            this.grdInit.Tag = "1919|1837|7047|2254|6622";
            this.grdInit.TagEx = null;
            this.grdInit.UseAutoSizeCol = false;
            this.grdInit.UserData2 = null;
            this.grdInit.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdInit.WidthPercent = 0;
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
            this.lblTitle.Tag = "7047";
            this.lblTitle.Text = "Data Initialization Logs";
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
            // F_REP_DATA_INITIALIZATION_LOGS
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Name = "F_REP_DATA_INITIALIZATION_LOGS";
            this.Load += new System.EventHandler(this.F_REP_DATA_INITIALIZATION_LOGS_Load);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdInit)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private POSPanel pnlCenter;
        private POSLabel lblTitle;
        private POSGrid grdInit;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.Panel pnlTopLine;
        private POSLabel label17;
    }
}
