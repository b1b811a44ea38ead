namespace POPs.OPERATING.Settings
{
    partial class F_SET_DATA_INIT_N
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_DATA_INIT_N));
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnDataDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.chkDefinedLanguage = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.ckBundles = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.ckStockRequest = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkInventoryItemsNonSalable = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkRecipeBuilder = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkInventoryStatus = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkInventoryUsage = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkPurchaseInventoryRecipe = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkAccountig = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.simpleLine1 = new RENRAVEL.CustomControl.ETC.SimpleLine();
            this.chkBasicSettings = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkBlocks = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkD5 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkD4 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkD3 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkD2 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkD1 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panelAccountingSys = new System.Windows.Forms.Panel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.accountSysCombo = new ZENMETOR.Util.POSComboBox();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.cmbData = new ZENMETOR.Util.POSComboBox();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.btnTo = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblTo = new ZENMETOR.Util.POSLabel();
            this.btnFrom = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblFrom = new ZENMETOR.Util.POSLabel();
            this.label19 = new ZENMETOR.Util.POSLabel();
            this.label12 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.posPanel10 = new ZENMETOR.Util.POSPanel();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pnlCenter.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panelAccountingSys.SuspendLayout();
            this.posPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(736, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 443;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnDataDelete);
            this.pnlCenter.Controls.Add(this.tabControlMain);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(780, 462);
            this.pnlCenter.TabIndex = 444;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnDataDelete
            // 
            this.btnDataDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDataDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDataDelete.BackgroundImage = NResource._1btnON_116x58;
            this.btnDataDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDataDelete.DisableForeColor = System.Drawing.Color.White;
            this.btnDataDelete.DisableImage = NResource._1btnOFF_116x58;
            this.btnDataDelete.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDataDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDataDelete.LanguageID = "1160";
            this.btnDataDelete.Location = new System.Drawing.Point(629, 389);
            this.btnDataDelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDataDelete.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDataDelete.Name = "btnDataDelete";
            this.btnDataDelete.Size = new System.Drawing.Size(116, 58);
            this.btnDataDelete.TabIndex = 411;
            this.btnDataDelete.Text = "Delete";
            this.btnDataDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDataDelete.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDataDelete_MouseClick);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlMain.Controls.Add(this.tabPage1);
            this.tabControlMain.Controls.Add(this.tabPage2);
            this.tabControlMain.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlMain.HotTrack = true;
            this.tabControlMain.ItemSize = new System.Drawing.Size(240, 36);
            this.tabControlMain.Location = new System.Drawing.Point(25, 29);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(720, 354);
            this.tabControlMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlMain.TabIndex = 406;
            this.tabControlMain.Tag = "1853|1855";
            this.tabControlMain.SelectedIndexChanged += new System.EventHandler(this.tabControlMain_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage1.Controls.Add(this.chkDefinedLanguage);
            this.tabPage1.Controls.Add(this.ckBundles);
            this.tabPage1.Controls.Add(this.ckStockRequest);
            this.tabPage1.Controls.Add(this.chkInventoryItemsNonSalable);
            this.tabPage1.Controls.Add(this.chkRecipeBuilder);
            this.tabPage1.Controls.Add(this.chkInventoryStatus);
            this.tabPage1.Controls.Add(this.chkInventoryUsage);
            this.tabPage1.Controls.Add(this.chkPurchaseInventoryRecipe);
            this.tabPage1.Controls.Add(this.chkAccountig);
            this.tabPage1.Controls.Add(this.simpleLine1);
            this.tabPage1.Controls.Add(this.chkBasicSettings);
            this.tabPage1.Controls.Add(this.chkBlocks);
            this.tabPage1.Controls.Add(this.chkD5);
            this.tabPage1.Controls.Add(this.chkD4);
            this.tabPage1.Controls.Add(this.chkD3);
            this.tabPage1.Controls.Add(this.chkD2);
            this.tabPage1.Controls.Add(this.chkD1);
            this.tabPage1.Location = new System.Drawing.Point(4, 40);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(712, 310);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Data Initialize";
            // 
            // chkDefinedLanguage
            // 
            this.chkDefinedLanguage.BackColor = System.Drawing.Color.Transparent;
            this.chkDefinedLanguage.Checked = false;
            this.chkDefinedLanguage.CheckedBackgroundImage = null;
            this.chkDefinedLanguage.CheckedIcon = NResource.ChkBtn_on;
            this.chkDefinedLanguage.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDefinedLanguage.DisableImage = null;
            this.chkDefinedLanguage.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.chkDefinedLanguage.ForeColor = System.Drawing.Color.Navy;
            this.chkDefinedLanguage.Icon = NResource.ChkBtn_off;
            this.chkDefinedLanguage.LanguageID = "5793";
            this.chkDefinedLanguage.Location = new System.Drawing.Point(388, 261);
            this.chkDefinedLanguage.Name = "chkDefinedLanguage";
            this.chkDefinedLanguage.Size = new System.Drawing.Size(317, 28);
            this.chkDefinedLanguage.TabIndex = 489;
            this.chkDefinedLanguage.Tag = "";
            this.chkDefinedLanguage.TagEx = null;
            this.chkDefinedLanguage.Text = "User Defined Language";
            this.chkDefinedLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkDefinedLanguage.CheckedChanged += new System.EventHandler(this.chkD2_CheckedChanged);
            // 
            // ckBundles
            // 
            this.ckBundles.BackColor = System.Drawing.Color.Transparent;
            this.ckBundles.Checked = false;
            this.ckBundles.CheckedBackgroundImage = null;
            this.ckBundles.CheckedIcon = NResource.ChkBtn_on;
            this.ckBundles.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ckBundles.DisableImage = null;
            this.ckBundles.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.ckBundles.ForeColor = System.Drawing.Color.Navy;
            this.ckBundles.Icon = NResource.ChkBtn_off;
            this.ckBundles.LanguageID = "8107";
            this.ckBundles.Location = new System.Drawing.Point(389, 230);
            this.ckBundles.Name = "ckBundles";
            this.ckBundles.Size = new System.Drawing.Size(317, 28);
            this.ckBundles.TabIndex = 488;
            this.ckBundles.Tag = "";
            this.ckBundles.TagEx = null;
            this.ckBundles.Text = "Bundles";
            this.ckBundles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ckBundles.CheckedChanged += new System.EventHandler(this.chkD2_CheckedChanged);
            // 
            // ckStockRequest
            // 
            this.ckStockRequest.BackColor = System.Drawing.Color.Transparent;
            this.ckStockRequest.Checked = false;
            this.ckStockRequest.CheckedBackgroundImage = null;
            this.ckStockRequest.CheckedIcon = NResource.ChkBtn_on;
            this.ckStockRequest.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ckStockRequest.DisableImage = null;
            this.ckStockRequest.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.ckStockRequest.ForeColor = System.Drawing.Color.Navy;
            this.ckStockRequest.Icon = NResource.ChkBtn_off;
            this.ckStockRequest.LanguageID = "7275";
            this.ckStockRequest.Location = new System.Drawing.Point(389, 196);
            this.ckStockRequest.Name = "ckStockRequest";
            this.ckStockRequest.Size = new System.Drawing.Size(317, 28);
            this.ckStockRequest.TabIndex = 487;
            this.ckStockRequest.Tag = "";
            this.ckStockRequest.TagEx = null;
            this.ckStockRequest.Text = "Stock Request";
            this.ckStockRequest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ckStockRequest.CheckedChanged += new System.EventHandler(this.chkD2_CheckedChanged);
            // 
            // chkInventoryItemsNonSalable
            // 
            this.chkInventoryItemsNonSalable.BackColor = System.Drawing.Color.Transparent;
            this.chkInventoryItemsNonSalable.Checked = false;
            this.chkInventoryItemsNonSalable.CheckedBackgroundImage = null;
            this.chkInventoryItemsNonSalable.CheckedIcon = NResource.ChkBtn_on;
            this.chkInventoryItemsNonSalable.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkInventoryItemsNonSalable.DisableImage = null;
            this.chkInventoryItemsNonSalable.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.chkInventoryItemsNonSalable.ForeColor = System.Drawing.Color.Navy;
            this.chkInventoryItemsNonSalable.Icon = NResource.ChkBtn_off;
            this.chkInventoryItemsNonSalable.LanguageID = "8336";
            this.chkInventoryItemsNonSalable.Location = new System.Drawing.Point(389, 162);
            this.chkInventoryItemsNonSalable.Name = "chkInventoryItemsNonSalable";
            this.chkInventoryItemsNonSalable.Size = new System.Drawing.Size(317, 28);
            this.chkInventoryItemsNonSalable.TabIndex = 486;
            this.chkInventoryItemsNonSalable.Tag = "D1";
            this.chkInventoryItemsNonSalable.TagEx = null;
            this.chkInventoryItemsNonSalable.Text = "Inventory Items (Non Salable)";
            this.chkInventoryItemsNonSalable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkInventoryItemsNonSalable.CheckedChanged += new System.EventHandler(this.chkD2_CheckedChanged);
            // 
            // chkRecipeBuilder
            // 
            this.chkRecipeBuilder.BackColor = System.Drawing.Color.Transparent;
            this.chkRecipeBuilder.Checked = false;
            this.chkRecipeBuilder.CheckedBackgroundImage = null;
            this.chkRecipeBuilder.CheckedIcon = NResource.ChkBtn_on;
            this.chkRecipeBuilder.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkRecipeBuilder.DisableImage = null;
            this.chkRecipeBuilder.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.chkRecipeBuilder.ForeColor = System.Drawing.Color.Navy;
            this.chkRecipeBuilder.Icon = NResource.ChkBtn_off;
            this.chkRecipeBuilder.LanguageID = "1258";
            this.chkRecipeBuilder.Location = new System.Drawing.Point(389, 126);
            this.chkRecipeBuilder.Name = "chkRecipeBuilder";
            this.chkRecipeBuilder.Size = new System.Drawing.Size(317, 28);
            this.chkRecipeBuilder.TabIndex = 485;
            this.chkRecipeBuilder.Tag = "D1";
            this.chkRecipeBuilder.TagEx = null;
            this.chkRecipeBuilder.Text = "Recipe Builder";
            this.chkRecipeBuilder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkRecipeBuilder.CheckedChanged += new System.EventHandler(this.chkD2_CheckedChanged);
            // 
            // chkInventoryStatus
            // 
            this.chkInventoryStatus.BackColor = System.Drawing.Color.Transparent;
            this.chkInventoryStatus.Checked = false;
            this.chkInventoryStatus.CheckedBackgroundImage = null;
            this.chkInventoryStatus.CheckedIcon = NResource.ChkBtn_on;
            this.chkInventoryStatus.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkInventoryStatus.DisableImage = null;
            this.chkInventoryStatus.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.chkInventoryStatus.ForeColor = System.Drawing.Color.Navy;
            this.chkInventoryStatus.Icon = NResource.ChkBtn_off;
            this.chkInventoryStatus.LanguageID = "1068";
            this.chkInventoryStatus.Location = new System.Drawing.Point(389, 90);
            this.chkInventoryStatus.Name = "chkInventoryStatus";
            this.chkInventoryStatus.Size = new System.Drawing.Size(317, 28);
            this.chkInventoryStatus.TabIndex = 484;
            this.chkInventoryStatus.Tag = "D1";
            this.chkInventoryStatus.TagEx = null;
            this.chkInventoryStatus.Text = "Inventory Status";
            this.chkInventoryStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkInventoryStatus.CheckedChanged += new System.EventHandler(this.chkD2_CheckedChanged);
            // 
            // chkInventoryUsage
            // 
            this.chkInventoryUsage.BackColor = System.Drawing.Color.Transparent;
            this.chkInventoryUsage.Checked = false;
            this.chkInventoryUsage.CheckedBackgroundImage = null;
            this.chkInventoryUsage.CheckedIcon = NResource.ChkBtn_on;
            this.chkInventoryUsage.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkInventoryUsage.DisableImage = null;
            this.chkInventoryUsage.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.chkInventoryUsage.ForeColor = System.Drawing.Color.Navy;
            this.chkInventoryUsage.Icon = NResource.ChkBtn_off;
            this.chkInventoryUsage.LanguageID = "6441";
            this.chkInventoryUsage.Location = new System.Drawing.Point(389, 54);
            this.chkInventoryUsage.Name = "chkInventoryUsage";
            this.chkInventoryUsage.Size = new System.Drawing.Size(317, 28);
            this.chkInventoryUsage.TabIndex = 483;
            this.chkInventoryUsage.Tag = "D1";
            this.chkInventoryUsage.TagEx = null;
            this.chkInventoryUsage.Text = "Inventory Usage";
            this.chkInventoryUsage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkInventoryUsage.CheckedChanged += new System.EventHandler(this.chkD2_CheckedChanged);
            // 
            // chkPurchaseInventoryRecipe
            // 
            this.chkPurchaseInventoryRecipe.BackColor = System.Drawing.Color.Transparent;
            this.chkPurchaseInventoryRecipe.Checked = false;
            this.chkPurchaseInventoryRecipe.CheckedBackgroundImage = null;
            this.chkPurchaseInventoryRecipe.CheckedIcon = NResource.ChkBtn_on;
            this.chkPurchaseInventoryRecipe.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkPurchaseInventoryRecipe.DisableImage = null;
            this.chkPurchaseInventoryRecipe.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.chkPurchaseInventoryRecipe.ForeColor = System.Drawing.Color.Navy;
            this.chkPurchaseInventoryRecipe.Icon = NResource.ChkBtn_off;
            this.chkPurchaseInventoryRecipe.LanguageID = "7074";
            this.chkPurchaseInventoryRecipe.Location = new System.Drawing.Point(6, 16);
            this.chkPurchaseInventoryRecipe.Name = "chkPurchaseInventoryRecipe";
            this.chkPurchaseInventoryRecipe.Size = new System.Drawing.Size(362, 28);
            this.chkPurchaseInventoryRecipe.TabIndex = 482;
            this.chkPurchaseInventoryRecipe.Tag = "D1";
            this.chkPurchaseInventoryRecipe.TagEx = null;
            this.chkPurchaseInventoryRecipe.Text = "Purchase / Inventory / Recipe Builder";
            this.chkPurchaseInventoryRecipe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkPurchaseInventoryRecipe.CheckedChanged += new System.EventHandler(this.chkD2_CheckedChanged);
            // 
            // chkAccountig
            // 
            this.chkAccountig.BackColor = System.Drawing.Color.Transparent;
            this.chkAccountig.Checked = false;
            this.chkAccountig.CheckedBackgroundImage = null;
            this.chkAccountig.CheckedIcon = NResource.ChkBtn_on;
            this.chkAccountig.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkAccountig.DisableImage = null;
            this.chkAccountig.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.chkAccountig.ForeColor = System.Drawing.Color.Navy;
            this.chkAccountig.Icon = NResource.ChkBtn_off;
            this.chkAccountig.LanguageID = "";
            this.chkAccountig.Location = new System.Drawing.Point(388, 16);
            this.chkAccountig.Name = "chkAccountig";
            this.chkAccountig.Size = new System.Drawing.Size(318, 28);
            this.chkAccountig.TabIndex = 481;
            this.chkAccountig.TagEx = null;
            this.chkAccountig.Text = "Accounting Log";
            this.chkAccountig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // simpleLine1
            // 
            this.simpleLine1.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.simpleLine1.DirectLine = default(RENRAVEL.CustomControl.ETC.SimpleLine.DirectType);
            this.simpleLine1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.simpleLine1.IsDoubleLine = false;
            this.simpleLine1.LineColor = System.Drawing.Color.Gray;
            this.simpleLine1.LineWidth = 1.25F;
            this.simpleLine1.Location = new System.Drawing.Point(374, 16);
            this.simpleLine1.Margin = new System.Windows.Forms.Padding(0);
            this.simpleLine1.Name = "simpleLine1";
            this.simpleLine1.SecondLineColor = System.Drawing.Color.Red;
            this.simpleLine1.Size = new System.Drawing.Size(11, 273);
            this.simpleLine1.TabIndex = 480;
            this.simpleLine1.Text = "simpleLine1";
            // 
            // chkBasicSettings
            // 
            this.chkBasicSettings.BackColor = System.Drawing.Color.Transparent;
            this.chkBasicSettings.Checked = false;
            this.chkBasicSettings.CheckedBackgroundImage = null;
            this.chkBasicSettings.CheckedIcon = NResource.ChkBtn_on;
            this.chkBasicSettings.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkBasicSettings.DisableImage = null;
            this.chkBasicSettings.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.chkBasicSettings.ForeColor = System.Drawing.Color.Navy;
            this.chkBasicSettings.Icon = NResource.ChkBtn_off;
            this.chkBasicSettings.LanguageID = "1045";
            this.chkBasicSettings.Location = new System.Drawing.Point(6, 261);
            this.chkBasicSettings.Name = "chkBasicSettings";
            this.chkBasicSettings.Size = new System.Drawing.Size(327, 28);
            this.chkBasicSettings.TabIndex = 409;
            this.chkBasicSettings.TagEx = null;
            this.chkBasicSettings.Text = "Basic Settings";
            this.chkBasicSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkBasicSettings.CheckedChanged += new System.EventHandler(this.chkD2_CheckedChanged);
            // 
            // chkBlocks
            // 
            this.chkBlocks.BackColor = System.Drawing.Color.Transparent;
            this.chkBlocks.Checked = false;
            this.chkBlocks.CheckedBackgroundImage = null;
            this.chkBlocks.CheckedIcon = NResource.ChkBtn_on;
            this.chkBlocks.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkBlocks.DisableImage = null;
            this.chkBlocks.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.chkBlocks.ForeColor = System.Drawing.Color.Navy;
            this.chkBlocks.Icon = NResource.ChkBtn_off;
            this.chkBlocks.LanguageID = "6144";
            this.chkBlocks.Location = new System.Drawing.Point(6, 223);
            this.chkBlocks.Name = "chkBlocks";
            this.chkBlocks.Size = new System.Drawing.Size(327, 28);
            this.chkBlocks.TabIndex = 408;
            this.chkBlocks.TagEx = null;
            this.chkBlocks.Text = "Blocks";
            this.chkBlocks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkBlocks.CheckedChanged += new System.EventHandler(this.chkD2_CheckedChanged);
            // 
            // chkD5
            // 
            this.chkD5.BackColor = System.Drawing.Color.Transparent;
            this.chkD5.Checked = false;
            this.chkD5.CheckedBackgroundImage = null;
            this.chkD5.CheckedIcon = NResource.ChkBtn_on;
            this.chkD5.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkD5.DisableImage = null;
            this.chkD5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.chkD5.ForeColor = System.Drawing.Color.Navy;
            this.chkD5.Icon = NResource.ChkBtn_off;
            this.chkD5.LanguageID = "5161";
            this.chkD5.Location = new System.Drawing.Point(6, 187);
            this.chkD5.Name = "chkD5";
            this.chkD5.Size = new System.Drawing.Size(327, 28);
            this.chkD5.TabIndex = 406;
            this.chkD5.TagEx = null;
            this.chkD5.Text = "Employee";
            this.chkD5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkD5.CheckedChanged += new System.EventHandler(this.chkD2_CheckedChanged);
            // 
            // chkD4
            // 
            this.chkD4.BackColor = System.Drawing.Color.Transparent;
            this.chkD4.Checked = false;
            this.chkD4.CheckedBackgroundImage = null;
            this.chkD4.CheckedIcon = NResource.ChkBtn_on;
            this.chkD4.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkD4.DisableImage = null;
            this.chkD4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.chkD4.ForeColor = System.Drawing.Color.Navy;
            this.chkD4.Icon = NResource.ChkBtn_off;
            this.chkD4.LanguageID = "1030";
            this.chkD4.Location = new System.Drawing.Point(6, 152);
            this.chkD4.Name = "chkD4";
            this.chkD4.Size = new System.Drawing.Size(362, 28);
            this.chkD4.TabIndex = 404;
            this.chkD4.TagEx = null;
            this.chkD4.Text = "Table";
            this.chkD4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkD4.CheckedChanged += new System.EventHandler(this.chkD2_CheckedChanged);
            // 
            // chkD3
            // 
            this.chkD3.BackColor = System.Drawing.Color.Transparent;
            this.chkD3.Checked = false;
            this.chkD3.CheckedBackgroundImage = null;
            this.chkD3.CheckedIcon = NResource.ChkBtn_on;
            this.chkD3.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkD3.DisableImage = null;
            this.chkD3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.chkD3.ForeColor = System.Drawing.Color.Navy;
            this.chkD3.Icon = NResource.ChkBtn_off;
            this.chkD3.LanguageID = "1857";
            this.chkD3.Location = new System.Drawing.Point(6, 118);
            this.chkD3.Name = "chkD3";
            this.chkD3.Size = new System.Drawing.Size(362, 28);
            this.chkD3.TabIndex = 402;
            this.chkD3.TagEx = null;
            this.chkD3.Text = "Sort / Item";
            this.chkD3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkD3.CheckedChanged += new System.EventHandler(this.chkD2_CheckedChanged);
            // 
            // chkD2
            // 
            this.chkD2.BackColor = System.Drawing.Color.Transparent;
            this.chkD2.Checked = false;
            this.chkD2.CheckedBackgroundImage = null;
            this.chkD2.CheckedIcon = NResource.ChkBtn_on;
            this.chkD2.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkD2.DisableImage = null;
            this.chkD2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.chkD2.ForeColor = System.Drawing.Color.Navy;
            this.chkD2.Icon = NResource.ChkBtn_off;
            this.chkD2.LanguageID = "1858";
            this.chkD2.Location = new System.Drawing.Point(6, 85);
            this.chkD2.Name = "chkD2";
            this.chkD2.Size = new System.Drawing.Size(362, 28);
            this.chkD2.TabIndex = 401;
            this.chkD2.TagEx = null;
            this.chkD2.Text = "Member / Vendor";
            this.chkD2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkD2.CheckedChanged += new System.EventHandler(this.chkD2_CheckedChanged);
            // 
            // chkD1
            // 
            this.chkD1.BackColor = System.Drawing.Color.Transparent;
            this.chkD1.Checked = false;
            this.chkD1.CheckedBackgroundImage = null;
            this.chkD1.CheckedIcon = NResource.ChkBtn_on;
            this.chkD1.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkD1.DisableImage = null;
            this.chkD1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.chkD1.ForeColor = System.Drawing.Color.Navy;
            this.chkD1.Icon = NResource.ChkBtn_off;
            this.chkD1.LanguageID = "1856";
            this.chkD1.Location = new System.Drawing.Point(6, 54);
            this.chkD1.Name = "chkD1";
            this.chkD1.Size = new System.Drawing.Size(362, 28);
            this.chkD1.TabIndex = 400;
            this.chkD1.Tag = "D1";
            this.chkD1.TagEx = null;
            this.chkD1.Text = "Purchase / Sales / Inventory / Payment";
            this.chkD1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkD1.CheckedChanged += new System.EventHandler(this.chkD2_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage2.Controls.Add(this.panelAccountingSys);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.cmbData);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.btnTo);
            this.tabPage2.Controls.Add(this.lblTo);
            this.tabPage2.Controls.Add(this.btnFrom);
            this.tabPage2.Controls.Add(this.lblFrom);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Location = new System.Drawing.Point(4, 40);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(712, 310);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Sales Data Delete";
            // 
            // panelAccountingSys
            // 
            this.panelAccountingSys.Controls.Add(this.posLabel1);
            this.panelAccountingSys.Controls.Add(this.accountSysCombo);
            this.panelAccountingSys.Controls.Add(this.posLabel2);
            this.panelAccountingSys.Location = new System.Drawing.Point(439, 121);
            this.panelAccountingSys.Name = "panelAccountingSys";
            this.panelAccountingSys.Size = new System.Drawing.Size(252, 71);
            this.panelAccountingSys.TabIndex = 460;
            this.panelAccountingSys.Visible = false;
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.Navy;
            this.posLabel1.Export = false;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(6, 19);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(4, 4);
            this.posLabel1.TabIndex = 462;
            // 
            // accountSysCombo
            // 
            this.accountSysCombo.BackColor = System.Drawing.Color.White;
            this.accountSysCombo.CODE = "";
            this.accountSysCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.accountSysCombo.Font = new System.Drawing.Font("Tahoma", 13.75F);
            this.accountSysCombo.ForeColor = System.Drawing.Color.Black;
            this.accountSysCombo.FormatString = "D";
            this.accountSysCombo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.accountSysCombo.Location = new System.Drawing.Point(19, 38);
            this.accountSysCombo.Name = "accountSysCombo";
            this.accountSysCombo.Size = new System.Drawing.Size(230, 30);
            this.accountSysCombo.SQL = "";
            this.accountSysCombo.TabIndex = 460;
            // 
            // posLabel2
            // 
            this.posLabel2.AutoSize = true;
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(16, 13);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(126, 14);
            this.posLabel2.TabIndex = 461;
            this.posLabel2.Tag = "";
            this.posLabel2.Text = "Accounting System";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Navy;
            this.label8.Export = false;
            this.label8.IsFlexible = false;
            this.label8.Location = new System.Drawing.Point(11, 140);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(4, 4);
            this.label8.TabIndex = 459;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Export = false;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.IsFlexible = false;
            this.label9.Location = new System.Drawing.Point(21, 134);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(69, 14);
            this.label9.TabIndex = 458;
            this.label9.Tag = "";
            this.label9.Text = "Data Type";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbData
            // 
            this.cmbData.BackColor = System.Drawing.Color.White;
            this.cmbData.CODE = "";
            this.cmbData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbData.Font = new System.Drawing.Font("Tahoma", 13.75F);
            this.cmbData.ForeColor = System.Drawing.Color.Black;
            this.cmbData.FormatString = "D";
            this.cmbData.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cmbData.Location = new System.Drawing.Point(23, 160);
            this.cmbData.Name = "cmbData";
            this.cmbData.Size = new System.Drawing.Size(410, 30);
            this.cmbData.SQL = "";
            this.cmbData.TabIndex = 457;
            this.cmbData.SelectedIndexChanged += new System.EventHandler(this.cmbData_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Export = false;
            this.label7.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.IsFlexible = false;
            this.label7.Location = new System.Drawing.Point(219, 67);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(22, 24);
            this.label7.TabIndex = 455;
            this.label7.Text = "~";
            // 
            // btnTo
            // 
            this.btnTo.BackColor = System.Drawing.Color.Transparent;
            this.btnTo.BackgroundImage = NResource.btnCal_on;
            this.btnTo.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnTo.DisableImage = NResource.btnCal_off;
            this.btnTo.LanguageID = "";
            this.btnTo.Location = new System.Drawing.Point(375, 51);
            this.btnTo.MouseDownForeColor = System.Drawing.Color.White;
            this.btnTo.MouseDownImage = NResource.btnCal_click;
            this.btnTo.Name = "btnTo";
            this.btnTo.Size = new System.Drawing.Size(58, 58);
            this.btnTo.TabIndex = 456;
            this.btnTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTo.Click += new System.EventHandler(this.btnTo_Click);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.BackColor = System.Drawing.Color.Transparent;
            this.lblTo.Export = false;
            this.lblTo.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTo.IsFlexible = false;
            this.lblTo.Location = new System.Drawing.Point(249, 67);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(118, 24);
            this.lblTo.TabIndex = 454;
            this.lblTo.Text = "12/25/2008";
            // 
            // btnFrom
            // 
            this.btnFrom.BackColor = System.Drawing.Color.Transparent;
            this.btnFrom.BackgroundImage = NResource.btnCal_on;
            this.btnFrom.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnFrom.DisableImage = NResource.btnCal_off;
            this.btnFrom.LanguageID = "";
            this.btnFrom.Location = new System.Drawing.Point(151, 51);
            this.btnFrom.MouseDownForeColor = System.Drawing.Color.White;
            this.btnFrom.MouseDownImage = NResource.btnCal_click;
            this.btnFrom.Name = "btnFrom";
            this.btnFrom.Size = new System.Drawing.Size(58, 58);
            this.btnFrom.TabIndex = 453;
            this.btnFrom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFrom.Click += new System.EventHandler(this.btnFrom_Click);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.BackColor = System.Drawing.Color.Transparent;
            this.lblFrom.Export = false;
            this.lblFrom.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrom.IsFlexible = false;
            this.lblFrom.Location = new System.Drawing.Point(25, 67);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(118, 24);
            this.lblFrom.TabIndex = 452;
            this.lblFrom.Text = "12/25/2008";
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Export = false;
            this.label19.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.IsFlexible = false;
            this.label19.Location = new System.Drawing.Point(20, 19);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(263, 21);
            this.label19.TabIndex = 420;
            this.label19.Tag = "1859";
            this.label19.Text = "Delete Range";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Navy;
            this.label12.Export = false;
            this.label12.IsFlexible = false;
            this.label12.Location = new System.Drawing.Point(13, 28);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(4, 4);
            this.label12.TabIndex = 406;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(579, 32);
            this.label1.TabIndex = 442;
            this.label1.Tag = "1853";
            this.label1.Text = "Data Initialize";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posPanel10
            // 
            this.posPanel10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel10.BackColor = System.Drawing.Color.Gainsboro;
            this.posPanel10.ColumnsPerRow = 0;
            this.posPanel10.Controls.Add(this.lblMessage);
            this.posPanel10.Controls.Add(this.pictureBox2);
            this.posPanel10.Export = false;
            this.posPanel10.Location = new System.Drawing.Point(10, 522);
            this.posPanel10.Name = "posPanel10";
            this.posPanel10.Row = 0;
            this.posPanel10.Size = new System.Drawing.Size(780, 80);
            this.posPanel10.TabIndex = 445;
            this.posPanel10.WidthPercent = 0;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Export = false;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.lblMessage.IsFlexible = false;
            this.lblMessage.Location = new System.Drawing.Point(53, 16);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(702, 50);
            this.lblMessage.TabIndex = 12;
            this.lblMessage.Tag = "";
            this.lblMessage.Text = "Clear selected items.\r\nMay not be deleted due to related events.\r\nYou cannot restore the deleted data.";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox2.Location = new System.Drawing.Point(15, 26);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 33);
            this.pictureBox2.TabIndex = 11;
            this.pictureBox2.TabStop = false;
            // 
            // F_SET_DATA_INIT_N
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(800, 615);
            this.Controls.Add(this.posPanel10);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_DATA_INIT_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.pnlCenter.ResumeLayout(false);
            this.tabControlMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panelAccountingSys.ResumeLayout(false);
            this.panelAccountingSys.PerformLayout();
            this.posPanel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel label1;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private ZENMETOR.Util.POSLabel label19;
        private ZENMETOR.Util.POSLabel label12;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkD5;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkD4;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkD3;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkD2;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkD1;
        private ZENMETOR.Util.POSLabel label7;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnTo;
        private ZENMETOR.Util.POSLabel lblTo;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnFrom;
        private ZENMETOR.Util.POSLabel lblFrom;
        private ZENMETOR.Util.POSPanel posPanel10;
        private System.Windows.Forms.PictureBox pictureBox2;
        private ZENMETOR.Util.POSLabel lblMessage;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDataDelete;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkBlocks;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkBasicSettings;
        private ZENMETOR.Util.POSLabel label8;
        private ZENMETOR.Util.POSLabel label9;
        private ZENMETOR.Util.POSComboBox cmbData;
        private System.Windows.Forms.Panel panelAccountingSys;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSComboBox accountSysCombo;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPurchaseInventoryRecipe;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkAccountig;
        private RENRAVEL.CustomControl.ETC.SimpleLine simpleLine1;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkInventoryUsage;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkInventoryStatus;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkRecipeBuilder;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkInventoryItemsNonSalable;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton ckStockRequest;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton ckBundles;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDefinedLanguage;
    }
}
