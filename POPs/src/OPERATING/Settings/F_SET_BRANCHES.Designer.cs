namespace POPs.OPERATING.Settings
{
    partial class F_SET_BRANCHES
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_BRANCHES));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.cbCity = new ZENMETOR.Util.POSComboBox();
            this.chkShowAllList = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnNew = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.txtProductKey = new System.Windows.Forms.TextBox();
            this.btnTest = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnAdd = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdBranches = new ZENMETOR.Util.POSGrid();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblName = new ZENMETOR.Util.POSLabel();
            this.label21 = new ZENMETOR.Util.POSLabel();
            this.btnSecurityDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSecurityUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdBlocks = new ZENMETOR.Util.POSGrid();
            this.btnGradeDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnGradeUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblTitle = new ZENMETOR.Util.POSLabel();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.btnSelect = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUnselect = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBranches)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBlocks)).BeginInit();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnUnselect);
            this.pnlCenter.Controls.Add(this.btnSelect);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.label9);
            this.pnlCenter.Controls.Add(this.cbCity);
            this.pnlCenter.Controls.Add(this.chkShowAllList);
            this.pnlCenter.Controls.Add(this.btnNew);
            this.pnlCenter.Controls.Add(this.label1);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.txtProductKey);
            this.pnlCenter.Controls.Add(this.btnTest);
            this.pnlCenter.Controls.Add(this.btnAdd);
            this.pnlCenter.Controls.Add(this.grdBranches);
            this.pnlCenter.Controls.Add(this.txtName);
            this.pnlCenter.Controls.Add(this.lblName);
            this.pnlCenter.Controls.Add(this.label21);
            this.pnlCenter.Controls.Add(this.btnSecurityDown);
            this.pnlCenter.Controls.Add(this.btnSecurityUp);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.grdBlocks);
            this.pnlCenter.Controls.Add(this.btnGradeDown);
            this.pnlCenter.Controls.Add(this.btnGradeUp);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(780, 561);
            this.pnlCenter.TabIndex = 371;
            this.pnlCenter.WidthPercent = 0;
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.Navy;
            this.posLabel1.Export = false;
            this.posLabel1.Location = new System.Drawing.Point(368, 162);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(4, 4);
            this.posLabel1.TabIndex = 20044;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Export = false;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(375, 156);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 14);
            this.label9.TabIndex = 20043;
            this.label9.Tag = "1264";
            this.label9.Text = "City";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbCity
            // 
            this.cbCity.BackColor = System.Drawing.Color.White;
            this.cbCity.CODE = "";
            this.cbCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCity.Font = new System.Drawing.Font("Tahoma", 13.75F);
            this.cbCity.ForeColor = System.Drawing.Color.Black;
            this.cbCity.FormatString = "D";
            this.cbCity.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cbCity.Location = new System.Drawing.Point(367, 175);
            this.cbCity.Name = "cbCity";
            this.cbCity.Size = new System.Drawing.Size(397, 30);
            this.cbCity.SQL = "";
            this.cbCity.TabIndex = 20042;
            this.cbCity.SelectedValueChanged += new System.EventHandler(this.cbCity_SelectedValueChanged);
            // 
            // chkShowAllList
            // 
            this.chkShowAllList.BackColor = System.Drawing.Color.Transparent;
            this.chkShowAllList.Checked = false;
            this.chkShowAllList.CheckedBackgroundImage = null;
            this.chkShowAllList.CheckedIcon = NResource.ChkBtn_on;
            this.chkShowAllList.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkShowAllList.DisableImage = null;
            this.chkShowAllList.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowAllList.ForeColor = System.Drawing.Color.Navy;
            this.chkShowAllList.Icon = NResource.ChkBtn_off;
            this.chkShowAllList.LanguageID = "1097";
            this.chkShowAllList.Location = new System.Drawing.Point(13, 141);
            this.chkShowAllList.Name = "chkShowAllList";
            this.chkShowAllList.Size = new System.Drawing.Size(197, 28);
            this.chkShowAllList.TabIndex = 20041;
            this.chkShowAllList.TagEx = null;
            this.chkShowAllList.Text = "Show All List";
            this.chkShowAllList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkShowAllList.CheckedChanged += new System.EventHandler(this.chkShowAllList_CheckedChanged);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.BackgroundImage = NResource._1btnON_116x58;
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNew.DisableForeColor = System.Drawing.Color.White;
            this.btnNew.DisableImage = NResource._1btnOFF_116x58;
            this.btnNew.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnNew.LanguageID = "1660";
            this.btnNew.Location = new System.Drawing.Point(659, 13);
            this.btnNew.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNew.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(105, 38);
            this.btnNew.TabIndex = 421;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "New";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // label1
            // 
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(26, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(246, 21);
            this.label1.TabIndex = 419;
            this.label1.Tag = "";
            this.label1.Text = "Product Key";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Export = false;
            this.label2.Location = new System.Drawing.Point(16, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 420;
            // 
            // txtProductKey
            // 
            this.txtProductKey.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProductKey.Location = new System.Drawing.Point(13, 98);
            this.txtProductKey.MaxLength = 50;
            this.txtProductKey.Name = "txtProductKey";
            this.txtProductKey.Size = new System.Drawing.Size(533, 30);
            this.txtProductKey.TabIndex = 418;
            // 
            // btnTest
            // 
            this.btnTest.BackColor = System.Drawing.Color.Transparent;
            this.btnTest.BackgroundImage = NResource._1btnON_116x58;
            this.btnTest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTest.DisableForeColor = System.Drawing.Color.White;
            this.btnTest.DisableImage = NResource._1btnOFF_116x58;
            this.btnTest.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnTest.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnTest.LanguageID = "5849";
            this.btnTest.Location = new System.Drawing.Point(659, 57);
            this.btnTest.MouseDownForeColor = System.Drawing.Color.White;
            this.btnTest.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(105, 38);
            this.btnTest.TabIndex = 417;
            this.btnTest.TabStop = false;
            this.btnTest.Text = "Test";
            this.btnTest.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.BackgroundImage = NResource._1btnON_116x58;
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAdd.DisableForeColor = System.Drawing.Color.White;
            this.btnAdd.DisableImage = NResource._1btnOFF_116x58;
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnAdd.LanguageID = "1138";
            this.btnAdd.Location = new System.Drawing.Point(659, 101);
            this.btnAdd.MouseDownForeColor = System.Drawing.Color.White;
            this.btnAdd.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(105, 39);
            this.btnAdd.TabIndex = 416;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "Add";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // grdBranches
            // 
            this.grdBranches.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdBranches.AllowEditing = false;
            this.grdBranches.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdBranches.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdBranches.AutoResize = false;
            this.grdBranches.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdBranches.BackColor = System.Drawing.Color.White;
            this.grdBranches.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdBranches.BRightSearch = false;
            this.grdBranches.busepos = true;
            this.grdBranches.ColumnInfo = resources.GetString("grdBranches.ColumnInfo");
            this.grdBranches.DropMode = C1.Win.C1FlexGrid.DropModeEnum.Manual;
            this.grdBranches.Export = false;
            this.grdBranches.ExtendLastCol = true;
            this.grdBranches.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdBranches.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdBranches.IncludeFilter = false;
            this.grdBranches.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdBranches.Location = new System.Drawing.Point(13, 175);
            this.grdBranches.Name = "grdBranches";
            this.grdBranches.RowNumber = 0;
            this.grdBranches.Rows.Count = 1;
            this.grdBranches.Rows.DefaultSize = 23;
            this.grdBranches.Rows.MinSize = 40;
            this.grdBranches.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdBranches.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdBranches.ShowSort = false;
            this.grdBranches.Size = new System.Drawing.Size(347, 309);
            this.grdBranches.StyleInfo = resources.GetString("grdBranches.StyleInfo");
            this.grdBranches.TabIndex = 415;
            this.grdBranches.TabStop = false;
            this.grdBranches.Tag = "1096|6146";
            this.grdBranches.TagEx = null;
            this.grdBranches.UseAutoSizeCol = false;
            this.grdBranches.UserData2 = null;
            this.grdBranches.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdBranches.WidthPercent = 0;
            this.grdBranches.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdBranches_MouseClick);
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(13, 38);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(533, 30);
            this.txtName.TabIndex = 412;
            // 
            // lblName
            // 
            this.lblName.Export = false;
            this.lblName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.ForeColor = System.Drawing.Color.Navy;
            this.lblName.Location = new System.Drawing.Point(26, 13);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(246, 21);
            this.lblName.TabIndex = 413;
            this.lblName.Tag = "6146";
            this.lblName.Text = "Branch Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Navy;
            this.label21.Export = false;
            this.label21.Location = new System.Drawing.Point(18, 23);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(4, 4);
            this.label21.TabIndex = 414;
            // 
            // btnSecurityDown
            // 
            this.btnSecurityDown.BackColor = System.Drawing.Color.Transparent;
            this.btnSecurityDown.BackgroundImage = NResource.btnDown_on_png;
            this.btnSecurityDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnSecurityDown.DisableImage = NResource.btnDown_off_png;
            this.btnSecurityDown.LanguageID = "";
            this.btnSecurityDown.Location = new System.Drawing.Point(422, 490);
            this.btnSecurityDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSecurityDown.MouseDownImage = NResource.btnDown_click;
            this.btnSecurityDown.Name = "btnSecurityDown";
            this.btnSecurityDown.Size = new System.Drawing.Size(49, 58);
            this.btnSecurityDown.TabIndex = 411;
            this.btnSecurityDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSecurityDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSecurityDown_MouseClick);
            // 
            // btnSecurityUp
            // 
            this.btnSecurityUp.BackColor = System.Drawing.Color.Transparent;
            this.btnSecurityUp.BackgroundImage = NResource.btnUp_on;
            this.btnSecurityUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnSecurityUp.DisableImage = NResource.btnUp_off;
            this.btnSecurityUp.LanguageID = "";
            this.btnSecurityUp.Location = new System.Drawing.Point(367, 490);
            this.btnSecurityUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSecurityUp.MouseDownImage = NResource.btnUp_click;
            this.btnSecurityUp.Name = "btnSecurityUp";
            this.btnSecurityUp.Size = new System.Drawing.Size(49, 58);
            this.btnSecurityUp.TabIndex = 410;
            this.btnSecurityUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSecurityUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSecurityUp_MouseClick);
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
            this.btnSave.LanguageID = "5314";
            this.btnSave.Location = new System.Drawing.Point(648, 490);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 409;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // grdBlocks
            // 
            this.grdBlocks.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdBlocks.AllowEditing = false;
            this.grdBlocks.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdBlocks.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdBlocks.AutoResize = false;
            this.grdBlocks.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdBlocks.BackColor = System.Drawing.Color.White;
            this.grdBlocks.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdBlocks.BRightSearch = false;
            this.grdBlocks.busepos = true;
            this.grdBlocks.ColumnInfo = resources.GetString("grdBlocks.ColumnInfo");
            this.grdBlocks.Export = false;
            this.grdBlocks.ExtendLastCol = true;
            this.grdBlocks.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdBlocks.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdBlocks.IncludeFilter = false;
            this.grdBlocks.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdBlocks.Location = new System.Drawing.Point(366, 211);
            this.grdBlocks.Name = "grdBlocks";
            this.grdBlocks.RowNumber = 0;
            this.grdBlocks.Rows.Count = 1;
            this.grdBlocks.Rows.DefaultSize = 17;
            this.grdBlocks.Rows.MinSize = 37;
            this.grdBlocks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdBlocks.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdBlocks.Size = new System.Drawing.Size(398, 273);
            this.grdBlocks.StyleInfo = resources.GetString("grdBlocks.StyleInfo");
            this.grdBlocks.TabIndex = 407;
            this.grdBlocks.TabStop = false;
            this.grdBlocks.Tag = "1125|5441";
            this.grdBlocks.TagEx = null;
            this.grdBlocks.UseAutoSizeCol = false;
            this.grdBlocks.UserData2 = null;
            this.grdBlocks.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdBlocks.WidthPercent = 0;
            this.grdBlocks.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdBlocks_MouseClick);
            // 
            // btnGradeDown
            // 
            this.btnGradeDown.BackColor = System.Drawing.Color.Transparent;
            this.btnGradeDown.BackgroundImage = NResource.btnDown_on_png;
            this.btnGradeDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnGradeDown.DisableImage = NResource.btnDown_off_png;
            this.btnGradeDown.LanguageID = "";
            this.btnGradeDown.Location = new System.Drawing.Point(302, 490);
            this.btnGradeDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnGradeDown.MouseDownImage = NResource.btnDown_click;
            this.btnGradeDown.Name = "btnGradeDown";
            this.btnGradeDown.Size = new System.Drawing.Size(58, 58);
            this.btnGradeDown.TabIndex = 365;
            this.btnGradeDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGradeDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnGradeDown_MouseClick);
            // 
            // btnGradeUp
            // 
            this.btnGradeUp.BackColor = System.Drawing.Color.Transparent;
            this.btnGradeUp.BackgroundImage = NResource.btnUp_on;
            this.btnGradeUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnGradeUp.DisableImage = NResource.btnUp_off;
            this.btnGradeUp.LanguageID = "";
            this.btnGradeUp.Location = new System.Drawing.Point(13, 490);
            this.btnGradeUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnGradeUp.MouseDownImage = NResource.btnUp_click;
            this.btnGradeUp.Name = "btnGradeUp";
            this.btnGradeUp.Size = new System.Drawing.Size(58, 58);
            this.btnGradeUp.TabIndex = 364;
            this.btnGradeUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGradeUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnGradeUp_MouseClick);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Export = false;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(12, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(631, 32);
            this.lblTitle.TabIndex = 370;
            this.lblTitle.Tag = "6145";
            this.lblTitle.Text = "Branches Definition";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.posPanel11.Location = new System.Drawing.Point(10, 617);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Row = 0;
            this.posPanel11.Size = new System.Drawing.Size(780, 55);
            this.posPanel11.TabIndex = 372;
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
            this.lblMessage.Location = new System.Drawing.Point(50, 6);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(706, 43);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "6148";
            this.lblMessage.Text = " - Description -";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.Location = new System.Drawing.Point(743, 10);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 454;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(689, 6);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 453;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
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
            this.btnClose.TabIndex = 368;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnSelect.BackgroundImage = NResource._1btnON_116x58;
            this.btnSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelect.DisableForeColor = System.Drawing.Color.White;
            this.btnSelect.DisableImage = NResource._1btnOFF_116x58;
            this.btnSelect.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSelect.Location = new System.Drawing.Point(546, 490);
            this.btnSelect.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSelect.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(63, 58);
            this.btnSelect.TabIndex = 20045;
            this.btnSelect.Text = "Select";
            this.btnSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnUnselect
            // 
            this.btnUnselect.BackColor = System.Drawing.Color.Transparent;
            this.btnUnselect.BackgroundImage = NResource._1btnON_116x58;
            this.btnUnselect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUnselect.DisableForeColor = System.Drawing.Color.White;
            this.btnUnselect.DisableImage = NResource._1btnOFF_116x58;
            this.btnUnselect.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUnselect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnUnselect.Location = new System.Drawing.Point(477, 490);
            this.btnUnselect.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUnselect.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(63, 58);
            this.btnUnselect.TabIndex = 20046;
            this.btnUnselect.Text = "Unselect";
            this.btnUnselect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            // 
            // F_SET_BRANCHES
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(800, 682);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_BRANCHES";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_BRANCHES_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBranches)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBlocks)).EndInit();
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private ZENMETOR.Util.POSPanel pnlCenter;
        private System.Windows.Forms.PictureBox lbl_memoicon;
        private ZENMETOR.Util.POSPanel posPanel11;
        private ZENMETOR.Util.POSLabel lblMessage;
        private ZENMETOR.Util.POSLabel lblTitle;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnGradeDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnGradeUp;
        private ZENMETOR.Util.POSGrid grdBlocks;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSecurityDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSecurityUp;
        private System.Windows.Forms.TextBox txtName;
        private ZENMETOR.Util.POSLabel lblName;
        private ZENMETOR.Util.POSLabel label21;
        private ZENMETOR.Util.POSGrid grdBranches;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnAdd;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnTest;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSLabel label2;
        private System.Windows.Forms.TextBox txtProductKey;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNew;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkShowAllList;
        private ZENMETOR.Util.POSLabel label9;
        private ZENMETOR.Util.POSComboBox cbCity;
        private ZENMETOR.Util.POSLabel posLabel1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSelect;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUnselect;
    }
}
