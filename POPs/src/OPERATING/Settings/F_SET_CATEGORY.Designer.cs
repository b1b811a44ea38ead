namespace POPs.OPERATING.Settings
{
    partial class F_SET_CATEGORY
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_CATEGORY));
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.pnlDetails = new System.Windows.Forms.Panel();
            this.pnlMenuType = new System.Windows.Forms.Panel();
            this.btnRemoveLogo = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.picLogo = new ZENMETOR.Util.POSPictureBox();
            this.posLabel13 = new ZENMETOR.Util.POSLabel();
            this.cboMenuPosList = new RENRAVEL.CustomControl.ETC.RichComboBox();
            this.btnAddLogo = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblLogoPath = new ZENMETOR.Util.POSLabel();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.posLabel8 = new ZENMETOR.Util.POSLabel();
            this.chkCourseUnassignable = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.lblName = new ZENMETOR.Util.POSLabel();
            this.label21 = new ZENMETOR.Util.POSLabel();
            this.pnlSubCategory = new System.Windows.Forms.Panel();
            this.cboNewCategory = new System.Windows.Forms.ComboBox();
            this.posLabel9 = new ZENMETOR.Util.POSLabel();
            this.posLabel10 = new ZENMETOR.Util.POSLabel();
            this.txtName = new System.Windows.Forms.TextBox();
            this.pnlKDS = new System.Windows.Forms.Panel();
            this.txtVoucherPercent = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.txtProfitPercent = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.picker_KDSDelayDelivery = new ZENMETOR.Util.POSDTPicker();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.lbl_kdsMin = new ZENMETOR.Util.POSLabel();
            this.picker_KDSDelayMax = new ZENMETOR.Util.POSDTPicker();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.picker_KDSDelayMin = new ZENMETOR.Util.POSDTPicker();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.lbl_kdsMax = new ZENMETOR.Util.POSLabel();
            this.pnlCustomer = new System.Windows.Forms.Panel();
            this.chkRestrictedGroup = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.cboDiscount = new System.Windows.Forms.ComboBox();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.chkShowAllList = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnNew = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdCategory = new ZENMETOR.Util.POSGrid();
            this.pnlSubCategorySettings = new System.Windows.Forms.Panel();
            this.cboCategory = new System.Windows.Forms.ComboBox();
            this.posLabel11 = new ZENMETOR.Util.POSLabel();
            this.chkEnableSubCategories = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel12 = new ZENMETOR.Util.POSLabel();
            this.pnlMenuTypeSettings = new System.Windows.Forms.Panel();
            this.chkEnableMenuTypes = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.lblTitle = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCustomerDesc = new ZENMETOR.Util.POSPanel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            this.pnlDetails.SuspendLayout();
            this.pnlMenuType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.pnlSubCategory.SuspendLayout();
            this.pnlKDS.SuspendLayout();
            this.pnlCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCategory)).BeginInit();
            this.pnlSubCategorySettings.SuspendLayout();
            this.pnlMenuTypeSettings.SuspendLayout();
            this.pnlCustomerDesc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(751, 13);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 452;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.pnlDetails);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.chkShowAllList);
            this.pnlCenter.Controls.Add(this.btnDelete);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.btnNew);
            this.pnlCenter.Controls.Add(this.grdCategory);
            this.pnlCenter.Controls.Add(this.pnlSubCategorySettings);
            this.pnlCenter.Controls.Add(this.pnlMenuTypeSettings);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(799, 648);
            this.pnlCenter.TabIndex = 450;
            this.pnlCenter.WidthPercent = 0;
            // 
            // pnlDetails
            // 
            this.pnlDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDetails.Controls.Add(this.chkCourseUnassignable);
            this.pnlDetails.Controls.Add(this.lblName);
            this.pnlDetails.Controls.Add(this.label21);
            this.pnlDetails.Controls.Add(this.pnlSubCategory);
            this.pnlDetails.Controls.Add(this.txtName);
            this.pnlDetails.Controls.Add(this.pnlKDS);
            this.pnlDetails.Controls.Add(this.pnlCustomer);
            this.pnlDetails.Controls.Add(this.pnlMenuType);
            this.pnlDetails.Location = new System.Drawing.Point(448, 124);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Size = new System.Drawing.Size(341, 445);
            this.pnlDetails.TabIndex = 20054;
            // 
            // pnlMenuType
            // 
            this.pnlMenuType.Controls.Add(this.btnRemoveLogo);
            this.pnlMenuType.Controls.Add(this.picLogo);
            this.pnlMenuType.Controls.Add(this.posLabel13);
            this.pnlMenuType.Controls.Add(this.cboMenuPosList);
            this.pnlMenuType.Controls.Add(this.btnAddLogo);
            this.pnlMenuType.Controls.Add(this.lblLogoPath);
            this.pnlMenuType.Controls.Add(this.posLabel7);
            this.pnlMenuType.Controls.Add(this.posLabel8);
            this.pnlMenuType.Location = new System.Drawing.Point(11, 75);
            this.pnlMenuType.Name = "pnlMenuType";
            this.pnlMenuType.Size = new System.Drawing.Size(313, 206);
            this.pnlMenuType.TabIndex = 20049;
            this.pnlMenuType.Visible = false;
            // 
            // btnRemoveLogo
            // 
            this.btnRemoveLogo.BackColor = System.Drawing.Color.Transparent;
            this.btnRemoveLogo.BackgroundImage = NResource._1btnON_116x58;
            this.btnRemoveLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRemoveLogo.DisableForeColor = System.Drawing.Color.White;
            this.btnRemoveLogo.DisableImage = NResource._1btnOFF_116x58;
            this.btnRemoveLogo.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnRemoveLogo.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnRemoveLogo.LanguageID = "7556";
            this.btnRemoveLogo.Location = new System.Drawing.Point(19, 157);
            this.btnRemoveLogo.MouseDownForeColor = System.Drawing.Color.White;
            this.btnRemoveLogo.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnRemoveLogo.Name = "btnRemoveLogo";
            this.btnRemoveLogo.Size = new System.Drawing.Size(90, 36);
            this.btnRemoveLogo.TabIndex = 20073;
            this.btnRemoveLogo.TabStop = false;
            this.btnRemoveLogo.Text = "Remove";
            this.btnRemoveLogo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRemoveLogo.Click += new System.EventHandler(this.btnRemoveLogo_Click);
            // 
            // picLogo
            // 
            this.picLogo.Location = new System.Drawing.Point(146, 75);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(120, 120);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLogo.TabIndex = 20070;
            this.picLogo.TabStop = false;
            // 
            // posLabel13
            // 
            this.posLabel13.BackColor = System.Drawing.Color.Navy;
            this.posLabel13.Export = false;
            this.posLabel13.IsFlexible = false;
            this.posLabel13.Location = new System.Drawing.Point(8, 84);
            this.posLabel13.Name = "posLabel13";
            this.posLabel13.Size = new System.Drawing.Size(4, 4);
            this.posLabel13.TabIndex = 20072;
            // 
            // cboMenuPosList
            // 
            this.cboMenuPosList.AllowResizeDropDown = true;
            this.cboMenuPosList.ControlSize = new System.Drawing.Size(1, 1);
            this.cboMenuPosList.DropDownControl = null;
            this.cboMenuPosList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMenuPosList.DropSize = new System.Drawing.Size(121, 106);
            this.cboMenuPosList.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMenuPosList.FormattingEnabled = true;
            this.cboMenuPosList.Location = new System.Drawing.Point(17, 34);
            this.cboMenuPosList.Name = "cboMenuPosList";
            this.cboMenuPosList.ShowDropDownAboveCombo = false;
            this.cboMenuPosList.ShowDropDownFromRight = false;
            this.cboMenuPosList.Size = new System.Drawing.Size(293, 31);
            this.cboMenuPosList.TabIndex = 20044;
            // 
            // btnAddLogo
            // 
            this.btnAddLogo.BackColor = System.Drawing.Color.Transparent;
            this.btnAddLogo.BackgroundImage = NResource._1btnON_116x58;
            this.btnAddLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddLogo.DisableForeColor = System.Drawing.Color.White;
            this.btnAddLogo.DisableImage = NResource._1btnOFF_116x58;
            this.btnAddLogo.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnAddLogo.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnAddLogo.LanguageID = "8905";
            this.btnAddLogo.Location = new System.Drawing.Point(18, 108);
            this.btnAddLogo.MouseDownForeColor = System.Drawing.Color.White;
            this.btnAddLogo.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnAddLogo.Name = "btnAddLogo";
            this.btnAddLogo.Size = new System.Drawing.Size(90, 36);
            this.btnAddLogo.TabIndex = 20069;
            this.btnAddLogo.TabStop = false;
            this.btnAddLogo.Text = "Browse";
            this.btnAddLogo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddLogo.Click += new System.EventHandler(this.btnAddLogo_Click);
            // 
            // lblLogoPath
            // 
            this.lblLogoPath.Export = false;
            this.lblLogoPath.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogoPath.ForeColor = System.Drawing.Color.Navy;
            this.lblLogoPath.IsFlexible = false;
            this.lblLogoPath.Location = new System.Drawing.Point(15, 75);
            this.lblLogoPath.Name = "lblLogoPath";
            this.lblLogoPath.Size = new System.Drawing.Size(124, 21);
            this.lblLogoPath.TabIndex = 20071;
            this.lblLogoPath.Tag = "1371";
            this.lblLogoPath.Text = "Menu Logo";
            this.lblLogoPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel7
            // 
            this.posLabel7.Export = false;
            this.posLabel7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel7.ForeColor = System.Drawing.Color.Navy;
            this.posLabel7.IsFlexible = false;
            this.posLabel7.Location = new System.Drawing.Point(14, 10);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(246, 21);
            this.posLabel7.TabIndex = 20042;
            this.posLabel7.Tag = "7958";
            this.posLabel7.Text = "POS Machine";
            this.posLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel8
            // 
            this.posLabel8.BackColor = System.Drawing.Color.Navy;
            this.posLabel8.Export = false;
            this.posLabel8.IsFlexible = false;
            this.posLabel8.Location = new System.Drawing.Point(5, 19);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new System.Drawing.Size(4, 4);
            this.posLabel8.TabIndex = 20043;
            // 
            // chkCourseUnassignable
            // 
            this.chkCourseUnassignable.BackColor = System.Drawing.Color.Transparent;
            this.chkCourseUnassignable.Checked = false;
            this.chkCourseUnassignable.CheckedBackgroundImage = null;
            this.chkCourseUnassignable.CheckedIcon = NResource.ChkBtn_on;
            this.chkCourseUnassignable.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkCourseUnassignable.DisableImage = null;
            this.chkCourseUnassignable.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCourseUnassignable.ForeColor = System.Drawing.Color.Navy;
            this.chkCourseUnassignable.Icon = NResource.ChkBtn_off;
            this.chkCourseUnassignable.LanguageID = "8807";
            this.chkCourseUnassignable.Location = new System.Drawing.Point(11, 414);
            this.chkCourseUnassignable.Name = "chkCourseUnassignable";
            this.chkCourseUnassignable.Size = new System.Drawing.Size(316, 28);
            this.chkCourseUnassignable.TabIndex = 20056;
            this.chkCourseUnassignable.TagEx = null;
            this.chkCourseUnassignable.Text = "Course Unassignable";
            this.chkCourseUnassignable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblName
            // 
            this.lblName.Export = false;
            this.lblName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblName.IsFlexible = false;
            this.lblName.Location = new System.Drawing.Point(27, 16);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(246, 21);
            this.lblName.TabIndex = 408;
            this.lblName.Tag = "5357";
            this.lblName.Text = "Category Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.OrangeRed;
            this.label21.Export = false;
            this.label21.IsFlexible = false;
            this.label21.Location = new System.Drawing.Point(18, 25);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(4, 4);
            this.label21.TabIndex = 409;
            // 
            // pnlSubCategory
            // 
            this.pnlSubCategory.Controls.Add(this.cboNewCategory);
            this.pnlSubCategory.Controls.Add(this.posLabel9);
            this.pnlSubCategory.Controls.Add(this.posLabel10);
            this.pnlSubCategory.Location = new System.Drawing.Point(11, 75);
            this.pnlSubCategory.Name = "pnlSubCategory";
            this.pnlSubCategory.Size = new System.Drawing.Size(313, 77);
            this.pnlSubCategory.TabIndex = 20052;
            this.pnlSubCategory.Visible = false;
            // 
            // cboNewCategory
            // 
            this.cboNewCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNewCategory.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboNewCategory.FormattingEnabled = true;
            this.cboNewCategory.Location = new System.Drawing.Point(17, 34);
            this.cboNewCategory.Name = "cboNewCategory";
            this.cboNewCategory.Size = new System.Drawing.Size(293, 31);
            this.cboNewCategory.TabIndex = 20044;
            // 
            // posLabel9
            // 
            this.posLabel9.Export = false;
            this.posLabel9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel9.ForeColor = System.Drawing.Color.Navy;
            this.posLabel9.IsFlexible = false;
            this.posLabel9.Location = new System.Drawing.Point(14, 10);
            this.posLabel9.Name = "posLabel9";
            this.posLabel9.Size = new System.Drawing.Size(246, 21);
            this.posLabel9.TabIndex = 20042;
            this.posLabel9.Tag = "1014";
            this.posLabel9.Text = "Menu Category";
            this.posLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel10
            // 
            this.posLabel10.BackColor = System.Drawing.Color.Navy;
            this.posLabel10.Export = false;
            this.posLabel10.IsFlexible = false;
            this.posLabel10.Location = new System.Drawing.Point(5, 19);
            this.posLabel10.Name = "posLabel10";
            this.posLabel10.Size = new System.Drawing.Size(4, 4);
            this.posLabel10.TabIndex = 20043;
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(30, 40);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(294, 30);
            this.txtName.TabIndex = 0;
            // 
            // pnlKDS
            // 
            this.pnlKDS.Controls.Add(this.txtVoucherPercent);
            this.pnlKDS.Controls.Add(this.posLabel5);
            this.pnlKDS.Controls.Add(this.posLabel6);
            this.pnlKDS.Controls.Add(this.txtProfitPercent);
            this.pnlKDS.Controls.Add(this.posLabel3);
            this.pnlKDS.Controls.Add(this.posLabel4);
            this.pnlKDS.Controls.Add(this.picker_KDSDelayDelivery);
            this.pnlKDS.Controls.Add(this.posLabel1);
            this.pnlKDS.Controls.Add(this.posLabel2);
            this.pnlKDS.Controls.Add(this.lbl_kdsMin);
            this.pnlKDS.Controls.Add(this.picker_KDSDelayMax);
            this.pnlKDS.Controls.Add(this.label2);
            this.pnlKDS.Controls.Add(this.picker_KDSDelayMin);
            this.pnlKDS.Controls.Add(this.label4);
            this.pnlKDS.Controls.Add(this.lbl_kdsMax);
            this.pnlKDS.Location = new System.Drawing.Point(12, 76);
            this.pnlKDS.Name = "pnlKDS";
            this.pnlKDS.Size = new System.Drawing.Size(313, 342);
            this.pnlKDS.TabIndex = 20047;
            this.pnlKDS.Visible = false;
            // 
            // txtVoucherPercent
            // 
            this.txtVoucherPercent.BASDCODE = "";
            this.txtVoucherPercent.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVoucherPercent.ForeColor = System.Drawing.Color.Black;
            this.txtVoucherPercent.FORMATSTRING = null;
            this.txtVoucherPercent.Location = new System.Drawing.Point(17, 299);
            this.txtVoucherPercent.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Decimal;
            this.txtVoucherPercent.Name = "txtVoucherPercent";
            this.txtVoucherPercent.NoEnter = false;
            this.txtVoucherPercent.Size = new System.Drawing.Size(294, 33);
            this.txtVoucherPercent.TabIndex = 20055;
            // 
            // posLabel5
            // 
            this.posLabel5.BackColor = System.Drawing.Color.Navy;
            this.posLabel5.Export = false;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(5, 284);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(4, 4);
            this.posLabel5.TabIndex = 20054;
            // 
            // posLabel6
            // 
            this.posLabel6.Export = false;
            this.posLabel6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel6.ForeColor = System.Drawing.Color.Navy;
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new System.Drawing.Point(14, 275);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(246, 21);
            this.posLabel6.TabIndex = 20053;
            this.posLabel6.Tag = "7199";
            this.posLabel6.Text = "Cash Back Percent (%)";
            this.posLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtProfitPercent
            // 
            this.txtProfitPercent.BASDCODE = "";
            this.txtProfitPercent.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProfitPercent.ForeColor = System.Drawing.Color.Black;
            this.txtProfitPercent.FORMATSTRING = null;
            this.txtProfitPercent.Location = new System.Drawing.Point(17, 239);
            this.txtProfitPercent.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Decimal;
            this.txtProfitPercent.Name = "txtProfitPercent";
            this.txtProfitPercent.NoEnter = false;
            this.txtProfitPercent.Size = new System.Drawing.Size(294, 33);
            this.txtProfitPercent.TabIndex = 20052;
            // 
            // posLabel3
            // 
            this.posLabel3.BackColor = System.Drawing.Color.Navy;
            this.posLabel3.Export = false;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(5, 224);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(4, 4);
            this.posLabel3.TabIndex = 20051;
            // 
            // posLabel4
            // 
            this.posLabel4.Export = false;
            this.posLabel4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel4.ForeColor = System.Drawing.Color.Navy;
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new System.Drawing.Point(14, 215);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(246, 21);
            this.posLabel4.TabIndex = 20050;
            this.posLabel4.Tag = "7120";
            this.posLabel4.Text = "Minimum Profit Percentage";
            this.posLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picker_KDSDelayDelivery
            // 
            this.picker_KDSDelayDelivery.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.picker_KDSDelayDelivery.CustomFormat = "HH:mm:ss";
            this.picker_KDSDelayDelivery.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.picker_KDSDelayDelivery.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.picker_KDSDelayDelivery.Location = new System.Drawing.Point(17, 171);
            this.picker_KDSDelayDelivery.Name = "picker_KDSDelayDelivery";
            this.picker_KDSDelayDelivery.ShowUpDown = true;
            this.picker_KDSDelayDelivery.Size = new System.Drawing.Size(294, 33);
            this.picker_KDSDelayDelivery.TabIndex = 20047;
            this.picker_KDSDelayDelivery.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.picker_KDSDelayDelivery.ValueChanged += new System.EventHandler(this.picker_KDSDelayDelivery_ValueChanged);
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.Navy;
            this.posLabel1.Export = false;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(5, 156);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(4, 4);
            this.posLabel1.TabIndex = 20049;
            // 
            // posLabel2
            // 
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(14, 147);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(246, 21);
            this.posLabel2.TabIndex = 20048;
            this.posLabel2.Tag = "";
            this.posLabel2.Text = "KDS Delay (Delivery)";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_kdsMin
            // 
            this.lbl_kdsMin.Export = false;
            this.lbl_kdsMin.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_kdsMin.ForeColor = System.Drawing.Color.Navy;
            this.lbl_kdsMin.IsFlexible = false;
            this.lbl_kdsMin.Location = new System.Drawing.Point(14, 10);
            this.lbl_kdsMin.Name = "lbl_kdsMin";
            this.lbl_kdsMin.Size = new System.Drawing.Size(246, 21);
            this.lbl_kdsMin.TabIndex = 20042;
            this.lbl_kdsMin.Tag = "6131";
            this.lbl_kdsMin.Text = "KDS Delay (Min)";
            this.lbl_kdsMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picker_KDSDelayMax
            // 
            this.picker_KDSDelayMax.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.picker_KDSDelayMax.CustomFormat = "HH:mm:ss";
            this.picker_KDSDelayMax.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.picker_KDSDelayMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.picker_KDSDelayMax.Location = new System.Drawing.Point(17, 104);
            this.picker_KDSDelayMax.Name = "picker_KDSDelayMax";
            this.picker_KDSDelayMax.ShowUpDown = true;
            this.picker_KDSDelayMax.Size = new System.Drawing.Size(294, 33);
            this.picker_KDSDelayMax.TabIndex = 2;
            this.picker_KDSDelayMax.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Export = false;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(5, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 20043;
            // 
            // picker_KDSDelayMin
            // 
            this.picker_KDSDelayMin.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.picker_KDSDelayMin.CustomFormat = "HH:mm:ss";
            this.picker_KDSDelayMin.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.picker_KDSDelayMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.picker_KDSDelayMin.Location = new System.Drawing.Point(17, 34);
            this.picker_KDSDelayMin.Name = "picker_KDSDelayMin";
            this.picker_KDSDelayMin.ShowUpDown = true;
            this.picker_KDSDelayMin.Size = new System.Drawing.Size(294, 33);
            this.picker_KDSDelayMin.TabIndex = 1;
            this.picker_KDSDelayMin.Value = new System.DateTime(1900, 1, 3, 0, 0, 0, 0);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Navy;
            this.label4.Export = false;
            this.label4.IsFlexible = false;
            this.label4.Location = new System.Drawing.Point(5, 89);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(4, 4);
            this.label4.TabIndex = 20046;
            // 
            // lbl_kdsMax
            // 
            this.lbl_kdsMax.Export = false;
            this.lbl_kdsMax.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_kdsMax.ForeColor = System.Drawing.Color.Navy;
            this.lbl_kdsMax.IsFlexible = false;
            this.lbl_kdsMax.Location = new System.Drawing.Point(14, 80);
            this.lbl_kdsMax.Name = "lbl_kdsMax";
            this.lbl_kdsMax.Size = new System.Drawing.Size(246, 21);
            this.lbl_kdsMax.TabIndex = 20045;
            this.lbl_kdsMax.Tag = "6132";
            this.lbl_kdsMax.Text = "KDS Delay (Max)";
            this.lbl_kdsMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCustomer
            // 
            this.pnlCustomer.Controls.Add(this.chkRestrictedGroup);
            this.pnlCustomer.Controls.Add(this.cboDiscount);
            this.pnlCustomer.Controls.Add(this.label1);
            this.pnlCustomer.Controls.Add(this.label3);
            this.pnlCustomer.Location = new System.Drawing.Point(12, 76);
            this.pnlCustomer.Name = "pnlCustomer";
            this.pnlCustomer.Size = new System.Drawing.Size(313, 139);
            this.pnlCustomer.TabIndex = 20048;
            this.pnlCustomer.Visible = false;
            // 
            // chkRestrictedGroup
            // 
            this.chkRestrictedGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRestrictedGroup.BackColor = System.Drawing.Color.Transparent;
            this.chkRestrictedGroup.Checked = false;
            this.chkRestrictedGroup.CheckedBackgroundImage = null;
            this.chkRestrictedGroup.CheckedIcon = NResource.ChkBtn_on;
            this.chkRestrictedGroup.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkRestrictedGroup.DisableImage = null;
            this.chkRestrictedGroup.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRestrictedGroup.ForeColor = System.Drawing.Color.Navy;
            this.chkRestrictedGroup.Icon = NResource.ChkBtn_off;
            this.chkRestrictedGroup.LanguageID = "7965";
            this.chkRestrictedGroup.Location = new System.Drawing.Point(11, 73);
            this.chkRestrictedGroup.Name = "chkRestrictedGroup";
            this.chkRestrictedGroup.Size = new System.Drawing.Size(222, 30);
            this.chkRestrictedGroup.TabIndex = 20045;
            this.chkRestrictedGroup.TagEx = null;
            this.chkRestrictedGroup.Text = "Restricted Group";
            this.chkRestrictedGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboDiscount
            // 
            this.cboDiscount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDiscount.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDiscount.FormattingEnabled = true;
            this.cboDiscount.Location = new System.Drawing.Point(17, 34);
            this.cboDiscount.Name = "cboDiscount";
            this.cboDiscount.Size = new System.Drawing.Size(216, 31);
            this.cboDiscount.TabIndex = 20044;
            // 
            // label1
            // 
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(14, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(246, 21);
            this.label1.TabIndex = 20042;
            this.label1.Tag = "6322";
            this.label1.Text = "Mandatory Discount";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Navy;
            this.label3.Export = false;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(5, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(4, 4);
            this.label3.TabIndex = 20043;
            // 
            // btnDown
            // 
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = NResource._1btnON_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.White;
            this.btnDown.DisableImage = NResource._1btnOFF_116x58;
            this.btnDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnDown.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(223, 591);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(210, 45);
            this.btnDown.TabIndex = 0;
            this.btnDown.Text = "▼";
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = NResource._1btnON_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.White;
            this.btnUp.DisableImage = NResource._1btnOFF_116x58;
            this.btnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnUp.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(13, 591);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(210, 45);
            this.btnUp.TabIndex = 1;
            this.btnUp.Text = "▲";
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // chkShowAllList
            // 
            this.chkShowAllList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkShowAllList.BackColor = System.Drawing.Color.Transparent;
            this.chkShowAllList.Checked = false;
            this.chkShowAllList.CheckedBackgroundImage = null;
            this.chkShowAllList.CheckedIcon = NResource.ChkBtn_on;
            this.chkShowAllList.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkShowAllList.DisableImage = null;
            this.chkShowAllList.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowAllList.ForeColor = System.Drawing.Color.Navy;
            this.chkShowAllList.Icon = NResource.ChkBtn_off;
            this.chkShowAllList.LanguageID = "1097";
            this.chkShowAllList.Location = new System.Drawing.Point(13, 123);
            this.chkShowAllList.Name = "chkShowAllList";
            this.chkShowAllList.Size = new System.Drawing.Size(197, 25);
            this.chkShowAllList.TabIndex = 20040;
            this.chkShowAllList.TagEx = null;
            this.chkShowAllList.Text = "Show All List";
            this.chkShowAllList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkShowAllList.CheckedChanged += new System.EventHandler(this.chkShowAll_CheckedChanged);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackgroundImage = NResource._1btnON_116x58;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.DisableForeColor = System.Drawing.Color.White;
            this.btnDelete.DisableImage = NResource._1btnOFF_116x58;
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnDelete.LanguageID = "1160";
            this.btnDelete.Location = new System.Drawing.Point(670, 578);
            this.btnDelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDelete.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(105, 58);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(559, 578);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(105, 58);
            this.btnSave.TabIndex = 5;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.BackgroundImage = NResource._1btnON_116x58;
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNew.DisableForeColor = System.Drawing.Color.White;
            this.btnNew.DisableImage = NResource._1btnOFF_116x58;
            this.btnNew.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnNew.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnNew.LanguageID = "1660";
            this.btnNew.Location = new System.Drawing.Point(448, 578);
            this.btnNew.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNew.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(105, 58);
            this.btnNew.TabIndex = 3;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "New";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // grdCategory
            // 
            this.grdCategory.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdCategory.AllowEditing = false;
            this.grdCategory.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdCategory.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdCategory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdCategory.AutoResize = false;
            this.grdCategory.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdCategory.BackColor = System.Drawing.Color.White;
            this.grdCategory.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdCategory.BRightSearch = false;
            this.grdCategory.busepos = true;
            this.grdCategory.ColumnInfo = resources.GetString("grdCategory.ColumnInfo");
            this.grdCategory.DropMode = C1.Win.C1FlexGrid.DropModeEnum.Manual;
            this.grdCategory.Export = false;
            this.grdCategory.ExtendLastCol = true;
            this.grdCategory.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdCategory.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCategory.IncludeFilter = false;
            this.grdCategory.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdCategory.Location = new System.Drawing.Point(13, 155);
            this.grdCategory.Name = "grdCategory";
            this.grdCategory.RowNumber = 0;
            this.grdCategory.Rows.Count = 1;
            this.grdCategory.Rows.DefaultSize = 23;
            this.grdCategory.Rows.MinSize = 40;
            this.grdCategory.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdCategory.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdCategory.SheetName = null;
            this.grdCategory.ShowSort = false;
            this.grdCategory.Size = new System.Drawing.Size(420, 433);
            this.grdCategory.StyleInfo = resources.GetString("grdCategory.StyleInfo");
            this.grdCategory.TabIndex = 406;
            this.grdCategory.TabStop = false;
            this.grdCategory.Tag = "1096|1095";
            this.grdCategory.TagEx = null;
            this.grdCategory.UseAutoSizeCol = false;
            this.grdCategory.UserData2 = null;
            this.grdCategory.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdCategory.WidthPercent = 0;
            this.grdCategory.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdCategory_MouseClick);
            // 
            // pnlSubCategorySettings
            // 
            this.pnlSubCategorySettings.Controls.Add(this.cboCategory);
            this.pnlSubCategorySettings.Controls.Add(this.posLabel11);
            this.pnlSubCategorySettings.Controls.Add(this.chkEnableSubCategories);
            this.pnlSubCategorySettings.Controls.Add(this.posLabel12);
            this.pnlSubCategorySettings.Location = new System.Drawing.Point(13, 7);
            this.pnlSubCategorySettings.Name = "pnlSubCategorySettings";
            this.pnlSubCategorySettings.Size = new System.Drawing.Size(420, 105);
            this.pnlSubCategorySettings.TabIndex = 20053;
            this.pnlSubCategorySettings.Visible = false;
            // 
            // cboCategory
            // 
            this.cboCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCategory.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCategory.FormattingEnabled = true;
            this.cboCategory.Location = new System.Drawing.Point(17, 34);
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.Size = new System.Drawing.Size(396, 31);
            this.cboCategory.TabIndex = 20044;
            this.cboCategory.SelectedIndexChanged += new System.EventHandler(this.cboCategory_SelectedIndexChanged);
            // 
            // posLabel11
            // 
            this.posLabel11.Export = false;
            this.posLabel11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel11.ForeColor = System.Drawing.Color.Navy;
            this.posLabel11.IsFlexible = false;
            this.posLabel11.Location = new System.Drawing.Point(14, 10);
            this.posLabel11.Name = "posLabel11";
            this.posLabel11.Size = new System.Drawing.Size(246, 21);
            this.posLabel11.TabIndex = 20042;
            this.posLabel11.Tag = "1014";
            this.posLabel11.Text = "Menu Category";
            this.posLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkEnableSubCategories
            // 
            this.chkEnableSubCategories.BackColor = System.Drawing.Color.Transparent;
            this.chkEnableSubCategories.Checked = false;
            this.chkEnableSubCategories.CheckedBackgroundImage = null;
            this.chkEnableSubCategories.CheckedIcon = NResource.ChkBtn_on;
            this.chkEnableSubCategories.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkEnableSubCategories.DisableImage = null;
            this.chkEnableSubCategories.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableSubCategories.ForeColor = System.Drawing.Color.Navy;
            this.chkEnableSubCategories.Icon = NResource.ChkBtn_off;
            this.chkEnableSubCategories.LanguageID = "8410";
            this.chkEnableSubCategories.Location = new System.Drawing.Point(17, 68);
            this.chkEnableSubCategories.Name = "chkEnableSubCategories";
            this.chkEnableSubCategories.Size = new System.Drawing.Size(396, 28);
            this.chkEnableSubCategories.TabIndex = 20051;
            this.chkEnableSubCategories.TagEx = null;
            this.chkEnableSubCategories.Text = "Enable Sub Categories";
            this.chkEnableSubCategories.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkEnableSubCategories.CheckedChanged += new System.EventHandler(this.chkEnableSubCategories_CheckedChanged);
            // 
            // posLabel12
            // 
            this.posLabel12.BackColor = System.Drawing.Color.Navy;
            this.posLabel12.Export = false;
            this.posLabel12.IsFlexible = false;
            this.posLabel12.Location = new System.Drawing.Point(5, 19);
            this.posLabel12.Name = "posLabel12";
            this.posLabel12.Size = new System.Drawing.Size(4, 4);
            this.posLabel12.TabIndex = 20043;
            // 
            // pnlMenuTypeSettings
            // 
            this.pnlMenuTypeSettings.Controls.Add(this.chkEnableMenuTypes);
            this.pnlMenuTypeSettings.Location = new System.Drawing.Point(13, 7);
            this.pnlMenuTypeSettings.Name = "pnlMenuTypeSettings";
            this.pnlMenuTypeSettings.Size = new System.Drawing.Size(420, 44);
            this.pnlMenuTypeSettings.TabIndex = 20055;
            this.pnlMenuTypeSettings.Visible = false;
            // 
            // chkEnableMenuTypes
            // 
            this.chkEnableMenuTypes.BackColor = System.Drawing.Color.Transparent;
            this.chkEnableMenuTypes.Checked = false;
            this.chkEnableMenuTypes.CheckedBackgroundImage = null;
            this.chkEnableMenuTypes.CheckedIcon = NResource.ChkBtn_on;
            this.chkEnableMenuTypes.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkEnableMenuTypes.DisableImage = null;
            this.chkEnableMenuTypes.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableMenuTypes.ForeColor = System.Drawing.Color.Navy;
            this.chkEnableMenuTypes.Icon = NResource.ChkBtn_off;
            this.chkEnableMenuTypes.LanguageID = "7994";
            this.chkEnableMenuTypes.Location = new System.Drawing.Point(17, 10);
            this.chkEnableMenuTypes.Name = "chkEnableMenuTypes";
            this.chkEnableMenuTypes.Size = new System.Drawing.Size(386, 28);
            this.chkEnableMenuTypes.TabIndex = 20050;
            this.chkEnableMenuTypes.TagEx = null;
            this.chkEnableMenuTypes.Text = "Enable Menu Types";
            this.chkEnableMenuTypes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkEnableMenuTypes.CheckedChanged += new System.EventHandler(this.chkEnableMenuTypes_CheckedChanged);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Export = false;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.IsFlexible = false;
            this.lblTitle.Location = new System.Drawing.Point(8, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(428, 32);
            this.lblTitle.TabIndex = 448;
            this.lblTitle.Tag = "";
            this.lblTitle.Text = "Category";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(697, 9);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 451;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(754, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(59, 34);
            this.btnClose.TabIndex = 449;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlCustomerDesc
            // 
            this.pnlCustomerDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCustomerDesc.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCustomerDesc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlCustomerDesc.ColumnsPerRow = 0;
            this.pnlCustomerDesc.Controls.Add(this.lbl_memoicon);
            this.pnlCustomerDesc.Controls.Add(this.lblMessage);
            this.pnlCustomerDesc.Export = false;
            this.pnlCustomerDesc.Location = new System.Drawing.Point(10, 704);
            this.pnlCustomerDesc.Name = "pnlCustomerDesc";
            this.pnlCustomerDesc.Row = 0;
            this.pnlCustomerDesc.Size = new System.Drawing.Size(799, 55);
            this.pnlCustomerDesc.TabIndex = 453;
            this.pnlCustomerDesc.Visible = false;
            this.pnlCustomerDesc.WidthPercent = 0;
            // 
            // lbl_memoicon
            // 
            this.lbl_memoicon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lbl_memoicon.BackgroundImage")));
            this.lbl_memoicon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lbl_memoicon.Location = new System.Drawing.Point(13, 13);
            this.lbl_memoicon.Name = "lbl_memoicon";
            this.lbl_memoicon.Size = new System.Drawing.Size(30, 33);
            this.lbl_memoicon.TabIndex = 11;
            this.lbl_memoicon.TabStop = false;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Export = false;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblMessage.IsFlexible = false;
            this.lblMessage.Location = new System.Drawing.Point(50, 6);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(738, 43);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "7966";
            this.lblMessage.Text = "Restricted Group Requires Security role to allow user to add customers to this group";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_SET_CATEGORY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ClientSize = new System.Drawing.Size(819, 768);
            this.Controls.Add(this.pnlCustomerDesc);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_CATEGORY";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "F_SET_CATEGORY";
            this.Load += new System.EventHandler(this.F_SET_CATEGORY_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlDetails.ResumeLayout(false);
            this.pnlDetails.PerformLayout();
            this.pnlMenuType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.pnlSubCategory.ResumeLayout(false);
            this.pnlKDS.ResumeLayout(false);
            this.pnlKDS.PerformLayout();
            this.pnlCustomer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCategory)).EndInit();
            this.pnlSubCategorySettings.ResumeLayout(false);
            this.pnlMenuTypeSettings.ResumeLayout(false);
            this.pnlCustomerDesc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.ResumeLayout(false);

        }

        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkShowAllList;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDelete;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNew;
        private System.Windows.Forms.TextBox txtName;
        private ZENMETOR.Util.POSLabel lblName;
        private ZENMETOR.Util.POSLabel label21;
        private ZENMETOR.Util.POSGrid grdCategory;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel lblTitle;
        private ZENMETOR.Util.POSLabel lbl_kdsMax;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel lbl_kdsMin;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSDTPicker picker_KDSDelayMax;
        private ZENMETOR.Util.POSDTPicker picker_KDSDelayMin;
        private System.Windows.Forms.Panel pnlKDS;
        private System.Windows.Forms.Panel pnlCustomer;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSLabel label3;
        private System.Windows.Forms.ComboBox cboDiscount;
        private ZENMETOR.Util.POSDTPicker picker_KDSDelayDelivery;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSMaskEdit txtProfitPercent;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSLabel posLabel4;
        private ZENMETOR.Util.POSMaskEdit txtVoucherPercent;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSLabel posLabel6;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkRestrictedGroup;
        private ZENMETOR.Util.POSPanel pnlCustomerDesc;
        private System.Windows.Forms.PictureBox lbl_memoicon;
        private ZENMETOR.Util.POSLabel lblMessage;
        private System.Windows.Forms.Panel pnlMenuType;
        private RENRAVEL.CustomControl.ETC.RichComboBox cboMenuPosList;
        private ZENMETOR.Util.POSLabel posLabel7;
        private ZENMETOR.Util.POSLabel posLabel8;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkEnableMenuTypes;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkEnableSubCategories;
        private System.Windows.Forms.Panel pnlSubCategory;
        private System.Windows.Forms.ComboBox cboNewCategory;
        private ZENMETOR.Util.POSLabel posLabel9;
        private ZENMETOR.Util.POSLabel posLabel10;
        private System.Windows.Forms.Panel pnlMenuTypeSettings;
        private System.Windows.Forms.Panel pnlDetails;
        private System.Windows.Forms.Panel pnlSubCategorySettings;
        private System.Windows.Forms.ComboBox cboCategory;
        private ZENMETOR.Util.POSLabel posLabel11;
        private ZENMETOR.Util.POSLabel posLabel12;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCourseUnassignable;
        private ZENMETOR.Util.POSLabel posLabel13;
        private ZENMETOR.Util.POSLabel lblLogoPath;
        private ZENMETOR.Util.POSPictureBox picLogo;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnAddLogo;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnRemoveLogo;
    }
}
