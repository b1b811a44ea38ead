namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MODIFIER_GROUPS : ZENMETOR.Util.POSForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_MODIFIER_GROUPS));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pbRoundControlPanel1 = new RENRAVEL.CustomControl.Panels.PBRoundControlPanel();
            this.pnlModifier = new System.Windows.Forms.Panel();
            this.pnlFullPrices = new ZENMETOR.Util.POSPanel();
            this.txtAdditionalMenuTreeIntegrationCode = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel24 = new ZENMETOR.Util.POSLabel();
            this.posLabel25 = new ZENMETOR.Util.POSLabel();
            this.txtCost = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.cmbServiceProvider = new RENRAVEL.CustomControl.ETC.RichComboBox();
            this.posLabel13 = new ZENMETOR.Util.POSLabel();
            this.posLabel14 = new ZENMETOR.Util.POSLabel();
            this.txtDriveThru = new ZENMETOR.Util.POSMaskEdit();
            this.label29 = new ZENMETOR.Util.POSLabel();
            this.label30 = new ZENMETOR.Util.POSLabel();
            this.txtConvRate = new ZENMETOR.Util.POSMaskEdit();
            this.label24 = new ZENMETOR.Util.POSLabel();
            this.label25 = new ZENMETOR.Util.POSLabel();
            this.txtDelivery = new ZENMETOR.Util.POSMaskEdit();
            this.label22 = new ZENMETOR.Util.POSLabel();
            this.label23 = new ZENMETOR.Util.POSLabel();
            this.txtQServe = new ZENMETOR.Util.POSMaskEdit();
            this.label13 = new ZENMETOR.Util.POSLabel();
            this.label14 = new ZENMETOR.Util.POSLabel();
            this.txtDineIn = new ZENMETOR.Util.POSMaskEdit();
            this.label15 = new ZENMETOR.Util.POSLabel();
            this.label16 = new ZENMETOR.Util.POSLabel();
            this.txtOldAddType = new System.Windows.Forms.TextBox();
            this.label21 = new ZENMETOR.Util.POSLabel();
            this.txtDefaultPrice = new ZENMETOR.Util.POSMaskEdit();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.label18 = new ZENMETOR.Util.POSLabel();
            this.txtModifier = new System.Windows.Forms.TextBox();
            this.label19 = new ZENMETOR.Util.POSLabel();
            this.label20 = new ZENMETOR.Util.POSLabel();
            this.pnlModifierItem = new System.Windows.Forms.Panel();
            this.pnlTempData = new System.Windows.Forms.Panel();
            this.lblModGroup = new ZENMETOR.Util.POSLabel();
            this.label26 = new ZENMETOR.Util.POSLabel();
            this.grdTemplate = new ZENMETOR.Util.POSGrid();
            this.cboTemplate = new ZENMETOR.Util.POSComboBox();
            this.pnlNewItem = new System.Windows.Forms.Panel();
            this.btnLink = new System.Windows.Forms.Button();
            this.pnlStandloneModifier = new System.Windows.Forms.Panel();
            this.posLabel16 = new ZENMETOR.Util.POSLabel();
            this.tbModifierMenuTreeIntegrationCode = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel17 = new ZENMETOR.Util.POSLabel();
            this.tbModifierItemPrice = new ZENMETOR.Util.POSMaskEdit();
            this.tbModifierItemCost = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel22 = new ZENMETOR.Util.POSLabel();
            this.posLabel20 = new ZENMETOR.Util.POSLabel();
            this.tbModifierItemInvRate = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel23 = new ZENMETOR.Util.POSLabel();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.posLabel11 = new ZENMETOR.Util.POSLabel();
            this.posLabel21 = new ZENMETOR.Util.POSLabel();
            this.posLabel12 = new ZENMETOR.Util.POSLabel();
            this.posLabel15 = new ZENMETOR.Util.POSLabel();
            this.chkStandaloneModifier = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.cboDefaultItem = new System.Windows.Forms.ComboBox();
            this.label11 = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.label12 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.txtInventoryItem = new System.Windows.Forms.TextBox();
            this.txtSecondaryName = new System.Windows.Forms.TextBox();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.txtModifierItemName = new System.Windows.Forms.TextBox();
            this.txtKitchenAlias = new System.Windows.Forms.TextBox();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.txtInventoryCode = new System.Windows.Forms.TextBox();
            this.chkIsItemSyncable = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.pnlReg = new System.Windows.Forms.Panel();
            this.radExisting = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.radNew = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.pnlModifierGroup = new System.Windows.Forms.Panel();
            this.posLabel18 = new ZENMETOR.Util.POSLabel();
            this.posLabel19 = new ZENMETOR.Util.POSLabel();
            this.tbGroupKitchenAlias = new System.Windows.Forms.TextBox();
            this.posLabel9 = new ZENMETOR.Util.POSLabel();
            this.posLabel10 = new ZENMETOR.Util.POSLabel();
            this.tbModifierGroupDeliverectPLU = new System.Windows.Forms.TextBox();
            this.chkIsGroupSyncable = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.SortNumberUpDown = new System.Windows.Forms.NumericUpDown();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.posLabel8 = new ZENMETOR.Util.POSLabel();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.txtModifierGroupSecondaryName = new System.Windows.Forms.TextBox();
            this.pnlGroupCopy = new System.Windows.Forms.Panel();
            this.label28 = new ZENMETOR.Util.POSLabel();
            this.btnGroupCopy = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.label27 = new ZENMETOR.Util.POSLabel();
            this.cboGroup = new ZENMETOR.Util.POSComboBox();
            this.label36 = new ZENMETOR.Util.POSLabel();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.lblHeader = new ZENMETOR.Util.POSLabel();
            this.txtModifierGroup = new System.Windows.Forms.TextBox();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblTypePage = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.lblModifierPage = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.btnPrevAddType = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.tbPanel_AddTYPE = new ZENMETOR.Util.POSPanel();
            this.btnADDTYPE7 = new ZENMETOR.Util.PMenuButton();
            this.btnADDTYPE6 = new ZENMETOR.Util.PMenuButton();
            this.btnADDTYPE5 = new ZENMETOR.Util.PMenuButton();
            this.btnADDTYPE4 = new ZENMETOR.Util.PMenuButton();
            this.btnADDTYPE3 = new ZENMETOR.Util.PMenuButton();
            this.btnADDTYPE2 = new ZENMETOR.Util.PMenuButton();
            this.btnADDTYPE1 = new ZENMETOR.Util.PMenuButton();
            this.btnADDTYPE0 = new ZENMETOR.Util.PMenuButton();
            this.btnmoditemNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnmoditemPrev = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.tbPanel_modItem = new ZENMETOR.Util.POSTableLayoutPanel();
            this.poschkButton21 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton20 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton23 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton22 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton0 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton1 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton2 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton3 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton4 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton5 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton6 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton7 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton8 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton9 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton10 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton11 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton12 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton13 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton14 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton15 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton16 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton17 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton18 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton19 = new ZENMETOR.Util.PMenuButton();
            this.btnModGrpNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnModGrpPrev = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.rdoModifiersGroups = new ZENMETOR.Util.POSPanel();
            this.rdoGroup9 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rdoGroup8 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rdoGroup7 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rdoGroup6 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rdoGroup5 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rdoGroup4 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rdoGroup3 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rdoGroup2 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rdoGroup1 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rdoGroup0 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnNextAddType = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.chkShowInWelnetec = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.panel1.SuspendLayout();
            this.pbRoundControlPanel1.SuspendLayout();
            this.pnlModifier.SuspendLayout();
            this.pnlFullPrices.SuspendLayout();
            this.pnlModifierItem.SuspendLayout();
            this.pnlTempData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTemplate)).BeginInit();
            this.pnlNewItem.SuspendLayout();
            this.pnlStandloneModifier.SuspendLayout();
            this.pnlReg.SuspendLayout();
            this.pnlModifierGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SortNumberUpDown)).BeginInit();
            this.pnlGroupCopy.SuspendLayout();
            this.posPanel1.SuspendLayout();
            this.tbPanel_AddTYPE.SuspendLayout();
            this.tbPanel_modItem.SuspendLayout();
            this.rdoModifiersGroups.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::POPs.O_Resource._17_operation_box_02_btn_bg;
            this.panel1.Controls.Add(this.btnKeyboard);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Location = new System.Drawing.Point(2, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1021, 44);
            this.panel1.TabIndex = 423;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(913, 5);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(35, 35);
            this.btnKeyboard.TabIndex = 422;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(14, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(204, 29);
            this.label1.TabIndex = 126;
            this.label1.Tag = "1572";
            this.label1.Text = "Modifier Setting";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(956, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(62, 42);
            this.btnClose.TabIndex = 124;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pbRoundControlPanel1
            // 
            this.pbRoundControlPanel1.BackColor = System.Drawing.Color.White;
            this.pbRoundControlPanel1.Controls.Add(this.pnlModifierGroup);
            this.pbRoundControlPanel1.Controls.Add(this.pnlModifierItem);
            this.pbRoundControlPanel1.Controls.Add(this.posPanel1);
            this.pbRoundControlPanel1.Controls.Add(this.lblTypePage);
            this.pbRoundControlPanel1.Controls.Add(this.lblModifierPage);
            this.pbRoundControlPanel1.Controls.Add(this.btnPrevAddType);
            this.pbRoundControlPanel1.Controls.Add(this.tbPanel_AddTYPE);
            this.pbRoundControlPanel1.Controls.Add(this.btnmoditemNext);
            this.pbRoundControlPanel1.Controls.Add(this.btnmoditemPrev);
            this.pbRoundControlPanel1.Controls.Add(this.tbPanel_modItem);
            this.pbRoundControlPanel1.Controls.Add(this.btnModGrpNext);
            this.pbRoundControlPanel1.Controls.Add(this.btnModGrpPrev);
            this.pbRoundControlPanel1.Controls.Add(this.rdoModifiersGroups);
            this.pbRoundControlPanel1.Controls.Add(this.btnNextAddType);
            this.pbRoundControlPanel1.Controls.Add(this.pnlModifier);
            this.pbRoundControlPanel1.LeftBottomRadius = 12;
            this.pbRoundControlPanel1.LeftTopRadius = 12;
            this.pbRoundControlPanel1.Location = new System.Drawing.Point(7, 53);
            this.pbRoundControlPanel1.Name = "pbRoundControlPanel1";
            this.pbRoundControlPanel1.RightBottomRadius = 12;
            this.pbRoundControlPanel1.RightTopRadius = 12;
            this.pbRoundControlPanel1.Size = new System.Drawing.Size(1010, 707);
            this.pbRoundControlPanel1.TabIndex = 125;
            // 
            // pnlModifier
            // 
            this.pnlModifier.AutoScroll = true;
            this.pnlModifier.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlModifier.Controls.Add(this.pnlFullPrices);
            this.pnlModifier.Controls.Add(this.txtOldAddType);
            this.pnlModifier.Controls.Add(this.label21);
            this.pnlModifier.Controls.Add(this.txtDefaultPrice);
            this.pnlModifier.Controls.Add(this.label17);
            this.pnlModifier.Controls.Add(this.label18);
            this.pnlModifier.Controls.Add(this.txtModifier);
            this.pnlModifier.Controls.Add(this.label19);
            this.pnlModifier.Controls.Add(this.label20);
            this.pnlModifier.Location = new System.Drawing.Point(710, 9);
            this.pnlModifier.Name = "pnlModifier";
            this.pnlModifier.Size = new System.Drawing.Size(293, 622);
            this.pnlModifier.TabIndex = 20067;
            this.pnlModifier.Visible = false;
            // 
            // pnlFullPrices
            // 
            this.pnlFullPrices.AutoScroll = true;
            this.pnlFullPrices.ColumnsPerRow = 0;
            this.pnlFullPrices.Controls.Add(this.txtAdditionalMenuTreeIntegrationCode);
            this.pnlFullPrices.Controls.Add(this.posLabel24);
            this.pnlFullPrices.Controls.Add(this.posLabel25);
            this.pnlFullPrices.Controls.Add(this.txtCost);
            this.pnlFullPrices.Controls.Add(this.posLabel5);
            this.pnlFullPrices.Controls.Add(this.posLabel6);
            this.pnlFullPrices.Controls.Add(this.cmbServiceProvider);
            this.pnlFullPrices.Controls.Add(this.posLabel13);
            this.pnlFullPrices.Controls.Add(this.posLabel14);
            this.pnlFullPrices.Controls.Add(this.txtDriveThru);
            this.pnlFullPrices.Controls.Add(this.label29);
            this.pnlFullPrices.Controls.Add(this.label30);
            this.pnlFullPrices.Controls.Add(this.txtConvRate);
            this.pnlFullPrices.Controls.Add(this.label24);
            this.pnlFullPrices.Controls.Add(this.label25);
            this.pnlFullPrices.Controls.Add(this.txtDelivery);
            this.pnlFullPrices.Controls.Add(this.label22);
            this.pnlFullPrices.Controls.Add(this.label23);
            this.pnlFullPrices.Controls.Add(this.txtQServe);
            this.pnlFullPrices.Controls.Add(this.label13);
            this.pnlFullPrices.Controls.Add(this.label14);
            this.pnlFullPrices.Controls.Add(this.txtDineIn);
            this.pnlFullPrices.Controls.Add(this.label15);
            this.pnlFullPrices.Controls.Add(this.label16);
            this.pnlFullPrices.Export = false;
            this.pnlFullPrices.Location = new System.Drawing.Point(0, 154);
            this.pnlFullPrices.Name = "pnlFullPrices";
            this.pnlFullPrices.Row = 0;
            this.pnlFullPrices.Size = new System.Drawing.Size(272, 533);
            this.pnlFullPrices.TabIndex = 20076;
            this.pnlFullPrices.WidthPercent = 0;
            // 
            // txtAdditionalMenuTreeIntegrationCode
            // 
            this.txtAdditionalMenuTreeIntegrationCode.BASDCODE = "";
            this.txtAdditionalMenuTreeIntegrationCode.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtAdditionalMenuTreeIntegrationCode.FORMATSTRING = null;
            this.txtAdditionalMenuTreeIntegrationCode.Location = new System.Drawing.Point(11, 484);
            this.txtAdditionalMenuTreeIntegrationCode.Masked = ZENMETOR.Util.POSMaskEdit.PMask.AlphaNumeric;
            this.txtAdditionalMenuTreeIntegrationCode.Name = "txtAdditionalMenuTreeIntegrationCode";
            this.txtAdditionalMenuTreeIntegrationCode.NoEnter = false;
            this.txtAdditionalMenuTreeIntegrationCode.Size = new System.Drawing.Size(251, 30);
            this.txtAdditionalMenuTreeIntegrationCode.TabIndex = 20135;
            // 
            // posLabel24
            // 
            this.posLabel24.BackColor = System.Drawing.Color.Navy;
            this.posLabel24.Export = false;
            this.posLabel24.IsFlexible = false;
            this.posLabel24.Location = new System.Drawing.Point(9, 469);
            this.posLabel24.Name = "posLabel24";
            this.posLabel24.Size = new System.Drawing.Size(4, 4);
            this.posLabel24.TabIndex = 20134;
            // 
            // posLabel25
            // 
            this.posLabel25.AutoSize = true;
            this.posLabel25.Export = false;
            this.posLabel25.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.posLabel25.ForeColor = System.Drawing.Color.Navy;
            this.posLabel25.IsFlexible = false;
            this.posLabel25.Location = new System.Drawing.Point(16, 463);
            this.posLabel25.Name = "posLabel25";
            this.posLabel25.Size = new System.Drawing.Size(177, 14);
            this.posLabel25.TabIndex = 20133;
            this.posLabel25.Tag = "8512";
            this.posLabel25.Text = "MenuTree Integration Code";
            // 
            // txtCost
            // 
            this.txtCost.BASDCODE = "";
            this.txtCost.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtCost.FORMATSTRING = null;
            this.txtCost.Location = new System.Drawing.Point(11, 27);
            this.txtCost.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Curreny7Dec;
            this.txtCost.Name = "txtCost";
            this.txtCost.NoEnter = false;
            this.txtCost.Size = new System.Drawing.Size(252, 30);
            this.txtCost.TabIndex = 20131;
            // 
            // posLabel5
            // 
            this.posLabel5.BackColor = System.Drawing.Color.Navy;
            this.posLabel5.Export = false;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(8, 12);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(4, 4);
            this.posLabel5.TabIndex = 20130;
            // 
            // posLabel6
            // 
            this.posLabel6.AutoSize = true;
            this.posLabel6.Export = false;
            this.posLabel6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.posLabel6.ForeColor = System.Drawing.Color.Navy;
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new System.Drawing.Point(15, 6);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(35, 14);
            this.posLabel6.TabIndex = 20129;
            this.posLabel6.Tag = "1713";
            this.posLabel6.Text = "Cost";
            // 
            // cmbServiceProvider
            // 
            this.cmbServiceProvider.AllowResizeDropDown = true;
            this.cmbServiceProvider.ControlSize = new System.Drawing.Size(1, 1);
            this.cmbServiceProvider.DropDownControl = null;
            this.cmbServiceProvider.DropDownSizeMode = RENRAVEL.CustomControl.ETC.RichComboBox.SizeMode.CalculatedSize;
            this.cmbServiceProvider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbServiceProvider.DropSize = new System.Drawing.Size(121, 106);
            this.cmbServiceProvider.Font = new System.Drawing.Font("Tahoma", 14.75F);
            this.cmbServiceProvider.FormattingEnabled = true;
            this.cmbServiceProvider.Location = new System.Drawing.Point(10, 358);
            this.cmbServiceProvider.Name = "cmbServiceProvider";
            this.cmbServiceProvider.ShowDropDownAboveCombo = true;
            this.cmbServiceProvider.ShowDropDownFromRight = true;
            this.cmbServiceProvider.Size = new System.Drawing.Size(252, 32);
            this.cmbServiceProvider.TabIndex = 20128;
            // 
            // posLabel13
            // 
            this.posLabel13.Export = false;
            this.posLabel13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.posLabel13.ForeColor = System.Drawing.Color.Navy;
            this.posLabel13.IsFlexible = false;
            this.posLabel13.Location = new System.Drawing.Point(17, 334);
            this.posLabel13.Name = "posLabel13";
            this.posLabel13.Size = new System.Drawing.Size(252, 21);
            this.posLabel13.TabIndex = 20126;
            this.posLabel13.Tag = "7397";
            this.posLabel13.Text = "Service Provider Price";
            this.posLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel14
            // 
            this.posLabel14.BackColor = System.Drawing.Color.Navy;
            this.posLabel14.Export = false;
            this.posLabel14.IsFlexible = false;
            this.posLabel14.Location = new System.Drawing.Point(8, 343);
            this.posLabel14.Name = "posLabel14";
            this.posLabel14.Size = new System.Drawing.Size(4, 4);
            this.posLabel14.TabIndex = 20127;
            // 
            // txtDriveThru
            // 
            this.txtDriveThru.BASDCODE = "";
            this.txtDriveThru.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtDriveThru.FORMATSTRING = null;
            this.txtDriveThru.Location = new System.Drawing.Point(10, 296);
            this.txtDriveThru.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Curreny7Dec;
            this.txtDriveThru.Name = "txtDriveThru";
            this.txtDriveThru.NoEnter = false;
            this.txtDriveThru.Size = new System.Drawing.Size(252, 30);
            this.txtDriveThru.TabIndex = 20098;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Navy;
            this.label29.Export = false;
            this.label29.IsFlexible = false;
            this.label29.Location = new System.Drawing.Point(7, 281);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(4, 4);
            this.label29.TabIndex = 20097;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Export = false;
            this.label30.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label30.ForeColor = System.Drawing.Color.Navy;
            this.label30.IsFlexible = false;
            this.label30.Location = new System.Drawing.Point(14, 275);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(104, 14);
            this.label30.TabIndex = 20096;
            this.label30.Tag = "6427";
            this.label30.Text = "Drive-Thru Price";
            // 
            // txtConvRate
            // 
            this.txtConvRate.BASDCODE = "";
            this.txtConvRate.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtConvRate.FORMATSTRING = null;
            this.txtConvRate.Location = new System.Drawing.Point(11, 423);
            this.txtConvRate.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Curreny7Dec;
            this.txtConvRate.Name = "txtConvRate";
            this.txtConvRate.NoEnter = false;
            this.txtConvRate.Size = new System.Drawing.Size(252, 30);
            this.txtConvRate.TabIndex = 20094;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Navy;
            this.label24.Export = false;
            this.label24.IsFlexible = false;
            this.label24.Location = new System.Drawing.Point(9, 409);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(4, 4);
            this.label24.TabIndex = 20093;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Export = false;
            this.label25.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label25.ForeColor = System.Drawing.Color.Navy;
            this.label25.IsFlexible = false;
            this.label25.Location = new System.Drawing.Point(16, 403);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(71, 14);
            this.label25.TabIndex = 20092;
            this.label25.Tag = "1150";
            this.label25.Text = "Conv Rate";
            // 
            // txtDelivery
            // 
            this.txtDelivery.BASDCODE = "";
            this.txtDelivery.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtDelivery.FORMATSTRING = null;
            this.txtDelivery.Location = new System.Drawing.Point(11, 229);
            this.txtDelivery.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Curreny7Dec;
            this.txtDelivery.Name = "txtDelivery";
            this.txtDelivery.NoEnter = false;
            this.txtDelivery.Size = new System.Drawing.Size(252, 30);
            this.txtDelivery.TabIndex = 20090;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Navy;
            this.label22.Export = false;
            this.label22.IsFlexible = false;
            this.label22.Location = new System.Drawing.Point(7, 214);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(4, 4);
            this.label22.TabIndex = 20089;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Export = false;
            this.label23.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label23.ForeColor = System.Drawing.Color.Navy;
            this.label23.IsFlexible = false;
            this.label23.Location = new System.Drawing.Point(14, 208);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(88, 14);
            this.label23.TabIndex = 20088;
            this.label23.Tag = "6086";
            this.label23.Text = "Delivery Price";
            // 
            // txtQServe
            // 
            this.txtQServe.BASDCODE = "";
            this.txtQServe.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtQServe.FORMATSTRING = null;
            this.txtQServe.Location = new System.Drawing.Point(12, 156);
            this.txtQServe.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Curreny7Dec;
            this.txtQServe.Name = "txtQServe";
            this.txtQServe.NoEnter = false;
            this.txtQServe.Size = new System.Drawing.Size(252, 30);
            this.txtQServe.TabIndex = 20086;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Navy;
            this.label13.Export = false;
            this.label13.IsFlexible = false;
            this.label13.Location = new System.Drawing.Point(9, 141);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(4, 4);
            this.label13.TabIndex = 20085;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Export = false;
            this.label14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.IsFlexible = false;
            this.label14.Location = new System.Drawing.Point(16, 135);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(87, 14);
            this.label14.TabIndex = 20084;
            this.label14.Tag = "6073";
            this.label14.Text = "Q.Serve Price";
            // 
            // txtDineIn
            // 
            this.txtDineIn.BASDCODE = "";
            this.txtDineIn.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtDineIn.FORMATSTRING = null;
            this.txtDineIn.Location = new System.Drawing.Point(11, 93);
            this.txtDineIn.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Curreny7Dec;
            this.txtDineIn.Name = "txtDineIn";
            this.txtDineIn.NoEnter = false;
            this.txtDineIn.Size = new System.Drawing.Size(252, 30);
            this.txtDineIn.TabIndex = 20082;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Navy;
            this.label15.Export = false;
            this.label15.IsFlexible = false;
            this.label15.Location = new System.Drawing.Point(9, 73);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(4, 4);
            this.label15.TabIndex = 20081;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Export = false;
            this.label16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.IsFlexible = false;
            this.label16.Location = new System.Drawing.Point(16, 67);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(85, 14);
            this.label16.TabIndex = 20080;
            this.label16.Tag = "6085";
            this.label16.Text = "Dine-In Price";
            // 
            // txtOldAddType
            // 
            this.txtOldAddType.Location = new System.Drawing.Point(153, 7);
            this.txtOldAddType.Name = "txtOldAddType";
            this.txtOldAddType.Size = new System.Drawing.Size(100, 22);
            this.txtOldAddType.TabIndex = 20075;
            this.txtOldAddType.Visible = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Export = false;
            this.label21.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label21.ForeColor = System.Drawing.Color.Red;
            this.label21.IsFlexible = false;
            this.label21.Location = new System.Drawing.Point(1, 6);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(111, 29);
            this.label21.TabIndex = 127;
            this.label21.Tag = "1215";
            this.label21.Text = "Modifier";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDefaultPrice
            // 
            this.txtDefaultPrice.BASDCODE = "";
            this.txtDefaultPrice.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtDefaultPrice.FORMATSTRING = null;
            this.txtDefaultPrice.Location = new System.Drawing.Point(12, 121);
            this.txtDefaultPrice.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Curreny7Dec;
            this.txtDefaultPrice.Name = "txtDefaultPrice";
            this.txtDefaultPrice.NoEnter = false;
            this.txtDefaultPrice.Size = new System.Drawing.Size(252, 30);
            this.txtDefaultPrice.TabIndex = 20058;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Navy;
            this.label17.Export = false;
            this.label17.IsFlexible = false;
            this.label17.Location = new System.Drawing.Point(9, 106);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(4, 4);
            this.label17.TabIndex = 20057;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Export = false;
            this.label18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label18.ForeColor = System.Drawing.Color.Navy;
            this.label18.IsFlexible = false;
            this.label18.Location = new System.Drawing.Point(16, 100);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(85, 14);
            this.label18.TabIndex = 20056;
            this.label18.Tag = "5807";
            this.label18.Text = "Default Price";
            // 
            // txtModifier
            // 
            this.txtModifier.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtModifier.Location = new System.Drawing.Point(12, 63);
            this.txtModifier.Name = "txtModifier";
            this.txtModifier.ReadOnly = true;
            this.txtModifier.Size = new System.Drawing.Size(252, 30);
            this.txtModifier.TabIndex = 20055;
            this.txtModifier.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtModifier_MouseClick);
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Red;
            this.label19.Export = false;
            this.label19.IsFlexible = false;
            this.label19.Location = new System.Drawing.Point(9, 48);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(4, 4);
            this.label19.TabIndex = 20054;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Export = false;
            this.label20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.IsFlexible = false;
            this.label20.Location = new System.Drawing.Point(16, 42);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(57, 14);
            this.label20.TabIndex = 20053;
            this.label20.Tag = "1215";
            this.label20.Text = "Modifier";
            // 
            // pnlModifierItem
            // 
            this.pnlModifierItem.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlModifierItem.Controls.Add(this.pnlTempData);
            this.pnlModifierItem.Controls.Add(this.pnlNewItem);
            this.pnlModifierItem.Controls.Add(this.chkIsItemSyncable);
            this.pnlModifierItem.Controls.Add(this.label2);
            this.pnlModifierItem.Controls.Add(this.pnlReg);
            this.pnlModifierItem.Location = new System.Drawing.Point(710, 9);
            this.pnlModifierItem.Name = "pnlModifierItem";
            this.pnlModifierItem.Size = new System.Drawing.Size(293, 622);
            this.pnlModifierItem.TabIndex = 128;
            // 
            // pnlTempData
            // 
            this.pnlTempData.Controls.Add(this.lblModGroup);
            this.pnlTempData.Controls.Add(this.label26);
            this.pnlTempData.Controls.Add(this.grdTemplate);
            this.pnlTempData.Controls.Add(this.cboTemplate);
            this.pnlTempData.Location = new System.Drawing.Point(6, 135);
            this.pnlTempData.Name = "pnlTempData";
            this.pnlTempData.Size = new System.Drawing.Size(282, 480);
            this.pnlTempData.TabIndex = 20068;
            // 
            // lblModGroup
            // 
            this.lblModGroup.AutoSize = true;
            this.lblModGroup.Export = false;
            this.lblModGroup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblModGroup.ForeColor = System.Drawing.Color.Red;
            this.lblModGroup.IsFlexible = false;
            this.lblModGroup.Location = new System.Drawing.Point(17, 6);
            this.lblModGroup.Name = "lblModGroup";
            this.lblModGroup.Size = new System.Drawing.Size(98, 14);
            this.lblModGroup.TabIndex = 20055;
            this.lblModGroup.Tag = "2024";
            this.lblModGroup.Text = "Modifier Group";
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.Red;
            this.label26.Export = false;
            this.label26.IsFlexible = false;
            this.label26.Location = new System.Drawing.Point(10, 12);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(4, 4);
            this.label26.TabIndex = 20056;
            // 
            // grdTemplate
            // 
            this.grdTemplate.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdTemplate.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdTemplate.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdTemplate.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdTemplate.BackColor = System.Drawing.Color.White;
            this.grdTemplate.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdTemplate.BRightSearch = true;
            this.grdTemplate.ColumnInfo = "1,0,0,0,0,120,Columns:0{Width:145;AllowSorting:False;Name:\"name1\";Caption:\"Menu I" +
    "tem\";AllowDragging:False;AllowResizing:False;AllowEditing:False;Style:\"DataType:S" +
    "ystem.String;TextAlign:LeftCenter;\";}\t";
            this.grdTemplate.DragMode = C1.Win.C1FlexGrid.DragModeEnum.AutomaticCopy;
            this.grdTemplate.Export = false;
            this.grdTemplate.ExtendLastCol = true;
            this.grdTemplate.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdTemplate.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.grdTemplate.IncludeFilter = false;
            this.grdTemplate.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdTemplate.Location = new System.Drawing.Point(9, 65);
            this.grdTemplate.Name = "grdTemplate";
            this.grdTemplate.RowNumber = 0;
            this.grdTemplate.Rows.Count = 1;
            this.grdTemplate.Rows.DefaultSize = 24;
            this.grdTemplate.Rows.MinSize = 34;
            this.grdTemplate.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdTemplate.SheetName = null;
            this.grdTemplate.Size = new System.Drawing.Size(263, 320);
            this.grdTemplate.StyleInfo = resources.GetString("grdTemplate.StyleInfo");
            this.grdTemplate.TabIndex = 148;
            this.grdTemplate.TabStop = false;
            this.grdTemplate.Tag = "1103";
            this.grdTemplate.TagEx = null;
            this.grdTemplate.UseAutoSizeCol = false;
            this.grdTemplate.UserData2 = null;
            this.grdTemplate.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdTemplate.WidthPercent = 0;
            this.grdTemplate.Click += new System.EventHandler(this.grdTemplate_Click);
            // 
            // cboTemplate
            // 
            this.cboTemplate.BackColor = System.Drawing.Color.White;
            this.cboTemplate.CODE = "";
            this.cboTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTemplate.Font = new System.Drawing.Font("Tahoma", 13.75F);
            this.cboTemplate.ForeColor = System.Drawing.Color.Black;
            this.cboTemplate.FormatString = "D";
            this.cboTemplate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cboTemplate.Location = new System.Drawing.Point(8, 29);
            this.cboTemplate.Name = "cboTemplate";
            this.cboTemplate.Size = new System.Drawing.Size(264, 30);
            this.cboTemplate.SQL = "";
            this.cboTemplate.TabIndex = 20054;
            this.cboTemplate.SelectedIndexChanged += new System.EventHandler(this.cboTemplate_SelectedIndexChanged);
            // 
            // pnlNewItem
            // 
            this.pnlNewItem.AutoScroll = true;
            this.pnlNewItem.Controls.Add(this.btnLink);
            this.pnlNewItem.Controls.Add(this.pnlStandloneModifier);
            this.pnlNewItem.Controls.Add(this.posLabel15);
            this.pnlNewItem.Controls.Add(this.chkStandaloneModifier);
            this.pnlNewItem.Controls.Add(this.cboDefaultItem);
            this.pnlNewItem.Controls.Add(this.label11);
            this.pnlNewItem.Controls.Add(this.posLabel1);
            this.pnlNewItem.Controls.Add(this.label12);
            this.pnlNewItem.Controls.Add(this.posLabel2);
            this.pnlNewItem.Controls.Add(this.label7);
            this.pnlNewItem.Controls.Add(this.label5);
            this.pnlNewItem.Controls.Add(this.txtInventoryItem);
            this.pnlNewItem.Controls.Add(this.txtSecondaryName);
            this.pnlNewItem.Controls.Add(this.label6);
            this.pnlNewItem.Controls.Add(this.label4);
            this.pnlNewItem.Controls.Add(this.label8);
            this.pnlNewItem.Controls.Add(this.txtModifierItemName);
            this.pnlNewItem.Controls.Add(this.txtKitchenAlias);
            this.pnlNewItem.Controls.Add(this.label9);
            this.pnlNewItem.Controls.Add(this.txtInventoryCode);
            this.pnlNewItem.Location = new System.Drawing.Point(5, 142);
            this.pnlNewItem.Name = "pnlNewItem";
            this.pnlNewItem.Size = new System.Drawing.Size(282, 473);
            this.pnlNewItem.TabIndex = 20068;
            // 
            // btnLink
            // 
            this.btnLink.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnLink.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLink.Location = new System.Drawing.Point(9, 353);
            this.btnLink.Name = "btnLink";
            this.btnLink.Size = new System.Drawing.Size(252, 36);
            this.btnLink.TabIndex = 20141;
            this.btnLink.Tag = "6451";
            this.btnLink.Text = "Integration Settings";
            this.btnLink.UseVisualStyleBackColor = false;
            this.btnLink.Click += new System.EventHandler(this.btnLink_Click);
            // 
            // pnlStandloneModifier
            // 
            this.pnlStandloneModifier.Controls.Add(this.posLabel16);
            this.pnlStandloneModifier.Controls.Add(this.tbModifierMenuTreeIntegrationCode);
            this.pnlStandloneModifier.Controls.Add(this.posLabel17);
            this.pnlStandloneModifier.Controls.Add(this.tbModifierItemPrice);
            this.pnlStandloneModifier.Controls.Add(this.tbModifierItemCost);
            this.pnlStandloneModifier.Controls.Add(this.posLabel22);
            this.pnlStandloneModifier.Controls.Add(this.posLabel20);
            this.pnlStandloneModifier.Controls.Add(this.tbModifierItemInvRate);
            this.pnlStandloneModifier.Controls.Add(this.posLabel23);
            this.pnlStandloneModifier.Controls.Add(this.textBox7);
            this.pnlStandloneModifier.Controls.Add(this.posLabel11);
            this.pnlStandloneModifier.Controls.Add(this.posLabel21);
            this.pnlStandloneModifier.Controls.Add(this.posLabel12);
            this.pnlStandloneModifier.Location = new System.Drawing.Point(5, 450);
            this.pnlStandloneModifier.Name = "pnlStandloneModifier";
            this.pnlStandloneModifier.Size = new System.Drawing.Size(257, 256);
            this.pnlStandloneModifier.TabIndex = 20140;
            this.pnlStandloneModifier.Visible = false;
            // 
            // posLabel16
            // 
            this.posLabel16.BackColor = System.Drawing.Color.Navy;
            this.posLabel16.Export = false;
            this.posLabel16.IsFlexible = false;
            this.posLabel16.Location = new System.Drawing.Point(1, 206);
            this.posLabel16.Name = "posLabel16";
            this.posLabel16.Size = new System.Drawing.Size(4, 4);
            this.posLabel16.TabIndex = 20142;
            // 
            // tbModifierMenuTreeIntegrationCode
            // 
            this.tbModifierMenuTreeIntegrationCode.BASDCODE = "";
            this.tbModifierMenuTreeIntegrationCode.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.tbModifierMenuTreeIntegrationCode.FORMATSTRING = null;
            this.tbModifierMenuTreeIntegrationCode.Location = new System.Drawing.Point(2, 221);
            this.tbModifierMenuTreeIntegrationCode.Masked = ZENMETOR.Util.POSMaskEdit.PMask.AlphaNumeric;
            this.tbModifierMenuTreeIntegrationCode.Name = "tbModifierMenuTreeIntegrationCode";
            this.tbModifierMenuTreeIntegrationCode.NoEnter = false;
            this.tbModifierMenuTreeIntegrationCode.Size = new System.Drawing.Size(251, 30);
            this.tbModifierMenuTreeIntegrationCode.TabIndex = 20143;
            // 
            // posLabel17
            // 
            this.posLabel17.AutoSize = true;
            this.posLabel17.Export = false;
            this.posLabel17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.posLabel17.ForeColor = System.Drawing.Color.Navy;
            this.posLabel17.IsFlexible = false;
            this.posLabel17.Location = new System.Drawing.Point(8, 200);
            this.posLabel17.Name = "posLabel17";
            this.posLabel17.Size = new System.Drawing.Size(177, 14);
            this.posLabel17.TabIndex = 20141;
            this.posLabel17.Tag = "8512";
            this.posLabel17.Text = "MenuTree Integration Code";
            // 
            // tbModifierItemPrice
            // 
            this.tbModifierItemPrice.BASDCODE = "";
            this.tbModifierItemPrice.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.tbModifierItemPrice.FORMATSTRING = null;
            this.tbModifierItemPrice.Location = new System.Drawing.Point(3, 31);
            this.tbModifierItemPrice.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Curreny7Dec;
            this.tbModifierItemPrice.Name = "tbModifierItemPrice";
            this.tbModifierItemPrice.NoEnter = false;
            this.tbModifierItemPrice.Size = new System.Drawing.Size(251, 30);
            this.tbModifierItemPrice.TabIndex = 20140;
            // 
            // tbModifierItemCost
            // 
            this.tbModifierItemCost.BASDCODE = "";
            this.tbModifierItemCost.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.tbModifierItemCost.FORMATSTRING = null;
            this.tbModifierItemCost.Location = new System.Drawing.Point(3, 92);
            this.tbModifierItemCost.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Curreny7Dec;
            this.tbModifierItemCost.Name = "tbModifierItemCost";
            this.tbModifierItemCost.NoEnter = false;
            this.tbModifierItemCost.Size = new System.Drawing.Size(251, 30);
            this.tbModifierItemCost.TabIndex = 20138;
            // 
            // posLabel22
            // 
            this.posLabel22.BackColor = System.Drawing.Color.Navy;
            this.posLabel22.Export = false;
            this.posLabel22.IsFlexible = false;
            this.posLabel22.Location = new System.Drawing.Point(0, 141);
            this.posLabel22.Name = "posLabel22";
            this.posLabel22.Size = new System.Drawing.Size(4, 4);
            this.posLabel22.TabIndex = 20134;
            // 
            // posLabel20
            // 
            this.posLabel20.BackColor = System.Drawing.Color.Navy;
            this.posLabel20.Export = false;
            this.posLabel20.IsFlexible = false;
            this.posLabel20.Location = new System.Drawing.Point(0, 77);
            this.posLabel20.Name = "posLabel20";
            // InitializeComponentPart2 is a lost designer part (no file holds it): not called.
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion
    }
}
