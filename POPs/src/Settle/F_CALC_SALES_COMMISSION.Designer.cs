namespace POPs.Settle
{
    partial class F_CALC_SALES_COMMISSION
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CALC_SALES_COMMISSION));
            this.posPanel6 = new ZENMETOR.Util.POSPanel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.pnTop = new ZENMETOR.Util.POSPanel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.btnTo = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lbTo = new ZENMETOR.Util.POSLabel();
            this.btnFrom = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lbFrom = new ZENMETOR.Util.POSLabel();
            this.lblEmployeeName = new ZENMETOR.Util.POSLabel();
            this.btnPrepayed8 = new POPs.CustomCtrl.SettlePrepayButton();
            this.btnPrint = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnPrepayed7 = new POPs.CustomCtrl.SettlePrepayButton();
            this.btnCheck = new POPs.CustomCtrl.MainSideButton();
            this.btnPrepayed6 = new POPs.CustomCtrl.SettlePrepayButton();
            this.btnTerminalCardInput = new POPs.CustomCtrl.MainSideButton();
            this.btnPrepayed5 = new POPs.CustomCtrl.SettlePrepayButton();
            this.btnCash = new POPs.CustomCtrl.MainSideButton();
            this.btnPrepayed4 = new POPs.CustomCtrl.SettlePrepayButton();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.btnPrepayed3 = new POPs.CustomCtrl.SettlePrepayButton();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.btnPrepayed2 = new POPs.CustomCtrl.SettlePrepayButton();
            this.btnPrepayed1 = new POPs.CustomCtrl.SettlePrepayButton();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.btnPrepayed0 = new POPs.CustomCtrl.SettlePrepayButton();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnEmployee = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtBalance = new ZENMETOR.Util.POSMaskEdit();
            this.txtPaidAmount = new ZENMETOR.Util.POSMaskEdit();
            this.txtCommissionAmount = new ZENMETOR.Util.POSMaskEdit();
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
            this.lbl_FCaption = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            this.pnTop.SuspendLayout();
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
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.pnTop);
            this.pnlCenter.Controls.Add(this.lblEmployeeName);
            this.pnlCenter.Controls.Add(this.btnPrepayed8);
            this.pnlCenter.Controls.Add(this.btnPrint);
            this.pnlCenter.Controls.Add(this.btnPrepayed7);
            this.pnlCenter.Controls.Add(this.btnCheck);
            this.pnlCenter.Controls.Add(this.btnPrepayed6);
            this.pnlCenter.Controls.Add(this.btnTerminalCardInput);
            this.pnlCenter.Controls.Add(this.btnPrepayed5);
            this.pnlCenter.Controls.Add(this.btnCash);
            this.pnlCenter.Controls.Add(this.btnPrepayed4);
            this.pnlCenter.Controls.Add(this.label6);
            this.pnlCenter.Controls.Add(this.btnPrepayed3);
            this.pnlCenter.Controls.Add(this.label5);
            this.pnlCenter.Controls.Add(this.btnPrepayed2);
            this.pnlCenter.Controls.Add(this.btnPrepayed1);
            this.pnlCenter.Controls.Add(this.label4);
            this.pnlCenter.Controls.Add(this.btnPrepayed0);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label1);
            this.pnlCenter.Controls.Add(this.btnEmployee);
            this.pnlCenter.Controls.Add(this.txtBalance);
            this.pnlCenter.Controls.Add(this.txtPaidAmount);
            this.pnlCenter.Controls.Add(this.txtCommissionAmount);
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
            // pnTop
            // 
            this.pnTop.BackColor = System.Drawing.Color.White;
            this.pnTop.ColumnsPerRow = 0;
            this.pnTop.Controls.Add(this.posLabel4);
            this.pnTop.Controls.Add(this.btnTo);
            this.pnTop.Controls.Add(this.lbTo);
            this.pnTop.Controls.Add(this.btnFrom);
            this.pnTop.Controls.Add(this.lbFrom);
            this.pnTop.Export = false;
            this.pnTop.Location = new System.Drawing.Point(23, 23);
            this.pnTop.Name = "pnTop";
            this.pnTop.Row = 0;
            this.pnTop.Size = new System.Drawing.Size(417, 62);
            this.pnTop.TabIndex = 460;
            this.pnTop.WidthPercent = 0;
            // 
            // posLabel4
            // 
            this.posLabel4.AutoSize = true;
            this.posLabel4.Export = false;
            this.posLabel4.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new System.Drawing.Point(195, 18);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(22, 24);
            this.posLabel4.TabIndex = 455;
            this.posLabel4.Text = "~";
            // 
            // btnTo
            // 
            this.btnTo.BackColor = System.Drawing.Color.Transparent;
            this.btnTo.BackgroundImage = NResource.btnCal_on;
            this.btnTo.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnTo.DisableImage = NResource.btnCal_off;
            this.btnTo.LanguageID = "";
            this.btnTo.Location = new System.Drawing.Point(356, 2);
            this.btnTo.MouseDownForeColor = System.Drawing.Color.White;
            this.btnTo.MouseDownImage = NResource.btnCal_click;
            this.btnTo.Name = "btnTo";
            this.btnTo.Size = new System.Drawing.Size(58, 58);
            this.btnTo.TabIndex = 456;
            this.btnTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnTo_MouseClick);
            // 
            // lbTo
            // 
            this.lbTo.Export = false;
            this.lbTo.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTo.IsFlexible = false;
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
            this.btnFrom.BackgroundImage = NResource.btnCal_on;
            this.btnFrom.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnFrom.DisableImage = NResource.btnCal_off;
            this.btnFrom.LanguageID = "";
            this.btnFrom.Location = new System.Drawing.Point(131, 2);
            this.btnFrom.MouseDownForeColor = System.Drawing.Color.White;
            this.btnFrom.MouseDownImage = NResource.btnCal_click;
            this.btnFrom.Name = "btnFrom";
            this.btnFrom.Size = new System.Drawing.Size(58, 58);
            this.btnFrom.TabIndex = 453;
            this.btnFrom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnFrom_MouseClick);
            // 
            // lbFrom
            // 
            this.lbFrom.Export = false;
            this.lbFrom.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFrom.IsFlexible = false;
            this.lbFrom.Location = new System.Drawing.Point(0, 2);
            this.lbFrom.Name = "lbFrom";
            this.lbFrom.Size = new System.Drawing.Size(125, 58);
            this.lbFrom.TabIndex = 452;
            this.lbFrom.Text = "12-25-2008";
            this.lbFrom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEmployeeName
            // 
            this.lblEmployeeName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblEmployeeName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(116)))));
            this.lblEmployeeName.Export = false;
            this.lblEmployeeName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblEmployeeName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmployeeName.ForeColor = System.Drawing.Color.White;
            this.lblEmployeeName.IsFlexible = false;
            this.lblEmployeeName.Location = new System.Drawing.Point(94, 614);
            this.lblEmployeeName.Name = "lblEmployeeName";
            this.lblEmployeeName.Size = new System.Drawing.Size(242, 74);
            this.lblEmployeeName.TabIndex = 459;
            this.lblEmployeeName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.btnPrepayed8.Location = new System.Drawing.Point(455, 460);
            this.btnPrepayed8.Name = "btnPrepayed8";
            this.btnPrepayed8.ShowRectangle = false;
            this.btnPrepayed8.Size = new System.Drawing.Size(208, 106);
            this.btnPrepayed8.TabIndex = 418;
            this.btnPrepayed8.TopPadding = new System.Windows.Forms.Padding(2, 0, 2, 4);
            this.btnPrepayed8.Visible = false;
            this.btnPrepayed8.Click += new System.EventHandler(this.btnPrepayed_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BackgroundImage = NResource.btnPrint_on;
            this.btnPrint.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnPrint.DisableImage = NResource.btnPrint_off;
            this.btnPrint.LanguageID = "";
            this.btnPrint.Location = new System.Drawing.Point(933, 627);
            this.btnPrint.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPrint.MouseDownImage = NResource.btnPrint_click;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(58, 58);
            this.btnPrint.TabIndex = 458;
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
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
            this.btnPrepayed7.Location = new System.Drawing.Point(241, 460);
            this.btnPrepayed7.Name = "btnPrepayed7";
            this.btnPrepayed7.ShowRectangle = false;
            this.btnPrepayed7.Size = new System.Drawing.Size(208, 106);
            this.btnPrepayed7.TabIndex = 417;
            this.btnPrepayed7.TopPadding = new System.Windows.Forms.Padding(2, 0, 2, 4);
            this.btnPrepayed7.Visible = false;
            this.btnPrepayed7.Click += new System.EventHandler(this.btnPrepayed_Click);
            // 
            // btnCheck
            // 
            this.btnCheck.BackColor = System.Drawing.Color.Transparent;
            this.btnCheck.BackgroundImage = OrderResource._05_order_btn_02_on;
            this.btnCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCheck.CenterIconX = 30;
            this.btnCheck.CenterIconY = 25;
            this.btnCheck.DisableBackgroundImage = null;
            this.btnCheck.DisableForeColor = System.Drawing.Color.Red;
            this.btnCheck.DisableIconImage = null;
            this.btnCheck.DownBackgroundImage = OrderResource._05_order_btn_02_off;
            this.btnCheck.DownForeColor = System.Drawing.Color.Snow;
            this.btnCheck.DownIconImage = IconResource.BL402_on;
            this.btnCheck.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheck.ForeColor = System.Drawing.Color.Snow;
            this.btnCheck.IconImage = IconResource.BL402_on;
            this.btnCheck.LanguageID = "1586";
            this.btnCheck.Location = new System.Drawing.Point(454, 98);
            this.btnCheck.Margin = new System.Windows.Forms.Padding(0);
            this.btnCheck.Margin_IconText = 0;
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(215, 108);
            this.btnCheck.TabIndex = 400;
            this.btnCheck.Text = "Check";
            this.btnCheck.TextBackColor = System.Drawing.Color.Transparent;
            this.btnCheck.TextHeight = 100;
            this.btnCheck.TextY = 5;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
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
            this.btnPrepayed6.Location = new System.Drawing.Point(27, 460);
            this.btnPrepayed6.Name = "btnPrepayed6";
            this.btnPrepayed6.ShowRectangle = false;
            this.btnPrepayed6.Size = new System.Drawing.Size(208, 106);
            this.btnPrepayed6.TabIndex = 416;
            this.btnPrepayed6.TopPadding = new System.Windows.Forms.Padding(2, 0, 2, 4);
            this.btnPrepayed6.Visible = false;
            this.btnPrepayed6.Click += new System.EventHandler(this.btnPrepayed_Click);
            // 
            // btnTerminalCardInput
            // 
            this.btnTerminalCardInput.BackColor = System.Drawing.Color.Transparent;
            this.btnTerminalCardInput.BackgroundImage = OrderResource._05_order_btn_02_on;
            this.btnTerminalCardInput.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTerminalCardInput.CenterIconX = 30;
            this.btnTerminalCardInput.CenterIconY = 25;
            this.btnTerminalCardInput.DisableBackgroundImage = null;
            this.btnTerminalCardInput.DisableForeColor = System.Drawing.Color.Red;
            this.btnTerminalCardInput.DisableIconImage = null;
            this.btnTerminalCardInput.DownBackgroundImage = OrderResource._05_order_btn_02_off;
            this.btnTerminalCardInput.DownForeColor = System.Drawing.Color.Snow;
            this.btnTerminalCardInput.DownIconImage = IconResource.BL404_on;
            this.btnTerminalCardInput.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTerminalCardInput.ForeColor = System.Drawing.Color.Snow;
            this.btnTerminalCardInput.IconImage = IconResource.BL404_on;
            this.btnTerminalCardInput.LanguageID = "1642";
            this.btnTerminalCardInput.Location = new System.Drawing.Point(235, 98);
            this.btnTerminalCardInput.Margin = new System.Windows.Forms.Padding(0);
            this.btnTerminalCardInput.Margin_IconText = 0;
            this.btnTerminalCardInput.Name = "btnTerminalCardInput";
            this.btnTerminalCardInput.Size = new System.Drawing.Size(215, 108);
            this.btnTerminalCardInput.TabIndex = 399;
            this.btnTerminalCardInput.Text = "Terminal Credit Card Input";
            this.btnTerminalCardInput.TextBackColor = System.Drawing.Color.Transparent;
            this.btnTerminalCardInput.TextHeight = 100;
            this.btnTerminalCardInput.TextY = 5;
            this.btnTerminalCardInput.Click += new System.EventHandler(this.btnTerminalCardInput_Click);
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
            this.btnPrepayed5.Location = new System.Drawing.Point(455, 348);
            this.btnPrepayed5.Name = "btnPrepayed5";
            this.btnPrepayed5.ShowRectangle = false;
            this.btnPrepayed5.Size = new System.Drawing.Size(208, 106);
            this.btnPrepayed5.TabIndex = 415;
            this.btnPrepayed5.TopPadding = new System.Windows.Forms.Padding(2, 0, 2, 4);
            this.btnPrepayed5.Visible = false;
            this.btnPrepayed5.Click += new System.EventHandler(this.btnPrepayed_Click);
            // 
            // btnCash
            // 
            this.btnCash.BackColor = System.Drawing.Color.Transparent;
            this.btnCash.BackgroundImage = OrderResource._05_order_btn_02_on;
            this.btnCash.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCash.CenterIconX = 30;
            this.btnCash.CenterIconY = 25;
            this.btnCash.DisableBackgroundImage = null;
            this.btnCash.DisableForeColor = System.Drawing.Color.Red;
            this.btnCash.DisableIconImage = null;
            this.btnCash.DownBackgroundImage = OrderResource._05_order_btn_02_off;
            this.btnCash.DownForeColor = System.Drawing.Color.Snow;
            this.btnCash.DownIconImage = IconResource.BL400_on;
            this.btnCash.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCash.ForeColor = System.Drawing.Color.Snow;
            this.btnCash.IconImage = IconResource.BL400_on;
            this.btnCash.LanguageID = "1584";
            this.btnCash.Location = new System.Drawing.Point(16, 98);
            this.btnCash.Margin = new System.Windows.Forms.Padding(0);
            this.btnCash.Margin_IconText = 0;
            this.btnCash.Name = "btnCash";
            this.btnCash.Size = new System.Drawing.Size(215, 108);
            this.btnCash.TabIndex = 397;
            this.btnCash.Text = "Cash";
            this.btnCash.TextBackColor = System.Drawing.Color.Transparent;
            this.btnCash.TextHeight = 100;
            this.btnCash.TextY = 5;
            this.btnCash.Click += new System.EventHandler(this.btnCash_Click);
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
            this.btnPrepayed4.Location = new System.Drawing.Point(241, 348);
            this.btnPrepayed4.Name = "btnPrepayed4";
            this.btnPrepayed4.ShowRectangle = false;
            this.btnPrepayed4.Size = new System.Drawing.Size(208, 106);
            this.btnPrepayed4.TabIndex = 414;
            this.btnPrepayed4.TopPadding = new System.Windows.Forms.Padding(2, 0, 2, 4);
            this.btnPrepayed4.Visible = false;
            this.btnPrepayed4.Click += new System.EventHandler(this.btnPrepayed_Click);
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
            this.btnPrepayed3.Location = new System.Drawing.Point(27, 348);
            this.btnPrepayed3.Name = "btnPrepayed3";
            this.btnPrepayed3.ShowRectangle = false;
            this.btnPrepayed3.Size = new System.Drawing.Size(208, 106);
            this.btnPrepayed3.TabIndex = 413;
            this.btnPrepayed3.TopPadding = new System.Windows.Forms.Padding(2, 0, 2, 4);
            this.btnPrepayed3.Visible = false;
            this.btnPrepayed3.Click += new System.EventHandler(this.btnPrepayed_Click);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.BackColor = System.Drawing.Color.Gray;
            this.label5.Export = false;
            this.label5.IsFlexible = false;
            this.label5.Location = new System.Drawing.Point(672, 608);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(1, 86);
            this.label5.TabIndex = 384;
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
            this.btnPrepayed2.Location = new System.Drawing.Point(455, 236);
            this.btnPrepayed2.Name = "btnPrepayed2";
            this.btnPrepayed2.ShowRectangle = false;
            this.btnPrepayed2.Size = new System.Drawing.Size(208, 106);
            this.btnPrepayed2.TabIndex = 412;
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
            this.btnPrepayed1.Location = new System.Drawing.Point(241, 236);
            this.btnPrepayed1.Name = "btnPrepayed1";
            this.btnPrepayed1.ShowRectangle = false;
            this.btnPrepayed1.Size = new System.Drawing.Size(208, 106);
            this.btnPrepayed1.TabIndex = 411;
            this.btnPrepayed1.TopPadding = new System.Windows.Forms.Padding(2, 0, 2, 4);
            this.btnPrepayed1.Visible = false;
            this.btnPrepayed1.Click += new System.EventHandler(this.btnPrepayed_Click);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.BackColor = System.Drawing.Color.Gray;
            this.label4.Export = false;
            this.label4.IsFlexible = false;
            this.label4.Location = new System.Drawing.Point(17, 694);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(985, 1);
            this.label4.TabIndex = 383;
            // 
            // btnPrepayed0
            // 
            this.btnPrepayed0.BackColor = System.Drawing.Color.Transparent;
            this.btnPrepayed0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrepayed0.BackgroundImage")));
            this.btnPrepayed0.BottomFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnPrepayed0.BottomForeColor = System.Drawing.Color.Red;
            this.btnPrepayed0.BottomPadding = new System.Windows.Forms.Padding(2, 2, 10, 2);
            this.btnPrepayed0.BottomText = "";
            this.btnPrepayed0.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrepayed0.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPrepayed0.HorizontalY = 68;
            this.btnPrepayed0.IconImage = null;
            this.btnPrepayed0.LanguageID = "";
            this.btnPrepayed0.Location = new System.Drawing.Point(27, 236);
            this.btnPrepayed0.Name = "btnPrepayed0";
            this.btnPrepayed0.ShowRectangle = false;
            this.btnPrepayed0.Size = new System.Drawing.Size(208, 106);
            this.btnPrepayed0.TabIndex = 410;
            this.btnPrepayed0.TopPadding = new System.Windows.Forms.Padding(2, 0, 2, 4);
            this.btnPrepayed0.Visible = false;
            this.btnPrepayed0.Click += new System.EventHandler(this.btnPrepayed_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.Gray;
            this.label2.Export = false;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(343, 651);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(329, 1);
            this.label2.TabIndex = 382;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Gray;
            this.label1.Export = false;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(17, 608);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(985, 1);
            this.label1.TabIndex = 381;
            // 
            // btnEmployee
            // 
            this.btnEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEmployee.BackColor = System.Drawing.Color.Transparent;
            this.btnEmployee.BackgroundImage = OrderResource._05_order_btn_03_off;
            this.btnEmployee.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnEmployee.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnEmployee.DisableImage = OrderResource._05_order_btn_03_die;
            this.btnEmployee.LanguageID = "";
            this.btnEmployee.Location = new System.Drawing.Point(20, 612);
            this.btnEmployee.MouseDownForeColor = System.Drawing.Color.White;
            this.btnEmployee.MouseDownImage = OrderResource._05_order_btn_03_on;
            this.btnEmployee.Name = "btnEmployee";
            this.btnEmployee.Size = new System.Drawing.Size(68, 82);
            this.btnEmployee.TabIndex = 380;
            this.btnEmployee.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEmployee.Click += new System.EventHandler(this.btnSearchEmployee_Click);
            // 
            // txtBalance
            // 
            this.txtBalance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBalance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.txtBalance.BASDCODE = "";
            this.txtBalance.CausesValidation = false;
            this.txtBalance.Enabled = false;
            this.txtBalance.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.txtBalance.ForeColor = System.Drawing.Color.Red;
            this.txtBalance.FORMATSTRING = null;
            this.txtBalance.HideSelection = false;
            this.txtBalance.Location = new System.Drawing.Point(695, 647);
            this.txtBalance.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Amount;
            this.txtBalance.MaxLength = 64;
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.NoEnter = false;
            this.txtBalance.ReadOnly = true;
            this.txtBalance.Size = new System.Drawing.Size(217, 38);
            this.txtBalance.TabIndex = 377;
            this.txtBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBalance.WordWrap = false;
            // 
            // txtPaidAmount
            // 
            this.txtPaidAmount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPaidAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.txtPaidAmount.BASDCODE = "";
            this.txtPaidAmount.CausesValidation = false;
            this.txtPaidAmount.Enabled = false;
            this.txtPaidAmount.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaidAmount.FORMATSTRING = null;
            this.txtPaidAmount.HideSelection = false;
            this.txtPaidAmount.Location = new System.Drawing.Point(482, 659);
            this.txtPaidAmount.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Amount;
            this.txtPaidAmount.MaxLength = 64;
            this.txtPaidAmount.Name = "txtPaidAmount";
            this.txtPaidAmount.NoEnter = false;
            this.txtPaidAmount.ReadOnly = true;
            this.txtPaidAmount.Size = new System.Drawing.Size(181, 30);
            this.txtPaidAmount.TabIndex = 376;
            this.txtPaidAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPaidAmount.WordWrap = false;
            // 
            // txtCommissionAmount
            // 
            this.txtCommissionAmount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCommissionAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.txtCommissionAmount.BASDCODE = "";
            this.txtCommissionAmount.CausesValidation = false;
            this.txtCommissionAmount.Enabled = false;
            this.txtCommissionAmount.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCommissionAmount.FORMATSTRING = null;
            this.txtCommissionAmount.HideSelection = false;
            this.txtCommissionAmount.Location = new System.Drawing.Point(482, 614);
            this.txtCommissionAmount.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Amount;
            this.txtCommissionAmount.MaxLength = 64;
            this.txtCommissionAmount.Name = "txtCommissionAmount";
            this.txtCommissionAmount.NoEnter = false;
            this.txtCommissionAmount.ReadOnly = true;
            this.txtCommissionAmount.Size = new System.Drawing.Size(181, 30);
            this.txtCommissionAmount.TabIndex = 375;
            this.txtCommissionAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCommissionAmount.WordWrap = false;
            // 
            // posLabel3
            // 
            this.posLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.posLabel3.BackColor = System.Drawing.Color.White;
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.posLabel3.ForeColor = System.Drawing.Color.Navy;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(675, 612);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(89, 34);
            this.posLabel3.TabIndex = 374;
            this.posLabel3.Tag = "5275";
            this.posLabel3.Text = "Balance";
            this.posLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel2
            // 
            this.posLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.posLabel2.BackColor = System.Drawing.Color.White;
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(343, 657);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(133, 29);
            this.posLabel2.TabIndex = 372;
            this.posLabel2.Tag = "5068";
            this.posLabel2.Text = "Amount Payment";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel1
            // 
            this.posLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.posLabel1.BackColor = System.Drawing.Color.White;
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(343, 615);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(133, 29);
            this.posLabel1.TabIndex = 370;
            this.posLabel1.Tag = "6787";
            this.posLabel1.Text = "Commission Amount";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Gray;
            this.label3.Export = false;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(17, 225);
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
            this.grdHistory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdHistory.BackColor = System.Drawing.Color.White;
            this.grdHistory.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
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
            this.grdHistory.Size = new System.Drawing.Size(330, 584);
            this.grdHistory.StyleInfo = resources.GetString("grdHistory.StyleInfo");
            this.grdHistory.TabIndex = 337;
            this.grdHistory.Tag = "1919|6787|1063";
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
            this.lbl_FCaption.Size = new System.Drawing.Size(328, 29);
            this.lbl_FCaption.TabIndex = 122;
            this.lbl_FCaption.Tag = "8376";
            this.lbl_FCaption.Text = "Sales Commision Payment";
            this.lbl_FCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_CALC_SALES_COMMISSION
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lbl_FCaption);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.SteelBlue;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_CALC_SALES_COMMISSION";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_CALC_SALES_COMMISSION_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHistory)).EndInit();
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZENMETOR.Util.POSPanel posPanel6;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSPanel posPanel9;
        private ZENMETOR.Util.POSPanel posPanel8;
        private ZENMETOR.Util.POSPanel posPanel4;
        private ZENMETOR.Util.POSPanel posPanel5;
        private ZENMETOR.Util.POSPanel posPanel7;
        private ZENMETOR.Util.POSPanel pnlCenterTop;
        private ZENMETOR.Util.POSPanel posPanel3;
        private ZENMETOR.Util.POSPanel posPanel2;
        private ZENMETOR.Util.POSPanel posPanel1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel lbl_FCaption;
        private ZENMETOR.Util.POSGrid grdHistory;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSMaskEdit txtBalance;
        private ZENMETOR.Util.POSMaskEdit txtPaidAmount;
        private ZENMETOR.Util.POSMaskEdit txtCommissionAmount;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnEmployee;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSLabel label5;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label6;
        private POPs.CustomCtrl.MainSideButton btnCheck;
        private POPs.CustomCtrl.MainSideButton btnTerminalCardInput;
        private POPs.CustomCtrl.MainSideButton btnCash;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnPrint;
        private POPs.CustomCtrl.SettlePrepayButton btnPrepayed8;
        private POPs.CustomCtrl.SettlePrepayButton btnPrepayed7;
        private POPs.CustomCtrl.SettlePrepayButton btnPrepayed6;
        private POPs.CustomCtrl.SettlePrepayButton btnPrepayed5;
        private POPs.CustomCtrl.SettlePrepayButton btnPrepayed4;
        private POPs.CustomCtrl.SettlePrepayButton btnPrepayed3;
        private POPs.CustomCtrl.SettlePrepayButton btnPrepayed2;
        private POPs.CustomCtrl.SettlePrepayButton btnPrepayed1;
        private POPs.CustomCtrl.SettlePrepayButton btnPrepayed0;
        private ZENMETOR.Util.POSLabel lblEmployeeName;
        protected ZENMETOR.Util.POSPanel pnTop;
        private ZENMETOR.Util.POSLabel posLabel4;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnTo;
        protected ZENMETOR.Util.POSLabel lbTo;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnFrom;
        protected ZENMETOR.Util.POSLabel lbFrom;
    }
}
