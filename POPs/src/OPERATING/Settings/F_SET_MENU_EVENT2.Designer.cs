namespace POPs.OPERATING.Settings
{
    partial class F_SET_MENU_EVENT2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_MENU_EVENT2));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnModifierSettingByMenu = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnAdditionalItemSetting = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSelect = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDeselect = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdItem = new ZENMETOR.Util.POSGrid();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.grdItemCategory = new ZENMETOR.Util.POSGrid();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.grdInventory = new ZENMETOR.Util.POSGrid();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).BeginInit();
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
            this.pnlCenter.Controls.Add(this.btnModifierSettingByMenu);
            this.pnlCenter.Controls.Add(this.btnAdditionalItemSetting);
            this.pnlCenter.Controls.Add(this.btnSelect);
            this.pnlCenter.Controls.Add(this.btnDeselect);
            this.pnlCenter.Controls.Add(this.btnNext);
            this.pnlCenter.Controls.Add(this.grdItem);
            this.pnlCenter.Controls.Add(this.tabControl1);
            this.pnlCenter.Location = new System.Drawing.Point(6, 45);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(1013, 711);
            this.pnlCenter.TabIndex = 20055;
            // 
            // btnModifierSettingByMenu
            // 
            this.btnModifierSettingByMenu.BackColor = System.Drawing.Color.Transparent;
            this.btnModifierSettingByMenu.BackgroundImage = NResource.Modifier_Configuration_BT_05_off;
            this.btnModifierSettingByMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModifierSettingByMenu.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnModifierSettingByMenu.DisableImage = null;
            this.btnModifierSettingByMenu.Enabled = false;
            this.btnModifierSettingByMenu.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifierSettingByMenu.ForeColor = System.Drawing.Color.Navy;
            this.btnModifierSettingByMenu.LanguageID = "6191";
            this.btnModifierSettingByMenu.Location = new System.Drawing.Point(232, 19);
            this.btnModifierSettingByMenu.MouseDownForeColor = System.Drawing.Color.White;
            this.btnModifierSettingByMenu.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnModifierSettingByMenu.MouseDownImage")));
            this.btnModifierSettingByMenu.Name = "btnModifierSettingByMenu";
            this.btnModifierSettingByMenu.Size = new System.Drawing.Size(187, 51);
            this.btnModifierSettingByMenu.TabIndex = 20076;
            this.btnModifierSettingByMenu.Text = "Define Prices";
            this.btnModifierSettingByMenu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnAdditionalItemSetting
            // 
            this.btnAdditionalItemSetting.BackColor = System.Drawing.Color.Transparent;
            this.btnAdditionalItemSetting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdditionalItemSetting.BackgroundImage")));
            this.btnAdditionalItemSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAdditionalItemSetting.DisableForeColor = System.Drawing.Color.White;
            this.btnAdditionalItemSetting.DisableImage = null;
            this.btnAdditionalItemSetting.Enabled = false;
            this.btnAdditionalItemSetting.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdditionalItemSetting.ForeColor = System.Drawing.Color.White;
            this.btnAdditionalItemSetting.LanguageID = "6190";
            this.btnAdditionalItemSetting.Location = new System.Drawing.Point(11, 19);
            this.btnAdditionalItemSetting.MouseDownForeColor = System.Drawing.Color.White;
            this.btnAdditionalItemSetting.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnAdditionalItemSetting.MouseDownImage")));
            this.btnAdditionalItemSetting.Name = "btnAdditionalItemSetting";
            this.btnAdditionalItemSetting.Size = new System.Drawing.Size(187, 51);
            this.btnAdditionalItemSetting.TabIndex = 20075;
            this.btnAdditionalItemSetting.Text = "Menu Item Selection";
            this.btnAdditionalItemSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnSelect.BackgroundImage = NResource._1btnON_116x58;
            this.btnSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelect.DisableForeColor = System.Drawing.Color.White;
            this.btnSelect.DisableImage = NResource._1btnOFF_116x58;
            this.btnSelect.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSelect.LanguageID = "2213";
            this.btnSelect.Location = new System.Drawing.Point(461, 111);
            this.btnSelect.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSelect.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(116, 32);
            this.btnSelect.TabIndex = 20050;
            this.btnSelect.TabStop = false;
            this.btnSelect.Tag = "2213";
            this.btnSelect.Text = "Select All";
            this.btnSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnDeselect
            // 
            this.btnDeselect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDeselect.BackColor = System.Drawing.Color.Transparent;
            this.btnDeselect.BackgroundImage = NResource._1btnON_116x58;
            this.btnDeselect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeselect.DisableForeColor = System.Drawing.Color.White;
            this.btnDeselect.DisableImage = NResource._1btnOFF_116x58;
            this.btnDeselect.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnDeselect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDeselect.LanguageID = "5311";
            this.btnDeselect.Location = new System.Drawing.Point(753, 111);
            this.btnDeselect.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDeselect.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDeselect.Name = "btnDeselect";
            this.btnDeselect.Size = new System.Drawing.Size(133, 32);
            this.btnDeselect.TabIndex = 20049;
            this.btnDeselect.TabStop = false;
            this.btnDeselect.Tag = "5311";
            this.btnDeselect.Text = "Deselect All";
            this.btnDeselect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeselect.Click += new System.EventHandler(this.btnDeselect_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.BackgroundImage = NResource._1btnON_116x58;
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNext.DisableForeColor = System.Drawing.Color.White;
            this.btnNext.DisableImage = NResource._1btnOFF_116x58;
            this.btnNext.Enabled = false;
            this.btnNext.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnNext.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnNext.LanguageID = "2242";
            this.btnNext.Location = new System.Drawing.Point(899, 346);
            this.btnNext.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNext.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(98, 92);
            this.btnNext.TabIndex = 20044;
            this.btnNext.TabStop = false;
            this.btnNext.Text = "Save";
            this.btnNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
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
            this.grdItem.Location = new System.Drawing.Point(461, 145);
            this.grdItem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdItem.Name = "grdItem";
            this.grdItem.Rows.Count = 1;
            this.grdItem.Rows.DefaultSize = 18;
            this.grdItem.Rows.MinSize = 42;
            this.grdItem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdItem.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdItem.Size = new System.Drawing.Size(425, 538);
            this.grdItem.StyleInfo = resources.GetString("grdItem.StyleInfo");
            this.grdItem.TabIndex = 435;
            this.grdItem.Tag = "5844|1103|1218|1145";
            this.grdItem.TagEx = null;
            this.grdItem.UseAutoSizeCol = false;
            this.grdItem.UserData2 = null;
            this.grdItem.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdItem.Click += new System.EventHandler(this.grdItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.ItemSize = new System.Drawing.Size(220, 40);
            this.tabControl1.Location = new System.Drawing.Point(7, 101);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(0, 0);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(448, 582);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 408;
            this.tabControl1.Tag = "1013|1024";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.grdItemCategory);
            this.tabPage1.Location = new System.Drawing.Point(4, 44);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(440, 534);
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
            this.grdItemCategory.BackColor = System.Drawing.Color.White;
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
            this.grdItemCategory.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdItemCategory.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdItemCategory.Size = new System.Drawing.Size(440, 534);
            this.grdItemCategory.StyleInfo = resources.GetString("grdItemCategory.StyleInfo");
            this.grdItemCategory.TabIndex = 4;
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
            this.tabPage2.Size = new System.Drawing.Size(440, 534);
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
            this.grdInventory.BackColor = System.Drawing.Color.White;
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
            this.grdInventory.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdInventory.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdInventory.Size = new System.Drawing.Size(440, 534);
            this.grdInventory.StyleInfo = resources.GetString("grdInventory.StyleInfo");
            this.grdInventory.TabIndex = 5;
            this.grdInventory.Tag = "1229|5700";
            this.grdInventory.TagEx = null;
            this.grdInventory.UseAutoSizeCol = false;
            this.grdInventory.UserData2 = null;
            this.grdInventory.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdInventory.Click += new System.EventHandler(this.grdInventory_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20054;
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
            this.btnClose.TabIndex = 342;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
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
            this.btnKeyboard.TabIndex = 434;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // label17
            // 
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(729, 32);
            this.label1.TabIndex = 341;
            this.label1.Tag = "1016";
            this.label1.Text = "Pricing Controls";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_SET_MENU_EVENT2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_MENU_EVENT2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItemCategory)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdInventory)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTopLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSLabel label17;
        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSelect;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDeselect;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNext;
        private ZENMETOR.Util.POSGrid grdItem;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private ZENMETOR.Util.POSGrid grdItemCategory;
        private System.Windows.Forms.TabPage tabPage2;
        private ZENMETOR.Util.POSGrid grdInventory;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnAdditionalItemSetting;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnModifierSettingByMenu;
    }
}
