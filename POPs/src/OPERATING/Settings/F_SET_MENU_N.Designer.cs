using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ZENMETOR.Util;

using RENRAVEL.CustomControl;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.GroupBoxs;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MENU_N : ZENMETOR.Util.POSForm
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_MENU_N));
            this.panel8 = new System.Windows.Forms.Panel();
            this.cboMenuTypes = new System.Windows.Forms.ComboBox();
            this.cboPosList = new System.Windows.Forms.ComboBox();
            this.cboBusinessTime = new ZENMETOR.Util.POSComboBox();
            this.pageLabel = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.btnCancel = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lblTitle = new ZENMETOR.Util.POSLabel();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.tgrpMenuGroup = new RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox();
            this.btnWelnetecMenuName = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.chkShowInWelnetec = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.pnlPOSMachine = new System.Windows.Forms.Panel();
            this.label28 = new ZENMETOR.Util.POSLabel();
            this.btnMenuCopy = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posLabel13 = new ZENMETOR.Util.POSLabel();
            this.label27 = new ZENMETOR.Util.POSLabel();
            this.cboCopyPOSMenu = new ZENMETOR.Util.POSComboBox();
            this.chkIsSyncable = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.pGBusinessHour = new System.Windows.Forms.PictureBox();
            this.btnMobileDetails = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSortMenu = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtSecMenuGroup = new System.Windows.Forms.TextBox();
            this.label40 = new ZENMETOR.Util.POSLabel();
            this.label41 = new ZENMETOR.Util.POSLabel();
            this.pnlRegCategory = new System.Windows.Forms.Panel();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.rdoCreateGroupNo = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.rdoCreateGroupYes = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.btnMenuGroupApply = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnMenuGroupDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.chkUseQuickServe = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkUseDinein = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.txtGroupName = new System.Windows.Forms.TextBox();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.lblSelectedMenuGroup = new ZENMETOR.Util.POSLabel();
            this.tlpMenu = new ZENMETOR.Util.POSTableLayoutPanel();
            this.btnMenuNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnMenuPrev = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.tgrpMenu = new RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox();
            this.pBBusinessHour = new System.Windows.Forms.PictureBox();
            this.pnlReg = new System.Windows.Forms.Panel();
            this.rdoLoadItem = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoNewItem = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.pnlNew = new System.Windows.Forms.Panel();
            this.btnDeleteMenu = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnAddMenu_New = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.panel20 = new System.Windows.Forms.Panel();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.posLabel9 = new ZENMETOR.Util.POSLabel();
            this.cboNewSubCategoryList = new System.Windows.Forms.ComboBox();
            this.panel21 = new System.Windows.Forms.Panel();
            this.txtItemCode = new System.Windows.Forms.TextBox();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.txtDepartment = new System.Windows.Forms.TextBox();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.label23 = new ZENMETOR.Util.POSLabel();
            this.label16 = new ZENMETOR.Util.POSLabel();
            this.txtNewMenuPrice = new ZENMETOR.Util.POSMaskEdit();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.txtNewMenuName = new System.Windows.Forms.TextBox();
            this.label14 = new ZENMETOR.Util.POSLabel();
            this.label22 = new ZENMETOR.Util.POSLabel();
            this.label15 = new ZENMETOR.Util.POSLabel();
            this.cboNewCategoryList = new System.Windows.Forms.ComboBox();
            this.panel16 = new System.Windows.Forms.Panel();
            this.posLabel8 = new ZENMETOR.Util.POSLabel();
            this.cboTax = new ZENMETOR.Util.POSComboBox();
            this.posLabel12 = new ZENMETOR.Util.POSLabel();
            this.posLabel11 = new ZENMETOR.Util.POSLabel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.chkOpenPrice = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.cboInventoryUnit = new System.Windows.Forms.ComboBox();
            this.chkWeight = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnNewMenuPicture = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.cboNewPrinterList = new System.Windows.Forms.ComboBox();
            this.txtNewMenuPicture = new System.Windows.Forms.TextBox();
            this.label36 = new ZENMETOR.Util.POSLabel();
            this.label30 = new ZENMETOR.Util.POSLabel();
            this.label37 = new ZENMETOR.Util.POSLabel();
            this.rodNewDiscountNo = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.label31 = new ZENMETOR.Util.POSLabel();
            this.rodNewDiscountYes = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.label32 = new ZENMETOR.Util.POSLabel();
            this.label33 = new ZENMETOR.Util.POSLabel();
            this.pnlLoad = new System.Windows.Forms.Panel();
            this.cboSubCategoryList = new System.Windows.Forms.ComboBox();
            this.posLabel10 = new ZENMETOR.Util.POSLabel();
            this.posLabel23 = new ZENMETOR.Util.POSLabel();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.cboGroupList = new System.Windows.Forms.ComboBox();
            this.rdoInventoryGroup = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoMenuGroup = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.label11 = new ZENMETOR.Util.POSLabel();
            this.grdMenuList = new ZENMETOR.Util.POSGrid();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.lblSelectedMenu = new ZENMETOR.Util.POSLabel();
            this.tgrpSubMenu = new RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox();
            this.txtSubGroupSecName = new System.Windows.Forms.TextBox();
            this.posLabel14 = new ZENMETOR.Util.POSLabel();
            this.posLabel15 = new ZENMETOR.Util.POSLabel();
            this.pnlRegSubCategory = new System.Windows.Forms.Panel();
            this.posLabel16 = new ZENMETOR.Util.POSLabel();
            this.rdoCreateSubCategoryNo = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.posLabel17 = new ZENMETOR.Util.POSLabel();
            this.rdoCreateSubCategoryYes = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.btnSubGroupApply = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSubGroupDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbIconCheckedButton2 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.pbIconCheckedButton3 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel18 = new ZENMETOR.Util.POSLabel();
            this.posLabel19 = new ZENMETOR.Util.POSLabel();
            this.txtSubGroupName = new System.Windows.Forms.TextBox();
            this.posLabel20 = new ZENMETOR.Util.POSLabel();
            this.posLabel21 = new ZENMETOR.Util.POSLabel();
            this.posLabel22 = new ZENMETOR.Util.POSLabel();
            this.lblSubGroup = new ZENMETOR.Util.POSLabel();
            this.tlpSubCategory = new System.Windows.Forms.TableLayoutPanel();
            this.pbImgRadioButton1 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.pbImgRadioButton2 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.pbImgRadioButton3 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.pbImgRadioButton4 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.pbImgRadioButton5 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.pbImgRadioButton6 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.pbImgRadioButton7 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.pbImgRadioButton8 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.pbImgRadioButton9 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.pbImgRadioButton10 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnSubCategoryPrev = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSubCategoryNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnMenuGroupPrev = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnMenuGroupNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.tlpMenuGroup = new System.Windows.Forms.TableLayoutPanel();
            this.chkMenuGroup0 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup1 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup2 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup3 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup4 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup5 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup6 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup7 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup8 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup9 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel8.SuspendLayout();
            this.posPanel1.SuspendLayout();
            this.tgrpMenuGroup.SuspendLayout();
            this.pnlPOSMachine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pGBusinessHour)).BeginInit();
            this.pnlRegCategory.SuspendLayout();
            this.tgrpMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBBusinessHour)).BeginInit();
            this.pnlReg.SuspendLayout();
            this.pnlNew.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel15.SuspendLayout();
            this.pnlLoad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMenuList)).BeginInit();
            this.tgrpSubMenu.SuspendLayout();
            this.pnlRegSubCategory.SuspendLayout();
            this.tlpSubCategory.SuspendLayout();
            this.tlpMenuGroup.SuspendLayout();
            this.posPanel11.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel8
            // 
            this.panel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel8.BackgroundImage")));
            this.panel8.Controls.Add(this.cboMenuTypes);
            this.panel8.Controls.Add(this.cboPosList);
            this.panel8.Controls.Add(this.cboBusinessTime);
            this.panel8.Controls.Add(this.pageLabel);
            this.panel8.Controls.Add(this.btnKeyboard);
            this.panel8.Controls.Add(this.label10);
            this.panel8.Controls.Add(this.btnCancel);
            this.panel8.Controls.Add(this.lblTitle);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1024, 43);
            this.panel8.TabIndex = 4;
            // 
            // cboMenuTypes
            // 
            this.cboMenuTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMenuTypes.Font = new System.Drawing.Font("Tahoma", 13.75F);
            this.cboMenuTypes.FormattingEnabled = true;
            this.cboMenuTypes.Location = new System.Drawing.Point(274, 7);
            this.cboMenuTypes.Name = "cboMenuTypes";
            this.cboMenuTypes.Size = new System.Drawing.Size(245, 30);
            this.cboMenuTypes.TabIndex = 20106;
            this.cboMenuTypes.Visible = false;
            this.cboMenuTypes.SelectedIndexChanged += new System.EventHandler(this.cboMenuTypes_SelectedIndexChanged);
            // 
            // cboPosList
            // 
            this.cboPosList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPosList.Font = new System.Drawing.Font("Tahoma", 13.75F);
            this.cboPosList.FormattingEnabled = true;
            this.cboPosList.Location = new System.Drawing.Point(561, 7);
            this.cboPosList.Name = "cboPosList";
            this.cboPosList.Size = new System.Drawing.Size(245, 30);
            this.cboPosList.TabIndex = 20105;
            this.cboPosList.Visible = false;
            this.cboPosList.SelectedValueChanged += new System.EventHandler(this.cboPosList_SelectedValueChanged);
            // 
            // cboBusinessTime
            // 
            this.cboBusinessTime.BackColor = System.Drawing.Color.White;
            this.cboBusinessTime.CODE = "";
            this.cboBusinessTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBusinessTime.Font = new System.Drawing.Font("Tahoma", 13.75F);
            this.cboBusinessTime.ForeColor = System.Drawing.Color.Black;
            this.cboBusinessTime.FormatString = "D";
            this.cboBusinessTime.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cboBusinessTime.Location = new System.Drawing.Point(608, 7);
            this.cboBusinessTime.Name = "cboBusinessTime";
            this.cboBusinessTime.Size = new System.Drawing.Size(195, 30);
            this.cboBusinessTime.SQL = "";
            this.cboBusinessTime.TabIndex = 461;
            this.cboBusinessTime.SelectedIndexChanged += new System.EventHandler(this.cboBusinessTime_SelectedIndexChanged);
            // 
            // pageLabel
            // 
            this.pageLabel.AutoSize = true;
            this.pageLabel.BackColor = System.Drawing.Color.Transparent;
            this.pageLabel.Export = false;
            this.pageLabel.Font = new System.Drawing.Font("Tahoma", 14F);
            this.pageLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.pageLabel.IsFlexible = false;
            this.pageLabel.Location = new System.Drawing.Point(824, 9);
            this.pageLabel.Name = "pageLabel";
            this.pageLabel.Size = new System.Drawing.Size(57, 23);
            this.pageLabel.TabIndex = 448;
            this.pageLabel.Text = "Page ";
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = global::POPs.NResource.btnKeyboardBalck_on;
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = global::POPs.NResource.btnKeyboardBalck_off;
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(905, 5);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = global::POPs.NResource.btnKeyboardBalck_click;
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 447;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // label10
            // 
            this.label10.Export = false;
            this.label10.Image = ((System.Drawing.Image)(resources.GetObject("label10.Image")));
            this.label10.IsFlexible = false;
            this.label10.Location = new System.Drawing.Point(963, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(1, 43);
            this.label10.TabIndex = 205;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.Icon = ((System.Drawing.Image)(resources.GetObject("btnCancel.Icon")));
            this.btnCancel.LanguageID = "";
            this.btnCancel.Location = new System.Drawing.Point(964, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(60, 42);
            this.btnCancel.TabIndex = 204;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Export = false;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.IsFlexible = false;
            this.lblTitle.Location = new System.Drawing.Point(11, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(445, 32);
            this.lblTitle.TabIndex = 69;
            this.lblTitle.Tag = "2038";
            this.lblTitle.Text = "Order Screen";
            // 
            // posPanel1
            // 
            this.posPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel1.BackgroundImage")));
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Controls.Add(this.tgrpMenuGroup);
            this.posPanel1.Controls.Add(this.tlpMenu);
            this.posPanel1.Controls.Add(this.btnMenuNext);
            this.posPanel1.Controls.Add(this.btnMenuPrev);
            this.posPanel1.Controls.Add(this.tgrpMenu);
            this.posPanel1.Controls.Add(this.tgrpSubMenu);
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(166, 47);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(856, 639);
            this.posPanel1.TabIndex = 5;
            this.posPanel1.WidthPercent = 0;
            // 
            // tgrpMenuGroup
            // 
            this.tgrpMenuGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tgrpMenuGroup.Controls.Add(this.btnWelnetecMenuName);
            this.tgrpMenuGroup.Controls.Add(this.chkShowInWelnetec);
            this.tgrpMenuGroup.Controls.Add(this.pnlPOSMachine);
            this.tgrpMenuGroup.Controls.Add(this.chkIsSyncable);
            this.tgrpMenuGroup.Controls.Add(this.pGBusinessHour);
            this.tgrpMenuGroup.Controls.Add(this.btnMobileDetails);
            this.tgrpMenuGroup.Controls.Add(this.btnSortMenu);
            this.tgrpMenuGroup.Controls.Add(this.txtSecMenuGroup);
            this.tgrpMenuGroup.Controls.Add(this.label40);
            this.tgrpMenuGroup.Controls.Add(this.label41);
            this.tgrpMenuGroup.Controls.Add(this.pnlRegCategory);
            this.tgrpMenuGroup.Controls.Add(this.btnMenuGroupApply);
            this.tgrpMenuGroup.Controls.Add(this.btnMenuGroupDelete);
            this.tgrpMenuGroup.Controls.Add(this.chkUseQuickServe);
            this.tgrpMenuGroup.Controls.Add(this.chkUseDinein);
            this.tgrpMenuGroup.Controls.Add(this.label5);
            this.tgrpMenuGroup.Controls.Add(this.label6);
            this.tgrpMenuGroup.Controls.Add(this.txtGroupName);
            this.tgrpMenuGroup.Controls.Add(this.label3);
            this.tgrpMenuGroup.Controls.Add(this.label4);
            this.tgrpMenuGroup.Controls.Add(this.label2);
            this.tgrpMenuGroup.Controls.Add(this.lblSelectedMenuGroup);
            this.tgrpMenuGroup.DrawText = false;
            this.tgrpMenuGroup.IsPixel = false;
            this.tgrpMenuGroup.Location = new System.Drawing.Point(557, 6);
            this.tgrpMenuGroup.Name = "tgrpMenuGroup";
            this.tgrpMenuGroup.Size = new System.Drawing.Size(284, 619);
            this.tgrpMenuGroup.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.tgrpMenuGroup.StrokeSize = 1F;
            this.tgrpMenuGroup.TabIndex = 208;
            this.tgrpMenuGroup.TabStop = false;
            this.tgrpMenuGroup.Text = "pbTitleGroupBox1";
            this.tgrpMenuGroup.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.tgrpMenuGroup.TitlePercent = 0.074F;
            // 
            // btnWelnetecMenuName
            // 
            this.btnWelnetecMenuName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnWelnetecMenuName.BackColor = System.Drawing.Color.Transparent;
            this.btnWelnetecMenuName.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnWelnetecMenuName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWelnetecMenuName.DisableForeColor = System.Drawing.Color.White;
            this.btnWelnetecMenuName.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnWelnetecMenuName.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnWelnetecMenuName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnWelnetecMenuName.LanguageID = "9030";
            this.btnWelnetecMenuName.Location = new System.Drawing.Point(149, 241);
            this.btnWelnetecMenuName.MouseDownForeColor = System.Drawing.Color.White;
            this.btnWelnetecMenuName.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnWelnetecMenuName.Name = "btnWelnetecMenuName";
            this.btnWelnetecMenuName.Size = new System.Drawing.Size(124, 45);
            this.btnWelnetecMenuName.TabIndex = 20143;
            this.btnWelnetecMenuName.TabStop = false;
            this.btnWelnetecMenuName.Text = "Welnetec Menu Name";
            this.btnWelnetecMenuName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnWelnetecMenuName.Click += new System.EventHandler(this.btnWelnetecMenuName_Click);
            // 
            // chkShowInWelnetec
            // 
            this.chkShowInWelnetec.BackColor = System.Drawing.Color.Transparent;
            this.chkShowInWelnetec.Checked = true;
            this.chkShowInWelnetec.CheckedBackgroundImage = null;
            this.chkShowInWelnetec.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkShowInWelnetec.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowInWelnetec.DisableImage = null;
            this.chkShowInWelnetec.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowInWelnetec.ForeColor = System.Drawing.Color.Navy;
            this.chkShowInWelnetec.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkShowInWelnetec.LanguageID = "8892";
            this.chkShowInWelnetec.Location = new System.Drawing.Point(50, 311);
            this.chkShowInWelnetec.Name = "chkShowInWelnetec";
            this.chkShowInWelnetec.Size = new System.Drawing.Size(217, 21);
            this.chkShowInWelnetec.TabIndex = 20142;
            this.chkShowInWelnetec.TabStop = false;
            this.chkShowInWelnetec.TagEx = null;
            this.chkShowInWelnetec.Text = "Show In Welnetec Integration";
            this.chkShowInWelnetec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlPOSMachine
            // 
            this.pnlPOSMachine.Controls.Add(this.label28);
            this.pnlPOSMachine.Controls.Add(this.btnMenuCopy);
            this.pnlPOSMachine.Controls.Add(this.posLabel13);
            this.pnlPOSMachine.Controls.Add(this.label27);
            this.pnlPOSMachine.Controls.Add(this.cboCopyPOSMenu);
            this.pnlPOSMachine.Location = new System.Drawing.Point(2, 337);
            this.pnlPOSMachine.Name = "pnlPOSMachine";
            this.pnlPOSMachine.Size = new System.Drawing.Size(280, 141);
            this.pnlPOSMachine.TabIndex = 20141;
            // 
            // label28
            // 
            this.label28.Export = false;
            this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label28.IsFlexible = false;
            this.label28.Location = new System.Drawing.Point(6, 5);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(267, 26);
            this.label28.TabIndex = 20063;
            this.label28.Tag = "7957";
            this.label28.Text = "Copy Menu from POS Machine";
            // 
            // btnMenuCopy
            // 
            this.btnMenuCopy.BackColor = System.Drawing.Color.Transparent;
            this.btnMenuCopy.BackgroundImage = global::POPs.OrderResource.graybuttonimage;
            this.btnMenuCopy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMenuCopy.DisableForeColor = System.Drawing.Color.White;
            this.btnMenuCopy.DisableImage = global::POPs.OrderResource.graybuttonimage;
            this.btnMenuCopy.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMenuCopy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnMenuCopy.LanguageID = "1202";
            this.btnMenuCopy.Location = new System.Drawing.Point(164, 92);
            this.btnMenuCopy.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMenuCopy.MouseDownImage = global::POPs.OrderResource.graybuttonimage;
            this.btnMenuCopy.Name = "btnMenuCopy";
            this.btnMenuCopy.Size = new System.Drawing.Size(110, 45);
            this.btnMenuCopy.TabIndex = 20062;
            this.btnMenuCopy.Text = "Copy";
            this.btnMenuCopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenuCopy.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMenuCopy_MouseClick);
            // 
            // posLabel13
            // 
            this.posLabel13.AutoSize = true;
            this.posLabel13.Export = false;
            this.posLabel13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel13.ForeColor = System.Drawing.Color.Red;
            this.posLabel13.IsFlexible = false;
            this.posLabel13.Location = new System.Drawing.Point(19, 36);
            this.posLabel13.Name = "posLabel13";
            this.posLabel13.Size = new System.Drawing.Size(86, 14);
            this.posLabel13.TabIndex = 20060;
            this.posLabel13.Tag = "7958";
            this.posLabel13.Text = "POS Machine";
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Red;
            this.label27.Export = false;
            this.label27.IsFlexible = false;
            this.label27.Location = new System.Drawing.Point(12, 42);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(4, 4);
            this.label27.TabIndex = 20061;
            // 
            // cboCopyPOSMenu
            // 
            this.cboCopyPOSMenu.BackColor = System.Drawing.Color.White;
            this.cboCopyPOSMenu.CODE = "";
            this.cboCopyPOSMenu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCopyPOSMenu.Font = new System.Drawing.Font("Tahoma", 13.75F);
            this.cboCopyPOSMenu.ForeColor = System.Drawing.Color.Black;
            this.cboCopyPOSMenu.FormatString = "D";
            this.cboCopyPOSMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cboCopyPOSMenu.Location = new System.Drawing.Point(10, 59);
            this.cboCopyPOSMenu.Name = "cboCopyPOSMenu";
            this.cboCopyPOSMenu.Size = new System.Drawing.Size(264, 30);
            this.cboCopyPOSMenu.SQL = "";
            this.cboCopyPOSMenu.TabIndex = 20059;
            // 
            // chkIsSyncable
            // 
            this.chkIsSyncable.BackColor = System.Drawing.Color.Transparent;
            this.chkIsSyncable.Checked = true;
            this.chkIsSyncable.CheckedBackgroundImage = null;
            this.chkIsSyncable.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkIsSyncable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsSyncable.DisableImage = null;
            this.chkIsSyncable.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsSyncable.ForeColor = System.Drawing.Color.Navy;
            this.chkIsSyncable.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkIsSyncable.LanguageID = "7951";
            this.chkIsSyncable.Location = new System.Drawing.Point(50, 287);
            this.chkIsSyncable.Name = "chkIsSyncable";
            this.chkIsSyncable.Size = new System.Drawing.Size(123, 21);
            this.chkIsSyncable.TabIndex = 20140;
            this.chkIsSyncable.TabStop = false;
            this.chkIsSyncable.TagEx = null;
            this.chkIsSyncable.Text = "Is Syncable";
            this.chkIsSyncable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pGBusinessHour
            // 
            this.pGBusinessHour.BackColor = System.Drawing.Color.Transparent;
            this.pGBusinessHour.BackgroundImage = global::POPs.IconResource.ico_busi_hour;
            this.pGBusinessHour.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pGBusinessHour.Location = new System.Drawing.Point(245, 5);
            this.pGBusinessHour.Name = "pGBusinessHour";
            this.pGBusinessHour.Size = new System.Drawing.Size(33, 35);
            this.pGBusinessHour.TabIndex = 20065;
            this.pGBusinessHour.TabStop = false;
            this.pGBusinessHour.Visible = false;
            this.pGBusinessHour.Click += new System.EventHandler(this.pGBusinessHour_Click);
            // 
            // btnMobileDetails
            // 
            this.btnMobileDetails.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnMobileDetails.BackColor = System.Drawing.Color.Transparent;
            this.btnMobileDetails.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnMobileDetails.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMobileDetails.DisableForeColor = System.Drawing.Color.White;
            this.btnMobileDetails.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnMobileDetails.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnMobileDetails.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnMobileDetails.LanguageID = "6342";
            this.btnMobileDetails.Location = new System.Drawing.Point(12, 241);
            this.btnMobileDetails.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMobileDetails.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnMobileDetails.Name = "btnMobileDetails";
            this.btnMobileDetails.Size = new System.Drawing.Size(124, 45);
            this.btnMobileDetails.TabIndex = 20064;
            this.btnMobileDetails.TabStop = false;
            this.btnMobileDetails.Text = "Mobile\'s Menu detail";
            this.btnMobileDetails.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMobileDetails.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMobileDetails_MouseClick);
            // 
            // btnSortMenu
            // 
            this.btnSortMenu.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSortMenu.BackColor = System.Drawing.Color.Transparent;
            this.btnSortMenu.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnSortMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSortMenu.DisableForeColor = System.Drawing.Color.White;
            this.btnSortMenu.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnSortMenu.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSortMenu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSortMenu.LanguageID = "8590";
            this.btnSortMenu.Location = new System.Drawing.Point(74, 350);
            this.btnSortMenu.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSortMenu.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSortMenu.Name = "btnSortMenu";
            this.btnSortMenu.Size = new System.Drawing.Size(124, 45);
            this.btnSortMenu.TabIndex = 20064;
            this.btnSortMenu.TabStop = false;
            this.btnSortMenu.Text = "Mobile\'s Menu detail";
            this.btnSortMenu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSortMenu.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSortMenu_MouseClick);
            // 
            // txtSecMenuGroup
            // 
            this.txtSecMenuGroup.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtSecMenuGroup.Location = new System.Drawing.Point(14, 124);
            this.txtSecMenuGroup.MaxLength = 64;
            this.txtSecMenuGroup.Name = "txtSecMenuGroup";
            this.txtSecMenuGroup.Size = new System.Drawing.Size(259, 30);
            this.txtSecMenuGroup.TabIndex = 148;
            // 
            // label40
            // 
            this.label40.BackColor = System.Drawing.Color.OrangeRed;
            this.label40.Export = false;
            this.label40.IsFlexible = false;
            this.label40.Location = new System.Drawing.Point(8, 112);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(4, 4);
            this.label40.TabIndex = 147;
            // 
            // label41
            // 
            this.label41.Export = false;
            this.label41.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColor = System.Drawing.Color.OrangeRed;
            this.label41.IsFlexible = false;
            this.label41.Location = new System.Drawing.Point(17, 103);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(263, 21);
            this.label41.TabIndex = 146;
            this.label41.Tag = "1108";
            this.label41.Text = "Secondary Name";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlRegCategory
            // 
            this.pnlRegCategory.Controls.Add(this.label8);
            this.pnlRegCategory.Controls.Add(this.rdoCreateGroupNo);
            this.pnlRegCategory.Controls.Add(this.label7);
            this.pnlRegCategory.Controls.Add(this.rdoCreateGroupYes);
            this.pnlRegCategory.Location = new System.Drawing.Point(2, 156);
            this.pnlRegCategory.Name = "pnlRegCategory";
            this.pnlRegCategory.Size = new System.Drawing.Size(280, 82);
            this.pnlRegCategory.TabIndex = 145;
            // 
            // label8
            // 
            this.label8.Export = false;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.IsFlexible = false;
            this.label8.Location = new System.Drawing.Point(15, 4);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(263, 29);
            this.label8.TabIndex = 80;
            this.label8.Tag = "5669";
            this.label8.Text = "Would you like to register for the Item Category?";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdoCreateGroupNo
            // 
            this.rdoCreateGroupNo.BackColor = System.Drawing.Color.Transparent;
            this.rdoCreateGroupNo.CheckedBackgroundImage = null;
            this.rdoCreateGroupNo.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoCreateGroupNo.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoCreateGroupNo.CheckedIcon")));
            this.rdoCreateGroupNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCreateGroupNo.Icon = ((System.Drawing.Image)(resources.GetObject("rdoCreateGroupNo.Icon")));
            this.rdoCreateGroupNo.LanguageID = "";
            this.rdoCreateGroupNo.Location = new System.Drawing.Point(150, 46);
            this.rdoCreateGroupNo.Name = "rdoCreateGroupNo";
            this.rdoCreateGroupNo.Size = new System.Drawing.Size(123, 28);
            this.rdoCreateGroupNo.TabIndex = 144;
            this.rdoCreateGroupNo.TabStop = true;
            this.rdoCreateGroupNo.Tag = "5109";
            this.rdoCreateGroupNo.Text = "NO";
            this.rdoCreateGroupNo.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoCreateGroupNo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoCreateGroupNo.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Navy;
            this.label7.Export = false;
            this.label7.IsFlexible = false;
            this.label7.Location = new System.Drawing.Point(6, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(4, 4);
            this.label7.TabIndex = 81;
            // 
            // rdoCreateGroupYes
            // 
            this.rdoCreateGroupYes.BackColor = System.Drawing.Color.Transparent;
            this.rdoCreateGroupYes.CheckedBackgroundImage = null;
            this.rdoCreateGroupYes.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoCreateGroupYes.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoCreateGroupYes.CheckedIcon")));
            this.rdoCreateGroupYes.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCreateGroupYes.Icon = ((System.Drawing.Image)(resources.GetObject("rdoCreateGroupYes.Icon")));
            this.rdoCreateGroupYes.LanguageID = "";
            this.rdoCreateGroupYes.Location = new System.Drawing.Point(16, 46);
            this.rdoCreateGroupYes.Name = "rdoCreateGroupYes";
            this.rdoCreateGroupYes.Size = new System.Drawing.Size(123, 28);
            this.rdoCreateGroupYes.TabIndex = 143;
            this.rdoCreateGroupYes.Tag = "5108";
            this.rdoCreateGroupYes.Text = "YES";
            this.rdoCreateGroupYes.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoCreateGroupYes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoCreateGroupYes.UseVisualStyleBackColor = true;
            // 
            // btnMenuGroupApply
            // 
            this.btnMenuGroupApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMenuGroupApply.BackColor = System.Drawing.Color.Transparent;
            this.btnMenuGroupApply.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuGroupApply.BackgroundImage")));
            this.btnMenuGroupApply.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMenuGroupApply.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnMenuGroupApply.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnMenuGroupApply.DisableImage")));
            this.btnMenuGroupApply.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMenuGroupApply.ForeColor = System.Drawing.Color.White;
            this.btnMenuGroupApply.LanguageID = "";
            this.btnMenuGroupApply.Location = new System.Drawing.Point(145, 549);
            this.btnMenuGroupApply.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMenuGroupApply.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnMenuGroupApply.MouseDownImage")));
            this.btnMenuGroupApply.Name = "btnMenuGroupApply";
            this.btnMenuGroupApply.Size = new System.Drawing.Size(134, 64);
            this.btnMenuGroupApply.TabIndex = 142;
            this.btnMenuGroupApply.Text = "Apply";
            this.btnMenuGroupApply.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenuGroupApply.Click += new System.EventHandler(this.btnMenuGroupApply_Click);
            // 
            // btnMenuGroupDelete
            // 
            this.btnMenuGroupDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMenuGroupDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnMenuGroupDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuGroupDelete.BackgroundImage")));
            this.btnMenuGroupDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMenuGroupDelete.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnMenuGroupDelete.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnMenuGroupDelete.DisableImage")));
            this.btnMenuGroupDelete.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMenuGroupDelete.ForeColor = System.Drawing.Color.White;
            this.btnMenuGroupDelete.LanguageID = "1160";
            this.btnMenuGroupDelete.Location = new System.Drawing.Point(7, 549);
            this.btnMenuGroupDelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMenuGroupDelete.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnMenuGroupDelete.MouseDownImage")));
            this.btnMenuGroupDelete.Name = "btnMenuGroupDelete";
            this.btnMenuGroupDelete.Size = new System.Drawing.Size(134, 64);
            this.btnMenuGroupDelete.TabIndex = 141;
            this.btnMenuGroupDelete.Text = "Delete";
            this.btnMenuGroupDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenuGroupDelete.Click += new System.EventHandler(this.btnMenuGroupDelete_Click);
            // 
            // chkUseQuickServe
            // 
            this.chkUseQuickServe.BackColor = System.Drawing.Color.Transparent;
            this.chkUseQuickServe.Checked = false;
            this.chkUseQuickServe.CheckedBackgroundImage = null;
            this.chkUseQuickServe.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkUseQuickServe.CheckedIcon")));
            this.chkUseQuickServe.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkUseQuickServe.DisableImage = null;
            this.chkUseQuickServe.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUseQuickServe.Icon = ((System.Drawing.Image)(resources.GetObject("chkUseQuickServe.Icon")));
            this.chkUseQuickServe.LanguageID = "";
            this.chkUseQuickServe.Location = new System.Drawing.Point(148, 513);
            this.chkUseQuickServe.Name = "chkUseQuickServe";
            this.chkUseQuickServe.Size = new System.Drawing.Size(123, 28);
            this.chkUseQuickServe.TabIndex = 85;
            this.chkUseQuickServe.TagEx = null;
            this.chkUseQuickServe.Text = "Quick Serve";
            this.chkUseQuickServe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkUseQuickServe.Visible = false;
            // 
            // chkUseDinein
            // 
            this.chkUseDinein.BackColor = System.Drawing.Color.Transparent;
            this.chkUseDinein.Checked = true;
            this.chkUseDinein.CheckedBackgroundImage = null;
            this.chkUseDinein.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkUseDinein.CheckedIcon")));
            this.chkUseDinein.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseDinein.DisableImage = null;
            this.chkUseDinein.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUseDinein.Icon = ((System.Drawing.Image)(resources.GetObject("chkUseDinein.Icon")));
            this.chkUseDinein.LanguageID = "";
            this.chkUseDinein.Location = new System.Drawing.Point(14, 513);
            this.chkUseDinein.Name = "chkUseDinein";
            this.chkUseDinein.Size = new System.Drawing.Size(123, 28);
            this.chkUseDinein.TabIndex = 84;
            this.chkUseDinein.TagEx = null;
            this.chkUseDinein.Text = "Dine in";
            this.chkUseDinein.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkUseDinein.Visible = false;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Navy;
            this.label5.Export = false;
            this.label5.IsFlexible = false;
            this.label5.Location = new System.Drawing.Point(4, 502);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(4, 4);
            this.label5.TabIndex = 77;
            this.label5.Visible = false;
            // 
            // label6
            // 
            this.label6.Export = false;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.IsFlexible = false;
            this.label6.Location = new System.Drawing.Point(13, 493);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(263, 21);
            this.label6.TabIndex = 76;
            this.label6.Tag = "1422";
            this.label6.Text = "Used for";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Visible = false;
            // 
            // txtGroupName
            // 
            this.txtGroupName.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtGroupName.Location = new System.Drawing.Point(14, 70);
            this.txtGroupName.MaxLength = 64;
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(259, 30);
            this.txtGroupName.TabIndex = 75;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.OrangeRed;
            this.label3.Export = false;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(8, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(4, 4);
            this.label3.TabIndex = 74;
            // 
            // label4
            // 
            this.label4.Export = false;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.OrangeRed;
            this.label4.IsFlexible = false;
            this.label4.Location = new System.Drawing.Point(17, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(263, 21);
            this.label4.TabIndex = 73;
            this.label4.Tag = "";
            this.label4.Text = "Menu Group Name";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Export = false;
            this.label2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(8, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(268, 23);
            this.label2.TabIndex = 71;
            this.label2.Tag = "";
            this.label2.Text = "Menu Group Setting";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSelectedMenuGroup
            // 
            this.lblSelectedMenuGroup.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectedMenuGroup.Export = false;
            this.lblSelectedMenuGroup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedMenuGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(185)))), ((int)(((byte)(55)))));
            this.lblSelectedMenuGroup.IsFlexible = false;
            this.lblSelectedMenuGroup.Location = new System.Drawing.Point(9, 23);
            this.lblSelectedMenuGroup.Name = "lblSelectedMenuGroup";
            this.lblSelectedMenuGroup.Size = new System.Drawing.Size(268, 17);
            this.lblSelectedMenuGroup.TabIndex = 72;
            this.lblSelectedMenuGroup.Tag = "";
            this.lblSelectedMenuGroup.Text = "Veges & Dumpling";
            this.lblSelectedMenuGroup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlpMenu
            // 
            this.tlpMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tlpMenu.ColumnCount = 5;
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpMenu.Location = new System.Drawing.Point(6, 6);
            this.tlpMenu.Name = "tlpMenu";
            this.tlpMenu.RowCount = 6;
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpMenu.Size = new System.Drawing.Size(545, 569);
            this.tlpMenu.TabIndex = 207;
            // 
            // btnMenuNext
            // 
            this.btnMenuNext.BackColor = System.Drawing.Color.Transparent;
            this.btnMenuNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuNext.BackgroundImage")));
            this.btnMenuNext.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnMenuNext.DisableImage = null;
            this.btnMenuNext.LanguageID = "";
            this.btnMenuNext.Location = new System.Drawing.Point(280, 580);
            this.btnMenuNext.Margin = new System.Windows.Forms.Padding(0);
            this.btnMenuNext.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMenuNext.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnMenuNext.MouseDownImage")));
            this.btnMenuNext.Name = "btnMenuNext";
            this.btnMenuNext.Size = new System.Drawing.Size(273, 45);
            this.btnMenuNext.TabIndex = 15;
            this.btnMenuNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenuNext.Click += new System.EventHandler(this.btnMenuNext_Click);
            // 
            // btnMenuPrev
            // 
            this.btnMenuPrev.BackColor = System.Drawing.Color.Transparent;
            this.btnMenuPrev.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuPrev.BackgroundImage")));
            this.btnMenuPrev.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnMenuPrev.DisableImage = null;
            this.btnMenuPrev.LanguageID = "";
            this.btnMenuPrev.Location = new System.Drawing.Point(7, 580);
            this.btnMenuPrev.Margin = new System.Windows.Forms.Padding(0);
            this.btnMenuPrev.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMenuPrev.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnMenuPrev.MouseDownImage")));
            this.btnMenuPrev.Name = "btnMenuPrev";
            this.btnMenuPrev.Size = new System.Drawing.Size(273, 45);
            this.btnMenuPrev.TabIndex = 14;
            this.btnMenuPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenuPrev.Click += new System.EventHandler(this.btnMenuPrev_Click);
            // 
            // tgrpMenu
            // 
            this.tgrpMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tgrpMenu.Controls.Add(this.pBBusinessHour);
            this.tgrpMenu.Controls.Add(this.pnlReg);
            this.tgrpMenu.Controls.Add(this.label1);
            this.tgrpMenu.Controls.Add(this.lblSelectedMenu);
            this.tgrpMenu.DrawText = false;
            this.tgrpMenu.IsPixel = false;
            this.tgrpMenu.Location = new System.Drawing.Point(557, 6);
            this.tgrpMenu.Name = "tgrpMenu";
            this.tgrpMenu.Size = new System.Drawing.Size(284, 619);
            this.tgrpMenu.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.tgrpMenu.StrokeSize = 1F;
            this.tgrpMenu.TabIndex = 211;
            this.tgrpMenu.TabStop = false;
            this.tgrpMenu.Text = "pbTitleGroupBox2";
            this.tgrpMenu.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.tgrpMenu.TitlePercent = 0.074F;
            // 
            // pBBusinessHour
            // 
            this.pBBusinessHour.BackColor = System.Drawing.Color.Transparent;
            this.pBBusinessHour.BackgroundImage = global::POPs.IconResource.ico_busi_hour;
            this.pBBusinessHour.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pBBusinessHour.Location = new System.Drawing.Point(245, 5);
            this.pBBusinessHour.Name = "pBBusinessHour";
            this.pBBusinessHour.Size = new System.Drawing.Size(33, 35);
            this.pBBusinessHour.TabIndex = 157;
            this.pBBusinessHour.TabStop = false;
            this.pBBusinessHour.Click += new System.EventHandler(this.pBBusinessHour_Click);
            // 
            // pnlReg
            // 
            this.pnlReg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlReg.Controls.Add(this.rdoLoadItem);
            this.pnlReg.Controls.Add(this.rdoNewItem);
            this.pnlReg.Controls.Add(this.pnlNew);
            this.pnlReg.Controls.Add(this.pnlLoad);
            this.pnlReg.Location = new System.Drawing.Point(2, 45);
            this.pnlReg.Name = "pnlReg";
            this.pnlReg.Size = new System.Drawing.Size(280, 570);
            this.pnlReg.TabIndex = 152;
            // 
            // rdoLoadItem
            // 
            this.rdoLoadItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.rdoLoadItem.CheckedBackgroundImage = null;
            this.rdoLoadItem.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoLoadItem.CheckedIcon = global::POPs.NResource.Radio_on;
            this.rdoLoadItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoLoadItem.Icon = global::POPs.NResource.Radio_off;
            this.rdoLoadItem.LanguageID = "5654";
            this.rdoLoadItem.Location = new System.Drawing.Point(3, 4);
            this.rdoLoadItem.Name = "rdoLoadItem";
            this.rdoLoadItem.Size = new System.Drawing.Size(262, 22);
            this.rdoLoadItem.TabIndex = 152;
            this.rdoLoadItem.Text = "Register existing items";
            this.rdoLoadItem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoLoadItem.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoLoadItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoLoadItem.UseVisualStyleBackColor = false;
            this.rdoLoadItem.CheckedChanged += new System.EventHandler(this.rdoLoadItem_CheckedChanged);
            // 
            // rdoNewItem
            // 
            this.rdoNewItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.rdoNewItem.Checked = true;
            this.rdoNewItem.CheckedBackgroundImage = null;
            this.rdoNewItem.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoNewItem.CheckedIcon = global::POPs.NResource.Radio_on;
            this.rdoNewItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoNewItem.Icon = global::POPs.NResource.Radio_off;
            this.rdoNewItem.LanguageID = "5655";
            this.rdoNewItem.Location = new System.Drawing.Point(3, 34);
            this.rdoNewItem.Name = "rdoNewItem";
            this.rdoNewItem.Size = new System.Drawing.Size(262, 22);
            this.rdoNewItem.TabIndex = 153;
            this.rdoNewItem.TabStop = true;
            this.rdoNewItem.Text = "Register new items";
            this.rdoNewItem.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoNewItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoNewItem.UseVisualStyleBackColor = false;
            this.rdoNewItem.CheckedChanged += new System.EventHandler(this.rdoNewItem_CheckedChanged);
            // 
            // pnlNew
            // 
            this.pnlNew.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlNew.Controls.Add(this.btnDeleteMenu);
            this.pnlNew.Controls.Add(this.btnAddMenu_New);
            this.pnlNew.Controls.Add(this.panel20);
            this.pnlNew.Location = new System.Drawing.Point(0, 65);
            this.pnlNew.Name = "pnlNew";
            this.pnlNew.Size = new System.Drawing.Size(280, 505);
            this.pnlNew.TabIndex = 157;
            // 
            // btnDeleteMenu
            // 
            this.btnDeleteMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteMenu.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteMenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteMenu.BackgroundImage")));
            this.btnDeleteMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeleteMenu.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDeleteMenu.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteMenu.DisableImage")));
            this.btnDeleteMenu.Enabled = false;
            this.btnDeleteMenu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeleteMenu.ForeColor = System.Drawing.Color.White;
            this.btnDeleteMenu.LanguageID = "1160";
            this.btnDeleteMenu.Location = new System.Drawing.Point(5, 439);
            this.btnDeleteMenu.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDeleteMenu.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteMenu.MouseDownImage")));
            this.btnDeleteMenu.Name = "btnDeleteMenu";
            this.btnDeleteMenu.Size = new System.Drawing.Size(134, 64);
            this.btnDeleteMenu.TabIndex = 168;
            this.btnDeleteMenu.Text = "Delete";
            this.btnDeleteMenu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeleteMenu.Click += new System.EventHandler(this.btnDeleteMenu_Click);
            // 
            // btnAddMenu_New
            // 
            this.btnAddMenu_New.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddMenu_New.BackColor = System.Drawing.Color.Transparent;
            this.btnAddMenu_New.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddMenu_New.BackgroundImage")));
            this.btnAddMenu_New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddMenu_New.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnAddMenu_New.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnAddMenu_New.DisableImage")));
            this.btnAddMenu_New.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddMenu_New.ForeColor = System.Drawing.Color.White;
            this.btnAddMenu_New.LanguageID = "";
            this.btnAddMenu_New.Location = new System.Drawing.Point(143, 439);
            this.btnAddMenu_New.MouseDownForeColor = System.Drawing.Color.White;
            this.btnAddMenu_New.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnAddMenu_New.MouseDownImage")));
            this.btnAddMenu_New.Name = "btnAddMenu_New";
            this.btnAddMenu_New.Size = new System.Drawing.Size(134, 64);
            this.btnAddMenu_New.TabIndex = 140;
            this.btnAddMenu_New.Tag = "1138";
            this.btnAddMenu_New.Text = "Add";
            this.btnAddMenu_New.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddMenu_New.Click += new System.EventHandler(this.btnAddMenu_New_Click);
            // 
            // panel20
            // 
            this.panel20.AutoScroll = true;
            this.panel20.Controls.Add(this.posLabel7);
            this.panel20.Controls.Add(this.posLabel9);
            this.panel20.Controls.Add(this.cboNewSubCategoryList);
            this.panel20.Controls.Add(this.panel21);
            this.panel20.Controls.Add(this.label23);
            this.panel20.Controls.Add(this.label16);
            this.panel20.Controls.Add(this.txtNewMenuPrice);
            this.panel20.Controls.Add(this.label17);
            this.panel20.Controls.Add(this.txtNewMenuName);
            this.panel20.Controls.Add(this.label14);
            this.panel20.Controls.Add(this.label22);
            this.panel20.Controls.Add(this.label15);
            this.panel20.Controls.Add(this.cboNewCategoryList);
            this.panel20.Controls.Add(this.panel16);
            this.panel20.Controls.Add(this.panel15);
            this.panel20.Location = new System.Drawing.Point(0, 3);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(275, 430);
            this.panel20.TabIndex = 167;
            // 
            // posLabel7
            // 
            this.posLabel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.posLabel7.Export = false;
            this.posLabel7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel7.ForeColor = System.Drawing.Color.Navy;
            this.posLabel7.IsFlexible = false;
            this.posLabel7.Location = new System.Drawing.Point(12, 60);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(233, 21);
            this.posLabel7.TabIndex = 361;
            this.posLabel7.Tag = "8412";
            this.posLabel7.Text = "Sub Category";
            this.posLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel9
            // 
            this.posLabel9.BackColor = System.Drawing.Color.Navy;
            this.posLabel9.Export = false;
            this.posLabel9.IsFlexible = false;
            this.posLabel9.Location = new System.Drawing.Point(5, 69);
            this.posLabel9.Name = "posLabel9";
            this.posLabel9.Size = new System.Drawing.Size(4, 4);
            this.posLabel9.TabIndex = 363;
            // 
            // cboNewSubCategoryList
            // 
            this.cboNewSubCategoryList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNewSubCategoryList.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cboNewSubCategoryList.FormattingEnabled = true;
            this.cboNewSubCategoryList.Location = new System.Drawing.Point(9, 81);
            this.cboNewSubCategoryList.Name = "cboNewSubCategoryList";
            this.cboNewSubCategoryList.Size = new System.Drawing.Size(242, 31);
            this.cboNewSubCategoryList.TabIndex = 362;
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.txtItemCode);
            this.panel21.Controls.Add(this.posLabel5);
            this.panel21.Controls.Add(this.posLabel6);
            this.panel21.Controls.Add(this.txtDepartment);
            this.panel21.Controls.Add(this.posLabel3);
            this.panel21.Controls.Add(this.posLabel4);
            this.panel21.Controls.Add(this.txtBarcode);
            this.panel21.Controls.Add(this.posLabel1);
            this.panel21.Controls.Add(this.posLabel2);
            this.panel21.Location = new System.Drawing.Point(1, 575);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(253, 211);
            this.panel21.TabIndex = 360;
            // 
            // txtItemCode
            // 
            this.txtItemCode.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtItemCode.Location = new System.Drawing.Point(8, 154);
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.Size = new System.Drawing.Size(241, 30);
            this.txtItemCode.TabIndex = 164;
            this.txtItemCode.TextChanged += new System.EventHandler(this.txtDepartment_TextChanged);
            // 
            // posLabel5
            // 
            this.posLabel5.Export = false;
            this.posLabel5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel5.ForeColor = System.Drawing.Color.Navy;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(12, 130);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(236, 21);
            this.posLabel5.TabIndex = 162;
            this.posLabel5.Tag = "";
            this.posLabel5.Text = "PLU (Item Code)";
            this.posLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel6
            // 
            this.posLabel6.BackColor = System.Drawing.Color.Navy;
            this.posLabel6.Export = false;
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new System.Drawing.Point(3, 139);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(4, 4);
            this.posLabel6.TabIndex = 163;
            // 
            // txtDepartment
            // 
            this.txtDepartment.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtDepartment.Location = new System.Drawing.Point(8, 87);
            this.txtDepartment.Name = "txtDepartment";
            this.txtDepartment.Size = new System.Drawing.Size(241, 30);
            this.txtDepartment.TabIndex = 161;
            this.txtDepartment.TextChanged += new System.EventHandler(this.txtDepartment_TextChanged);
            // 
            // posLabel3
            // 
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel3.ForeColor = System.Drawing.Color.Navy;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(12, 63);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(236, 21);
            this.posLabel3.TabIndex = 159;
            this.posLabel3.Tag = "";
            this.posLabel3.Text = "PLU (Department)";
            this.posLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel4
            // 
            this.posLabel4.BackColor = System.Drawing.Color.Navy;
            this.posLabel4.Export = false;
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new System.Drawing.Point(3, 72);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(4, 4);
            this.posLabel4.TabIndex = 160;
            // 
            // txtBarcode
            // 
            this.txtBarcode.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtBarcode.Location = new System.Drawing.Point(8, 26);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(241, 30);
            this.txtBarcode.TabIndex = 158;
            this.txtBarcode.TextChanged += new System.EventHandler(this.txtBarcode_TextChanged);
            // 
            // posLabel1
            // 
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(13, 3);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(238, 21);
            this.posLabel1.TabIndex = 156;
            this.posLabel1.Tag = "1109";
            this.posLabel1.Text = "Barcode";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.Navy;
            this.posLabel2.Export = false;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(4, 12);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 157;
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.label23.Export = false;
            this.label23.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.OrangeRed;
            this.label23.IsFlexible = false;
            this.label23.Location = new System.Drawing.Point(12, 4);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(233, 21);
            this.label23.TabIndex = 157;
            this.label23.Tag = "5357";
            this.label23.Text = "Category Name";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.OrangeRed;
            this.label16.Export = false;
            this.label16.IsFlexible = false;
            this.label16.Location = new System.Drawing.Point(4, 171);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(4, 4);
            this.label16.TabIndex = 155;
            // 
            // txtNewMenuPrice
            // 
            this.txtNewMenuPrice.BackColor = System.Drawing.Color.White;
            this.txtNewMenuPrice.BASDCODE = "";
            this.txtNewMenuPrice.CausesValidation = false;
            this.txtNewMenuPrice.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtNewMenuPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtNewMenuPrice.FORMATSTRING = null;
            this.txtNewMenuPrice.HideSelection = false;
            this.txtNewMenuPrice.Location = new System.Drawing.Point(8, 184);
            this.txtNewMenuPrice.Masked = ZENMETOR.Util.POSMaskEdit.PMask.MONEY;
            this.txtNewMenuPrice.MaxLength = 18;
            this.txtNewMenuPrice.Name = "txtNewMenuPrice";
            this.txtNewMenuPrice.NoEnter = false;
            this.txtNewMenuPrice.Size = new System.Drawing.Size(242, 30);
            this.txtNewMenuPrice.TabIndex = 165;
            this.txtNewMenuPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNewMenuPrice.WordWrap = false;
            // 
            // label17
            // 
            this.label17.Export = false;
            this.label17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.OrangeRed;
            this.label17.IsFlexible = false;
            this.label17.Location = new System.Drawing.Point(13, 162);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(234, 21);
            this.label17.TabIndex = 154;
            this.label17.Tag = "1104";
            this.label17.Text = "Price";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNewMenuName
            // 
            this.txtNewMenuName.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtNewMenuName.Location = new System.Drawing.Point(8, 131);
            this.txtNewMenuName.MaxLength = 64;
            this.txtNewMenuName.Name = "txtNewMenuName";
            this.txtNewMenuName.Size = new System.Drawing.Size(242, 30);
            this.txtNewMenuName.TabIndex = 153;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.OrangeRed;
            this.label14.Export = false;
            this.label14.IsFlexible = false;
            this.label14.Location = new System.Drawing.Point(4, 119);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(4, 4);
            this.label14.TabIndex = 152;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.OrangeRed;
            this.label22.Export = false;
            this.label22.IsFlexible = false;
            this.label22.Location = new System.Drawing.Point(5, 13);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(4, 4);
            this.label22.TabIndex = 159;
            // 
            // label15
            // 
            this.label15.Export = false;
            this.label15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.OrangeRed;
            this.label15.IsFlexible = false;
            this.label15.Location = new System.Drawing.Point(13, 110);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(231, 21);
            this.label15.TabIndex = 151;
            this.label15.Tag = "1103";
            this.label15.Text = "Menu Name";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboNewCategoryList
            // 
            this.cboNewCategoryList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNewCategoryList.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cboNewCategoryList.FormattingEnabled = true;
            this.cboNewCategoryList.Location = new System.Drawing.Point(9, 25);
            this.cboNewCategoryList.Name = "cboNewCategoryList";
            this.cboNewCategoryList.Size = new System.Drawing.Size(242, 31);
            this.cboNewCategoryList.TabIndex = 158;
            this.cboNewCategoryList.SelectedValueChanged += new System.EventHandler(this.cboNewCategoryList_SelectedValueChanged);
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.posLabel8);
            this.panel16.Controls.Add(this.cboTax);
            this.panel16.Controls.Add(this.posLabel12);
            this.panel16.Controls.Add(this.posLabel11);
            this.panel16.Location = new System.Drawing.Point(0, 217);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(255, 72);
            this.panel16.TabIndex = 162;
            // 
            // posLabel8
            // 
            this.posLabel8.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel8.Export = false;
            this.posLabel8.IsFlexible = false;
            this.posLabel8.Location = new System.Drawing.Point(-4, 67);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new System.Drawing.Size(4, 4);
            this.posLabel8.TabIndex = 20079;
            // 
            // cboTax
            // 
            this.cboTax.BackColor = System.Drawing.Color.White;
            this.cboTax.CODE = "";
            this.cboTax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTax.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cboTax.FormatString = "D";
            this.cboTax.FormattingEnabled = true;
            this.cboTax.Location = new System.Drawing.Point(8, 27);
            this.cboTax.Name = "cboTax";
            this.cboTax.Size = new System.Drawing.Size(242, 27);
            this.cboTax.SQL = "";
            this.cboTax.TabIndex = 20071;
            this.cboTax.Tag = "5513|1360|1112";
            // 
            // posLabel12
            // 
            this.posLabel12.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel12.Export = false;
            this.posLabel12.IsFlexible = false;
            this.posLabel12.Location = new System.Drawing.Point(5, 12);
            this.posLabel12.Name = "posLabel12";
            this.posLabel12.Size = new System.Drawing.Size(4, 4);
            this.posLabel12.TabIndex = 20075;
            // 
            // posLabel11
            // 
            this.posLabel11.Export = false;
            this.posLabel11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel11.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel11.IsFlexible = false;
            this.posLabel11.Location = new System.Drawing.Point(15, 3);
            this.posLabel11.Name = "posLabel11";
            this.posLabel11.Size = new System.Drawing.Size(180, 21);
            this.posLabel11.TabIndex = 20074;
            this.posLabel11.Tag = "1360";
            this.posLabel11.Text = "Tax";
            this.posLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.chkOpenPrice);
            this.panel15.Controls.Add(this.cboInventoryUnit);
            this.panel15.Controls.Add(this.chkWeight);
            this.panel15.Controls.Add(this.btnNewMenuPicture);
            this.panel15.Controls.Add(this.cboNewPrinterList);
            this.panel15.Controls.Add(this.txtNewMenuPicture);
            this.panel15.Controls.Add(this.label36);
            this.panel15.Controls.Add(this.label30);
            this.panel15.Controls.Add(this.label37);
            this.panel15.Controls.Add(this.rodNewDiscountNo);
            this.panel15.Controls.Add(this.label31);
            this.panel15.Controls.Add(this.rodNewDiscountYes);
            this.panel15.Controls.Add(this.label32);
            this.panel15.Controls.Add(this.label33);
            this.panel15.Location = new System.Drawing.Point(0, 291);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(254, 281);
            this.panel15.TabIndex = 163;
            // 
            // chkOpenPrice
            // 
            this.chkOpenPrice.BackColor = System.Drawing.Color.Transparent;
            this.chkOpenPrice.Checked = false;
            this.chkOpenPrice.CheckedBackgroundImage = null;
            this.chkOpenPrice.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkOpenPrice.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkOpenPrice.DisableImage = null;
            this.chkOpenPrice.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpenPrice.ForeColor = System.Drawing.Color.Navy;
            this.chkOpenPrice.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkOpenPrice.LanguageID = "2283";
            this.chkOpenPrice.Location = new System.Drawing.Point(7, 53);
            this.chkOpenPrice.Name = "chkOpenPrice";
            this.chkOpenPrice.Size = new System.Drawing.Size(170, 24);
            this.chkOpenPrice.TabIndex = 364;
            this.chkOpenPrice.TabStop = false;
            this.chkOpenPrice.TagEx = null;
            this.chkOpenPrice.Text = "Open Price";
            this.chkOpenPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboInventoryUnit
            // 
            this.cboInventoryUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInventoryUnit.Enabled = false;
            this.cboInventoryUnit.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cboInventoryUnit.FormattingEnabled = true;
            this.cboInventoryUnit.Location = new System.Drawing.Point(183, 7);
            this.cboInventoryUnit.Name = "cboInventoryUnit";
            this.cboInventoryUnit.Size = new System.Drawing.Size(64, 31);
            this.cboInventoryUnit.TabIndex = 363;
            // 
            // chkWeight
            // 
            this.chkWeight.BackColor = System.Drawing.Color.Transparent;
            this.chkWeight.Checked = false;
            this.chkWeight.CheckedBackgroundImage = null;
            this.chkWeight.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkWeight.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkWeight.DisableImage = null;
            this.chkWeight.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkWeight.ForeColor = System.Drawing.Color.Navy;
            this.chkWeight.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkWeight.LanguageID = "1120";
            this.chkWeight.Location = new System.Drawing.Point(7, 10);
            this.chkWeight.Name = "chkWeight";
            this.chkWeight.Size = new System.Drawing.Size(170, 24);
            this.chkWeight.TabIndex = 362;
            this.chkWeight.TabStop = false;
            this.chkWeight.TagEx = null;
            this.chkWeight.Text = "Sell by Weight";
            this.chkWeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkWeight.CheckedChanged += new System.EventHandler(this.chkWeight_CheckedChanged);
            // 
            // btnNewMenuPicture
            // 
            this.btnNewMenuPicture.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNewMenuPicture.BaseColor = System.Drawing.Color.Gainsboro;
            this.btnNewMenuPicture.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewMenuPicture.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.btnNewMenuPicture.LanguageID = "";
            this.btnNewMenuPicture.Location = new System.Drawing.Point(169, 240);
            this.btnNewMenuPicture.Name = "btnNewMenuPicture";
            this.btnNewMenuPicture.Radius = 2;
            this.btnNewMenuPicture.Size = new System.Drawing.Size(79, 30);
            this.btnNewMenuPicture.TabIndex = 359;
            this.btnNewMenuPicture.Tag = "";
            this.btnNewMenuPicture.Text = "...";
            this.btnNewMenuPicture.TextPosition = new System.Drawing.Point(8, 8);
            this.btnNewMenuPicture.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnNewMenuPicture_MouseClick);
            // 
            // cboNewPrinterList
            // 
            this.cboNewPrinterList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNewPrinterList.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cboNewPrinterList.FormattingEnabled = true;
            this.cboNewPrinterList.Location = new System.Drawing.Point(7, 180);
            this.cboNewPrinterList.Name = "cboNewPrinterList";
            this.cboNewPrinterList.Size = new System.Drawing.Size(241, 31);
            this.cboNewPrinterList.TabIndex = 158;
            // 
            // txtNewMenuPicture
            // 
            this.txtNewMenuPicture.Enabled = false;
            this.txtNewMenuPicture.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtNewMenuPicture.Location = new System.Drawing.Point(7, 240);
            this.txtNewMenuPicture.Name = "txtNewMenuPicture";
            this.txtNewMenuPicture.Size = new System.Drawing.Size(151, 30);
            this.txtNewMenuPicture.TabIndex = 158;
            // 
            // label36
            // 
            this.label36.Export = false;
            this.label36.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.Navy;
            this.label36.IsFlexible = false;
            this.label36.Location = new System.Drawing.Point(11, 217);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(237, 21);
            this.label36.TabIndex = 156;
            this.label36.Tag = "1474";
            this.label36.Text = "Image";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label30
            // 
            this.label30.Export = false;
            this.label30.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Navy;
            this.label30.IsFlexible = false;
            this.label30.Location = new System.Drawing.Point(12, 156);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(238, 21);
            this.label30.TabIndex = 156;
            this.label30.Tag = "2075";
            this.label30.Text = "KITCHEN PRINTERS TO USE";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label37
            // 
            this.label37.BackColor = System.Drawing.Color.Navy;
            this.label37.Export = false;
            this.label37.IsFlexible = false;
            this.label37.Location = new System.Drawing.Point(2, 226);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(4, 4);
            this.label37.TabIndex = 157;
            // 
            // rodNewDiscountNo
            // 
            this.rodNewDiscountNo.BackColor = System.Drawing.Color.Transparent;
            this.rodNewDiscountNo.CheckedBackgroundImage = null;
            this.rodNewDiscountNo.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rodNewDiscountNo.CheckedIcon = global::POPs.NResource.Radio_on;
            this.rodNewDiscountNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rodNewDiscountNo.Icon = global::POPs.NResource.Radio_off;
            this.rodNewDiscountNo.LanguageID = "";
            this.rodNewDiscountNo.Location = new System.Drawing.Point(147, 117);
            this.rodNewDiscountNo.Name = "rodNewDiscountNo";
            this.rodNewDiscountNo.Size = new System.Drawing.Size(103, 28);
            this.rodNewDiscountNo.TabIndex = 159;
            this.rodNewDiscountNo.Tag = "5109";
            this.rodNewDiscountNo.Text = "NO";
            this.rodNewDiscountNo.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rodNewDiscountNo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rodNewDiscountNo.UseVisualStyleBackColor = true;
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.Navy;
            this.label31.Export = false;
            this.label31.IsFlexible = false;
            this.label31.Location = new System.Drawing.Point(3, 165);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(4, 4);
            this.label31.TabIndex = 157;
            // 
            // rodNewDiscountYes
            // 
            this.rodNewDiscountYes.BackColor = System.Drawing.Color.Transparent;
            this.rodNewDiscountYes.Checked = true;
            this.rodNewDiscountYes.CheckedBackgroundImage = null;
            this.rodNewDiscountYes.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rodNewDiscountYes.CheckedIcon = global::POPs.NResource.Radio_on;
            this.rodNewDiscountYes.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rodNewDiscountYes.Icon = global::POPs.NResource.Radio_off;
            this.rodNewDiscountYes.LanguageID = "";
            this.rodNewDiscountYes.Location = new System.Drawing.Point(16, 117);
            this.rodNewDiscountYes.Name = "rodNewDiscountYes";
            this.rodNewDiscountYes.Size = new System.Drawing.Size(123, 28);
            this.rodNewDiscountYes.TabIndex = 158;
            this.rodNewDiscountYes.TabStop = true;
            this.rodNewDiscountYes.Tag = "5108";
            this.rodNewDiscountYes.Text = "YES";
            this.rodNewDiscountYes.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rodNewDiscountYes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rodNewDiscountYes.UseVisualStyleBackColor = true;
            // 
            // label32
            // 
            this.label32.Export = false;
            this.label32.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.Navy;
            this.label32.IsFlexible = false;
            this.label32.Location = new System.Drawing.Point(13, 97);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(237, 21);
            this.label32.TabIndex = 156;
            this.label32.Tag = "1118";
            this.label32.Text = "Discount Applied";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.Navy;
            this.label33.Export = false;
            this.label33.IsFlexible = false;
            this.label33.Location = new System.Drawing.Point(4, 106);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(4, 4);
            this.label33.TabIndex = 157;
            // 
            // pnlLoad
            // 
            this.pnlLoad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlLoad.Controls.Add(this.cboSubCategoryList);
            this.pnlLoad.Controls.Add(this.posLabel10);
            this.pnlLoad.Controls.Add(this.posLabel23);
            this.pnlLoad.Controls.Add(this.label9);
            this.pnlLoad.Controls.Add(this.cboGroupList);
            this.pnlLoad.Controls.Add(this.rdoInventoryGroup);
            this.pnlLoad.Controls.Add(this.rdoMenuGroup);
            this.pnlLoad.Controls.Add(this.label11);
            this.pnlLoad.Controls.Add(this.grdMenuList);
            this.pnlLoad.Location = new System.Drawing.Point(0, 65);
            this.pnlLoad.Name = "pnlLoad";
            this.pnlLoad.Size = new System.Drawing.Size(280, 505);
            this.pnlLoad.TabIndex = 158;
            // 
            // cboSubCategoryList
            // 
            this.cboSubCategoryList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSubCategoryList.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cboSubCategoryList.FormattingEnabled = true;
            this.cboSubCategoryList.Location = new System.Drawing.Point(9, 114);
            this.cboSubCategoryList.Name = "cboSubCategoryList";
            this.cboSubCategoryList.Size = new System.Drawing.Size(264, 31);
            this.cboSubCategoryList.TabIndex = 154;
            this.cboSubCategoryList.SelectedValueChanged += new System.EventHandler(this.cboSubCategoryList_SelectedValueChanged);
            // 
            // posLabel10
            // 
            this.posLabel10.BackColor = System.Drawing.Color.Navy;
            this.posLabel10.Export = false;
            this.posLabel10.IsFlexible = false;
            this.posLabel10.Location = new System.Drawing.Point(8, 98);
            this.posLabel10.Name = "posLabel10";
            this.posLabel10.Size = new System.Drawing.Size(4, 4);
            this.posLabel10.TabIndex = 153;
            // 
            // posLabel23
            // 
            this.posLabel23.Export = false;
            this.posLabel23.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel23.ForeColor = System.Drawing.Color.Navy;
            this.posLabel23.IsFlexible = false;
            this.posLabel23.Location = new System.Drawing.Point(15, 89);
            this.posLabel23.Name = "posLabel23";
            this.posLabel23.Size = new System.Drawing.Size(263, 21);
            this.posLabel23.TabIndex = 152;
            this.posLabel23.Tag = "8412";
            this.posLabel23.Text = "Sub Category";
            this.posLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Navy;
            this.label9.Export = false;
            this.label9.IsFlexible = false;
            this.label9.Location = new System.Drawing.Point(6, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(4, 4);
            this.label9.TabIndex = 151;
            // 
            // cboGroupList
            // 
            this.cboGroupList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGroupList.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cboGroupList.FormattingEnabled = true;
            this.cboGroupList.Location = new System.Drawing.Point(9, 55);
            this.cboGroupList.Name = "cboGroupList";
            this.cboGroupList.Size = new System.Drawing.Size(264, 31);
            this.cboGroupList.TabIndex = 145;
            this.cboGroupList.SelectedValueChanged += new System.EventHandler(this.cboGroupList_SelectedValueChanged);
            // 
            // rdoInventoryGroup
            // 
            this.rdoInventoryGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.rdoInventoryGroup.CheckedBackgroundImage = null;
            this.rdoInventoryGroup.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoInventoryGroup.CheckedIcon = global::POPs.NResource.Radio_on;
            this.rdoInventoryGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rdoInventoryGroup.Icon = global::POPs.NResource.Radio_off;
            this.rdoInventoryGroup.LanguageID = "5700";
            this.rdoInventoryGroup.Location = new System.Drawing.Point(135, 27);
            this.rdoInventoryGroup.Name = "rdoInventoryGroup";
            this.rdoInventoryGroup.Size = new System.Drawing.Size(145, 22);
            this.rdoInventoryGroup.TabIndex = 150;
            this.rdoInventoryGroup.Text = "Inventory Category";
            this.rdoInventoryGroup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoInventoryGroup.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoInventoryGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoInventoryGroup.UseVisualStyleBackColor = false;
            this.rdoInventoryGroup.CheckedChanged += new System.EventHandler(this.rdoInventoryGroup_CheckedChanged);
            // 
            // rdoMenuGroup
            // 
            this.rdoMenuGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.rdoMenuGroup.Checked = true;
            this.rdoMenuGroup.CheckedBackgroundImage = null;
            this.rdoMenuGroup.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoMenuGroup.CheckedIcon = global::POPs.NResource.Radio_on;
            this.rdoMenuGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rdoMenuGroup.Icon = global::POPs.NResource.Radio_off;
            this.rdoMenuGroup.LanguageID = "1014";
            this.rdoMenuGroup.Location = new System.Drawing.Point(3, 27);
            this.rdoMenuGroup.Name = "rdoMenuGroup";
            this.rdoMenuGroup.Size = new System.Drawing.Size(126, 22);
            this.rdoMenuGroup.TabIndex = 149;
            this.rdoMenuGroup.TabStop = true;
            this.rdoMenuGroup.Text = "Menu Category";
            this.rdoMenuGroup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoMenuGroup.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoMenuGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoMenuGroup.UseVisualStyleBackColor = false;
            this.rdoMenuGroup.CheckedChanged += new System.EventHandler(this.rdoMenuGroup_CheckedChanged);
            // 
            // label11
            // 
            this.label11.Export = false;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.IsFlexible = false;
            this.label11.Location = new System.Drawing.Point(13, 5);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(263, 21);
            this.label11.TabIndex = 144;
            this.label11.Tag = "5357";
            this.label11.Text = "Category Name";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdMenuList
            // 
            this.grdMenuList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdMenuList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdMenuList.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdMenuList.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdMenuList.BackColor = System.Drawing.Color.White;
            this.grdMenuList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdMenuList.BRightSearch = true;
            this.grdMenuList.ColumnInfo = "1,0,0,0,0,120,Columns:0{Width:145;AllowSorting:False;Name:\"name1\";Caption:\"Menu Item" +
    "\";AllowDragging:False;AllowResizing:False;AllowEditing:False;Style:\"DataType:Sy" +
    "stem.String;TextAlign:LeftCenter;\";}\t";
            this.grdMenuList.DragMode = C1.Win.C1FlexGrid.DragModeEnum.AutomaticCopy;
            this.grdMenuList.Export = false;
            this.grdMenuList.ExtendLastCol = true;
            this.grdMenuList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdMenuList.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdMenuList.IncludeFilter = false;
            this.grdMenuList.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdMenuList.Location = new System.Drawing.Point(9, 151);
            this.grdMenuList.Name = "grdMenuList";
            this.grdMenuList.RowNumber = 0;
            this.grdMenuList.Rows.Count = 1;
            this.grdMenuList.Rows.DefaultSize = 24;
            this.grdMenuList.Rows.MinSize = 34;
            this.grdMenuList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdMenuList.SheetName = null;
            this.grdMenuList.Size = new System.Drawing.Size(264, 351);
            this.grdMenuList.StyleInfo = resources.GetString("grdMenuList.StyleInfo");
            this.grdMenuList.TabIndex = 148;
            this.grdMenuList.TabStop = false;
            this.grdMenuList.Tag = "1103";
            this.grdMenuList.TagEx = null;
            this.grdMenuList.UseAutoSizeCol = false;
            this.grdMenuList.UserData2 = null;
            this.grdMenuList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdMenuList.WidthPercent = 0;
            this.grdMenuList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdMenuList_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(8, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(268, 23);
            this.label1.TabIndex = 70;
            this.label1.Tag = "5641";
            this.label1.Text = "Menu Setting";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSelectedMenu
            // 
            this.lblSelectedMenu.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectedMenu.Export = false;
            this.lblSelectedMenu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedMenu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(185)))), ((int)(((byte)(55)))));
            this.lblSelectedMenu.IsFlexible = false;
            this.lblSelectedMenu.Location = new System.Drawing.Point(9, 23);
            this.lblSelectedMenu.Name = "lblSelectedMenu";
            this.lblSelectedMenu.Size = new System.Drawing.Size(268, 17);
            this.lblSelectedMenu.TabIndex = 71;
            this.lblSelectedMenu.Tag = "";
            this.lblSelectedMenu.Text = "Steamed Dumpling Meal";
            this.lblSelectedMenu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tgrpSubMenu
            // 
            this.tgrpSubMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tgrpSubMenu.Controls.Add(this.txtSubGroupSecName);
            this.tgrpSubMenu.Controls.Add(this.posLabel14);
            this.tgrpSubMenu.Controls.Add(this.posLabel15);
            this.tgrpSubMenu.Controls.Add(this.pnlRegSubCategory);
            this.tgrpSubMenu.Controls.Add(this.btnSubGroupApply);
            this.tgrpSubMenu.Controls.Add(this.btnSubGroupDelete);
            this.tgrpSubMenu.Controls.Add(this.pbIconCheckedButton2);
            this.tgrpSubMenu.Controls.Add(this.pbIconCheckedButton3);
            this.tgrpSubMenu.Controls.Add(this.posLabel18);
            this.tgrpSubMenu.Controls.Add(this.posLabel19);
            this.tgrpSubMenu.Controls.Add(this.txtSubGroupName);
            this.tgrpSubMenu.Controls.Add(this.posLabel20);
            this.tgrpSubMenu.Controls.Add(this.posLabel21);
            this.tgrpSubMenu.Controls.Add(this.posLabel22);
            this.tgrpSubMenu.Controls.Add(this.lblSubGroup);
            this.tgrpSubMenu.DrawText = false;
            this.tgrpSubMenu.IsPixel = false;
            this.tgrpSubMenu.Location = new System.Drawing.Point(557, 6);
            this.tgrpSubMenu.Name = "tgrpSubMenu";
            this.tgrpSubMenu.Size = new System.Drawing.Size(284, 619);
            this.tgrpSubMenu.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.tgrpSubMenu.StrokeSize = 1F;
            this.tgrpSubMenu.TabIndex = 212;
            this.tgrpSubMenu.TabStop = false;
            this.tgrpSubMenu.Text = "pbTitleGroupBox1";
            this.tgrpSubMenu.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.tgrpSubMenu.TitlePercent = 0.074F;
            // 
            // txtSubGroupSecName
            // 
            this.txtSubGroupSecName.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtSubGroupSecName.Location = new System.Drawing.Point(14, 124);
            this.txtSubGroupSecName.MaxLength = 64;
            this.txtSubGroupSecName.Name = "txtSubGroupSecName";
            this.txtSubGroupSecName.Size = new System.Drawing.Size(259, 30);
            this.txtSubGroupSecName.TabIndex = 148;
            // 
            // posLabel14
            // 
            this.posLabel14.BackColor = System.Drawing.Color.Navy;
            this.posLabel14.Export = false;
            this.posLabel14.IsFlexible = false;
            this.posLabel14.Location = new System.Drawing.Point(8, 112);
            this.posLabel14.Name = "posLabel14";
            this.posLabel14.Size = new System.Drawing.Size(4, 4);
            this.posLabel14.TabIndex = 147;
            // 
            // posLabel15
            // 
            this.posLabel15.Export = false;
            this.posLabel15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel15.ForeColor = System.Drawing.Color.Navy;
            this.posLabel15.IsFlexible = false;
            this.posLabel15.Location = new System.Drawing.Point(17, 103);
            this.posLabel15.Name = "posLabel15";
            this.posLabel15.Size = new System.Drawing.Size(263, 21);
            this.posLabel15.TabIndex = 146;
            this.posLabel15.Tag = "1108";
            this.posLabel15.Text = "Secondary Name";
            this.posLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlRegSubCategory
            // 
            this.pnlRegSubCategory.Controls.Add(this.posLabel16);
            this.pnlRegSubCategory.Controls.Add(this.rdoCreateSubCategoryNo);
            this.pnlRegSubCategory.Controls.Add(this.posLabel17);
            this.pnlRegSubCategory.Controls.Add(this.rdoCreateSubCategoryYes);
            this.pnlRegSubCategory.Location = new System.Drawing.Point(2, 156);
            this.pnlRegSubCategory.Name = "pnlRegSubCategory";
            this.pnlRegSubCategory.Size = new System.Drawing.Size(280, 82);
            this.pnlRegSubCategory.TabIndex = 145;
            this.pnlRegSubCategory.Visible = false;
            // 
            // posLabel16
            // 
            this.posLabel16.Export = false;
            this.posLabel16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel16.ForeColor = System.Drawing.Color.Navy;
            this.posLabel16.IsFlexible = false;
            this.posLabel16.Location = new System.Drawing.Point(15, 4);
            this.posLabel16.Name = "posLabel16";
            this.posLabel16.Size = new System.Drawing.Size(263, 29);
            this.posLabel16.TabIndex = 80;
            this.posLabel16.Tag = "8415";
            this.posLabel16.Text = "Do you also want to create this sub group as a sub category?";
            this.posLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdoCreateSubCategoryNo
            // 
            this.rdoCreateSubCategoryNo.BackColor = System.Drawing.Color.Transparent;
            this.rdoCreateSubCategoryNo.CheckedBackgroundImage = null;
            this.rdoCreateSubCategoryNo.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoCreateSubCategoryNo.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoCreateSubCategoryNo.CheckedIcon")));
            this.rdoCreateSubCategoryNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCreateSubCategoryNo.Icon = ((System.Drawing.Image)(resources.GetObject("rdoCreateSubCategoryNo.Icon")));
            this.rdoCreateSubCategoryNo.LanguageID = "";
            this.rdoCreateSubCategoryNo.Location = new System.Drawing.Point(150, 46);
            this.rdoCreateSubCategoryNo.Name = "rdoCreateSubCategoryNo";
            this.rdoCreateSubCategoryNo.Size = new System.Drawing.Size(123, 28);
            this.rdoCreateSubCategoryNo.TabIndex = 144;
            this.rdoCreateSubCategoryNo.TabStop = true;
            this.rdoCreateSubCategoryNo.Tag = "5109";
            this.rdoCreateSubCategoryNo.Text = "NO";
            this.rdoCreateSubCategoryNo.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoCreateSubCategoryNo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoCreateSubCategoryNo.UseVisualStyleBackColor = true;
            // 
            // posLabel17
            // 
            this.posLabel17.BackColor = System.Drawing.Color.Navy;
            this.posLabel17.Export = false;
            this.posLabel17.IsFlexible = false;
            this.posLabel17.Location = new System.Drawing.Point(6, 17);
            this.posLabel17.Name = "posLabel17";
            this.posLabel17.Size = new System.Drawing.Size(4, 4);
            this.posLabel17.TabIndex = 81;
            // 
            // rdoCreateSubCategoryYes
            // 
            this.rdoCreateSubCategoryYes.BackColor = System.Drawing.Color.Transparent;
            this.rdoCreateSubCategoryYes.CheckedBackgroundImage = null;
            this.rdoCreateSubCategoryYes.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoCreateSubCategoryYes.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoCreateSubCategoryYes.CheckedIcon")));
            this.rdoCreateSubCategoryYes.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCreateSubCategoryYes.Icon = ((System.Drawing.Image)(resources.GetObject("rdoCreateSubCategoryYes.Icon")));
            this.rdoCreateSubCategoryYes.LanguageID = "";
            this.rdoCreateSubCategoryYes.Location = new System.Drawing.Point(16, 46);
            this.rdoCreateSubCategoryYes.Name = "rdoCreateSubCategoryYes";
            this.rdoCreateSubCategoryYes.Size = new System.Drawing.Size(123, 28);
            this.rdoCreateSubCategoryYes.TabIndex = 143;
            this.rdoCreateSubCategoryYes.Tag = "5108";
            this.rdoCreateSubCategoryYes.Text = "YES";
            this.rdoCreateSubCategoryYes.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoCreateSubCategoryYes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoCreateSubCategoryYes.UseVisualStyleBackColor = true;
            // 
            // btnSubGroupApply
            // 
            this.btnSubGroupApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSubGroupApply.BackColor = System.Drawing.Color.Transparent;
            this.btnSubGroupApply.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSubGroupApply.BackgroundImage")));
            this.btnSubGroupApply.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSubGroupApply.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnSubGroupApply.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnSubGroupApply.DisableImage")));
            this.btnSubGroupApply.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubGroupApply.ForeColor = System.Drawing.Color.White;
            this.btnSubGroupApply.LanguageID = "";
            this.btnSubGroupApply.Location = new System.Drawing.Point(145, 549);
            this.btnSubGroupApply.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSubGroupApply.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnSubGroupApply.MouseDownImage")));
            this.btnSubGroupApply.Name = "btnSubGroupApply";
            this.btnSubGroupApply.Size = new System.Drawing.Size(134, 64);
            this.btnSubGroupApply.TabIndex = 142;
            this.btnSubGroupApply.Text = "Apply";
            this.btnSubGroupApply.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubGroupApply.Click += new System.EventHandler(this.btnSubGroupApply_Click);
            // 
            // btnSubGroupDelete
            // 
            this.btnSubGroupDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSubGroupDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnSubGroupDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSubGroupDelete.BackgroundImage")));
            this.btnSubGroupDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSubGroupDelete.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnSubGroupDelete.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnSubGroupDelete.DisableImage")));
            this.btnSubGroupDelete.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubGroupDelete.ForeColor = System.Drawing.Color.White;
            this.btnSubGroupDelete.LanguageID = "1160";
            this.btnSubGroupDelete.Location = new System.Drawing.Point(7, 549);
            this.btnSubGroupDelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSubGroupDelete.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnSubGroupDelete.MouseDownImage")));
            this.btnSubGroupDelete.Name = "btnSubGroupDelete";
            this.btnSubGroupDelete.Size = new System.Drawing.Size(134, 64);
            this.btnSubGroupDelete.TabIndex = 141;
            this.btnSubGroupDelete.Text = "Delete";
            this.btnSubGroupDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubGroupDelete.Click += new System.EventHandler(this.btnSubGroupDelete_Click);
            // 
            // pbIconCheckedButton2
            // 
            this.pbIconCheckedButton2.BackColor = System.Drawing.Color.Transparent;
            this.pbIconCheckedButton2.Checked = false;
            this.pbIconCheckedButton2.CheckedBackgroundImage = null;
            this.pbIconCheckedButton2.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("pbIconCheckedButton2.CheckedIcon")));
            this.pbIconCheckedButton2.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.pbIconCheckedButton2.DisableImage = null;
            this.pbIconCheckedButton2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbIconCheckedButton2.Icon = ((System.Drawing.Image)(resources.GetObject("pbIconCheckedButton2.Icon")));
            this.pbIconCheckedButton2.LanguageID = "";
            this.pbIconCheckedButton2.Location = new System.Drawing.Point(148, 513);
            this.pbIconCheckedButton2.Name = "pbIconCheckedButton2";
            this.pbIconCheckedButton2.Size = new System.Drawing.Size(123, 28);
            this.pbIconCheckedButton2.TabIndex = 85;
            this.pbIconCheckedButton2.TagEx = null;
            this.pbIconCheckedButton2.Text = "Quick Serve";
            this.pbIconCheckedButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbIconCheckedButton2.Visible = false;
            // 
            // pbIconCheckedButton3
            // 
            this.pbIconCheckedButton3.BackColor = System.Drawing.Color.Transparent;
            this.pbIconCheckedButton3.Checked = true;
            this.pbIconCheckedButton3.CheckedBackgroundImage = null;
            this.pbIconCheckedButton3.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("pbIconCheckedButton3.CheckedIcon")));
            this.pbIconCheckedButton3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pbIconCheckedButton3.DisableImage = null;
            this.pbIconCheckedButton3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbIconCheckedButton3.Icon = ((System.Drawing.Image)(resources.GetObject("pbIconCheckedButton3.Icon")));
            this.pbIconCheckedButton3.LanguageID = "";
            this.pbIconCheckedButton3.Location = new System.Drawing.Point(14, 513);
            this.pbIconCheckedButton3.Name = "pbIconCheckedButton3";
            this.pbIconCheckedButton3.Size = new System.Drawing.Size(123, 28);
            this.pbIconCheckedButton3.TabIndex = 84;
            this.pbIconCheckedButton3.TagEx = null;
            this.pbIconCheckedButton3.Text = "Dine in";
            this.pbIconCheckedButton3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbIconCheckedButton3.Visible = false;
            // 
            // posLabel18
            // 
            this.posLabel18.BackColor = System.Drawing.Color.Navy;
            this.posLabel18.Export = false;
            this.posLabel18.IsFlexible = false;
            this.posLabel18.Location = new System.Drawing.Point(4, 502);
            this.posLabel18.Name = "posLabel18";
            this.posLabel18.Size = new System.Drawing.Size(4, 4);
            this.posLabel18.TabIndex = 77;
            this.posLabel18.Visible = false;
            // 
            // posLabel19
            // 
            this.posLabel19.Export = false;
            this.posLabel19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel19.ForeColor = System.Drawing.Color.Navy;
            this.posLabel19.IsFlexible = false;
            this.posLabel19.Location = new System.Drawing.Point(13, 493);
            this.posLabel19.Name = "posLabel19";
            this.posLabel19.Size = new System.Drawing.Size(263, 21);
            this.posLabel19.TabIndex = 76;
            this.posLabel19.Tag = "1422";
            this.posLabel19.Text = "Used for";
            this.posLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.posLabel19.Visible = false;
            // 
            // txtSubGroupName
            // 
            this.txtSubGroupName.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtSubGroupName.Location = new System.Drawing.Point(14, 70);
            this.txtSubGroupName.MaxLength = 64;
            this.txtSubGroupName.Name = "txtSubGroupName";
            this.txtSubGroupName.Size = new System.Drawing.Size(259, 30);
            this.txtSubGroupName.TabIndex = 75;
            // 
            // posLabel20
            // 
            this.posLabel20.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel20.Export = false;
            this.posLabel20.IsFlexible = false;
            this.posLabel20.Location = new System.Drawing.Point(8, 58);
            this.posLabel20.Name = "posLabel20";
            this.posLabel20.Size = new System.Drawing.Size(4, 4);
            this.posLabel20.TabIndex = 74;
            // 
            // posLabel21
            // 
            this.posLabel21.Export = false;
            this.posLabel21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel21.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel21.IsFlexible = false;
            this.posLabel21.Location = new System.Drawing.Point(17, 49);
            this.posLabel21.Name = "posLabel21";
            this.posLabel21.Size = new System.Drawing.Size(263, 21);
            this.posLabel21.TabIndex = 73;
            this.posLabel21.Tag = "8414";
            this.posLabel21.Text = "Sub Group Name";
            this.posLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel22
            // 
            this.posLabel22.BackColor = System.Drawing.Color.Transparent;
            this.posLabel22.Export = false;
            this.posLabel22.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel22.ForeColor = System.Drawing.Color.White;
            this.posLabel22.IsFlexible = false;
            this.posLabel22.Location = new System.Drawing.Point(8, 3);
            this.posLabel22.Name = "posLabel22";
            this.posLabel22.Size = new System.Drawing.Size(268, 23);
            this.posLabel22.TabIndex = 71;
            this.posLabel22.Tag = "8413";
            this.posLabel22.Text = "Sub Group";
            this.posLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSubGroup
            // 
            this.lblSubGroup.BackColor = System.Drawing.Color.Transparent;
            this.lblSubGroup.Export = false;
            this.lblSubGroup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(185)))), ((int)(((byte)(55)))));
            this.lblSubGroup.IsFlexible = false;
            this.lblSubGroup.Location = new System.Drawing.Point(9, 23);
            this.lblSubGroup.Name = "lblSubGroup";
            this.lblSubGroup.Size = new System.Drawing.Size(268, 17);
            this.lblSubGroup.TabIndex = 72;
            this.lblSubGroup.Tag = "";
            this.lblSubGroup.Text = "Veges & Dumpling";
            this.lblSubGroup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlpSubCategory
            // 
            this.tlpSubCategory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.tlpSubCategory.ColumnCount = 1;
            this.tlpSubCategory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSubCategory.Controls.Add(this.pbImgRadioButton1, 0, 0);
            this.tlpSubCategory.Controls.Add(this.pbImgRadioButton2, 0, 1);
            this.tlpSubCategory.Controls.Add(this.pbImgRadioButton3, 0, 2);
            this.tlpSubCategory.Controls.Add(this.pbImgRadioButton4, 0, 3);
            this.tlpSubCategory.Controls.Add(this.pbImgRadioButton5, 0, 4);
            this.tlpSubCategory.Controls.Add(this.pbImgRadioButton6, 0, 5);
            this.tlpSubCategory.Controls.Add(this.pbImgRadioButton7, 0, 6);
            this.tlpSubCategory.Controls.Add(this.pbImgRadioButton8, 0, 7);
            this.tlpSubCategory.Controls.Add(this.pbImgRadioButton9, 0, 8);
            this.tlpSubCategory.Controls.Add(this.pbImgRadioButton10, 0, 9);
            this.tlpSubCategory.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlpSubCategory.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpSubCategory.Location = new System.Drawing.Point(166, 95);
            this.tlpSubCategory.Name = "tlpSubCategory";
            this.tlpSubCategory.RowCount = 10;
            this.tlpSubCategory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpSubCategory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpSubCategory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpSubCategory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpSubCategory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpSubCategory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tlpSubCategory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tlpSubCategory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tlpSubCategory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tlpSubCategory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tlpSubCategory.Size = new System.Drawing.Size(159, 534);
            this.tlpSubCategory.TabIndex = 202;
            this.tlpSubCategory.Visible = false;
            // 
            // pbImgRadioButton1
            // 
            this.pbImgRadioButton1.BackColor = System.Drawing.Color.Transparent;
            this.pbImgRadioButton1.BackgroundImage = global::POPs.OrderResource.SubCategoryBackgroundImage;
            this.pbImgRadioButton1.CheckedForeColor = System.Drawing.Color.White;
            this.pbImgRadioButton1.CheckedImage = global::POPs.OrderResource.SubCategoryCheckedImage;
            this.pbImgRadioButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbImgRadioButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.pbImgRadioButton1.LanguageID = "";
            this.pbImgRadioButton1.Location = new System.Drawing.Point(0, 0);
            this.pbImgRadioButton1.Margin = new System.Windows.Forms.Padding(0);
            this.pbImgRadioButton1.Name = "pbImgRadioButton1";
            this.pbImgRadioButton1.Padding = new System.Windows.Forms.Padding(14);
            this.pbImgRadioButton1.Size = new System.Drawing.Size(159, 54);
            this.pbImgRadioButton1.TabIndex = 0;
            this.pbImgRadioButton1.UseVisualStyleBackColor = true;
            this.pbImgRadioButton1.CheckedChanged += new System.EventHandler(this.rdoSubGroup_CheckedChanged);
            this.pbImgRadioButton1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rdoSubGroup_MouseClick);
            // 
            // pbImgRadioButton2
            // 
            this.pbImgRadioButton2.BackColor = System.Drawing.Color.Transparent;
            this.pbImgRadioButton2.BackgroundImage = global::POPs.OrderResource.SubCategoryBackgroundImage;
            this.pbImgRadioButton2.CheckedForeColor = System.Drawing.Color.White;
            this.pbImgRadioButton2.CheckedImage = global::POPs.OrderResource.SubCategoryCheckedImage;
            this.pbImgRadioButton2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbImgRadioButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.pbImgRadioButton2.LanguageID = "";
            this.pbImgRadioButton2.Location = new System.Drawing.Point(0, 54);
            this.pbImgRadioButton2.Margin = new System.Windows.Forms.Padding(0);
            this.pbImgRadioButton2.Name = "pbImgRadioButton2";
            this.pbImgRadioButton2.Padding = new System.Windows.Forms.Padding(14);
            this.pbImgRadioButton2.Size = new System.Drawing.Size(159, 54);
            this.pbImgRadioButton2.TabIndex = 2;
            this.pbImgRadioButton2.UseVisualStyleBackColor = true;
            this.pbImgRadioButton2.CheckedChanged += new System.EventHandler(this.rdoSubGroup_CheckedChanged);
            this.pbImgRadioButton2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rdoSubGroup_MouseClick);
            // 
            // pbImgRadioButton3
            // 
            this.pbImgRadioButton3.BackColor = System.Drawing.Color.Transparent;
            this.pbImgRadioButton3.BackgroundImage = global::POPs.OrderResource.SubCategoryBackgroundImage;
            this.pbImgRadioButton3.CheckedForeColor = System.Drawing.Color.White;
            this.pbImgRadioButton3.CheckedImage = global::POPs.OrderResource.SubCategoryCheckedImage;
            this.pbImgRadioButton3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbImgRadioButton3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.pbImgRadioButton3.LanguageID = "";
            this.pbImgRadioButton3.Location = new System.Drawing.Point(0, 108);
            this.pbImgRadioButton3.Margin = new System.Windows.Forms.Padding(0);
            this.pbImgRadioButton3.Name = "pbImgRadioButton3";
            this.pbImgRadioButton3.Padding = new System.Windows.Forms.Padding(14);
            this.pbImgRadioButton3.Size = new System.Drawing.Size(159, 54);
            this.pbImgRadioButton3.TabIndex = 3;
            this.pbImgRadioButton3.UseVisualStyleBackColor = true;
            this.pbImgRadioButton3.CheckedChanged += new System.EventHandler(this.rdoSubGroup_CheckedChanged);
            this.pbImgRadioButton3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rdoSubGroup_MouseClick);
            // 
            // pbImgRadioButton4
            // 
            this.pbImgRadioButton4.BackColor = System.Drawing.Color.Transparent;
            this.pbImgRadioButton4.BackgroundImage = global::POPs.OrderResource.SubCategoryBackgroundImage;
            this.pbImgRadioButton4.CheckedForeColor = System.Drawing.Color.White;
            this.pbImgRadioButton4.CheckedImage = global::POPs.OrderResource.SubCategoryCheckedImage;
            this.pbImgRadioButton4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbImgRadioButton4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.pbImgRadioButton4.LanguageID = "";
            this.pbImgRadioButton4.Location = new System.Drawing.Point(0, 162);
            this.pbImgRadioButton4.Margin = new System.Windows.Forms.Padding(0);
            this.pbImgRadioButton4.Name = "pbImgRadioButton4";
            this.pbImgRadioButton4.Padding = new System.Windows.Forms.Padding(14);
            this.pbImgRadioButton4.Size = new System.Drawing.Size(159, 54);
            this.pbImgRadioButton4.TabIndex = 4;
            this.pbImgRadioButton4.UseVisualStyleBackColor = true;
            this.pbImgRadioButton4.CheckedChanged += new System.EventHandler(this.rdoSubGroup_CheckedChanged);
            this.pbImgRadioButton4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rdoSubGroup_MouseClick);
            // 
            // pbImgRadioButton5
            // 
            this.pbImgRadioButton5.BackColor = System.Drawing.Color.Transparent;
            this.pbImgRadioButton5.BackgroundImage = global::POPs.OrderResource.SubCategoryBackgroundImage;
            this.pbImgRadioButton5.CheckedForeColor = System.Drawing.Color.White;
            this.pbImgRadioButton5.CheckedImage = global::POPs.OrderResource.SubCategoryCheckedImage;
            this.pbImgRadioButton5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbImgRadioButton5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.pbImgRadioButton5.LanguageID = "";
            this.pbImgRadioButton5.Location = new System.Drawing.Point(0, 216);
            this.pbImgRadioButton5.Margin = new System.Windows.Forms.Padding(0);
            this.pbImgRadioButton5.Name = "pbImgRadioButton5";
            this.pbImgRadioButton5.Padding = new System.Windows.Forms.Padding(14);
            this.pbImgRadioButton5.Size = new System.Drawing.Size(159, 54);
            this.pbImgRadioButton5.TabIndex = 5;
            this.pbImgRadioButton5.UseVisualStyleBackColor = true;
            this.pbImgRadioButton5.CheckedChanged += new System.EventHandler(this.rdoSubGroup_CheckedChanged);
            this.pbImgRadioButton5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rdoSubGroup_MouseClick);
            // 
            // pbImgRadioButton6
            // 
            this.pbImgRadioButton6.BackColor = System.Drawing.Color.Transparent;
            this.pbImgRadioButton6.BackgroundImage = global::POPs.OrderResource.SubCategoryBackgroundImage;
            this.pbImgRadioButton6.CheckedForeColor = System.Drawing.Color.White;
            this.pbImgRadioButton6.CheckedImage = global::POPs.OrderResource.SubCategoryCheckedImage;
            this.pbImgRadioButton6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbImgRadioButton6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.pbImgRadioButton6.LanguageID = "";
            this.pbImgRadioButton6.Location = new System.Drawing.Point(0, 270);
            this.pbImgRadioButton6.Margin = new System.Windows.Forms.Padding(0);
            this.pbImgRadioButton6.Name = "pbImgRadioButton6";
            this.pbImgRadioButton6.Padding = new System.Windows.Forms.Padding(14);
            this.pbImgRadioButton6.Size = new System.Drawing.Size(159, 53);
            this.pbImgRadioButton6.TabIndex = 6;
            this.pbImgRadioButton6.UseVisualStyleBackColor = true;
            this.pbImgRadioButton6.CheckedChanged += new System.EventHandler(this.rdoSubGroup_CheckedChanged);
            this.pbImgRadioButton6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rdoSubGroup_MouseClick);
            // 
            // pbImgRadioButton7
            // 
            this.pbImgRadioButton7.BackColor = System.Drawing.Color.Transparent;
            this.pbImgRadioButton7.BackgroundImage = global::POPs.OrderResource.SubCategoryBackgroundImage;
            this.pbImgRadioButton7.CheckedForeColor = System.Drawing.Color.White;
            this.pbImgRadioButton7.CheckedImage = global::POPs.OrderResource.SubCategoryCheckedImage;
            this.pbImgRadioButton7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbImgRadioButton7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.pbImgRadioButton7.LanguageID = "";
            this.pbImgRadioButton7.Location = new System.Drawing.Point(0, 323);
            this.pbImgRadioButton7.Margin = new System.Windows.Forms.Padding(0);
            this.pbImgRadioButton7.Name = "pbImgRadioButton7";
            this.pbImgRadioButton7.Padding = new System.Windows.Forms.Padding(14);
            this.pbImgRadioButton7.Size = new System.Drawing.Size(159, 53);
            this.pbImgRadioButton7.TabIndex = 7;
            this.pbImgRadioButton7.UseVisualStyleBackColor = true;
            this.pbImgRadioButton7.CheckedChanged += new System.EventHandler(this.rdoSubGroup_CheckedChanged);
            this.pbImgRadioButton7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rdoSubGroup_MouseClick);
            // 
            // pbImgRadioButton8
            // 
            this.pbImgRadioButton8.BackColor = System.Drawing.Color.Transparent;
            this.pbImgRadioButton8.BackgroundImage = global::POPs.OrderResource.SubCategoryBackgroundImage;
            this.pbImgRadioButton8.CheckedForeColor = System.Drawing.Color.White;
            this.pbImgRadioButton8.CheckedImage = global::POPs.OrderResource.SubCategoryCheckedImage;
            this.pbImgRadioButton8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbImgRadioButton8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.pbImgRadioButton8.LanguageID = "";
            this.pbImgRadioButton8.Location = new System.Drawing.Point(0, 376);
            this.pbImgRadioButton8.Margin = new System.Windows.Forms.Padding(0);
            this.pbImgRadioButton8.Name = "pbImgRadioButton8";
            this.pbImgRadioButton8.Padding = new System.Windows.Forms.Padding(14);
            this.pbImgRadioButton8.Size = new System.Drawing.Size(159, 53);
            this.pbImgRadioButton8.TabIndex = 8;
            this.pbImgRadioButton8.UseVisualStyleBackColor = true;
            this.pbImgRadioButton8.CheckedChanged += new System.EventHandler(this.rdoSubGroup_CheckedChanged);
            this.pbImgRadioButton8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rdoSubGroup_MouseClick);
            // 
            // pbImgRadioButton9
            // 
            this.pbImgRadioButton9.BackColor = System.Drawing.Color.Transparent;
            this.pbImgRadioButton9.BackgroundImage = global::POPs.OrderResource.SubCategoryBackgroundImage;
            this.pbImgRadioButton9.CheckedForeColor = System.Drawing.Color.White;
            this.pbImgRadioButton9.CheckedImage = global::POPs.OrderResource.SubCategoryCheckedImage;
            this.pbImgRadioButton9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbImgRadioButton9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.pbImgRadioButton9.LanguageID = "";
            this.pbImgRadioButton9.Location = new System.Drawing.Point(0, 429);
            this.pbImgRadioButton9.Margin = new System.Windows.Forms.Padding(0);
            this.pbImgRadioButton9.Name = "pbImgRadioButton9";
            this.pbImgRadioButton9.Padding = new System.Windows.Forms.Padding(14);
            this.pbImgRadioButton9.Size = new System.Drawing.Size(159, 53);
            this.pbImgRadioButton9.TabIndex = 9;
            this.pbImgRadioButton9.UseVisualStyleBackColor = true;
            this.pbImgRadioButton9.CheckedChanged += new System.EventHandler(this.rdoSubGroup_CheckedChanged);
            this.pbImgRadioButton9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rdoSubGroup_MouseClick);
            // 
            // pbImgRadioButton10
            // 
            this.pbImgRadioButton10.BackColor = System.Drawing.Color.Transparent;
            this.pbImgRadioButton10.BackgroundImage = global::POPs.OrderResource.SubCategoryBackgroundImage;
            this.pbImgRadioButton10.CheckedForeColor = System.Drawing.Color.White;
            this.pbImgRadioButton10.CheckedImage = global::POPs.OrderResource.SubCategoryCheckedImage;
            this.pbImgRadioButton10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbImgRadioButton10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.pbImgRadioButton10.LanguageID = "";
            this.pbImgRadioButton10.Location = new System.Drawing.Point(0, 482);
            this.pbImgRadioButton10.Margin = new System.Windows.Forms.Padding(0);
            this.pbImgRadioButton10.Name = "pbImgRadioButton10";
            this.pbImgRadioButton10.Padding = new System.Windows.Forms.Padding(14);
            this.pbImgRadioButton10.Size = new System.Drawing.Size(159, 53);
            this.pbImgRadioButton10.TabIndex = 10;
            this.pbImgRadioButton10.UseVisualStyleBackColor = true;
            this.pbImgRadioButton10.CheckedChanged += new System.EventHandler(this.rdoSubGroup_CheckedChanged);
            this.pbImgRadioButton10.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rdoSubGroup_MouseClick);
            // 
            // btnSubCategoryPrev
            // 
            this.btnSubCategoryPrev.BackColor = System.Drawing.Color.Transparent;
            this.btnSubCategoryPrev.BackgroundImage = global::POPs.OrderResource._05_order_btn_scroll_top01_off2;
            this.btnSubCategoryPrev.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnSubCategoryPrev.DisableImage = null;
            this.btnSubCategoryPrev.LanguageID = "";
            this.btnSubCategoryPrev.Location = new System.Drawing.Point(166, 44);
            this.btnSubCategoryPrev.Margin = new System.Windows.Forms.Padding(0);
            this.btnSubCategoryPrev.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSubCategoryPrev.MouseDownImage = global::POPs.OrderResource._05_order_btn_scroll_top01_on2;
            this.btnSubCategoryPrev.Name = "btnSubCategoryPrev";
            this.btnSubCategoryPrev.Size = new System.Drawing.Size(159, 51);
            this.btnSubCategoryPrev.TabIndex = 203;
            this.btnSubCategoryPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubCategoryPrev.Visible = false;
            this.btnSubCategoryPrev.Click += new System.EventHandler(this.btnSubGroupPrev_Click);
            // 
            // btnSubCategoryNext
            // 
            this.btnSubCategoryNext.BackColor = System.Drawing.Color.Transparent;
            this.btnSubCategoryNext.BackgroundImage = global::POPs.OrderResource._05_order_btn_scroll_down01_off2;
            this.btnSubCategoryNext.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnSubCategoryNext.DisableImage = null;
            this.btnSubCategoryNext.LanguageID = "";
            this.btnSubCategoryNext.Location = new System.Drawing.Point(166, 629);
            this.btnSubCategoryNext.Margin = new System.Windows.Forms.Padding(0);
            this.btnSubCategoryNext.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSubCategoryNext.MouseDownImage = global::POPs.OrderResource._05_order_btn_scroll_down01_on2;
            this.btnSubCategoryNext.Name = "btnSubCategoryNext";
            this.btnSubCategoryNext.Size = new System.Drawing.Size(159, 58);
            this.btnSubCategoryNext.TabIndex = 204;
            this.btnSubCategoryNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubCategoryNext.Visible = false;
            this.btnSubCategoryNext.Click += new System.EventHandler(this.btnSubGroupNext_Click);
            // 
            // btnMenuGroupPrev
            // 
            this.btnMenuGroupPrev.AllowDrop = true;
            this.btnMenuGroupPrev.BackColor = System.Drawing.Color.Transparent;
            this.btnMenuGroupPrev.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuGroupPrev.BackgroundImage")));
            this.btnMenuGroupPrev.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnMenuGroupPrev.DisableImage = null;
            this.btnMenuGroupPrev.LanguageID = "";
            this.btnMenuGroupPrev.Location = new System.Drawing.Point(7, 44);
            this.btnMenuGroupPrev.Margin = new System.Windows.Forms.Padding(0);
            this.btnMenuGroupPrev.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMenuGroupPrev.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnMenuGroupPrev.MouseDownImage")));
            this.btnMenuGroupPrev.Name = "btnMenuGroupPrev";
            this.btnMenuGroupPrev.Size = new System.Drawing.Size(159, 51);
            this.btnMenuGroupPrev.TabIndex = 98;
            this.btnMenuGroupPrev.Tag = "Prev";
            this.btnMenuGroupPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenuGroupPrev.Click += new System.EventHandler(this.btnMenuGroupPrev_Click);
            this.btnMenuGroupPrev.DragEnter += new System.Windows.Forms.DragEventHandler(this.chkMenuGroup_DragEnter);
            // 
            // btnMenuGroupNext
            // 
            this.btnMenuGroupNext.AllowDrop = true;
            this.btnMenuGroupNext.BackColor = System.Drawing.Color.Transparent;
            this.btnMenuGroupNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuGroupNext.BackgroundImage")));
            this.btnMenuGroupNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMenuGroupNext.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnMenuGroupNext.DisableImage = null;
            this.btnMenuGroupNext.LanguageID = "";
            this.btnMenuGroupNext.Location = new System.Drawing.Point(7, 629);
            this.btnMenuGroupNext.Margin = new System.Windows.Forms.Padding(0);
            this.btnMenuGroupNext.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMenuGroupNext.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnMenuGroupNext.MouseDownImage")));
            this.btnMenuGroupNext.Name = "btnMenuGroupNext";
            this.btnMenuGroupNext.Size = new System.Drawing.Size(159, 58);
            this.btnMenuGroupNext.TabIndex = 99;
            this.btnMenuGroupNext.Tag = "Next";
            this.btnMenuGroupNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenuGroupNext.Click += new System.EventHandler(this.btnMenuGroupNext_Click);
            this.btnMenuGroupNext.DragEnter += new System.Windows.Forms.DragEventHandler(this.chkMenuGroup_DragEnter);
            // 
            // tlpMenuGroup
            // 
            this.tlpMenuGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.tlpMenuGroup.ColumnCount = 1;
            this.tlpMenuGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenuGroup.Controls.Add(this.chkMenuGroup0, 0, 0);
            this.tlpMenuGroup.Controls.Add(this.chkMenuGroup1, 0, 1);
            this.tlpMenuGroup.Controls.Add(this.chkMenuGroup2, 0, 2);
            this.tlpMenuGroup.Controls.Add(this.chkMenuGroup3, 0, 3);
            this.tlpMenuGroup.Controls.Add(this.chkMenuGroup4, 0, 4);
            this.tlpMenuGroup.Controls.Add(this.chkMenuGroup5, 0, 5);
            this.tlpMenuGroup.Controls.Add(this.chkMenuGroup6, 0, 6);
            this.tlpMenuGroup.Controls.Add(this.chkMenuGroup7, 0, 7);
            this.tlpMenuGroup.Controls.Add(this.chkMenuGroup8, 0, 8);
            this.tlpMenuGroup.Controls.Add(this.chkMenuGroup9, 0, 9);
            this.tlpMenuGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlpMenuGroup.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpMenuGroup.Location = new System.Drawing.Point(7, 95);
            this.tlpMenuGroup.Name = "tlpMenuGroup";
            this.tlpMenuGroup.RowCount = 10;
            this.tlpMenuGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpMenuGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpMenuGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpMenuGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpMenuGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpMenuGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tlpMenuGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tlpMenuGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tlpMenuGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tlpMenuGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tlpMenuGroup.Size = new System.Drawing.Size(159, 534);
            this.tlpMenuGroup.TabIndex = 97;
            // 
            // chkMenuGroup0
            // 
            this.chkMenuGroup0.AllowDrop = true;
            this.chkMenuGroup0.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup0.BackgroundImage = global::POPs.OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup0.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup0.CheckedImage = global::POPs.OrderResource._05_order_btn_bg01_on;
            this.chkMenuGroup0.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenuGroup0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkMenuGroup0.LanguageID = "";
            this.chkMenuGroup0.Location = new System.Drawing.Point(0, 0);
            this.chkMenuGroup0.Margin = new System.Windows.Forms.Padding(0);
            this.chkMenuGroup0.Name = "chkMenuGroup0";
            this.chkMenuGroup0.Padding = new System.Windows.Forms.Padding(14);
            this.chkMenuGroup0.Size = new System.Drawing.Size(159, 54);
            this.chkMenuGroup0.TabIndex = 0;
            this.chkMenuGroup0.UseVisualStyleBackColor = true;
            this.chkMenuGroup0.CheckedChanged += new System.EventHandler(this.chkMenuGroup_CheckedChanged);
            this.chkMenuGroup0.Click += new System.EventHandler(this.chkMenuGroup_Click);
            this.chkMenuGroup0.DragDrop += new System.Windows.Forms.DragEventHandler(this.chkMenuGroup_DragDrop);
            this.chkMenuGroup0.DragEnter += new System.Windows.Forms.DragEventHandler(this.chkMenuGroup_DragEnter);
            this.chkMenuGroup0.DragLeave += new System.EventHandler(this.chkMenuGroup_DragLeave);
            this.chkMenuGroup0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseDown);
            this.chkMenuGroup0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseMove);
            this.chkMenuGroup0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseUp);
            // 
            // chkMenuGroup1
            // 
            this.chkMenuGroup1.AllowDrop = true;
            this.chkMenuGroup1.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup1.BackgroundImage = global::POPs.OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup1.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup1.CheckedImage = global::POPs.OrderResource._05_order_btn_bg01_on;
            this.chkMenuGroup1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenuGroup1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkMenuGroup1.LanguageID = "";
            this.chkMenuGroup1.Location = new System.Drawing.Point(0, 54);
            this.chkMenuGroup1.Margin = new System.Windows.Forms.Padding(0);
            this.chkMenuGroup1.Name = "chkMenuGroup1";
            this.chkMenuGroup1.Padding = new System.Windows.Forms.Padding(14);
            this.chkMenuGroup1.Size = new System.Drawing.Size(159, 54);
            this.chkMenuGroup1.TabIndex = 2;
            this.chkMenuGroup1.UseVisualStyleBackColor = true;
            this.chkMenuGroup1.CheckedChanged += new System.EventHandler(this.chkMenuGroup_CheckedChanged);
            this.chkMenuGroup1.Click += new System.EventHandler(this.chkMenuGroup_Click);
            this.chkMenuGroup1.DragDrop += new System.Windows.Forms.DragEventHandler(this.chkMenuGroup_DragDrop);
            this.chkMenuGroup1.DragEnter += new System.Windows.Forms.DragEventHandler(this.chkMenuGroup_DragEnter);
            this.chkMenuGroup1.DragLeave += new System.EventHandler(this.chkMenuGroup_DragLeave);
            this.chkMenuGroup1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseDown);
            this.chkMenuGroup1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseMove);
            this.chkMenuGroup1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseUp);
            // 
            // chkMenuGroup2
            // 
            this.chkMenuGroup2.AllowDrop = true;
            this.chkMenuGroup2.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup2.BackgroundImage = global::POPs.OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup2.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup2.CheckedImage = global::POPs.OrderResource._05_order_btn_bg01_on;
            this.chkMenuGroup2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenuGroup2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkMenuGroup2.LanguageID = "";
            this.chkMenuGroup2.Location = new System.Drawing.Point(0, 108);
            this.chkMenuGroup2.Margin = new System.Windows.Forms.Padding(0);
            this.chkMenuGroup2.Name = "chkMenuGroup2";
            this.chkMenuGroup2.Padding = new System.Windows.Forms.Padding(14);
            this.chkMenuGroup2.Size = new System.Drawing.Size(159, 54);
            this.chkMenuGroup2.TabIndex = 3;
            this.chkMenuGroup2.UseVisualStyleBackColor = true;
            this.chkMenuGroup2.CheckedChanged += new System.EventHandler(this.chkMenuGroup_CheckedChanged);
            this.chkMenuGroup2.Click += new System.EventHandler(this.chkMenuGroup_Click);
            this.chkMenuGroup2.DragDrop += new System.Windows.Forms.DragEventHandler(this.chkMenuGroup_DragDrop);
            this.chkMenuGroup2.DragEnter += new System.Windows.Forms.DragEventHandler(this.chkMenuGroup_DragEnter);
            this.chkMenuGroup2.DragLeave += new System.EventHandler(this.chkMenuGroup_DragLeave);
            this.chkMenuGroup2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseDown);
            this.chkMenuGroup2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseMove);
            this.chkMenuGroup2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseUp);
            // 
            // chkMenuGroup3
            // 
            this.chkMenuGroup3.AllowDrop = true;
            this.chkMenuGroup3.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup3.BackgroundImage = global::POPs.OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup3.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup3.CheckedImage = global::POPs.OrderResource._05_order_btn_bg01_on;
            this.chkMenuGroup3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenuGroup3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkMenuGroup3.LanguageID = "";
            this.chkMenuGroup3.Location = new System.Drawing.Point(0, 162);
            this.chkMenuGroup3.Margin = new System.Windows.Forms.Padding(0);
            this.chkMenuGroup3.Name = "chkMenuGroup3";
            this.chkMenuGroup3.Padding = new System.Windows.Forms.Padding(14);
            this.chkMenuGroup3.Size = new System.Drawing.Size(159, 54);
            this.chkMenuGroup3.TabIndex = 4;
            this.chkMenuGroup3.UseVisualStyleBackColor = true;
            this.chkMenuGroup3.CheckedChanged += new System.EventHandler(this.chkMenuGroup_CheckedChanged);
            this.chkMenuGroup3.Click += new System.EventHandler(this.chkMenuGroup_Click);
            this.chkMenuGroup3.DragDrop += new System.Windows.Forms.DragEventHandler(this.chkMenuGroup_DragDrop);
            this.chkMenuGroup3.DragEnter += new System.Windows.Forms.DragEventHandler(this.chkMenuGroup_DragEnter);
            this.chkMenuGroup3.DragLeave += new System.EventHandler(this.chkMenuGroup_DragLeave);
            this.chkMenuGroup3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseDown);
            this.chkMenuGroup3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseMove);
            this.chkMenuGroup3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseUp);
            // 
            // chkMenuGroup4
            // 
            this.chkMenuGroup4.AllowDrop = true;
            this.chkMenuGroup4.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup4.BackgroundImage = global::POPs.OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup4.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup4.CheckedImage = global::POPs.OrderResource._05_order_btn_bg01_on;
            this.chkMenuGroup4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenuGroup4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkMenuGroup4.LanguageID = "";
            this.chkMenuGroup4.Location = new System.Drawing.Point(0, 216);
            this.chkMenuGroup4.Margin = new System.Windows.Forms.Padding(0);
            this.chkMenuGroup4.Name = "chkMenuGroup4";
            this.chkMenuGroup4.Padding = new System.Windows.Forms.Padding(14);
            this.chkMenuGroup4.Size = new System.Drawing.Size(159, 54);
            this.chkMenuGroup4.TabIndex = 5;
            this.chkMenuGroup4.UseVisualStyleBackColor = true;
            this.chkMenuGroup4.CheckedChanged += new System.EventHandler(this.chkMenuGroup_CheckedChanged);
            this.chkMenuGroup4.Click += new System.EventHandler(this.chkMenuGroup_Click);
            this.chkMenuGroup4.DragDrop += new System.Windows.Forms.DragEventHandler(this.chkMenuGroup_DragDrop);
            this.chkMenuGroup4.DragEnter += new System.Windows.Forms.DragEventHandler(this.chkMenuGroup_DragEnter);
            this.chkMenuGroup4.DragLeave += new System.EventHandler(this.chkMenuGroup_DragLeave);
            this.chkMenuGroup4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseDown);
            this.chkMenuGroup4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseMove);
            this.chkMenuGroup4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseUp);
            // 
            // chkMenuGroup5
            // 
            this.chkMenuGroup5.AllowDrop = true;
            this.chkMenuGroup5.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup5.BackgroundImage = global::POPs.OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup5.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup5.CheckedImage = global::POPs.OrderResource._05_order_btn_bg01_on;
            this.chkMenuGroup5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenuGroup5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkMenuGroup5.LanguageID = "";
            this.chkMenuGroup5.Location = new System.Drawing.Point(0, 270);
            this.chkMenuGroup5.Margin = new System.Windows.Forms.Padding(0);
            this.chkMenuGroup5.Name = "chkMenuGroup5";
            this.chkMenuGroup5.Padding = new System.Windows.Forms.Padding(14);
            this.chkMenuGroup5.Size = new System.Drawing.Size(159, 53);
            this.chkMenuGroup5.TabIndex = 6;
            this.chkMenuGroup5.UseVisualStyleBackColor = true;
            this.chkMenuGroup5.CheckedChanged += new System.EventHandler(this.chkMenuGroup_CheckedChanged);
            this.chkMenuGroup5.Click += new System.EventHandler(this.chkMenuGroup_Click);
            this.chkMenuGroup5.DragDrop += new System.Windows.Forms.DragEventHandler(this.chkMenuGroup_DragDrop);
            this.chkMenuGroup5.DragEnter += new System.Windows.Forms.DragEventHandler(this.chkMenuGroup_DragEnter);
            this.chkMenuGroup5.DragLeave += new System.EventHandler(this.chkMenuGroup_DragLeave);
            this.chkMenuGroup5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseDown);
            this.chkMenuGroup5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseMove);
            this.chkMenuGroup5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseUp);
            // 
            // chkMenuGroup6
            // 
            this.chkMenuGroup6.AllowDrop = true;
            this.chkMenuGroup6.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup6.BackgroundImage = global::POPs.OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup6.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup6.CheckedImage = global::POPs.OrderResource._05_order_btn_bg01_on;
            this.chkMenuGroup6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenuGroup6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkMenuGroup6.LanguageID = "";
            this.chkMenuGroup6.Location = new System.Drawing.Point(0, 323);
            this.chkMenuGroup6.Margin = new System.Windows.Forms.Padding(0);
            this.chkMenuGroup6.Name = "chkMenuGroup6";
            this.chkMenuGroup6.Padding = new System.Windows.Forms.Padding(14);
            this.chkMenuGroup6.Size = new System.Drawing.Size(159, 53);
            this.chkMenuGroup6.TabIndex = 7;
            this.chkMenuGroup6.UseVisualStyleBackColor = true;
            this.chkMenuGroup6.CheckedChanged += new System.EventHandler(this.chkMenuGroup_CheckedChanged);
            this.chkMenuGroup6.Click += new System.EventHandler(this.chkMenuGroup_Click);
            this.chkMenuGroup6.DragDrop += new System.Windows.Forms.DragEventHandler(this.chkMenuGroup_DragDrop);
            this.chkMenuGroup6.DragEnter += new System.Windows.Forms.DragEventHandler(this.chkMenuGroup_DragEnter);
            this.chkMenuGroup6.DragLeave += new System.EventHandler(this.chkMenuGroup_DragLeave);
            this.chkMenuGroup6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseDown);
            this.chkMenuGroup6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseMove);
            this.chkMenuGroup6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseUp);
            // 
            // chkMenuGroup7
            // 
            this.chkMenuGroup7.AllowDrop = true;
            this.chkMenuGroup7.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup7.BackgroundImage = global::POPs.OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup7.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup7.CheckedImage = global::POPs.OrderResource._05_order_btn_bg01_on;
            this.chkMenuGroup7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenuGroup7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkMenuGroup7.LanguageID = "";
            this.chkMenuGroup7.Location = new System.Drawing.Point(0, 376);
            this.chkMenuGroup7.Margin = new System.Windows.Forms.Padding(0);
            this.chkMenuGroup7.Name = "chkMenuGroup7";
            this.chkMenuGroup7.Padding = new System.Windows.Forms.Padding(14);
            this.chkMenuGroup7.Size = new System.Drawing.Size(159, 53);
            this.chkMenuGroup7.TabIndex = 8;
            this.chkMenuGroup7.UseVisualStyleBackColor = true;
            this.chkMenuGroup7.CheckedChanged += new System.EventHandler(this.chkMenuGroup_CheckedChanged);
            this.chkMenuGroup7.Click += new System.EventHandler(this.chkMenuGroup_Click);
            this.chkMenuGroup7.DragDrop += new System.Windows.Forms.DragEventHandler(this.chkMenuGroup_DragDrop);
            this.chkMenuGroup7.DragEnter += new System.Windows.Forms.DragEventHandler(this.chkMenuGroup_DragEnter);
            this.chkMenuGroup7.DragLeave += new System.EventHandler(this.chkMenuGroup_DragLeave);
            this.chkMenuGroup7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseDown);
            this.chkMenuGroup7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseMove);
            this.chkMenuGroup7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseUp);
            // 
            // chkMenuGroup8
            // 
            this.chkMenuGroup8.AllowDrop = true;
            this.chkMenuGroup8.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup8.BackgroundImage = global::POPs.OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup8.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup8.CheckedImage = global::POPs.OrderResource._05_order_btn_bg01_on;
            this.chkMenuGroup8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenuGroup8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkMenuGroup8.LanguageID = "";
            this.chkMenuGroup8.Location = new System.Drawing.Point(0, 429);
            this.chkMenuGroup8.Margin = new System.Windows.Forms.Padding(0);
            this.chkMenuGroup8.Name = "chkMenuGroup8";
            this.chkMenuGroup8.Padding = new System.Windows.Forms.Padding(14);
            this.chkMenuGroup8.Size = new System.Drawing.Size(159, 53);
            this.chkMenuGroup8.TabIndex = 9;
            this.chkMenuGroup8.UseVisualStyleBackColor = true;
            this.chkMenuGroup8.CheckedChanged += new System.EventHandler(this.chkMenuGroup_CheckedChanged);
            this.chkMenuGroup8.Click += new System.EventHandler(this.chkMenuGroup_Click);
            this.chkMenuGroup8.DragDrop += new System.Windows.Forms.DragEventHandler(this.chkMenuGroup_DragDrop);
            this.chkMenuGroup8.DragEnter += new System.Windows.Forms.DragEventHandler(this.chkMenuGroup_DragEnter);
            this.chkMenuGroup8.DragLeave += new System.EventHandler(this.chkMenuGroup_DragLeave);
            this.chkMenuGroup8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseDown);
            this.chkMenuGroup8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseMove);
            this.chkMenuGroup8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseUp);
            // 
            // chkMenuGroup9
            // 
            this.chkMenuGroup9.AllowDrop = true;
            this.chkMenuGroup9.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup9.BackgroundImage = global::POPs.OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup9.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup9.CheckedImage = global::POPs.OrderResource._05_order_btn_bg01_on;
            this.chkMenuGroup9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenuGroup9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkMenuGroup9.LanguageID = "";
            this.chkMenuGroup9.Location = new System.Drawing.Point(0, 482);
            this.chkMenuGroup9.Margin = new System.Windows.Forms.Padding(0);
            this.chkMenuGroup9.Name = "chkMenuGroup9";
            this.chkMenuGroup9.Padding = new System.Windows.Forms.Padding(14);
            this.chkMenuGroup9.Size = new System.Drawing.Size(159, 53);
            this.chkMenuGroup9.TabIndex = 10;
            this.chkMenuGroup9.UseVisualStyleBackColor = true;
            this.chkMenuGroup9.CheckedChanged += new System.EventHandler(this.chkMenuGroup_CheckedChanged);
            this.chkMenuGroup9.Click += new System.EventHandler(this.chkMenuGroup_Click);
            this.chkMenuGroup9.DragDrop += new System.Windows.Forms.DragEventHandler(this.chkMenuGroup_DragDrop);
            this.chkMenuGroup9.DragEnter += new System.Windows.Forms.DragEventHandler(this.chkMenuGroup_DragEnter);
            this.chkMenuGroup9.DragLeave += new System.EventHandler(this.chkMenuGroup_DragLeave);
            this.chkMenuGroup9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseDown);
            this.chkMenuGroup9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseMove);
            this.chkMenuGroup9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseUp);
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackColor = System.Drawing.Color.White;
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.posPanel11.ColumnsPerRow = 0;
            this.posPanel11.Controls.Add(this.panel10);
            this.posPanel11.Controls.Add(this.panel4);
            this.posPanel11.Controls.Add(this.panel3);
            this.posPanel11.Controls.Add(this.panel2);
            this.posPanel11.Controls.Add(this.panel1);
            this.posPanel11.Export = false;
            this.posPanel11.Location = new System.Drawing.Point(12, 685);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Row = 0;
            this.posPanel11.Size = new System.Drawing.Size(1001, 77);
            this.posPanel11.TabIndex = 118;
            this.posPanel11.WidthPercent = 0;
            // 
            // panel10
            // 
            this.panel10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel10.Controls.Add(this.lblMessage);
            this.panel10.Controls.Add(this.pictureBox2);
            this.panel10.Location = new System.Drawing.Point(13, 15);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(977, 51);
            this.panel10.TabIndex = 4;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage.Export = false;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.IsFlexible = false;
            this.lblMessage.Location = new System.Drawing.Point(42, 2);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(933, 47);
            this.lblMessage.TabIndex = 6;
            this.lblMessage.Text = " - Description - ";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox2.Location = new System.Drawing.Point(6, 9);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 33);
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel4.BackgroundImage")));
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(984, 17);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(17, 43);
            this.panel4.TabIndex = 3;
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 17);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(17, 43);
            this.panel3.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.panel9);
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 60);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1001, 17);
            this.panel2.TabIndex = 1;
            // 
            // panel9
            // 
            this.panel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel9.BackgroundImage")));
            this.panel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel9.Location = new System.Drawing.Point(984, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(17, 17);
            this.panel9.TabIndex = 2;
            // 
            // panel7
            // 
            this.panel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel7.BackgroundImage")));
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(17, 17);
            this.panel7.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1001, 17);
            this.panel1.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel6.BackgroundImage")));
            this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel6.Location = new System.Drawing.Point(984, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(17, 17);
            this.panel6.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(17, 17);
            this.panel5.TabIndex = 0;
            // 
            // F_SET_MENU_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.btnSubCategoryPrev);
            this.Controls.Add(this.btnSubCategoryNext);
            this.Controls.Add(this.tlpSubCategory);
            this.Controls.Add(this.posPanel1);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.btnMenuGroupPrev);
            this.Controls.Add(this.btnMenuGroupNext);
            this.Controls.Add(this.tlpMenuGroup);
            this.Controls.Add(this.panel8);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_MENU_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_MENU_N_Load);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.posPanel1.ResumeLayout(false);
            this.tgrpMenuGroup.ResumeLayout(false);
            this.tgrpMenuGroup.PerformLayout();
            this.pnlPOSMachine.ResumeLayout(false);
            this.pnlPOSMachine.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pGBusinessHour)).EndInit();
            this.pnlRegCategory.ResumeLayout(false);
            this.tgrpMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBBusinessHour)).EndInit();
            this.pnlReg.ResumeLayout(false);
            this.pnlNew.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.pnlLoad.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMenuList)).EndInit();
            this.tgrpSubMenu.ResumeLayout(false);
            this.tgrpSubMenu.PerformLayout();
            this.pnlRegSubCategory.ResumeLayout(false);
            this.tlpSubCategory.ResumeLayout(false);
            this.tlpMenuGroup.ResumeLayout(false);
            this.posPanel11.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
