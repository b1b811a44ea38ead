namespace POPs.OPERATING.Settings
{
    using ZENMETOR.Util;
    using POPs.OPERATING;
    using RENRAVEL.CustomControl.Buttons;
    using RENRAVEL.CustomControl.CheckedButtons;
    using RENRAVEL.CustomControl.ETC;
    using RENRAVEL.CustomControl.Panels;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO.Ports;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows.Forms;

    public partial class F_SET_CUSTOM_TEMP : POSForm
    {
        /// <summary>
        /// Builds the form's controls; pnlItem and pnlModifier share one location, so only one is
        /// shown at a time and pnlItem starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_CUSTOM_TEMP));
            this.pbRoundControlPanel1 = new RENRAVEL.CustomControl.Panels.PBRoundControlPanel();
            this.pnlItem = new System.Windows.Forms.Panel();
            this.grdHiddenItems = new ZENMETOR.Util.POSGrid();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.pnlModifier = new System.Windows.Forms.Panel();
            this.cmbServiceProvider = new RENRAVEL.CustomControl.ETC.RichComboBox();
            this.txtDriveThru = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel13 = new ZENMETOR.Util.POSLabel();
            this.label29 = new ZENMETOR.Util.POSLabel();
            this.posLabel14 = new ZENMETOR.Util.POSLabel();
            this.label30 = new ZENMETOR.Util.POSLabel();
            this.btnReset = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.txtConvRate = new ZENMETOR.Util.POSMaskEdit();
            this.label24 = new ZENMETOR.Util.POSLabel();
            this.label25 = new ZENMETOR.Util.POSLabel();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label21 = new ZENMETOR.Util.POSLabel();
            this.txtDelivery = new ZENMETOR.Util.POSMaskEdit();
            this.label22 = new ZENMETOR.Util.POSLabel();
            this.label23 = new ZENMETOR.Util.POSLabel();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.txtQServe = new ZENMETOR.Util.POSMaskEdit();
            this.label13 = new ZENMETOR.Util.POSLabel();
            this.label14 = new ZENMETOR.Util.POSLabel();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.txtDineIn = new ZENMETOR.Util.POSMaskEdit();
            this.label15 = new ZENMETOR.Util.POSLabel();
            this.label16 = new ZENMETOR.Util.POSLabel();
            this.txtDefaultPrice = new ZENMETOR.Util.POSMaskEdit();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.label18 = new ZENMETOR.Util.POSLabel();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.btnHideModifier = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnBack = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnFinish = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnResetAll = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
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
            this.tlpModifierGroups = new ZENMETOR.Util.POSPanel();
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.txtCost = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.pbRoundControlPanel1.SuspendLayout();
            this.pnlItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHiddenItems)).BeginInit();
            this.pnlModifier.SuspendLayout();
            this.posPanel1.SuspendLayout();
            this.tbPanel_AddTYPE.SuspendLayout();
            this.tbPanel_modItem.SuspendLayout();
            this.tlpModifierGroups.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbRoundControlPanel1
            // 
            this.pbRoundControlPanel1.BackColor = System.Drawing.Color.White;
            this.pbRoundControlPanel1.Controls.Add(this.pnlModifier);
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
            this.pbRoundControlPanel1.Controls.Add(this.tlpModifierGroups);
            this.pbRoundControlPanel1.Controls.Add(this.btnNextAddType);
            this.pbRoundControlPanel1.Controls.Add(this.pnlItem);
            this.pbRoundControlPanel1.LeftBottomRadius = 12;
            this.pbRoundControlPanel1.LeftTopRadius = 12;
            this.pbRoundControlPanel1.Location = new System.Drawing.Point(7, 53);
            this.pbRoundControlPanel1.Name = "pbRoundControlPanel1";
            this.pbRoundControlPanel1.RightBottomRadius = 12;
            this.pbRoundControlPanel1.RightTopRadius = 12;
            this.pbRoundControlPanel1.Size = new System.Drawing.Size(1010, 707);
            this.pbRoundControlPanel1.TabIndex = 125;
            // 
            // pnlItem
            // 
            this.pnlItem.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlItem.Controls.Add(this.grdHiddenItems);
            this.pnlItem.Controls.Add(this.posLabel5);
            this.pnlItem.Location = new System.Drawing.Point(710, 9);
            this.pnlItem.Name = "pnlItem";
            this.pnlItem.Size = new System.Drawing.Size(293, 532);
            this.pnlItem.TabIndex = 20080;
            this.pnlItem.Visible = false;
            // 
            // grdHiddenItems
            // 
            this.grdHiddenItems.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdHiddenItems.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdHiddenItems.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdHiddenItems.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdHiddenItems.BackColor = System.Drawing.Color.White;
            this.grdHiddenItems.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdHiddenItems.BRightSearch = true;
            this.grdHiddenItems.ColumnInfo = "1,0,0,0,0,120,Columns:0{Width:145;AllowSorting:False;Name:\"name1\";Caption:\"Menu Item" +
    "\";AllowDragging:False;AllowResizing:False;AllowEditing:False;Style:\"DataType:S" +
    "ystem.String;TextAlign:LeftCenter;\";}\t";
            this.grdHiddenItems.DragMode = C1.Win.C1FlexGrid.DragModeEnum.AutomaticMove;
            this.grdHiddenItems.Export = false;
            this.grdHiddenItems.ExtendLastCol = true;
            this.grdHiddenItems.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdHiddenItems.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdHiddenItems.IncludeFilter = false;
            this.grdHiddenItems.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdHiddenItems.Location = new System.Drawing.Point(6, 48);
            this.grdHiddenItems.Name = "grdHiddenItems";
            this.grdHiddenItems.RowNumber = 0;
            this.grdHiddenItems.Rows.Count = 1;
            this.grdHiddenItems.Rows.DefaultSize = 24;
            this.grdHiddenItems.Rows.MinSize = 34;
            this.grdHiddenItems.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdHiddenItems.Size = new System.Drawing.Size(279, 472);
            this.grdHiddenItems.StyleInfo = resources.GetString("grdHiddenItems.StyleInfo");
            this.grdHiddenItems.TabIndex = 149;
            this.grdHiddenItems.TabStop = false;
            this.grdHiddenItems.Tag = "1103";
            this.grdHiddenItems.TagEx = null;
            this.grdHiddenItems.UseAutoSizeCol = false;
            this.grdHiddenItems.UserData2 = null;
            this.grdHiddenItems.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdHiddenItems.WidthPercent = 0;
            this.grdHiddenItems.Click += new System.EventHandler(this.grdHiddenItems_Click);
            // 
            // posLabel5
            // 
            this.posLabel5.AutoSize = true;
            this.posLabel5.BackColor = System.Drawing.Color.Transparent;
            this.posLabel5.Export = false;
            this.posLabel5.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.posLabel5.ForeColor = System.Drawing.Color.Red;
            this.posLabel5.Location = new System.Drawing.Point(1, 6);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(111, 29);
            this.posLabel5.TabIndex = 127;
            this.posLabel5.Tag = "1215";
            this.posLabel5.Text = "Modifier";
            this.posLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlModifier
            // 
            this.pnlModifier.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlModifier.Controls.Add(this.txtCost);
            this.pnlModifier.Controls.Add(this.posLabel2);
            this.pnlModifier.Controls.Add(this.posLabel3);
            this.pnlModifier.Controls.Add(this.posLabel1);
            this.pnlModifier.Controls.Add(this.cmbServiceProvider);
            this.pnlModifier.Controls.Add(this.txtDriveThru);
            this.pnlModifier.Controls.Add(this.posLabel13);
            this.pnlModifier.Controls.Add(this.label29);
            this.pnlModifier.Controls.Add(this.posLabel14);
            this.pnlModifier.Controls.Add(this.label30);
            this.pnlModifier.Controls.Add(this.textBox1);
            this.pnlModifier.Controls.Add(this.txtConvRate);
            this.pnlModifier.Controls.Add(this.label24);
            this.pnlModifier.Controls.Add(this.label25);
            this.pnlModifier.Controls.Add(this.textBox5);
            this.pnlModifier.Controls.Add(this.label21);
            this.pnlModifier.Controls.Add(this.txtDelivery);
            this.pnlModifier.Controls.Add(this.label22);
            this.pnlModifier.Controls.Add(this.label23);
            this.pnlModifier.Controls.Add(this.textBox3);
            this.pnlModifier.Controls.Add(this.txtQServe);
            this.pnlModifier.Controls.Add(this.label13);
            this.pnlModifier.Controls.Add(this.label14);
            this.pnlModifier.Controls.Add(this.textBox2);
            this.pnlModifier.Controls.Add(this.txtDineIn);
            this.pnlModifier.Controls.Add(this.label15);
            this.pnlModifier.Controls.Add(this.label16);
            this.pnlModifier.Controls.Add(this.txtDefaultPrice);
            this.pnlModifier.Controls.Add(this.label17);
            this.pnlModifier.Controls.Add(this.label18);
            this.pnlModifier.Controls.Add(this.textBox4);
            this.pnlModifier.Location = new System.Drawing.Point(710, 9);
            this.pnlModifier.Name = "pnlModifier";
            this.pnlModifier.Size = new System.Drawing.Size(293, 532);
            this.pnlModifier.TabIndex = 20068;
            // 
            // cmbServiceProvider
            // 
            this.cmbServiceProvider.AllowResizeDropDown = true;
            this.cmbServiceProvider.ControlSize = new System.Drawing.Size(1, 1);
            this.cmbServiceProvider.DropDownControl = null;
            this.cmbServiceProvider.DropDownSizeMode = RENRAVEL.CustomControl.ETC.RichComboBox.SizeMode.FixedHeight;
            this.cmbServiceProvider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbServiceProvider.DropSize = new System.Drawing.Size(121, 106);
            this.cmbServiceProvider.Font = new System.Drawing.Font("Tahoma", 14.75F, System.Drawing.FontStyle.Regular);
            this.cmbServiceProvider.FormattingEnabled = true;
            this.cmbServiceProvider.Location = new System.Drawing.Point(9, 437);
            this.cmbServiceProvider.Name = "cmbServiceProvider";
            this.cmbServiceProvider.ShowDropDownAboveCombo = true;
            this.cmbServiceProvider.ShowDropDownFromRight = true;
            this.cmbServiceProvider.Size = new System.Drawing.Size(270, 32);
            this.cmbServiceProvider.TabIndex = 20130;
            // 
            // txtDriveThru
            // 
            this.txtDriveThru.BASDCODE = "";
            this.txtDriveThru.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDriveThru.FORMATSTRING = null;
            this.txtDriveThru.Location = new System.Drawing.Point(10, 373);
            this.txtDriveThru.Masked = ZENMETOR.Util.POSMaskEdit.PMask.numeric_With_Minus;
            this.txtDriveThru.Name = "txtDriveThru";
            this.txtDriveThru.NoEnter = false;
            this.txtDriveThru.Size = new System.Drawing.Size(259, 30);
            this.txtDriveThru.TabIndex = 20078;
            // 
            // posLabel13
            // 
            this.posLabel13.Export = false;
            this.posLabel13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel13.ForeColor = System.Drawing.Color.Navy;
            this.posLabel13.Location = new System.Drawing.Point(17, 379);
            this.posLabel13.Name = "posLabel13";
            this.posLabel13.Size = new System.Drawing.Size(263, 21);
            this.posLabel13.TabIndex = 20128;
            this.posLabel13.Tag = "7397";
            this.posLabel13.Text = "Service Provider Price";
            this.posLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Navy;
            this.label29.Export = false;
            this.label29.Location = new System.Drawing.Point(7, 358);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(4, 4);
            this.label29.TabIndex = 20077;
            // 
            // posLabel14
            // 
            this.posLabel14.BackColor = System.Drawing.Color.Navy;
            this.posLabel14.Export = false;
            this.posLabel14.Location = new System.Drawing.Point(8, 418);
            this.posLabel14.Name = "posLabel14";
            this.posLabel14.Size = new System.Drawing.Size(4, 4);
            this.posLabel14.TabIndex = 20129;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Export = false;
            this.label30.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Navy;
            this.label30.Location = new System.Drawing.Point(14, 352);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(104, 14);
            this.label30.TabIndex = 20076;
            this.label30.Tag = "6427";
            this.label30.Text = "Drive-Thru Price";
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.BackColor = System.Drawing.Color.Transparent;
            this.btnReset.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReset.DisableForeColor = System.Drawing.Color.White;
            this.btnReset.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnReset.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnReset.LanguageID = "6084";
            this.btnReset.Location = new System.Drawing.Point(3, 3);
            this.btnReset.MouseDownForeColor = System.Drawing.Color.White;
            this.btnReset.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(136, 47);
            this.btnReset.TabIndex = 20070;
            this.btnReset.TabStop = false;
            this.btnReset.Text = "Default Price";
            this.btnReset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(10, 373);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(259, 30);
            this.textBox1.TabIndex = 20079;
            // 
            // txtConvRate
            // 
            this.txtConvRate.BASDCODE = "";
            this.txtConvRate.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConvRate.FORMATSTRING = null;
            this.txtConvRate.Location = new System.Drawing.Point(12, 498);
            this.txtConvRate.Masked = ZENMETOR.Util.POSMaskEdit.PMask.number;
            this.txtConvRate.Name = "txtConvRate";
            this.txtConvRate.NoEnter = false;
            this.txtConvRate.Size = new System.Drawing.Size(259, 30);
            this.txtConvRate.TabIndex = 20073;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Navy;
            this.label24.Export = false;
            this.label24.Location = new System.Drawing.Point(9, 483);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(4, 4);
            this.label24.TabIndex = 20072;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Export = false;
            this.label25.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.Navy;
            this.label25.Location = new System.Drawing.Point(16, 477);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(71, 14);
            this.label25.TabIndex = 20071;
            this.label25.Tag = "1150";
            this.label25.Text = "Conv Rate";
            // 
            // textBox5
            // 
            this.textBox5.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox5.Location = new System.Drawing.Point(12, 498);
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new System.Drawing.Size(259, 30);
            this.textBox5.TabIndex = 20074;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Export = false;
            this.label21.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label21.ForeColor = System.Drawing.Color.Red;
            this.label21.Location = new System.Drawing.Point(1, 6);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(111, 29);
            this.label21.TabIndex = 127;
            this.label21.Tag = "1215";
            this.label21.Text = "Modifier";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDelivery
            // 
            this.txtDelivery.BASDCODE = "";
            this.txtDelivery.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDelivery.FORMATSTRING = null;
            this.txtDelivery.Location = new System.Drawing.Point(10, 310);
            this.txtDelivery.Masked = ZENMETOR.Util.POSMaskEdit.PMask.numeric_With_Minus;
            this.txtDelivery.Name = "txtDelivery";
            this.txtDelivery.NoEnter = false;
            this.txtDelivery.Size = new System.Drawing.Size(259, 30);
            this.txtDelivery.TabIndex = 20069;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Navy;
            this.label22.Export = false;
            this.label22.Location = new System.Drawing.Point(7, 295);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(4, 4);
            this.label22.TabIndex = 20068;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Export = false;
            this.label23.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Navy;
            this.label23.Location = new System.Drawing.Point(14, 289);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(88, 14);
            this.label23.TabIndex = 20067;
            this.label23.Tag = "6086";
            this.label23.Text = "Delivery Price";
            // 
            // textBox3
            // 
            this.textBox3.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox3.Location = new System.Drawing.Point(10, 310);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(259, 30);
            this.textBox3.TabIndex = 20070;
            // 
            // txtQServe
            // 
            this.txtQServe.BASDCODE = "";
            this.txtQServe.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQServe.FORMATSTRING = null;
            this.txtQServe.Location = new System.Drawing.Point(12, 246);
            this.txtQServe.Masked = ZENMETOR.Util.POSMaskEdit.PMask.numeric_With_Minus;
            this.txtQServe.Name = "txtQServe";
            this.txtQServe.NoEnter = false;
            this.txtQServe.Size = new System.Drawing.Size(259, 30);
            this.txtQServe.TabIndex = 20065;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Navy;
            this.label13.Export = false;
            this.label13.Location = new System.Drawing.Point(9, 231);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(4, 4);
            this.label13.TabIndex = 20064;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Export = false;
            this.label14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(16, 225);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(87, 14);
            this.label14.TabIndex = 20063;
            this.label14.Tag = "6073";
            this.label14.Text = "Q.Serve Price";
            // 
            // textBox2
            // 
            this.textBox2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox2.Location = new System.Drawing.Point(12, 246);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(259, 30);
            this.textBox2.TabIndex = 20066;
            // 
            // txtDineIn
            // 
            this.txtDineIn.BASDCODE = "";
            this.txtDineIn.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDineIn.FORMATSTRING = null;
            this.txtDineIn.Location = new System.Drawing.Point(12, 183);
            this.txtDineIn.Masked = ZENMETOR.Util.POSMaskEdit.PMask.numeric_With_Minus;
            this.txtDineIn.Name = "txtDineIn";
            this.txtDineIn.NoEnter = false;
            this.txtDineIn.Size = new System.Drawing.Size(259, 30);
            this.txtDineIn.TabIndex = 20061;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Navy;
            this.label15.Export = false;
            this.label15.Location = new System.Drawing.Point(9, 168);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(4, 4);
            this.label15.TabIndex = 20060;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Export = false;
            this.label16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.Location = new System.Drawing.Point(16, 162);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(85, 14);
            this.label16.TabIndex = 20059;
            this.label16.Tag = "6085";
            this.label16.Text = "Dine-In Price";
            // 
            // txtDefaultPrice
            // 
            this.txtDefaultPrice.BASDCODE = "";
            this.txtDefaultPrice.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDefaultPrice.FORMATSTRING = null;
            this.txtDefaultPrice.Location = new System.Drawing.Point(12, 121);
            this.txtDefaultPrice.Masked = ZENMETOR.Util.POSMaskEdit.PMask.numeric_With_Minus;
            this.txtDefaultPrice.Name = "txtDefaultPrice";
            this.txtDefaultPrice.NoEnter = false;
            this.txtDefaultPrice.Size = new System.Drawing.Size(259, 30);
            this.txtDefaultPrice.TabIndex = 20058;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Navy;
            this.label17.Export = false;
            this.label17.Location = new System.Drawing.Point(9, 106);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(4, 4);
            this.label17.TabIndex = 20057;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Export = false;
            this.label18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Navy;
            this.label18.Location = new System.Drawing.Point(16, 100);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(85, 14);
            this.label18.TabIndex = 20056;
            this.label18.Tag = "5807";
            this.label18.Text = "Default Price";
            // 
            // textBox4
            // 
            this.textBox4.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox4.Location = new System.Drawing.Point(12, 183);
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new System.Drawing.Size(259, 30);
            this.textBox4.TabIndex = 20062;
            // 
            // posPanel1
            // 
            this.posPanel1.BackColor = System.Drawing.Color.White;
            this.posPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Controls.Add(this.btnHideModifier);
            this.posPanel1.Controls.Add(this.btnBack);
            this.posPanel1.Controls.Add(this.btnFinish);
            this.posPanel1.Controls.Add(this.btnResetAll);
            this.posPanel1.Controls.Add(this.btnReset);
            this.posPanel1.Controls.Add(this.btnSave);
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(710, 547);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(297, 148);
            this.posPanel1.TabIndex = 218;
            this.posPanel1.WidthPercent = 0;
            // 
            // btnHideModifier
            // 
            this.btnHideModifier.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnHideModifier.BackColor = System.Drawing.Color.Transparent;
            this.btnHideModifier.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnHideModifier.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHideModifier.DisableForeColor = System.Drawing.Color.White;
            this.btnHideModifier.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnHideModifier.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnHideModifier.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnHideModifier.LanguageID = "7544";
            this.btnHideModifier.Location = new System.Drawing.Point(149, 3);
            this.btnHideModifier.MouseDownForeColor = System.Drawing.Color.White;
            this.btnHideModifier.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnHideModifier.Name = "btnHideModifier";
            this.btnHideModifier.Size = new System.Drawing.Size(136, 47);
            this.btnHideModifier.TabIndex = 20074;
            this.btnHideModifier.TabStop = false;
            this.btnHideModifier.Text = "Hide Modifier";
            this.btnHideModifier.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHideModifier.Click += new System.EventHandler(this.btnHideModifier_Click);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnBack.BackColor = System.Drawing.Color.Transparent;
            this.btnBack.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBack.DisableForeColor = System.Drawing.Color.White;
            this.btnBack.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnBack.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnBack.LanguageID = "6850";
            this.btnBack.Location = new System.Drawing.Point(3, 102);
            this.btnBack.MouseDownForeColor = System.Drawing.Color.White;
            this.btnBack.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(136, 47);
            this.btnBack.TabIndex = 20073;
            this.btnBack.TabStop = false;
            this.btnBack.Text = "Back";
            this.btnBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBack.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnBack_MouseClick);
            // 
            // btnFinish
            // 
            this.btnFinish.BackColor = System.Drawing.Color.Transparent;
            this.btnFinish.BackgroundImage = global::POPs.OrderResource.graybuttonimage;
            this.btnFinish.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFinish.DisableForeColor = System.Drawing.Color.White;
            this.btnFinish.DisableImage = global::POPs.OrderResource.graybuttonimage;
            this.btnFinish.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFinish.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnFinish.LanguageID = "1587";
            this.btnFinish.Location = new System.Drawing.Point(149, 102);
            this.btnFinish.MouseDownForeColor = System.Drawing.Color.White;
            this.btnFinish.MouseDownImage = global::POPs.OrderResource.graybuttonimage;
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(136, 47);
            this.btnFinish.TabIndex = 20072;
            this.btnFinish.Text = "Finish";
            this.btnFinish.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // btnResetAll
            // 
            this.btnResetAll.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnResetAll.BackColor = System.Drawing.Color.Transparent;
            this.btnResetAll.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnResetAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnResetAll.DisableForeColor = System.Drawing.Color.White;
            this.btnResetAll.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnResetAll.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnResetAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnResetAll.LanguageID = "2214";
            this.btnResetAll.Location = new System.Drawing.Point(3, 52);
            this.btnResetAll.MouseDownForeColor = System.Drawing.Color.White;
            this.btnResetAll.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnResetAll.Name = "btnResetAll";
            this.btnResetAll.Size = new System.Drawing.Size(136, 47);
            this.btnResetAll.TabIndex = 20071;
            this.btnResetAll.TabStop = false;
            this.btnResetAll.Text = "Clear All";
            this.btnResetAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnResetAll.Click += new System.EventHandler(this.btnResetAll_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = global::POPs.OrderResource.graybuttonimage;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = global::POPs.OrderResource.graybuttonimage;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(149, 52);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = global::POPs.OrderResource.graybuttonimage;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(136, 47);
            this.btnSave.TabIndex = 220;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblTypePage
            // 
            this.lblTypePage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblTypePage.BaseColor = System.Drawing.Color.White;
            this.lblTypePage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTypePage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(123)))), ((int)(((byte)(123)))));
            this.lblTypePage.LineColor = System.Drawing.Color.LightGray;
            this.lblTypePage.LineWidth = 1F;
            this.lblTypePage.Location = new System.Drawing.Point(619, 9);
            this.lblTypePage.Name = "lblTypePage";
            this.lblTypePage.Radius = 8;
            this.lblTypePage.Size = new System.Drawing.Size(87, 35);
            this.lblTypePage.TabIndex = 127;
            this.lblTypePage.Text = "Type";
            // 
            // lblModifierPage
            // 
            this.lblModifierPage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblModifierPage.BaseColor = System.Drawing.Color.White;
            this.lblModifierPage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModifierPage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(123)))), ((int)(((byte)(123)))));
            this.lblModifierPage.LineColor = System.Drawing.Color.LightGray;
            this.lblModifierPage.LineWidth = 1F;
            this.lblModifierPage.Location = new System.Drawing.Point(159, 9);
            this.lblModifierPage.Name = "lblModifierPage";
            this.lblModifierPage.Radius = 8;
            this.lblModifierPage.Size = new System.Drawing.Size(454, 35);
            this.lblModifierPage.TabIndex = 126;
            this.lblModifierPage.Tag = "";
            this.lblModifierPage.Text = "Modifier Item";
            // 
            // btnPrevAddType
            // 
            this.btnPrevAddType.AllowDrop = true;
            this.btnPrevAddType.BackColor = System.Drawing.Color.Transparent;
            this.btnPrevAddType.BackgroundImage = global::POPs.NResource.btnUp_on_116x58;
            this.btnPrevAddType.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnPrevAddType.DisableImage = null;
            this.btnPrevAddType.Font = new System.Drawing.Font("Tahoma", 13.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrevAddType.ForeColor = System.Drawing.Color.SteelBlue;
            this.btnPrevAddType.LanguageID = "";
            this.btnPrevAddType.Location = new System.Drawing.Point(619, 48);
            this.btnPrevAddType.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPrevAddType.MouseDownImage = global::POPs.NResource.btnUp_click_116x58;
            this.btnPrevAddType.Name = "btnPrevAddType";
            this.btnPrevAddType.Size = new System.Drawing.Size(87, 52);
            this.btnPrevAddType.TabIndex = 0;
            this.btnPrevAddType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrevAddType.Click += new System.EventHandler(this.btnPrevAddType_Click);
            // 
            // tbPanel_AddTYPE
            // 
            this.tbPanel_AddTYPE.BackColor = System.Drawing.Color.White;
            this.tbPanel_AddTYPE.ColumnsPerRow = 0;
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE7);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE6);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE5);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE4);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE3);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE2);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE1);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE0);
            this.tbPanel_AddTYPE.Export = false;
            this.tbPanel_AddTYPE.Location = new System.Drawing.Point(619, 98);
            this.tbPanel_AddTYPE.Name = "tbPanel_AddTYPE";
            this.tbPanel_AddTYPE.Row = 0;
            this.tbPanel_AddTYPE.Size = new System.Drawing.Size(87, 547);
            this.tbPanel_AddTYPE.TabIndex = 214;
            this.tbPanel_AddTYPE.WidthPercent = 0;
            // 
            // btnADDTYPE7
            // 
            this.btnADDTYPE7.AllowDrop = true;
            this.btnADDTYPE7.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE7.BaseColor = System.Drawing.Color.White;
            this.btnADDTYPE7.BottomHeight = 10;
            this.btnADDTYPE7.Location = new System.Drawing.Point(0, 478);
            this.btnADDTYPE7.MenuImage = null;
            this.btnADDTYPE7.MenuImagePath = "";
            this.btnADDTYPE7.MenuName = "";
            this.btnADDTYPE7.MenuPrice = "";
            this.btnADDTYPE7.Name = "btnADDTYPE7";
            this.btnADDTYPE7.Size = new System.Drawing.Size(87, 69);
            this.btnADDTYPE7.TabIndex = 14;
            this.btnADDTYPE7.Click += new System.EventHandler(this.btnADDTYPE1_Click);
            this.btnADDTYPE7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.btnADDTYPE7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.btnADDTYPE7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // btnADDTYPE6
            // 
            this.btnADDTYPE6.AllowDrop = true;
            this.btnADDTYPE6.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE6.BaseColor = System.Drawing.Color.White;
            this.btnADDTYPE6.BottomHeight = 10;
            this.btnADDTYPE6.Location = new System.Drawing.Point(0, 410);
            this.btnADDTYPE6.MenuImage = null;
            this.btnADDTYPE6.MenuImagePath = "";
            this.btnADDTYPE6.MenuName = "";
            this.btnADDTYPE6.MenuPrice = "";
            this.btnADDTYPE6.Name = "btnADDTYPE6";
            this.btnADDTYPE6.Size = new System.Drawing.Size(87, 69);
            this.btnADDTYPE6.TabIndex = 13;
            this.btnADDTYPE6.Click += new System.EventHandler(this.btnADDTYPE1_Click);
            this.btnADDTYPE6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.btnADDTYPE6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.btnADDTYPE6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // btnADDTYPE5
            // 
            this.btnADDTYPE5.AllowDrop = true;
            this.btnADDTYPE5.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE5.BaseColor = System.Drawing.Color.White;
            this.btnADDTYPE5.BottomHeight = 10;
            this.btnADDTYPE5.Location = new System.Drawing.Point(0, 342);
            this.btnADDTYPE5.MenuImage = null;
            this.btnADDTYPE5.MenuImagePath = "";
            this.btnADDTYPE5.MenuName = "";
            this.btnADDTYPE5.MenuPrice = "";
            this.btnADDTYPE5.Name = "btnADDTYPE5";
            this.btnADDTYPE5.Size = new System.Drawing.Size(87, 69);
            this.btnADDTYPE5.TabIndex = 12;
            this.btnADDTYPE5.Click += new System.EventHandler(this.btnADDTYPE1_Click);
            this.btnADDTYPE5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.btnADDTYPE5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.btnADDTYPE5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // btnADDTYPE4
            // 
            this.btnADDTYPE4.AllowDrop = true;
            this.btnADDTYPE4.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE4.BaseColor = System.Drawing.Color.White;
            this.btnADDTYPE4.BottomHeight = 10;
            this.btnADDTYPE4.Location = new System.Drawing.Point(0, 274);
            this.btnADDTYPE4.MenuImage = null;
            this.btnADDTYPE4.MenuImagePath = "";
            this.btnADDTYPE4.MenuName = "";
            this.btnADDTYPE4.MenuPrice = "";
            this.btnADDTYPE4.Name = "btnADDTYPE4";
            this.btnADDTYPE4.Size = new System.Drawing.Size(87, 69);
            this.btnADDTYPE4.TabIndex = 11;
            this.btnADDTYPE4.Click += new System.EventHandler(this.btnADDTYPE1_Click);
            this.btnADDTYPE4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.btnADDTYPE4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.btnADDTYPE4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // btnADDTYPE3
            // 
            this.btnADDTYPE3.AllowDrop = true;
            this.btnADDTYPE3.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE3.BaseColor = System.Drawing.Color.White;
            this.btnADDTYPE3.BottomHeight = 10;
            this.btnADDTYPE3.Location = new System.Drawing.Point(0, 206);
            this.btnADDTYPE3.MenuImage = null;
            this.btnADDTYPE3.MenuImagePath = "";
            this.btnADDTYPE3.MenuName = "";
            this.btnADDTYPE3.MenuPrice = "";
            this.btnADDTYPE3.Name = "btnADDTYPE3";
            this.btnADDTYPE3.Size = new System.Drawing.Size(87, 69);
            this.btnADDTYPE3.TabIndex = 10;
            this.btnADDTYPE3.Click += new System.EventHandler(this.btnADDTYPE1_Click);
            this.btnADDTYPE3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.btnADDTYPE3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.btnADDTYPE3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // btnADDTYPE2
            // 
            this.btnADDTYPE2.AllowDrop = true;
            this.btnADDTYPE2.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE2.BaseColor = System.Drawing.Color.White;
            this.btnADDTYPE2.BottomHeight = 10;
            this.btnADDTYPE2.Location = new System.Drawing.Point(0, 138);
            this.btnADDTYPE2.MenuImage = null;
            this.btnADDTYPE2.MenuImagePath = "";
            this.btnADDTYPE2.MenuName = "";
            this.btnADDTYPE2.MenuPrice = "";
            this.btnADDTYPE2.Name = "btnADDTYPE2";
            this.btnADDTYPE2.Size = new System.Drawing.Size(87, 69);
            this.btnADDTYPE2.TabIndex = 9;
            this.btnADDTYPE2.Click += new System.EventHandler(this.btnADDTYPE1_Click);
            this.btnADDTYPE2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.btnADDTYPE2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.btnADDTYPE2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // btnADDTYPE1
            // 
            this.btnADDTYPE1.AllowDrop = true;
            this.btnADDTYPE1.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE1.BaseColor = System.Drawing.Color.White;
            this.btnADDTYPE1.BottomHeight = 10;
            this.btnADDTYPE1.Location = new System.Drawing.Point(0, 70);
            this.btnADDTYPE1.MenuImage = null;
            this.btnADDTYPE1.MenuImagePath = "";
            this.btnADDTYPE1.MenuName = "";
            this.btnADDTYPE1.MenuPrice = "";
            this.btnADDTYPE1.Name = "btnADDTYPE1";
            this.btnADDTYPE1.Size = new System.Drawing.Size(87, 69);
            this.btnADDTYPE1.TabIndex = 6;
            this.btnADDTYPE1.Click += new System.EventHandler(this.btnADDTYPE1_Click);
            this.btnADDTYPE1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.btnADDTYPE1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.btnADDTYPE1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // btnADDTYPE0
            // 
            this.btnADDTYPE0.AllowDrop = true;
            this.btnADDTYPE0.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE0.BaseColor = System.Drawing.Color.White;
            this.btnADDTYPE0.BottomHeight = 10;
            this.btnADDTYPE0.Location = new System.Drawing.Point(0, 2);
            this.btnADDTYPE0.MenuImage = null;
            this.btnADDTYPE0.MenuImagePath = "";
            this.btnADDTYPE0.MenuName = "";
            this.btnADDTYPE0.MenuPrice = "";
            this.btnADDTYPE0.Name = "btnADDTYPE0";
            this.btnADDTYPE0.Size = new System.Drawing.Size(87, 69);
            this.btnADDTYPE0.TabIndex = 8;
            this.btnADDTYPE0.Click += new System.EventHandler(this.btnADDTYPE1_Click);
            this.btnADDTYPE0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.btnADDTYPE0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.btnADDTYPE0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // btnmoditemNext
            // 
            this.btnmoditemNext.AllowDrop = true;
            this.btnmoditemNext.BackColor = System.Drawing.Color.Transparent;
            this.btnmoditemNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnmoditemNext.BackgroundImage")));
            this.btnmoditemNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnmoditemNext.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnmoditemNext.DisableImage = null;
            this.btnmoditemNext.LanguageID = "";
            this.btnmoditemNext.Location = new System.Drawing.Point(390, 650);
            this.btnmoditemNext.Margin = new System.Windows.Forms.Padding(0);
            this.btnmoditemNext.MouseDownForeColor = System.Drawing.Color.White;
            this.btnmoditemNext.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnmoditemNext.MouseDownImage")));
            this.btnmoditemNext.Name = "btnmoditemNext";
            this.btnmoditemNext.Size = new System.Drawing.Size(226, 45);
            this.btnmoditemNext.TabIndex = 17;
            this.btnmoditemNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnmoditemNext.Click += new System.EventHandler(this.btnmoditemNext_Click);
            // 
            // btnmoditemPrev
            // 
            this.btnmoditemPrev.AllowDrop = true;
            this.btnmoditemPrev.BackColor = System.Drawing.Color.Transparent;
            this.btnmoditemPrev.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnmoditemPrev.BackgroundImage")));
            this.btnmoditemPrev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnmoditemPrev.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnmoditemPrev.DisableImage = null;
            this.btnmoditemPrev.LanguageID = "";
            this.btnmoditemPrev.Location = new System.Drawing.Point(159, 650);
            this.btnmoditemPrev.Margin = new System.Windows.Forms.Padding(0);
            this.btnmoditemPrev.MouseDownForeColor = System.Drawing.Color.White;
            this.btnmoditemPrev.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnmoditemPrev.MouseDownImage")));
            this.btnmoditemPrev.Name = "btnmoditemPrev";
            this.btnmoditemPrev.Size = new System.Drawing.Size(226, 45);
            this.btnmoditemPrev.TabIndex = 16;
            this.btnmoditemPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnmoditemPrev.Click += new System.EventHandler(this.btnmoditemPrev_Click);
            // 
            // tbPanel_modItem
            // 
            this.tbPanel_modItem.BackColor = System.Drawing.Color.White;
            this.tbPanel_modItem.ColumnCount = 4;
            this.tbPanel_modItem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbPanel_modItem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbPanel_modItem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbPanel_modItem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbPanel_modItem.Controls.Add(this.poschkButton21, 0, 5);
            this.tbPanel_modItem.Controls.Add(this.poschkButton20, 0, 5);
            this.tbPanel_modItem.Controls.Add(this.poschkButton23, 0, 5);
            this.tbPanel_modItem.Controls.Add(this.poschkButton22, 0, 5);
            this.tbPanel_modItem.Controls.Add(this.poschkButton0, 0, 0);
            this.tbPanel_modItem.Controls.Add(this.poschkButton1, 1, 0);
            this.tbPanel_modItem.Controls.Add(this.poschkButton2, 2, 0);
            this.tbPanel_modItem.Controls.Add(this.poschkButton3, 3, 0);
            this.tbPanel_modItem.Controls.Add(this.poschkButton4, 0, 1);
            this.tbPanel_modItem.Controls.Add(this.poschkButton5, 1, 1);
            this.tbPanel_modItem.Controls.Add(this.poschkButton6, 2, 1);
            this.tbPanel_modItem.Controls.Add(this.poschkButton7, 3, 1);
            this.tbPanel_modItem.Controls.Add(this.poschkButton8, 0, 2);
            this.tbPanel_modItem.Controls.Add(this.poschkButton9, 1, 2);
            this.tbPanel_modItem.Controls.Add(this.poschkButton10, 2, 2);
            this.tbPanel_modItem.Controls.Add(this.poschkButton11, 3, 2);
            this.tbPanel_modItem.Controls.Add(this.poschkButton12, 0, 3);
            this.tbPanel_modItem.Controls.Add(this.poschkButton13, 1, 3);
            this.tbPanel_modItem.Controls.Add(this.poschkButton14, 2, 3);
            this.tbPanel_modItem.Controls.Add(this.poschkButton15, 3, 3);
            this.tbPanel_modItem.Controls.Add(this.poschkButton16, 0, 4);
            this.tbPanel_modItem.Controls.Add(this.poschkButton17, 1, 4);
            this.tbPanel_modItem.Controls.Add(this.poschkButton18, 2, 4);
            this.tbPanel_modItem.Controls.Add(this.poschkButton19, 3, 4);
            this.tbPanel_modItem.Location = new System.Drawing.Point(158, 47);
            this.tbPanel_modItem.Name = "tbPanel_modItem";
            this.tbPanel_modItem.RowCount = 6;
            this.tbPanel_modItem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66166F));
            this.tbPanel_modItem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.67167F));
            this.tbPanel_modItem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66166F));
            this.tbPanel_modItem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.67167F));
            this.tbPanel_modItem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66166F));
            this.tbPanel_modItem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.67167F));
            this.tbPanel_modItem.Size = new System.Drawing.Size(456, 599);
            this.tbPanel_modItem.TabIndex = 3;
            // 
            // poschkButton21
            // 
            this.poschkButton21.AllowDrop = true;
            this.poschkButton21.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton21.BaseColor = System.Drawing.Color.White;
            this.poschkButton21.BottomHeight = 38;
            this.poschkButton21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton21.Location = new System.Drawing.Point(115, 496);
            this.poschkButton21.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton21.MenuImage = null;
            this.poschkButton21.MenuImagePath = "";
            this.poschkButton21.MenuName = "";
            this.poschkButton21.MenuPrice = "";
            this.poschkButton21.Name = "poschkButton21";
            this.poschkButton21.Size = new System.Drawing.Size(112, 102);
            this.poschkButton21.TabIndex = 56;
            this.poschkButton21.Text = "pMenuButton24";
            this.poschkButton21.Click += new System.EventHandler(this.poschkButton1_Click);
            this.poschkButton21.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.poschkButton21.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.poschkButton21.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.poschkButton21.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.poschkButton21.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.poschkButton21.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // poschkButton20
            // 
            this.poschkButton20.AllowDrop = true;
            this.poschkButton20.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton20.BaseColor = System.Drawing.Color.White;
            this.poschkButton20.BottomHeight = 38;
            this.poschkButton20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton20.Location = new System.Drawing.Point(1, 496);
            this.poschkButton20.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton20.MenuImage = null;
            this.poschkButton20.MenuImagePath = "";
            this.poschkButton20.MenuName = "";
            this.poschkButton20.MenuPrice = "";
            this.poschkButton20.Name = "poschkButton20";
            this.poschkButton20.Size = new System.Drawing.Size(112, 102);
            this.poschkButton20.TabIndex = 55;
            this.poschkButton20.Text = "pMenuButton23";
            this.poschkButton20.Click += new System.EventHandler(this.poschkButton1_Click);
            this.poschkButton20.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.poschkButton20.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.poschkButton20.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.poschkButton20.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.poschkButton20.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.poschkButton20.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // poschkButton23
            // 
            this.poschkButton23.AllowDrop = true;
            this.poschkButton23.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton23.BaseColor = System.Drawing.Color.White;
            this.poschkButton23.BottomHeight = 38;
            this.poschkButton23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton23.Location = new System.Drawing.Point(343, 496);
            this.poschkButton23.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton23.MenuImage = null;
            this.poschkButton23.MenuImagePath = "";
            this.poschkButton23.MenuName = "";
            this.poschkButton23.MenuPrice = "";
            this.poschkButton23.Name = "poschkButton23";
            this.poschkButton23.Size = new System.Drawing.Size(112, 102);
            this.poschkButton23.TabIndex = 54;
            this.poschkButton23.Text = "pMenuButton22";
            this.poschkButton23.Click += new System.EventHandler(this.poschkButton1_Click);
            this.poschkButton23.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.poschkButton23.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.poschkButton23.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.poschkButton23.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.poschkButton23.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.poschkButton23.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // poschkButton22
            // 
            this.poschkButton22.AllowDrop = true;
            this.poschkButton22.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton22.BaseColor = System.Drawing.Color.White;
            this.poschkButton22.BottomHeight = 38;
            this.poschkButton22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton22.Location = new System.Drawing.Point(229, 496);
            this.poschkButton22.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton22.MenuImage = null;
            this.poschkButton22.MenuImagePath = "";
            this.poschkButton22.MenuName = "";
            this.poschkButton22.MenuPrice = "";
            this.poschkButton22.Name = "poschkButton22";
            this.poschkButton22.Size = new System.Drawing.Size(112, 102);
            this.poschkButton22.TabIndex = 53;
            this.poschkButton22.Text = "pMenuButton21";
            this.poschkButton22.Click += new System.EventHandler(this.poschkButton1_Click);
            this.poschkButton22.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.poschkButton22.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.poschkButton22.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.poschkButton22.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.poschkButton22.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.poschkButton22.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // poschkButton0
            // 
            this.poschkButton0.AllowDrop = true;
            this.poschkButton0.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton0.BaseColor = System.Drawing.Color.White;
            this.poschkButton0.BottomHeight = 38;
            this.poschkButton0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton0.Location = new System.Drawing.Point(1, 1);
            this.poschkButton0.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton0.MenuImage = null;
            this.poschkButton0.MenuImagePath = "";
            this.poschkButton0.MenuName = "";
            this.poschkButton0.MenuPrice = "";
            this.poschkButton0.Name = "poschkButton0";
            this.poschkButton0.Size = new System.Drawing.Size(112, 97);
            this.poschkButton0.TabIndex = 33;
            this.poschkButton0.Text = "pMenuButton1";
            this.poschkButton0.Click += new System.EventHandler(this.poschkButton1_Click);
            this.poschkButton0.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.poschkButton0.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.poschkButton0.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.poschkButton0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.poschkButton0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.poschkButton0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // poschkButton1
            // 
            this.poschkButton1.AllowDrop = true;
            this.poschkButton1.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton1.BaseColor = System.Drawing.Color.White;
            this.poschkButton1.BottomHeight = 38;
            this.poschkButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton1.Location = new System.Drawing.Point(115, 1);
            this.poschkButton1.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton1.MenuImage = null;
            this.poschkButton1.MenuImagePath = "";
            this.poschkButton1.MenuName = "";
            this.poschkButton1.MenuPrice = "";
            this.poschkButton1.Name = "poschkButton1";
            this.poschkButton1.Size = new System.Drawing.Size(112, 97);
            this.poschkButton1.TabIndex = 36;
            this.poschkButton1.Text = "pMenuButton4";
            this.poschkButton1.Click += new System.EventHandler(this.poschkButton1_Click);
            this.poschkButton1.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.poschkButton1.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.poschkButton1.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.poschkButton1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.poschkButton1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.poschkButton1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // poschkButton2
            // 
            this.poschkButton2.AllowDrop = true;
            this.poschkButton2.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton2.BaseColor = System.Drawing.Color.White;
            this.poschkButton2.BottomHeight = 38;
            this.poschkButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton2.Location = new System.Drawing.Point(229, 1);
            this.poschkButton2.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton2.MenuImage = null;
            this.poschkButton2.MenuImagePath = "";
            this.poschkButton2.MenuName = "";
            this.poschkButton2.MenuPrice = "";
            this.poschkButton2.Name = "poschkButton2";
            this.poschkButton2.Size = new System.Drawing.Size(112, 97);
            this.poschkButton2.TabIndex = 34;
            this.poschkButton2.Text = "pMenuButton2";
            this.poschkButton2.Click += new System.EventHandler(this.poschkButton1_Click);
            this.poschkButton2.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.poschkButton2.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.poschkButton2.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.poschkButton2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.poschkButton2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.poschkButton2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // poschkButton3
            // 
            this.poschkButton3.AllowDrop = true;
            this.poschkButton3.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton3.BaseColor = System.Drawing.Color.White;
            this.poschkButton3.BottomHeight = 38;
            this.poschkButton3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton3.Location = new System.Drawing.Point(343, 1);
            this.poschkButton3.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton3.MenuImage = null;
            this.poschkButton3.MenuImagePath = "";
            this.poschkButton3.MenuName = "";
            this.poschkButton3.MenuPrice = "";
            this.poschkButton3.Name = "poschkButton3";
            this.poschkButton3.Size = new System.Drawing.Size(112, 97);
            this.poschkButton3.TabIndex = 35;
            this.poschkButton3.Text = "pMenuButton3";
            this.poschkButton3.Click += new System.EventHandler(this.poschkButton1_Click);
            this.poschkButton3.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.poschkButton3.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.poschkButton3.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.poschkButton3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.poschkButton3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.poschkButton3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // poschkButton4
            // 
            this.poschkButton4.AllowDrop = true;
            this.poschkButton4.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton4.BaseColor = System.Drawing.Color.White;
            this.poschkButton4.BottomHeight = 38;
            this.poschkButton4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton4.Location = new System.Drawing.Point(1, 100);
            this.poschkButton4.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton4.MenuImage = null;
            this.poschkButton4.MenuImagePath = "";
            this.poschkButton4.MenuName = "";
            this.poschkButton4.MenuPrice = "";
            this.poschkButton4.Name = "poschkButton4";
            this.poschkButton4.Size = new System.Drawing.Size(112, 97);
            this.poschkButton4.TabIndex = 37;
            this.poschkButton4.Text = "pMenuButton5";
            this.poschkButton4.Click += new System.EventHandler(this.poschkButton1_Click);
            this.poschkButton4.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.poschkButton4.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.poschkButton4.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.poschkButton4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.poschkButton4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.poschkButton4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // poschkButton5
            // 
            this.poschkButton5.AllowDrop = true;
            this.poschkButton5.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton5.BaseColor = System.Drawing.Color.White;
            this.poschkButton5.BottomHeight = 38;
            this.poschkButton5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton5.Location = new System.Drawing.Point(115, 100);
            this.poschkButton5.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton5.MenuImage = null;
            this.poschkButton5.MenuImagePath = "";
            this.poschkButton5.MenuName = "";
            this.poschkButton5.MenuPrice = "";
            this.poschkButton5.Name = "poschkButton5";
            this.poschkButton5.Size = new System.Drawing.Size(112, 97);
            this.poschkButton5.TabIndex = 41;
            this.poschkButton5.Text = "pMenuButton9";
            this.poschkButton5.Click += new System.EventHandler(this.poschkButton1_Click);
            this.poschkButton5.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.poschkButton5.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.poschkButton5.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.poschkButton5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.poschkButton5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.poschkButton5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // poschkButton6
            // 
            this.poschkButton6.AllowDrop = true;
            this.poschkButton6.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton6.BaseColor = System.Drawing.Color.White;
            this.poschkButton6.BottomHeight = 38;
            this.poschkButton6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton6.Location = new System.Drawing.Point(229, 100);
            this.poschkButton6.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton6.MenuImage = null;
            this.poschkButton6.MenuImagePath = "";
            this.poschkButton6.MenuName = "";
            this.poschkButton6.MenuPrice = "";
            this.poschkButton6.Name = "poschkButton6";
            this.poschkButton6.Size = new System.Drawing.Size(112, 97);
            this.poschkButton6.TabIndex = 39;
            this.poschkButton6.Text = "pMenuButton7";
            this.poschkButton6.Click += new System.EventHandler(this.poschkButton1_Click);
            this.poschkButton6.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.poschkButton6.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.poschkButton6.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.poschkButton6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.poschkButton6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.poschkButton6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // poschkButton7
            // 
            this.poschkButton7.AllowDrop = true;
            this.poschkButton7.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton7.BaseColor = System.Drawing.Color.White;
            this.poschkButton7.BottomHeight = 38;
            this.poschkButton7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton7.Location = new System.Drawing.Point(343, 100);
            this.poschkButton7.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton7.MenuImage = null;
            this.poschkButton7.MenuImagePath = "";
            this.poschkButton7.MenuName = "";
            this.poschkButton7.MenuPrice = "";
            this.poschkButton7.Name = "poschkButton7";
            this.poschkButton7.Size = new System.Drawing.Size(112, 97);
            this.poschkButton7.TabIndex = 38;
            this.poschkButton7.Text = "pMenuButton6";
            this.poschkButton7.Click += new System.EventHandler(this.poschkButton1_Click);
            this.poschkButton7.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.poschkButton7.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.poschkButton7.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.poschkButton7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.poschkButton7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.poschkButton7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // poschkButton8
            // 
            this.poschkButton8.AllowDrop = true;
            this.poschkButton8.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton8.BaseColor = System.Drawing.Color.White;
            this.poschkButton8.BottomHeight = 38;
            this.poschkButton8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton8.Location = new System.Drawing.Point(1, 199);
            this.poschkButton8.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton8.MenuImage = null;
            this.poschkButton8.MenuImagePath = "";
            this.poschkButton8.MenuName = "";
            this.poschkButton8.MenuPrice = "";
            this.poschkButton8.Name = "poschkButton8";
            this.poschkButton8.Size = new System.Drawing.Size(112, 97);
            this.poschkButton8.TabIndex = 44;
            this.poschkButton8.Text = "pMenuButton12";
            this.poschkButton8.Click += new System.EventHandler(this.poschkButton1_Click);
            this.poschkButton8.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.poschkButton8.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.poschkButton8.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.poschkButton8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.poschkButton8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.poschkButton8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // poschkButton9
            // 
            this.poschkButton9.AllowDrop = true;
            this.poschkButton9.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton9.BaseColor = System.Drawing.Color.White;
            this.poschkButton9.BottomHeight = 38;
            this.poschkButton9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton9.Location = new System.Drawing.Point(115, 199);
            this.poschkButton9.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton9.MenuImage = null;
            this.poschkButton9.MenuImagePath = "";
            this.poschkButton9.MenuName = "";
            this.poschkButton9.MenuPrice = "";
            this.poschkButton9.Name = "poschkButton9";
            this.poschkButton9.Size = new System.Drawing.Size(112, 97);
            this.poschkButton9.TabIndex = 43;
            this.poschkButton9.Text = "pMenuButton11";
            this.poschkButton9.Click += new System.EventHandler(this.poschkButton1_Click);
            this.poschkButton9.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.poschkButton9.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.poschkButton9.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.poschkButton9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.poschkButton9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.poschkButton9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // poschkButton10
            // 
            this.poschkButton10.AllowDrop = true;
            this.poschkButton10.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton10.BaseColor = System.Drawing.Color.White;
            this.poschkButton10.BottomHeight = 38;
            this.poschkButton10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton10.Location = new System.Drawing.Point(229, 199);
            this.poschkButton10.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton10.MenuImage = null;
            this.poschkButton10.MenuImagePath = "";
            this.poschkButton10.MenuName = "";
            this.poschkButton10.MenuPrice = "";
            this.poschkButton10.Name = "poschkButton10";
            this.poschkButton10.Size = new System.Drawing.Size(112, 97);
            this.poschkButton10.TabIndex = 40;
            this.poschkButton10.Text = "pMenuButton8";
            this.poschkButton10.Click += new System.EventHandler(this.poschkButton1_Click);
            this.poschkButton10.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.poschkButton10.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.poschkButton10.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.poschkButton10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.poschkButton10.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.poschkButton10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // poschkButton11
            // 
            this.poschkButton11.AllowDrop = true;
            this.poschkButton11.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton11.BaseColor = System.Drawing.Color.White;
            this.poschkButton11.BottomHeight = 38;
            this.poschkButton11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton11.Location = new System.Drawing.Point(343, 199);
            this.poschkButton11.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton11.MenuImage = null;
            this.poschkButton11.MenuImagePath = "";
            this.poschkButton11.MenuName = "";
            this.poschkButton11.MenuPrice = "";
            this.poschkButton11.Name = "poschkButton11";
            this.poschkButton11.Size = new System.Drawing.Size(112, 97);
            this.poschkButton11.TabIndex = 42;
            this.poschkButton11.Text = "pMenuButton10";
            this.poschkButton11.Click += new System.EventHandler(this.poschkButton1_Click);
            this.poschkButton11.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.poschkButton11.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.poschkButton11.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.poschkButton11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.poschkButton11.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.poschkButton11.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // poschkButton12
            // 
            this.poschkButton12.AllowDrop = true;
            this.poschkButton12.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton12.BaseColor = System.Drawing.Color.White;
            this.poschkButton12.BottomHeight = 38;
            this.poschkButton12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton12.Location = new System.Drawing.Point(1, 298);
            this.poschkButton12.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton12.MenuImage = null;
            this.poschkButton12.MenuImagePath = "";
            this.poschkButton12.MenuName = "";
            this.poschkButton12.MenuPrice = "";
            this.poschkButton12.Name = "poschkButton12";
            this.poschkButton12.Size = new System.Drawing.Size(112, 97);
            this.poschkButton12.TabIndex = 48;
            this.poschkButton12.Text = "pMenuButton16";
            this.poschkButton12.Click += new System.EventHandler(this.poschkButton1_Click);
            this.poschkButton12.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.poschkButton12.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.poschkButton12.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.poschkButton12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.poschkButton12.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.poschkButton12.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // poschkButton13
            // 
            this.poschkButton13.AllowDrop = true;
            this.poschkButton13.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton13.BaseColor = System.Drawing.Color.White;
            this.poschkButton13.BottomHeight = 38;
            this.poschkButton13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton13.Location = new System.Drawing.Point(115, 298);
            this.poschkButton13.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton13.MenuImage = null;
            this.poschkButton13.MenuImagePath = "";
            this.poschkButton13.MenuName = "";
            this.poschkButton13.MenuPrice = "";
            this.poschkButton13.Name = "poschkButton13";
            this.poschkButton13.Size = new System.Drawing.Size(112, 97);
            this.poschkButton13.TabIndex = 47;
            this.poschkButton13.Text = "pMenuButton15";
            this.poschkButton13.Click += new System.EventHandler(this.poschkButton1_Click);
            this.poschkButton13.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.poschkButton13.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.poschkButton13.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.poschkButton13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.poschkButton13.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.poschkButton13.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // poschkButton14
            // 
            this.poschkButton14.AllowDrop = true;
            this.poschkButton14.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton14.BaseColor = System.Drawing.Color.White;
            this.poschkButton14.BottomHeight = 38;
            this.poschkButton14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton14.Location = new System.Drawing.Point(229, 298);
            this.poschkButton14.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton14.MenuImage = null;
            this.poschkButton14.MenuImagePath = "";
            this.poschkButton14.MenuName = "";
            this.poschkButton14.MenuPrice = "";
            this.poschkButton14.Name = "poschkButton14";
            this.poschkButton14.Size = new System.Drawing.Size(112, 97);
            this.poschkButton14.TabIndex = 45;
            this.poschkButton14.Text = "pMenuButton13";
            this.poschkButton14.Click += new System.EventHandler(this.poschkButton1_Click);
            this.poschkButton14.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.poschkButton14.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.poschkButton14.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.poschkButton14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.poschkButton14.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.poschkButton14.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // poschkButton15
            // 
            this.poschkButton15.AllowDrop = true;
            this.poschkButton15.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton15.BaseColor = System.Drawing.Color.White;
            this.poschkButton15.BottomHeight = 38;
            this.poschkButton15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton15.Location = new System.Drawing.Point(343, 298);
            this.poschkButton15.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton15.MenuImage = null;
            this.poschkButton15.MenuImagePath = "";
            this.poschkButton15.MenuName = "";
            this.poschkButton15.MenuPrice = "";
            this.poschkButton15.Name = "poschkButton15";
            this.poschkButton15.Size = new System.Drawing.Size(112, 97);
            this.poschkButton15.TabIndex = 46;
            this.poschkButton15.Text = "pMenuButton14";
            this.poschkButton15.Click += new System.EventHandler(this.poschkButton1_Click);
            this.poschkButton15.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.poschkButton15.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.poschkButton15.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.poschkButton15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.poschkButton15.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.poschkButton15.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // poschkButton16
            // 
            this.poschkButton16.AllowDrop = true;
            this.poschkButton16.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton16.BaseColor = System.Drawing.Color.White;
            this.poschkButton16.BottomHeight = 38;
            this.poschkButton16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton16.Location = new System.Drawing.Point(1, 397);
            this.poschkButton16.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton16.MenuImage = null;
            this.poschkButton16.MenuImagePath = "";
            this.poschkButton16.MenuName = "";
            this.poschkButton16.MenuPrice = "";
            this.poschkButton16.Name = "poschkButton16";
            this.poschkButton16.Size = new System.Drawing.Size(112, 97);
            this.poschkButton16.TabIndex = 51;
            this.poschkButton16.Text = "pMenuButton19";
            this.poschkButton16.Click += new System.EventHandler(this.poschkButton1_Click);
            this.poschkButton16.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.poschkButton16.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.poschkButton16.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.poschkButton16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.poschkButton16.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.poschkButton16.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // poschkButton17
            // 
            this.poschkButton17.AllowDrop = true;
            this.poschkButton17.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton17.BaseColor = System.Drawing.Color.White;
            this.poschkButton17.BottomHeight = 38;
            this.poschkButton17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton17.Location = new System.Drawing.Point(115, 397);
            this.poschkButton17.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton17.MenuImage = null;
            this.poschkButton17.MenuImagePath = "";
            this.poschkButton17.MenuName = "";
            this.poschkButton17.MenuPrice = "";
            this.poschkButton17.Name = "poschkButton17";
            this.poschkButton17.Size = new System.Drawing.Size(112, 97);
            this.poschkButton17.TabIndex = 50;
            this.poschkButton17.Text = "pMenuButton18";
            this.poschkButton17.Click += new System.EventHandler(this.poschkButton1_Click);
            this.poschkButton17.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.poschkButton17.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.poschkButton17.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.poschkButton17.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.poschkButton17.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.poschkButton17.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // poschkButton18
            // 
            this.poschkButton18.AllowDrop = true;
            this.poschkButton18.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton18.BaseColor = System.Drawing.Color.White;
            this.poschkButton18.BottomHeight = 38;
            this.poschkButton18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton18.Location = new System.Drawing.Point(229, 397);
            this.poschkButton18.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton18.MenuImage = null;
            this.poschkButton18.MenuImagePath = "";
            this.poschkButton18.MenuName = "";
            this.poschkButton18.MenuPrice = "";
            this.poschkButton18.Name = "poschkButton18";
            this.poschkButton18.Size = new System.Drawing.Size(112, 97);
            this.poschkButton18.TabIndex = 49;
            this.poschkButton18.Text = "pMenuButton17";
            this.poschkButton18.Click += new System.EventHandler(this.poschkButton1_Click);
            this.poschkButton18.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.poschkButton18.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.poschkButton18.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.poschkButton18.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.poschkButton18.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.poschkButton18.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // poschkButton19
            // 
            this.poschkButton19.AllowDrop = true;
            this.poschkButton19.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton19.BaseColor = System.Drawing.Color.White;
            this.poschkButton19.BottomHeight = 38;
            this.poschkButton19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton19.Location = new System.Drawing.Point(343, 397);
            this.poschkButton19.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton19.MenuImage = null;
            this.poschkButton19.MenuImagePath = "";
            this.poschkButton19.MenuName = "";
            this.poschkButton19.MenuPrice = "";
            this.poschkButton19.Name = "poschkButton19";
            this.poschkButton19.Size = new System.Drawing.Size(112, 97);
            this.poschkButton19.TabIndex = 52;
            this.poschkButton19.Text = "pMenuButton20";
            this.poschkButton19.Click += new System.EventHandler(this.poschkButton1_Click);
            this.poschkButton19.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.poschkButton19.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.poschkButton19.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.poschkButton19.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.poschkButton19.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.poschkButton19.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // btnModGrpNext
            // 
            this.btnModGrpNext.AllowDrop = true;
            this.btnModGrpNext.BackColor = System.Drawing.Color.Transparent;
            this.btnModGrpNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModGrpNext.BackgroundImage")));
            this.btnModGrpNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnModGrpNext.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnModGrpNext.DisableImage = null;
            this.btnModGrpNext.LanguageID = "";
            this.btnModGrpNext.Location = new System.Drawing.Point(1, 647);
            this.btnModGrpNext.MouseDownForeColor = System.Drawing.Color.White;
            this.btnModGrpNext.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnModGrpNext.MouseDownImage")));
            this.btnModGrpNext.Name = "btnModGrpNext";
            this.btnModGrpNext.Size = new System.Drawing.Size(150, 59);
            this.btnModGrpNext.TabIndex = 2;
            this.btnModGrpNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnModGrpNext.Click += new System.EventHandler(this.btnModGrpNext_Click);
            // 
            // btnModGrpPrev
            // 
            this.btnModGrpPrev.AllowDrop = true;
            this.btnModGrpPrev.BackColor = System.Drawing.Color.Transparent;
            this.btnModGrpPrev.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModGrpPrev.BackgroundImage")));
            this.btnModGrpPrev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnModGrpPrev.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnModGrpPrev.DisableImage = null;
            this.btnModGrpPrev.LanguageID = "";
            this.btnModGrpPrev.Location = new System.Drawing.Point(1, 1);
            this.btnModGrpPrev.MouseDownForeColor = System.Drawing.Color.White;
            this.btnModGrpPrev.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnModGrpPrev.MouseDownImage")));
            this.btnModGrpPrev.Name = "btnModGrpPrev";
            this.btnModGrpPrev.Size = new System.Drawing.Size(150, 56);
            this.btnModGrpPrev.TabIndex = 0;
            this.btnModGrpPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnModGrpPrev.Click += new System.EventHandler(this.btnModGrpPrev_Click);
            // 
            // tlpModifierGroups
            // 
            this.tlpModifierGroups.BackColor = System.Drawing.Color.White;
            this.tlpModifierGroups.ColumnsPerRow = 0;
            this.tlpModifierGroups.Controls.Add(this.rdoGroup9);
            this.tlpModifierGroups.Controls.Add(this.rdoGroup8);
            this.tlpModifierGroups.Controls.Add(this.rdoGroup7);
            this.tlpModifierGroups.Controls.Add(this.rdoGroup6);
            this.tlpModifierGroups.Controls.Add(this.rdoGroup5);
            this.tlpModifierGroups.Controls.Add(this.rdoGroup4);
            this.tlpModifierGroups.Controls.Add(this.rdoGroup3);
            this.tlpModifierGroups.Controls.Add(this.rdoGroup2);
            this.tlpModifierGroups.Controls.Add(this.rdoGroup1);
            this.tlpModifierGroups.Controls.Add(this.rdoGroup0);
            this.tlpModifierGroups.Export = false;
            this.tlpModifierGroups.Location = new System.Drawing.Point(1, 57);
            this.tlpModifierGroups.Margin = new System.Windows.Forms.Padding(0);
            this.tlpModifierGroups.Name = "tlpModifierGroups";
            this.tlpModifierGroups.Row = 0;
            this.tlpModifierGroups.Size = new System.Drawing.Size(150, 590);
            this.tlpModifierGroups.TabIndex = 1;
            this.tlpModifierGroups.WidthPercent = 0;
            // 
            // rdoGroup9
            // 
            this.rdoGroup9.AllowDrop = true;
            this.rdoGroup9.BackColor = System.Drawing.Color.Transparent;
            this.rdoGroup9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup9.BackgroundImage")));
            this.rdoGroup9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdoGroup9.CheckedForeColor = System.Drawing.Color.White;
            this.rdoGroup9.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup9.CheckedImage")));
            this.rdoGroup9.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdoGroup9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroup9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.rdoGroup9.LanguageID = "";
            this.rdoGroup9.Location = new System.Drawing.Point(0, 531);
            this.rdoGroup9.Margin = new System.Windows.Forms.Padding(0);
            this.rdoGroup9.Name = "rdoGroup9";
            this.rdoGroup9.Size = new System.Drawing.Size(150, 59);
            this.rdoGroup9.TabIndex = 9;
            this.rdoGroup9.TabStop = true;
            this.rdoGroup9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoGroup9.UseVisualStyleBackColor = true;
            this.rdoGroup9.Click += new System.EventHandler(this.btnModGrp1_Click);
            this.rdoGroup9.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.rdoGroup9.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.rdoGroup9.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.rdoGroup9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.rdoGroup9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.rdoGroup9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // rdoGroup8
            // 
            this.rdoGroup8.AllowDrop = true;
            this.rdoGroup8.BackColor = System.Drawing.Color.Transparent;
            this.rdoGroup8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup8.BackgroundImage")));
            this.rdoGroup8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdoGroup8.CheckedForeColor = System.Drawing.Color.White;
            this.rdoGroup8.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup8.CheckedImage")));
            this.rdoGroup8.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdoGroup8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroup8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.rdoGroup8.LanguageID = "";
            this.rdoGroup8.Location = new System.Drawing.Point(0, 472);
            this.rdoGroup8.Margin = new System.Windows.Forms.Padding(0);
            this.rdoGroup8.Name = "rdoGroup8";
            this.rdoGroup8.Size = new System.Drawing.Size(150, 59);
            this.rdoGroup8.TabIndex = 8;
            this.rdoGroup8.TabStop = true;
            this.rdoGroup8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoGroup8.UseVisualStyleBackColor = true;
            this.rdoGroup8.Click += new System.EventHandler(this.btnModGrp1_Click);
            this.rdoGroup8.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.rdoGroup8.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.rdoGroup8.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.rdoGroup8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.rdoGroup8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.rdoGroup8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // rdoGroup7
            // 
            this.rdoGroup7.AllowDrop = true;
            this.rdoGroup7.BackColor = System.Drawing.Color.Transparent;
            this.rdoGroup7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup7.BackgroundImage")));
            this.rdoGroup7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdoGroup7.CheckedForeColor = System.Drawing.Color.White;
            this.rdoGroup7.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup7.CheckedImage")));
            this.rdoGroup7.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdoGroup7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroup7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.rdoGroup7.LanguageID = "";
            this.rdoGroup7.Location = new System.Drawing.Point(0, 413);
            this.rdoGroup7.Margin = new System.Windows.Forms.Padding(0);
            this.rdoGroup7.Name = "rdoGroup7";
            this.rdoGroup7.Size = new System.Drawing.Size(150, 59);
            this.rdoGroup7.TabIndex = 7;
            this.rdoGroup7.TabStop = true;
            this.rdoGroup7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoGroup7.UseVisualStyleBackColor = true;
            this.rdoGroup7.Click += new System.EventHandler(this.btnModGrp1_Click);
            this.rdoGroup7.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.rdoGroup7.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.rdoGroup7.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.rdoGroup7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.rdoGroup7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.rdoGroup7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // rdoGroup6
            // 
            this.rdoGroup6.AllowDrop = true;
            this.rdoGroup6.BackColor = System.Drawing.Color.Transparent;
            this.rdoGroup6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup6.BackgroundImage")));
            this.rdoGroup6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdoGroup6.CheckedForeColor = System.Drawing.Color.White;
            this.rdoGroup6.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup6.CheckedImage")));
            this.rdoGroup6.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdoGroup6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroup6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.rdoGroup6.LanguageID = "";
            this.rdoGroup6.Location = new System.Drawing.Point(0, 354);
            this.rdoGroup6.Margin = new System.Windows.Forms.Padding(0);
            this.rdoGroup6.Name = "rdoGroup6";
            this.rdoGroup6.Size = new System.Drawing.Size(150, 59);
            this.rdoGroup6.TabIndex = 6;
            this.rdoGroup6.TabStop = true;
            this.rdoGroup6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoGroup6.UseVisualStyleBackColor = true;
            this.rdoGroup6.Click += new System.EventHandler(this.btnModGrp1_Click);
            this.rdoGroup6.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.rdoGroup6.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.rdoGroup6.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.rdoGroup6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.rdoGroup6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.rdoGroup6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // rdoGroup5
            // 
            this.rdoGroup5.AllowDrop = true;
            this.rdoGroup5.BackColor = System.Drawing.Color.Transparent;
            this.rdoGroup5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup5.BackgroundImage")));
            this.rdoGroup5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdoGroup5.CheckedForeColor = System.Drawing.Color.White;
            this.rdoGroup5.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup5.CheckedImage")));
            this.rdoGroup5.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdoGroup5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroup5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.rdoGroup5.LanguageID = "";
            this.rdoGroup5.Location = new System.Drawing.Point(0, 295);
            this.rdoGroup5.Margin = new System.Windows.Forms.Padding(0);
            this.rdoGroup5.Name = "rdoGroup5";
            this.rdoGroup5.Size = new System.Drawing.Size(150, 59);
            this.rdoGroup5.TabIndex = 5;
            this.rdoGroup5.TabStop = true;
            this.rdoGroup5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoGroup5.UseVisualStyleBackColor = true;
            this.rdoGroup5.Click += new System.EventHandler(this.btnModGrp1_Click);
            this.rdoGroup5.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.rdoGroup5.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.rdoGroup5.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.rdoGroup5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.rdoGroup5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.rdoGroup5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // rdoGroup4
            // 
            this.rdoGroup4.AllowDrop = true;
            this.rdoGroup4.BackColor = System.Drawing.Color.Transparent;
            this.rdoGroup4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup4.BackgroundImage")));
            this.rdoGroup4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdoGroup4.CheckedForeColor = System.Drawing.Color.White;
            this.rdoGroup4.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup4.CheckedImage")));
            this.rdoGroup4.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdoGroup4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroup4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.rdoGroup4.LanguageID = "";
            this.rdoGroup4.Location = new System.Drawing.Point(0, 236);
            this.rdoGroup4.Margin = new System.Windows.Forms.Padding(0);
            this.rdoGroup4.Name = "rdoGroup4";
            this.rdoGroup4.Size = new System.Drawing.Size(150, 59);
            this.rdoGroup4.TabIndex = 4;
            this.rdoGroup4.TabStop = true;
            this.rdoGroup4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoGroup4.UseVisualStyleBackColor = true;
            this.rdoGroup4.Click += new System.EventHandler(this.btnModGrp1_Click);
            this.rdoGroup4.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.rdoGroup4.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.rdoGroup4.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.rdoGroup4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.rdoGroup4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.rdoGroup4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // rdoGroup3
            // 
            this.rdoGroup3.AllowDrop = true;
            this.rdoGroup3.BackColor = System.Drawing.Color.Transparent;
            this.rdoGroup3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup3.BackgroundImage")));
            this.rdoGroup3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdoGroup3.CheckedForeColor = System.Drawing.Color.White;
            this.rdoGroup3.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup3.CheckedImage")));
            this.rdoGroup3.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdoGroup3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroup3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.rdoGroup3.LanguageID = "";
            this.rdoGroup3.Location = new System.Drawing.Point(0, 177);
            this.rdoGroup3.Margin = new System.Windows.Forms.Padding(0);
            this.rdoGroup3.Name = "rdoGroup3";
            this.rdoGroup3.Size = new System.Drawing.Size(150, 59);
            this.rdoGroup3.TabIndex = 3;
            this.rdoGroup3.TabStop = true;
            this.rdoGroup3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoGroup3.UseVisualStyleBackColor = true;
            this.rdoGroup3.Click += new System.EventHandler(this.btnModGrp1_Click);
            this.rdoGroup3.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.rdoGroup3.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.rdoGroup3.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.rdoGroup3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.rdoGroup3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.rdoGroup3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // rdoGroup2
            // 
            this.rdoGroup2.AllowDrop = true;
            this.rdoGroup2.BackColor = System.Drawing.Color.Transparent;
            this.rdoGroup2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup2.BackgroundImage")));
            this.rdoGroup2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdoGroup2.CheckedForeColor = System.Drawing.Color.White;
            this.rdoGroup2.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup2.CheckedImage")));
            this.rdoGroup2.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdoGroup2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroup2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.rdoGroup2.LanguageID = "";
            this.rdoGroup2.Location = new System.Drawing.Point(0, 118);
            this.rdoGroup2.Margin = new System.Windows.Forms.Padding(0);
            this.rdoGroup2.Name = "rdoGroup2";
            this.rdoGroup2.Size = new System.Drawing.Size(150, 59);
            this.rdoGroup2.TabIndex = 2;
            this.rdoGroup2.TabStop = true;
            this.rdoGroup2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoGroup2.UseVisualStyleBackColor = true;
            this.rdoGroup2.Click += new System.EventHandler(this.btnModGrp1_Click);
            this.rdoGroup2.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.rdoGroup2.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.rdoGroup2.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.rdoGroup2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.rdoGroup2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.rdoGroup2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // rdoGroup1
            // 
            this.rdoGroup1.AllowDrop = true;
            this.rdoGroup1.BackColor = System.Drawing.Color.Transparent;
            this.rdoGroup1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup1.BackgroundImage")));
            this.rdoGroup1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdoGroup1.CheckedForeColor = System.Drawing.Color.White;
            this.rdoGroup1.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup1.CheckedImage")));
            this.rdoGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdoGroup1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroup1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.rdoGroup1.LanguageID = "";
            this.rdoGroup1.Location = new System.Drawing.Point(0, 59);
            this.rdoGroup1.Margin = new System.Windows.Forms.Padding(0);
            this.rdoGroup1.Name = "rdoGroup1";
            this.rdoGroup1.Size = new System.Drawing.Size(150, 59);
            this.rdoGroup1.TabIndex = 1;
            this.rdoGroup1.TabStop = true;
            this.rdoGroup1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoGroup1.UseVisualStyleBackColor = true;
            this.rdoGroup1.Click += new System.EventHandler(this.btnModGrp1_Click);
            this.rdoGroup1.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.rdoGroup1.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.rdoGroup1.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.rdoGroup1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.rdoGroup1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.rdoGroup1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // rdoGroup0
            // 
            this.rdoGroup0.AllowDrop = true;
            this.rdoGroup0.BackColor = System.Drawing.Color.Transparent;
            this.rdoGroup0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup0.BackgroundImage")));
            this.rdoGroup0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdoGroup0.CheckedForeColor = System.Drawing.Color.White;
            this.rdoGroup0.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup0.CheckedImage")));
            this.rdoGroup0.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdoGroup0.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroup0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.rdoGroup0.LanguageID = "";
            this.rdoGroup0.Location = new System.Drawing.Point(0, 0);
            this.rdoGroup0.Margin = new System.Windows.Forms.Padding(0);
            this.rdoGroup0.Name = "rdoGroup0";
            this.rdoGroup0.Size = new System.Drawing.Size(150, 59);
            this.rdoGroup0.TabIndex = 0;
            this.rdoGroup0.TabStop = true;
            this.rdoGroup0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoGroup0.UseVisualStyleBackColor = true;
            this.rdoGroup0.Click += new System.EventHandler(this.btnModGrp1_Click);
            this.rdoGroup0.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragDrop);
            this.rdoGroup0.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnModifier_DragEnter);
            this.rdoGroup0.DragLeave += new System.EventHandler(this.btnModifier_DragLeave);
            this.rdoGroup0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseDown);
            this.rdoGroup0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseMove);
            this.rdoGroup0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifier_MouseUp);
            // 
            // btnNextAddType
            // 
            this.btnNextAddType.AllowDrop = true;
            this.btnNextAddType.BackColor = System.Drawing.Color.Transparent;
            this.btnNextAddType.BackgroundImage = global::POPs.NResource.btnDown_on_116x58;
            this.btnNextAddType.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnNextAddType.DisableImage = null;
            this.btnNextAddType.Font = new System.Drawing.Font("Tahoma", 13.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNextAddType.ForeColor = System.Drawing.Color.SteelBlue;
            this.btnNextAddType.LanguageID = "";
            this.btnNextAddType.Location = new System.Drawing.Point(619, 644);
            this.btnNextAddType.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNextAddType.MouseDownImage = global::POPs.NResource.btnDown_click_116x58;
            this.btnNextAddType.Name = "btnNextAddType";
            this.btnNextAddType.Size = new System.Drawing.Size(87, 52);
            this.btnNextAddType.TabIndex = 215;
            this.btnNextAddType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNextAddType.Click += new System.EventHandler(this.btnNextAddType_Click);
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
            this.label1.Location = new System.Drawing.Point(14, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(178, 29);
            this.label1.TabIndex = 126;
            this.label1.Tag = "5192";
            this.label1.Text = "Modifier Price";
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
            // posLabel1
            // 
            this.posLabel1.AutoSize = true;
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.Location = new System.Drawing.Point(14, 412);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(138, 14);
            this.posLabel1.TabIndex = 20131;
            this.posLabel1.Tag = "7397";
            this.posLabel1.Text = "Service Provider Price";
            // 
            // txtCost
            // 
            this.txtCost.BASDCODE = "";
            this.txtCost.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCost.FORMATSTRING = null;
            this.txtCost.Location = new System.Drawing.Point(10, 62);
            this.txtCost.Masked = ZENMETOR.Util.POSMaskEdit.PMask.numeric_With_Minus;
            this.txtCost.Name = "txtCost";
            this.txtCost.NoEnter = false;
            this.txtCost.Size = new System.Drawing.Size(259, 30);
            this.txtCost.TabIndex = 20134;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.Navy;
            this.posLabel2.Export = false;
            this.posLabel2.Location = new System.Drawing.Point(7, 47);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 20133;
            // 
            // posLabel3
            // 
            this.posLabel3.AutoSize = true;
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel3.ForeColor = System.Drawing.Color.Navy;
            this.posLabel3.Location = new System.Drawing.Point(14, 41);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(35, 14);
            this.posLabel3.TabIndex = 20132;
            this.posLabel3.Tag = "1713";
            this.posLabel3.Text = "Cost";
            // 
            // F_SET_CUSTOM_TEMP
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pbRoundControlPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_CUSTOM_TEMP";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_CUSTOM_TEMP_Load);
            this.Shown += new System.EventHandler(this.F_SET_CUSTOM_TEMP_Shown);
            this.pbRoundControlPanel1.ResumeLayout(false);
            this.pnlItem.ResumeLayout(false);
            this.pnlItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHiddenItems)).EndInit();
            this.pnlModifier.ResumeLayout(false);
            this.pnlModifier.PerformLayout();
            this.posPanel1.ResumeLayout(false);
            this.tbPanel_AddTYPE.ResumeLayout(false);
            this.tbPanel_modItem.ResumeLayout(false);
            this.tlpModifierGroups.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
