namespace POPs.OPERATING.Settings
{
    partial class F_SET_RECIPE_MANAGER
    {
        private System.ComponentModel.IContainer components = null;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private System.Windows.Forms.ComboBox cboRecipeCategory;
        private ZENMETOR.Util.POSLabel label28;
        private ZENMETOR.Util.POSLabel label29;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSGrid grdRecipe;
        private System.Windows.Forms.TextBox txtName;
        private ZENMETOR.Util.POSLabel label20;
        private ZENMETOR.Util.POSLabel label21;
        private ZENMETOR.Util.POSMaskEdit txtPrice;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel label5;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkSalableItem;
        private ZENMETOR.Util.POSLabel label24;
        private ZENMETOR.Util.POSLabel label25;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSMaskEdit txtBarcode;
        private ZENMETOR.Util.POSLabel label8;
        private ZENMETOR.Util.POSLabel label9;
        private ZENMETOR.Util.POSLabel label6;
        private ZENMETOR.Util.POSLabel label7;
        private System.Windows.Forms.ComboBox cboUnit;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDelete;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNew;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private ZENMETOR.Util.POSMaskEdit txtCost;
        private ZENMETOR.Util.POSLabel label10;
        private ZENMETOR.Util.POSLabel label11;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkShowAll;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkNotUse;
        private ZENMETOR.Util.POSMaskEdit txtPackSize;
        private ZENMETOR.Util.POSLabel label14;
        private ZENMETOR.Util.POSLabel label15;
        private System.Windows.Forms.ComboBox cboPackUnit;
        private ZENMETOR.Util.POSLabel label12;
        private ZENMETOR.Util.POSLabel label13;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDisposable;
        private ZENMETOR.Util.POSComboBox cboTax;
        private ZENMETOR.Util.POSMaskEdit txtMinimumLevel;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSMaskEdit txtAutoOrderQty;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSLabel posLabel4;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkWeight;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnExport;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnImport;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnTemplate;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSLabel posLabel6;
        private System.Windows.Forms.ComboBox cboChangeCategory;
        private ZENMETOR.Util.POSLabel posLabel7;
        private ZENMETOR.Util.POSLabel posLabel8;
        private RENRAVEL.CustomControl.ETC.RichComboBox cmbVendor;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDeleteAllCategories;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDeleteAll;
        private System.Windows.Forms.TextBox txtInventoryItemNameSearch;
        private ZENMETOR.Util.POSLabel posLabel9;
        private ZENMETOR.Util.POSLabel posLabel10;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkShowInWelnetec;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_RECIPE_MANAGER));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnDeleteAllCategories = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDeleteAll = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.cmbVendor = new RENRAVEL.CustomControl.ETC.RichComboBox();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.posLabel8 = new ZENMETOR.Util.POSLabel();
            this.cboChangeCategory = new System.Windows.Forms.ComboBox();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.btnExport = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.chkWeight = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnImport = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnTemplate = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtAutoOrderQty = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.txtMinimumLevel = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.cboTax = new ZENMETOR.Util.POSComboBox();
            this.label24 = new ZENMETOR.Util.POSLabel();
            this.chkDisposable = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label25 = new ZENMETOR.Util.POSLabel();
            this.txtPackSize = new ZENMETOR.Util.POSMaskEdit();
            this.label14 = new ZENMETOR.Util.POSLabel();
            this.label15 = new ZENMETOR.Util.POSLabel();
            this.cboPackUnit = new System.Windows.Forms.ComboBox();
            this.label12 = new ZENMETOR.Util.POSLabel();
            this.label13 = new ZENMETOR.Util.POSLabel();
            this.chkNotUse = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkShowAll = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.txtCost = new ZENMETOR.Util.POSMaskEdit();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.label11 = new ZENMETOR.Util.POSLabel();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnNew = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.cboUnit = new System.Windows.Forms.ComboBox();
            this.txtBarcode = new ZENMETOR.Util.POSMaskEdit();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.chkSalableItem = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.txtPrice = new ZENMETOR.Util.POSMaskEdit();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label20 = new ZENMETOR.Util.POSLabel();
            this.label21 = new ZENMETOR.Util.POSLabel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.grdRecipe = new ZENMETOR.Util.POSGrid();
            this.cboRecipeCategory = new System.Windows.Forms.ComboBox();
            this.label28 = new ZENMETOR.Util.POSLabel();
            this.label29 = new ZENMETOR.Util.POSLabel();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.txtInventoryItemNameSearch = new System.Windows.Forms.TextBox();
            this.posLabel9 = new ZENMETOR.Util.POSLabel();
            this.posLabel10 = new ZENMETOR.Util.POSLabel();
            this.chkShowInWelnetec = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecipe)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(460, 32);
            this.label1.TabIndex = 336;
            this.label1.Tag = "1024";
            this.label1.Text = "Inventory Item";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.txtInventoryItemNameSearch);
            this.pnlCenter.Controls.Add(this.posLabel9);
            this.pnlCenter.Controls.Add(this.posLabel10);
            this.pnlCenter.Controls.Add(this.chkShowInWelnetec);
            this.pnlCenter.Controls.Add(this.btnDeleteAllCategories);
            this.pnlCenter.Controls.Add(this.btnDeleteAll);
            this.pnlCenter.Controls.Add(this.cmbVendor);
            this.pnlCenter.Controls.Add(this.posLabel7);
            this.pnlCenter.Controls.Add(this.posLabel8);
            this.pnlCenter.Controls.Add(this.cboChangeCategory);
            this.pnlCenter.Controls.Add(this.posLabel5);
            this.pnlCenter.Controls.Add(this.posLabel6);
            this.pnlCenter.Controls.Add(this.btnExport);
            this.pnlCenter.Controls.Add(this.chkWeight);
            this.pnlCenter.Controls.Add(this.btnImport);
            this.pnlCenter.Controls.Add(this.btnTemplate);
            this.pnlCenter.Controls.Add(this.txtAutoOrderQty);
            this.pnlCenter.Controls.Add(this.posLabel3);
            this.pnlCenter.Controls.Add(this.posLabel4);
            this.pnlCenter.Controls.Add(this.txtMinimumLevel);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.cboTax);
            this.pnlCenter.Controls.Add(this.label24);
            this.pnlCenter.Controls.Add(this.chkDisposable);
            this.pnlCenter.Controls.Add(this.label25);
            this.pnlCenter.Controls.Add(this.txtPackSize);
            this.pnlCenter.Controls.Add(this.label14);
            this.pnlCenter.Controls.Add(this.label15);
            this.pnlCenter.Controls.Add(this.cboPackUnit);
            this.pnlCenter.Controls.Add(this.label12);
            this.pnlCenter.Controls.Add(this.label13);
            this.pnlCenter.Controls.Add(this.chkNotUse);
            this.pnlCenter.Controls.Add(this.chkShowAll);
            this.pnlCenter.Controls.Add(this.txtCost);
            this.pnlCenter.Controls.Add(this.label10);
            this.pnlCenter.Controls.Add(this.label11);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnDelete);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.btnNew);
            this.pnlCenter.Controls.Add(this.cboUnit);
            this.pnlCenter.Controls.Add(this.txtBarcode);
            this.pnlCenter.Controls.Add(this.label8);
            this.pnlCenter.Controls.Add(this.label9);
            this.pnlCenter.Controls.Add(this.label6);
            this.pnlCenter.Controls.Add(this.label7);
            this.pnlCenter.Controls.Add(this.chkSalableItem);
            this.pnlCenter.Controls.Add(this.txtPrice);
            this.pnlCenter.Controls.Add(this.label4);
            this.pnlCenter.Controls.Add(this.label5);
            this.pnlCenter.Controls.Add(this.txtName);
            this.pnlCenter.Controls.Add(this.label20);
            this.pnlCenter.Controls.Add(this.label21);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.grdRecipe);
            this.pnlCenter.Controls.Add(this.cboRecipeCategory);
            this.pnlCenter.Controls.Add(this.label28);
            this.pnlCenter.Controls.Add(this.label29);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1004, 635);
            this.pnlCenter.TabIndex = 338;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnDeleteAllCategories
            // 
            this.btnDeleteAllCategories.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteAllCategories.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteAllCategories.BackgroundImage = NResource._1btnON_116x58;
            this.btnDeleteAllCategories.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeleteAllCategories.DisableForeColor = System.Drawing.Color.White;
            this.btnDeleteAllCategories.DisableImage = NResource._1btnOFF_116x58;
            this.btnDeleteAllCategories.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnDeleteAllCategories.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnDeleteAllCategories.LanguageID = "8268";
            this.btnDeleteAllCategories.Location = new System.Drawing.Point(877, 115);
            this.btnDeleteAllCategories.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDeleteAllCategories.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDeleteAllCategories.Name = "btnDeleteAllCategories";
            this.btnDeleteAllCategories.Size = new System.Drawing.Size(116, 58);
            this.btnDeleteAllCategories.TabIndex = 20109;
            this.btnDeleteAllCategories.TabStop = false;
            this.btnDeleteAllCategories.Text = "Delete All Categories";
            this.btnDeleteAllCategories.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeleteAllCategories.Click += new System.EventHandler(this.btnDeleteAllCategories_Click);
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteAll.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteAll.BackgroundImage = NResource._1btnON_116x58;
            this.btnDeleteAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeleteAll.DisableForeColor = System.Drawing.Color.White;
            this.btnDeleteAll.DisableImage = NResource._1btnOFF_116x58;
            this.btnDeleteAll.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnDeleteAll.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnDeleteAll.LanguageID = "1698";
            this.btnDeleteAll.Location = new System.Drawing.Point(877, 179);
            this.btnDeleteAll.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDeleteAll.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Size = new System.Drawing.Size(116, 58);
            this.btnDeleteAll.TabIndex = 20108;
            this.btnDeleteAll.TabStop = false;
            this.btnDeleteAll.Text = "Delete All";
            this.btnDeleteAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // cmbVendor
            // 
            this.cmbVendor.AllowResizeDropDown = true;
            this.cmbVendor.ControlSize = new System.Drawing.Size(1, 1);
            this.cmbVendor.DropDownControl = null;
            this.cmbVendor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVendor.DropSize = new System.Drawing.Size(121, 200);
            this.cmbVendor.Font = new System.Drawing.Font("Tahoma", 14.75F);
            this.cmbVendor.FormattingEnabled = true;
            this.cmbVendor.Location = new System.Drawing.Point(518, 364);
            this.cmbVendor.Name = "cmbVendor";
            this.cmbVendor.ShowDropDownAboveCombo = false;
            this.cmbVendor.ShowDropDownFromRight = false;
            this.cmbVendor.Size = new System.Drawing.Size(329, 38);
            this.cmbVendor.TabIndex = 20107;
            this.cmbVendor.DropDown += new System.EventHandler(this.cmbVendor_DropDown);
            this.cmbVendor.DropDownClosed += new System.EventHandler(this.cmbVendor_DropDownClosed);
            // 
            // posLabel7
            // 
            this.posLabel7.Export = false;
            this.posLabel7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel7.ForeColor = System.Drawing.Color.Navy;
            this.posLabel7.IsFlexible = false;
            this.posLabel7.Location = new System.Drawing.Point(517, 340);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(245, 21);
            this.posLabel7.TabIndex = 20105;
            this.posLabel7.Tag = "1027";
            this.posLabel7.Text = "Vendor";
            this.posLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel8
            // 
            this.posLabel8.BackColor = System.Drawing.Color.Navy;
            this.posLabel8.Export = false;
            this.posLabel8.IsFlexible = false;
            this.posLabel8.Location = new System.Drawing.Point(504, 348);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new System.Drawing.Size(4, 4);
            this.posLabel8.TabIndex = 20106;
            // 
            // cboChangeCategory
            // 
            this.cboChangeCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChangeCategory.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboChangeCategory.FormattingEnabled = true;
            this.cboChangeCategory.Location = new System.Drawing.Point(518, 57);
            this.cboChangeCategory.Name = "cboChangeCategory";
            this.cboChangeCategory.Size = new System.Drawing.Size(329, 37);
            this.cboChangeCategory.TabIndex = 20103;
            // 
            // posLabel5
            // 
            this.posLabel5.Export = false;
            this.posLabel5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel5.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(515, 36);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(246, 21);
            this.posLabel5.TabIndex = 20101;
            this.posLabel5.Tag = "5700";
            this.posLabel5.Text = "Inventory Category";
            this.posLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel6
            // 
            this.posLabel6.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel6.Export = false;
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new System.Drawing.Point(506, 45);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(4, 4);
            this.posLabel6.TabIndex = 20102;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.BackColor = System.Drawing.Color.Transparent;
            this.btnExport.BackgroundImage = NResource._1btnON_116x58;
            this.btnExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExport.DisableForeColor = System.Drawing.Color.White;
            this.btnExport.DisableImage = NResource._1btnOFF_116x58;
            this.btnExport.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnExport.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnExport.LanguageID = "2222";
            this.btnExport.Location = new System.Drawing.Point(877, 372);
            this.btnExport.MouseDownForeColor = System.Drawing.Color.White;
            this.btnExport.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(116, 58);
            this.btnExport.TabIndex = 452;
            this.btnExport.TabStop = false;
            this.btnExport.Text = "Export";
            this.btnExport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // chkWeight
            // 
            this.chkWeight.BackColor = System.Drawing.Color.Transparent;
            this.chkWeight.Checked = false;
            this.chkWeight.CheckedBackgroundImage = null;
            this.chkWeight.CheckedIcon = NResource.ChkBtn_on;
            this.chkWeight.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkWeight.DisableImage = null;
            this.chkWeight.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkWeight.Icon = NResource.ChkBtn_off;
            this.chkWeight.LanguageID = "1120";
            this.chkWeight.Location = new System.Drawing.Point(519, 245);
            this.chkWeight.Name = "chkWeight";
            this.chkWeight.Size = new System.Drawing.Size(187, 28);
            this.chkWeight.TabIndex = 20099;
            this.chkWeight.TagEx = null;
            this.chkWeight.Text = "Sell By Weight";
            this.chkWeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.BackColor = System.Drawing.Color.Transparent;
            this.btnImport.BackgroundImage = NResource._1btnON_116x58;
            this.btnImport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImport.DisableForeColor = System.Drawing.Color.White;
            this.btnImport.DisableImage = NResource._1btnOFF_116x58;
            this.btnImport.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnImport.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnImport.LanguageID = "2221";
            this.btnImport.Location = new System.Drawing.Point(877, 308);
            this.btnImport.MouseDownForeColor = System.Drawing.Color.White;
            this.btnImport.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(116, 58);
            this.btnImport.TabIndex = 451;
            this.btnImport.TabStop = false;
            this.btnImport.Text = "Import";
            this.btnImport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnTemplate
            // 
            this.btnTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTemplate.BackColor = System.Drawing.Color.Transparent;
            this.btnTemplate.BackgroundImage = NResource._1btnON_116x58;
            this.btnTemplate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTemplate.DisableForeColor = System.Drawing.Color.White;
            this.btnTemplate.DisableImage = NResource._1btnOFF_116x58;
            this.btnTemplate.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnTemplate.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnTemplate.LanguageID = "6207";
            this.btnTemplate.Location = new System.Drawing.Point(877, 244);
            this.btnTemplate.MouseDownForeColor = System.Drawing.Color.White;
            this.btnTemplate.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnTemplate.Name = "btnTemplate";
            this.btnTemplate.Size = new System.Drawing.Size(116, 58);
            this.btnTemplate.TabIndex = 450;
            this.btnTemplate.TabStop = false;
            this.btnTemplate.Text = "Excel Template";
            this.btnTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTemplate.Click += new System.EventHandler(this.btnTemplate_Click);
            // 
            // txtAutoOrderQty
            // 
            this.txtAutoOrderQty.BackColor = System.Drawing.Color.White;
            this.txtAutoOrderQty.BASDCODE = "";
            this.txtAutoOrderQty.CausesValidation = false;
            this.txtAutoOrderQty.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtAutoOrderQty.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAutoOrderQty.FORMATSTRING = null;
            this.txtAutoOrderQty.HideSelection = false;
            this.txtAutoOrderQty.Location = new System.Drawing.Point(687, 589);
            this.txtAutoOrderQty.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Qty;
            this.txtAutoOrderQty.MaxLength = 18;
            this.txtAutoOrderQty.Name = "txtAutoOrderQty";
            this.txtAutoOrderQty.NoEnter = false;
            this.txtAutoOrderQty.Size = new System.Drawing.Size(159, 36);
            this.txtAutoOrderQty.TabIndex = 20096;
            this.txtAutoOrderQty.WordWrap = false;
            // 
            // posLabel3
            // 
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel3.ForeColor = System.Drawing.Color.Navy;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(516, 589);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(159, 30);
            this.posLabel3.TabIndex = 20097;
            this.posLabel3.Tag = "6649";
            this.posLabel3.Text = "Auto Order Qty";
            this.posLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel4
            // 
            this.posLabel4.BackColor = System.Drawing.Color.Navy;
            this.posLabel4.Export = false;
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new System.Drawing.Point(504, 603);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(4, 4);
            this.posLabel4.TabIndex = 20098;
            // 
            // txtMinimumLevel
            // 
            this.txtMinimumLevel.BackColor = System.Drawing.Color.White;
            this.txtMinimumLevel.BASDCODE = "";
            this.txtMinimumLevel.CausesValidation = false;
            this.txtMinimumLevel.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtMinimumLevel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMinimumLevel.FORMATSTRING = null;
            this.txtMinimumLevel.HideSelection = false;
            this.txtMinimumLevel.Location = new System.Drawing.Point(687, 542);
            this.txtMinimumLevel.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Qty;
            this.txtMinimumLevel.MaxLength = 18;
            this.txtMinimumLevel.Name = "txtMinimumLevel";
            this.txtMinimumLevel.NoEnter = false;
            this.txtMinimumLevel.Size = new System.Drawing.Size(159, 36);
            this.txtMinimumLevel.TabIndex = 20093;
            this.txtMinimumLevel.WordWrap = false;
            // 
            // posLabel1
            // 
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(687, 516);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(159, 21);
            this.posLabel1.TabIndex = 20094;
            this.posLabel1.Tag = "6647";
            this.posLabel1.Text = "Minimum Level";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.Navy;
            this.posLabel2.Export = false;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(678, 525);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 20095;
            // 
            // cboTax
            // 
            this.cboTax.BackColor = System.Drawing.Color.White;
            this.cboTax.CODE = "";
            this.cboTax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTax.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTax.FormatString = "D";
            this.cboTax.FormattingEnabled = true;
            this.cboTax.Location = new System.Drawing.Point(516, 541);
            this.cboTax.Name = "cboTax";
            this.cboTax.Size = new System.Drawing.Size(151, 37);
            this.cboTax.SQL = "";
            this.cboTax.TabIndex = 159;
            this.cboTax.Tag = "5513|1360|1112";
            // 
            // label24
            // 
            this.label24.Export = false;
            this.label24.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Navy;
            this.label24.IsFlexible = false;
            this.label24.Location = new System.Drawing.Point(514, 517);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(154, 21);
            this.label24.TabIndex = 156;
            this.label24.Tag = "1360";
            this.label24.Text = "Tax";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDisposable
            // 
            this.chkDisposable.BackColor = System.Drawing.Color.Transparent;
            this.chkDisposable.Checked = false;
            this.chkDisposable.CheckedBackgroundImage = null;
            this.chkDisposable.CheckedIcon = NResource.ChkBtn_on;
            this.chkDisposable.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDisposable.DisableImage = null;
            this.chkDisposable.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDisposable.Icon = NResource.ChkBtn_off;
            this.chkDisposable.LanguageID = "6589";
            this.chkDisposable.Location = new System.Drawing.Point(695, 211);
            this.chkDisposable.Name = "chkDisposable";
            this.chkDisposable.Size = new System.Drawing.Size(151, 28);
            this.chkDisposable.TabIndex = 20092;
            this.chkDisposable.TagEx = null;
            this.chkDisposable.Text = "Disposable Item";
            this.chkDisposable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Navy;
            this.label25.Export = false;
            this.label25.IsFlexible = false;
            this.label25.Location = new System.Drawing.Point(505, 526);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(4, 4);
            this.label25.TabIndex = 157;
            // 
            // txtPackSize
            // 
            this.txtPackSize.BackColor = System.Drawing.Color.White;
            this.txtPackSize.BASDCODE = "";
            this.txtPackSize.CausesValidation = false;
            this.txtPackSize.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtPackSize.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPackSize.FORMATSTRING = null;
            this.txtPackSize.HideSelection = false;
            this.txtPackSize.Location = new System.Drawing.Point(687, 483);
            this.txtPackSize.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Float;
            this.txtPackSize.MaxLength = 18;
            this.txtPackSize.Name = "txtPackSize";
            this.txtPackSize.NoEnter = false;
            this.txtPackSize.Size = new System.Drawing.Size(159, 36);
            this.txtPackSize.TabIndex = 20089;
            this.txtPackSize.WordWrap = false;
            // 
            // label14
            // 
            this.label14.Export = false;
            this.label14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.IsFlexible = false;
            this.label14.Location = new System.Drawing.Point(687, 457);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(159, 21);
            this.label14.TabIndex = 20090;
            this.label14.Tag = "6445";
            this.label14.Text = "Pack Size";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Navy;
            this.label15.Export = false;
            this.label15.IsFlexible = false;
            this.label15.Location = new System.Drawing.Point(678, 466);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(4, 4);
            this.label15.TabIndex = 20091;
            // 
            // cboPackUnit
            // 
            this.cboPackUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPackUnit.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPackUnit.FormattingEnabled = true;
            this.cboPackUnit.Location = new System.Drawing.Point(517, 482);
            this.cboPackUnit.Name = "cboPackUnit";
            this.cboPackUnit.Size = new System.Drawing.Size(151, 37);
            this.cboPackUnit.TabIndex = 20086;
            // 
            // label12
            // 
            this.label12.Export = false;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.IsFlexible = false;
            this.label12.Location = new System.Drawing.Point(514, 457);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(154, 21);
            this.label12.TabIndex = 20087;
            this.label12.Tag = "6446";
            this.label12.Text = "Pack Unit";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Navy;
            this.label13.Export = false;
            this.label13.IsFlexible = false;
            this.label13.Location = new System.Drawing.Point(504, 468);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(4, 4);
            this.label13.TabIndex = 20088;
            // 
            // chkNotUse
            // 
            this.chkNotUse.BackColor = System.Drawing.Color.Transparent;
            this.chkNotUse.Checked = false;
            this.chkNotUse.CheckedBackgroundImage = null;
            this.chkNotUse.CheckedIcon = NResource.ChkBtn_on;
            this.chkNotUse.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkNotUse.DisableImage = null;
            this.chkNotUse.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNotUse.ForeColor = System.Drawing.Color.Navy;
            this.chkNotUse.Icon = NResource.ChkBtn_off;
            this.chkNotUse.LanguageID = "2276";
            this.chkNotUse.Location = new System.Drawing.Point(728, 9);
            this.chkNotUse.Name = "chkNotUse";
            this.chkNotUse.Size = new System.Drawing.Size(118, 32);
            this.chkNotUse.TabIndex = 20085;
            this.chkNotUse.TagEx = null;
            this.chkNotUse.Text = "Not Used";
            this.chkNotUse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkNotUse.CheckedChanged += new System.EventHandler(this.chkNotUse_CheckedChanged);
            // 
            // chkShowAll
            // 
            this.chkShowAll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowAll.BackColor = System.Drawing.Color.Transparent;
            this.chkShowAll.Checked = false;
            this.chkShowAll.CheckedBackgroundImage = null;
            this.chkShowAll.CheckedIcon = NResource.ChkBtn_on;
            this.chkShowAll.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkShowAll.DisableImage = null;
            this.chkShowAll.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chkShowAll.ForeColor = System.Drawing.Color.Navy;
            this.chkShowAll.Icon = NResource.ChkBtn_off;
            this.chkShowAll.LanguageID = "1097";
            this.chkShowAll.Location = new System.Drawing.Point(279, 147);
            this.chkShowAll.Name = "chkShowAll";
            this.chkShowAll.Size = new System.Drawing.Size(201, 29);
            this.chkShowAll.TabIndex = 20084;
            this.chkShowAll.TagEx = null;
            this.chkShowAll.Text = "Show All List";
            this.chkShowAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkShowAll.CheckedChanged += new System.EventHandler(this.chkShowAll_CheckedChanged);
            // 
            // txtCost
            // 
            this.txtCost.BackColor = System.Drawing.Color.White;
            this.txtCost.BASDCODE = "";
            this.txtCost.CausesValidation = false;
            this.txtCost.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtCost.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtCost.FORMATSTRING = null;
            this.txtCost.HideSelection = false;
            this.txtCost.Location = new System.Drawing.Point(687, 179);
            this.txtCost.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Amount;
            this.txtCost.MaxLength = 18;
            this.txtCost.Name = "txtCost";
            this.txtCost.NoEnter = false;
            this.txtCost.Size = new System.Drawing.Size(159, 36);
            this.txtCost.TabIndex = 20063;
            this.txtCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCost.WordWrap = false;
            // 
            // label10
            // 
            this.label10.Export = false;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.IsFlexible = false;
            this.label10.Location = new System.Drawing.Point(691, 155);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(79, 21);
            this.label10.TabIndex = 20064;
            this.label10.Tag = "5961";
            this.label10.Text = "Unit Cost";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Navy;
            this.label11.Export = false;
            this.label11.IsFlexible = false;
            this.label11.Location = new System.Drawing.Point(679, 164);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(4, 4);
            this.label11.TabIndex = 20065;
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = NResource._1btnON_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.White;
            this.btnDown.DisableImage = NResource._1btnOFF_116x58;
            this.btnDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnDown.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(259, 575);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(221, 45);
            this.btnDown.TabIndex = 20066;
            this.btnDown.Text = "▼";
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = NResource._1btnON_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.White;
            this.btnUp.DisableImage = NResource._1btnOFF_116x58;
            this.btnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnUp.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(31, 575);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(221, 45);
            this.btnUp.TabIndex = 20067;
            this.btnUp.Text = "▲";
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackgroundImage = NResource._1btnON_116x58;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.DisableForeColor = System.Drawing.Color.White;
            this.btnDelete.DisableImage = NResource._1btnOFF_116x58;
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnDelete.LanguageID = "1160";
            this.btnDelete.Location = new System.Drawing.Point(877, 500);
            this.btnDelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDelete.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(116, 58);
            this.btnDelete.TabIndex = 20039;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDelete_MouseClick);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(877, 567);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 20038;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.BackgroundImage = NResource._1btnON_116x58;
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNew.DisableForeColor = System.Drawing.Color.White;
            this.btnNew.DisableImage = NResource._1btnOFF_116x58;
            this.btnNew.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnNew.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnNew.LanguageID = "1660";
            this.btnNew.Location = new System.Drawing.Point(877, 436);
            this.btnNew.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNew.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(116, 58);
            this.btnNew.TabIndex = 20037;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "New";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNew.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnNew_MouseClick);
            // 
            // cboUnit
            // 
            this.cboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnit.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUnit.FormattingEnabled = true;
            this.cboUnit.Location = new System.Drawing.Point(518, 301);
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.Size = new System.Drawing.Size(329, 37);
            this.cboUnit.TabIndex = 2;
            // 
            // txtBarcode
            // 
            this.txtBarcode.BackColor = System.Drawing.Color.White;
            this.txtBarcode.BASDCODE = "";
            this.txtBarcode.CausesValidation = false;
            this.txtBarcode.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtBarcode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBarcode.FORMATSTRING = null;
            this.txtBarcode.HideSelection = false;
            this.txtBarcode.Location = new System.Drawing.Point(518, 423);
            this.txtBarcode.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Barcode;
            this.txtBarcode.MaxLength = 18;
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.NoEnter = false;
            this.txtBarcode.Size = new System.Drawing.Size(329, 36);
            this.txtBarcode.TabIndex = 3;
            this.txtBarcode.WordWrap = false;
            // 
            // label8
            // 
            this.label8.Export = false;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.IsFlexible = false;
            this.label8.Location = new System.Drawing.Point(515, 399);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(245, 21);
            this.label8.TabIndex = 425;
            this.label8.Tag = "1109";
            this.label8.Text = "Barcode";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Navy;
            this.label9.Export = false;
            this.label9.IsFlexible = false;
            this.label9.Location = new System.Drawing.Point(505, 408);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(4, 4);
            this.label9.TabIndex = 426;
            // 
            // label6
            // 
            this.label6.Export = false;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.IsFlexible = false;
            this.label6.Location = new System.Drawing.Point(515, 276);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(245, 21);
            this.label6.TabIndex = 422;
            this.label6.Tag = "5019";
            this.label6.Text = "Unit";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Navy;
            this.label7.Export = false;
            this.label7.IsFlexible = false;
            this.label7.Location = new System.Drawing.Point(505, 285);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(4, 4);
            this.label7.TabIndex = 423;
            // 
            // chkSalableItem
            // 
            this.chkSalableItem.BackColor = System.Drawing.Color.Transparent;
            this.chkSalableItem.Checked = false;
            this.chkSalableItem.CheckedBackgroundImage = null;
            this.chkSalableItem.CheckedIcon = NResource.ChkBtn_on;
            this.chkSalableItem.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSalableItem.DisableImage = null;
            this.chkSalableItem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSalableItem.Icon = NResource.ChkBtn_off;
            this.chkSalableItem.LanguageID = "5788";
            this.chkSalableItem.Location = new System.Drawing.Point(519, 211);
            this.chkSalableItem.Name = "chkSalableItem";
            this.chkSalableItem.Size = new System.Drawing.Size(163, 28);
            this.chkSalableItem.TabIndex = 417;
            this.chkSalableItem.TagEx = null;
            this.chkSalableItem.Text = "Salable Item";
            this.chkSalableItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkSalableItem.CheckedChanged += new System.EventHandler(this.chkMenuRecipe_CheckedChanged);
            // 
            // txtPrice
            // 
            this.txtPrice.BackColor = System.Drawing.Color.White;
            this.txtPrice.BASDCODE = "";
            this.txtPrice.CausesValidation = false;
            this.txtPrice.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtPrice.FORMATSTRING = null;
            this.txtPrice.HideSelection = false;
            this.txtPrice.Location = new System.Drawing.Point(518, 179);
            this.txtPrice.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Amount;
            this.txtPrice.MaxLength = 18;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.NoEnter = false;
            this.txtPrice.Size = new System.Drawing.Size(157, 36);
            this.txtPrice.TabIndex = 1;
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrice.WordWrap = false;
            // 
            // label4
            // 
            this.label4.Export = false;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.OrangeRed;
            this.label4.IsFlexible = false;
            this.label4.Location = new System.Drawing.Point(516, 155);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 21);
            this.label4.TabIndex = 414;
            this.label4.Tag = "1104";
            this.label4.Text = "Unit Price";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.OrangeRed;
            this.label5.Export = false;
            this.label5.IsFlexible = false;
            this.label5.Location = new System.Drawing.Point(506, 164);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(4, 4);
            this.label5.TabIndex = 415;
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(518, 119);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(329, 36);
            this.txtName.TabIndex = 0;
            // 
            // label20
            // 
            this.label20.Export = false;
            this.label20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.OrangeRed;
            this.label20.IsFlexible = false;
            this.label20.Location = new System.Drawing.Point(515, 95);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(246, 21);
            this.label20.TabIndex = 411;
            this.label20.Tag = "1024";
            this.label20.Text = "Inventory Item";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.OrangeRed;
            this.label21.Export = false;
            this.label21.IsFlexible = false;
            this.label21.Location = new System.Drawing.Point(506, 104);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(4, 4);
            this.label21.TabIndex = 412;
            // 
            // label2
            // 
            this.label2.Export = false;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(28, 154);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(203, 21);
            this.label2.TabIndex = 408;
            this.label2.Tag = "5701";
            this.label2.Text = "Inventory Item List";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Navy;
            this.label3.Export = false;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(19, 163);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(4, 4);
            this.label3.TabIndex = 409;
            // 
            // grdRecipe
            // 
            this.grdRecipe.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdRecipe.AllowEditing = false;
            this.grdRecipe.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdRecipe.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdRecipe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdRecipe.AutoResize = false;
            this.grdRecipe.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdRecipe.BackColor = System.Drawing.Color.White;
            this.grdRecipe.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdRecipe.BRightSearch = false;
            this.grdRecipe.busepos = true;
            this.grdRecipe.ColumnInfo = resources.GetString("grdRecipe.ColumnInfo");
            this.grdRecipe.DropMode = C1.Win.C1FlexGrid.DropModeEnum.Automatic;
            this.grdRecipe.Export = false;
            this.grdRecipe.ExtendLastCol = true;
            this.grdRecipe.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdRecipe.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdRecipe.IncludeFilter = false;
            this.grdRecipe.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdRecipe.Location = new System.Drawing.Point(31, 178);
            this.grdRecipe.Name = "grdRecipe";
            this.grdRecipe.RowNumber = 0;
            this.grdRecipe.Rows.Count = 1;
            this.grdRecipe.Rows.DefaultSize = 23;
            this.grdRecipe.Rows.MinSize = 40;
            this.grdRecipe.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdRecipe.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdRecipe.SheetName = null;
            this.grdRecipe.ShowSort = false;
            this.grdRecipe.Size = new System.Drawing.Size(449, 394);
            this.grdRecipe.StyleInfo = resources.GetString("grdRecipe.StyleInfo");
            this.grdRecipe.TabIndex = 407;
            this.grdRecipe.TabStop = false;
            this.grdRecipe.Tag = "1024|1104|5961";
            this.grdRecipe.TagEx = null;
            this.grdRecipe.UseAutoSizeCol = false;
            this.grdRecipe.UserData2 = null;
            this.grdRecipe.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdRecipe.WidthPercent = 0;
            this.grdRecipe.Click += new System.EventHandler(this.grdRecipe_Click);
            // 
            // cboRecipeCategory
            // 
            this.cboRecipeCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRecipeCategory.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRecipeCategory.FormattingEnabled = true;
            this.cboRecipeCategory.Location = new System.Drawing.Point(31, 41);
            this.cboRecipeCategory.Name = "cboRecipeCategory";
            this.cboRecipeCategory.Size = new System.Drawing.Size(449, 37);
            this.cboRecipeCategory.TabIndex = 161;
            this.cboRecipeCategory.SelectedValueChanged += new System.EventHandler(this.cboRecipeCategory_SelectedValueChanged);
            // 
            // label28
            // 
            this.label28.Export = false;
            this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.IsFlexible = false;
            this.label28.Location = new System.Drawing.Point(28, 18);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(328, 21);
            this.label28.TabIndex = 159;
            this.label28.Tag = "5700";
            this.label28.Text = "Inventory Category";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Navy;
            this.label29.Export = false;
            this.label29.IsFlexible = false;
            this.label29.Location = new System.Drawing.Point(19, 27);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(4, 4);
            this.label29.TabIndex = 160;
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(960, 10);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 449;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(906, 6);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 448;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(963, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 337;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtInventoryItemNameSearch
            // 
            this.txtInventoryItemNameSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInventoryItemNameSearch.BackColor = System.Drawing.SystemColors.Window;
            this.txtInventoryItemNameSearch.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInventoryItemNameSearch.Location = new System.Drawing.Point(31, 105);
            this.txtInventoryItemNameSearch.Name = "txtInventoryItemNameSearch";
            this.txtInventoryItemNameSearch.Size = new System.Drawing.Size(449, 36);
            this.txtInventoryItemNameSearch.TabIndex = 20112;
            this.txtInventoryItemNameSearch.TextChanged += new System.EventHandler(this.txtInventoryItemNameSearch_TextChanged);
            // 
            // posLabel9
            // 
            this.posLabel9.Export = false;
            this.posLabel9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel9.ForeColor = System.Drawing.Color.Navy;
            this.posLabel9.IsFlexible = false;
            this.posLabel9.Location = new System.Drawing.Point(28, 81);
            this.posLabel9.Name = "posLabel9";
            this.posLabel9.Size = new System.Drawing.Size(452, 21);
            this.posLabel9.TabIndex = 20110;
            this.posLabel9.Tag = "7285";
            this.posLabel9.Text = "Search for Item";
            this.posLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel10
            // 
            this.posLabel10.BackColor = System.Drawing.Color.Navy;
            this.posLabel10.Export = false;
            this.posLabel10.IsFlexible = false;
            this.posLabel10.Location = new System.Drawing.Point(18, 90);
            this.posLabel10.Name = "posLabel10";
            this.posLabel10.Size = new System.Drawing.Size(4, 4);
            this.posLabel10.TabIndex = 20111;
            // 
            // chkShowInWelnetec
            // 
            this.chkShowInWelnetec.BackColor = System.Drawing.Color.Transparent;
            this.chkShowInWelnetec.Checked = false;
            this.chkShowInWelnetec.CheckedBackgroundImage = null;
            this.chkShowInWelnetec.CheckedIcon = NResource.ChkBtn_on;
            this.chkShowInWelnetec.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkShowInWelnetec.DisableImage = null;
            this.chkShowInWelnetec.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowInWelnetec.Icon = NResource.ChkBtn_off;
            this.chkShowInWelnetec.LanguageID = "8893";
            this.chkShowInWelnetec.Location = new System.Drawing.Point(696, 244);
            this.chkShowInWelnetec.Name = "chkShowInWelnetec";
            this.chkShowInWelnetec.Size = new System.Drawing.Size(151, 28);
            this.chkShowInWelnetec.TabIndex = 20110;
            this.chkShowInWelnetec.TagEx = null;
            this.chkShowInWelnetec.Text = "Show In Welnetec";
            this.chkShowInWelnetec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_SET_RECIPE_MANAGER
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(1024, 695);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_RECIPE_MANAGER";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_RECIPE_MANAGER_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecipe)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
