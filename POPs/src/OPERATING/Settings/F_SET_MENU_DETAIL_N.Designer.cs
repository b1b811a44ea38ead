namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MENU_DETAIL_N : ZENMETOR.Util.POSForm
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_MENU_DETAIL_N));
            pnlCenter = new ZENMETOR.Util.POSPanel();
            btnDeleteAllItems = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            btnDeleteAllCategories = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            btnSearch = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            menuTabs = new System.Windows.Forms.TabControl();
            tabMenu = new System.Windows.Forms.TabPage();
            grdCategory = new ZENMETOR.Util.POSGrid();
            tabInventory = new System.Windows.Forms.TabPage();
            grdInventory = new ZENMETOR.Util.POSGrid();
            c1DockingTab1 = new C1.Win.C1Command.C1DockingTab();
            tabItemInfo = new C1.Win.C1Command.C1DockingTabPage();
            panel11 = new System.Windows.Forms.Panel();
            lblDisableCost = new System.Windows.Forms.Label();
            chkShowInWelnetec = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            cboSubCategory = new System.Windows.Forms.ComboBox();
            comboBox2 = new System.Windows.Forms.ComboBox();
            posLabel35 = new ZENMETOR.Util.POSLabel();
            posLabel36 = new ZENMETOR.Util.POSLabel();
            txtCalories = new ZENMETOR.Util.POSMaskEdit();
            posLabel27 = new ZENMETOR.Util.POSLabel();
            posLabel28 = new ZENMETOR.Util.POSLabel();
            cboTax = new System.Windows.Forms.ComboBox();
            posLabel25 = new ZENMETOR.Util.POSLabel();
            posLabel26 = new ZENMETOR.Util.POSLabel();
            cmbServiceProviderComboPrice = new RENRAVEL.CustomControl.ETC.RichComboBox();
            posLabel21 = new ZENMETOR.Util.POSLabel();
            posLabel22 = new ZENMETOR.Util.POSLabel();
            posLabel23 = new ZENMETOR.Util.POSLabel();
            posLabel24 = new ZENMETOR.Util.POSLabel();
            txtComboPrice = new ZENMETOR.Util.POSMaskEdit();
            chkIsSyncable = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            txtClientAppDeliveryPrice = new ZENMETOR.Util.POSMaskEdit();
            posLabel19 = new ZENMETOR.Util.POSLabel();
            posLabel20 = new ZENMETOR.Util.POSLabel();
            txtClientAppTakeOutPrice = new ZENMETOR.Util.POSMaskEdit();
            posLabel17 = new ZENMETOR.Util.POSLabel();
            posLabel18 = new ZENMETOR.Util.POSLabel();
            txtClientAppDefaultPrice = new ZENMETOR.Util.POSMaskEdit();
            posLabel15 = new ZENMETOR.Util.POSLabel();
            posLabel16 = new ZENMETOR.Util.POSLabel();
            posLabel1 = new ZENMETOR.Util.POSLabel();
            posLabel2 = new ZENMETOR.Util.POSLabel();
            cmbServiceProvider = new RENRAVEL.CustomControl.ETC.RichComboBox();
            cboInventoryUnit = new System.Windows.Forms.ComboBox();
            posLabel13 = new ZENMETOR.Util.POSLabel();
            posLabel14 = new ZENMETOR.Util.POSLabel();
            cboMenuCategory = new System.Windows.Forms.ComboBox();
            cboInventoryCategory = new System.Windows.Forms.ComboBox();
            posLabel3 = new ZENMETOR.Util.POSLabel();
            posLabel4 = new ZENMETOR.Util.POSLabel();
            txtQty = new ZENMETOR.Util.POSMaskEdit();
            label6 = new ZENMETOR.Util.POSLabel();
            label7 = new ZENMETOR.Util.POSLabel();
            txtBarcode = new System.Windows.Forms.TextBox();
            label26 = new ZENMETOR.Util.POSLabel();
            label25 = new ZENMETOR.Util.POSLabel();
            txtMinimumPrice = new ZENMETOR.Util.POSMaskEdit();
            chkWeight = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            txtCost = new ZENMETOR.Util.POSMaskEdit();
            lblCost = new ZENMETOR.Util.POSLabel();
            CostDot = new ZENMETOR.Util.POSLabel();
            label33 = new ZENMETOR.Util.POSLabel();
            label32 = new ZENMETOR.Util.POSLabel();
            label29 = new ZENMETOR.Util.POSLabel();
            label28 = new ZENMETOR.Util.POSLabel();
            txtDriveThru = new ZENMETOR.Util.POSMaskEdit();
            label5 = new ZENMETOR.Util.POSLabel();
            label21 = new ZENMETOR.Util.POSLabel();
            label20 = new ZENMETOR.Util.POSLabel();
            label19 = new ZENMETOR.Util.POSLabel();
            txtDelivery = new ZENMETOR.Util.POSMaskEdit();
            txtQserve = new ZENMETOR.Util.POSMaskEdit();
            txtDineIn = new ZENMETOR.Util.POSMaskEdit();
            txtMenuName = new System.Windows.Forms.TextBox();
            label23 = new ZENMETOR.Util.POSLabel();
            label27 = new ZENMETOR.Util.POSLabel();
            chkHide = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            label2 = new ZENMETOR.Util.POSLabel();
            label3 = new ZENMETOR.Util.POSLabel();
            txtMenuName2 = new System.Windows.Forms.TextBox();
            txtPrice = new ZENMETOR.Util.POSMaskEdit();
            label15 = new ZENMETOR.Util.POSLabel();
            label14 = new ZENMETOR.Util.POSLabel();
            label17 = new ZENMETOR.Util.POSLabel();
            label16 = new ZENMETOR.Util.POSLabel();
            tabAddInfo = new C1.Win.C1Command.C1DockingTabPage();
            panel3 = new System.Windows.Forms.Panel();
            posFlowLayoutPanel1 = new ZENMETOR.Util.POSFlowLayoutPanel();
            btnconverttoinv = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            posLabel43 = new ZENMETOR.Util.POSLabel();
            posLabel44 = new ZENMETOR.Util.POSLabel();
            posLabel42 = new ZENMETOR.Util.POSLabel();
            posLabel41 = new ZENMETOR.Util.POSLabel();
            txtClientAppPointReward = new ZENMETOR.Util.POSMaskEdit();
            posLabel45 = new ZENMETOR.Util.POSLabel();
            posLabel46 = new ZENMETOR.Util.POSLabel();
            txtClientAppPointPrice = new ZENMETOR.Util.POSMaskEdit();
            posLabel47 = new ZENMETOR.Util.POSLabel();
            posLabel48 = new ZENMETOR.Util.POSLabel();
            txtPointPrice = new ZENMETOR.Util.POSMaskEdit();
            txtPoints = new ZENMETOR.Util.POSMaskEdit();
            chkPointApply = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            chkDontPrintInOtherBillItems = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            grdKitchenPrinterList = new ZENMETOR.Util.POSGrid();
            KitchenDot = new ZENMETOR.Util.POSLabel();
            lblKitchen = new ZENMETOR.Util.POSLabel();
            chkComplimentary = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            posPanel2 = new ZENMETOR.Util.POSPanel();
            posLabel9 = new ZENMETOR.Util.POSLabel();
            posLabel10 = new ZENMETOR.Util.POSLabel();
            txtItemCode = new ZENMETOR.Util.POSMaskEdit();
            posLabel7 = new ZENMETOR.Util.POSLabel();
            posLabel8 = new ZENMETOR.Util.POSLabel();
            panel7 = new System.Windows.Forms.Panel();
            label37 = new System.Windows.Forms.Label();
            txtDepartment = new ZENMETOR.Util.POSMaskEdit();
            posPanel1 = new ZENMETOR.Util.POSPanel();
            rdoVoucherAmt = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            rdoVoucherPercent = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            posLabel5 = new ZENMETOR.Util.POSLabel();
            posLabel6 = new ZENMETOR.Util.POSLabel();
            txtVoucher = new ZENMETOR.Util.POSMaskEdit();
            grdTare = new ZENMETOR.Util.POSGrid();
            txtKitchenAlias = new System.Windows.Forms.TextBox();
            lblKitchenAlias = new ZENMETOR.Util.POSLabel();
            KitAliasDot = new ZENMETOR.Util.POSLabel();
            label36 = new ZENMETOR.Util.POSLabel();
            chkDisposable = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            label4 = new ZENMETOR.Util.POSLabel();
            txtCommisionRate = new ZENMETOR.Util.POSMaskEdit();
            chkSaleCommision = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            cboAccountClass = new System.Windows.Forms.ComboBox();
            label12 = new ZENMETOR.Util.POSLabel();
            label13 = new ZENMETOR.Util.POSLabel();
            chkOpenPrice = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            chkMarketPrice = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            chkDiscountApply = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            panel1 = new System.Windows.Forms.Panel();
            rdoOutOfStock = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            rdoDiscontinued = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            rdoAvailable = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            label10 = new ZENMETOR.Util.POSLabel();
            label11 = new ZENMETOR.Util.POSLabel();
            tabSizes = new C1.Win.C1Command.C1DockingTabPage();
            panel4 = new System.Windows.Forms.Panel();
            btnMoveDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            btnMoveUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            btnNewSize = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            grdSize = new ZENMETOR.Util.POSGrid();
            tabWeights = new C1.Win.C1Command.C1DockingTabPage();
            panelMenuWeights = new System.Windows.Forms.Panel();
            btnWeightUnSelectAll = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            btnWeightSelectAll = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            btnWeightMoveDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            btnWeightMoveUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            btnNewWeight = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            grdWeight = new ZENMETOR.Util.POSGrid();
            tabRecipe = new C1.Win.C1Command.C1DockingTabPage();
            panel5 = new System.Windows.Forms.Panel();
            lbRecipeCost = new System.Windows.Forms.Label();
            posLabel53 = new ZENMETOR.Util.POSLabel();
            posLabel54 = new ZENMETOR.Util.POSLabel();
            cboRecipeSizes = new ZENMETOR.Util.POSComboBox();
            grdRecipe = new ZENMETOR.Util.POSGrid();
            vendor = new C1.Win.C1Command.C1DockingTabPage();
            panel8 = new System.Windows.Forms.Panel();
            posLabel11 = new ZENMETOR.Util.POSLabel();
            posLabel12 = new ZENMETOR.Util.POSLabel();
            grdVendor = new ZENMETOR.Util.POSGrid();
            tabHappyTime = new C1.Win.C1Command.C1DockingTabPage();
            panel6 = new System.Windows.Forms.Panel();
            posTableLayoutPanel1 = new ZENMETOR.Util.POSTableLayoutPanel();
            btnNewHappyTime = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            grdHappyTime = new ZENMETOR.Util.POSGrid();
            c1DockingTabPage1 = new C1.Win.C1Command.C1DockingTabPage();
            txtWelnetecImgUrl = new System.Windows.Forms.TextBox();
            posLabel61 = new ZENMETOR.Util.POSLabel();
            posLabel62 = new ZENMETOR.Util.POSLabel();
            txtWelnetecArName = new System.Windows.Forms.TextBox();
            posLabel59 = new ZENMETOR.Util.POSLabel();
            posLabel60 = new ZENMETOR.Util.POSLabel();
            txtWelnetecEnName = new System.Windows.Forms.TextBox();
            posLabel57 = new ZENMETOR.Util.POSLabel();
            posLabel58 = new ZENMETOR.Util.POSLabel();
            posPanel4 = new ZENMETOR.Util.POSPanel();
            cboItemTaxSubType = new System.Windows.Forms.ComboBox();
            posLabel55 = new ZENMETOR.Util.POSLabel();
            posLabel56 = new ZENMETOR.Util.POSLabel();
            panel9 = new System.Windows.Forms.Panel();
            label9 = new System.Windows.Forms.Label();
            posLabel49 = new ZENMETOR.Util.POSLabel();
            posLabel50 = new ZENMETOR.Util.POSLabel();
            tbIntegrationCode = new System.Windows.Forms.TextBox();
            posPanel3 = new ZENMETOR.Util.POSPanel();
            posFlowLayoutPanel2 = new ZENMETOR.Util.POSFlowLayoutPanel();
            posPanel5 = new ZENMETOR.Util.POSPanel();
            posLabel39 = new ZENMETOR.Util.POSLabel();
            tbEGSCode = new ZENMETOR.Util.POSMaskEdit();
            posLabel40 = new ZENMETOR.Util.POSLabel();
            posPanel6 = new ZENMETOR.Util.POSPanel();
            posLabel51 = new ZENMETOR.Util.POSLabel();
            posLabel52 = new ZENMETOR.Util.POSLabel();
            tbGS1Code = new ZENMETOR.Util.POSMaskEdit();
            posPanel7 = new ZENMETOR.Util.POSPanel();
            tbMRAItemCode = new ZENMETOR.Util.POSMaskEdit();
            posLabel37 = new ZENMETOR.Util.POSLabel();
            posLabel38 = new ZENMETOR.Util.POSLabel();
            panel2 = new System.Windows.Forms.Panel();
            label8 = new System.Windows.Forms.Label();
            posLabel33 = new ZENMETOR.Util.POSLabel();
            posLabel34 = new ZENMETOR.Util.POSLabel();
            posLabel31 = new ZENMETOR.Util.POSLabel();
            posLabel32 = new ZENMETOR.Util.POSLabel();
            posLabel29 = new ZENMETOR.Util.POSLabel();
            tbDeliverectPLU = new System.Windows.Forms.TextBox();
            posLabel30 = new ZENMETOR.Util.POSLabel();
            cboDeliverectTags = new CheckComboBox.CheckComboBox();
            cboDeliverectAllergens = new CheckComboBox.CheckComboBox();
            btnMobileDetails = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            btnExport = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            btnImport = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            btnTemplate = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            btnSync = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            chkMenuCopy = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            pctImage = new ZENMETOR.Util.POSPictureBox();
            btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            btnNew = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            chkShowAllList = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            grdItem = new ZENMETOR.Util.POSGrid();
            pnlTopLine = new System.Windows.Forms.Panel();
            btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            label18 = new ZENMETOR.Util.POSLabel();
            label1 = new ZENMETOR.Util.POSLabel();
            pnlCenter.SuspendLayout();
            menuTabs.SuspendLayout();
            tabMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdCategory).BeginInit();
            tabInventory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdInventory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)c1DockingTab1).BeginInit();
            c1DockingTab1.SuspendLayout();
            tabItemInfo.SuspendLayout();
            panel11.SuspendLayout();
            tabAddInfo.SuspendLayout();
            panel3.SuspendLayout();
            posFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdKitchenPrinterList).BeginInit();
            posPanel2.SuspendLayout();
            panel7.SuspendLayout();
            posPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdTare).BeginInit();
            panel1.SuspendLayout();
            tabSizes.SuspendLayout();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdSize).BeginInit();
            tabWeights.SuspendLayout();
            panelMenuWeights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdWeight).BeginInit();
            tabRecipe.SuspendLayout();
            panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdRecipe).BeginInit();
            vendor.SuspendLayout();
            panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdVendor).BeginInit();
            tabHappyTime.SuspendLayout();
            panel6.SuspendLayout();
            posTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdHappyTime).BeginInit();
            c1DockingTabPage1.SuspendLayout();
            posPanel4.SuspendLayout();
            panel9.SuspendLayout();
            posPanel3.SuspendLayout();
            posFlowLayoutPanel2.SuspendLayout();
            posPanel5.SuspendLayout();
            posPanel6.SuspendLayout();
            posPanel7.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pctImage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdItem).BeginInit();
            pnlTopLine.SuspendLayout();
            SuspendLayout();
            // 
            // pnlCenter
            // 
            pnlCenter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            pnlCenter.ColumnsPerRow = 0;
            pnlCenter.Controls.Add(this.btnDeleteAllItems);
            pnlCenter.Controls.Add(this.btnDeleteAllCategories);
            pnlCenter.Controls.Add(this.btnSearch);
            pnlCenter.Controls.Add(this.menuTabs);
            pnlCenter.Controls.Add(this.c1DockingTab1);
            pnlCenter.Controls.Add(this.btnMobileDetails);
            pnlCenter.Controls.Add(this.btnExport);
            pnlCenter.Controls.Add(this.btnImport);
            pnlCenter.Controls.Add(this.btnTemplate);
            pnlCenter.Controls.Add(this.btnSync);
            pnlCenter.Controls.Add(this.btnDown);
            pnlCenter.Controls.Add(this.btnUp);
            pnlCenter.Controls.Add(this.chkMenuCopy);
            pnlCenter.Controls.Add(this.pctImage);
            pnlCenter.Controls.Add(this.btnDelete);
            pnlCenter.Controls.Add(this.btnSave);
            pnlCenter.Controls.Add(this.btnNew);
            pnlCenter.Controls.Add(this.chkShowAllList);
            pnlCenter.Controls.Add(this.grdItem);
            pnlCenter.Export = false;
            pnlCenter.Location = new System.Drawing.Point(8, 49);
            pnlCenter.Name = "pnlCenter";
            pnlCenter.Row = 0;
            pnlCenter.Size = new System.Drawing.Size(1008, 707);
            pnlCenter.TabIndex = 340;
            pnlCenter.WidthPercent = 0;
            // 
            // btnDeleteAllItems
            // 
            btnDeleteAllItems.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnDeleteAllItems.BackColor = System.Drawing.Color.Transparent;
            btnDeleteAllItems.BackgroundImage = (System.Drawing.Image)NResource._1btnON_116x58;
            btnDeleteAllItems.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnDeleteAllItems.DisableForeColor = System.Drawing.Color.White;
            btnDeleteAllItems.DisableImage = (System.Drawing.Image)NResource._1btnOFF_116x58;
            btnDeleteAllItems.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            btnDeleteAllItems.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            btnDeleteAllItems.LanguageID = "8269";
            btnDeleteAllItems.Location = new System.Drawing.Point(878, 189);
            btnDeleteAllItems.MouseDownForeColor = System.Drawing.Color.White;
            btnDeleteAllItems.MouseDownImage = (System.Drawing.Image)NResource._1btnCLICK_116x58;
            btnDeleteAllItems.Name = "btnDeleteAllItems";
            btnDeleteAllItems.Size = new System.Drawing.Size(124, 45);
            btnDeleteAllItems.TabIndex = 20072;
            btnDeleteAllItems.TabStop = false;
            btnDeleteAllItems.Text = "Delete All Items";
            btnDeleteAllItems.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnDeleteAllItems.Click += new System.EventHandler(btnDeleteAllItems_Click);
            // 
            // btnDeleteAllCategories
            // 
            btnDeleteAllCategories.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnDeleteAllCategories.BackColor = System.Drawing.Color.Transparent;
            btnDeleteAllCategories.BackgroundImage = (System.Drawing.Image)NResource._1btnON_116x58;
            btnDeleteAllCategories.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnDeleteAllCategories.DisableForeColor = System.Drawing.Color.White;
            btnDeleteAllCategories.DisableImage = (System.Drawing.Image)NResource._1btnOFF_116x58;
            btnDeleteAllCategories.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            btnDeleteAllCategories.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            btnDeleteAllCategories.LanguageID = "8268";
            btnDeleteAllCategories.Location = new System.Drawing.Point(878, 138);
            btnDeleteAllCategories.MouseDownForeColor = System.Drawing.Color.White;
            btnDeleteAllCategories.MouseDownImage = (System.Drawing.Image)NResource._1btnCLICK_116x58;
            btnDeleteAllCategories.Name = "btnDeleteAllCategories";
            btnDeleteAllCategories.Size = new System.Drawing.Size(124, 45);
            btnDeleteAllCategories.TabIndex = 20071;
            btnDeleteAllCategories.TabStop = false;
            btnDeleteAllCategories.Text = "Delete All Categories";
            btnDeleteAllCategories.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnDeleteAllCategories.Click += new System.EventHandler(btnDeleteAllCategories_Click);
            // 
            // btnSearch
            // 
            btnSearch.BackColor = System.Drawing.Color.Transparent;
            btnSearch.BackgroundImage = (System.Drawing.Image)NResource.btnRefresh_on;
            btnSearch.DisableForeColor = System.Drawing.Color.DimGray;
            btnSearch.DisableImage = (System.Drawing.Image)NResource.btnRefresh_off;
            btnSearch.LanguageID = "";
            btnSearch.Location = new System.Drawing.Point(259, 278);
            btnSearch.MouseDownForeColor = System.Drawing.Color.White;
            btnSearch.MouseDownImage = (System.Drawing.Image)NResource.btnRefresh_click;
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(25, 24);
            btnSearch.TabIndex = 20070;
            btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnSearch.Click += new System.EventHandler(btnSearch_Click);
            // 
            // menuTabs
            // 
            menuTabs.Controls.Add(tabMenu);
            menuTabs.Controls.Add(tabInventory);
            menuTabs.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            menuTabs.ItemSize = new System.Drawing.Size(130, 40);
            menuTabs.Location = new System.Drawing.Point(7, 12);
            menuTabs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            menuTabs.Name = "menuTabs";
            menuTabs.Padding = new System.Drawing.Point(0, 0);
            menuTabs.SelectedIndex = 0;
            menuTabs.Size = new System.Drawing.Size(276, 266);
            menuTabs.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            menuTabs.TabIndex = 20047;
            menuTabs.TabStop = false;
            menuTabs.Tag = "1013|1024";
            menuTabs.SelectedIndexChanged += MenuTabs_SelectedIndexChanged;
            // 
            // tabMenu
            // 
            tabMenu.Controls.Add(grdCategory);
            tabMenu.Location = new System.Drawing.Point(4, 44);
            tabMenu.Name = "tabMenu";
            tabMenu.Size = new System.Drawing.Size(268, 218);
            tabMenu.TabIndex = 0;
            tabMenu.Text = "Menu";
            tabMenu.UseVisualStyleBackColor = true;
            // 
            // grdCategory
            // 
            grdCategory.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            grdCategory.AllowEditing = false;
            grdCategory.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            grdCategory.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            grdCategory.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            grdCategory.BackColor = System.Drawing.Color.Transparent;
            grdCategory.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            grdCategory.BRightSearch = false;
            grdCategory.busepos = true;
            grdCategory.ColumnInfo = resources.GetString("grdCategory.ColumnInfo");
            grdCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            grdCategory.Export = false;
            grdCategory.ExtendLastCol = true;
            grdCategory.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            grdCategory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            grdCategory.IncludeFilter = false;
            grdCategory.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            grdCategory.Location = new System.Drawing.Point(0, 0);
            grdCategory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            grdCategory.Name = "grdCategory";
            grdCategory.RowNumber = 0;
            grdCategory.Rows.Count = 1;
            grdCategory.Rows.DefaultSize = 18;
            grdCategory.Rows.MinSize = 42;
            grdCategory.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            grdCategory.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grdCategory.SheetName = null;
            grdCategory.Size = new System.Drawing.Size(268, 218);
            grdCategory.StyleInfo = resources.GetString("grdCategory.StyleInfo");
            grdCategory.TabIndex = 0;
            grdCategory.TabStop = false;
            grdCategory.Tag = "1014|1102";
            grdCategory.TagEx = null;
            grdCategory.UseAutoSizeCol = false;
            grdCategory.UserData2 = null;
            grdCategory.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            grdCategory.WidthPercent = 0;
            grdCategory.SelChange += grdCategory_SelChange;
            // 
            // tabInventory
            // 
            tabInventory.Controls.Add(grdInventory);
            tabInventory.Location = new System.Drawing.Point(4, 44);
            tabInventory.Name = "tabInventory";
            tabInventory.Size = new System.Drawing.Size(268, 218);
            tabInventory.TabIndex = 3;
            tabInventory.Text = "Item Inventroy";
            tabInventory.UseVisualStyleBackColor = true;
            // 
            // grdInventory
            // 
            grdInventory.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            grdInventory.AllowEditing = false;
            grdInventory.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            grdInventory.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            grdInventory.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            grdInventory.BackColor = System.Drawing.Color.Transparent;
            grdInventory.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            grdInventory.BRightSearch = false;
            grdInventory.busepos = true;
            grdInventory.ColumnInfo = resources.GetString("grdInventory.ColumnInfo");
            grdInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            grdInventory.Export = false;
            grdInventory.ExtendLastCol = true;
            grdInventory.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            grdInventory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            grdInventory.IncludeFilter = false;
            grdInventory.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            grdInventory.Location = new System.Drawing.Point(0, 0);
            grdInventory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            grdInventory.Name = "grdInventory";
            grdInventory.RowNumber = 0;
            grdInventory.Rows.Count = 1;
            grdInventory.Rows.DefaultSize = 18;
            grdInventory.Rows.MinSize = 42;
            grdInventory.ScrollBars = System.Windows.Forms.ScrollBars.None;
            grdInventory.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grdInventory.SheetName = null;
            grdInventory.Size = new System.Drawing.Size(268, 218);
            grdInventory.StyleInfo = resources.GetString("grdInventory.StyleInfo");
            grdInventory.TabIndex = 5;
            grdInventory.Tag = "5700|1102";
            grdInventory.TagEx = null;
            grdInventory.UseAutoSizeCol = false;
            grdInventory.UserData2 = null;
            grdInventory.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            grdInventory.WidthPercent = 0;
            grdInventory.SelChange += grdInventory_SelChange;
            // 
            // c1DockingTab1
            // 
            c1DockingTab1.Controls.Add(tabItemInfo);
            c1DockingTab1.Controls.Add(tabAddInfo);
            c1DockingTab1.Controls.Add(tabSizes);
            c1DockingTab1.Controls.Add(tabWeights);
            c1DockingTab1.Controls.Add(tabRecipe);
            c1DockingTab1.Controls.Add(vendor);
            c1DockingTab1.Controls.Add(tabHappyTime);
            c1DockingTab1.Controls.Add(c1DockingTabPage1);
            c1DockingTab1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            c1DockingTab1.Location = new System.Drawing.Point(289, 14);
            c1DockingTab1.MultiLine = true;
            c1DockingTab1.Name = "c1DockingTab1";
            c1DockingTab1.Padding = new System.Drawing.Point(6, 8);
            c1DockingTab1.SelectedTabBold = true;
            c1DockingTab1.Size = new System.Drawing.Size(583, 685);
            c1DockingTab1.TabAreaSpacing = 3;
            c1DockingTab1.TabIndex = 3;
            c1DockingTab1.TabsShowFocusCues = false;
            c1DockingTab1.TabsSpacing = 8;
            c1DockingTab1.TabStyle = C1.Win.C1Command.TabStyleEnum.Plain;
            c1DockingTab1.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Silver;
            c1DockingTab1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Silver;
            c1DockingTab1.SelectedTabChanged += c1DockingTab1_SelectedTabChanged;
            // 
            // tabItemInfo
            // 
            tabItemInfo.Controls.Add(panel11);
            tabItemInfo.Location = new System.Drawing.Point(1, 72);
            tabItemInfo.Name = "tabItemInfo";
            tabItemInfo.Size = new System.Drawing.Size(581, 612);
            tabItemInfo.TabIndex = 8;
            tabItemInfo.Tag = "6719";
            tabItemInfo.Text = "Item Information";
            // 
            // panel11
            // 
            panel11.AutoScroll = true;
            panel11.BackColor = System.Drawing.Color.Gainsboro;
            panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel11.Controls.Add(lblDisableCost);
            panel11.Controls.Add(chkShowInWelnetec);
            panel11.Controls.Add(cboSubCategory);
            panel11.Controls.Add(comboBox2);
            panel11.Controls.Add(posLabel35);
            panel11.Controls.Add(posLabel36);
            panel11.Controls.Add(txtCalories);
            panel11.Controls.Add(posLabel27);
            panel11.Controls.Add(posLabel28);
            panel11.Controls.Add(cboTax);
            panel11.Controls.Add(posLabel25);
            panel11.Controls.Add(posLabel26);
            panel11.Controls.Add(cmbServiceProviderComboPrice);
            panel11.Controls.Add(posLabel21);
            panel11.Controls.Add(posLabel22);
            panel11.Controls.Add(posLabel23);
            panel11.Controls.Add(posLabel24);
            panel11.Controls.Add(txtComboPrice);
            panel11.Controls.Add(chkIsSyncable);
            panel11.Controls.Add(txtClientAppDeliveryPrice);
            panel11.Controls.Add(posLabel19);
            panel11.Controls.Add(posLabel20);
            panel11.Controls.Add(txtClientAppTakeOutPrice);
            panel11.Controls.Add(posLabel17);
            panel11.Controls.Add(posLabel18);
            panel11.Controls.Add(txtClientAppDefaultPrice);
            panel11.Controls.Add(posLabel15);
            panel11.Controls.Add(posLabel16);
            panel11.Controls.Add(posLabel1);
            panel11.Controls.Add(posLabel2);
            panel11.Controls.Add(cmbServiceProvider);
            panel11.Controls.Add(cboInventoryUnit);
            panel11.Controls.Add(posLabel13);
            panel11.Controls.Add(posLabel14);
            panel11.Controls.Add(cboMenuCategory);
            panel11.Controls.Add(cboInventoryCategory);
            panel11.Controls.Add(posLabel3);
            panel11.Controls.Add(posLabel4);
            panel11.Controls.Add(txtQty);
            panel11.Controls.Add(label6);
            panel11.Controls.Add(label7);
            panel11.Controls.Add(txtBarcode);
            panel11.Controls.Add(label26);
            panel11.Controls.Add(label25);
            panel11.Controls.Add(txtMinimumPrice);
            panel11.Controls.Add(chkWeight);
            panel11.Controls.Add(txtCost);
            panel11.Controls.Add(lblCost);
            panel11.Controls.Add(CostDot);
            panel11.Controls.Add(label33);
            panel11.Controls.Add(label32);
            panel11.Controls.Add(label29);
            panel11.Controls.Add(label28);
            panel11.Controls.Add(txtDriveThru);
            panel11.Controls.Add(label5);
            panel11.Controls.Add(label21);
            panel11.Controls.Add(label20);
            panel11.Controls.Add(label19);
            panel11.Controls.Add(txtDelivery);
            panel11.Controls.Add(txtQserve);
            panel11.Controls.Add(txtDineIn);
            panel11.Controls.Add(txtMenuName);
            panel11.Controls.Add(label23);
            panel11.Controls.Add(label27);
            panel11.Controls.Add(chkHide);
            panel11.Controls.Add(label2);
            panel11.Controls.Add(label3);
            panel11.Controls.Add(txtMenuName2);
            panel11.Controls.Add(txtPrice);
            panel11.Controls.Add(label15);
            panel11.Controls.Add(label14);
            panel11.Controls.Add(label17);
            panel11.Controls.Add(label16);
            panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            panel11.Location = new System.Drawing.Point(0, 0);
            panel11.Name = "panel11";
            panel11.Size = new System.Drawing.Size(581, 612);
            panel11.TabIndex = 345;
            // 
            // lblDisableCost
            // 
            lblDisableCost.AutoSize = true;
            lblDisableCost.ForeColor = System.Drawing.Color.Red;
            lblDisableCost.Location = new System.Drawing.Point(15, 702);
            lblDisableCost.Name = "lblDisableCost";
            lblDisableCost.Size = new System.Drawing.Size(360, 16);
            lblDisableCost.TabIndex = 20157;
            lblDisableCost.Tag = "9057";
            lblDisableCost.Text = "Cost Disabled because auto calculate cost option is on";
            lblDisableCost.Visible = false;
            // 
            // chkShowInWelnetec
            // 
            chkShowInWelnetec.BackColor = System.Drawing.Color.Transparent;
            chkShowInWelnetec.Checked = true;
            chkShowInWelnetec.CheckedBackgroundImage = null;
            chkShowInWelnetec.CheckedIcon = (System.Drawing.Image)NResource.ChkBtn_on;
            chkShowInWelnetec.CheckState = System.Windows.Forms.CheckState.Checked;
            chkShowInWelnetec.DisableImage = null;
            chkShowInWelnetec.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chkShowInWelnetec.ForeColor = System.Drawing.Color.Navy;
            chkShowInWelnetec.Icon = (System.Drawing.Image)NResource.ChkBtn_off;
            chkShowInWelnetec.LanguageID = "8892";
            chkShowInWelnetec.Location = new System.Drawing.Point(292, 658);
            chkShowInWelnetec.Name = "chkShowInWelnetec";
            chkShowInWelnetec.Size = new System.Drawing.Size(229, 28);
            chkShowInWelnetec.TabIndex = 20156;
            chkShowInWelnetec.TabStop = false;
            chkShowInWelnetec.TagEx = null;
            chkShowInWelnetec.Text = "Show In Welnetec Integration";
            chkShowInWelnetec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboSubCategory
            // 
            cboSubCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboSubCategory.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboSubCategory.FormattingEnabled = true;
            cboSubCategory.Location = new System.Drawing.Point(15, 79);
            cboSubCategory.Name = "cboSubCategory";
            cboSubCategory.Size = new System.Drawing.Size(260, 31);
            cboSubCategory.TabIndex = 20152;
            // 
            // comboBox2
            // 
            comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            comboBox2.FormattingEnabled = true;
            comboBox2.Location = new System.Drawing.Point(15, 79);
            comboBox2.Name = "comboBox2";
            comboBox2.Size = new System.Drawing.Size(260, 31);
            comboBox2.TabIndex = 20155;
            comboBox2.Visible = false;
            // 
            // posLabel35
            // 
            posLabel35.Export = false;
            posLabel35.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            posLabel35.ForeColor = System.Drawing.Color.Navy;
            posLabel35.IsFlexible = false;
            posLabel35.Location = new System.Drawing.Point(15, 57);
            posLabel35.Name = "posLabel35";
            posLabel35.Size = new System.Drawing.Size(141, 21);
            posLabel35.TabIndex = 20153;
            posLabel35.Tag = "8412";
            posLabel35.Text = "Sub Category";
            posLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel36
            // 
            posLabel36.BackColor = System.Drawing.Color.Navy;
            posLabel36.Export = false;
            posLabel36.IsFlexible = false;
            posLabel36.Location = new System.Drawing.Point(6, 65);
            posLabel36.Name = "posLabel36";
            posLabel36.Size = new System.Drawing.Size(4, 4);
            posLabel36.TabIndex = 20154;
            // 
            // txtCalories
            // 
            txtCalories.BackColor = System.Drawing.Color.White;
            txtCalories.BASDCODE = "";
            txtCalories.CausesValidation = false;
            txtCalories.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            txtCalories.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            txtCalories.FORMATSTRING = null;
            txtCalories.HideSelection = false;
            txtCalories.Location = new System.Drawing.Point(292, 611);
            txtCalories.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Decimal2;
            txtCalories.MaxLength = 18;
            txtCalories.Name = "txtCalories";
            txtCalories.NoEnter = false;
            txtCalories.Size = new System.Drawing.Size(261, 30);
            txtCalories.TabIndex = 20149;
            txtCalories.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtCalories.WordWrap = false;
            // 
            // posLabel27
            // 
            posLabel27.Export = false;
            posLabel27.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            posLabel27.ForeColor = System.Drawing.Color.Navy;
            posLabel27.IsFlexible = false;
            posLabel27.Location = new System.Drawing.Point(292, 589);
            posLabel27.Name = "posLabel27";
            posLabel27.Size = new System.Drawing.Size(263, 21);
            posLabel27.TabIndex = 20150;
            posLabel27.Tag = "6343";
            posLabel27.Text = "Calories";
            posLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel28
            // 
            posLabel28.BackColor = System.Drawing.Color.Navy;
            posLabel28.Export = false;
            posLabel28.IsFlexible = false;
            posLabel28.Location = new System.Drawing.Point(283, 598);
            posLabel28.Name = "posLabel28";
            posLabel28.Size = new System.Drawing.Size(4, 4);
            posLabel28.TabIndex = 20151;
            // 
            // cboTax
            // 
            cboTax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboTax.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboTax.FormattingEnabled = true;
            cboTax.Location = new System.Drawing.Point(292, 442);
            cboTax.Name = "cboTax";
            cboTax.Size = new System.Drawing.Size(260, 31);
            cboTax.TabIndex = 20148;
            cboTax.SelectedValueChanged += cboTax_SelectedValueChanged;
            // 
            // posLabel25
            // 
            posLabel25.Export = false;
            posLabel25.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            posLabel25.ForeColor = System.Drawing.Color.Navy;
            posLabel25.IsFlexible = false;
            posLabel25.Location = new System.Drawing.Point(292, 419);
            posLabel25.Name = "posLabel25";
            posLabel25.Size = new System.Drawing.Size(263, 21);
            posLabel25.TabIndex = 20145;
            posLabel25.Tag = "1360";
            posLabel25.Text = "Tax";
            posLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel26
            // 
            posLabel26.BackColor = System.Drawing.Color.Navy;
            posLabel26.Export = false;
            posLabel26.IsFlexible = false;
            posLabel26.Location = new System.Drawing.Point(283, 428);
            posLabel26.Name = "posLabel26";
            posLabel26.Size = new System.Drawing.Size(4, 4);
            posLabel26.TabIndex = 20146;
            // 
            // cmbServiceProviderComboPrice
            // 
            cmbServiceProviderComboPrice.AllowResizeDropDown = true;
            cmbServiceProviderComboPrice.ControlSize = new System.Drawing.Size(1, 1);
            cmbServiceProviderComboPrice.DropDownControl = null;
            cmbServiceProviderComboPrice.DropDownSizeMode = RENRAVEL.CustomControl.ETC.RichComboBox.SizeMode.UserControl;
            cmbServiceProviderComboPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbServiceProviderComboPrice.DropSize = new System.Drawing.Size(121, 106);
            cmbServiceProviderComboPrice.Font = new System.Drawing.Font("Tahoma", 14.75F);
            cmbServiceProviderComboPrice.FormattingEnabled = true;
            cmbServiceProviderComboPrice.Location = new System.Drawing.Point(293, 254);
            cmbServiceProviderComboPrice.MaximumAllowedInstances = RENRAVEL.CustomControl.ETC.RichComboBox.MaxActiveInstances.FiftyInstances;
            cmbServiceProviderComboPrice.Name = "cmbServiceProviderComboPrice";
            cmbServiceProviderComboPrice.ShowDropDownAboveCombo = true;
            cmbServiceProviderComboPrice.ShowDropDownFromRight = false;
            cmbServiceProviderComboPrice.Size = new System.Drawing.Size(260, 32);
            cmbServiceProviderComboPrice.TabIndex = 20144;
            // 
            // posLabel21
            // 
            posLabel21.Export = false;
            posLabel21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            posLabel21.ForeColor = System.Drawing.Color.Navy;
            posLabel21.IsFlexible = false;
            posLabel21.Location = new System.Drawing.Point(293, 230);
            posLabel21.Name = "posLabel21";
            posLabel21.Size = new System.Drawing.Size(263, 21);
            posLabel21.TabIndex = 20142;
            posLabel21.Tag = "7950";
            posLabel21.Text = "Service Provider Combo Price";
            posLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel22
            // 
            posLabel22.BackColor = System.Drawing.Color.Navy;
            posLabel22.Export = false;
            posLabel22.IsFlexible = false;
            posLabel22.Location = new System.Drawing.Point(284, 239);
            posLabel22.Name = "posLabel22";
            posLabel22.Size = new System.Drawing.Size(4, 4);
            posLabel22.TabIndex = 20143;
            // 
            // posLabel23
            // 
            posLabel23.BackColor = System.Drawing.Color.Navy;
            posLabel23.Export = false;
            posLabel23.IsFlexible = false;
            posLabel23.Location = new System.Drawing.Point(284, 184);
            posLabel23.Name = "posLabel23";
            posLabel23.Size = new System.Drawing.Size(4, 4);
            posLabel23.TabIndex = 20141;
            // 
            // posLabel24
            // 
            posLabel24.Export = false;
            posLabel24.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            posLabel24.ForeColor = System.Drawing.Color.Navy;
            posLabel24.IsFlexible = false;
            posLabel24.Location = new System.Drawing.Point(293, 174);
            posLabel24.Name = "posLabel24";
            posLabel24.Size = new System.Drawing.Size(124, 21);
            posLabel24.TabIndex = 20140;
            posLabel24.Tag = "7949";
            posLabel24.Text = "Combo Price";
            posLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtComboPrice
            // 
            txtComboPrice.BackColor = System.Drawing.Color.White;
            txtComboPrice.BASDCODE = "";
            txtComboPrice.CausesValidation = false;
            txtComboPrice.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            txtComboPrice.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            txtComboPrice.FORMATSTRING = null;
            txtComboPrice.HideSelection = false;
            txtComboPrice.Location = new System.Drawing.Point(293, 196);
            txtComboPrice.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Currency3;
            txtComboPrice.MaxLength = 18;
            txtComboPrice.Name = "txtComboPrice";
            txtComboPrice.NoEnter = false;
            txtComboPrice.Size = new System.Drawing.Size(260, 30);
            txtComboPrice.TabIndex = 20139;
            txtComboPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtComboPrice.WordWrap = false;
            // 
            // chkIsSyncable
            // 
            chkIsSyncable.BackColor = System.Drawing.Color.Transparent;
            chkIsSyncable.Checked = true;
            chkIsSyncable.CheckedBackgroundImage = null;
            chkIsSyncable.CheckedIcon = (System.Drawing.Image)NResource.ChkBtn_on;
            chkIsSyncable.CheckState = System.Windows.Forms.CheckState.Checked;
            chkIsSyncable.DisableImage = null;
            chkIsSyncable.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chkIsSyncable.ForeColor = System.Drawing.Color.Navy;
            chkIsSyncable.Icon = (System.Drawing.Image)NResource.ChkBtn_off;
            chkIsSyncable.LanguageID = "7951";
            chkIsSyncable.Location = new System.Drawing.Point(436, 495);
            chkIsSyncable.Name = "chkIsSyncable";
            chkIsSyncable.Size = new System.Drawing.Size(123, 28);
            chkIsSyncable.TabIndex = 20139;
            chkIsSyncable.TabStop = false;
            chkIsSyncable.TagEx = null;
            chkIsSyncable.Text = "Is Syncable";
            chkIsSyncable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtClientAppDeliveryPrice
            // 
            txtClientAppDeliveryPrice.BackColor = System.Drawing.Color.White;
            txtClientAppDeliveryPrice.BASDCODE = "";
            txtClientAppDeliveryPrice.CausesValidation = false;
            txtClientAppDeliveryPrice.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
