using ZENMETOR.Util;
using POPs.UTIL;

namespace POPs.OPERATING.Codes
{
    partial class F_CODE_FLOOR_KITCHENPRINTER_ASSIGN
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CODE_FLOOR_KITCHENPRINTER_ASSIGN));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnUnselect2 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUnselect = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdItem = new ZENMETOR.Util.POSGrid();
            this.pbbImgButton1 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDown2 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp2 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdKp = new ZENMETOR.Util.POSGrid();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.cboTableGroup = new ZENMETOR.Util.POSComboBox();
            this.cboMenuGroup = new ZENMETOR.Util.POSComboBox();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.btnSelect = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnAdd = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.btnDeleteall = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdKp)).BeginInit();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            this.SuspendLayout();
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
            this.label1.Size = new System.Drawing.Size(644, 32);
            this.label1.TabIndex = 328;
            this.label1.Tag = "6942";
            this.label1.Text = "Table Group Kitchen Printer Assignments";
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
            this.pnlCenter.Controls.Add(this.btnUnselect2);
            this.pnlCenter.Controls.Add(this.btnUnselect);
            this.pnlCenter.Controls.Add(this.grdItem);
            this.pnlCenter.Controls.Add(this.pbbImgButton1);
            this.pnlCenter.Controls.Add(this.btnDown2);
            this.pnlCenter.Controls.Add(this.btnUp2);
            this.pnlCenter.Controls.Add(this.grdKp);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.cboTableGroup);
            this.pnlCenter.Controls.Add(this.cboMenuGroup);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.btnSelect);
            this.pnlCenter.Controls.Add(this.btnAdd);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(781, 554);
            this.pnlCenter.TabIndex = 331;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnUnselect2
            // 
            this.btnUnselect2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUnselect2.BackColor = System.Drawing.Color.Transparent;
            this.btnUnselect2.BackgroundImage = NResource._1btnON_116x58;
            this.btnUnselect2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUnselect2.DisableForeColor = System.Drawing.Color.White;
            this.btnUnselect2.DisableImage = NResource._1btnOFF_116x58;
            this.btnUnselect2.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnUnselect2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnUnselect2.LanguageID = "5311";
            this.btnUnselect2.Location = new System.Drawing.Point(554, 492);
            this.btnUnselect2.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUnselect2.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnUnselect2.Name = "btnUnselect2";
            this.btnUnselect2.Size = new System.Drawing.Size(104, 45);
            this.btnUnselect2.TabIndex = 20083;
            this.btnUnselect2.TabStop = false;
            this.btnUnselect2.Tag = "2213";
            this.btnUnselect2.Text = "UnSelect All";
            this.btnUnselect2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUnselect2.Click += new System.EventHandler(this.btnUnselect2_Click);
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
            this.btnUnselect.Location = new System.Drawing.Point(123, 492);
            this.btnUnselect.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUnselect.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(104, 45);
            this.btnUnselect.TabIndex = 20082;
            this.btnUnselect.TabStop = false;
            this.btnUnselect.Tag = "5311";
            this.btnUnselect.Text = "UnSelect All";
            this.btnUnselect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            // 
            // grdItem
            // 
            this.grdItem.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdItem.AllowEditing = false;
            this.grdItem.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdItem.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.grdItem.Location = new System.Drawing.Point(14, 97);
            this.grdItem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdItem.Name = "grdItem";
            this.grdItem.RowNumber = 0;
            this.grdItem.Rows.Count = 1;
            this.grdItem.Rows.DefaultSize = 18;
            this.grdItem.Rows.MinSize = 42;
            this.grdItem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdItem.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdItem.SheetName = null;
            this.grdItem.Size = new System.Drawing.Size(320, 388);
            this.grdItem.StyleInfo = resources.GetString("grdItem.StyleInfo");
            this.grdItem.TabIndex = 20081;
            this.grdItem.Tag = "5844|1103";
            this.grdItem.TagEx = null;
            this.grdItem.UseAutoSizeCol = false;
            this.grdItem.UserData2 = null;
            this.grdItem.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdItem.WidthPercent = 0;
            this.grdItem.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdItem_MouseClick);
            // 
            // pbbImgButton1
            // 
            this.pbbImgButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbbImgButton1.BackColor = System.Drawing.Color.Transparent;
            this.pbbImgButton1.BackgroundImage = NResource._1btnON_116x58;
            this.pbbImgButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbbImgButton1.DisableForeColor = System.Drawing.Color.White;
            this.pbbImgButton1.DisableImage = NResource._1btnOFF_116x58;
            this.pbbImgButton1.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.pbbImgButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbbImgButton1.LanguageID = "2213";
            this.pbbImgButton1.Location = new System.Drawing.Point(661, 492);
            this.pbbImgButton1.MouseDownForeColor = System.Drawing.Color.White;
            this.pbbImgButton1.MouseDownImage = NResource._1btnCLICK_116x58;
            this.pbbImgButton1.Name = "pbbImgButton1";
            this.pbbImgButton1.Size = new System.Drawing.Size(104, 45);
            this.pbbImgButton1.TabIndex = 20080;
            this.pbbImgButton1.TabStop = false;
            this.pbbImgButton1.Tag = "2213";
            this.pbbImgButton1.Text = "Select All";
            this.pbbImgButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbbImgButton1.Click += new System.EventHandler(this.pbbImgButton1_Click);
            // 
            // btnDown2
            // 
            this.btnDown2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDown2.BackColor = System.Drawing.Color.Transparent;
            this.btnDown2.BackgroundImage = NResource._1btnON_116x58;
            this.btnDown2.DisableForeColor = System.Drawing.Color.White;
            this.btnDown2.DisableImage = NResource._1btnOFF_116x58;
            this.btnDown2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnDown2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnDown2.LanguageID = "";
            this.btnDown2.Location = new System.Drawing.Point(498, 492);
            this.btnDown2.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown2.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown2.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDown2.Name = "btnDown2";
            this.btnDown2.Size = new System.Drawing.Size(50, 45);
            this.btnDown2.TabIndex = 20078;
            this.btnDown2.Text = "▼";
            this.btnDown2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown2.Click += new System.EventHandler(this.btnDown2_Click);
            // 
            // btnUp2
            // 
            this.btnUp2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUp2.BackColor = System.Drawing.Color.Transparent;
            this.btnUp2.BackgroundImage = NResource._1btnON_116x58;
            this.btnUp2.DisableForeColor = System.Drawing.Color.White;
            this.btnUp2.DisableImage = NResource._1btnOFF_116x58;
            this.btnUp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnUp2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnUp2.LanguageID = "";
            this.btnUp2.Location = new System.Drawing.Point(445, 492);
            this.btnUp2.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp2.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp2.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnUp2.Name = "btnUp2";
            this.btnUp2.Size = new System.Drawing.Size(50, 45);
            this.btnUp2.TabIndex = 20079;
            this.btnUp2.Text = "▲";
            this.btnUp2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp2.Click += new System.EventHandler(this.btnUp2_Click);
            // 
            // grdKp
            // 
            this.grdKp.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdKp.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdKp.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdKp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdKp.BackColor = System.Drawing.Color.White;
            this.grdKp.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdKp.BRightSearch = false;
            this.grdKp.ColumnInfo = resources.GetString("grdKp.ColumnInfo");
            this.grdKp.Export = false;
            this.grdKp.ExtendLastCol = true;
            this.grdKp.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdKp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdKp.IncludeFilter = false;
            this.grdKp.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdKp.Location = new System.Drawing.Point(445, 97);
            this.grdKp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdKp.Name = "grdKp";
            this.grdKp.RowNumber = 0;
            this.grdKp.Rows.Count = 1;
            this.grdKp.Rows.DefaultSize = 18;
            this.grdKp.Rows.MinSize = 42;
            this.grdKp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdKp.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdKp.SheetName = null;
            this.grdKp.Size = new System.Drawing.Size(320, 388);
            this.grdKp.StyleInfo = resources.GetString("grdKp.StyleInfo");
            this.grdKp.TabIndex = 20077;
            this.grdKp.Tag = "5844|1126";
            this.grdKp.TagEx = null;
            this.grdKp.UseAutoSizeCol = false;
            this.grdKp.UserData2 = null;
            this.grdKp.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdKp.WidthPercent = 0;
            this.grdKp.Click += new System.EventHandler(this.grdKp_Click);
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.Navy;
            this.posLabel1.Export = false;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(432, 36);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(4, 4);
            this.posLabel1.TabIndex = 20073;
            // 
            // posLabel2
            // 
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(439, 27);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(154, 21);
            this.posLabel2.TabIndex = 20072;
            this.posLabel2.Tag = "2003";
            this.posLabel2.Text = "Table Group";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboTableGroup
            // 
            this.cboTableGroup.BackColor = System.Drawing.Color.White;
            this.cboTableGroup.CODE = "";
            this.cboTableGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTableGroup.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cboTableGroup.FormatString = "D";
            this.cboTableGroup.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cboTableGroup.Location = new System.Drawing.Point(442, 52);
            this.cboTableGroup.Name = "cboTableGroup";
            this.cboTableGroup.Size = new System.Drawing.Size(323, 31);
            this.cboTableGroup.SQL = "";
            this.cboTableGroup.TabIndex = 20071;
            this.cboTableGroup.SelectedIndexChanged += new System.EventHandler(this.cboTableGroup_SelectedIndexChanged);
            // 
            // cboMenuGroup
            // 
            this.cboMenuGroup.BackColor = System.Drawing.Color.White;
            this.cboMenuGroup.CODE = "";
            this.cboMenuGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMenuGroup.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cboMenuGroup.FormatString = "D";
            this.cboMenuGroup.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cboMenuGroup.Location = new System.Drawing.Point(14, 54);
            this.cboMenuGroup.Name = "cboMenuGroup";
            this.cboMenuGroup.Size = new System.Drawing.Size(320, 31);
            this.cboMenuGroup.SQL = "";
            this.cboMenuGroup.TabIndex = 20070;
            this.cboMenuGroup.SelectedIndexChanged += new System.EventHandler(this.cboMenuGroup_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Export = false;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(7, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 20069;
            // 
            // label3
            // 
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(14, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(154, 21);
            this.label3.TabIndex = 20068;
            this.label3.Tag = "1509";
            this.label3.Text = "Menu Group";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnSelect.BackgroundImage = NResource._1btnON_116x58;
            this.btnSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelect.DisableForeColor = System.Drawing.Color.White;
            this.btnSelect.DisableImage = NResource._1btnOFF_116x58;
            this.btnSelect.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSelect.LanguageID = "2213";
            this.btnSelect.Location = new System.Drawing.Point(230, 492);
            this.btnSelect.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSelect.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(104, 45);
            this.btnSelect.TabIndex = 20067;
            this.btnSelect.TabStop = false;
            this.btnSelect.Tag = "2213";
            this.btnSelect.Text = "Select All";
            this.btnSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Gold;
            this.btnAdd.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnAdd.ForeColor = System.Drawing.Color.DimGray;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdd.LanguageID = "";
            this.btnAdd.Location = new System.Drawing.Point(355, 260);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(1);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PressedSumColor = 20;
            this.btnAdd.Radius = 0;
            this.btnAdd.Size = new System.Drawing.Size(70, 60);
            this.btnAdd.TabIndex = 20066;
            this.btnAdd.TabStop = false;
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnAdd.TextPosition = new System.Drawing.Point(8, 8);
            this.btnAdd.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnAdd_MouseClick);
            // 
            // btnDown
            // 
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = NResource._1btnON_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.White;
            this.btnDown.DisableImage = NResource._1btnOFF_116x58;
            this.btnDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnDown.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(67, 492);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(50, 45);
            this.btnDown.TabIndex = 20060;
            this.btnDown.Text = "▼";
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = NResource._1btnON_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.White;
            this.btnUp.DisableImage = NResource._1btnOFF_116x58;
            this.btnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnUp.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(14, 492);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(50, 45);
            this.btnUp.TabIndex = 20061;
            this.btnUp.Text = "▲";
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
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
            this.posPanel11.Location = new System.Drawing.Point(10, 614);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Row = 0;
            this.posPanel11.Size = new System.Drawing.Size(781, 55);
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
            this.lblMessage.Location = new System.Drawing.Point(49, 3);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(513, 43);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "6943";
            this.lblMessage.Text = "You may assign Kitchen printer to multiple items";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(737, 11);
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
            this.btnKeyboard.Location = new System.Drawing.Point(683, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 426;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(740, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 326;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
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
            this.btnDeleteall.Location = new System.Drawing.Point(345, 496);
            this.btnDeleteall.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDeleteall.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDeleteall.Name = "btnDeleteall";
            this.btnDeleteall.Size = new System.Drawing.Size(85, 36);
            this.btnDeleteall.TabIndex = 20068;
            this.btnDeleteall.TabStop = false;
            this.btnDeleteall.Tag = "1698";
            this.btnDeleteall.Text = "Delete All";
            this.btnDeleteall.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeleteall.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDeleteall_MouseClick);
            // 
            // F_CODE_FLOOR_KITCHENPRINTER_ASSIGN
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(801, 679);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_CODE_FLOOR_KITCHENPRINTER_ASSIGN";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "POPsRestaurant";
            this.Load += new System.EventHandler(this.F_CODE_KITCHENPRINTER_ASSIGN_Load);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdKp)).EndInit();
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSPanel posPanel11;
        private ZENMETOR.Util.POSLabel lblMessage;
        private System.Windows.Forms.PictureBox lbl_memoicon;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSelect;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnAdd;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private ZENMETOR.Util.POSComboBox cboMenuGroup;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSGrid grdKp;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSComboBox cboTableGroup;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton pbbImgButton1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown2;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp2;
        private ZENMETOR.Util.POSGrid grdItem;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUnselect2;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUnselect;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDeleteall;
    }
}
