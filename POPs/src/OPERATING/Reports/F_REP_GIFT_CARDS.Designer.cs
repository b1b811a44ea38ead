namespace POPs.OPERATING.Reports
{
    partial class F_REP_GIFT_CARDS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_GIFT_CARDS));
            this.lblTitle = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.txtCardFilter = new ZENMETOR.Util.POSTextBox();
            this.posGrid1 = new ZENMETOR.Util.POSGrid();
            this.btnRight = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnLeft = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlGrids = new ZENMETOR.Util.POSPanel();
            this.grdDetail = new ZENMETOR.Util.POSGrid();
            this.grdHeader = new ZENMETOR.Util.POSGrid();
            this.grdPayment = new ZENMETOR.Util.POSGrid();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.btnSearch = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posGrid1)).BeginInit();
            this.pnlGrids.SuspendLayout();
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
            this.lblTitle.Tag = "7987";
            this.lblTitle.Text = "Gift Cards Report";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnSearch);
            this.pnlCenter.Controls.Add(this.txtCustomer);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.txtCardFilter);
            this.pnlCenter.Controls.Add(this.posGrid1);
            this.pnlCenter.Controls.Add(this.btnRight);
            this.pnlCenter.Controls.Add(this.btnLeft);
            this.pnlCenter.Controls.Add(this.pnlGrids);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(7, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 346;
            this.pnlCenter.WidthPercent = 0;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Export = false;
            this.label2.Location = new System.Drawing.Point(452, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 20036;
            // 
            // posLabel1
            // 
            this.posLabel1.AutoSize = true;
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.Location = new System.Drawing.Point(457, 16);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(107, 16);
            this.posLabel1.TabIndex = 20035;
            this.posLabel1.Tag = "7988";
            this.posLabel1.Text = "Filter Gift Cards";
            // 
            // txtCardFilter
            // 
            this.txtCardFilter.BASDCODE = "";
            this.txtCardFilter.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCardFilter.ForeColor = System.Drawing.Color.Navy;
            this.txtCardFilter.Location = new System.Drawing.Point(449, 37);
            this.txtCardFilter.Name = "txtCardFilter";
            this.txtCardFilter.NoEnter = false;
            this.txtCardFilter.Size = new System.Drawing.Size(288, 28);
            this.txtCardFilter.TabIndex = 20034;
            this.txtCardFilter.TextChanged += new System.EventHandler(this.txtCardFilter_TextChanged);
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
            // pnlGrids
            // 
            this.pnlGrids.AutoScroll = true;
            this.pnlGrids.ColumnsPerRow = 0;
            this.pnlGrids.Controls.Add(this.grdDetail);
            this.pnlGrids.Controls.Add(this.grdHeader);
            this.pnlGrids.Controls.Add(this.grdPayment);
            this.pnlGrids.Export = false;
            this.pnlGrids.Location = new System.Drawing.Point(9, 71);
            this.pnlGrids.Name = "pnlGrids";
            this.pnlGrids.Row = 0;
            this.pnlGrids.Size = new System.Drawing.Size(928, 625);
            this.pnlGrids.TabIndex = 20033;
            this.pnlGrids.WidthPercent = 0;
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
            this.grdDetail.Location = new System.Drawing.Point(2, 346);
            this.grdDetail.Margin = new System.Windows.Forms.Padding(0);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.RowNumber = 0;
            this.grdDetail.Rows.Count = 1;
            this.grdDetail.Rows.DefaultSize = 18;
            this.grdDetail.Rows.MinSize = 37;
            this.grdDetail.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdDetail.Size = new System.Drawing.Size(904, 279);
            this.grdDetail.StyleInfo = resources.GetString("grdDetail.StyleInfo");
            this.grdDetail.TabIndex = 20031;
            this.grdDetail.Tag = "5356|1550|1527|6937|6932|7976";
            this.grdDetail.TagEx = null;
            this.grdDetail.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Complete;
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
            this.grdHeader.Location = new System.Drawing.Point(0, 2);
            this.grdHeader.Margin = new System.Windows.Forms.Padding(0);
            this.grdHeader.Name = "grdHeader";
            this.grdHeader.RowNumber = 0;
            this.grdHeader.Rows.Count = 1;
            this.grdHeader.Rows.DefaultSize = 18;
            this.grdHeader.Rows.MinSize = 30;
            this.grdHeader.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdHeader.Size = new System.Drawing.Size(906, 336);
            this.grdHeader.StyleInfo = resources.GetString("grdHeader.StyleInfo");
            this.grdHeader.TabIndex = 20030;
            this.grdHeader.Tag = "5438|1669|1536|1530|1183|1456|1107";
            this.grdHeader.TagEx = null;
            this.grdHeader.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Complete;
            this.grdHeader.UseAutoSizeCol = false;
            this.grdHeader.UserData2 = null;
            this.grdHeader.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdHeader.WidthPercent = 0;
            this.grdHeader.SelChange += new System.EventHandler(this.grdHeader_SelChange_1);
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
            this.grdPayment.Location = new System.Drawing.Point(2, 346);
            this.grdPayment.Margin = new System.Windows.Forms.Padding(0);
            this.grdPayment.Name = "grdPayment";
            this.grdPayment.RowNumber = 0;
            this.grdPayment.Rows.Count = 1;
            this.grdPayment.Rows.DefaultSize = 18;
            this.grdPayment.Rows.MinSize = 37;
            this.grdPayment.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdPayment.Size = new System.Drawing.Size(904, 279);
            this.grdPayment.StyleInfo = resources.GetString("grdPayment.StyleInfo");
            this.grdPayment.TabIndex = 20032;
            this.grdPayment.Tag = "5042|1454|1091|7326|2300|5438|5896|1148|5031|1837";
            this.grdPayment.TagEx = null;
            this.grdPayment.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Complete;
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
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.BackgroundImage = NResource._1btnON_116x58;
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.DisableForeColor = System.Drawing.Color.White;
            this.btnSearch.DisableImage = NResource._1btnOFF_116x58;
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSearch.LanguageID = "";
            this.btnSearch.Location = new System.Drawing.Point(895, 37);
            this.btnSearch.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSearch.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(67, 28);
            this.btnSearch.TabIndex = 20040;
            this.btnSearch.Tag = "";
            this.btnSearch.Text = "...";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSearch.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSearch_MouseClick);
            // 
            // txtCustomer
            // 
            this.txtCustomer.BackColor = System.Drawing.Color.White;
            this.txtCustomer.Enabled = false;
            this.txtCustomer.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtCustomer.ForeColor = System.Drawing.Color.DimGray;
            this.txtCustomer.Location = new System.Drawing.Point(743, 37);
            this.txtCustomer.Multiline = true;
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.ReadOnly = true;
            this.txtCustomer.Size = new System.Drawing.Size(147, 28);
            this.txtCustomer.TabIndex = 20039;
            this.txtCustomer.TextChanged += new System.EventHandler(this.txtCustomer_TextChanged);
            // 
            // posLabel2
            // 
            this.posLabel2.AutoSize = true;
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.Location = new System.Drawing.Point(740, 17);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(103, 14);
            this.posLabel2.TabIndex = 20037;
            this.posLabel2.Tag = "1649";
            this.posLabel2.Text = "Customer Name";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Navy;
            this.label3.Export = false;
            this.label3.Location = new System.Drawing.Point(733, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(4, 4);
            this.label3.TabIndex = 20038;
            // 
            // F_REP_GIFT_CARDS
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Name = "F_REP_GIFT_CARDS";
            this.Load += new System.EventHandler(this.F_REP_DETAIL_N_Load);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posGrid1)).EndInit();
            this.pnlGrids.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPayment)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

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
        private ZENMETOR.Util.POSPanel pnlGrids;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSTextBox txtCardFilter;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSearch;
        private System.Windows.Forms.TextBox txtCustomer;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSLabel label3;
    }
}
