namespace POPs.OPERATING
{
    partial class F_OPERATION_EXPRESS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OPERATION_EXPRESS));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.pnBody = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ZENMETOR.Util.POSLabel();
            this.c1DockingTab = new C1.Win.C1Command.C1DockingTab();
            this.tabMenuSettings = new C1.Win.C1Command.C1DockingTabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.posFlowLayoutPanel1 = new ZENMETOR.Util.POSFlowLayoutPanel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.posFlowLayoutPanel4 = new ZENMETOR.Util.POSFlowLayoutPanel();
            this.posFlowLayoutPanel3 = new ZENMETOR.Util.POSFlowLayoutPanel();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posFlowLayoutPanel2 = new ZENMETOR.Util.POSFlowLayoutPanel();
            this.tabReports = new C1.Win.C1Command.C1DockingTabPage();
            this.posFlowLayoutPanel5 = new ZENMETOR.Util.POSFlowLayoutPanel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblBackOffice = new ZENMETOR.Util.POSLabel();
            this.btnCancel = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pbTitleImage = new System.Windows.Forms.PictureBox();
            this.pbSmallTitleIcon = new System.Windows.Forms.PictureBox();
            this.btnMenuRegistration = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnModifiers = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnPrinters = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnKitchenAssignment = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnStore = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnLanguage = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnFunctionButton = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnPosSettings = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnBackup = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnRestore = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnDataInit = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnMSR = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSecondScreen = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnCashUnit = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnUserDefined = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnBusinessHours = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnLicense = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnPrintingOptions = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnStoreOperations = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnEmpRegistration = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSecurityRoles = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnAssignRolesEmployees = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnTaxDefinition = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnTotalSalesRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnDetailSalesRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnDailySalesRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSalesCardTypesRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnCashierSalesRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnCancelledOrdersRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSalesTaxRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSalesTaxSumRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnCashierOutRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.pnLine = new System.Windows.Forms.Panel();
            this.btnExpressToggle = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnUpdateSoftware = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnRelease = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnUpdateToPro = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.pnlCenter.SuspendLayout();
            this.pnBody.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab)).BeginInit();
            this.c1DockingTab.SuspendLayout();
            this.tabMenuSettings.SuspendLayout();
            this.panel4.SuspendLayout();
            this.posFlowLayoutPanel1.SuspendLayout();
            this.posFlowLayoutPanel4.SuspendLayout();
            this.posFlowLayoutPanel3.SuspendLayout();
            this.posFlowLayoutPanel2.SuspendLayout();
            this.tabReports.SuspendLayout();
            this.posFlowLayoutPanel5.SuspendLayout();
            this.panel5.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTitleImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSmallTitleIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.pnBody);
            this.pnlCenter.Controls.Add(this.panel5);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Margin = new System.Windows.Forms.Padding(0);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 332;
            this.pnlCenter.WidthPercent = 0;
            // 
            // pnBody
            // 
            this.pnBody.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.pnBody.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnBody.Controls.Add(this.flowLayoutPanel1);
            this.pnBody.Controls.Add(this.pbSmallTitleIcon);
            this.pnBody.Controls.Add(this.c1DockingTab);
            this.pnBody.Controls.Add(this.pnLine);
            this.pnBody.Location = new System.Drawing.Point(9, 10);
            this.pnBody.Margin = new System.Windows.Forms.Padding(0);
            this.pnBody.Name = "pnBody";
            this.pnBody.Size = new System.Drawing.Size(988, 609);
            this.pnBody.TabIndex = 416;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblTitle);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(56, 13);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(826, 26);
            this.flowLayoutPanel1.TabIndex = 416;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Export = false;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 15.25F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.DimGray;
            this.lblTitle.IsFlexible = false;
            this.lblTitle.Location = new System.Drawing.Point(0, 1);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(98, 25);
            this.lblTitle.TabIndex = 408;
            this.lblTitle.Tag = "1089";
            this.lblTitle.Text = "Settings";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1DockingTab
            // 
            this.c1DockingTab.Controls.Add(this.tabMenuSettings);
            this.c1DockingTab.Controls.Add(this.tabReports);
            this.c1DockingTab.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1DockingTab.Location = new System.Drawing.Point(8, 59);
            this.c1DockingTab.Name = "c1DockingTab";
            this.c1DockingTab.SelectedTabBold = true;
            this.c1DockingTab.Size = new System.Drawing.Size(977, 547);
            this.c1DockingTab.SplitterWidth = 50;
            this.c1DockingTab.TabIndex = 417;
            this.c1DockingTab.TabSizeMode = C1.Win.C1Command.TabSizeModeEnum.Fit;
            this.c1DockingTab.TabsSpacing = 5;
            this.c1DockingTab.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2007;
            this.c1DockingTab.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Black;
            this.c1DockingTab.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Black;
            // 
            // tabMenuSettings
            // 
            this.tabMenuSettings.BackColor = System.Drawing.Color.White;
            this.tabMenuSettings.Controls.Add(this.panel4);
            this.tabMenuSettings.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabMenuSettings.ForeColor = System.Drawing.Color.Red;
            this.tabMenuSettings.Location = new System.Drawing.Point(1, 38);
            this.tabMenuSettings.Name = "tabMenuSettings";
            this.tabMenuSettings.Size = new System.Drawing.Size(975, 508);
            this.tabMenuSettings.TabBackColor = System.Drawing.Color.WhiteSmoke;
            this.tabMenuSettings.TabBackColorSelected = System.Drawing.Color.WhiteSmoke;
            this.tabMenuSettings.TabIndex = 0;
            this.tabMenuSettings.Tag = "5641";
            this.tabMenuSettings.Text = "General Settings";
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.Controls.Add(this.posFlowLayoutPanel1);
            this.panel4.Controls.Add(this.panel3);
            this.panel4.Controls.Add(this.panel1);
            this.panel4.Controls.Add(this.posLabel2);
            this.panel4.Controls.Add(this.panel2);
            this.panel4.Controls.Add(this.posFlowLayoutPanel4);
            this.panel4.Controls.Add(this.posFlowLayoutPanel3);
            this.panel4.Controls.Add(this.posLabel3);
            this.panel4.Controls.Add(this.posLabel1);
            this.panel4.Controls.Add(this.posFlowLayoutPanel2);
            this.panel4.Location = new System.Drawing.Point(-1, 2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(973, 502);
            this.panel4.TabIndex = 431;
            // 
            // posFlowLayoutPanel1
            // 
            this.posFlowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.posFlowLayoutPanel1.Controls.Add(this.btnMenuRegistration);
            this.posFlowLayoutPanel1.Controls.Add(this.btnModifiers);
            this.posFlowLayoutPanel1.Controls.Add(this.btnPrinters);
            this.posFlowLayoutPanel1.Controls.Add(this.btnKitchenAssignment);
            this.posFlowLayoutPanel1.Location = new System.Drawing.Point(3, 310);
            this.posFlowLayoutPanel1.Name = "posFlowLayoutPanel1";
            this.posFlowLayoutPanel1.Padding = new System.Windows.Forms.Padding(10, 8, 10, 6);
            this.posFlowLayoutPanel1.Searchable = false;
            this.posFlowLayoutPanel1.SearchControl = null;
            this.posFlowLayoutPanel1.Size = new System.Drawing.Size(947, 141);
            this.posFlowLayoutPanel1.TabIndex = 420;
            // 
            // posLabel2
            // 
            this.posLabel2.AutoSize = true;
            this.posLabel2.BackColor = System.Drawing.Color.Transparent;
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.Gray;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(4, 644);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(82, 25);
            this.posLabel2.TabIndex = 429;
            this.posLabel2.Tag = "5199";
            this.posLabel2.Text = "Others";
            // 
            // posFlowLayoutPanel4
            // 
            this.posFlowLayoutPanel4.BackColor = System.Drawing.Color.White;
            this.posFlowLayoutPanel4.Controls.Add(this.btnStore);
            this.posFlowLayoutPanel4.Controls.Add(this.btnLanguage);
            this.posFlowLayoutPanel4.Controls.Add(this.btnFunctionButton);
            this.posFlowLayoutPanel4.Controls.Add(this.btnPosSettings);
            this.posFlowLayoutPanel4.Controls.Add(this.btnBackup);
            this.posFlowLayoutPanel4.Controls.Add(this.btnRestore);
            this.posFlowLayoutPanel4.Controls.Add(this.btnDataInit);
            this.posFlowLayoutPanel4.Controls.Add(this.btnMSR);
            this.posFlowLayoutPanel4.Controls.Add(this.btnSecondScreen);
            this.posFlowLayoutPanel4.Controls.Add(this.btnCashUnit);
            this.posFlowLayoutPanel4.Controls.Add(this.btnUserDefined);
            this.posFlowLayoutPanel4.Controls.Add(this.btnBusinessHours);
            this.posFlowLayoutPanel4.Controls.Add(this.btnLicense);
            this.posFlowLayoutPanel4.Controls.Add(this.btnPrintingOptions);
            this.posFlowLayoutPanel4.Controls.Add(this.btnStoreOperations);
            this.posFlowLayoutPanel4.Location = new System.Drawing.Point(0, 677);
            this.posFlowLayoutPanel4.Name = "posFlowLayoutPanel4";
            this.posFlowLayoutPanel4.Padding = new System.Windows.Forms.Padding(10, 8, 6, 6);
            this.posFlowLayoutPanel4.Searchable = false;
            this.posFlowLayoutPanel4.SearchControl = null;
            this.posFlowLayoutPanel4.Size = new System.Drawing.Size(970, 422);
            this.posFlowLayoutPanel4.TabIndex = 428;
            // 
            // posFlowLayoutPanel3
            // 
            this.posFlowLayoutPanel3.BackColor = System.Drawing.Color.White;
            this.posFlowLayoutPanel3.Controls.Add(this.btnEmpRegistration);
            this.posFlowLayoutPanel3.Controls.Add(this.btnSecurityRoles);
            this.posFlowLayoutPanel3.Controls.Add(this.btnAssignRolesEmployees);
            this.posFlowLayoutPanel3.Location = new System.Drawing.Point(2, 499);
            this.posFlowLayoutPanel3.Name = "posFlowLayoutPanel3";
            this.posFlowLayoutPanel3.Padding = new System.Windows.Forms.Padding(10, 8, 6, 6);
            this.posFlowLayoutPanel3.Searchable = false;
            this.posFlowLayoutPanel3.SearchControl = null;
            this.posFlowLayoutPanel3.Size = new System.Drawing.Size(491, 139);
            this.posFlowLayoutPanel3.TabIndex = 421;
            // 
            // posLabel3
            // 
            this.posLabel3.AutoSize = true;
            this.posLabel3.BackColor = System.Drawing.Color.Transparent;
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel3.ForeColor = System.Drawing.Color.Gray;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(542, 463);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(74, 25);
            this.posLabel3.TabIndex = 426;
            this.posLabel3.Tag = "6470";
            this.posLabel3.Text = "Taxes";
            // 
            // posLabel1
            // 
            this.posLabel1.AutoSize = true;
            this.posLabel1.BackColor = System.Drawing.Color.Transparent;
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Gray;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(1, 464);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(124, 25);
            this.posLabel1.TabIndex = 422;
            this.posLabel1.Tag = "7123";
            this.posLabel1.Text = "Employees";
            // 
            // posFlowLayoutPanel2
            // 
            this.posFlowLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.posFlowLayoutPanel2.Controls.Add(this.btnTaxDefinition);
            this.posFlowLayoutPanel2.Location = new System.Drawing.Point(542, 497);
            this.posFlowLayoutPanel2.Name = "posFlowLayoutPanel2";
            this.posFlowLayoutPanel2.Padding = new System.Windows.Forms.Padding(10, 8, 6, 6);
            this.posFlowLayoutPanel2.Searchable = false;
            this.posFlowLayoutPanel2.SearchControl = null;
            this.posFlowLayoutPanel2.Size = new System.Drawing.Size(251, 138);
            this.posFlowLayoutPanel2.TabIndex = 423;
            // 
            // tabReports
            // 
            this.tabReports.BackColor = System.Drawing.Color.White;
            this.tabReports.Controls.Add(this.posFlowLayoutPanel5);
            this.tabReports.Location = new System.Drawing.Point(1, 38);
            this.tabReports.Name = "tabReports";
            this.tabReports.Size = new System.Drawing.Size(975, 508);
            this.tabReports.TabBackColor = System.Drawing.Color.WhiteSmoke;
            this.tabReports.TabBackColorSelected = System.Drawing.Color.WhiteSmoke;
            this.tabReports.TabIndex = 2;
            this.tabReports.Tag = "6651";
            this.tabReports.Text = "Reports";
            // 
            // posFlowLayoutPanel5
            // 
            this.posFlowLayoutPanel5.BackColor = System.Drawing.Color.White;
            this.posFlowLayoutPanel5.Controls.Add(this.btnTotalSalesRpt);
            this.posFlowLayoutPanel5.Controls.Add(this.btnDetailSalesRpt);
            this.posFlowLayoutPanel5.Controls.Add(this.btnDailySalesRpt);
            this.posFlowLayoutPanel5.Controls.Add(this.btnSalesCardTypesRpt);
            this.posFlowLayoutPanel5.Controls.Add(this.btnCashierSalesRpt);
            this.posFlowLayoutPanel5.Controls.Add(this.btnCancelledOrdersRpt);
            this.posFlowLayoutPanel5.Controls.Add(this.btnSalesTaxRpt);
            this.posFlowLayoutPanel5.Controls.Add(this.btnSalesTaxSumRpt);
            this.posFlowLayoutPanel5.Controls.Add(this.btnCashierOutRpt);
            this.posFlowLayoutPanel5.Location = new System.Drawing.Point(3, 13);
            this.posFlowLayoutPanel5.Name = "posFlowLayoutPanel5";
            this.posFlowLayoutPanel5.Padding = new System.Windows.Forms.Padding(10, 8, 10, 6);
            this.posFlowLayoutPanel5.Searchable = false;
            this.posFlowLayoutPanel5.SearchControl = null;
            this.posFlowLayoutPanel5.Size = new System.Drawing.Size(971, 291);
            this.posFlowLayoutPanel5.TabIndex = 421;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.panel5.Controls.Add(this.flowLayoutPanel2);
            this.panel5.Location = new System.Drawing.Point(9, 625);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(988, 75);
            this.panel5.TabIndex = 416;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnExpressToggle);
            this.flowLayoutPanel2.Controls.Add(this.btnUpdateSoftware);
            this.flowLayoutPanel2.Controls.Add(this.btnRelease);
            this.flowLayoutPanel2.Controls.Add(this.btnUpdateToPro);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(9, 10);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(591, 61);
            this.flowLayoutPanel2.TabIndex = 419;
            // 
            // lblBackOffice
            // 
            this.lblBackOffice.AutoSize = true;
            this.lblBackOffice.Export = false;
            this.lblBackOffice.Font = new System.Drawing.Font("Tahoma", 21F, System.Drawing.FontStyle.Bold);
            this.lblBackOffice.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblBackOffice.IsFlexible = false;
            this.lblBackOffice.Location = new System.Drawing.Point(60, 9);
            this.lblBackOffice.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblBackOffice.Name = "lblBackOffice";
            this.lblBackOffice.Size = new System.Drawing.Size(132, 34);
            this.lblBackOffice.TabIndex = 425;
            this.lblBackOffice.Tag = "1089";
            this.lblBackOffice.Text = "Settings";
            this.lblBackOffice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCancel.Icon = ((System.Drawing.Image)(resources.GetObject("btnCancel.Icon")));
            this.btnCancel.LanguageID = "";
            this.btnCancel.Location = new System.Drawing.Point(961, 6);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(60, 43);
            this.btnCancel.TabIndex = 424;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pbTitleImage
            // 
            this.pbTitleImage.BackColor = System.Drawing.Color.Transparent;
            this.pbTitleImage.Image = O_Resource.operation_normal;
            this.pbTitleImage.Location = new System.Drawing.Point(9, 9);
            this.pbTitleImage.Name = "pbTitleImage";
            this.pbTitleImage.Size = new System.Drawing.Size(44, 40);
            this.pbTitleImage.TabIndex = 423;
            this.pbTitleImage.TabStop = false;
            // 
            // pbSmallTitleIcon
            // 
            this.pbSmallTitleIcon.Image = IconResource.settings_gray;
            this.pbSmallTitleIcon.Location = new System.Drawing.Point(22, 11);
            this.pbSmallTitleIcon.Name = "pbSmallTitleIcon";
            this.pbSmallTitleIcon.Size = new System.Drawing.Size(30, 30);
            this.pbSmallTitleIcon.TabIndex = 407;
            this.pbSmallTitleIcon.TabStop = false;
            // 
            // btnMenuRegistration
            // 
            this.btnMenuRegistration.BackColor = System.Drawing.Color.White;
            this.btnMenuRegistration.BaseColor = System.Drawing.Color.Lavender;
            this.btnMenuRegistration.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMenuRegistration.ForeColor = System.Drawing.Color.DimGray;
            this.btnMenuRegistration.Image = IconResource.menu_registration;
            this.btnMenuRegistration.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenuRegistration.LanguageID = "5694";
            this.btnMenuRegistration.Location = new System.Drawing.Point(13, 11);
            this.btnMenuRegistration.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnMenuRegistration.Name = "btnMenuRegistration";
            this.btnMenuRegistration.Radius = 10;
            this.btnMenuRegistration.Size = new System.Drawing.Size(145, 125);
            this.btnMenuRegistration.TabIndex = 418;
            this.btnMenuRegistration.Tag = "7111";
            this.btnMenuRegistration.Text = "Menu Registration";
            this.btnMenuRegistration.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnMenuRegistration.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnMenuRegistration.TextPosition = new System.Drawing.Point(8, 8);
            this.btnMenuRegistration.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMenuRegistration_MouseClick);
            // 
            // btnModifiers
            // 
            this.btnModifiers.BackColor = System.Drawing.Color.White;
            this.btnModifiers.BaseColor = System.Drawing.Color.Lavender;
            this.btnModifiers.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifiers.ForeColor = System.Drawing.Color.DimGray;
            this.btnModifiers.Image = IconResource.modifier;
            this.btnModifiers.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnModifiers.LanguageID = "7127";
            this.btnModifiers.Location = new System.Drawing.Point(171, 11);
            this.btnModifiers.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnModifiers.Name = "btnModifiers";
            this.btnModifiers.Radius = 10;
            this.btnModifiers.Size = new System.Drawing.Size(145, 125);
            this.btnModifiers.TabIndex = 419;
            this.btnModifiers.Tag = "7127";
            this.btnModifiers.Text = "Modifiers";
            this.btnModifiers.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnModifiers.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnModifiers.TextPosition = new System.Drawing.Point(8, 8);
            this.btnModifiers.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnModifiers_MouseClick);
            // 
            // btnPrinters
            // 
            this.btnPrinters.BackColor = System.Drawing.Color.White;
            this.btnPrinters.BaseColor = System.Drawing.Color.Lavender;
            this.btnPrinters.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrinters.ForeColor = System.Drawing.Color.DimGray;
            this.btnPrinters.Image = IconResource.printers;
            this.btnPrinters.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrinters.LanguageID = "7132";
            this.btnPrinters.Location = new System.Drawing.Point(329, 11);
            this.btnPrinters.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnPrinters.Name = "btnPrinters";
            this.btnPrinters.Radius = 10;
            this.btnPrinters.Size = new System.Drawing.Size(145, 125);
            this.btnPrinters.TabIndex = 420;
            this.btnPrinters.Tag = "7132";
            this.btnPrinters.Text = "Printers";
            this.btnPrinters.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnPrinters.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrinters.TextPosition = new System.Drawing.Point(8, 8);
            this.btnPrinters.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPrinters_MouseClick);
            // 
            // btnKitchenAssignment
            // 
            this.btnKitchenAssignment.BackColor = System.Drawing.Color.White;
            this.btnKitchenAssignment.BaseColor = System.Drawing.Color.Lavender;
            this.btnKitchenAssignment.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKitchenAssignment.ForeColor = System.Drawing.Color.DimGray;
            this.btnKitchenAssignment.Image = IconResource.printers_assign;
            this.btnKitchenAssignment.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKitchenAssignment.LanguageID = "6042";
            this.btnKitchenAssignment.Location = new System.Drawing.Point(487, 11);
            this.btnKitchenAssignment.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnKitchenAssignment.Name = "btnKitchenAssignment";
            this.btnKitchenAssignment.Radius = 10;
            this.btnKitchenAssignment.Size = new System.Drawing.Size(145, 125);
            this.btnKitchenAssignment.TabIndex = 421;
            this.btnKitchenAssignment.Tag = "6042";
            this.btnKitchenAssignment.Text = "Kitchen Printer Assignment";
            this.btnKitchenAssignment.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnKitchenAssignment.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnKitchenAssignment.TextPosition = new System.Drawing.Point(8, 8);
            this.btnKitchenAssignment.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKitchenAssignment_MouseClick);
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = O_Resource.text_bottom_border;
            this.panel3.Location = new System.Drawing.Point(91, 656);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(859, 5);
            this.panel3.TabIndex = 430;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = O_Resource.text_bottom_border;
            this.panel1.Location = new System.Drawing.Point(131, 476);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(362, 5);
            this.panel1.TabIndex = 425;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = O_Resource.text_bottom_border;
            this.panel2.Location = new System.Drawing.Point(622, 476);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(319, 5);
            this.panel2.TabIndex = 427;
            // 
            // btnStore
            // 
            this.btnStore.BackColor = System.Drawing.Color.White;
            this.btnStore.BaseColor = System.Drawing.Color.Lavender;
            this.btnStore.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStore.ForeColor = System.Drawing.Color.DimGray;
            this.btnStore.Image = IconResource.store;
            this.btnStore.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStore.LanguageID = "1090";
            this.btnStore.Location = new System.Drawing.Point(13, 11);
            this.btnStore.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnStore.Name = "btnStore";
            this.btnStore.Radius = 10;
            this.btnStore.Size = new System.Drawing.Size(145, 125);
            this.btnStore.TabIndex = 425;
            this.btnStore.Tag = "1458";
            this.btnStore.Text = "Store";
            this.btnStore.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnStore.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnStore.TextPosition = new System.Drawing.Point(8, 8);
            this.btnStore.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnStore_MouseClick);
            // 
            // btnLanguage
            // 
            this.btnLanguage.BackColor = System.Drawing.Color.White;
            this.btnLanguage.BaseColor = System.Drawing.Color.Lavender;
            this.btnLanguage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLanguage.ForeColor = System.Drawing.Color.DimGray;
            this.btnLanguage.Image = IconResource.languages;
            this.btnLanguage.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLanguage.LanguageID = "5692";
            this.btnLanguage.Location = new System.Drawing.Point(171, 11);
            this.btnLanguage.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnLanguage.Name = "btnLanguage";
            this.btnLanguage.Radius = 10;
            this.btnLanguage.Size = new System.Drawing.Size(145, 125);
            this.btnLanguage.TabIndex = 419;
            this.btnLanguage.Tag = "5692";
            this.btnLanguage.Text = "Language";
            this.btnLanguage.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnLanguage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnLanguage.TextPosition = new System.Drawing.Point(8, 8);
            this.btnLanguage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnLanguage_MouseClick);
            // 
            // btnFunctionButton
            // 
            this.btnFunctionButton.BackColor = System.Drawing.Color.White;
            this.btnFunctionButton.BaseColor = System.Drawing.Color.Lavender;
            this.btnFunctionButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFunctionButton.ForeColor = System.Drawing.Color.DimGray;
            this.btnFunctionButton.Image = IconResource.button_click;
            this.btnFunctionButton.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFunctionButton.LanguageID = "5687";
            this.btnFunctionButton.Location = new System.Drawing.Point(329, 11);
            this.btnFunctionButton.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnFunctionButton.Name = "btnFunctionButton";
            this.btnFunctionButton.Radius = 10;
            this.btnFunctionButton.Size = new System.Drawing.Size(145, 125);
            this.btnFunctionButton.TabIndex = 418;
            this.btnFunctionButton.Tag = "5687";
            this.btnFunctionButton.Text = "Function Button Screen";
            this.btnFunctionButton.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnFunctionButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFunctionButton.TextPosition = new System.Drawing.Point(8, 8);
            this.btnFunctionButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnFunctionButton_MouseClick);
            // 
            // btnPosSettings
            // 
            this.btnPosSettings.BackColor = System.Drawing.Color.White;
            this.btnPosSettings.BaseColor = System.Drawing.Color.Lavender;
            this.btnPosSettings.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPosSettings.ForeColor = System.Drawing.Color.DimGray;
            this.btnPosSettings.Image = IconResource.pos;
            this.btnPosSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPosSettings.LanguageID = "2343";
            this.btnPosSettings.Location = new System.Drawing.Point(487, 11);
            this.btnPosSettings.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnPosSettings.Name = "btnPosSettings";
            this.btnPosSettings.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.btnPosSettings.Radius = 10;
            this.btnPosSettings.Size = new System.Drawing.Size(145, 125);
            this.btnPosSettings.TabIndex = 419;
            this.btnPosSettings.Tag = "1373";
            this.btnPosSettings.Text = "POS Settings";
            this.btnPosSettings.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnPosSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPosSettings.TextPosition = new System.Drawing.Point(8, 8);
            this.btnPosSettings.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPosSettings_MouseClick);
            // 
            // btnBackup
            // 
            this.btnBackup.BackColor = System.Drawing.Color.White;
            this.btnBackup.BaseColor = System.Drawing.Color.Lavender;
            this.btnBackup.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackup.ForeColor = System.Drawing.Color.DimGray;
            this.btnBackup.Image = IconResource.backup;
            this.btnBackup.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBackup.LanguageID = "5134";
            this.btnBackup.Location = new System.Drawing.Point(645, 11);
            this.btnBackup.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.btnBackup.Radius = 10;
            this.btnBackup.Size = new System.Drawing.Size(145, 125);
            this.btnBackup.TabIndex = 420;
            this.btnBackup.Tag = "5134";
            this.btnBackup.Text = "Backup";
            this.btnBackup.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnBackup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBackup.TextPosition = new System.Drawing.Point(8, 8);
            this.btnBackup.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnBackup_MouseClick);
            // 
            // btnRestore
            // 
            this.btnRestore.BackColor = System.Drawing.Color.White;
            this.btnRestore.BaseColor = System.Drawing.Color.Lavender;
            this.btnRestore.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRestore.ForeColor = System.Drawing.Color.DimGray;
            this.btnRestore.Image = IconResource.restore;
            this.btnRestore.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRestore.LanguageID = "5759";
            this.btnRestore.Location = new System.Drawing.Point(803, 11);
            this.btnRestore.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.btnRestore.Radius = 10;
            this.btnRestore.Size = new System.Drawing.Size(145, 125);
            this.btnRestore.TabIndex = 421;
            this.btnRestore.Tag = "1373";
            this.btnRestore.Text = "Restore";
            this.btnRestore.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnRestore.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRestore.TextPosition = new System.Drawing.Point(8, 8);
            this.btnRestore.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRestore_MouseClick);
            // 
            // btnDataInit
            // 
            this.btnDataInit.BackColor = System.Drawing.Color.White;
            this.btnDataInit.BaseColor = System.Drawing.Color.Lavender;
            this.btnDataInit.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDataInit.ForeColor = System.Drawing.Color.DimGray;
            this.btnDataInit.Image = IconResource.data_init;
            this.btnDataInit.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDataInit.LanguageID = "1853";
            this.btnDataInit.Location = new System.Drawing.Point(13, 142);
            this.btnDataInit.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnDataInit.Name = "btnDataInit";
            this.btnDataInit.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.btnDataInit.Radius = 10;
            this.btnDataInit.Size = new System.Drawing.Size(145, 125);
            this.btnDataInit.TabIndex = 422;
            this.btnDataInit.Tag = "1853";
            this.btnDataInit.Text = "Data Initialization";
            this.btnDataInit.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnDataInit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDataInit.TextPosition = new System.Drawing.Point(8, 8);
            this.btnDataInit.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDataInit_MouseClick);
            // 
            // btnMSR
            // 
            this.btnMSR.BackColor = System.Drawing.Color.White;
            this.btnMSR.BaseColor = System.Drawing.Color.Lavender;
            this.btnMSR.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMSR.ForeColor = System.Drawing.Color.DimGray;
            this.btnMSR.Image = IconResource.machine;
            this.btnMSR.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMSR.LanguageID = "1459";
            this.btnMSR.Location = new System.Drawing.Point(171, 142);
            this.btnMSR.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnMSR.Name = "btnMSR";
            this.btnMSR.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.btnMSR.Radius = 10;
            this.btnMSR.Size = new System.Drawing.Size(145, 125);
            this.btnMSR.TabIndex = 423;
            this.btnMSR.Tag = "1459";
            this.btnMSR.Text = "MSR (Card Reader)";
            this.btnMSR.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnMSR.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnMSR.TextPosition = new System.Drawing.Point(8, 8);
            this.btnMSR.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMSR_MouseClick);
            // 
            // btnSecondScreen
            // 
            this.btnSecondScreen.BackColor = System.Drawing.Color.White;
            this.btnSecondScreen.BaseColor = System.Drawing.Color.Lavender;
            this.btnSecondScreen.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSecondScreen.ForeColor = System.Drawing.Color.DimGray;
            this.btnSecondScreen.Image = IconResource.secondscreen;
            this.btnSecondScreen.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSecondScreen.LanguageID = "1458";
            this.btnSecondScreen.Location = new System.Drawing.Point(329, 142);
            this.btnSecondScreen.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnSecondScreen.Name = "btnSecondScreen";
            this.btnSecondScreen.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.btnSecondScreen.Radius = 10;
            this.btnSecondScreen.Size = new System.Drawing.Size(145, 125);
            this.btnSecondScreen.TabIndex = 424;
            this.btnSecondScreen.Tag = "1458";
            this.btnSecondScreen.Text = "Customer Display";
            this.btnSecondScreen.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnSecondScreen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSecondScreen.TextPosition = new System.Drawing.Point(8, 8);
            this.btnSecondScreen.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSecondScreen_MouseClick);
            // 
            // btnCashUnit
            // 
            this.btnCashUnit.BackColor = System.Drawing.Color.White;
            this.btnCashUnit.BaseColor = System.Drawing.Color.Lavender;
            this.btnCashUnit.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCashUnit.ForeColor = System.Drawing.Color.DimGray;
            this.btnCashUnit.Image = IconResource.money_bag;
            this.btnCashUnit.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCashUnit.LanguageID = "5639";
            this.btnCashUnit.Location = new System.Drawing.Point(487, 142);
            this.btnCashUnit.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnCashUnit.Name = "btnCashUnit";
            this.btnCashUnit.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.btnCashUnit.Radius = 10;
            this.btnCashUnit.Size = new System.Drawing.Size(145, 125);
            this.btnCashUnit.TabIndex = 426;
            this.btnCashUnit.Tag = "1458";
            this.btnCashUnit.Text = "Cash Unit";
            this.btnCashUnit.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnCashUnit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCashUnit.TextPosition = new System.Drawing.Point(8, 8);
            this.btnCashUnit.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCashUnit_MouseClick);
            // 
            // btnUserDefined
            // 
            this.btnUserDefined.BackColor = System.Drawing.Color.White;
            this.btnUserDefined.BaseColor = System.Drawing.Color.Lavender;
            this.btnUserDefined.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUserDefined.ForeColor = System.Drawing.Color.DimGray;
            this.btnUserDefined.Image = IconResource.UserDefinedFormat;
            this.btnUserDefined.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUserDefined.LanguageID = "5790";
            this.btnUserDefined.Location = new System.Drawing.Point(645, 142);
            this.btnUserDefined.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnUserDefined.Name = "btnUserDefined";
            this.btnUserDefined.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.btnUserDefined.Radius = 10;
            this.btnUserDefined.Size = new System.Drawing.Size(145, 125);
            this.btnUserDefined.TabIndex = 428;
            this.btnUserDefined.Tag = "5790";
            this.btnUserDefined.Text = "User Defined Format";
            this.btnUserDefined.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnUserDefined.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUserDefined.TextPosition = new System.Drawing.Point(8, 8);
            this.btnUserDefined.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUserDefined_MouseClick);
            // 
            // btnBusinessHours
            // 
            this.btnBusinessHours.BackColor = System.Drawing.Color.White;
            this.btnBusinessHours.BaseColor = System.Drawing.Color.Lavender;
            this.btnBusinessHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBusinessHours.ForeColor = System.Drawing.Color.DimGray;
            this.btnBusinessHours.Image = IconResource.businessHours;
            this.btnBusinessHours.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBusinessHours.LanguageID = "5679";
            this.btnBusinessHours.Location = new System.Drawing.Point(803, 142);
            this.btnBusinessHours.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnBusinessHours.Name = "btnBusinessHours";
            this.btnBusinessHours.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.btnBusinessHours.Radius = 10;
            this.btnBusinessHours.Size = new System.Drawing.Size(145, 125);
            this.btnBusinessHours.TabIndex = 427;
            this.btnBusinessHours.Tag = "5679";
            this.btnBusinessHours.Text = "Business Hours";
            this.btnBusinessHours.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnBusinessHours.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBusinessHours.TextPosition = new System.Drawing.Point(8, 8);
            this.btnBusinessHours.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnBusinessHours_MouseClick);
            // 
            // btnLicense
            // 
            this.btnLicense.BackColor = System.Drawing.Color.White;
            this.btnLicense.BaseColor = System.Drawing.Color.Lavender;
            this.btnLicense.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLicense.ForeColor = System.Drawing.Color.DimGray;
            this.btnLicense.Image = ((System.Drawing.Image)(resources.GetObject("btnLicense.Image")));
            this.btnLicense.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLicense.LanguageID = "8164";
            this.btnLicense.Location = new System.Drawing.Point(13, 273);
            this.btnLicense.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnLicense.Name = "btnLicense";
            this.btnLicense.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.btnLicense.Radius = 10;
            this.btnLicense.Size = new System.Drawing.Size(145, 125);
            this.btnLicense.TabIndex = 429;
            this.btnLicense.Tag = "8164";
            this.btnLicense.Text = "Licenses";
            this.btnLicense.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnLicense.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnLicense.TextPosition = new System.Drawing.Point(8, 8);
            this.btnLicense.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnLicense_MouseClick);
            // 
            // btnPrintingOptions
            // 
            this.btnPrintingOptions.BackColor = System.Drawing.Color.White;
            this.btnPrintingOptions.BaseColor = System.Drawing.Color.Lavender;
            this.btnPrintingOptions.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintingOptions.ForeColor = System.Drawing.Color.DimGray;
            this.btnPrintingOptions.Image = IconResource.printers_options;
            this.btnPrintingOptions.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrintingOptions.LanguageID = "8164";
            this.btnPrintingOptions.Location = new System.Drawing.Point(171, 273);
            this.btnPrintingOptions.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnPrintingOptions.Name = "btnPrintingOptions";
            this.btnPrintingOptions.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.btnPrintingOptions.Radius = 10;
            this.btnPrintingOptions.Size = new System.Drawing.Size(145, 125);
            this.btnPrintingOptions.TabIndex = 430;
            this.btnPrintingOptions.Tag = "8164";
            this.btnPrintingOptions.Text = "Printing Options";
            this.btnPrintingOptions.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnPrintingOptions.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrintingOptions.TextPosition = new System.Drawing.Point(8, 8);
            this.btnPrintingOptions.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPrintingOptions_MouseClick);
            // 
            // btnStoreOperations
            // 
            this.btnStoreOperations.BackColor = System.Drawing.Color.White;
            this.btnStoreOperations.BaseColor = System.Drawing.Color.Lavender;
            this.btnStoreOperations.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStoreOperations.ForeColor = System.Drawing.Color.DimGray;
            this.btnStoreOperations.Image = IconResource.express_store_operations;
            this.btnStoreOperations.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStoreOperations.LanguageID = "1361";
            this.btnStoreOperations.Location = new System.Drawing.Point(329, 273);
            this.btnStoreOperations.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnStoreOperations.Name = "btnStoreOperations";
            this.btnStoreOperations.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.btnStoreOperations.Radius = 10;
            this.btnStoreOperations.Size = new System.Drawing.Size(145, 125);
            this.btnStoreOperations.TabIndex = 431;
            this.btnStoreOperations.Tag = "1361";
            this.btnStoreOperations.Text = "Store Operations";
            this.btnStoreOperations.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnStoreOperations.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnStoreOperations.TextPosition = new System.Drawing.Point(8, 8);
            this.btnStoreOperations.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnStoreOperations_MouseClick);
            // 
            // btnEmpRegistration
            // 
            this.btnEmpRegistration.BackColor = System.Drawing.Color.White;
            this.btnEmpRegistration.BaseColor = System.Drawing.Color.Lavender;
            this.btnEmpRegistration.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmpRegistration.ForeColor = System.Drawing.Color.DimGray;
            this.btnEmpRegistration.Image = IconResource.emp_management;
            this.btnEmpRegistration.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEmpRegistration.LanguageID = "5696";
            this.btnEmpRegistration.Location = new System.Drawing.Point(13, 11);
            this.btnEmpRegistration.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnEmpRegistration.Name = "btnEmpRegistration";
            this.btnEmpRegistration.Radius = 10;
            this.btnEmpRegistration.Size = new System.Drawing.Size(145, 125);
            this.btnEmpRegistration.TabIndex = 418;
            this.btnEmpRegistration.Tag = "5696";
            this.btnEmpRegistration.Text = "Employee Registration";
            this.btnEmpRegistration.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnEmpRegistration.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEmpRegistration.TextPosition = new System.Drawing.Point(8, 8);
            this.btnEmpRegistration.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnEmpRegistration_MouseClick);
            // 
            // btnSecurityRoles
            // 
            this.btnSecurityRoles.BackColor = System.Drawing.Color.White;
            this.btnSecurityRoles.BaseColor = System.Drawing.Color.Lavender;
            this.btnSecurityRoles.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSecurityRoles.ForeColor = System.Drawing.Color.DimGray;
            this.btnSecurityRoles.Image = IconResource.security_role;
            this.btnSecurityRoles.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSecurityRoles.LanguageID = "5754";
            this.btnSecurityRoles.Location = new System.Drawing.Point(171, 11);
            this.btnSecurityRoles.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnSecurityRoles.Name = "btnSecurityRoles";
            this.btnSecurityRoles.Radius = 10;
            this.btnSecurityRoles.Size = new System.Drawing.Size(145, 125);
            this.btnSecurityRoles.TabIndex = 419;
            this.btnSecurityRoles.Tag = "5754";
            this.btnSecurityRoles.Text = "Security Role";
            this.btnSecurityRoles.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnSecurityRoles.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSecurityRoles.TextPosition = new System.Drawing.Point(8, 8);
            this.btnSecurityRoles.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSecurityRoles_MouseClick);
            // 
            // btnAssignRolesEmployees
            // 
            this.btnAssignRolesEmployees.BackColor = System.Drawing.Color.White;
            this.btnAssignRolesEmployees.BaseColor = System.Drawing.Color.Lavender;
            this.btnAssignRolesEmployees.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAssignRolesEmployees.ForeColor = System.Drawing.Color.DimGray;
            this.btnAssignRolesEmployees.Image = IconResource.assign_roles;
            this.btnAssignRolesEmployees.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAssignRolesEmployees.LanguageID = "5756";
            this.btnAssignRolesEmployees.Location = new System.Drawing.Point(329, 11);
            this.btnAssignRolesEmployees.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnAssignRolesEmployees.Name = "btnAssignRolesEmployees";
            this.btnAssignRolesEmployees.Radius = 10;
            this.btnAssignRolesEmployees.Size = new System.Drawing.Size(145, 125);
            this.btnAssignRolesEmployees.TabIndex = 420;
            this.btnAssignRolesEmployees.Tag = "5756";
            this.btnAssignRolesEmployees.Text = "Assigning Roles To Employee";
            this.btnAssignRolesEmployees.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnAssignRolesEmployees.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAssignRolesEmployees.TextPosition = new System.Drawing.Point(8, 8);
            this.btnAssignRolesEmployees.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnAssignRolesEmployees_MouseClick);
            // 
            // btnTaxDefinition
            // 
            this.btnTaxDefinition.BackColor = System.Drawing.Color.White;
            this.btnTaxDefinition.BaseColor = System.Drawing.Color.Lavender;
            this.btnTaxDefinition.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTaxDefinition.ForeColor = System.Drawing.Color.DimGray;
            this.btnTaxDefinition.Image = IconResource.taxes;
            this.btnTaxDefinition.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTaxDefinition.LanguageID = "1373";
            this.btnTaxDefinition.Location = new System.Drawing.Point(13, 11);
            this.btnTaxDefinition.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnTaxDefinition.Name = "btnTaxDefinition";
            this.btnTaxDefinition.Radius = 10;
            this.btnTaxDefinition.Size = new System.Drawing.Size(145, 125);
            this.btnTaxDefinition.TabIndex = 418;
            this.btnTaxDefinition.Tag = "1373";
            this.btnTaxDefinition.Text = "Tax Definition";
            this.btnTaxDefinition.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnTaxDefinition.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnTaxDefinition.TextPosition = new System.Drawing.Point(8, 8);
            this.btnTaxDefinition.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnTaxDefinition_MouseClick);
            // 
            // btnTotalSalesRpt
            // 
            this.btnTotalSalesRpt.BackColor = System.Drawing.Color.White;
            this.btnTotalSalesRpt.BaseColor = System.Drawing.Color.Lavender;
            this.btnTotalSalesRpt.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTotalSalesRpt.ForeColor = System.Drawing.Color.DimGray;
            this.btnTotalSalesRpt.Image = IconResource.total_sales;
            this.btnTotalSalesRpt.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTotalSalesRpt.LanguageID = "6060";
            this.btnTotalSalesRpt.Location = new System.Drawing.Point(13, 11);
            this.btnTotalSalesRpt.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnTotalSalesRpt.Name = "btnTotalSalesRpt";
            this.btnTotalSalesRpt.Radius = 10;
            this.btnTotalSalesRpt.Size = new System.Drawing.Size(145, 125);
            this.btnTotalSalesRpt.TabIndex = 418;
            this.btnTotalSalesRpt.Tag = "6060";
            this.btnTotalSalesRpt.Text = "Total Sales";
            this.btnTotalSalesRpt.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnTotalSalesRpt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnTotalSalesRpt.TextPosition = new System.Drawing.Point(8, 8);
            this.btnTotalSalesRpt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnTotalSalesRpt_MouseClick);
            // 
            // btnDetailSalesRpt
            // 
            this.btnDetailSalesRpt.BackColor = System.Drawing.Color.White;
            this.btnDetailSalesRpt.BaseColor = System.Drawing.Color.Lavender;
            this.btnDetailSalesRpt.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDetailSalesRpt.ForeColor = System.Drawing.Color.DimGray;
            this.btnDetailSalesRpt.Image = IconResource.details;
            this.btnDetailSalesRpt.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDetailSalesRpt.LanguageID = "6064";
            this.btnDetailSalesRpt.Location = new System.Drawing.Point(171, 11);
            this.btnDetailSalesRpt.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnDetailSalesRpt.Name = "btnDetailSalesRpt";
            this.btnDetailSalesRpt.Radius = 10;
            this.btnDetailSalesRpt.Size = new System.Drawing.Size(145, 125);
            this.btnDetailSalesRpt.TabIndex = 419;
            this.btnDetailSalesRpt.Tag = "6064";
            this.btnDetailSalesRpt.Text = "Detail Sales";
            this.btnDetailSalesRpt.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnDetailSalesRpt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDetailSalesRpt.TextPosition = new System.Drawing.Point(8, 8);
            this.btnDetailSalesRpt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDetailSalesRpt_MouseClick);
            // 
            // btnDailySalesRpt
            // 
            this.btnDailySalesRpt.BackColor = System.Drawing.Color.White;
            this.btnDailySalesRpt.BaseColor = System.Drawing.Color.Lavender;
            this.btnDailySalesRpt.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDailySalesRpt.ForeColor = System.Drawing.Color.DimGray;
            this.btnDailySalesRpt.Image = IconResource.details;
            this.btnDailySalesRpt.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDailySalesRpt.LanguageID = "1875";
            this.btnDailySalesRpt.Location = new System.Drawing.Point(329, 11);
            this.btnDailySalesRpt.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnDailySalesRpt.Name = "btnDailySalesRpt";
            this.btnDailySalesRpt.Radius = 10;
            this.btnDailySalesRpt.Size = new System.Drawing.Size(145, 125);
            this.btnDailySalesRpt.TabIndex = 421;
            this.btnDailySalesRpt.Tag = "1875";
            this.btnDailySalesRpt.Text = "Sales Report for the Day";
            this.btnDailySalesRpt.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnDailySalesRpt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDailySalesRpt.TextPosition = new System.Drawing.Point(8, 8);
            this.btnDailySalesRpt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDailySalesRpt_MouseClick);
            // 
            // btnSalesCardTypesRpt
            // 
            this.btnSalesCardTypesRpt.BackColor = System.Drawing.Color.White;
            this.btnSalesCardTypesRpt.BaseColor = System.Drawing.Color.Lavender;
            this.btnSalesCardTypesRpt.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalesCardTypesRpt.ForeColor = System.Drawing.Color.DimGray;
            this.btnSalesCardTypesRpt.Image = IconResource.debit_card;
            this.btnSalesCardTypesRpt.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSalesCardTypesRpt.LanguageID = "1083";
            this.btnSalesCardTypesRpt.Location = new System.Drawing.Point(487, 11);
            this.btnSalesCardTypesRpt.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnSalesCardTypesRpt.Name = "btnSalesCardTypesRpt";
            this.btnSalesCardTypesRpt.Radius = 10;
            this.btnSalesCardTypesRpt.Size = new System.Drawing.Size(145, 125);
            this.btnSalesCardTypesRpt.TabIndex = 422;
            this.btnSalesCardTypesRpt.Tag = "1083";
            this.btnSalesCardTypesRpt.Text = "Sales Report By Card Types";
            this.btnSalesCardTypesRpt.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnSalesCardTypesRpt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSalesCardTypesRpt.TextPosition = new System.Drawing.Point(8, 8);
            this.btnSalesCardTypesRpt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSalesCardTypesRpt_MouseClick);
            // 
            // btnCashierSalesRpt
            // 
            this.btnCashierSalesRpt.BackColor = System.Drawing.Color.White;
            this.btnCashierSalesRpt.BaseColor = System.Drawing.Color.Lavender;
            this.btnCashierSalesRpt.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCashierSalesRpt.ForeColor = System.Drawing.Color.DimGray;
            this.btnCashierSalesRpt.Image = IconResource.budget;
            this.btnCashierSalesRpt.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCashierSalesRpt.LanguageID = "7041";
            this.btnCashierSalesRpt.Location = new System.Drawing.Point(645, 11);
            this.btnCashierSalesRpt.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnCashierSalesRpt.Name = "btnCashierSalesRpt";
            this.btnCashierSalesRpt.Radius = 10;
            this.btnCashierSalesRpt.Size = new System.Drawing.Size(145, 125);
            this.btnCashierSalesRpt.TabIndex = 420;
            this.btnCashierSalesRpt.Tag = "7041";
            this.btnCashierSalesRpt.Text = "Sales Report By Cashier";
            this.btnCashierSalesRpt.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnCashierSalesRpt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCashierSalesRpt.TextPosition = new System.Drawing.Point(8, 8);
            this.btnCashierSalesRpt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCashierSalesRpt_MouseClick);
            // 
            // btnCancelledOrdersRpt
            // 
            this.btnCancelledOrdersRpt.BackColor = System.Drawing.Color.White;
            this.btnCancelledOrdersRpt.BaseColor = System.Drawing.Color.Lavender;
            this.btnCancelledOrdersRpt.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelledOrdersRpt.ForeColor = System.Drawing.Color.DimGray;
            this.btnCancelledOrdersRpt.Image = IconResource.cancelled;
            this.btnCancelledOrdersRpt.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancelledOrdersRpt.LanguageID = "6069";
            this.btnCancelledOrdersRpt.Location = new System.Drawing.Point(803, 11);
            this.btnCancelledOrdersRpt.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnCancelledOrdersRpt.Name = "btnCancelledOrdersRpt";
            this.btnCancelledOrdersRpt.Radius = 10;
            this.btnCancelledOrdersRpt.Size = new System.Drawing.Size(145, 125);
            this.btnCancelledOrdersRpt.TabIndex = 423;
            this.btnCancelledOrdersRpt.Tag = "7041";
            this.btnCancelledOrdersRpt.Text = "Cancelled Order History";
            this.btnCancelledOrdersRpt.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnCancelledOrdersRpt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCancelledOrdersRpt.TextPosition = new System.Drawing.Point(8, 8);
            this.btnCancelledOrdersRpt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCancelledOrdersRpt_MouseClick);
            // 
            // btnSalesTaxRpt
            // 
            this.btnSalesTaxRpt.BackColor = System.Drawing.Color.White;
            this.btnSalesTaxRpt.BaseColor = System.Drawing.Color.Lavender;
            this.btnSalesTaxRpt.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalesTaxRpt.ForeColor = System.Drawing.Color.DimGray;
            this.btnSalesTaxRpt.Image = IconResource.tax_details;
            this.btnSalesTaxRpt.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSalesTaxRpt.LanguageID = "6286";
            this.btnSalesTaxRpt.Location = new System.Drawing.Point(13, 142);
            this.btnSalesTaxRpt.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnSalesTaxRpt.Name = "btnSalesTaxRpt";
            this.btnSalesTaxRpt.Radius = 10;
            this.btnSalesTaxRpt.Size = new System.Drawing.Size(145, 125);
            this.btnSalesTaxRpt.TabIndex = 424;
            this.btnSalesTaxRpt.Tag = "6286";
            this.btnSalesTaxRpt.Text = "Sales Tax Report";
            this.btnSalesTaxRpt.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnSalesTaxRpt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSalesTaxRpt.TextPosition = new System.Drawing.Point(8, 8);
            this.btnSalesTaxRpt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSalesTaxRpt_MouseClick);
            // 
            // btnSalesTaxSumRpt
            // 
            this.btnSalesTaxSumRpt.BackColor = System.Drawing.Color.White;
            this.btnSalesTaxSumRpt.BaseColor = System.Drawing.Color.Lavender;
            this.btnSalesTaxSumRpt.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalesTaxSumRpt.ForeColor = System.Drawing.Color.DimGray;
            this.btnSalesTaxSumRpt.Image = IconResource.tax_summary;
            this.btnSalesTaxSumRpt.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSalesTaxSumRpt.LanguageID = "6341";
            this.btnSalesTaxSumRpt.Location = new System.Drawing.Point(171, 142);
            this.btnSalesTaxSumRpt.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnSalesTaxSumRpt.Name = "btnSalesTaxSumRpt";
            this.btnSalesTaxSumRpt.Radius = 10;
            this.btnSalesTaxSumRpt.Size = new System.Drawing.Size(145, 125);
            this.btnSalesTaxSumRpt.TabIndex = 425;
            this.btnSalesTaxSumRpt.Tag = "6341";
            this.btnSalesTaxSumRpt.Text = "Sales Tax Summary";
            this.btnSalesTaxSumRpt.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnSalesTaxSumRpt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSalesTaxSumRpt.TextPosition = new System.Drawing.Point(8, 8);
            this.btnSalesTaxSumRpt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSalesTaxSumRpt_MouseClick);
            // 
            // btnCashierOutRpt
            // 
            this.btnCashierOutRpt.BackColor = System.Drawing.Color.White;
            this.btnCashierOutRpt.BaseColor = System.Drawing.Color.Lavender;
            this.btnCashierOutRpt.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCashierOutRpt.ForeColor = System.Drawing.Color.DimGray;
            this.btnCashierOutRpt.Image = IconResource.cashierEnd;
            this.btnCashierOutRpt.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCashierOutRpt.LanguageID = "6062";
            this.btnCashierOutRpt.Location = new System.Drawing.Point(329, 142);
            this.btnCashierOutRpt.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnCashierOutRpt.Name = "btnCashierOutRpt";
            this.btnCashierOutRpt.Radius = 10;
            this.btnCashierOutRpt.Size = new System.Drawing.Size(145, 125);
            this.btnCashierOutRpt.TabIndex = 426;
            this.btnCashierOutRpt.Tag = "6062";
            this.btnCashierOutRpt.Text = "Cashier Out";
            this.btnCashierOutRpt.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnCashierOutRpt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCashierOutRpt.TextPosition = new System.Drawing.Point(8, 8);
            this.btnCashierOutRpt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCashierOutRpt_MouseClick);
            // 
            // pnLine
            // 
            this.pnLine.BackgroundImage = O_Resource.text_bottom_border;
            this.pnLine.Location = new System.Drawing.Point(0, 47);
            this.pnLine.Name = "pnLine";
            this.pnLine.Size = new System.Drawing.Size(981, 6);
            this.pnLine.TabIndex = 406;
            // 
            // btnExpressToggle
            // 
            this.btnExpressToggle.BackColor = System.Drawing.Color.Transparent;
            this.btnExpressToggle.BaseColor = System.Drawing.SystemColors.MenuHighlight;
            this.btnExpressToggle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnExpressToggle.ForeColor = System.Drawing.Color.White;
            this.btnExpressToggle.Image = IconResource.express_icon;
            this.btnExpressToggle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnExpressToggle.LanguageID = "7111";
            this.btnExpressToggle.Location = new System.Drawing.Point(5, 3);
            this.btnExpressToggle.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.btnExpressToggle.Name = "btnExpressToggle";
            this.btnExpressToggle.Radius = 5;
            this.btnExpressToggle.Size = new System.Drawing.Size(116, 52);
            this.btnExpressToggle.TabIndex = 418;
            this.btnExpressToggle.Tag = "";
            this.btnExpressToggle.Text = "Express Mode";
            this.btnExpressToggle.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExpressToggle.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnExpressToggle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExpressToggle.TextPosition = new System.Drawing.Point(8, 8);
            this.btnExpressToggle.Visible = false;
            this.btnExpressToggle.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnExpressToggle_MouseClick);
            // 
            // btnUpdateSoftware
            // 
            this.btnUpdateSoftware.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdateSoftware.BaseColor = System.Drawing.Color.Green;
            this.btnUpdateSoftware.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnUpdateSoftware.ForeColor = System.Drawing.Color.White;
            this.btnUpdateSoftware.Image = IconResource.BL102_small_on;
            this.btnUpdateSoftware.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUpdateSoftware.LanguageID = "6115";
            this.btnUpdateSoftware.Location = new System.Drawing.Point(131, 3);
            this.btnUpdateSoftware.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.btnUpdateSoftware.Name = "btnUpdateSoftware";
            this.btnUpdateSoftware.Radius = 5;
            this.btnUpdateSoftware.Size = new System.Drawing.Size(116, 52);
            this.btnUpdateSoftware.TabIndex = 416;
            this.btnUpdateSoftware.Tag = "";
            this.btnUpdateSoftware.Text = "Update";
            this.btnUpdateSoftware.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdateSoftware.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnUpdateSoftware.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateSoftware.TextPosition = new System.Drawing.Point(8, 8);
            this.btnUpdateSoftware.Visible = false;
            this.btnUpdateSoftware.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUpdateSoftware_MouseClick);
            // 
            // btnRelease
            // 
            this.btnRelease.BackColor = System.Drawing.Color.Transparent;
            this.btnRelease.BaseColor = System.Drawing.Color.DarkOrange;
            this.btnRelease.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnRelease.ForeColor = System.Drawing.Color.White;
            this.btnRelease.Image = IconResource.release;
            this.btnRelease.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRelease.LanguageID = "6118";
            this.btnRelease.Location = new System.Drawing.Point(257, 3);
            this.btnRelease.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.btnRelease.Name = "btnRelease";
            this.btnRelease.Radius = 5;
            this.btnRelease.Size = new System.Drawing.Size(116, 52);
            this.btnRelease.TabIndex = 417;
            this.btnRelease.Tag = "";
            this.btnRelease.Text = "Release License";
            this.btnRelease.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRelease.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnRelease.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRelease.TextPosition = new System.Drawing.Point(8, 8);
            this.btnRelease.Visible = false;
            this.btnRelease.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRelease_MouseClick);
            // 
            // btnUpdateToPro
            // 
            this.btnUpdateToPro.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdateToPro.BaseColor = System.Drawing.Color.BlueViolet;
            this.btnUpdateToPro.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnUpdateToPro.ForeColor = System.Drawing.Color.White;
            this.btnUpdateToPro.Image = IconResource.updating1;
            this.btnUpdateToPro.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUpdateToPro.LanguageID = "7828";
            this.btnUpdateToPro.Location = new System.Drawing.Point(383, 3);
            this.btnUpdateToPro.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.btnUpdateToPro.Name = "btnUpdateToPro";
            this.btnUpdateToPro.Radius = 5;
            this.btnUpdateToPro.Size = new System.Drawing.Size(192, 52);
            this.btnUpdateToPro.TabIndex = 419;
            this.btnUpdateToPro.Tag = "";
            this.btnUpdateToPro.Text = "Upgrade To Professional edition";
            this.btnUpdateToPro.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdateToPro.TextFormat = System.Drawing.StringFormatFlags.FitBlackBox;
            this.btnUpdateToPro.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateToPro.TextPosition = new System.Drawing.Point(8, 8);
            this.btnUpdateToPro.Visible = false;
            this.btnUpdateToPro.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUpdateToPro_MouseClick);
            // 
            // F_OPERATION_EXPRESS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.lblBackOffice);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.pbTitleImage);
            this.Controls.Add(this.pnlCenter);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "F_OPERATION_EXPRESS";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "F_OPERATION_N3";
            this.Load += new System.EventHandler(this.F_OPERATION_EXPRESS_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnBody.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab)).EndInit();
            this.c1DockingTab.ResumeLayout(false);
            this.tabMenuSettings.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.posFlowLayoutPanel1.ResumeLayout(false);
            this.posFlowLayoutPanel4.ResumeLayout(false);
            this.posFlowLayoutPanel3.ResumeLayout(false);
            this.posFlowLayoutPanel2.ResumeLayout(false);
            this.tabReports.ResumeLayout(false);
            this.posFlowLayoutPanel5.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbTitleImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSmallTitleIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZENMETOR.Util.POSPanel pnlCenter;
        private System.Windows.Forms.PictureBox pbTitleImage;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnCancel;
        private System.Windows.Forms.Panel panel5;
        private ZENMETOR.Util.POSLabel lblBackOffice;
        private System.Windows.Forms.Panel pnBody;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ZENMETOR.Util.POSLabel lblTitle;
        private System.Windows.Forms.PictureBox pbSmallTitleIcon;
        private System.Windows.Forms.Panel pnLine;
        private C1.Win.C1Command.C1DockingTab c1DockingTab;
        private C1.Win.C1Command.C1DockingTabPage tabMenuSettings;
        private C1.Win.C1Command.C1DockingTabPage tabReports;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnRelease;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnUpdateSoftware;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnExpressToggle;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnMenuRegistration;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnModifiers;
        private ZENMETOR.Util.POSFlowLayoutPanel posFlowLayoutPanel1;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnPrinters;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnKitchenAssignment;
        private ZENMETOR.Util.POSFlowLayoutPanel posFlowLayoutPanel3;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnEmpRegistration;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSFlowLayoutPanel posFlowLayoutPanel2;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnTaxDefinition;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private ZENMETOR.Util.POSLabel posLabel3;
        private System.Windows.Forms.Panel panel3;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSFlowLayoutPanel posFlowLayoutPanel4;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnFunctionButton;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSecurityRoles;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnLanguage;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnAssignRolesEmployees;
        private ZENMETOR.Util.POSFlowLayoutPanel posFlowLayoutPanel5;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnTotalSalesRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnDetailSalesRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnCashierSalesRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnDailySalesRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSalesCardTypesRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnCancelledOrdersRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSalesTaxRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSalesTaxSumRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnCashierOutRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnPosSettings;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnBackup;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnRestore;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnDataInit;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnUpdateToPro;
        private System.Windows.Forms.Panel panel4;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnMSR;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSecondScreen;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnStore;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnCashUnit;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnBusinessHours;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnUserDefined;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnLicense;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnPrintingOptions;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnStoreOperations;
    }
}
