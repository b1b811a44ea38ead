namespace POPs.Settle
{
	public partial class F_CALC_HOUSEACCOUNT : ZENMETOR.Util.POSForm
	{
		public RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
		private ZENMETOR.Util.POSLabel posLabel3;
		private ZENMETOR.Util.POSLabel posLabel2;
		private ZENMETOR.Util.POSLabel posLabel1;

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POPs.Settle.F_CALC_HOUSEACCOUNT));
			this.posPanel6 = new ZENMETOR.Util.POSPanel();
			this.lbl_FCaption = new ZENMETOR.Util.POSLabel();
			this.pnlCenter = new ZENMETOR.Util.POSPanel();
			this.btnPrint = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnDebitCard = new POPs.CustomCtrl.MainSideButton();
			this.btnPrepayed9 = new POPs.CustomCtrl.SettlePrepayButton();
			this.btnPrepayed8 = new POPs.CustomCtrl.SettlePrepayButton();
			this.btnPrepayed7 = new POPs.CustomCtrl.SettlePrepayButton();
			this.btnPrepayed6 = new POPs.CustomCtrl.SettlePrepayButton();
			this.btnPrepayed5 = new POPs.CustomCtrl.SettlePrepayButton();
			this.btnPrepayed4 = new POPs.CustomCtrl.SettlePrepayButton();
			this.btnPrepayed3 = new POPs.CustomCtrl.SettlePrepayButton();
			this.btnPrepayed2 = new POPs.CustomCtrl.SettlePrepayButton();
			this.btnPrepayed1 = new POPs.CustomCtrl.SettlePrepayButton();
			this.btnCheck = new POPs.CustomCtrl.MainSideButton();
			this.btnTerminalCardInput = new POPs.CustomCtrl.MainSideButton();
			this.btnCreditCard = new POPs.CustomCtrl.MainSideButton();
			this.btnCash = new POPs.CustomCtrl.MainSideButton();
			this.label6 = new ZENMETOR.Util.POSLabel();
			this.label5 = new ZENMETOR.Util.POSLabel();
			this.label4 = new ZENMETOR.Util.POSLabel();
			this.label2 = new ZENMETOR.Util.POSLabel();
			this.label1 = new ZENMETOR.Util.POSLabel();
			this.btnSearchCustomer = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.posPanel10 = new ZENMETOR.Util.POSPanel();
			this.posLabel7 = new ZENMETOR.Util.POSLabel();
			this.posLabel4 = new ZENMETOR.Util.POSLabel();
			this.posLabel5 = new ZENMETOR.Util.POSLabel();
			this.lblCustomerPoint = new ZENMETOR.Util.POSLabel();
			this.lblCustomerName = new ZENMETOR.Util.POSLabel();
			this.lblVisitedCnt = new ZENMETOR.Util.POSLabel();
			this.lblLastVisitDate = new ZENMETOR.Util.POSLabel();
			this.txt2 = new ZENMETOR.Util.POSMaskEdit();
			this.txt1 = new ZENMETOR.Util.POSMaskEdit();
			this.txt0 = new ZENMETOR.Util.POSMaskEdit();
			this.posLabel3 = new ZENMETOR.Util.POSLabel();
			this.posLabel2 = new ZENMETOR.Util.POSLabel();
			this.posLabel1 = new ZENMETOR.Util.POSLabel();
			this.label3 = new ZENMETOR.Util.POSLabel();
			this.grdHistory = new ZENMETOR.Util.POSGrid();
			this.posPanel9 = new ZENMETOR.Util.POSPanel();
			this.posPanel8 = new ZENMETOR.Util.POSPanel();
			this.posPanel4 = new ZENMETOR.Util.POSPanel();
			this.posPanel5 = new ZENMETOR.Util.POSPanel();
			this.posPanel7 = new ZENMETOR.Util.POSPanel();
			this.pnlCenterTop = new ZENMETOR.Util.POSPanel();
			this.posPanel3 = new ZENMETOR.Util.POSPanel();
			this.posPanel2 = new ZENMETOR.Util.POSPanel();
			this.posPanel1 = new ZENMETOR.Util.POSPanel();
			this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
			this.pnlCenter.SuspendLayout();
			this.posPanel10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdHistory)).BeginInit();
			this.posPanel4.SuspendLayout();
			this.pnlCenterTop.SuspendLayout();
			this.SuspendLayout();
			// 
			// posPanel6
			// 
			this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
			this.posPanel6.ColumnsPerRow = 0;
			this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
			this.posPanel6.Export = false;
			this.posPanel6.Location = new System.Drawing.Point(997, 0);
			this.posPanel6.Name = "posPanel6";
			this.posPanel6.Row = 0;
			this.posPanel6.Size = new System.Drawing.Size(17, 17);
			this.posPanel6.TabIndex = 1;
			this.posPanel6.WidthPercent = 0;
			// 
			// lbl_FCaption
			// 
			this.lbl_FCaption.AutoSize = true;
			this.lbl_FCaption.BackColor = System.Drawing.Color.Transparent;
			this.lbl_FCaption.Export = false;
			this.lbl_FCaption.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
			this.lbl_FCaption.ForeColor = System.Drawing.Color.White;
			this.lbl_FCaption.IsFlexible = false;
			this.lbl_FCaption.Location = new System.Drawing.Point(12, 6);
			this.lbl_FCaption.Name = "lbl_FCaption";
			this.lbl_FCaption.Size = new System.Drawing.Size(191, 29);
			this.lbl_FCaption.TabIndex = 122;
			this.lbl_FCaption.Tag = "2294";
			this.lbl_FCaption.Text = "House Account";
			this.lbl_FCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlCenter
			// 
			this.pnlCenter.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.pnlCenter.BackColor = System.Drawing.Color.White;
			this.pnlCenter.ColumnsPerRow = 0;
			this.pnlCenter.Controls.Add(this.btnPrint);
			this.pnlCenter.Controls.Add(this.btnDebitCard);
			this.pnlCenter.Controls.Add(this.btnPrepayed9);
			this.pnlCenter.Controls.Add(this.btnPrepayed8);
			this.pnlCenter.Controls.Add(this.btnPrepayed7);
			this.pnlCenter.Controls.Add(this.btnPrepayed6);
			this.pnlCenter.Controls.Add(this.btnPrepayed5);
			this.pnlCenter.Controls.Add(this.btnPrepayed4);
			this.pnlCenter.Controls.Add(this.btnPrepayed3);
			this.pnlCenter.Controls.Add(this.btnPrepayed2);
			this.pnlCenter.Controls.Add(this.btnPrepayed1);
			this.pnlCenter.Controls.Add(this.btnCheck);
			this.pnlCenter.Controls.Add(this.btnTerminalCardInput);
			this.pnlCenter.Controls.Add(this.btnCreditCard);
			this.pnlCenter.Controls.Add(this.btnCash);
			this.pnlCenter.Controls.Add(this.label6);
			this.pnlCenter.Controls.Add(this.label5);
			this.pnlCenter.Controls.Add(this.label4);
			this.pnlCenter.Controls.Add(this.label2);
			this.pnlCenter.Controls.Add(this.label1);
			this.pnlCenter.Controls.Add(this.btnSearchCustomer);
			this.pnlCenter.Controls.Add(this.posPanel10);
			this.pnlCenter.Controls.Add(this.txt2);
			this.pnlCenter.Controls.Add(this.txt1);
			this.pnlCenter.Controls.Add(this.txt0);
			this.pnlCenter.Controls.Add(this.posLabel3);
			this.pnlCenter.Controls.Add(this.posLabel2);
			this.pnlCenter.Controls.Add(this.posLabel1);
			this.pnlCenter.Controls.Add(this.label3);
			this.pnlCenter.Controls.Add(this.grdHistory);
			this.pnlCenter.Controls.Add(this.posPanel9);
			this.pnlCenter.Controls.Add(this.posPanel8);
			this.pnlCenter.Controls.Add(this.posPanel4);
			this.pnlCenter.Controls.Add(this.pnlCenterTop);
			this.pnlCenter.Export = false;
			this.pnlCenter.ForeColor = System.Drawing.SystemColors.ControlText;
			this.pnlCenter.Location = new System.Drawing.Point(5, 44);
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.Row = 0;
			this.pnlCenter.Size = new System.Drawing.Size(1014, 717);
			this.pnlCenter.TabIndex = 125;
			this.pnlCenter.WidthPercent = 0;
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BackgroundImage = NResource.btnPrint_on;
            this.btnPrint.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnPrint.DisableImage = NResource.btnPrint_off;
            this.btnPrint.LanguageID = "";
            this.btnPrint.Location = new System.Drawing.Point(933, 634);
            this.btnPrint.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPrint.MouseDownImage = NResource.btnPrint_click;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(58, 58);
            this.btnPrint.TabIndex = 458;
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnDebitCard
            // 
            this.btnDebitCard.BackColor = System.Drawing.Color.Transparent;
            this.btnDebitCard.BackgroundImage = global::POPs.OrderResource._05_order_btn_02_on;
            this.btnDebitCard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDebitCard.CenterIconX = 30;
            this.btnDebitCard.CenterIconY = 25;
            this.btnDebitCard.DisableBackgroundImage = null;
            this.btnDebitCard.DisableForeColor = System.Drawing.Color.Red;
            this.btnDebitCard.DisableIconImage = null;
            this.btnDebitCard.DownBackgroundImage = global::POPs.OrderResource._05_order_btn_02_off;
            this.btnDebitCard.DownForeColor = System.Drawing.Color.Snow;
            this.btnDebitCard.DownIconImage = global::POPs.IconResource.BL401_on;
            this.btnDebitCard.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDebitCard.ForeColor = System.Drawing.Color.Snow;
            this.btnDebitCard.IconImage = global::POPs.IconResource.BL401_on;
            this.btnDebitCard.LanguageID = "5784";
            this.btnDebitCard.Location = new System.Drawing.Point(454, 17);
            this.btnDebitCard.Margin = new System.Windows.Forms.Padding(0);
            this.btnDebitCard.Margin_IconText = 0;
            this.btnDebitCard.Name = "btnDebitCard";
            this.btnDebitCard.Size = new System.Drawing.Size(215, 108);
            this.btnDebitCard.SpaceBetweenTwoTexts = 0;
            this.btnDebitCard.TabIndex = 410;
            this.btnDebitCard.Text = "Debit Card";
            this.btnDebitCard.Text2 = null;
            this.btnDebitCard.Text2BackColor = System.Drawing.Color.Transparent;
            this.btnDebitCard.Text2Font = null;
            this.btnDebitCard.Text2ForeColor = System.Drawing.Color.Black;
            this.btnDebitCard.Text2X = 0;
            this.btnDebitCard.TextBackColor = System.Drawing.Color.Transparent;
            this.btnDebitCard.TextHeight = 100;
            this.btnDebitCard.TextX = 0;
            this.btnDebitCard.TextY = 5;
            this.btnDebitCard.Click += new System.EventHandler(this.btnDebitCard_Click);
            // 
            // btnPrepayed9
            // 
            this.btnPrepayed9.BackColor = System.Drawing.Color.Transparent;
            this.btnPrepayed9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrepayed9.BackgroundImage")));
            this.btnPrepayed9.BottomFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnPrepayed9.BottomForeColor = System.Drawing.Color.Red;
            this.btnPrepayed9.BottomPadding = new System.Windows.Forms.Padding(2, 2, 10, 2);
            this.btnPrepayed9.BottomText = "";
            this.btnPrepayed9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrepayed9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPrepayed9.HorizontalY = 68;
            this.btnPrepayed9.IconImage = null;
            this.btnPrepayed9.LanguageID = "";
            this.btnPrepayed9.Location = new System.Drawing.Point(455, 498);
            this.btnPrepayed9.Name = "btnPrepayed9";
            this.btnPrepayed9.ShowRectangle = false;
            this.btnPrepayed9.Size = new System.Drawing.Size(208, 106);
            this.btnPrepayed9.TabIndex = 409;
            this.btnPrepayed9.TopPadding = new System.Windows.Forms.Padding(2, 0, 2, 4);
            this.btnPrepayed9.Visible = false;
            this.btnPrepayed9.Click += new System.EventHandler(this.btnPrepayed_Click);
            // 
            // btnPrepayed8
            // 
            this.btnPrepayed8.BackColor = System.Drawing.Color.Transparent;
            this.btnPrepayed8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrepayed8.BackgroundImage")));
            this.btnPrepayed8.BottomFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnPrepayed8.BottomForeColor = System.Drawing.Color.Red;
            this.btnPrepayed8.BottomPadding = new System.Windows.Forms.Padding(2, 2, 10, 2);
            this.btnPrepayed8.BottomText = "";
            this.btnPrepayed8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrepayed8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPrepayed8.HorizontalY = 68;
            this.btnPrepayed8.IconImage = null;
            this.btnPrepayed8.LanguageID = "";
            this.btnPrepayed8.Location = new System.Drawing.Point(241, 498);
            this.btnPrepayed8.Name = "btnPrepayed8";
            this.btnPrepayed8.ShowRectangle = false;
            this.btnPrepayed8.Size = new System.Drawing.Size(208, 106);
            this.btnPrepayed8.TabIndex = 408;
            this.btnPrepayed8.TopPadding = new System.Windows.Forms.Padding(2, 0, 2, 4);
            this.btnPrepayed8.Visible = false;
            this.btnPrepayed8.Click += new System.EventHandler(this.btnPrepayed_Click);
            // 
            // btnPrepayed7
            // 
            this.btnPrepayed7.BackColor = System.Drawing.Color.Transparent;
            this.btnPrepayed7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrepayed7.BackgroundImage")));
            this.btnPrepayed7.BottomFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnPrepayed7.BottomForeColor = System.Drawing.Color.Red;
            this.btnPrepayed7.BottomPadding = new System.Windows.Forms.Padding(2, 2, 10, 2);
            this.btnPrepayed7.BottomText = "";
            this.btnPrepayed7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrepayed7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPrepayed7.HorizontalY = 68;
            this.btnPrepayed7.IconImage = null;
            this.btnPrepayed7.LanguageID = "";
            this.btnPrepayed7.Location = new System.Drawing.Point(27, 498);
            this.btnPrepayed7.Name = "btnPrepayed7";
            this.btnPrepayed7.ShowRectangle = false;
            this.btnPrepayed7.Size = new System.Drawing.Size(208, 106);
            this.btnPrepayed7.TabIndex = 407;
            this.btnPrepayed7.TopPadding = new System.Windows.Forms.Padding(2, 0, 2, 4);
            this.btnPrepayed7.Visible = false;
            this.btnPrepayed7.Click += new System.EventHandler(this.btnPrepayed_Click);
            // 
            // btnPrepayed6
            // 
            this.btnPrepayed6.BackColor = System.Drawing.Color.Transparent;
            this.btnPrepayed6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrepayed6.BackgroundImage")));
            this.btnPrepayed6.BottomFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnPrepayed6.BottomForeColor = System.Drawing.Color.Red;
            this.btnPrepayed6.BottomPadding = new System.Windows.Forms.Padding(2, 2, 10, 2);
            this.btnPrepayed6.BottomText = "";
            this.btnPrepayed6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrepayed6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPrepayed6.HorizontalY = 68;
            this.btnPrepayed6.IconImage = null;
            this.btnPrepayed6.LanguageID = "";
            this.btnPrepayed6.Location = new System.Drawing.Point(455, 386);
            this.btnPrepayed6.Name = "btnPrepayed6";
            this.btnPrepayed6.ShowRectangle = false;
            this.btnPrepayed6.Size = new System.Drawing.Size(208, 106);
            this.btnPrepayed6.TabIndex = 406;
            this.btnPrepayed6.TopPadding = new System.Windows.Forms.Padding(2, 0, 2, 4);
            this.btnPrepayed6.Visible = false;
            this.btnPrepayed6.Click += new System.EventHandler(this.btnPrepayed_Click);
            // 
            // btnPrepayed5
            // 
            this.btnPrepayed5.BackColor = System.Drawing.Color.Transparent;
            this.btnPrepayed5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrepayed5.BackgroundImage")));
            this.btnPrepayed5.BottomFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnPrepayed5.BottomForeColor = System.Drawing.Color.Red;
            this.btnPrepayed5.BottomPadding = new System.Windows.Forms.Padding(2, 2, 10, 2);
            this.btnPrepayed5.BottomText = "";
            this.btnPrepayed5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrepayed5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPrepayed5.HorizontalY = 68;
            this.btnPrepayed5.IconImage = null;
            this.btnPrepayed5.LanguageID = "";
            this.btnPrepayed5.Location = new System.Drawing.Point(241, 386);
            this.btnPrepayed5.Name = "btnPrepayed5";
            this.btnPrepayed5.ShowRectangle = false;
            this.btnPrepayed5.Size = new System.Drawing.Size(208, 106);
            this.btnPrepayed5.TabIndex = 405;
            this.btnPrepayed5.TopPadding = new System.Windows.Forms.Padding(2, 0, 2, 4);
            this.btnPrepayed5.Visible = false;
            this.btnPrepayed5.Click += new System.EventHandler(this.btnPrepayed_Click);
            // 
            // btnPrepayed4
            // 
            this.btnPrepayed4.BackColor = System.Drawing.Color.Transparent;
            this.btnPrepayed4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrepayed4.BackgroundImage")));
            this.btnPrepayed4.BottomFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnPrepayed4.BottomForeColor = System.Drawing.Color.Red;
            this.btnPrepayed4.BottomPadding = new System.Windows.Forms.Padding(2, 2, 10, 2);
            this.btnPrepayed4.BottomText = "";
            this.btnPrepayed4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrepayed4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPrepayed4.HorizontalY = 68;
            this.btnPrepayed4.IconImage = null;
            this.btnPrepayed4.LanguageID = "";
            this.btnPrepayed4.Location = new System.Drawing.Point(27, 386);
            this.btnPrepayed4.Name = "btnPrepayed4";
            this.btnPrepayed4.ShowRectangle = false;
            this.btnPrepayed4.Size = new System.Drawing.Size(208, 106);
            this.btnPrepayed4.TabIndex = 404;
            this.btnPrepayed4.TopPadding = new System.Windows.Forms.Padding(2, 0, 2, 4);
            this.btnPrepayed4.Visible = false;
            this.btnPrepayed4.Click += new System.EventHandler(this.btnPrepayed_Click);
            // 
            // btnPrepayed3
            // 
            this.btnPrepayed3.BackColor = System.Drawing.Color.Transparent;
            this.btnPrepayed3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrepayed3.BackgroundImage")));
            this.btnPrepayed3.BottomFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnPrepayed3.BottomForeColor = System.Drawing.Color.Red;
            this.btnPrepayed3.BottomPadding = new System.Windows.Forms.Padding(2, 2, 10, 2);
            this.btnPrepayed3.BottomText = "";
            this.btnPrepayed3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrepayed3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPrepayed3.HorizontalY = 68;
            this.btnPrepayed3.IconImage = null;
            this.btnPrepayed3.LanguageID = "";
            this.btnPrepayed3.Location = new System.Drawing.Point(455, 274);
            this.btnPrepayed3.Name = "btnPrepayed3";
            this.btnPrepayed3.ShowRectangle = false;
            this.btnPrepayed3.Size = new System.Drawing.Size(208, 106);
            this.btnPrepayed3.TabIndex = 403;
            this.btnPrepayed3.TopPadding = new System.Windows.Forms.Padding(2, 0, 2, 4);
            this.btnPrepayed3.Visible = false;
            this.btnPrepayed3.Click += new System.EventHandler(this.btnPrepayed_Click);
            // 
            // btnPrepayed2
            // 
            this.btnPrepayed2.BackColor = System.Drawing.Color.Transparent;
            this.btnPrepayed2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrepayed2.BackgroundImage")));
            this.btnPrepayed2.BottomFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnPrepayed2.BottomForeColor = System.Drawing.Color.Red;
            this.btnPrepayed2.BottomPadding = new System.Windows.Forms.Padding(2, 2, 10, 2);
            this.btnPrepayed2.BottomText = "";
            this.btnPrepayed2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrepayed2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPrepayed2.HorizontalY = 68;
            this.btnPrepayed2.IconImage = null;
            this.btnPrepayed2.LanguageID = "";
            this.btnPrepayed2.Location = new System.Drawing.Point(241, 274);
            this.btnPrepayed2.Name = "btnPrepayed2";
            this.btnPrepayed2.ShowRectangle = false;
            this.btnPrepayed2.Size = new System.Drawing.Size(208, 106);
            this.btnPrepayed2.TabIndex = 402;
            this.btnPrepayed2.TopPadding = new System.Windows.Forms.Padding(2, 0, 2, 4);
            this.btnPrepayed2.Visible = false;
            this.btnPrepayed2.Click += new System.EventHandler(this.btnPrepayed_Click);
            // 
            // btnPrepayed1
            // 
            this.btnPrepayed1.BackColor = System.Drawing.Color.Transparent;
            this.btnPrepayed1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrepayed1.BackgroundImage")));
            this.btnPrepayed1.BottomFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnPrepayed1.BottomForeColor = System.Drawing.Color.Red;
            this.btnPrepayed1.BottomPadding = new System.Windows.Forms.Padding(2, 2, 10, 2);
            this.btnPrepayed1.BottomText = "";
            this.btnPrepayed1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrepayed1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPrepayed1.HorizontalY = 68;
            this.btnPrepayed1.IconImage = null;
            this.btnPrepayed1.LanguageID = "";
            this.btnPrepayed1.Location = new System.Drawing.Point(27, 274);
            this.btnPrepayed1.Name = "btnPrepayed1";
            this.btnPrepayed1.ShowRectangle = false;
            this.btnPrepayed1.Size = new System.Drawing.Size(208, 106);
            this.btnPrepayed1.TabIndex = 401;
            this.btnPrepayed1.TopPadding = new System.Windows.Forms.Padding(2, 0, 2, 4);
            this.btnPrepayed1.Visible = false;
            this.btnPrepayed1.Click += new System.EventHandler(this.btnPrepayed_Click);
            // 
            // btnCheck
            // 
            this.btnCheck.BackColor = System.Drawing.Color.Transparent;
            this.btnCheck.BackgroundImage = global::POPs.OrderResource._05_order_btn_02_on;
            this.btnCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCheck.CenterIconX = 30;
            this.btnCheck.CenterIconY = 25;
            this.btnCheck.DisableBackgroundImage = null;
            this.btnCheck.DisableForeColor = System.Drawing.Color.Red;
            this.btnCheck.DisableIconImage = null;
            this.btnCheck.DownBackgroundImage = global::POPs.OrderResource._05_order_btn_02_off;
            this.btnCheck.DownForeColor = System.Drawing.Color.Snow;
            this.btnCheck.DownIconImage = global::POPs.IconResource.BL402_on;
            this.btnCheck.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheck.ForeColor = System.Drawing.Color.Snow;
            this.btnCheck.IconImage = global::POPs.IconResource.BL402_on;
            this.btnCheck.LanguageID = "1586";
            this.btnCheck.Location = new System.Drawing.Point(235, 134);
            this.btnCheck.Margin = new System.Windows.Forms.Padding(0);
            this.btnCheck.Margin_IconText = 0;
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(215, 108);
            this.btnCheck.SpaceBetweenTwoTexts = 0;
            this.btnCheck.TabIndex = 400;
            this.btnCheck.Text = "Check";
            this.btnCheck.Text2 = null;
            this.btnCheck.Text2BackColor = System.Drawing.Color.Transparent;
            this.btnCheck.Text2Font = null;
            this.btnCheck.Text2ForeColor = System.Drawing.Color.Black;
            this.btnCheck.Text2X = 0;
            this.btnCheck.TextBackColor = System.Drawing.Color.Transparent;
            this.btnCheck.TextHeight = 100;
            this.btnCheck.TextX = 0;
            this.btnCheck.TextY = 5;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // btnTerminalCardInput
            // 
            this.btnTerminalCardInput.BackColor = System.Drawing.Color.Transparent;
            this.btnTerminalCardInput.BackgroundImage = global::POPs.OrderResource._05_order_btn_02_on;
            this.btnTerminalCardInput.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTerminalCardInput.CenterIconX = 30;
            this.btnTerminalCardInput.CenterIconY = 25;
            this.btnTerminalCardInput.DisableBackgroundImage = null;
            this.btnTerminalCardInput.DisableForeColor = System.Drawing.Color.Red;
            this.btnTerminalCardInput.DisableIconImage = null;
            this.btnTerminalCardInput.DownBackgroundImage = global::POPs.OrderResource._05_order_btn_02_off;
            this.btnTerminalCardInput.DownForeColor = System.Drawing.Color.Snow;
            this.btnTerminalCardInput.DownIconImage = global::POPs.IconResource.BL404_on;
            this.btnTerminalCardInput.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTerminalCardInput.ForeColor = System.Drawing.Color.Snow;
            this.btnTerminalCardInput.IconImage = global::POPs.IconResource.BL404_on;
            this.btnTerminalCardInput.LanguageID = "1642";
            this.btnTerminalCardInput.Location = new System.Drawing.Point(16, 134);
            this.btnTerminalCardInput.Margin = new System.Windows.Forms.Padding(0);
            this.btnTerminalCardInput.Margin_IconText = 0;
            this.btnTerminalCardInput.Name = "btnTerminalCardInput";
            this.btnTerminalCardInput.Size = new System.Drawing.Size(215, 108);
            this.btnTerminalCardInput.SpaceBetweenTwoTexts = 0;
            this.btnTerminalCardInput.TabIndex = 399;
            this.btnTerminalCardInput.Text = "Terminal Credit Card Input";
            this.btnTerminalCardInput.Text2 = null;
            this.btnTerminalCardInput.Text2BackColor = System.Drawing.Color.Transparent;
            this.btnTerminalCardInput.Text2Font = null;
            this.btnTerminalCardInput.Text2ForeColor = System.Drawing.Color.Black;
            this.btnTerminalCardInput.Text2X = 0;
            this.btnTerminalCardInput.TextBackColor = System.Drawing.Color.Transparent;
            this.btnTerminalCardInput.TextHeight = 100;
            this.btnTerminalCardInput.TextX = 0;
            this.btnTerminalCardInput.TextY = 5;
            this.btnTerminalCardInput.Click += new System.EventHandler(this.btnCardMan_Click);
            // 
            // btnCreditCard
            // 
            this.btnCreditCard.BackColor = System.Drawing.Color.Transparent;
            this.btnCreditCard.BackgroundImage = global::POPs.OrderResource._05_order_btn_02_on;
            this.btnCreditCard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCreditCard.CenterIconX = 30;
            this.btnCreditCard.CenterIconY = 25;
            this.btnCreditCard.DisableBackgroundImage = null;
            this.btnCreditCard.DisableForeColor = System.Drawing.Color.Red;
            this.btnCreditCard.DisableIconImage = null;
            this.btnCreditCard.DownBackgroundImage = global::POPs.OrderResource._05_order_btn_02_off;
            this.btnCreditCard.DownForeColor = System.Drawing.Color.Snow;
            this.btnCreditCard.DownIconImage = global::POPs.IconResource.BL401_on;
            this.btnCreditCard.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCreditCard.ForeColor = System.Drawing.Color.Snow;
            this.btnCreditCard.IconImage = global::POPs.IconResource.BL401_on;
            this.btnCreditCard.LanguageID = "1460";
            this.btnCreditCard.Location = new System.Drawing.Point(235, 17);
            this.btnCreditCard.Margin = new System.Windows.Forms.Padding(0);
            this.btnCreditCard.Margin_IconText = 0;
            this.btnCreditCard.Name = "btnCreditCard";
            this.btnCreditCard.Size = new System.Drawing.Size(215, 108);
            this.btnCreditCard.SpaceBetweenTwoTexts = 0;
            this.btnCreditCard.TabIndex = 398;
            this.btnCreditCard.Text = "Credit Card";
            this.btnCreditCard.Text2 = null;
            this.btnCreditCard.Text2BackColor = System.Drawing.Color.Transparent;
            this.btnCreditCard.Text2Font = null;
            this.btnCreditCard.Text2ForeColor = System.Drawing.Color.Black;
            this.btnCreditCard.Text2X = 0;
            this.btnCreditCard.TextBackColor = System.Drawing.Color.Transparent;
            this.btnCreditCard.TextHeight = 100;
            this.btnCreditCard.TextX = 0;
            this.btnCreditCard.TextY = 5;
            this.btnCreditCard.Click += new System.EventHandler(this.btnCreditCard_Click);
            // 
            // btnCash
            // 
            this.btnCash.BackColor = System.Drawing.Color.Transparent;
            this.btnCash.BackgroundImage = global::POPs.OrderResource._05_order_btn_02_on;
            this.btnCash.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCash.CenterIconX = 30;
            this.btnCash.CenterIconY = 25;
            this.btnCash.DisableBackgroundImage = null;
            this.btnCash.DisableForeColor = System.Drawing.Color.Red;
            this.btnCash.DisableIconImage = null;
            this.btnCash.DownBackgroundImage = global::POPs.OrderResource._05_order_btn_02_off;
            this.btnCash.DownForeColor = System.Drawing.Color.Snow;
            this.btnCash.DownIconImage = global::POPs.IconResource.BL400_on;
            this.btnCash.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCash.ForeColor = System.Drawing.Color.Snow;
            this.btnCash.IconImage = global::POPs.IconResource.BL400_on;
            this.btnCash.LanguageID = "1584";
            this.btnCash.Location = new System.Drawing.Point(16, 17);
            this.btnCash.Margin = new System.Windows.Forms.Padding(0);
            this.btnCash.Margin_IconText = 0;
            this.btnCash.Name = "btnCash";
            this.btnCash.Size = new System.Drawing.Size(215, 108);
            this.btnCash.SpaceBetweenTwoTexts = 0;
            this.btnCash.TabIndex = 397;
            this.btnCash.Text = "Cash";
            this.btnCash.Text2 = null;
            this.btnCash.Text2BackColor = System.Drawing.Color.Transparent;
            this.btnCash.Text2Font = null;
            this.btnCash.Text2ForeColor = System.Drawing.Color.Black;
            this.btnCash.Text2X = 0;
            this.btnCash.TextBackColor = System.Drawing.Color.Transparent;
            this.btnCash.TextHeight = 100;
            this.btnCash.TextX = 0;
            this.btnCash.TextY = 5;
            this.btnCash.Click += new System.EventHandler(this.btnCash_Click);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Gray;
            this.label6.Export = false;
            this.label6.IsFlexible = false;
            this.label6.Location = new System.Drawing.Point(1001, 616);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(1, 86);
            this.label6.TabIndex = 385;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Gray;
            this.label5.Export = false;
            this.label5.IsFlexible = false;
            this.label5.Location = new System.Drawing.Point(672, 615);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(1, 86);
            this.label5.TabIndex = 384;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Gray;
            this.label4.Export = false;
            this.label4.IsFlexible = false;
            this.label4.Location = new System.Drawing.Point(17, 701);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(985, 1);
            this.label4.TabIndex = 383;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Gray;
            this.label2.Export = false;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(343, 658);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(329, 1);
            this.label2.TabIndex = 382;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Gray;
            this.label1.Export = false;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(17, 615);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(985, 1);
            this.label1.TabIndex = 381;
            // 
            // btnSearchCustomer
            // 
            this.btnSearchCustomer.BackColor = System.Drawing.Color.Transparent;
            this.btnSearchCustomer.BackgroundImage = global::POPs.OrderResource._05_order_btn_03_off;
            this.btnSearchCustomer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSearchCustomer.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnSearchCustomer.DisableImage = global::POPs.OrderResource._05_order_btn_03_die;
            this.btnSearchCustomer.LanguageID = "";
            this.btnSearchCustomer.Location = new System.Drawing.Point(17, 619);
            this.btnSearchCustomer.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSearchCustomer.MouseDownImage = global::POPs.OrderResource._05_order_btn_03_on;
            this.btnSearchCustomer.Name = "btnSearchCustomer";
            this.btnSearchCustomer.Size = new System.Drawing.Size(68, 82);
            this.btnSearchCustomer.TabIndex = 380;
            this.btnSearchCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchCustomer.Click += new System.EventHandler(this.btnSearchCustomer_Click);
            // 
            // posPanel10
            // 
            this.posPanel10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel10.BackgroundImage")));
            this.posPanel10.ColumnsPerRow = 0;
            this.posPanel10.Controls.Add(this.posLabel7);
            this.posPanel10.Controls.Add(this.posLabel4);
            this.posPanel10.Controls.Add(this.posLabel5);
            this.posPanel10.Controls.Add(this.lblCustomerPoint);
            this.posPanel10.Controls.Add(this.lblCustomerName);
            this.posPanel10.Controls.Add(this.lblVisitedCnt);
            this.posPanel10.Controls.Add(this.lblLastVisitDate);
            this.posPanel10.Export = false;
            this.posPanel10.Location = new System.Drawing.Point(86, 618);
            this.posPanel10.Name = "posPanel10";
            this.posPanel10.Row = 0;
            this.posPanel10.Size = new System.Drawing.Size(251, 82);
            this.posPanel10.TabIndex = 379;
            this.posPanel10.WidthPercent = 0;
            // 
            // posLabel7
            // 
            this.posLabel7.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.posLabel7.Export = false;
            this.posLabel7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.posLabel7.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel7.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.posLabel7.IsFlexible = false;
            this.posLabel7.Location = new System.Drawing.Point(167, 25);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(79, 23);
            this.posLabel7.TabIndex = 182;
            this.posLabel7.Tag = "5308";
            this.posLabel7.Text = "Point";
            this.posLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.posLabel7.Click += new System.EventHandler(this.btnSearchCustomer_Click);
            // 
            // posLabel4
            // 
            this.posLabel4.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.posLabel4.Export = false;
            this.posLabel4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.posLabel4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel4.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new System.Drawing.Point(85, 24);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(79, 25);
            this.posLabel4.TabIndex = 181;
            this.posLabel4.Tag = "1783";
            this.posLabel4.Text = "Visit";
            this.posLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.posLabel4.Click += new System.EventHandler(this.btnSearchCustomer_Click);
            // 
            // posLabel5
            // 
            this.posLabel5.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.posLabel5.Export = false;
            this.posLabel5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.posLabel5.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel5.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(2, 25);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(80, 24);
            this.posLabel5.TabIndex = 180;
            this.posLabel5.Tag = "1781";
            this.posLabel5.Text = "Last Date";
            this.posLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.posLabel5.Click += new System.EventHandler(this.btnSearchCustomer_Click);
            // 
            // lblCustomerPoint
            // 
            this.lblCustomerPoint.BackColor = System.Drawing.Color.White;
            this.lblCustomerPoint.Export = false;
            this.lblCustomerPoint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCustomerPoint.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerPoint.ForeColor = System.Drawing.Color.Black;
            this.lblCustomerPoint.IsFlexible = false;
            this.lblCustomerPoint.Location = new System.Drawing.Point(167, 55);
            this.lblCustomerPoint.Name = "lblCustomerPoint";
            this.lblCustomerPoint.Size = new System.Drawing.Size(79, 20);
            this.lblCustomerPoint.TabIndex = 179;
            this.lblCustomerPoint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCustomerPoint.Click += new System.EventHandler(this.btnSearchCustomer_Click);
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.BackColor = System.Drawing.Color.FromArgb(116, 116, 116);
            this.lblCustomerName.Export = false;
            this.lblCustomerName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCustomerName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerName.ForeColor = System.Drawing.Color.White;
            this.lblCustomerName.IsFlexible = false;
            this.lblCustomerName.Location = new System.Drawing.Point(4, 3);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(242, 17);
            this.lblCustomerName.TabIndex = 176;
            this.lblCustomerName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCustomerName.Click += new System.EventHandler(this.btnSearchCustomer_Click);
            // 
            // lblVisitedCnt
            // 
            this.lblVisitedCnt.BackColor = System.Drawing.Color.White;
            this.lblVisitedCnt.Export = false;
            this.lblVisitedCnt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblVisitedCnt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVisitedCnt.ForeColor = System.Drawing.Color.Black;
            this.lblVisitedCnt.IsFlexible = false;
            this.lblVisitedCnt.Location = new System.Drawing.Point(85, 55);
            this.lblVisitedCnt.Name = "lblVisitedCnt";
            this.lblVisitedCnt.Size = new System.Drawing.Size(79, 20);
            this.lblVisitedCnt.TabIndex = 178;
            this.lblVisitedCnt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblVisitedCnt.Click += new System.EventHandler(this.btnSearchCustomer_Click);
            // 
            // lblLastVisitDate
            // 
            this.lblLastVisitDate.BackColor = System.Drawing.Color.White;
            this.lblLastVisitDate.Export = false;
            this.lblLastVisitDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLastVisitDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastVisitDate.ForeColor = System.Drawing.Color.Black;
            this.lblLastVisitDate.IsFlexible = false;
            this.lblLastVisitDate.Location = new System.Drawing.Point(3, 55);
            this.lblLastVisitDate.Name = "lblLastVisitDate";
            this.lblLastVisitDate.Size = new System.Drawing.Size(79, 20);
            this.lblLastVisitDate.TabIndex = 177;
            this.lblLastVisitDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLastVisitDate.Click += new System.EventHandler(this.btnSearchCustomer_Click);
            // 
            // txt2
            // 
            this.txt2.BackColor = System.Drawing.Color.FromArgb(228, 242, 247);
            this.txt2.BASDCODE = "";
            this.txt2.CausesValidation = false;
            this.txt2.Enabled = false;
            this.txt2.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.txt2.ForeColor = System.Drawing.Color.Red;
            this.txt2.FORMATSTRING = null;
            this.txt2.HideSelection = false;
            this.txt2.Location = new System.Drawing.Point(695, 654);
            this.txt2.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Numeric;
            this.txt2.MaxLength = 64;
            this.txt2.Name = "txt2";
            this.txt2.NoEnter = false;
            this.txt2.ReadOnly = true;
            this.txt2.Size = new System.Drawing.Size(217, 38);
            this.txt2.TabIndex = 377;
            this.txt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt2.WordWrap = false;
            // 
            // txt1
            // 
            this.txt1.BackColor = System.Drawing.Color.FromArgb(228, 242, 247);
            this.txt1.BASDCODE = "";
            this.txt1.CausesValidation = false;
            this.txt1.Enabled = false;
            this.txt1.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1.FORMATSTRING = null;
            this.txt1.HideSelection = false;
            this.txt1.Location = new System.Drawing.Point(482, 666);
            this.txt1.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Numeric;
            this.txt1.MaxLength = 64;
            this.txt1.Name = "txt1";
            this.txt1.NoEnter = false;
            this.txt1.ReadOnly = true;
            this.txt1.Size = new System.Drawing.Size(181, 30);
            this.txt1.TabIndex = 376;
            this.txt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1.WordWrap = false;
            // 
            // txt0
            // 
            this.txt0.BackColor = System.Drawing.Color.FromArgb(228, 242, 247);
            this.txt0.BASDCODE = "";
            this.txt0.CausesValidation = false;
            this.txt0.Enabled = false;
            this.txt0.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0.FORMATSTRING = null;
            this.txt0.HideSelection = false;
            this.txt0.Location = new System.Drawing.Point(482, 621);
            this.txt0.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Numeric;
            this.txt0.MaxLength = 64;
            this.txt0.Name = "txt0";
            this.txt0.NoEnter = false;
            this.txt0.ReadOnly = true;
            this.txt0.Size = new System.Drawing.Size(181, 30);
            this.txt0.TabIndex = 375;
            this.txt0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0.WordWrap = false;
            // 
            // posLabel3
            // 
            this.posLabel3.BackColor = System.Drawing.Color.White;
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.posLabel3.ForeColor = System.Drawing.Color.Navy;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(675, 619);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(175, 34);
            this.posLabel3.TabIndex = 374;
            this.posLabel3.Tag = "9085";
            this.posLabel3.Text = "Unpaid Balance";
            this.posLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.White;
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(343, 664);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(133, 29);
            this.posLabel2.TabIndex = 372;
            this.posLabel2.Tag = "5068";
            this.posLabel2.Text = "Amount Payment";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.White;
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(343, 622);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(133, 29);
            this.posLabel1.TabIndex = 370;
            this.posLabel1.Tag = "1868";
            this.posLabel1.Text = "Total Amount";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Gray;
            this.label3.Export = false;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(17, 260);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(653, 1);
            this.label3.TabIndex = 359;
            // 
            // grdHistory
            // 
            this.grdHistory.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdHistory.AllowEditing = false;
            this.grdHistory.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdHistory.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdHistory.BackColor = System.Drawing.Color.White;
            this.grdHistory.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Flat;
            this.grdHistory.BRightSearch = true;
            this.grdHistory.busepos = true;
            this.grdHistory.CausesValidation = false;
            this.grdHistory.ColumnInfo = resources.GetString("grdHistory.ColumnInfo");
            this.grdHistory.Export = false;
            this.grdHistory.ExtendLastCol = true;
            this.grdHistory.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdHistory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdHistory.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grdHistory.IncludeFilter = false;
            this.grdHistory.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdHistory.Location = new System.Drawing.Point(672, 21);
            this.grdHistory.Name = "grdHistory";
            this.grdHistory.RowNumber = 0;
            this.grdHistory.Rows.Count = 20;
            this.grdHistory.Rows.DefaultSize = 18;
            this.grdHistory.Rows.MinSize = 30;
            this.grdHistory.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdHistory.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grdHistory.SheetName = null;
            this.grdHistory.ShowSort = false;
            this.grdHistory.Size = new System.Drawing.Size(330, 591);
            this.grdHistory.StyleInfo = resources.GetString("grdHistory.StyleInfo");
            this.grdHistory.TabIndex = 337;
            this.grdHistory.Tag = "1919|5197|1063";
            this.grdHistory.TagEx = null;
            this.grdHistory.Tree.Column = 0;
            this.grdHistory.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.None;
            this.grdHistory.UseAutoSizeCol = false;
            this.grdHistory.UserData2 = null;
            this.grdHistory.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdHistory.WidthPercent = 0;
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.ColumnsPerRow = 0;
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Export = false;
            this.posPanel9.Location = new System.Drawing.Point(997, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Row = 0;
            this.posPanel9.Size = new System.Drawing.Size(17, 683);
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
            this.posPanel8.Size = new System.Drawing.Size(17, 683);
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
            this.posPanel4.Location = new System.Drawing.Point(0, 700);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Row = 0;
            this.posPanel4.Size = new System.Drawing.Size(1014, 17);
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
            this.posPanel5.Size = new System.Drawing.Size(980, 17);
            this.posPanel5.TabIndex = 3;
            this.posPanel5.WidthPercent = 0;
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
            this.pnlCenterTop.Size = new System.Drawing.Size(1014, 17);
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
            this.posPanel3.Size = new System.Drawing.Size(980, 17);
            this.posPanel3.TabIndex = 3;
            this.posPanel3.WidthPercent = 0;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.ColumnsPerRow = 0;
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Export = false;
            this.posPanel2.Location = new System.Drawing.Point(997, 0);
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
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(963, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(59, 38);
            this.btnClose.TabIndex = 124;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // F_CALC_HOUSEACCOUNT
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lbl_FCaption);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.SteelBlue;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_CALC_HOUSEACCOUNT";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.posPanel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdHistory)).EndInit();
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
