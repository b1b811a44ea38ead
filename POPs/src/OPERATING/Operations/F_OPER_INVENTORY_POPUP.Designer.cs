namespace POPs.OPERATING.Operations
{
    partial class F_OPER_INVENTORY_POPUP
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OPER_INVENTORY_POPUP));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.pnlVendor = new ZENMETOR.Util.POSPanel();
            this.rdoSelectItems = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoVendorItems = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.pnlItems = new ZENMETOR.Util.POSPanel();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label20 = new ZENMETOR.Util.POSLabel();
            this.label21 = new ZENMETOR.Util.POSLabel();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSelect = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.grdRecipe = new ZENMETOR.Util.POSGrid();
            this.cboRecipeCategory = new System.Windows.Forms.ComboBox();
            this.label28 = new ZENMETOR.Util.POSLabel();
            this.label29 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            this.pnlVendor.SuspendLayout();
            this.pnlItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecipe)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.pnlVendor);
            this.pnlCenter.Controls.Add(this.pnlItems);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(780, 640);
            this.pnlCenter.TabIndex = 339;
            this.pnlCenter.WidthPercent = 0;
            // 
            // pnlVendor
            // 
            this.pnlVendor.ColumnsPerRow = 0;
            this.pnlVendor.Controls.Add(this.rdoSelectItems);
            this.pnlVendor.Controls.Add(this.rdoVendorItems);
            this.pnlVendor.Export = false;
            this.pnlVendor.Location = new System.Drawing.Point(22, 11);
            this.pnlVendor.Name = "pnlVendor";
            this.pnlVendor.Row = 0;
            this.pnlVendor.Size = new System.Drawing.Size(646, 36);
            this.pnlVendor.TabIndex = 500;
            this.pnlVendor.WidthPercent = 0;
            // 
            // rdoSelectItems
            // 
            this.rdoSelectItems.BackColor = System.Drawing.Color.Transparent;
            this.rdoSelectItems.CheckedBackgroundImage = null;
            this.rdoSelectItems.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoSelectItems.CheckedIcon = NResource.Radio_on;
            this.rdoSelectItems.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSelectItems.Icon = NResource.Radio_off;
            this.rdoSelectItems.LanguageID = "7939";
            this.rdoSelectItems.Location = new System.Drawing.Point(367, 3);
            this.rdoSelectItems.Name = "rdoSelectItems";
            this.rdoSelectItems.Size = new System.Drawing.Size(256, 30);
            this.rdoSelectItems.TabIndex = 501;
            this.rdoSelectItems.Tag = "";
            this.rdoSelectItems.Text = "Select Inventory Items";
            this.rdoSelectItems.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoSelectItems.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoSelectItems.UseVisualStyleBackColor = true;
            // 
            // rdoVendorItems
            // 
            this.rdoVendorItems.BackColor = System.Drawing.Color.Transparent;
            this.rdoVendorItems.Checked = true;
            this.rdoVendorItems.CheckedBackgroundImage = null;
            this.rdoVendorItems.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoVendorItems.CheckedIcon = NResource.Radio_on;
            this.rdoVendorItems.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoVendorItems.Icon = NResource.Radio_off;
            this.rdoVendorItems.LanguageID = "7938";
            this.rdoVendorItems.Location = new System.Drawing.Point(9, 3);
            this.rdoVendorItems.Name = "rdoVendorItems";
            this.rdoVendorItems.Size = new System.Drawing.Size(256, 30);
            this.rdoVendorItems.TabIndex = 500;
            this.rdoVendorItems.TabStop = true;
            this.rdoVendorItems.Tag = "";
            this.rdoVendorItems.Text = "Select All Vendor Items";
            this.rdoVendorItems.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoVendorItems.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoVendorItems.UseVisualStyleBackColor = true;
            this.rdoVendorItems.CheckedChanged += new System.EventHandler(this.rdoVendorItems_CheckedChanged);
            // 
            // pnlItems
            // 
            this.pnlItems.ColumnsPerRow = 0;
            this.pnlItems.Controls.Add(this.txtName);
            this.pnlItems.Controls.Add(this.label20);
            this.pnlItems.Controls.Add(this.label21);
            this.pnlItems.Controls.Add(this.btnDown);
            this.pnlItems.Controls.Add(this.btnUp);
            this.pnlItems.Controls.Add(this.btnSelect);
            this.pnlItems.Controls.Add(this.label2);
            this.pnlItems.Controls.Add(this.label3);
            this.pnlItems.Controls.Add(this.grdRecipe);
            this.pnlItems.Controls.Add(this.cboRecipeCategory);
            this.pnlItems.Controls.Add(this.label28);
            this.pnlItems.Controls.Add(this.label29);
            this.pnlItems.Export = false;
            this.pnlItems.Location = new System.Drawing.Point(15, 55);
            this.pnlItems.Name = "pnlItems";
            this.pnlItems.Row = 0;
            this.pnlItems.Size = new System.Drawing.Size(756, 580);
            this.pnlItems.TabIndex = 501;
            this.pnlItems.WidthPercent = 0;
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(376, 33);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(256, 30);
            this.txtName.TabIndex = 495;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // label20
            // 
            this.label20.Export = false;
            this.label20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.OrangeRed;
            this.label20.Location = new System.Drawing.Point(373, 9);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(246, 21);
            this.label20.TabIndex = 496;
            this.label20.Tag = "1024";
            this.label20.Text = "Inventory Item";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.OrangeRed;
            this.label21.Export = false;
            this.label21.Location = new System.Drawing.Point(364, 18);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(4, 4);
            this.label21.TabIndex = 497;
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = NResource.btnDown_on_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown.DisableImage = NResource.btnDown_off_116x58;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(635, 148);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource.btnDown_click_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(116, 58);
            this.btnDown.TabIndex = 494;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = NResource.btnUp_on_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = NResource.btnUp_off_116x58;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(635, 90);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource.btnUp_click_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(116, 58);
            this.btnUp.TabIndex = 493;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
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
            this.btnSelect.LanguageID = "1125";
            this.btnSelect.Location = new System.Drawing.Point(635, 519);
            this.btnSelect.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSelect.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(116, 58);
            this.btnSelect.TabIndex = 492;
            this.btnSelect.TabStop = false;
            this.btnSelect.Text = "Select";
            this.btnSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSelect.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSelect_MouseClick);
            // 
            // label2
            // 
            this.label2.Export = false;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(15, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(328, 21);
            this.label2.TabIndex = 408;
            this.label2.Tag = "5701";
            this.label2.Text = "Inventory Item List";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Navy;
            this.label3.Export = false;
            this.label3.Location = new System.Drawing.Point(6, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(4, 4);
            this.label3.TabIndex = 409;
            // 
            // grdRecipe
            // 
            this.grdRecipe.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdRecipe.AllowEditing = false;
            this.grdRecipe.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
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
            this.grdRecipe.DropMode = C1.Win.C1FlexGrid.DropModeEnum.Manual;
            this.grdRecipe.Export = false;
            this.grdRecipe.ExtendLastCol = true;
            this.grdRecipe.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdRecipe.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdRecipe.IncludeFilter = false;
            this.grdRecipe.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdRecipe.Location = new System.Drawing.Point(18, 90);
            this.grdRecipe.Name = "grdRecipe";
            this.grdRecipe.RowNumber = 0;
            this.grdRecipe.Rows.Count = 1;
            this.grdRecipe.Rows.DefaultSize = 23;
            this.grdRecipe.Rows.MinSize = 40;
            this.grdRecipe.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.grdRecipe.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdRecipe.ShowSort = false;
            this.grdRecipe.Size = new System.Drawing.Size(614, 487);
            this.grdRecipe.StyleInfo = resources.GetString("grdRecipe.StyleInfo");
            this.grdRecipe.TabIndex = 407;
            this.grdRecipe.TabStop = false;
            this.grdRecipe.Tag = "1125|1024|1104|5961";
            this.grdRecipe.TagEx = null;
            this.grdRecipe.UseAutoSizeCol = false;
            this.grdRecipe.UserData2 = null;
            this.grdRecipe.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdRecipe.WidthPercent = 0;
            this.grdRecipe.Click += new System.EventHandler(this.grdRecipe_Click);
            this.grdRecipe.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdRecipe_MouseClick);
            // 
            // cboRecipeCategory
            // 
            this.cboRecipeCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRecipeCategory.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRecipeCategory.FormattingEnabled = true;
            this.cboRecipeCategory.Location = new System.Drawing.Point(18, 32);
            this.cboRecipeCategory.Name = "cboRecipeCategory";
            this.cboRecipeCategory.Size = new System.Drawing.Size(332, 31);
            this.cboRecipeCategory.TabIndex = 161;
            this.cboRecipeCategory.SelectedValueChanged += new System.EventHandler(this.cboRecipeCategory_SelectedValueChanged);
            // 
            // label28
            // 
            this.label28.Export = false;
            this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.Location = new System.Drawing.Point(15, 9);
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
            this.label29.Location = new System.Drawing.Point(6, 18);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(4, 4);
            this.label29.TabIndex = 160;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(272, 32);
            this.label1.TabIndex = 341;
            this.label1.Tag = "1024";
            this.label1.Text = "Inventory Item";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(739, 0);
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
            this.btnKeyboard.Location = new System.Drawing.Point(701, 6);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 417;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.BtnKeyboard_Click);
            // 
            // F_OPER_INVENTORY_POPUP
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(800, 700);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlCenter);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_OPER_INVENTORY_POPUP";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_OPER_INVENTORY_POPUP_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlVendor.ResumeLayout(false);
            this.pnlItems.ResumeLayout(false);
            this.pnlItems.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecipe)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSGrid grdRecipe;
        private System.Windows.Forms.ComboBox cboRecipeCategory;
        private ZENMETOR.Util.POSLabel label28;
        private ZENMETOR.Util.POSLabel label29;
        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSelect;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private System.Windows.Forms.TextBox txtName;
        private ZENMETOR.Util.POSLabel label20;
        private ZENMETOR.Util.POSLabel label21;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSPanel pnlVendor;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoSelectItems;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoVendorItems;
        private ZENMETOR.Util.POSPanel pnlItems;
    }
}
