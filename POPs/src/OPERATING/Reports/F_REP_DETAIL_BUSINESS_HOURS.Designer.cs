namespace POPs.OPERATING.Reports
{
    partial class F_REP_DETAIL_BUSINESS_HOURS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_DETAIL_BUSINESS_HOURS));
            this.lblTitle = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.posGrid1 = new ZENMETOR.Util.POSGrid();
            this.grdDetail = new ZENMETOR.Util.POSGrid();
            this.grdHeader = new ZENMETOR.Util.POSGrid();
            this.btnRight = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnLeft = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdPayment = new ZENMETOR.Util.POSGrid();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPayment)).BeginInit();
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
            this.pnRight.Size = new System.Drawing.Size(65, 514);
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
            this.lblTitle.Location = new System.Drawing.Point(1, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(596, 32);
            this.lblTitle.TabIndex = 328;
            this.lblTitle.Tag = "7750";
            this.lblTitle.Text = "Business Hours Detail Sales Report";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.posGrid1);
            this.pnlCenter.Controls.Add(this.grdDetail);
            this.pnlCenter.Controls.Add(this.grdHeader);
            this.pnlCenter.Controls.Add(this.btnRight);
            this.pnlCenter.Controls.Add(this.btnLeft);
            this.pnlCenter.Controls.Add(this.grdPayment);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(7, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 346;
            this.pnlCenter.WidthPercent = 0;
            // 
            // posGrid1
            // 
            this.posGrid1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.posGrid1.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.posGrid1.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.posGrid1.BackColor = System.Drawing.Color.White;
            this.posGrid1.BRightSearch = false;
            this.posGrid1.ColumnInfo = "1,0,0,0,0,100,Columns:";
            this.posGrid1.Export = false;
            this.posGrid1.ExtendLastCol = true;
            this.posGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.posGrid1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posGrid1.IncludeFilter = false;
            this.posGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.posGrid1.Location = new System.Drawing.Point(998, 686);
            this.posGrid1.Name = "posGrid1";
            this.posGrid1.RowNumber = 0;
            this.posGrid1.Rows.Count = 1;
            this.posGrid1.Rows.DefaultSize = 18;
            this.posGrid1.Rows.MinSize = 30;
            this.posGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.posGrid1.Size = new System.Drawing.Size(19, 10);
            this.posGrid1.StyleInfo = resources.GetString("posGrid1.StyleInfo");
            this.posGrid1.TabIndex = 457;
            this.posGrid1.TagEx = null;
            this.posGrid1.UseAutoSizeCol = false;
            this.posGrid1.UserData2 = null;
            this.posGrid1.Visible = false;
            this.posGrid1.WidthPercent = 0;
            // 
            // grdDetail
            // 
            this.grdDetail.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdDetail.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdDetail.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdDetail.BackColor = System.Drawing.Color.White;
            this.grdDetail.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdDetail.BRightSearch = false;
            this.grdDetail.ColumnInfo = resources.GetString("grdDetail.ColumnInfo");
            this.grdDetail.Export = false;
            this.grdDetail.ExtendLastCol = true;
            this.grdDetail.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdDetail.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdDetail.IncludeFilter = true;
            this.grdDetail.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdDetail.Location = new System.Drawing.Point(8, 417);
            this.grdDetail.Margin = new System.Windows.Forms.Padding(0);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.RowNumber = 0;
            this.grdDetail.Rows.Count = 1;
            this.grdDetail.Rows.DefaultSize = 18;
            this.grdDetail.Rows.MinSize = 37;
            this.grdDetail.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdDetail.Size = new System.Drawing.Size(924, 279);
            this.grdDetail.StyleInfo = resources.GetString("grdDetail.StyleInfo");
            this.grdDetail.TabIndex = 20031;
            this.grdDetail.Tag = "5162|6287|1344|5443|1104|5256|1148";
            this.grdDetail.TagEx = null;
            this.grdDetail.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.CompleteLeaf;
            this.grdDetail.UseAutoSizeCol = false;
            this.grdDetail.UserData2 = null;
            this.grdDetail.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdDetail.WidthPercent = 0;
            // 
            // grdHeader
            // 
            this.grdHeader.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdHeader.AllowEditing = false;
            this.grdHeader.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdHeader.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdHeader.AutoResize = false;
            this.grdHeader.BackColor = System.Drawing.Color.White;
            this.grdHeader.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdHeader.BRightSearch = false;
            this.grdHeader.ColumnInfo = resources.GetString("grdHeader.ColumnInfo");
            this.grdHeader.Export = false;
            this.grdHeader.ExtendLastCol = true;
            this.grdHeader.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdHeader.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdHeader.IncludeFilter = true;
            this.grdHeader.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdHeader.Location = new System.Drawing.Point(8, 72);
            this.grdHeader.Margin = new System.Windows.Forms.Padding(0);
            this.grdHeader.Name = "grdHeader";
            this.grdHeader.RowNumber = 0;
            this.grdHeader.Rows.Count = 1;
            this.grdHeader.Rows.DefaultSize = 18;
            this.grdHeader.Rows.MinSize = 30;
            this.grdHeader.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdHeader.Size = new System.Drawing.Size(924, 336);
            this.grdHeader.StyleInfo = resources.GetString("grdHeader.StyleInfo");
            this.grdHeader.TabIndex = 20030;
            this.grdHeader.Tag = "1654|1653|6932|7684|7612|1030|6927|2171|6070|1376|1517|1836|5041|1868|1584|5198|1586|1886|1644|5308|5067|5253|6662|7223|7224";
            this.grdHeader.TagEx = null;
            this.grdHeader.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.CompleteLeaf;
            this.grdHeader.UseAutoSizeCol = false;
            this.grdHeader.UserData2 = null;
            this.grdHeader.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdHeader.WidthPercent = 0;
            this.grdHeader.SelChange += new System.EventHandler(this.grdHeader_SelChange_1);
            this.grdHeader.Click += new System.EventHandler(this.grdHeader_Click);
            // 
            // btnRight
            // 
            this.btnRight.BackColor = System.Drawing.Color.Transparent;
            this.btnRight.BackgroundImage = NResource.btnRight_on;
            this.btnRight.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnRight.DisableImage = NResource.btnRight_off;
            this.btnRight.LanguageID = "";
            this.btnRight.Location = new System.Drawing.Point(940, 638);
            this.btnRight.Margin = new System.Windows.Forms.Padding(0);
            this.btnRight.MouseDownForeColor = System.Drawing.Color.White;
            this.btnRight.MouseDownImage = NResource.btnRight_click;
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(58, 58);
            this.btnRight.TabIndex = 20021;
            this.btnRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.BackColor = System.Drawing.Color.Transparent;
            this.btnLeft.BackgroundImage = NResource.btnLeft_on;
            this.btnLeft.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnLeft.DisableImage = NResource.btnLeft_off;
            this.btnLeft.LanguageID = "";
            this.btnLeft.Location = new System.Drawing.Point(940, 580);
            this.btnLeft.Margin = new System.Windows.Forms.Padding(0);
            this.btnLeft.MouseDownForeColor = System.Drawing.Color.White;
            this.btnLeft.MouseDownImage = NResource.btnLeft_click;
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(58, 58);
            this.btnLeft.TabIndex = 20020;
            this.btnLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // grdPayment
            // 
            this.grdPayment.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdPayment.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdPayment.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdPayment.BackColor = System.Drawing.Color.White;
            this.grdPayment.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdPayment.BRightSearch = false;
            this.grdPayment.ColumnInfo = resources.GetString("grdPayment.ColumnInfo");
            this.grdPayment.Export = false;
            this.grdPayment.ExtendLastCol = true;
            this.grdPayment.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdPayment.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPayment.IncludeFilter = false;
            this.grdPayment.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdPayment.Location = new System.Drawing.Point(8, 417);
            this.grdPayment.Margin = new System.Windows.Forms.Padding(0);
            this.grdPayment.Name = "grdPayment";
            this.grdPayment.RowNumber = 0;
            this.grdPayment.Rows.Count = 1;
            this.grdPayment.Rows.DefaultSize = 18;
            this.grdPayment.Rows.MinSize = 37;
            this.grdPayment.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdPayment.Size = new System.Drawing.Size(924, 279);
            this.grdPayment.StyleInfo = resources.GetString("grdPayment.StyleInfo");
            this.grdPayment.TabIndex = 20032;
            this.grdPayment.Tag = "5042|1454|1091|7326|2300|5438|5896|1148|5031|1837";
            this.grdPayment.TagEx = null;
            this.grdPayment.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.CompleteLeaf;
            this.grdPayment.UseAutoSizeCol = false;
            this.grdPayment.UserData2 = null;
            this.grdPayment.Visible = false;
            this.grdPayment.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdPayment.WidthPercent = 0;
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
            // F_REP_DETAIL_BUSINESS_HOURS
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Name = "F_REP_DETAIL_BUSINESS_HOURS";
            this.Load += new System.EventHandler(this.F_REP_DETAIL_BUSINESS_HOURS_Load);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.posGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPayment)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private ZENMETOR.Util.POSLabel lblTitle;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnRight;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnLeft;
        public ZENMETOR.Util.POSGrid grdHeader;
        public ZENMETOR.Util.POSGrid grdDetail;
        public ZENMETOR.Util.POSGrid posGrid1;
        public ZENMETOR.Util.POSGrid grdPayment;
    }
}
