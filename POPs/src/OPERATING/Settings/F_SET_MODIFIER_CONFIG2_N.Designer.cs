namespace POPs.OPERATING.Settings
{
    partial class F_SET_MODIFIER_CONFIG2_N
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_MODIFIER_CONFIG2_N));
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.pnMenuStep1 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.pbbImgButton2 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbbImgButton1 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.chkMultiSelect = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnMenuDelete1 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnMenuNext1 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnMenuDown1 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnMenuUp1 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.grdModifierGroup = new ZENMETOR.Util.POSGrid();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.label11 = new ZENMETOR.Util.POSLabel();
            this.grdItem = new ZENMETOR.Util.POSGrid();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.cboItemGroup = new System.Windows.Forms.ComboBox();
            this.pnMenuStep2 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.pbRoundPanel1 = new RENRAVEL.CustomControl.Panels.PBRoundPanel();
            this.lblMenuName = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.btnMenuPrev2 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnMenuDown2 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnMenuUp2 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdAdditionalType = new ZENMETOR.Util.POSGrid();
            this.label16 = new ZENMETOR.Util.POSLabel();
            this.lblModifierItemName = new ZENMETOR.Util.POSLabel();
            this.grdModifierEntity = new ZENMETOR.Util.POSGrid();
            this.label14 = new ZENMETOR.Util.POSLabel();
            this.label15 = new ZENMETOR.Util.POSLabel();
            this.pnSettingStep1 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.cboModifierGroup = new System.Windows.Forms.ComboBox();
            this.label20 = new ZENMETOR.Util.POSLabel();
            this.label21 = new ZENMETOR.Util.POSLabel();
            this.grdModifierItem = new ZENMETOR.Util.POSGrid();
            this.btnModifierSettingByMenu = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label12 = new ZENMETOR.Util.POSLabel();
            this.label13 = new ZENMETOR.Util.POSLabel();
            this.btnAdditionalItemSetting = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnModifierGroupSetting = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnApplyModifierItem = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnModifierItemSetting = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.rdoBaseModifierSetting = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rdoModifierSettingByMenu = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.btnCancel = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lblTitle = new ZENMETOR.Util.POSLabel();
            this.posPanel1.SuspendLayout();
            this.panel11.SuspendLayout();
            this.pnMenuStep1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdModifierGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).BeginInit();
            this.pnMenuStep2.SuspendLayout();
            this.pbRoundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAdditionalType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdModifierEntity)).BeginInit();
            this.pnSettingStep1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdModifierItem)).BeginInit();
            this.posPanel11.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // posPanel1
            // 
            this.posPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel1.BackColor = System.Drawing.Color.Gainsboro;
            this.posPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.posPanel1.Controls.Add(this.panel11);
            this.posPanel1.Location = new System.Drawing.Point(8, 54);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Size = new System.Drawing.Size(1008, 638);
            this.posPanel1.TabIndex = 131;
            // 
            // panel11
            // 
            this.panel11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel11.BackColor = System.Drawing.Color.Transparent;
            this.panel11.Controls.Add(this.btnModifierSettingByMenu);
            this.panel11.Controls.Add(this.label12);
            this.panel11.Controls.Add(this.label13);
            this.panel11.Controls.Add(this.btnAdditionalItemSetting);
            this.panel11.Controls.Add(this.btnModifierGroupSetting);
            this.panel11.Controls.Add(this.btnApplyModifierItem);
            this.panel11.Controls.Add(this.btnModifierItemSetting);
            this.panel11.Controls.Add(this.pnMenuStep1);
            this.panel11.Controls.Add(this.pnMenuStep2);
            this.panel11.Controls.Add(this.pnSettingStep1);
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(1008, 638);
            this.panel11.TabIndex = 4;
            // 
            // pnMenuStep1
            // 
            this.pnMenuStep1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnMenuStep1.BackColor = System.Drawing.Color.Transparent;
            this.pnMenuStep1.BaseColor = System.Drawing.Color.Transparent;
            this.pnMenuStep1.Controls.Add(this.pbbImgButton2);
            this.pnMenuStep1.Controls.Add(this.pbbImgButton1);
            this.pnMenuStep1.Controls.Add(this.chkMultiSelect);
            this.pnMenuStep1.Controls.Add(this.btnMenuDelete1);
            this.pnMenuStep1.Controls.Add(this.btnMenuNext1);
            this.pnMenuStep1.Controls.Add(this.btnMenuDown1);
            this.pnMenuStep1.Controls.Add(this.btnMenuUp1);
            this.pnMenuStep1.Controls.Add(this.label6);
            this.pnMenuStep1.Controls.Add(this.label7);
            this.pnMenuStep1.Controls.Add(this.grdModifierGroup);
            this.pnMenuStep1.Controls.Add(this.label1);
            this.pnMenuStep1.Controls.Add(this.label11);
            this.pnMenuStep1.Controls.Add(this.grdItem);
            this.pnMenuStep1.Controls.Add(this.label2);
            this.pnMenuStep1.Controls.Add(this.label3);
            this.pnMenuStep1.Controls.Add(this.cboItemGroup);
            this.pnMenuStep1.LineColor = System.Drawing.Color.Transparent;
            this.pnMenuStep1.LineWidth = 1F;
            this.pnMenuStep1.Location = new System.Drawing.Point(0, 93);
            this.pnMenuStep1.Name = "pnMenuStep1";
            this.pnMenuStep1.Radius = 0;
            this.pnMenuStep1.Size = new System.Drawing.Size(1008, 548);
            this.pnMenuStep1.TabIndex = 20035;
            // 
            // pbbImgButton2
            // 
            this.pbbImgButton2.BackColor = System.Drawing.Color.Transparent;
            this.pbbImgButton2.BackgroundImage = NResource._1btnON_116x58;
            this.pbbImgButton2.DisableForeColor = System.Drawing.Color.White;
            this.pbbImgButton2.DisableImage = NResource._1btnOFF_116x58;
            this.pbbImgButton2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.pbbImgButton2.ForeColor = System.Drawing.Color.Black;
            this.pbbImgButton2.LanguageID = "";
            this.pbbImgButton2.Location = new System.Drawing.Point(144, 507);
            this.pbbImgButton2.MouseDownForeColor = System.Drawing.Color.White;
            this.pbbImgButton2.MouseDownImage = NResource._1btnCLICK_116x58;
            this.pbbImgButton2.Name = "pbbImgButton2";
            this.pbbImgButton2.Size = new System.Drawing.Size(116, 32);
            this.pbbImgButton2.TabIndex = 20037;
            this.pbbImgButton2.Text = "De-Select All";
            this.pbbImgButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbbImgButton2.Click += new System.EventHandler(this.btnDeselect_Click);
            // 
            // pbbImgButton1
            // 
            this.pbbImgButton1.BackColor = System.Drawing.Color.Transparent;
            this.pbbImgButton1.BackgroundImage = NResource._1btnON_116x58;
            this.pbbImgButton1.DisableForeColor = System.Drawing.Color.White;
            this.pbbImgButton1.DisableImage = NResource._1btnOFF_116x58;
            this.pbbImgButton1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.pbbImgButton1.ForeColor = System.Drawing.Color.Black;
            this.pbbImgButton1.LanguageID = "";
            this.pbbImgButton1.Location = new System.Drawing.Point(22, 507);
            this.pbbImgButton1.MouseDownForeColor = System.Drawing.Color.White;
            this.pbbImgButton1.MouseDownImage = NResource._1btnCLICK_116x58;
            this.pbbImgButton1.Name = "pbbImgButton1";
            this.pbbImgButton1.Size = new System.Drawing.Size(116, 32);
            this.pbbImgButton1.TabIndex = 20036;
            this.pbbImgButton1.Text = "Select All";
            this.pbbImgButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbbImgButton1.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // chkMultiSelect
            // 
            this.chkMultiSelect.BackColor = System.Drawing.Color.Transparent;
            this.chkMultiSelect.Checked = true;
            this.chkMultiSelect.CheckedBackgroundImage = null;
            this.chkMultiSelect.CheckedIcon = NResource.ChkBtn_on;
            this.chkMultiSelect.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMultiSelect.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMultiSelect.ForeColor = System.Drawing.Color.Black;
            this.chkMultiSelect.Icon = NResource.ChkBtn_off;
            this.chkMultiSelect.LanguageID = "";
            this.chkMultiSelect.Location = new System.Drawing.Point(361, 64);
            this.chkMultiSelect.Name = "chkMultiSelect";
            this.chkMultiSelect.Size = new System.Drawing.Size(109, 25);
            this.chkMultiSelect.TabIndex = 20035;
            this.chkMultiSelect.TagEx = null;
            this.chkMultiSelect.Text = "Multi";
            this.chkMultiSelect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkMultiSelect.Visible = false;
            this.chkMultiSelect.CheckedChanged += new System.EventHandler(this.chkD3_CheckedChanged);
            // 
            // btnMenuDelete1
            // 
            this.btnMenuDelete1.BackColor = System.Drawing.Color.Transparent;
            this.btnMenuDelete1.BackgroundImage = NResource._1btnON_116x58;
            this.btnMenuDelete1.DisableForeColor = System.Drawing.Color.White;
            this.btnMenuDelete1.DisableImage = NResource._1btnOFF_116x58;
            this.btnMenuDelete1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnMenuDelete1.ForeColor = System.Drawing.Color.Navy;
            this.btnMenuDelete1.LanguageID = "1160";
            this.btnMenuDelete1.Location = new System.Drawing.Point(873, 476);
            this.btnMenuDelete1.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMenuDelete1.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnMenuDelete1.Name = "btnMenuDelete1";
            this.btnMenuDelete1.Size = new System.Drawing.Size(116, 58);
            this.btnMenuDelete1.TabIndex = 20034;
            this.btnMenuDelete1.Text = "Delete";
            this.btnMenuDelete1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenuDelete1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMenuDelete1_MouseClick);
            // 
            // btnMenuNext1
            // 
            this.btnMenuNext1.BackColor = System.Drawing.Color.Transparent;
            this.btnMenuNext1.BackgroundImage = NResource._1btnON_116x58;
            this.btnMenuNext1.DisableForeColor = System.Drawing.Color.White;
            this.btnMenuNext1.DisableImage = NResource._1btnOFF_116x58;
            this.btnMenuNext1.Enabled = false;
            this.btnMenuNext1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnMenuNext1.ForeColor = System.Drawing.Color.Navy;
            this.btnMenuNext1.LanguageID = "2242";
            this.btnMenuNext1.Location = new System.Drawing.Point(873, 412);
            this.btnMenuNext1.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMenuNext1.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnMenuNext1.Name = "btnMenuNext1";
            this.btnMenuNext1.Size = new System.Drawing.Size(116, 58);
            this.btnMenuNext1.TabIndex = 20032;
            this.btnMenuNext1.Text = "Next";
            this.btnMenuNext1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenuNext1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMenuNext1_MouseClick);
            // 
            // btnMenuDown1
            // 
            this.btnMenuDown1.BackColor = System.Drawing.Color.Transparent;
            this.btnMenuDown1.BackgroundImage = NResource.btnDown_on_116x58;
            this.btnMenuDown1.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnMenuDown1.DisableImage = NResource.btnDown_off_116x58;
            this.btnMenuDown1.LanguageID = "";
            this.btnMenuDown1.Location = new System.Drawing.Point(875, 156);
            this.btnMenuDown1.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMenuDown1.MouseDownImage = NResource.btnDown_click_116x58;
            this.btnMenuDown1.Name = "btnMenuDown1";
            this.btnMenuDown1.Size = new System.Drawing.Size(116, 58);
            this.btnMenuDown1.TabIndex = 20031;
            this.btnMenuDown1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenuDown1.Click += new System.EventHandler(this.btnMenuDown1_Click);
            // 
            // btnMenuUp1
            // 
            this.btnMenuUp1.BackColor = System.Drawing.Color.Transparent;
            this.btnMenuUp1.BackgroundImage = NResource.btnUp_on_116x58;
            this.btnMenuUp1.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnMenuUp1.DisableImage = NResource.btnUp_off_116x58;
            this.btnMenuUp1.LanguageID = "";
            this.btnMenuUp1.Location = new System.Drawing.Point(875, 92);
            this.btnMenuUp1.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMenuUp1.MouseDownImage = NResource.btnUp_click_116x58;
            this.btnMenuUp1.Name = "btnMenuUp1";
            this.btnMenuUp1.Size = new System.Drawing.Size(116, 58);
            this.btnMenuUp1.TabIndex = 20030;
            this.btnMenuUp1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenuUp1.Click += new System.EventHandler(this.btnMenuUp1_Click);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(488, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(4, 4);
            this.label6.TabIndex = 20028;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(495, 68);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(416, 21);
            this.label7.TabIndex = 20027;
            this.label7.Tag = "1564";
            this.label7.Text = "Modifier Group";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdModifierGroup
            // 
            this.grdModifierGroup.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdModifierGroup.AllowEditing = false;
            this.grdModifierGroup.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdModifierGroup.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdModifierGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.grdModifierGroup.BackColor = System.Drawing.Color.White;
            this.grdModifierGroup.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdModifierGroup.BRightSearch = false;
            this.grdModifierGroup.ColumnInfo = resources.GetString("grdModifierGroup.ColumnInfo");
            this.grdModifierGroup.ExtendLastCol = true;
            this.grdModifierGroup.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdModifierGroup.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdModifierGroup.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdModifierGroup.Location = new System.Drawing.Point(498, 92);
            this.grdModifierGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdModifierGroup.Name = "grdModifierGroup";
            this.grdModifierGroup.Rows.Count = 1;
            this.grdModifierGroup.Rows.DefaultSize = 18;
            this.grdModifierGroup.Rows.MinSize = 42;
            this.grdModifierGroup.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdModifierGroup.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdModifierGroup.Size = new System.Drawing.Size(369, 443);
            this.grdModifierGroup.StyleInfo = resources.GetString("grdModifierGroup.StyleInfo");
            this.grdModifierGroup.TabIndex = 20026;
            this.grdModifierGroup.Tag = "|1564|1560|1561";
            this.grdModifierGroup.TagEx = null;
            this.grdModifierGroup.UseAutoSizeCol = false;
            this.grdModifierGroup.UserData2 = null;
            this.grdModifierGroup.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdModifierGroup.Click += new System.EventHandler(this.grdModifierGroup_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(12, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(4, 4);
            this.label1.TabIndex = 20025;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(19, 67);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(251, 21);
            this.label11.TabIndex = 20024;
            this.label11.Tag = "1562";
            this.label11.Text = "Menu Item";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdItem
            // 
            this.grdItem.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdItem.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdItem.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.grdItem.BackColor = System.Drawing.Color.White;
            this.grdItem.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdItem.BRightSearch = false;
            this.grdItem.ColumnInfo = resources.GetString("grdItem.ColumnInfo");
            this.grdItem.ExtendLastCol = true;
            this.grdItem.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdItem.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdItem.Location = new System.Drawing.Point(22, 92);
            this.grdItem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdItem.Name = "grdItem";
            this.grdItem.Rows.Count = 1;
            this.grdItem.Rows.DefaultSize = 18;
            this.grdItem.Rows.MinSize = 42;
            this.grdItem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdItem.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdItem.Size = new System.Drawing.Size(448, 407);
            this.grdItem.StyleInfo = resources.GetString("grdItem.StyleInfo");
            this.grdItem.TabIndex = 20022;
            this.grdItem.Tag = "|1562|1560|1561";
            this.grdItem.TagEx = null;
            this.grdItem.UseAutoSizeCol = false;
            this.grdItem.UserData2 = null;
            this.grdItem.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdItem.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grdItem_AfterEdit);
            this.grdItem.Click += new System.EventHandler(this.grdItem_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(12, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 20017;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(19, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(296, 21);
            this.label3.TabIndex = 20016;
            this.label3.Tag = "1014";
            this.label3.Text = "Menu Category";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboItemGroup
            // 
            this.cboItemGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboItemGroup.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemGroup.FormattingEnabled = true;
            this.cboItemGroup.Location = new System.Drawing.Point(22, 29);
            this.cboItemGroup.Name = "cboItemGroup";
            this.cboItemGroup.Size = new System.Drawing.Size(299, 31);
            this.cboItemGroup.TabIndex = 20015;
            this.cboItemGroup.SelectedValueChanged += new System.EventHandler(this.cboItemGroup_SelectedValueChanged);
            // 
            // pnMenuStep2
            // 
            this.pnMenuStep2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnMenuStep2.BackColor = System.Drawing.Color.Transparent;
            this.pnMenuStep2.BaseColor = System.Drawing.Color.Transparent;
            this.pnMenuStep2.Controls.Add(this.pbRoundPanel1);
            this.pnMenuStep2.Controls.Add(this.label5);
            this.pnMenuStep2.Controls.Add(this.label8);
            this.pnMenuStep2.Controls.Add(this.btnMenuPrev2);
            this.pnMenuStep2.Controls.Add(this.btnSave);
            this.pnMenuStep2.Controls.Add(this.btnMenuDown2);
            this.pnMenuStep2.Controls.Add(this.btnMenuUp2);
            this.pnMenuStep2.Controls.Add(this.grdAdditionalType);
            this.pnMenuStep2.Controls.Add(this.label16);
            this.pnMenuStep2.Controls.Add(this.lblModifierItemName);
            this.pnMenuStep2.Controls.Add(this.grdModifierEntity);
            this.pnMenuStep2.Controls.Add(this.label14);
            this.pnMenuStep2.Controls.Add(this.label15);
            this.pnMenuStep2.LineColor = System.Drawing.Color.Transparent;
            this.pnMenuStep2.LineWidth = 1F;
            this.pnMenuStep2.Location = new System.Drawing.Point(0, 93);
            this.pnMenuStep2.Name = "pnMenuStep2";
            this.pnMenuStep2.Radius = 0;
            this.pnMenuStep2.Size = new System.Drawing.Size(1008, 548);
            this.pnMenuStep2.TabIndex = 20036;
            // 
            // pbRoundPanel1
            // 
            this.pbRoundPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pbRoundPanel1.Controls.Add(this.lblMenuName);
            this.pbRoundPanel1.Location = new System.Drawing.Point(23, 29);
            this.pbRoundPanel1.Name = "pbRoundPanel1";
            this.pbRoundPanel1.Radius = 0;
            this.pbRoundPanel1.Size = new System.Drawing.Size(332, 32);
            this.pbRoundPanel1.TabIndex = 20076;
            // 
            // lblMenuName
            // 
            this.lblMenuName.BackColor = System.Drawing.Color.Transparent;
            this.lblMenuName.Font = new System.Drawing.Font("Tahoma", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMenuName.ForeColor = System.Drawing.Color.Red;
            this.lblMenuName.Location = new System.Drawing.Point(16, 0);
            this.lblMenuName.Name = "lblMenuName";
            this.lblMenuName.Size = new System.Drawing.Size(303, 32);
            this.lblMenuName.TabIndex = 121;
            this.lblMenuName.Text = "Rock Shirimpas";
            this.lblMenuName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(13, 74);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(4, 4);
            this.label5.TabIndex = 20075;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(19, 66);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(336, 21);
            this.label8.TabIndex = 20074;
            this.label8.Tag = "1580";
            this.label8.Text = "Modifier Item List";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnMenuPrev2
            // 
            this.btnMenuPrev2.BackColor = System.Drawing.Color.Transparent;
            this.btnMenuPrev2.BackgroundImage = NResource._1btnON_116x58;
            this.btnMenuPrev2.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnMenuPrev2.DisableImage = NResource._1btnOFF_116x58;
            this.btnMenuPrev2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnMenuPrev2.ForeColor = System.Drawing.Color.Navy;
            this.btnMenuPrev2.LanguageID = "2241";
            this.btnMenuPrev2.Location = new System.Drawing.Point(875, 476);
            this.btnMenuPrev2.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMenuPrev2.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnMenuPrev2.Name = "btnMenuPrev2";
            this.btnMenuPrev2.Size = new System.Drawing.Size(116, 58);
            this.btnMenuPrev2.TabIndex = 20072;
            this.btnMenuPrev2.Text = "Previous";
            this.btnMenuPrev2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenuPrev2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMenuPrev2_MouseClick);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.Navy;
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(874, 412);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 20071;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // btnMenuDown2
            // 
            this.btnMenuDown2.BackColor = System.Drawing.Color.Transparent;
            this.btnMenuDown2.BackgroundImage = NResource.btnDown_on_116x58;
            this.btnMenuDown2.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnMenuDown2.DisableImage = NResource.btnDown_off_116x58;
            this.btnMenuDown2.LanguageID = "";
            this.btnMenuDown2.Location = new System.Drawing.Point(874, 164);
            this.btnMenuDown2.Margin = new System.Windows.Forms.Padding(0);
            this.btnMenuDown2.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMenuDown2.MouseDownImage = NResource.btnDown_click_116x58;
            this.btnMenuDown2.Name = "btnMenuDown2";
            this.btnMenuDown2.Size = new System.Drawing.Size(116, 58);
            this.btnMenuDown2.TabIndex = 20065;
            this.btnMenuDown2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenuDown2.Click += new System.EventHandler(this.btnMenuDown2_Click);
            // 
            // btnMenuUp2
            // 
            this.btnMenuUp2.BackColor = System.Drawing.Color.Transparent;
            this.btnMenuUp2.BackgroundImage = NResource.btnUp_on_116x58;
            this.btnMenuUp2.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnMenuUp2.DisableImage = NResource.btnUp_off_116x58;
            this.btnMenuUp2.LanguageID = "";
            this.btnMenuUp2.Location = new System.Drawing.Point(873, 100);
            this.btnMenuUp2.Margin = new System.Windows.Forms.Padding(0);
            this.btnMenuUp2.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMenuUp2.MouseDownImage = NResource.btnUp_click_116x58;
            this.btnMenuUp2.Name = "btnMenuUp2";
            this.btnMenuUp2.Size = new System.Drawing.Size(116, 58);
            this.btnMenuUp2.TabIndex = 20064;
            this.btnMenuUp2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenuUp2.Click += new System.EventHandler(this.btnMenuUp2_Click);
            // 
            // grdAdditionalType
            // 
            this.grdAdditionalType.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdAdditionalType.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdAdditionalType.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdAdditionalType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.grdAdditionalType.BackColor = System.Drawing.Color.White;
            this.grdAdditionalType.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdAdditionalType.BRightSearch = false;
            this.grdAdditionalType.ColumnInfo = resources.GetString("grdAdditionalType.ColumnInfo");
            this.grdAdditionalType.ExtendLastCol = true;
            this.grdAdditionalType.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdAdditionalType.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdAdditionalType.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdAdditionalType.Location = new System.Drawing.Point(380, 100);
            this.grdAdditionalType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdAdditionalType.Name = "grdAdditionalType";
            this.grdAdditionalType.Rows.Count = 1;
            this.grdAdditionalType.Rows.DefaultSize = 18;
            this.grdAdditionalType.Rows.MinSize = 42;
            this.grdAdditionalType.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdAdditionalType.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdAdditionalType.Size = new System.Drawing.Size(487, 435);
            this.grdAdditionalType.StyleInfo = resources.GetString("grdAdditionalType.StyleInfo");
            this.grdAdditionalType.TabIndex = 20059;
            this.grdAdditionalType.Tag = "1216|5807|1134|1135|1137";
            this.grdAdditionalType.TagEx = null;
            this.grdAdditionalType.UseAutoSizeCol = false;
            this.grdAdditionalType.UserData2 = null;
            this.grdAdditionalType.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdAdditionalType.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grdAdditionalType_AfterEdit);
            this.grdAdditionalType.Click += new System.EventHandler(this.grdAdditionalType_Click);
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Navy;
            this.label16.Location = new System.Drawing.Point(370, 74);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(4, 4);
            this.label16.TabIndex = 20055;
            // 
            // lblModifierItemName
            // 
            this.lblModifierItemName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModifierItemName.ForeColor = System.Drawing.Color.Black;
            this.lblModifierItemName.Location = new System.Drawing.Point(377, 66);
            this.lblModifierItemName.Name = "lblModifierItemName";
            this.lblModifierItemName.Size = new System.Drawing.Size(451, 21);
            this.lblModifierItemName.TabIndex = 20054;
            this.lblModifierItemName.Tag = "1683";
            this.lblModifierItemName.Text = "Additional Price";
            this.lblModifierItemName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdModifierEntity
            // 
            this.grdModifierEntity.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdModifierEntity.AllowEditing = false;
            this.grdModifierEntity.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
            this.grdModifierEntity.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdModifierEntity.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdModifierEntity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.grdModifierEntity.BackColor = System.Drawing.Color.White;
            this.grdModifierEntity.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdModifierEntity.BRightSearch = false;
            this.grdModifierEntity.ColumnInfo = resources.GetString("grdModifierEntity.ColumnInfo");
            this.grdModifierEntity.ExtendLastCol = true;
            this.grdModifierEntity.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdModifierEntity.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdModifierEntity.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdModifierEntity.Location = new System.Drawing.Point(22, 100);
            this.grdModifierEntity.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdModifierEntity.Name = "grdModifierEntity";
            this.grdModifierEntity.Rows.Count = 1;
            this.grdModifierEntity.Rows.DefaultSize = 18;
            this.grdModifierEntity.Rows.MinSize = 42;
            this.grdModifierEntity.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdModifierEntity.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdModifierEntity.Size = new System.Drawing.Size(338, 435);
            this.grdModifierEntity.StyleInfo = resources.GetString("grdModifierEntity.StyleInfo");
            this.grdModifierEntity.TabIndex = 20053;
            this.grdModifierEntity.Tag = "1564|1567|";
            this.grdModifierEntity.TagEx = null;
            this.grdModifierEntity.UseAutoSizeCol = false;
            this.grdModifierEntity.UserData2 = null;
            this.grdModifierEntity.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdModifierEntity.Click += new System.EventHandler(this.grdModifierEntity_Click);
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(12, 13);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(4, 4);
            this.label14.TabIndex = 20039;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(19, 5);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(336, 21);
            this.label15.TabIndex = 20038;
            this.label15.Tag = "1103";
            this.label15.Text = "Menu Name";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnSettingStep1
            // 
            this.pnSettingStep1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnSettingStep1.BackColor = System.Drawing.Color.Transparent;
            this.pnSettingStep1.BaseColor = System.Drawing.Color.Transparent;
            this.pnSettingStep1.Controls.Add(this.btnUp);
            this.pnSettingStep1.Controls.Add(this.btnDown);
            this.pnSettingStep1.Controls.Add(this.cboModifierGroup);
            this.pnSettingStep1.Controls.Add(this.label20);
            this.pnSettingStep1.Controls.Add(this.label21);
            this.pnSettingStep1.Controls.Add(this.grdModifierItem);
            this.pnSettingStep1.ForeColor = System.Drawing.Color.White;
            this.pnSettingStep1.LineColor = System.Drawing.Color.Transparent;
            this.pnSettingStep1.LineWidth = 1F;
            this.pnSettingStep1.Location = new System.Drawing.Point(0, 93);
            this.pnSettingStep1.Name = "pnSettingStep1";
            this.pnSettingStep1.Radius = 0;
            this.pnSettingStep1.Size = new System.Drawing.Size(1008, 548);
            this.pnSettingStep1.TabIndex = 20034;
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = NResource.btnUp_on;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = NResource.btnUp_off;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(941, 64);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource.btnUp_click;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(58, 58);
            this.btnUp.TabIndex = 20055;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = NResource.btnDown_on_png;
            this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown.DisableImage = NResource.btnDown_off_png;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(941, 128);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource.btnDown_click;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(58, 58);
            this.btnDown.TabIndex = 20056;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            // 
            // cboModifierGroup
            // 
            this.cboModifierGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModifierGroup.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboModifierGroup.FormattingEnabled = true;
            this.cboModifierGroup.Location = new System.Drawing.Point(22, 28);
            this.cboModifierGroup.Name = "cboModifierGroup";
            this.cboModifierGroup.Size = new System.Drawing.Size(327, 31);
            this.cboModifierGroup.TabIndex = 20054;
            this.cboModifierGroup.SelectedValueChanged += new System.EventHandler(this.cboModifierGroup_SelectedValueChanged);
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(12, 13);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(4, 4);
            this.label20.TabIndex = 20053;
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(19, 4);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(203, 21);
            this.label21.TabIndex = 20052;
            this.label21.Tag = "";
            this.label21.Text = "Modifier Group";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdModifierItem
            // 
            this.grdModifierItem.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdModifierItem.AllowEditing = false;
            this.grdModifierItem.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdModifierItem.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdModifierItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.grdModifierItem.BackColor = System.Drawing.Color.White;
            this.grdModifierItem.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdModifierItem.BRightSearch = false;
            this.grdModifierItem.ColumnInfo = resources.GetString("grdModifierItem.ColumnInfo");
            this.grdModifierItem.ExtendLastCol = true;
            this.grdModifierItem.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdModifierItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdModifierItem.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdModifierItem.Location = new System.Drawing.Point(20, 66);
            this.grdModifierItem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdModifierItem.Name = "grdModifierItem";
            this.grdModifierItem.Rows.Count = 1;
            this.grdModifierItem.Rows.DefaultSize = 18;
            this.grdModifierItem.Rows.MinSize = 42;
            this.grdModifierItem.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdModifierItem.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdModifierItem.Size = new System.Drawing.Size(913, 468);
            this.grdModifierItem.StyleInfo = resources.GetString("grdModifierItem.StyleInfo");
            this.grdModifierItem.TabIndex = 20051;
            this.grdModifierItem.Tag = "|1564|||1567||1024||1215|5807|1134|1135|1137|1150";
            this.grdModifierItem.TagEx = null;
            this.grdModifierItem.UseAutoSizeCol = false;
            this.grdModifierItem.UserData2 = null;
            this.grdModifierItem.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            // 
            // btnModifierSettingByMenu
            // 
            this.btnModifierSettingByMenu.BackColor = System.Drawing.Color.Transparent;
            this.btnModifierSettingByMenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModifierSettingByMenu.BackgroundImage")));
            this.btnModifierSettingByMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModifierSettingByMenu.DisableForeColor = System.Drawing.Color.White;
            this.btnModifierSettingByMenu.DisableImage = null;
            this.btnModifierSettingByMenu.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifierSettingByMenu.ForeColor = System.Drawing.Color.Navy;
            this.btnModifierSettingByMenu.LanguageID = "5818";
            this.btnModifierSettingByMenu.Location = new System.Drawing.Point(802, 37);
            this.btnModifierSettingByMenu.MouseDownForeColor = System.Drawing.Color.White;
            this.btnModifierSettingByMenu.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnModifierSettingByMenu.MouseDownImage")));
            this.btnModifierSettingByMenu.Name = "btnModifierSettingByMenu";
            this.btnModifierSettingByMenu.Size = new System.Drawing.Size(187, 51);
            this.btnModifierSettingByMenu.TabIndex = 20057;
            this.btnModifierSettingByMenu.Text = "Apply Modifier To Menu";
            this.btnModifierSettingByMenu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnModifierSettingByMenu.Click += new System.EventHandler(this.btnModifierSettingByMenu_Click);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(12, 21);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(4, 4);
            this.label12.TabIndex = 20056;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(19, 13);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(203, 21);
            this.label13.TabIndex = 20055;
            this.label13.Tag = "1572";
            this.label13.Text = "Modifier Setting";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAdditionalItemSetting
            // 
            this.btnAdditionalItemSetting.BackColor = System.Drawing.Color.Transparent;
            this.btnAdditionalItemSetting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdditionalItemSetting.BackgroundImage")));
            this.btnAdditionalItemSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAdditionalItemSetting.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnAdditionalItemSetting.DisableImage = null;
            this.btnAdditionalItemSetting.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdditionalItemSetting.ForeColor = System.Drawing.Color.Navy;
            this.btnAdditionalItemSetting.LanguageID = "1215";
            this.btnAdditionalItemSetting.Location = new System.Drawing.Point(22, 37);
            this.btnAdditionalItemSetting.MouseDownForeColor = System.Drawing.Color.White;
            this.btnAdditionalItemSetting.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnAdditionalItemSetting.MouseDownImage")));
            this.btnAdditionalItemSetting.Name = "btnAdditionalItemSetting";
            this.btnAdditionalItemSetting.Size = new System.Drawing.Size(187, 51);
            this.btnAdditionalItemSetting.TabIndex = 20044;
            this.btnAdditionalItemSetting.Text = "Modifier";
            this.btnAdditionalItemSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdditionalItemSetting.Click += new System.EventHandler(this.btnAdditionalItemSetting_Click);
            // 
            // btnModifierGroupSetting
            // 
            this.btnModifierGroupSetting.BackColor = System.Drawing.Color.Transparent;
            this.btnModifierGroupSetting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModifierGroupSetting.BackgroundImage")));
            this.btnModifierGroupSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModifierGroupSetting.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnModifierGroupSetting.DisableImage = null;
            this.btnModifierGroupSetting.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifierGroupSetting.ForeColor = System.Drawing.Color.Navy;
            this.btnModifierGroupSetting.LanguageID = "1564";
            this.btnModifierGroupSetting.Location = new System.Drawing.Point(217, 37);
            this.btnModifierGroupSetting.MouseDownForeColor = System.Drawing.Color.White;
            this.btnModifierGroupSetting.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnModifierGroupSetting.MouseDownImage")));
            this.btnModifierGroupSetting.Name = "btnModifierGroupSetting";
            this.btnModifierGroupSetting.Size = new System.Drawing.Size(187, 51);
            this.btnModifierGroupSetting.TabIndex = 20046;
            this.btnModifierGroupSetting.Text = "Modifier Group";
            this.btnModifierGroupSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnModifierGroupSetting.Click += new System.EventHandler(this.btnModifierGroupSetting_Click);
            // 
            // btnApplyModifierItem
            // 
            this.btnApplyModifierItem.BackColor = System.Drawing.Color.Transparent;
            this.btnApplyModifierItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnApplyModifierItem.BackgroundImage")));
            this.btnApplyModifierItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnApplyModifierItem.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnApplyModifierItem.DisableImage = null;
            this.btnApplyModifierItem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApplyModifierItem.ForeColor = System.Drawing.Color.Navy;
            this.btnApplyModifierItem.LanguageID = "5816";
            this.btnApplyModifierItem.Location = new System.Drawing.Point(607, 37);
            this.btnApplyModifierItem.MouseDownForeColor = System.Drawing.Color.White;
            this.btnApplyModifierItem.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnApplyModifierItem.MouseDownImage")));
            this.btnApplyModifierItem.Name = "btnApplyModifierItem";
            this.btnApplyModifierItem.Size = new System.Drawing.Size(187, 51);
            this.btnApplyModifierItem.TabIndex = 20047;
            this.btnApplyModifierItem.Text = "Register Modifier Item";
            this.btnApplyModifierItem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnApplyModifierItem.Click += new System.EventHandler(this.btnApplyModifierItem_Click);
            // 
            // btnModifierItemSetting
            // 
            this.btnModifierItemSetting.BackColor = System.Drawing.Color.Transparent;
            this.btnModifierItemSetting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModifierItemSetting.BackgroundImage")));
            this.btnModifierItemSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModifierItemSetting.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnModifierItemSetting.DisableImage = null;
            this.btnModifierItemSetting.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifierItemSetting.ForeColor = System.Drawing.Color.Navy;
            this.btnModifierItemSetting.LanguageID = "1567";
            this.btnModifierItemSetting.Location = new System.Drawing.Point(412, 37);
            this.btnModifierItemSetting.MouseDownForeColor = System.Drawing.Color.White;
            this.btnModifierItemSetting.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnModifierItemSetting.MouseDownImage")));
            this.btnModifierItemSetting.Name = "btnModifierItemSetting";
            this.btnModifierItemSetting.Size = new System.Drawing.Size(187, 51);
            this.btnModifierItemSetting.TabIndex = 20045;
            this.btnModifierItemSetting.Text = "Modifier Item";
            this.btnModifierItemSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnModifierItemSetting.Click += new System.EventHandler(this.btnModifierItemSetting_Click);
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackColor = System.Drawing.Color.Gainsboro;
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.posPanel11.Controls.Add(this.panel10);
            this.posPanel11.Location = new System.Drawing.Point(8, 698);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Size = new System.Drawing.Size(1008, 64);
            this.posPanel11.TabIndex = 130;
            // 
            // panel10
            // 
            this.panel10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel10.Controls.Add(this.lblMessage);
            this.panel10.Controls.Add(this.pictureBox2);
            this.panel10.Location = new System.Drawing.Point(13, 15);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(984, 38);
            this.panel10.TabIndex = 4;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.Location = new System.Drawing.Point(49, 2);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(933, 34);
            this.lblMessage.TabIndex = 6;
            this.lblMessage.Tag = "";
            this.lblMessage.Text = "- Description -";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox2.Location = new System.Drawing.Point(6, 4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 33);
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            // 
            // rdoBaseModifierSetting
            // 
            this.rdoBaseModifierSetting.BackColor = System.Drawing.Color.Gainsboro;
            this.rdoBaseModifierSetting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoBaseModifierSetting.BackgroundImage")));
            this.rdoBaseModifierSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rdoBaseModifierSetting.CheckedForeColor = System.Drawing.Color.Gainsboro;
            this.rdoBaseModifierSetting.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoBaseModifierSetting.CheckedImage")));
            this.rdoBaseModifierSetting.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.rdoBaseModifierSetting.ForeColor = System.Drawing.Color.White;
            this.rdoBaseModifierSetting.LanguageID = "5817";
            this.rdoBaseModifierSetting.Location = new System.Drawing.Point(29, 60);
            this.rdoBaseModifierSetting.Margin = new System.Windows.Forms.Padding(0);
            this.rdoBaseModifierSetting.Name = "rdoBaseModifierSetting";
            this.rdoBaseModifierSetting.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.rdoBaseModifierSetting.Size = new System.Drawing.Size(191, 50);
            this.rdoBaseModifierSetting.TabIndex = 20033;
            this.rdoBaseModifierSetting.Text = "Base Modifier Setting";
            this.rdoBaseModifierSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoBaseModifierSetting.UseVisualStyleBackColor = false;
            this.rdoBaseModifierSetting.Visible = false;
            this.rdoBaseModifierSetting.CheckedChanged += new System.EventHandler(this.rdoMenuChange_CheckedChanged);
            // 
            // rdoModifierSettingByMenu
            // 
            this.rdoModifierSettingByMenu.BackColor = System.Drawing.Color.Gainsboro;
            this.rdoModifierSettingByMenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoModifierSettingByMenu.BackgroundImage")));
            this.rdoModifierSettingByMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rdoModifierSettingByMenu.CheckedForeColor = System.Drawing.Color.Gainsboro;
            this.rdoModifierSettingByMenu.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoModifierSettingByMenu.CheckedImage")));
            this.rdoModifierSettingByMenu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.rdoModifierSettingByMenu.ForeColor = System.Drawing.Color.White;
            this.rdoModifierSettingByMenu.LanguageID = "5818";
            this.rdoModifierSettingByMenu.Location = new System.Drawing.Point(220, 60);
            this.rdoModifierSettingByMenu.Margin = new System.Windows.Forms.Padding(0);
            this.rdoModifierSettingByMenu.Name = "rdoModifierSettingByMenu";
            this.rdoModifierSettingByMenu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.rdoModifierSettingByMenu.Size = new System.Drawing.Size(191, 50);
            this.rdoModifierSettingByMenu.TabIndex = 20032;
            this.rdoModifierSettingByMenu.Text = "Modifier Setting by Menu";
            this.rdoModifierSettingByMenu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoModifierSettingByMenu.UseVisualStyleBackColor = false;
            this.rdoModifierSettingByMenu.Visible = false;
            this.rdoModifierSettingByMenu.CheckedChanged += new System.EventHandler(this.rdoMenuChange_CheckedChanged);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.label10);
            this.pnlTopLine.Controls.Add(this.btnCancel);
            this.pnlTopLine.Controls.Add(this.lblTitle);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 125;
            // 
            // label10
            // 
            this.label10.Image = ((System.Drawing.Image)(resources.GetObject("label10.Image")));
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
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(11, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(445, 32);
            this.lblTitle.TabIndex = 69;
            this.lblTitle.Tag = "5819";
            this.lblTitle.Text = "Modifier Configuration";
            // 
            // F_SET_MODIFIER_CONFIG2_N
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 770);
            this.Controls.Add(this.posPanel1);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlTopLine);
            this.Controls.Add(this.rdoBaseModifierSetting);
            this.Controls.Add(this.rdoModifierSettingByMenu);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_MODIFIER_CONFIG2_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_MODIFIER_CONFIG2_N_Load);
            this.posPanel1.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.pnMenuStep1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdModifierGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).EndInit();
            this.pnMenuStep2.ResumeLayout(false);
            this.pbRoundPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAdditionalType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdModifierEntity)).EndInit();
            this.pnSettingStep1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdModifierItem)).EndInit();
            this.posPanel11.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ZENMETOR.Util.POSPanel posPanel11;
        private System.Windows.Forms.Panel panel10;
        private ZENMETOR.Util.POSLabel lblMessage;
        private System.Windows.Forms.PictureBox pictureBox2;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnCancel;
        private ZENMETOR.Util.POSLabel label10;
        private ZENMETOR.Util.POSLabel lblTitle;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSPanel posPanel1;
        private System.Windows.Forms.Panel panel11;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoModifierSettingByMenu;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoBaseModifierSetting;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pnSettingStep1;
        private ZENMETOR.Util.POSLabel label12;
        private ZENMETOR.Util.POSLabel label13;
        private System.Windows.Forms.ComboBox cboModifierGroup;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnAdditionalItemSetting;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnApplyModifierItem;
        private ZENMETOR.Util.POSLabel label20;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnModifierItemSetting;
        private ZENMETOR.Util.POSLabel label21;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnModifierGroupSetting;
        private ZENMETOR.Util.POSGrid grdModifierItem;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pnMenuStep1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnMenuDown1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnMenuUp1;
        private ZENMETOR.Util.POSLabel label6;
        private ZENMETOR.Util.POSLabel label7;
        private ZENMETOR.Util.POSGrid grdModifierGroup;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSLabel label11;
        private ZENMETOR.Util.POSGrid grdItem;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label3;
        private System.Windows.Forms.ComboBox cboItemGroup;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pnMenuStep2;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnMenuDown2;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnMenuUp2;
        private ZENMETOR.Util.POSGrid grdAdditionalType;
        private ZENMETOR.Util.POSLabel label16;
        private ZENMETOR.Util.POSLabel lblModifierItemName;
        private ZENMETOR.Util.POSGrid grdModifierEntity;
        private ZENMETOR.Util.POSLabel label14;
        private ZENMETOR.Util.POSLabel label15;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnMenuDelete1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnMenuNext1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnMenuPrev2;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private ZENMETOR.Util.POSLabel label5;
        private ZENMETOR.Util.POSLabel label8;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkMultiSelect;
        private RENRAVEL.CustomControl.Panels.PBRoundPanel pbRoundPanel1;
        private ZENMETOR.Util.POSLabel lblMenuName;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnModifierSettingByMenu;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton pbbImgButton2;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton pbbImgButton1;
    }
}
