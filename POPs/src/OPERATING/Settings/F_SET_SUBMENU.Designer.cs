namespace POPs.OPERATING.Settings
{
    partial class F_SET_SUBMENU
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_SUBMENU));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblLevel = new ZENMETOR.Util.POSLabel();
            this.txtLevel = new ZENMETOR.Util.POSMaskEdit();
            this.btnLevelCopy = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSearch = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnRemove = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnAdd = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.grdItem = new ZENMETOR.Util.POSGrid();
            this.chkOneItem = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.grdSubmenu = new ZENMETOR.Util.POSGrid();
            this.cboLevel = new System.Windows.Forms.ComboBox();
            this.label28 = new ZENMETOR.Util.POSLabel();
            this.label29 = new ZENMETOR.Util.POSLabel();
            this.pbLineTextPanel3 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.txtDriveThru = new ZENMETOR.Util.POSMaskEdit();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.label11 = new ZENMETOR.Util.POSLabel();
            this.txtDelivery = new ZENMETOR.Util.POSMaskEdit();
            this.txtTakeOut = new ZENMETOR.Util.POSMaskEdit();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.txtPrice = new ZENMETOR.Util.POSMaskEdit();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.txtDinein = new ZENMETOR.Util.POSMaskEdit();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.txtLevelName = new System.Windows.Forms.TextBox();
            this.label20 = new ZENMETOR.Util.POSLabel();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.label21 = new ZENMETOR.Util.POSLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.grdItemCategory = new ZENMETOR.Util.POSGrid();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.grdInventory = new ZENMETOR.Util.POSGrid();
            this.lblSelectedItemName = new ZENMETOR.Util.POSLabel();
            this.label18 = new ZENMETOR.Util.POSLabel();
            this.label19 = new ZENMETOR.Util.POSLabel();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSubmenu)).BeginInit();
            this.pbLineTextPanel3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemCategory)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInventory)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.lblLevel);
            this.pnlCenter.Controls.Add(this.txtLevel);
            this.pnlCenter.Controls.Add(this.btnLevelCopy);
            this.pnlCenter.Controls.Add(this.btnSearch);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.btnRemove);
            this.pnlCenter.Controls.Add(this.btnAdd);
            this.pnlCenter.Controls.Add(this.grdItem);
            this.pnlCenter.Controls.Add(this.chkOneItem);
            this.pnlCenter.Controls.Add(this.grdSubmenu);
            this.pnlCenter.Controls.Add(this.cboLevel);
            this.pnlCenter.Controls.Add(this.label28);
            this.pnlCenter.Controls.Add(this.label29);
            this.pnlCenter.Controls.Add(this.pbLineTextPanel3);
            this.pnlCenter.Controls.Add(this.tabControl1);
            this.pnlCenter.Controls.Add(this.lblSelectedItemName);
            this.pnlCenter.Controls.Add(this.label18);
            this.pnlCenter.Controls.Add(this.label19);
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 349;
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = NResource.btnUp_on;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = NResource.btnUp_off;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(583, 84);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource.btnUp_click;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(58, 58);
            this.btnUp.TabIndex = 20057;
            this.btnUp.TabStop = false;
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
            this.btnDown.Location = new System.Drawing.Point(583, 148);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource.btnDown_click;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(58, 58);
            this.btnDown.TabIndex = 20058;
            this.btnDown.TabStop = false;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            // 
            // lblLevel
            // 
            this.lblLevel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevel.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblLevel.Location = new System.Drawing.Point(580, 512);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new System.Drawing.Size(66, 42);
            this.lblLevel.TabIndex = 428;
            this.lblLevel.Tag = "5934";
            this.lblLevel.Text = "Level to be copied";
            this.lblLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLevel
            // 
            this.txtLevel.BackColor = System.Drawing.Color.White;
            this.txtLevel.BASDCODE = "";
            this.txtLevel.CausesValidation = false;
            this.txtLevel.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtLevel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtLevel.FORMATSTRING = null;
            this.txtLevel.HideSelection = false;
            this.txtLevel.Location = new System.Drawing.Point(578, 557);
            this.txtLevel.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
            this.txtLevel.MaxLength = 18;
            this.txtLevel.Name = "txtLevel";
            this.txtLevel.NoEnter = false;
            this.txtLevel.Size = new System.Drawing.Size(70, 30);
            this.txtLevel.TabIndex = 428;
            this.txtLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLevel.WordWrap = false;
            // 
            // btnLevelCopy
            // 
            this.btnLevelCopy.BackColor = System.Drawing.Color.Transparent;
            this.btnLevelCopy.BackgroundImage = NResource._1btnON_116x58;
            this.btnLevelCopy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLevelCopy.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnLevelCopy.DisableImage = NResource._1btnOFF_116x58;
            this.btnLevelCopy.Enabled = false;
            this.btnLevelCopy.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnLevelCopy.ForeColor = System.Drawing.Color.Navy;
            this.btnLevelCopy.LanguageID = "5933";
            this.btnLevelCopy.Location = new System.Drawing.Point(578, 449);
            this.btnLevelCopy.MouseDownForeColor = System.Drawing.Color.White;
            this.btnLevelCopy.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnLevelCopy.Name = "btnLevelCopy";
            this.btnLevelCopy.Size = new System.Drawing.Size(70, 60);
            this.btnLevelCopy.TabIndex = 20022;
            this.btnLevelCopy.TabStop = false;
            this.btnLevelCopy.Text = "Level Copy";
            this.btnLevelCopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLevelCopy.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMenuCopy_MouseClick);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.BackgroundImage = NResource._1btnON_116x58;
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnSearch.DisableImage = NResource._1btnOFF_116x58;
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSearch.ForeColor = System.Drawing.Color.Navy;
            this.btnSearch.LanguageID = "5007";
            this.btnSearch.Location = new System.Drawing.Point(460, 41);
            this.btnSearch.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSearch.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(114, 36);
            this.btnSearch.TabIndex = 20021;
            this.btnSearch.TabStop = false;
            this.btnSearch.Text = "Search";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSearch_MouseClick);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(875, 638);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 437;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // btnRemove
            // 
            this.btnRemove.BackColor = System.Drawing.Color.Gainsboro;
            this.btnRemove.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnRemove.Enabled = false;
            this.btnRemove.ForeColor = System.Drawing.Color.DimGray;
            this.btnRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.Image")));
            this.btnRemove.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRemove.LanguageID = "";
            this.btnRemove.Location = new System.Drawing.Point(578, 385);
            this.btnRemove.Margin = new System.Windows.Forms.Padding(1);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.PressedSumColor = 20;
            this.btnRemove.Radius = 0;
            this.btnRemove.Size = new System.Drawing.Size(70, 60);
            this.btnRemove.TabIndex = 436;
            this.btnRemove.TabStop = false;
            this.btnRemove.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnRemove.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRemove_MouseClick);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Gainsboro;
            this.btnAdd.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnAdd.Enabled = false;
            this.btnAdd.ForeColor = System.Drawing.Color.DimGray;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdd.LanguageID = "";
            this.btnAdd.Location = new System.Drawing.Point(578, 323);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(1);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PressedSumColor = 20;
            this.btnAdd.Radius = 0;
            this.btnAdd.Size = new System.Drawing.Size(70, 60);
            this.btnAdd.TabIndex = 435;
            this.btnAdd.TabStop = false;
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnAdd.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnAdd_MouseClick);
            // 
            // grdItem
            // 
            this.grdItem.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdItem.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdItem.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdItem.BackColor = System.Drawing.Color.White;
            this.grdItem.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdItem.BRightSearch = false;
            this.grdItem.ColumnInfo = resources.GetString("grdItem.ColumnInfo");
            this.grdItem.ExtendLastCol = true;
            this.grdItem.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdItem.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdItem.Location = new System.Drawing.Point(652, 323);
            this.grdItem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdItem.Name = "grdItem";
            this.grdItem.Rows.Count = 1;
            this.grdItem.Rows.DefaultSize = 18;
            this.grdItem.Rows.MinSize = 42;
            this.grdItem.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdItem.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdItem.Size = new System.Drawing.Size(339, 240);
            this.grdItem.StyleInfo = resources.GetString("grdItem.StyleInfo");
            this.grdItem.TabIndex = 1;
            this.grdItem.TabStop = false;
            this.grdItem.Tag = "5844|1103|1218";
            this.grdItem.TagEx = null;
            this.grdItem.UseAutoSizeCol = false;
            this.grdItem.UserData2 = null;
            this.grdItem.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdItem.Click += new System.EventHandler(this.grdItem_Click);
            // 
            // chkOneItem
            // 
            this.chkOneItem.BackColor = System.Drawing.Color.Transparent;
            this.chkOneItem.Checked = false;
            this.chkOneItem.CheckedBackgroundImage = null;
            this.chkOneItem.CheckedIcon = NResource.ChkBtn_on;
            this.chkOneItem.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkOneItem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOneItem.ForeColor = System.Drawing.Color.Navy;
            this.chkOneItem.Icon = NResource.ChkBtn_off;
            this.chkOneItem.LanguageID = "1680";
            this.chkOneItem.Location = new System.Drawing.Point(652, 606);
            this.chkOneItem.Name = "chkOneItem";
            this.chkOneItem.Size = new System.Drawing.Size(332, 28);
            this.chkOneItem.TabIndex = 433;
            this.chkOneItem.TabStop = false;
            this.chkOneItem.TagEx = null;
            this.chkOneItem.Text = "One Level-One Item";
            this.chkOneItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkOneItem.EnabledChanged += new System.EventHandler(this.chkOneItem_EnabledChanged);
            // 
            // grdSubmenu
            // 
            this.grdSubmenu.AllowDelete = true;
            this.grdSubmenu.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdSubmenu.AllowEditing = false;
            this.grdSubmenu.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdSubmenu.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdSubmenu.BackColor = System.Drawing.Color.White;
            this.grdSubmenu.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdSubmenu.BRightSearch = false;
            this.grdSubmenu.ColumnInfo = resources.GetString("grdSubmenu.ColumnInfo");
            this.grdSubmenu.ExtendLastCol = true;
            this.grdSubmenu.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdSubmenu.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdSubmenu.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdSubmenu.Location = new System.Drawing.Point(21, 84);
            this.grdSubmenu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdSubmenu.Name = "grdSubmenu";
            this.grdSubmenu.Rows.Count = 1;
            this.grdSubmenu.Rows.DefaultSize = 18;
            this.grdSubmenu.Rows.MinSize = 42;
            this.grdSubmenu.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.grdSubmenu.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdSubmenu.Size = new System.Drawing.Size(553, 479);
            this.grdSubmenu.StyleInfo = resources.GetString("grdSubmenu.StyleInfo");
            this.grdSubmenu.TabIndex = 432;
            this.grdSubmenu.TabStop = false;
            this.grdSubmenu.Tag = "|1682|1013|1683|1134|1135|1137|1136";
            this.grdSubmenu.TagEx = null;
            this.grdSubmenu.UseAutoSizeCol = false;
            this.grdSubmenu.UserData2 = null;
            this.grdSubmenu.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdSubmenu.Click += new System.EventHandler(this.grdSubmenu_Click);
            // 
            // cboLevel
            // 
            this.cboLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLevel.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLevel.FormattingEnabled = true;
            this.cboLevel.Location = new System.Drawing.Point(837, 569);
            this.cboLevel.Name = "cboLevel";
            this.cboLevel.Size = new System.Drawing.Size(147, 31);
            this.cboLevel.TabIndex = 429;
            this.cboLevel.TabStop = false;
            this.cboLevel.SelectedIndexChanged += new System.EventHandler(this.cboLevel_SelectedIndexChanged);
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.Location = new System.Drawing.Point(666, 574);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(168, 21);
            this.label28.TabIndex = 427;
            this.label28.Tag = "1681";
            this.label28.Text = "Level Selected";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Navy;
            this.label29.Location = new System.Drawing.Point(657, 583);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(4, 4);
            this.label29.TabIndex = 428;
            // 
            // pbLineTextPanel3
            // 
            this.pbLineTextPanel3.BackColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel3.BaseColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel3.Controls.Add(this.txtDriveThru);
            this.pbLineTextPanel3.Controls.Add(this.label10);
            this.pbLineTextPanel3.Controls.Add(this.label11);
            this.pbLineTextPanel3.Controls.Add(this.txtDelivery);
            this.pbLineTextPanel3.Controls.Add(this.txtTakeOut);
            this.pbLineTextPanel3.Controls.Add(this.label2);
            this.pbLineTextPanel3.Controls.Add(this.label3);
            this.pbLineTextPanel3.Controls.Add(this.label6);
            this.pbLineTextPanel3.Controls.Add(this.label9);
            this.pbLineTextPanel3.Controls.Add(this.txtPrice);
            this.pbLineTextPanel3.Controls.Add(this.label4);
            this.pbLineTextPanel3.Controls.Add(this.txtDinein);
            this.pbLineTextPanel3.Controls.Add(this.label5);
            this.pbLineTextPanel3.Controls.Add(this.label7);
            this.pbLineTextPanel3.Controls.Add(this.txtLevelName);
            this.pbLineTextPanel3.Controls.Add(this.label20);
            this.pbLineTextPanel3.Controls.Add(this.label8);
            this.pbLineTextPanel3.Controls.Add(this.label21);
            this.pbLineTextPanel3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbLineTextPanel3.LineWidth = 1F;
            this.pbLineTextPanel3.Location = new System.Drawing.Point(21, 570);
            this.pbLineTextPanel3.Name = "pbLineTextPanel3";
            this.pbLineTextPanel3.Radius = 0;
            this.pbLineTextPanel3.Size = new System.Drawing.Size(553, 128);
            this.pbLineTextPanel3.TabIndex = 421;
            // 
            // txtDriveThru
            // 
            this.txtDriveThru.BackColor = System.Drawing.Color.White;
            this.txtDriveThru.BASDCODE = "";
            this.txtDriveThru.CausesValidation = false;
            this.txtDriveThru.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtDriveThru.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtDriveThru.FORMATSTRING = null;
            this.txtDriveThru.HideSelection = false;
            this.txtDriveThru.Location = new System.Drawing.Point(429, 85);
            this.txtDriveThru.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Amount;
            this.txtDriveThru.MaxLength = 18;
            this.txtDriveThru.Name = "txtDriveThru";
            this.txtDriveThru.NoEnter = false;
            this.txtDriveThru.Size = new System.Drawing.Size(109, 30);
            this.txtDriveThru.TabIndex = 430;
            this.txtDriveThru.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDriveThru.WordWrap = false;
            this.txtDriveThru.TextChanged += new System.EventHandler(this.txtDriveThru_TextChanged);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(300, 90);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(123, 21);
            this.label10.TabIndex = 428;
            this.label10.Tag = "1136";
            this.label10.Text = "Drive-Thru";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(290, 99);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(4, 4);
            this.label11.TabIndex = 429;
            // 
            // txtDelivery
            // 
            this.txtDelivery.BackColor = System.Drawing.Color.White;
            this.txtDelivery.BASDCODE = "";
            this.txtDelivery.CausesValidation = false;
            this.txtDelivery.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtDelivery.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtDelivery.FORMATSTRING = null;
            this.txtDelivery.HideSelection = false;
            this.txtDelivery.Location = new System.Drawing.Point(429, 49);
            this.txtDelivery.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Amount;
            this.txtDelivery.MaxLength = 18;
            this.txtDelivery.Name = "txtDelivery";
            this.txtDelivery.NoEnter = false;
            this.txtDelivery.Size = new System.Drawing.Size(109, 30);
            this.txtDelivery.TabIndex = 4;
            this.txtDelivery.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDelivery.WordWrap = false;
            this.txtDelivery.TextChanged += new System.EventHandler(this.txtDelivery_TextChanged);
            // 
            // txtTakeOut
            // 
            this.txtTakeOut.BackColor = System.Drawing.Color.White;
            this.txtTakeOut.BASDCODE = "";
            this.txtTakeOut.CausesValidation = false;
            this.txtTakeOut.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtTakeOut.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtTakeOut.FORMATSTRING = null;
            this.txtTakeOut.HideSelection = false;
            this.txtTakeOut.Location = new System.Drawing.Point(144, 85);
            this.txtTakeOut.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Amount;
            this.txtTakeOut.MaxLength = 18;
            this.txtTakeOut.Name = "txtTakeOut";
            this.txtTakeOut.NoEnter = false;
            this.txtTakeOut.Size = new System.Drawing.Size(109, 30);
            this.txtTakeOut.TabIndex = 3;
            this.txtTakeOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTakeOut.WordWrap = false;
            this.txtTakeOut.TextChanged += new System.EventHandler(this.txtTakeOut_TextChanged);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(300, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 21);
            this.label2.TabIndex = 426;
            this.label2.Tag = "1137";
            this.label2.Text = "Delivery";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(18, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(123, 21);
            this.label3.TabIndex = 420;
            this.label3.Tag = "1135";
            this.label3.Text = "Take Out";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(10, 97);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(4, 4);
            this.label6.TabIndex = 421;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(290, 63);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(4, 4);
            this.label9.TabIndex = 427;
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
            this.txtPrice.Location = new System.Drawing.Point(144, 49);
            this.txtPrice.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Amount;
            this.txtPrice.MaxLength = 18;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.NoEnter = false;
            this.txtPrice.Size = new System.Drawing.Size(109, 30);
            this.txtPrice.TabIndex = 1;
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrice.WordWrap = false;
            this.txtPrice.TextChanged += new System.EventHandler(this.txtPrice_TextChanged);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(18, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(123, 21);
            this.label4.TabIndex = 417;
            this.label4.Tag = "1683";
            this.label4.Text = "Additional Price";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDinein
            // 
            this.txtDinein.BackColor = System.Drawing.Color.White;
            this.txtDinein.BASDCODE = "";
            this.txtDinein.CausesValidation = false;
            this.txtDinein.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtDinein.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtDinein.FORMATSTRING = null;
            this.txtDinein.HideSelection = false;
            this.txtDinein.Location = new System.Drawing.Point(429, 13);
            this.txtDinein.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Amount;
            this.txtDinein.MaxLength = 18;
            this.txtDinein.Name = "txtDinein";
            this.txtDinein.NoEnter = false;
            this.txtDinein.Size = new System.Drawing.Size(109, 30);
            this.txtDinein.TabIndex = 2;
            this.txtDinein.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDinein.WordWrap = false;
            this.txtDinein.TextChanged += new System.EventHandler(this.txtDinein_TextChanged);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(10, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(4, 4);
            this.label5.TabIndex = 418;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(300, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(123, 21);
            this.label7.TabIndex = 423;
            this.label7.Tag = "1134";
            this.label7.Text = "Dine in";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLevelName
            // 
            this.txtLevelName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLevelName.Location = new System.Drawing.Point(144, 13);
            this.txtLevelName.MaxLength = 62;
            this.txtLevelName.Name = "txtLevelName";
            this.txtLevelName.Size = new System.Drawing.Size(109, 30);
            this.txtLevelName.TabIndex = 0;
            this.txtLevelName.TextChanged += new System.EventHandler(this.txtLevelName_TextChanged);
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Navy;
            this.label20.Location = new System.Drawing.Point(16, 18);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(123, 21);
            this.label20.TabIndex = 414;
            this.label20.Tag = "2093";
            this.label20.Text = "Level Name";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(290, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(4, 4);
            this.label8.TabIndex = 424;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Navy;
            this.label21.Location = new System.Drawing.Point(10, 26);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(4, 4);
            this.label21.TabIndex = 415;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.ItemSize = new System.Drawing.Size(166, 40);
            this.tabControl1.Location = new System.Drawing.Point(652, 40);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(0, 0);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(339, 279);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 407;
            this.tabControl1.TabStop = false;
            this.tabControl1.Tag = "1013|1024";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.grdItemCategory);
            this.tabPage1.Location = new System.Drawing.Point(4, 44);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(331, 231);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Menu";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // grdItemCategory
            // 
            this.grdItemCategory.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdItemCategory.AllowEditing = false;
            this.grdItemCategory.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdItemCategory.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdItemCategory.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdItemCategory.BackColor = System.Drawing.Color.Transparent;
            this.grdItemCategory.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdItemCategory.BRightSearch = false;
            this.grdItemCategory.busepos = true;
            this.grdItemCategory.ColumnInfo = resources.GetString("grdItemCategory.ColumnInfo");
            this.grdItemCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdItemCategory.ExtendLastCol = true;
            this.grdItemCategory.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdItemCategory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdItemCategory.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdItemCategory.Location = new System.Drawing.Point(0, 0);
            this.grdItemCategory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdItemCategory.Name = "grdItemCategory";
            this.grdItemCategory.Rows.Count = 1;
            this.grdItemCategory.Rows.DefaultSize = 18;
            this.grdItemCategory.Rows.MinSize = 42;
            this.grdItemCategory.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdItemCategory.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdItemCategory.Size = new System.Drawing.Size(331, 231);
            this.grdItemCategory.StyleInfo = resources.GetString("grdItemCategory.StyleInfo");
            this.grdItemCategory.TabIndex = 0;
            this.grdItemCategory.TabStop = false;
            this.grdItemCategory.Tag = "1229|1014";
            this.grdItemCategory.TagEx = null;
            this.grdItemCategory.UseAutoSizeCol = false;
            this.grdItemCategory.UserData2 = null;
            this.grdItemCategory.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdItemCategory.Click += new System.EventHandler(this.grdItemCategory_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.grdInventory);
            this.tabPage2.Location = new System.Drawing.Point(4, 44);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(331, 231);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "Item Inventroy";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // grdInventory
            // 
            this.grdInventory.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdInventory.AllowEditing = false;
            this.grdInventory.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdInventory.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdInventory.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdInventory.BackColor = System.Drawing.Color.Transparent;
            this.grdInventory.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdInventory.BRightSearch = false;
            this.grdInventory.busepos = true;
            this.grdInventory.ColumnInfo = resources.GetString("grdInventory.ColumnInfo");
            this.grdInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdInventory.ExtendLastCol = true;
            this.grdInventory.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdInventory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdInventory.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdInventory.Location = new System.Drawing.Point(0, 0);
            this.grdInventory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdInventory.Name = "grdInventory";
            this.grdInventory.Rows.Count = 1;
            this.grdInventory.Rows.DefaultSize = 18;
            this.grdInventory.Rows.MinSize = 42;
            this.grdInventory.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdInventory.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdInventory.Size = new System.Drawing.Size(331, 231);
            this.grdInventory.StyleInfo = resources.GetString("grdInventory.StyleInfo");
            this.grdInventory.TabIndex = 5;
            this.grdInventory.Tag = "1229|5700";
            this.grdInventory.TagEx = null;
            this.grdInventory.UseAutoSizeCol = false;
            this.grdInventory.UserData2 = null;
            this.grdInventory.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdInventory.Click += new System.EventHandler(this.grdInventory_Click);
            // 
            // lblSelectedItemName
            // 
            this.lblSelectedItemName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSelectedItemName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedItemName.ForeColor = System.Drawing.Color.Navy;
            this.lblSelectedItemName.Location = new System.Drawing.Point(24, 40);
            this.lblSelectedItemName.Name = "lblSelectedItemName";
            this.lblSelectedItemName.Size = new System.Drawing.Size(430, 36);
            this.lblSelectedItemName.TabIndex = 0;
            this.lblSelectedItemName.Tag = "";
            this.lblSelectedItemName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Navy;
            this.label18.Location = new System.Drawing.Point(24, 19);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(263, 21);
            this.label18.TabIndex = 154;
            this.label18.Tag = "1013";
            this.label18.Text = "Menu Name";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(15, 28);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(4, 4);
            this.label19.TabIndex = 155;
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20054;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(905, 3);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 450;
            this.btnKeyboard.TabStop = false;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(964, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 351;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label17
            // 
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            this.label17.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(360, 32);
            this.label1.TabIndex = 347;
            this.label1.Tag = "1022";
            this.label1.Text = "Combo Menu";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_SET_SUBMENU
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_SUBMENU";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_SUBMENU_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSubmenu)).EndInit();
            this.pbLineTextPanel3.ResumeLayout(false);
            this.pbLineTextPanel3.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItemCategory)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdInventory)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSLabel label18;
        private ZENMETOR.Util.POSLabel label19;
        private ZENMETOR.Util.POSLabel lblSelectedItemName;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbLineTextPanel3;
        private System.Windows.Forms.TextBox txtLevelName;
        private ZENMETOR.Util.POSLabel label20;
        private ZENMETOR.Util.POSLabel label21;
        private ZENMETOR.Util.POSMaskEdit txtDinein;
        private ZENMETOR.Util.POSLabel label7;
        private ZENMETOR.Util.POSLabel label8;
        private ZENMETOR.Util.POSMaskEdit txtTakeOut;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel label6;
        private ZENMETOR.Util.POSMaskEdit txtPrice;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel label5;
        private ZENMETOR.Util.POSMaskEdit txtDelivery;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label9;
        private System.Windows.Forms.ComboBox cboLevel;
        private ZENMETOR.Util.POSLabel label28;
        private ZENMETOR.Util.POSLabel label29;
        private ZENMETOR.Util.POSGrid grdSubmenu;
        private ZENMETOR.Util.POSGrid grdItemCategory;
        private ZENMETOR.Util.POSGrid grdInventory;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkOneItem;
        private ZENMETOR.Util.POSGrid grdItem;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnRemove;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnAdd;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSearch;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnLevelCopy;
        private ZENMETOR.Util.POSLabel lblLevel;
        private ZENMETOR.Util.POSMaskEdit txtLevel;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private ZENMETOR.Util.POSMaskEdit txtDriveThru;
        private ZENMETOR.Util.POSLabel label10;
        private ZENMETOR.Util.POSLabel label11;
    }
}
