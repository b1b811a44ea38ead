namespace POPs.ORDER
{
    partial class F_CATERING_LIST
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CATERING_LIST));
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.posClock1 = new ZENMETOR.Util.POSClock();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.pnTop = new ZENMETOR.Util.POSPanel();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.btnTo = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lbTo = new ZENMETOR.Util.POSLabel();
            this.btnFrom = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lbFrom = new ZENMETOR.Util.POSLabel();
            this.btnTender = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnPrintCustomerOrder = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btbSelectAll = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btbunSelectAll = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnPrintKitchen = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.grdOrders = new ZENMETOR.Util.POSGrid();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.posPanel9 = new ZENMETOR.Util.POSPanel();
            this.posPanel8 = new ZENMETOR.Util.POSPanel();
            this.posPanel4 = new ZENMETOR.Util.POSPanel();
            this.posPanel5 = new ZENMETOR.Util.POSPanel();
            this.posPanel6 = new ZENMETOR.Util.POSPanel();
            this.posPanel7 = new ZENMETOR.Util.POSPanel();
            this.pnlCenterTop = new ZENMETOR.Util.POSPanel();
            this.posPanel3 = new ZENMETOR.Util.POSPanel();
            this.posPanel2 = new ZENMETOR.Util.POSPanel();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.lbl_FTitle = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.chkTodayOrders = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.pnlCenter.SuspendLayout();
            this.pnTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrders)).BeginInit();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Export = false;
            this.lblMessage.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblMessage.Location = new System.Drawing.Point(159, 456);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(0, 18);
            this.lblMessage.TabIndex = 19;
            // 
            // posClock1
            // 
            this.posClock1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.posClock1.Location = new System.Drawing.Point(573, 27);
            this.posClock1.Name = "posClock1";
            this.posClock1.Size = new System.Drawing.Size(255, 29);
            this.posClock1.TabIndex = 63;
            this.posClock1.Text = "1/22/2020     12:49 PM";
            this.posClock1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.posClock1.UseCompatibleTextRendering = true;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.pnTop);
            this.pnlCenter.Controls.Add(this.btnTender);
            this.pnlCenter.Controls.Add(this.btnPrintCustomerOrder);
            this.pnlCenter.Controls.Add(this.btbSelectAll);
            this.pnlCenter.Controls.Add(this.btbunSelectAll);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnPrintKitchen);
            this.pnlCenter.Controls.Add(this.posLabel5);
            this.pnlCenter.Controls.Add(this.grdOrders);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.posLabel3);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posClock1);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Controls.Add(this.lblMessage);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(7, 42);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1010, 714);
            this.pnlCenter.TabIndex = 155;
            this.pnlCenter.WidthPercent = 0;
            // 
            // pnTop
            // 
            this.pnTop.BackColor = System.Drawing.Color.Transparent;
            this.pnTop.ColumnsPerRow = 0;
            this.pnTop.Controls.Add(this.label4);
            this.pnTop.Controls.Add(this.btnTo);
            this.pnTop.Controls.Add(this.lbTo);
            this.pnTop.Controls.Add(this.btnFrom);
            this.pnTop.Controls.Add(this.lbFrom);
            this.pnTop.Export = false;
            this.pnTop.Location = new System.Drawing.Point(23, 11);
            this.pnTop.Name = "pnTop";
            this.pnTop.Row = 0;
            this.pnTop.Size = new System.Drawing.Size(417, 62);
            this.pnTop.TabIndex = 20058;
            this.pnTop.WidthPercent = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Export = false;
            this.label4.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(195, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(22, 24);
            this.label4.TabIndex = 455;
            this.label4.Text = "~";
            // 
            // btnTo
            // 
            this.btnTo.BackColor = System.Drawing.Color.Transparent;
            this.btnTo.BackgroundImage = global::POPs.NResource.btnCal_on;
            this.btnTo.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnTo.DisableImage = global::POPs.NResource.btnCal_off;
            this.btnTo.LanguageID = "";
            this.btnTo.Location = new System.Drawing.Point(356, 2);
            this.btnTo.MouseDownForeColor = System.Drawing.Color.White;
            this.btnTo.MouseDownImage = global::POPs.NResource.btnCal_click;
            this.btnTo.Name = "btnTo";
            this.btnTo.Size = new System.Drawing.Size(58, 58);
            this.btnTo.TabIndex = 456;
            this.btnTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnTo_MouseClick);
            // 
            // lbTo
            // 
            this.lbTo.Export = false;
            this.lbTo.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbTo.Location = new System.Drawing.Point(225, 2);
            this.lbTo.Name = "lbTo";
            this.lbTo.Size = new System.Drawing.Size(125, 58);
            this.lbTo.TabIndex = 454;
            this.lbTo.Text = "12-25-2008";
            this.lbTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnFrom
            // 
            this.btnFrom.BackColor = System.Drawing.Color.Transparent;
            this.btnFrom.BackgroundImage = global::POPs.NResource.btnCal_on;
            this.btnFrom.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnFrom.DisableImage = global::POPs.NResource.btnCal_off;
            this.btnFrom.LanguageID = "";
            this.btnFrom.Location = new System.Drawing.Point(131, 2);
            this.btnFrom.MouseDownForeColor = System.Drawing.Color.White;
            this.btnFrom.MouseDownImage = global::POPs.NResource.btnCal_click;
            this.btnFrom.Name = "btnFrom";
            this.btnFrom.Size = new System.Drawing.Size(58, 58);
            this.btnFrom.TabIndex = 453;
            this.btnFrom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnFrom_MouseClick);
            // 
            // lbFrom
            // 
            this.lbFrom.Export = false;
            this.lbFrom.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbFrom.Location = new System.Drawing.Point(0, 2);
            this.lbFrom.Name = "lbFrom";
            this.lbFrom.Size = new System.Drawing.Size(125, 58);
            this.lbFrom.TabIndex = 452;
            this.lbFrom.Text = "12-25-2008";
            this.lbFrom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTender
            // 
            this.btnTender.BackColor = System.Drawing.Color.Transparent;
            this.btnTender.BackgroundImage = global::POPs.NResource.btnOn;
            this.btnTender.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTender.DisableForeColor = System.Drawing.Color.White;
            this.btnTender.DisableImage = global::POPs.NResource.btnOff;
            this.btnTender.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTender.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnTender.LanguageID = "1598";
            this.btnTender.Location = new System.Drawing.Point(447, 636);
            this.btnTender.MouseDownForeColor = System.Drawing.Color.White;
            this.btnTender.MouseDownImage = global::POPs.NResource.btnClick;
            this.btnTender.Name = "btnTender";
            this.btnTender.Size = new System.Drawing.Size(133, 61);
            this.btnTender.TabIndex = 20057;
            this.btnTender.Text = "Tender";
            this.btnTender.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTender.Click += new System.EventHandler(this.btnTender_Click);
            // 
            // btnPrintCustomerOrder
            // 
            this.btnPrintCustomerOrder.BackColor = System.Drawing.Color.Transparent;
            this.btnPrintCustomerOrder.BackgroundImage = global::POPs.NResource.btnOn;
            this.btnPrintCustomerOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrintCustomerOrder.DisableForeColor = System.Drawing.Color.White;
            this.btnPrintCustomerOrder.DisableImage = global::POPs.NResource.btnOff;
            this.btnPrintCustomerOrder.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintCustomerOrder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnPrintCustomerOrder.LanguageID = "7735";
            this.btnPrintCustomerOrder.Location = new System.Drawing.Point(302, 636);
            this.btnPrintCustomerOrder.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPrintCustomerOrder.MouseDownImage = global::POPs.NResource.btnClick;
            this.btnPrintCustomerOrder.Name = "btnPrintCustomerOrder";
            this.btnPrintCustomerOrder.Size = new System.Drawing.Size(133, 61);
            this.btnPrintCustomerOrder.TabIndex = 20056;
            this.btnPrintCustomerOrder.Text = "Print Customer Order";
            this.btnPrintCustomerOrder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrintCustomerOrder.Click += new System.EventHandler(this.btnPrintCustomerOrder_Click);
            // 
            // btbSelectAll
            // 
            this.btbSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btbSelectAll.BackColor = System.Drawing.Color.Transparent;
            this.btbSelectAll.BackgroundImage = global::POPs.NResource.btnOn;
            this.btbSelectAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btbSelectAll.DisableForeColor = System.Drawing.Color.White;
            this.btbSelectAll.DisableImage = global::POPs.NResource.btnOff;
            this.btbSelectAll.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btbSelectAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btbSelectAll.LanguageID = "2213";
            this.btbSelectAll.Location = new System.Drawing.Point(874, 20);
            this.btbSelectAll.MouseDownForeColor = System.Drawing.Color.White;
            this.btbSelectAll.MouseDownImage = global::POPs.NResource.btnClick;
            this.btbSelectAll.Name = "btbSelectAll";
            this.btbSelectAll.Size = new System.Drawing.Size(113, 33);
            this.btbSelectAll.TabIndex = 20055;
            this.btbSelectAll.Text = "Select All";
            this.btbSelectAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btbSelectAll.Click += new System.EventHandler(this.btbSelectAll_Click);
            // 
            // btbunSelectAll
            // 
            this.btbunSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btbunSelectAll.BackColor = System.Drawing.Color.Transparent;
            this.btbunSelectAll.BackgroundImage = global::POPs.NResource.btnOn;
            this.btbunSelectAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btbunSelectAll.DisableForeColor = System.Drawing.Color.White;
            this.btbunSelectAll.DisableImage = global::POPs.NResource.btnOff;
            this.btbunSelectAll.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btbunSelectAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btbunSelectAll.LanguageID = "5311";
            this.btbunSelectAll.Location = new System.Drawing.Point(874, 59);
            this.btbunSelectAll.MouseDownForeColor = System.Drawing.Color.White;
            this.btbunSelectAll.MouseDownImage = global::POPs.NResource.btnClick;
            this.btbunSelectAll.Name = "btbunSelectAll";
            this.btbunSelectAll.Size = new System.Drawing.Size(113, 33);
            this.btbunSelectAll.TabIndex = 20054;
            this.btbunSelectAll.Text = "UnSelect All";
            this.btbunSelectAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btbunSelectAll.Click += new System.EventHandler(this.btbunSelectAll_Click);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = global::POPs.NResource.btnUp_on;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = global::POPs.NResource.btnUp_off;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(23, 637);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = global::POPs.NResource.btnUp_click;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(58, 61);
            this.btnUp.TabIndex = 20052;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click_1);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = global::POPs.NResource.btnDown_on_png;
            this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown.DisableImage = global::POPs.NResource.btnDown_off_png;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(87, 637);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = global::POPs.NResource.btnDown_click;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(58, 61);
            this.btnDown.TabIndex = 20053;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click_1);
            // 
            // btnPrintKitchen
            // 
            this.btnPrintKitchen.BackColor = System.Drawing.Color.Transparent;
            this.btnPrintKitchen.BackgroundImage = global::POPs.NResource.btnOn;
            this.btnPrintKitchen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrintKitchen.DisableForeColor = System.Drawing.Color.White;
            this.btnPrintKitchen.DisableImage = global::POPs.NResource.btnOff;
            this.btnPrintKitchen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintKitchen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnPrintKitchen.LanguageID = "7734";
            this.btnPrintKitchen.Location = new System.Drawing.Point(157, 636);
            this.btnPrintKitchen.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPrintKitchen.MouseDownImage = global::POPs.NResource.btnClick;
            this.btnPrintKitchen.Name = "btnPrintKitchen";
            this.btnPrintKitchen.Size = new System.Drawing.Size(133, 61);
            this.btnPrintKitchen.TabIndex = 443;
            this.btnPrintKitchen.Text = "Print Kitchen Order";
            this.btnPrintKitchen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrintKitchen.Click += new System.EventHandler(this.btnPrintKitchen_Click);
            // 
            // posLabel5
            // 
            this.posLabel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel5.Export = false;
            this.posLabel5.Location = new System.Drawing.Point(29, 139);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(388, 1);
            this.posLabel5.TabIndex = 440;
            // 
            // grdOrders
            // 
            this.grdOrders.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdOrders.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdOrders.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdOrders.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdOrders.AutoGenerateColumns = false;
            this.grdOrders.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdOrders.BRightSearch = false;
            this.grdOrders.ColumnInfo = resources.GetString("grdOrders.ColumnInfo");
            this.grdOrders.Export = false;
            this.grdOrders.ExtendLastCol = true;
            this.grdOrders.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdOrders.Font = new System.Drawing.Font("Arial", 9F);
            this.grdOrders.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdOrders.Location = new System.Drawing.Point(23, 99);
            this.grdOrders.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdOrders.Name = "grdOrders";
            this.grdOrders.RowNumber = 0;
            this.grdOrders.Rows.Count = 1;
            this.grdOrders.Rows.DefaultSize = 18;
            this.grdOrders.Rows.MinSize = 38;
            this.grdOrders.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.ShowPartialCol;
            this.grdOrders.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.CellRange;
            this.grdOrders.Size = new System.Drawing.Size(964, 531);
            this.grdOrders.StyleInfo = resources.GetString("grdOrders.StyleInfo");
            this.grdOrders.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.AboveData;
            this.grdOrders.TabIndex = 437;
            this.grdOrders.Tag = "1125|1550|6932|5013|1056|6662|1645|1609|7267";
            this.grdOrders.TagEx = null;
            this.grdOrders.UseAutoSizeCol = false;
            this.grdOrders.UserData2 = null;
            this.grdOrders.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.grdOrders.WidthPercent = 0;
            this.grdOrders.Paint += new System.Windows.Forms.PaintEventHandler(this.grdHold_Paint);
            this.grdOrders.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdHold_MouseClick);
            this.grdOrders.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdOrders_MouseDown);
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel2.Export = false;
            this.posLabel2.Location = new System.Drawing.Point(29, 25);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(388, 1);
            this.posLabel2.TabIndex = 98;
            // 
            // posLabel3
            // 
            this.posLabel3.AutoSize = true;
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 13.25F, System.Drawing.FontStyle.Bold);
            this.posLabel3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.posLabel3.Location = new System.Drawing.Point(448, 29);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(129, 22);
            this.posLabel3.TabIndex = 94;
            this.posLabel3.Tag = "5445";
            this.posLabel3.Text = "Current Time";
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.ColumnsPerRow = 0;
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Export = false;
            this.posPanel9.Location = new System.Drawing.Point(993, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Row = 0;
            this.posPanel9.Size = new System.Drawing.Size(17, 680);
            this.posPanel9.TabIndex = 3;
            this.posPanel9.WidthPercent = 0;
            // 
            // posPanel8
            // 
            this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
            this.posPanel8.ColumnsPerRow = 0;
            this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel8.Export = false;
            this.posPanel8.Location = new System.Drawing.Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Row = 0;
            this.posPanel8.Size = new System.Drawing.Size(17, 680);
            this.posPanel8.TabIndex = 2;
            this.posPanel8.WidthPercent = 0;
            // 
            // posPanel4
            // 
            this.posPanel4.ColumnsPerRow = 0;
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posPanel4.Export = false;
            this.posPanel4.Location = new System.Drawing.Point(0, 697);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Row = 0;
            this.posPanel4.Size = new System.Drawing.Size(1010, 17);
            this.posPanel4.TabIndex = 1;
            this.posPanel4.WidthPercent = 0;
            // 
            // posPanel5
            // 
            this.posPanel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel5.BackgroundImage")));
            this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel5.ColumnsPerRow = 0;
            this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel5.Export = false;
            this.posPanel5.Location = new System.Drawing.Point(17, 0);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Row = 0;
            this.posPanel5.Size = new System.Drawing.Size(976, 17);
            this.posPanel5.TabIndex = 3;
            this.posPanel5.WidthPercent = 0;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.ColumnsPerRow = 0;
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Export = false;
            this.posPanel6.Location = new System.Drawing.Point(993, 0);
            this.posPanel6.Name = "posPanel6";
            this.posPanel6.Row = 0;
            this.posPanel6.Size = new System.Drawing.Size(17, 17);
            this.posPanel6.TabIndex = 1;
            this.posPanel6.WidthPercent = 0;
            // 
            // posPanel7
            // 
            this.posPanel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel7.BackgroundImage")));
            this.posPanel7.ColumnsPerRow = 0;
            this.posPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel7.Export = false;
            this.posPanel7.Location = new System.Drawing.Point(0, 0);
            this.posPanel7.Name = "posPanel7";
            this.posPanel7.Row = 0;
            this.posPanel7.Size = new System.Drawing.Size(17, 17);
            this.posPanel7.TabIndex = 0;
            this.posPanel7.WidthPercent = 0;
            // 
            // pnlCenterTop
            // 
            this.pnlCenterTop.ColumnsPerRow = 0;
            this.pnlCenterTop.Controls.Add(this.posPanel3);
            this.pnlCenterTop.Controls.Add(this.posPanel2);
            this.pnlCenterTop.Controls.Add(this.posPanel1);
            this.pnlCenterTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCenterTop.Export = false;
            this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
            this.pnlCenterTop.Name = "pnlCenterTop";
            this.pnlCenterTop.Row = 0;
            this.pnlCenterTop.Size = new System.Drawing.Size(1010, 17);
            this.pnlCenterTop.TabIndex = 0;
            this.pnlCenterTop.WidthPercent = 0;
            // 
            // posPanel3
            // 
            this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
            this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel3.ColumnsPerRow = 0;
            this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel3.Export = false;
            this.posPanel3.Location = new System.Drawing.Point(17, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Row = 0;
            this.posPanel3.Size = new System.Drawing.Size(976, 17);
            this.posPanel3.TabIndex = 3;
            this.posPanel3.WidthPercent = 0;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.ColumnsPerRow = 0;
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Export = false;
            this.posPanel2.Location = new System.Drawing.Point(993, 0);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Row = 0;
            this.posPanel2.Size = new System.Drawing.Size(17, 17);
            this.posPanel2.TabIndex = 1;
            this.posPanel2.WidthPercent = 0;
            // 
            // posPanel1
            // 
            this.posPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel1.BackgroundImage")));
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(0, 0);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(17, 17);
            this.posPanel1.TabIndex = 0;
            this.posPanel1.WidthPercent = 0;
            // 
            // lbl_FTitle
            // 
            this.lbl_FTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FTitle.Export = false;
            this.lbl_FTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lbl_FTitle.ForeColor = System.Drawing.Color.White;
            this.lbl_FTitle.Location = new System.Drawing.Point(12, 6);
            this.lbl_FTitle.Name = "lbl_FTitle";
            this.lbl_FTitle.Size = new System.Drawing.Size(275, 32);
            this.lbl_FTitle.TabIndex = 210;
            this.lbl_FTitle.Tag = "7733";
            this.lbl_FTitle.Text = "Catering Orders List";
            this.lbl_FTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(980, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(42, 42);
            this.btnClose.TabIndex = 157;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // chkTodayOrders
            // 
            this.chkTodayOrders.BackColor = System.Drawing.Color.Transparent;
            this.chkTodayOrders.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkTodayOrders.BackgroundImage")));
            this.chkTodayOrders.Checked = true;
            this.chkTodayOrders.CheckedBackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkTodayOrders.CheckedBackgroundImage")));
            this.chkTodayOrders.CheckedIcon = null;
            this.chkTodayOrders.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTodayOrders.DisableImage = null;
            this.chkTodayOrders.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkTodayOrders.ForeColor = System.Drawing.Color.White;
            this.chkTodayOrders.Icon = null;
            this.chkTodayOrders.LanguageID = "";
            this.chkTodayOrders.Location = new System.Drawing.Point(767, 1);
            this.chkTodayOrders.Margin = new System.Windows.Forms.Padding(0);
            this.chkTodayOrders.Name = "chkTodayOrders";
            this.chkTodayOrders.Size = new System.Drawing.Size(155, 42);
            this.chkTodayOrders.TabIndex = 222;
            this.chkTodayOrders.TagEx = null;
            this.chkTodayOrders.Text = "Show Today Orders";
            this.chkTodayOrders.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkTodayOrders.CheckedChanged += new System.EventHandler(this.chkTodayOrders_CheckedChanged);
            // 
            // F_CATERING_LIST
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.chkTodayOrders);
            this.Controls.Add(this.lbl_FTitle);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_CATERING_LIST";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_CATERING_LIST_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrders)).EndInit();
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
