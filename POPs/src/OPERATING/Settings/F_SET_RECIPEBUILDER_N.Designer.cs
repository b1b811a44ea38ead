namespace POPs.OPERATING.Settings
{
    partial class F_SET_RECIPEBUILDER_N
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_RECIPEBUILDER_N));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.txtInventoryItemNameSearch = new System.Windows.Forms.TextBox();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.pbbImgButton1 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtItemNameSearch = new System.Windows.Forms.TextBox();
            this.btnExport = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnImport = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnExcelTemplate = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.cboSize = new System.Windows.Forms.ComboBox();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnAddRecipe = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnRemoveRecipe = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnScrollDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnScrollUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdItem = new ZENMETOR.Util.POSGrid();
            this.grdMenuRecipe = new ZENMETOR.Util.POSGrid();
            this.cboItemCategory = new System.Windows.Forms.ComboBox();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.grdRecipe = new ZENMETOR.Util.POSGrid();
            this.cboRecipeGroup = new System.Windows.Forms.ComboBox();
            this.label28 = new ZENMETOR.Util.POSLabel();
            this.label29 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMenuRecipe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecipe)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.txtInventoryItemNameSearch);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.pbbImgButton1);
            this.pnlCenter.Controls.Add(this.txtItemNameSearch);
            this.pnlCenter.Controls.Add(this.btnExport);
            this.pnlCenter.Controls.Add(this.btnImport);
            this.pnlCenter.Controls.Add(this.btnExcelTemplate);
            this.pnlCenter.Controls.Add(this.cboSize);
            this.pnlCenter.Controls.Add(this.label4);
            this.pnlCenter.Controls.Add(this.label5);
            this.pnlCenter.Controls.Add(this.label8);
            this.pnlCenter.Controls.Add(this.label9);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.btnAddRecipe);
            this.pnlCenter.Controls.Add(this.btnRemoveRecipe);
            this.pnlCenter.Controls.Add(this.btnScrollDown);
            this.pnlCenter.Controls.Add(this.btnScrollUp);
            this.pnlCenter.Controls.Add(this.grdItem);
            this.pnlCenter.Controls.Add(this.grdMenuRecipe);
            this.pnlCenter.Controls.Add(this.cboItemCategory);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.grdRecipe);
            this.pnlCenter.Controls.Add(this.cboRecipeGroup);
            this.pnlCenter.Controls.Add(this.label28);
            this.pnlCenter.Controls.Add(this.label29);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 702);
            this.pnlCenter.TabIndex = 379;
            this.pnlCenter.WidthPercent = 0;
            // 
            // txtInventoryItemNameSearch
            // 
            this.txtInventoryItemNameSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInventoryItemNameSearch.BackColor = System.Drawing.SystemColors.Window;
            this.txtInventoryItemNameSearch.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInventoryItemNameSearch.Location = new System.Drawing.Point(25, 433);
            this.txtInventoryItemNameSearch.Name = "txtInventoryItemNameSearch";
            this.txtInventoryItemNameSearch.Size = new System.Drawing.Size(330, 30);
            this.txtInventoryItemNameSearch.TabIndex = 20072;
            this.txtInventoryItemNameSearch.TextChanged += new System.EventHandler(this.txtInventoryItemNameSearch_TextChanged);
            // 
            // posLabel1
            // 
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(22, 409);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(333, 21);
            this.posLabel1.TabIndex = 20070;
            this.posLabel1.Tag = "7285";
            this.posLabel1.Text = "Search for Item";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.Navy;
            this.posLabel2.Export = false;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(12, 418);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 20071;
            // 
            // pbbImgButton1
            // 
            this.pbbImgButton1.BackColor = System.Drawing.Color.Transparent;
            this.pbbImgButton1.BackgroundImage = global::POPs.NResource.btnRefresh_on;
            this.pbbImgButton1.DisableForeColor = System.Drawing.Color.DimGray;
            this.pbbImgButton1.DisableImage = global::POPs.NResource.btnRefresh_off;
            this.pbbImgButton1.LanguageID = "";
            this.pbbImgButton1.Location = new System.Drawing.Point(675, 34);
            this.pbbImgButton1.MouseDownForeColor = System.Drawing.Color.White;
            this.pbbImgButton1.MouseDownImage = global::POPs.NResource.btnRefresh_click;
            this.pbbImgButton1.Name = "pbbImgButton1";
            this.pbbImgButton1.Size = new System.Drawing.Size(31, 31);
            this.pbbImgButton1.TabIndex = 20069;
            this.pbbImgButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbbImgButton1.Click += new System.EventHandler(this.TxtItemNameSearch_TextChanged);
            // 
            // txtItemNameSearch
            // 
            this.txtItemNameSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemNameSearch.BackColor = System.Drawing.SystemColors.Window;
            this.txtItemNameSearch.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtItemNameSearch.Location = new System.Drawing.Point(423, 35);
            this.txtItemNameSearch.Name = "txtItemNameSearch";
            this.txtItemNameSearch.Size = new System.Drawing.Size(242, 30);
            this.txtItemNameSearch.TabIndex = 20068;
            this.txtItemNameSearch.Text = " ";
            this.txtItemNameSearch.TextChanged += new System.EventHandler(this.TxtItemNameSearch_TextChanged);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExport.BackColor = System.Drawing.Color.Transparent;
            this.btnExport.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExport.DisableForeColor = System.Drawing.Color.White;
            this.btnExport.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnExport.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnExport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnExport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnExport.LanguageID = "2222";
            this.btnExport.Location = new System.Drawing.Point(900, 433);
            this.btnExport.MouseDownForeColor = System.Drawing.Color.White;
            this.btnExport.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(100, 60);
            this.btnExport.TabIndex = 20067;
            this.btnExport.TabStop = false;
            this.btnExport.Text = "Export";
            this.btnExport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnExport.Click += new System.EventHandler(this.BtnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnImport.BackColor = System.Drawing.Color.Transparent;
            this.btnImport.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnImport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImport.DisableForeColor = System.Drawing.Color.White;
            this.btnImport.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnImport.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnImport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnImport.LanguageID = "2221";
            this.btnImport.Location = new System.Drawing.Point(900, 367);
            this.btnImport.MouseDownForeColor = System.Drawing.Color.White;
            this.btnImport.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(100, 60);
            this.btnImport.TabIndex = 20066;
            this.btnImport.TabStop = false;
            this.btnImport.Text = "Import";
            this.btnImport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnImport.Click += new System.EventHandler(this.BtnImport_Click);
            // 
            // btnExcelTemplate
            // 
            this.btnExcelTemplate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcelTemplate.BackColor = System.Drawing.Color.Transparent;
            this.btnExcelTemplate.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnExcelTemplate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcelTemplate.DisableForeColor = System.Drawing.Color.White;
            this.btnExcelTemplate.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnExcelTemplate.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnExcelTemplate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnExcelTemplate.LanguageID = "6207";
            this.btnExcelTemplate.Location = new System.Drawing.Point(900, 301);
            this.btnExcelTemplate.MouseDownForeColor = System.Drawing.Color.White;
            this.btnExcelTemplate.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnExcelTemplate.Name = "btnExcelTemplate";
            this.btnExcelTemplate.Size = new System.Drawing.Size(100, 60);
            this.btnExcelTemplate.TabIndex = 20065;
            this.btnExcelTemplate.TabStop = false;
            this.btnExcelTemplate.Text = "Excel Template";
            this.btnExcelTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnExcelTemplate.Click += new System.EventHandler(this.BtnExcelTemplate_Click);
            // 
            // cboSize
            // 
            this.cboSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSize.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSize.FormattingEnabled = true;
            this.cboSize.Location = new System.Drawing.Point(744, 35);
            this.cboSize.Name = "cboSize";
            this.cboSize.Size = new System.Drawing.Size(150, 31);
            this.cboSize.TabIndex = 20031;
            this.cboSize.SelectedIndexChanged += new System.EventHandler(this.cboSize_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Export = false;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.IsFlexible = false;
            this.label4.Location = new System.Drawing.Point(741, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(188, 21);
            this.label4.TabIndex = 20029;
            this.label4.Tag = "6287";
            this.label4.Text = "Menu Size";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Navy;
            this.label5.Export = false;
            this.label5.IsFlexible = false;
            this.label5.Location = new System.Drawing.Point(731, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(4, 4);
            this.label5.TabIndex = 20030;
            // 
            // label8
            // 
            this.label8.Export = false;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.IsFlexible = false;
            this.label8.Location = new System.Drawing.Point(420, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(245, 21);
            this.label8.TabIndex = 20026;
            this.label8.Tag = "7285";
            this.label8.Text = "Search for Item";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Navy;
            this.label9.Export = false;
            this.label9.IsFlexible = false;
            this.label9.Location = new System.Drawing.Point(410, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(4, 4);
            this.label9.TabIndex = 20027;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = global::POPs.NResource.btnSave_on;
            this.btnSave.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnSave.DisableImage = global::POPs.NResource.btnSave_off;
            this.btnSave.LanguageID = "";
            this.btnSave.Location = new System.Drawing.Point(925, 69);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = global::POPs.NResource.btnSave_click;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(58, 58);
            this.btnSave.TabIndex = 501;
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAddRecipe
            // 
            this.btnAddRecipe.BackColor = System.Drawing.Color.Gainsboro;
            this.btnAddRecipe.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(199)))), ((int)(((byte)(251)))));
            this.btnAddRecipe.DisableBaseColor = System.Drawing.Color.LightGray;
            this.btnAddRecipe.Image = ((System.Drawing.Image)(resources.GetObject("btnAddRecipe.Image")));
            this.btnAddRecipe.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddRecipe.LanguageID = "";
            this.btnAddRecipe.Location = new System.Drawing.Point(358, 475);
            this.btnAddRecipe.Margin = new System.Windows.Forms.Padding(1);
            this.btnAddRecipe.Name = "btnAddRecipe";
            this.btnAddRecipe.PressedSumColor = 20;
            this.btnAddRecipe.Radius = 0;
            this.btnAddRecipe.Size = new System.Drawing.Size(60, 60);
            this.btnAddRecipe.TabIndex = 20024;
            this.btnAddRecipe.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnAddRecipe.TextPosition = new System.Drawing.Point(8, 8);
            this.btnAddRecipe.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnAddRecipe_MouseClick);
            // 
            // btnRemoveRecipe
            // 
            this.btnRemoveRecipe.BackColor = System.Drawing.Color.Gainsboro;
            this.btnRemoveRecipe.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(199)))), ((int)(((byte)(251)))));
            this.btnRemoveRecipe.DisableBaseColor = System.Drawing.Color.LightGray;
            this.btnRemoveRecipe.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveRecipe.Image")));
            this.btnRemoveRecipe.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRemoveRecipe.LanguageID = "";
            this.btnRemoveRecipe.Location = new System.Drawing.Point(358, 537);
            this.btnRemoveRecipe.Margin = new System.Windows.Forms.Padding(1);
            this.btnRemoveRecipe.Name = "btnRemoveRecipe";
            this.btnRemoveRecipe.PressedSumColor = 20;
            this.btnRemoveRecipe.Radius = 0;
            this.btnRemoveRecipe.Size = new System.Drawing.Size(60, 60);
            this.btnRemoveRecipe.TabIndex = 20023;
            this.btnRemoveRecipe.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnRemoveRecipe.TextPosition = new System.Drawing.Point(8, 8);
            this.btnRemoveRecipe.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRemoveRecipe_MouseClick);
            // 
            // btnScrollDown
            // 
            this.btnScrollDown.BackColor = System.Drawing.Color.Transparent;
            this.btnScrollDown.BackgroundImage = global::POPs.NResource.btnDown_on_png;
            this.btnScrollDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnScrollDown.DisableImage = global::POPs.NResource.btnDown_off_png;
            this.btnScrollDown.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnScrollDown.LanguageID = "";
            this.btnScrollDown.Location = new System.Drawing.Point(925, 197);
            this.btnScrollDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnScrollDown.MouseDownImage = global::POPs.NResource.btnDown_click;
            this.btnScrollDown.Name = "btnScrollDown";
            this.btnScrollDown.Size = new System.Drawing.Size(58, 58);
            this.btnScrollDown.TabIndex = 20021;
            this.btnScrollDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnScrollDown.Click += new System.EventHandler(this.btnScrollDown_Click);
            // 
            // btnScrollUp
            // 
            this.btnScrollUp.BackColor = System.Drawing.Color.Transparent;
            this.btnScrollUp.BackgroundImage = global::POPs.NResource.btnUp_on;
            this.btnScrollUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnScrollUp.DisableImage = global::POPs.NResource.btnUp_off;
            this.btnScrollUp.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnScrollUp.LanguageID = "";
            this.btnScrollUp.Location = new System.Drawing.Point(925, 133);
            this.btnScrollUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnScrollUp.MouseDownImage = global::POPs.NResource.btnUp_click;
            this.btnScrollUp.Name = "btnScrollUp";
            this.btnScrollUp.Size = new System.Drawing.Size(58, 58);
            this.btnScrollUp.TabIndex = 20020;
            this.btnScrollUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnScrollUp.Click += new System.EventHandler(this.btnScrollUp_Click);
            // 
            // grdItem
            // 
            this.grdItem.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdItem.AllowEditing = false;
            this.grdItem.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdItem.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdItem.AutoResize = false;
            this.grdItem.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdItem.BackColor = System.Drawing.Color.White;
            this.grdItem.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdItem.BRightSearch = false;
            this.grdItem.busepos = true;
            this.grdItem.ColumnInfo = resources.GetString("grdItem.ColumnInfo");
            this.grdItem.DropMode = C1.Win.C1FlexGrid.DropModeEnum.Manual;
            this.grdItem.Export = false;
            this.grdItem.ExtendLastCol = true;
            this.grdItem.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdItem.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdItem.IncludeFilter = false;
            this.grdItem.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdItem.Location = new System.Drawing.Point(23, 69);
            this.grdItem.Name = "grdItem";
            this.grdItem.RowNumber = 0;
            this.grdItem.Rows.Count = 1;
            this.grdItem.Rows.DefaultSize = 23;
            this.grdItem.Rows.MinSize = 40;
            this.grdItem.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdItem.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdItem.SheetName = null;
            this.grdItem.ShowSort = false;
            this.grdItem.Size = new System.Drawing.Size(332, 274);
            this.grdItem.StyleInfo = resources.GetString("grdItem.StyleInfo");
            this.grdItem.TabIndex = 20019;
            this.grdItem.TabStop = false;
            this.grdItem.Tag = "1103|1102";
            this.grdItem.TagEx = null;
            this.grdItem.UseAutoSizeCol = false;
            this.grdItem.UserData2 = null;
            this.grdItem.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Blue;
            this.grdItem.WidthPercent = 0;
            this.grdItem.Click += new System.EventHandler(this.grdItem_Click);
            // 
            // grdMenuRecipe
            // 
            this.grdMenuRecipe.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdMenuRecipe.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdMenuRecipe.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdMenuRecipe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdMenuRecipe.AutoGenerateColumns = false;
            this.grdMenuRecipe.AutoResize = false;
            this.grdMenuRecipe.BackColor = System.Drawing.Color.White;
            this.grdMenuRecipe.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdMenuRecipe.BRightSearch = false;
            this.grdMenuRecipe.ColumnInfo = resources.GetString("grdMenuRecipe.ColumnInfo");
            this.grdMenuRecipe.Export = false;
            this.grdMenuRecipe.ExtendLastCol = true;
            this.grdMenuRecipe.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdMenuRecipe.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdMenuRecipe.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            this.grdMenuRecipe.IncludeFilter = false;
            this.grdMenuRecipe.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdMenuRecipe.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grdMenuRecipe.Location = new System.Drawing.Point(423, 69);
            this.grdMenuRecipe.Margin = new System.Windows.Forms.Padding(0);
            this.grdMenuRecipe.Name = "grdMenuRecipe";
            this.grdMenuRecipe.RowNumber = 0;
            this.grdMenuRecipe.Rows.Count = 1;
            this.grdMenuRecipe.Rows.DefaultSize = 23;
            this.grdMenuRecipe.Rows.MinSize = 40;
            this.grdMenuRecipe.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdMenuRecipe.SheetName = null;
            this.grdMenuRecipe.Size = new System.Drawing.Size(471, 604);
            this.grdMenuRecipe.StyleInfo = resources.GetString("grdMenuRecipe.StyleInfo");
            this.grdMenuRecipe.TabIndex = 20018;
            this.grdMenuRecipe.Tag = "1024|1148|1150|5019|1146";
            this.grdMenuRecipe.TagEx = null;
            this.grdMenuRecipe.UseAutoSizeCol = false;
            this.grdMenuRecipe.UserData2 = null;
            this.grdMenuRecipe.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Blue;
            this.grdMenuRecipe.WidthPercent = 0;
            this.grdMenuRecipe.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grdMenuRecipe_AfterEdit);
            // 
            // cboItemCategory
            // 
            this.cboItemCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboItemCategory.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemCategory.FormattingEnabled = true;
            this.cboItemCategory.Location = new System.Drawing.Point(22, 34);
            this.cboItemCategory.Name = "cboItemCategory";
            this.cboItemCategory.Size = new System.Drawing.Size(332, 31);
            this.cboItemCategory.TabIndex = 416;
            this.cboItemCategory.SelectedValueChanged += new System.EventHandler(this.cboItemCategory_SelectedValueChanged);
            // 
            // label2
            // 
            this.label2.Export = false;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(19, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(328, 21);
            this.label2.TabIndex = 414;
            this.label2.Tag = "1013";
            this.label2.Text = "Menu";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Navy;
            this.label3.Export = false;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(10, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(4, 4);
            this.label3.TabIndex = 415;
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
            this.grdRecipe.DropMode = C1.Win.C1FlexGrid.DropModeEnum.Manual;
            this.grdRecipe.Export = false;
            this.grdRecipe.ExtendLastCol = true;
            this.grdRecipe.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdRecipe.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdRecipe.IncludeFilter = false;
            this.grdRecipe.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdRecipe.Location = new System.Drawing.Point(22, 475);
            this.grdRecipe.Name = "grdRecipe";
            this.grdRecipe.RowNumber = 0;
            this.grdRecipe.Rows.Count = 1;
            this.grdRecipe.Rows.DefaultSize = 23;
            this.grdRecipe.Rows.MinSize = 40;
            this.grdRecipe.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdRecipe.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdRecipe.SheetName = null;
            this.grdRecipe.ShowSort = false;
            this.grdRecipe.Size = new System.Drawing.Size(332, 198);
            this.grdRecipe.StyleInfo = resources.GetString("grdRecipe.StyleInfo");
            this.grdRecipe.TabIndex = 413;
            this.grdRecipe.TabStop = false;
            this.grdRecipe.Tag = "1024|5019";
            this.grdRecipe.TagEx = null;
            this.grdRecipe.UseAutoSizeCol = false;
            this.grdRecipe.UserData2 = null;
            this.grdRecipe.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Blue;
            this.grdRecipe.WidthPercent = 0;
            // 
            // cboRecipeGroup
            // 
            this.cboRecipeGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRecipeGroup.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRecipeGroup.FormattingEnabled = true;
            this.cboRecipeGroup.Location = new System.Drawing.Point(23, 369);
            this.cboRecipeGroup.Name = "cboRecipeGroup";
            this.cboRecipeGroup.Size = new System.Drawing.Size(332, 31);
            this.cboRecipeGroup.TabIndex = 412;
            this.cboRecipeGroup.SelectedValueChanged += new System.EventHandler(this.cboRecipeGroup_SelectedValueChanged);
            // 
            // label28
            // 
            this.label28.Export = false;
            this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.IsFlexible = false;
            this.label28.Location = new System.Drawing.Point(20, 346);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(328, 21);
            this.label28.TabIndex = 410;
            this.label28.Tag = "1024";
            this.label28.Text = "Inventory Item";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Navy;
            this.label29.Export = false;
            this.label29.IsFlexible = false;
            this.label29.Location = new System.Drawing.Point(11, 355);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(4, 4);
            this.label29.TabIndex = 411;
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
            this.btnClose.TabIndex = 376;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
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
            this.label1.Size = new System.Drawing.Size(481, 32);
            this.label1.TabIndex = 378;
            this.label1.Tag = "1258";
            this.label1.Text = "Recipe Builder";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.btnKeyboard.TabIndex = 459;
            this.btnKeyboard.TabStop = false;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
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
            // label17
            // 
            this.label17.Export = false;
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.IsFlexible = false;
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // F_SET_RECIPEBUILDER_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_RECIPEBUILDER_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_SET_RECIPEBUILDER_N_FormClosed);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMenuRecipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecipe)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSGrid grdRecipe;
        private System.Windows.Forms.ComboBox cboRecipeGroup;
        private ZENMETOR.Util.POSLabel label28;
        private ZENMETOR.Util.POSLabel label29;
        private System.Windows.Forms.ComboBox cboItemCategory;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSGrid grdMenuRecipe;
        private ZENMETOR.Util.POSGrid grdItem;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnScrollDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnScrollUp;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnAddRecipe;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnRemoveRecipe;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
        private ZENMETOR.Util.POSLabel label8;
        private ZENMETOR.Util.POSLabel label9;
        private System.Windows.Forms.ComboBox cboSize;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel label5;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnExport;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnImport;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnExcelTemplate;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton pbbImgButton1;
        private System.Windows.Forms.TextBox txtItemNameSearch;
        private System.Windows.Forms.TextBox txtInventoryItemNameSearch;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
    }
}
