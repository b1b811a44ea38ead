namespace POPs.OPERATING.Codes
{
    partial class F_CODE_KITCHENPRINTER_ASSIGN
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CODE_KITCHENPRINTER_ASSIGN));
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnUnselect = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSelect = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnAdd = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.grdItem = new ZENMETOR.Util.POSGrid();
            this.grdItemCategory = new ZENMETOR.Util.POSGrid();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdDtl = new ZENMETOR.Util.POSGrid();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDeleteall = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDtl)).BeginInit();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(775, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 326;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(413, 32);
            this.label1.TabIndex = 328;
            this.label1.Tag = "6042";
            this.label1.Text = "Kitchen Printer Assignments";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnDeleteall);
            this.pnlCenter.Controls.Add(this.btnUnselect);
            this.pnlCenter.Controls.Add(this.btnSelect);
            this.pnlCenter.Controls.Add(this.btnAdd);
            this.pnlCenter.Controls.Add(this.grdItem);
            this.pnlCenter.Controls.Add(this.grdItemCategory);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.grdDtl);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(816, 548);
            this.pnlCenter.TabIndex = 331;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnUnselect
            // 
            this.btnUnselect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUnselect.BackColor = System.Drawing.Color.Transparent;
            this.btnUnselect.BackgroundImage = NResource._1btnON_116x58;
            this.btnUnselect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUnselect.DisableForeColor = System.Drawing.Color.White;
            this.btnUnselect.DisableImage = NResource._1btnOFF_116x58;
            this.btnUnselect.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnUnselect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnUnselect.LanguageID = "5311";
            this.btnUnselect.Location = new System.Drawing.Point(573, 495);
            this.btnUnselect.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUnselect.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(104, 45);
            this.btnUnselect.TabIndex = 20083;
            this.btnUnselect.TabStop = false;
            this.btnUnselect.Tag = "5311";
            this.btnUnselect.Text = "UnSelect All";
            this.btnUnselect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnSelect.BackgroundImage = NResource._1btnON_116x58;
            this.btnSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelect.DisableForeColor = System.Drawing.Color.White;
            this.btnSelect.DisableImage = NResource._1btnOFF_116x58;
            this.btnSelect.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSelect.LanguageID = "2213";
            this.btnSelect.Location = new System.Drawing.Point(467, 495);
            this.btnSelect.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSelect.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(91, 45);
            this.btnSelect.TabIndex = 20059;
            this.btnSelect.TabStop = false;
            this.btnSelect.Tag = "2213";
            this.btnSelect.Text = "Select All";
            this.btnSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSelect.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSelect_MouseClick);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Gold;
            this.btnAdd.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnAdd.ForeColor = System.Drawing.Color.DimGray;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdd.LanguageID = "";
            this.btnAdd.Location = new System.Drawing.Point(369, 246);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(1);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PressedSumColor = 20;
            this.btnAdd.Radius = 0;
            this.btnAdd.Size = new System.Drawing.Size(70, 60);
            this.btnAdd.TabIndex = 20057;
            this.btnAdd.TabStop = false;
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnAdd.TextPosition = new System.Drawing.Point(8, 8);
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
            this.grdItem.Export = false;
            this.grdItem.ExtendLastCol = true;
            this.grdItem.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdItem.IncludeFilter = false;
            this.grdItem.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdItem.Location = new System.Drawing.Point(467, 40);
            this.grdItem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdItem.Name = "grdItem";
            this.grdItem.RowNumber = 0;
            this.grdItem.Rows.Count = 1;
            this.grdItem.Rows.DefaultSize = 18;
            this.grdItem.Rows.MinSize = 42;
            this.grdItem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdItem.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdItem.SheetName = null;
            this.grdItem.Size = new System.Drawing.Size(331, 448);
            this.grdItem.StyleInfo = resources.GetString("grdItem.StyleInfo");
            this.grdItem.TabIndex = 20055;
            this.grdItem.Tag = "5844|1103|1218|1145";
            this.grdItem.TagEx = null;
            this.grdItem.UseAutoSizeCol = false;
            this.grdItem.UserData2 = null;
            this.grdItem.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdItem.WidthPercent = 0;
            this.grdItem.Click += new System.EventHandler(this.grdItem_SelChange);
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
            this.grdItemCategory.Export = false;
            this.grdItemCategory.ExtendLastCol = true;
            this.grdItemCategory.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdItemCategory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdItemCategory.IncludeFilter = false;
            this.grdItemCategory.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdItemCategory.Location = new System.Drawing.Point(13, 268);
            this.grdItemCategory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdItemCategory.Name = "grdItemCategory";
            this.grdItemCategory.RowNumber = 0;
            this.grdItemCategory.Rows.Count = 1;
            this.grdItemCategory.Rows.DefaultSize = 18;
            this.grdItemCategory.Rows.MinSize = 42;
            this.grdItemCategory.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdItemCategory.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdItemCategory.SheetName = null;
            this.grdItemCategory.Size = new System.Drawing.Size(323, 220);
            this.grdItemCategory.StyleInfo = resources.GetString("grdItemCategory.StyleInfo");
            this.grdItemCategory.TabIndex = 20054;
            this.grdItemCategory.Tag = "1229|1014";
            this.grdItemCategory.TagEx = null;
            this.grdItemCategory.UseAutoSizeCol = false;
            this.grdItemCategory.UserData2 = null;
            this.grdItemCategory.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdItemCategory.WidthPercent = 0;
            this.grdItemCategory.SelChange += new System.EventHandler(this.grdItemCategory_SelChange);
            this.grdItemCategory.Click += new System.EventHandler(this.grdItemCategory_Click);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = NResource._1btnON_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.White;
            this.btnDown.DisableImage = NResource._1btnOFF_116x58;
            this.btnDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnDown.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(167, 493);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(169, 45);
            this.btnDown.TabIndex = 0;
            this.btnDown.Text = "▼";
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = NResource._1btnON_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.White;
            this.btnUp.DisableImage = NResource._1btnOFF_116x58;
            this.btnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnUp.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(13, 493);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(154, 45);
            this.btnUp.TabIndex = 1;
            this.btnUp.Text = "▲";
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // grdDtl
            // 
            this.grdDtl.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdDtl.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdDtl.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdDtl.BackColor = System.Drawing.Color.White;
            this.grdDtl.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdDtl.BRightSearch = false;
            this.grdDtl.ColumnInfo = resources.GetString("grdDtl.ColumnInfo");
            this.grdDtl.Export = false;
            this.grdDtl.ExtendLastCol = true;
            this.grdDtl.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdDtl.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdDtl.IncludeFilter = false;
            this.grdDtl.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdDtl.Location = new System.Drawing.Point(12, 40);
            this.grdDtl.Name = "grdDtl";
            this.grdDtl.RowNumber = 0;
            this.grdDtl.Rows.Count = 1;
            this.grdDtl.Rows.DefaultSize = 18;
            this.grdDtl.Rows.MinSize = 45;
            this.grdDtl.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdDtl.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdDtl.SheetName = null;
            this.grdDtl.Size = new System.Drawing.Size(324, 220);
            this.grdDtl.StyleInfo = resources.GetString("grdDtl.StyleInfo");
            this.grdDtl.TabIndex = 354;
            this.grdDtl.TabStop = false;
            this.grdDtl.Tag = "1229|1126";
            this.grdDtl.TagEx = null;
            this.grdDtl.UseAutoSizeCol = false;
            this.grdDtl.UserData2 = null;
            this.grdDtl.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdDtl.WidthPercent = 0;
            this.grdDtl.SelChange += new System.EventHandler(this.grdDtl_SelChange);
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackColor = System.Drawing.Color.Gainsboro;
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel11.ColumnsPerRow = 0;
            this.posPanel11.Controls.Add(this.lbl_memoicon);
            this.posPanel11.Controls.Add(this.lblMessage);
            this.posPanel11.Export = false;
            this.posPanel11.Location = new System.Drawing.Point(10, 608);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Row = 0;
            this.posPanel11.Size = new System.Drawing.Size(816, 55);
            this.posPanel11.TabIndex = 357;
            this.posPanel11.WidthPercent = 0;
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
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.lblMessage.IsFlexible = false;
            this.lblMessage.Location = new System.Drawing.Point(50, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(742, 43);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "6076";
            this.lblMessage.Text = "You may assign Kitchen printer to multiple items";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(772, 11);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 427;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(718, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 426;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // btnDeleteall
            // 
            this.btnDeleteall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteall.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteall.BackgroundImage = NResource.Button_121x63_off;
            this.btnDeleteall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeleteall.DisableForeColor = System.Drawing.Color.White;
            this.btnDeleteall.DisableImage = NResource._1btnOFF_116x58;
            this.btnDeleteall.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnDeleteall.ForeColor = System.Drawing.Color.Red;
            this.btnDeleteall.LanguageID = "1698";
            this.btnDeleteall.Location = new System.Drawing.Point(355, 496);
            this.btnDeleteall.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDeleteall.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDeleteall.Name = "btnDeleteall";
            this.btnDeleteall.Size = new System.Drawing.Size(85, 36);
            this.btnDeleteall.TabIndex = 20084;
            this.btnDeleteall.TabStop = false;
            this.btnDeleteall.Tag = "1698";
            this.btnDeleteall.Text = "Delete All";
            this.btnDeleteall.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeleteall.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDeleteall_MouseClick);
            // 
            // F_CODE_KITCHENPRINTER_ASSIGN
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(836, 673);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_CODE_KITCHENPRINTER_ASSIGN";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "POPsRestaurant";
            this.Load += new System.EventHandler(this.F_CODE_KITCHENPRINTER_ASSIGN_Load);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDtl)).EndInit();
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.ResumeLayout(false);

        }

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSPanel posPanel11;
        private ZENMETOR.Util.POSLabel lblMessage;
        private System.Windows.Forms.PictureBox lbl_memoicon;
        private ZENMETOR.Util.POSGrid grdDtl;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private ZENMETOR.Util.POSGrid grdItemCategory;
        private ZENMETOR.Util.POSGrid grdItem;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnAdd;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSelect;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUnselect;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDeleteall;
    }
}
