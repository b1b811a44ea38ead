namespace POPs.OPERATING.Settings
{
    partial class F_SET_TEMP_CONFIG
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_TEMP_CONFIG));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.chkIsSyncable = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnPrices = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnModifierGroupSetting = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.cboTemplate = new System.Windows.Forms.ComboBox();
            this.btnAdditionalItemSetting = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnModifierSettingByMenu = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.btnMenuSelect = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdModifiers = new ZENMETOR.Util.POSGrid();
            this.txtTemplate = new System.Windows.Forms.TextBox();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.chkShowInWelnetec = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdModifiers)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(477, 32);
            this.label1.TabIndex = 446;
            this.label1.Tag = "2024";
            this.label1.Text = "Modifier Template";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.chkShowInWelnetec);
            this.pnlCenter.Controls.Add(this.chkIsSyncable);
            this.pnlCenter.Controls.Add(this.btnPrices);
            this.pnlCenter.Controls.Add(this.btnModifierGroupSetting);
            this.pnlCenter.Controls.Add(this.cboTemplate);
            this.pnlCenter.Controls.Add(this.btnAdditionalItemSetting);
            this.pnlCenter.Controls.Add(this.btnModifierSettingByMenu);
            this.pnlCenter.Controls.Add(this.label4);
            this.pnlCenter.Controls.Add(this.label5);
            this.pnlCenter.Controls.Add(this.btnMenuSelect);
            this.pnlCenter.Controls.Add(this.grdModifiers);
            this.pnlCenter.Controls.Add(this.txtTemplate);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(613, 601);
            this.pnlCenter.TabIndex = 447;
            this.pnlCenter.WidthPercent = 0;
            // 
            // chkIsSyncable
            // 
            this.chkIsSyncable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIsSyncable.BackColor = System.Drawing.Color.Transparent;
            this.chkIsSyncable.Checked = false;
            this.chkIsSyncable.CheckedBackgroundImage = null;
            this.chkIsSyncable.CheckedIcon = NResource.ChkBtn_on;
            this.chkIsSyncable.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkIsSyncable.DisableImage = null;
            this.chkIsSyncable.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsSyncable.ForeColor = System.Drawing.Color.Navy;
            this.chkIsSyncable.Icon = NResource.ChkBtn_off;
            this.chkIsSyncable.LanguageID = "7951";
            this.chkIsSyncable.Location = new System.Drawing.Point(451, 399);
            this.chkIsSyncable.Name = "chkIsSyncable";
            this.chkIsSyncable.Size = new System.Drawing.Size(152, 28);
            this.chkIsSyncable.TabIndex = 20081;
            this.chkIsSyncable.TabStop = false;
            this.chkIsSyncable.Tag = "";
            this.chkIsSyncable.TagEx = null;
            this.chkIsSyncable.Text = "Is Syncable";
            this.chkIsSyncable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPrices
            // 
            this.btnPrices.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnPrices.BackColor = System.Drawing.Color.Transparent;
            this.btnPrices.BackgroundImage = NResource._1btnON_116x58;
            this.btnPrices.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrices.DisableForeColor = System.Drawing.Color.White;
            this.btnPrices.DisableImage = NResource._1btnOFF_116x58;
            this.btnPrices.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnPrices.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnPrices.LanguageID = "6706";
            this.btnPrices.Location = new System.Drawing.Point(451, 292);
            this.btnPrices.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPrices.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnPrices.Name = "btnPrices";
            this.btnPrices.Size = new System.Drawing.Size(152, 92);
            this.btnPrices.TabIndex = 20079;
            this.btnPrices.TabStop = false;
            this.btnPrices.Text = "Define Prices / Sorting";
            this.btnPrices.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrices.Click += new System.EventHandler(this.btnNext_Click);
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
            this.btnModifierGroupSetting.LanguageID = "6190";
            this.btnModifierGroupSetting.Location = new System.Drawing.Point(208, 28);
            this.btnModifierGroupSetting.MouseDownForeColor = System.Drawing.Color.White;
            this.btnModifierGroupSetting.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnModifierGroupSetting.MouseDownImage")));
            this.btnModifierGroupSetting.Name = "btnModifierGroupSetting";
            this.btnModifierGroupSetting.Size = new System.Drawing.Size(187, 51);
            this.btnModifierGroupSetting.TabIndex = 20078;
            this.btnModifierGroupSetting.Text = "Menu Item Selection";
            this.btnModifierGroupSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboTemplate
            // 
            this.cboTemplate.BackColor = System.Drawing.Color.White;
            this.cboTemplate.Font = new System.Drawing.Font("Tahoma", 13.75F);
            this.cboTemplate.ForeColor = System.Drawing.Color.Black;
            this.cboTemplate.FormatString = "D";
            this.cboTemplate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cboTemplate.Location = new System.Drawing.Point(15, 114);
            this.cboTemplate.Name = "cboTemplate";
            this.cboTemplate.Size = new System.Drawing.Size(234, 30);
            this.cboTemplate.TabIndex = 20077;
            this.cboTemplate.SelectedIndexChanged += new System.EventHandler(this.cboTemplate_SelectedIndexChanged);
            this.cboTemplate.SelectedValueChanged += new System.EventHandler(this.cboTemplate_SelectedValueChanged);
            this.cboTemplate.TextChanged += new System.EventHandler(this.cboTemplate_TextChanged);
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
            this.btnAdditionalItemSetting.LanguageID = "2024";
            this.btnAdditionalItemSetting.Location = new System.Drawing.Point(15, 28);
            this.btnAdditionalItemSetting.MouseDownForeColor = System.Drawing.Color.White;
            this.btnAdditionalItemSetting.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnAdditionalItemSetting.MouseDownImage")));
            this.btnAdditionalItemSetting.Name = "btnAdditionalItemSetting";
            this.btnAdditionalItemSetting.Size = new System.Drawing.Size(187, 51);
            this.btnAdditionalItemSetting.TabIndex = 20074;
            this.btnAdditionalItemSetting.Text = "Modifier";
            this.btnAdditionalItemSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnModifierSettingByMenu
            // 
            this.btnModifierSettingByMenu.BackColor = System.Drawing.Color.Transparent;
            this.btnModifierSettingByMenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModifierSettingByMenu.BackgroundImage")));
            this.btnModifierSettingByMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModifierSettingByMenu.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnModifierSettingByMenu.DisableImage = null;
            this.btnModifierSettingByMenu.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifierSettingByMenu.ForeColor = System.Drawing.Color.Navy;
            this.btnModifierSettingByMenu.LanguageID = "5192";
            this.btnModifierSettingByMenu.Location = new System.Drawing.Point(401, 28);
            this.btnModifierSettingByMenu.MouseDownForeColor = System.Drawing.Color.White;
            this.btnModifierSettingByMenu.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnModifierSettingByMenu.MouseDownImage")));
            this.btnModifierSettingByMenu.Name = "btnModifierSettingByMenu";
            this.btnModifierSettingByMenu.Size = new System.Drawing.Size(187, 51);
            this.btnModifierSettingByMenu.TabIndex = 20067;
            this.btnModifierSettingByMenu.Text = "Modifier Price";
            this.btnModifierSettingByMenu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Navy;
            this.label4.Export = false;
            this.label4.IsFlexible = false;
            this.label4.Location = new System.Drawing.Point(20, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(4, 4);
            this.label4.TabIndex = 20058;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Export = false;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.IsFlexible = false;
            this.label5.Location = new System.Drawing.Point(29, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(117, 14);
            this.label5.TabIndex = 20057;
            this.label5.Tag = "2284";
            this.label5.Text = "Modifier Template";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnMenuSelect
            // 
            this.btnMenuSelect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnMenuSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnMenuSelect.BackgroundImage = NResource._1btnON_116x58;
            this.btnMenuSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMenuSelect.DisableForeColor = System.Drawing.Color.White;
            this.btnMenuSelect.DisableImage = NResource._1btnOFF_116x58;
            this.btnMenuSelect.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnMenuSelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnMenuSelect.LanguageID = "1568";
            this.btnMenuSelect.Location = new System.Drawing.Point(451, 194);
            this.btnMenuSelect.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMenuSelect.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnMenuSelect.Name = "btnMenuSelect";
            this.btnMenuSelect.Size = new System.Drawing.Size(152, 92);
            this.btnMenuSelect.TabIndex = 20056;
            this.btnMenuSelect.TabStop = false;
            this.btnMenuSelect.Text = "Menu Selection";
            this.btnMenuSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenuSelect.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // grdModifiers
            // 
            this.grdModifiers.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdModifiers.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdModifiers.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdModifiers.BackColor = System.Drawing.Color.White;
            this.grdModifiers.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdModifiers.BRightSearch = false;
            this.grdModifiers.ColumnInfo = resources.GetString("grdModifiers.ColumnInfo");
            this.grdModifiers.Export = false;
            this.grdModifiers.ExtendLastCol = true;
            this.grdModifiers.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdModifiers.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdModifiers.IncludeFilter = false;
            this.grdModifiers.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdModifiers.Location = new System.Drawing.Point(15, 151);
            this.grdModifiers.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdModifiers.Name = "grdModifiers";
            this.grdModifiers.RowNumber = 0;
            this.grdModifiers.Rows.Count = 1;
            this.grdModifiers.Rows.DefaultSize = 18;
            this.grdModifiers.Rows.MinSize = 42;
            this.grdModifiers.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdModifiers.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdModifiers.SheetName = null;
            this.grdModifiers.Size = new System.Drawing.Size(430, 446);
            this.grdModifiers.StyleInfo = resources.GetString("grdModifiers.StyleInfo");
            this.grdModifiers.TabIndex = 20053;
            this.grdModifiers.Tag = "1125|1564|1560|1561";
            this.grdModifiers.TagEx = null;
            this.grdModifiers.UseAutoSizeCol = false;
            this.grdModifiers.UserData2 = null;
            this.grdModifiers.Visible = false;
            this.grdModifiers.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdModifiers.WidthPercent = 0;
            this.grdModifiers.Click += new System.EventHandler(this.grdModifiers_Click);
            // 
            // txtTemplate
            // 
            this.txtTemplate.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTemplate.Location = new System.Drawing.Point(15, 114);
            this.txtTemplate.Name = "txtTemplate";
            this.txtTemplate.Size = new System.Drawing.Size(234, 30);
            this.txtTemplate.TabIndex = 20080;
            this.txtTemplate.TextChanged += new System.EventHandler(this.txtTemplate_TextChanged);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(569, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 444;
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
            this.btnKeyboard.Location = new System.Drawing.Point(510, 3);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 448;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.label10);
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(629, 43);
            this.pnlTopLine.TabIndex = 448;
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
            // chkShowInWelnetec
            // 
            this.chkShowInWelnetec.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowInWelnetec.BackColor = System.Drawing.Color.Transparent;
            this.chkShowInWelnetec.Checked = false;
            this.chkShowInWelnetec.CheckedBackgroundImage = null;
            this.chkShowInWelnetec.CheckedIcon = NResource.ChkBtn_on;
            this.chkShowInWelnetec.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkShowInWelnetec.DisableImage = null;
            this.chkShowInWelnetec.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowInWelnetec.ForeColor = System.Drawing.Color.Navy;
            this.chkShowInWelnetec.Icon = NResource.ChkBtn_off;
            this.chkShowInWelnetec.LanguageID = "8893";
            this.chkShowInWelnetec.Location = new System.Drawing.Point(451, 433);
            this.chkShowInWelnetec.Name = "chkShowInWelnetec";
            this.chkShowInWelnetec.Size = new System.Drawing.Size(152, 28);
            this.chkShowInWelnetec.TabIndex = 20082;
            this.chkShowInWelnetec.TabStop = false;
            this.chkShowInWelnetec.Tag = "";
            this.chkShowInWelnetec.TagEx = null;
            this.chkShowInWelnetec.Text = "Show In Welnetec";
            this.chkShowInWelnetec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_SET_TEMP_CONFIG
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(629, 667);
            this.Controls.Add(this.pnlTopLine);
            this.Controls.Add(this.pnlCenter);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_TEMP_CONFIG";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_TEMP_CONFIG_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdModifiers)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label10;
        private ZENMETOR.Util.POSGrid grdModifiers;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnMenuSelect;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel label5;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnModifierSettingByMenu;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnAdditionalItemSetting;
        private System.Windows.Forms.ComboBox cboTemplate;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnModifierGroupSetting;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPrices;
        private System.Windows.Forms.TextBox txtTemplate;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkIsSyncable;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkShowInWelnetec;
    }
}
