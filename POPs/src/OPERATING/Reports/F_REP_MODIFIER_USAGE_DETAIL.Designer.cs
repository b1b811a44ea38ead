namespace POPs.OPERATING.Reports
{
    partial class F_REP_MODIFIER_USAGE_DETAIL
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_MODIFIER_USAGE_DETAIL));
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
            this.grdMod.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdMod.AllowEditing = false;
            this.grdMod.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdMod.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdMod.AutoResize = false;
            this.grdMod.BackColor = System.Drawing.Color.White;
            this.grdMod.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdMod.BRightSearch = false;
            this.grdMod.ColumnInfo = resources.GetString("grdMod.ColumnInfo");
            this.grdMod.Export = false;
            this.grdMod.ExtendLastCol = true;
            this.grdMod.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdMod.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.grdMod.TabIndex = 8;
            this.grdMod.Tag = "1567|1344|1218";
            this.grdMod.TagEx = null;
            this.grdMod.UseAutoSizeCol = false;
            this.grdMod.UserData2 = null;
            this.grdMod.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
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
            this.lblTitle.Tag = "6606";
            this.lblTitle.Text = "Modifier Usage Details Report";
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
            // F_REP_MODIFIER_USAGE_DETAIL
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Name = "F_REP_MODIFIER_USAGE_DETAIL";
            this.Load += new System.EventHandler(this.F_REP_MODIFIER_USAGE_DETAIL_Load);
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

        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel lblTitle;
        private ZENMETOR.Util.POSGrid grdMod;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
    }
}
