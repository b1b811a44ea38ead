namespace POPs.OPERATING.Reports
{
    partial class F_REP_VENDOR_PAYMENT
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_VENDOR_PAYMENT));
            this.grdVendor = new ZENMETOR.Util.POSGrid();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.btnVendor = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.rdoUnpaidOnly = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.txtVendorName = new System.Windows.Forms.TextBox();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.rdoShowAll = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.label11 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVendor)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.posPanel11.SuspendLayout();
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
            // grdVendor
            // 
            this.grdVendor.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdVendor.AllowEditing = false;
            this.grdVendor.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdVendor.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdVendor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdVendor.AutoResize = false;
            this.grdVendor.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdVendor.BRightSearch = false;
            this.grdVendor.busepos = true;
            this.grdVendor.ColumnInfo = resources.GetString("grdVendor.ColumnInfo");
            this.grdVendor.Export = false;
            this.grdVendor.ExtendLastCol = true;
            this.grdVendor.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdVendor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdVendor.IncludeFilter = true;
            this.grdVendor.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdVendor.Location = new System.Drawing.Point(8, 75);
            this.grdVendor.Name = "grdVendor";
            this.grdVendor.RowNumber = 0;
            this.grdVendor.Rows.Count = 16;
            this.grdVendor.Rows.DefaultSize = 18;
            this.grdVendor.Rows.MinSize = 37;
            this.grdVendor.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.DelayedScroll;
            this.grdVendor.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdVendor.SheetName = null;
            this.grdVendor.Size = new System.Drawing.Size(923, 621);
            this.grdVendor.StyleInfo = resources.GetString("grdVendor.StyleInfo");
            this.grdVendor.TabIndex = 332;
            this.grdVendor.Tag = "|1774|2099|6690|1454|6688";
            this.grdVendor.TagEx = null;
            this.grdVendor.UseAutoSizeCol = true;
            this.grdVendor.UserData2 = null;
            this.grdVendor.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdVendor.WidthPercent = 0;
            this.grdVendor.Click += new System.EventHandler(this.grdExpense_Click);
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
            this.label1.Size = new System.Drawing.Size(631, 32);
            this.label1.TabIndex = 328;
            this.label1.Tag = "7343";
            this.label1.Text = "Vendor Payment Report";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.posPanel11);
            this.pnlCenter.Controls.Add(this.grdVendor);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 330;
            this.pnlCenter.WidthPercent = 0;
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackColor = System.Drawing.Color.Gainsboro;
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel11.ColumnsPerRow = 0;
            this.posPanel11.Controls.Add(this.posLabel2);
            this.posPanel11.Controls.Add(this.btnVendor);
            this.posPanel11.Controls.Add(this.rdoUnpaidOnly);
            this.posPanel11.Controls.Add(this.txtVendorName);
            this.posPanel11.Controls.Add(this.posLabel1);
            this.posPanel11.Controls.Add(this.rdoShowAll);
            this.posPanel11.Controls.Add(this.label10);
            this.posPanel11.Controls.Add(this.label11);
            this.posPanel11.Export = false;
            this.posPanel11.Location = new System.Drawing.Point(431, 7);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Row = 0;
            this.posPanel11.Size = new System.Drawing.Size(571, 62);
            this.posPanel11.TabIndex = 20092;
            this.posPanel11.WidthPercent = 0;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.Red;
            this.posLabel2.Export = false;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(248, 15);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 20123;
            // 
            // btnVendor
            // 
            this.btnVendor.BackColor = System.Drawing.Color.Transparent;
            this.btnVendor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnVendor.BackgroundImage")));
            this.btnVendor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnVendor.DisableForeColor = System.Drawing.Color.White;
            this.btnVendor.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnVendor.DisableImage")));
            this.btnVendor.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnVendor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnVendor.LanguageID = "6184";
            this.btnVendor.Location = new System.Drawing.Point(441, 5);
            this.btnVendor.MouseDownForeColor = System.Drawing.Color.White;
            this.btnVendor.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnVendor.MouseDownImage")));
            this.btnVendor.Name = "btnVendor";
            this.btnVendor.Size = new System.Drawing.Size(125, 54);
            this.btnVendor.TabIndex = 20127;
            this.btnVendor.Tag = "6184";
            this.btnVendor.Text = "Select Vendor";
            this.btnVendor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnVendor.Click += new System.EventHandler(this.BtnVendor_Click);
            // 
            // rdoUnpaidOnly
            // 
            this.rdoUnpaidOnly.BackColor = System.Drawing.Color.Transparent;
            this.rdoUnpaidOnly.CheckedBackgroundImage = null;
            this.rdoUnpaidOnly.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoUnpaidOnly.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoUnpaidOnly.CheckedIcon")));
            this.rdoUnpaidOnly.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoUnpaidOnly.Icon = ((System.Drawing.Image)(resources.GetObject("rdoUnpaidOnly.Icon")));
            this.rdoUnpaidOnly.LanguageID = "7344";
            this.rdoUnpaidOnly.Location = new System.Drawing.Point(124, 32);
            this.rdoUnpaidOnly.Name = "rdoUnpaidOnly";
            this.rdoUnpaidOnly.Size = new System.Drawing.Size(123, 28);
            this.rdoUnpaidOnly.TabIndex = 20126;
            this.rdoUnpaidOnly.Tag = "";
            this.rdoUnpaidOnly.Text = "Unpaid Only";
            this.rdoUnpaidOnly.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoUnpaidOnly.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoUnpaidOnly.UseVisualStyleBackColor = true;
            // 
            // txtVendorName
            // 
            this.txtVendorName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.txtVendorName.Enabled = false;
            this.txtVendorName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVendorName.Location = new System.Drawing.Point(249, 29);
            this.txtVendorName.MaxLength = 16;
            this.txtVendorName.Name = "txtVendorName";
            this.txtVendorName.Size = new System.Drawing.Size(184, 22);
            this.txtVendorName.TabIndex = 20126;
            // 
            // posLabel1
            // 
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.posLabel1.ForeColor = System.Drawing.Color.Red;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(254, 5);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(188, 21);
            this.posLabel1.TabIndex = 20125;
            this.posLabel1.Tag = "1262";
            this.posLabel1.Text = "Vendor Name";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdoShowAll
            // 
            this.rdoShowAll.BackColor = System.Drawing.Color.Transparent;
            this.rdoShowAll.Checked = true;
            this.rdoShowAll.CheckedBackgroundImage = null;
            this.rdoShowAll.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoShowAll.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoShowAll.CheckedIcon")));
            this.rdoShowAll.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoShowAll.Icon = ((System.Drawing.Image)(resources.GetObject("rdoShowAll.Icon")));
            this.rdoShowAll.LanguageID = "5547";
            this.rdoShowAll.Location = new System.Drawing.Point(23, 32);
            this.rdoShowAll.Name = "rdoShowAll";
            this.rdoShowAll.Size = new System.Drawing.Size(123, 28);
            this.rdoShowAll.TabIndex = 20125;
            this.rdoShowAll.TabStop = true;
            this.rdoShowAll.Tag = "";
            this.rdoShowAll.Text = "Show All";
            this.rdoShowAll.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoShowAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoShowAll.UseVisualStyleBackColor = true;
            this.rdoShowAll.CheckedChanged += new System.EventHandler(this.RdoShowAll_CheckedChanged);
            // 
            // label10
            // 
            this.label10.Export = false;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.IsFlexible = false;
            this.label10.Location = new System.Drawing.Point(24, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(243, 21);
            this.label10.TabIndex = 20127;
            this.label10.Tag = "7291";
            this.label10.Text = "Filtering";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Navy;
            this.label11.Export = false;
            this.label11.IsFlexible = false;
            this.label11.Location = new System.Drawing.Point(15, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(4, 4);
            this.label11.TabIndex = 20128;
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
            this.pnlTopLine.Controls.Add(this.label2);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20052;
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
            // F_REP_VENDOR_PAYMENT
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "F_REP_VENDOR_PAYMENT";
            this.Load += new System.EventHandler(this.F_REP_VENDOR_PAYMENT_Load);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdVendor)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.posPanel11.ResumeLayout(false);
            this.posPanel11.PerformLayout();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private ZENMETOR.Util.POSGrid grdVendor;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSPanel posPanel11;
        private ZENMETOR.Util.POSLabel posLabel2;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnVendor;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoUnpaidOnly;
        private System.Windows.Forms.TextBox txtVendorName;
        private ZENMETOR.Util.POSLabel posLabel1;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoShowAll;
        private ZENMETOR.Util.POSLabel label10;
        private ZENMETOR.Util.POSLabel label11;
    }
}
