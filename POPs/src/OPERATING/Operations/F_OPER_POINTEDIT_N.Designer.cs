namespace POPs.OPERATING.Operations
{
    partial class F_OPER_POINTEDIT_N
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OPER_POINTEDIT_N));
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnClear = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSearch = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.txtPointValue = new ZENMETOR.Util.POSMaskEdit();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.grdCustomerList = new ZENMETOR.Util.POSGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdoAddPoints = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoChangeAll = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoRedeemPoints = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.txtNote = new ZENMETOR.Util.POSTextBox();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.cbCustomerGroup = new ZENMETOR.Util.POSComboBox();
            this.label28 = new ZENMETOR.Util.POSLabel();
            this.label29 = new ZENMETOR.Util.POSLabel();
            this.cbCustomer = new ZENMETOR.Util.POSComboBox();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.btnsynctocloud = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomerList)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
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
            this.btnKeyboard.TabIndex = 420;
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
            this.btnClose.TabIndex = 418;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnClose_MouseClick);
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
            this.label1.Size = new System.Drawing.Size(435, 32);
            this.label1.TabIndex = 417;
            this.label1.Tag = "2281";
            this.label1.Text = "Point Apply";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnsynctocloud);
            this.pnlCenter.Controls.Add(this.btnClear);
            this.pnlCenter.Controls.Add(this.btnSearch);
            this.pnlCenter.Controls.Add(this.txtCustomer);
            this.pnlCenter.Controls.Add(this.txtPointValue);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.label8);
            this.pnlCenter.Controls.Add(this.grdCustomerList);
            this.pnlCenter.Controls.Add(this.panel1);
            this.pnlCenter.Controls.Add(this.txtNote);
            this.pnlCenter.Controls.Add(this.label5);
            this.pnlCenter.Controls.Add(this.label9);
            this.pnlCenter.Controls.Add(this.label6);
            this.pnlCenter.Controls.Add(this.label7);
            this.pnlCenter.Controls.Add(this.label4);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.cbCustomerGroup);
            this.pnlCenter.Controls.Add(this.label28);
            this.pnlCenter.Controls.Add(this.label29);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 419;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.DisableForeColor = System.Drawing.Color.White;
            this.btnClear.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnClear.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnClear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnClear.LanguageID = "6137";
            this.btnClear.Location = new System.Drawing.Point(177, 101);
            this.btnClear.MouseDownForeColor = System.Drawing.Color.White;
            this.btnClear.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(67, 30);
            this.btnClear.TabIndex = 504;
            this.btnClear.Tag = "";
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClear.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnClear_MouseClick);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.DisableForeColor = System.Drawing.Color.White;
            this.btnSearch.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSearch.LanguageID = "";
            this.btnSearch.Location = new System.Drawing.Point(177, 68);
            this.btnSearch.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSearch.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(67, 30);
            this.btnSearch.TabIndex = 503;
            this.btnSearch.Tag = "";
            this.btnSearch.Text = "...";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSearch.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSearch_MouseClick);
            // 
            // txtCustomer
            // 
            this.txtCustomer.BackColor = System.Drawing.Color.White;
            this.txtCustomer.Enabled = false;
            this.txtCustomer.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtCustomer.ForeColor = System.Drawing.Color.DimGray;
            this.txtCustomer.Location = new System.Drawing.Point(24, 101);
            this.txtCustomer.Multiline = true;
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.ReadOnly = true;
            this.txtCustomer.Size = new System.Drawing.Size(147, 30);
            this.txtCustomer.TabIndex = 502;
            // 
            // txtPointValue
            // 
            this.txtPointValue.BackColor = System.Drawing.Color.White;
            this.txtPointValue.BASDCODE = "";
            this.txtPointValue.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPointValue.ForeColor = System.Drawing.Color.Blue;
            this.txtPointValue.FORMATSTRING = null;
            this.txtPointValue.Location = new System.Drawing.Point(295, 101);
            this.txtPointValue.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Number;
            this.txtPointValue.MaxLength = 10;
            this.txtPointValue.Name = "txtPointValue";
            this.txtPointValue.NoEnter = false;
            this.txtPointValue.Size = new System.Drawing.Size(138, 30);
            this.txtPointValue.TabIndex = 501;
            this.txtPointValue.TabStop = false;
            this.txtPointValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPointValue.TextChanged += new System.EventHandler(this.txtPointValue_TextChanged);
            this.txtPointValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPointValue_KeyPress);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = global::POPs.NResource.btnSave_on;
            this.btnSave.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnSave.DisableImage = global::POPs.NResource.btnSave_off;
            this.btnSave.LanguageID = "";
            this.btnSave.Location = new System.Drawing.Point(935, 263);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = global::POPs.NResource.btnSave_click;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(58, 58);
            this.btnSave.TabIndex = 500;
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = global::POPs.NResource.btnDown_on_png;
            this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown.DisableImage = global::POPs.NResource.btnDown_off_png;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(935, 200);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = global::POPs.NResource.btnDown_click;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(58, 57);
            this.btnDown.TabIndex = 499;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseUp);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = global::POPs.NResource.btnUp_on;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = global::POPs.NResource.btnUp_off;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(935, 137);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = global::POPs.NResource.btnUp_click;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(58, 57);
            this.btnUp.TabIndex = 498;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseUp);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Export = false;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.IsFlexible = false;
            this.label8.Location = new System.Drawing.Point(289, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 14);
            this.label8.TabIndex = 483;
            this.label8.Tag = "1525";
            this.label8.Text = "Type";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdCustomerList
            // 
            this.grdCustomerList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdCustomerList.AllowEditing = false;
            this.grdCustomerList.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
            this.grdCustomerList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdCustomerList.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdCustomerList.BackColor = System.Drawing.Color.White;
            this.grdCustomerList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdCustomerList.BRightSearch = false;
            this.grdCustomerList.ColumnInfo = resources.GetString("grdCustomerList.ColumnInfo");
            this.grdCustomerList.Export = false;
            this.grdCustomerList.ExtendLastCol = true;
            this.grdCustomerList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdCustomerList.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCustomerList.IncludeFilter = false;
            this.grdCustomerList.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdCustomerList.Location = new System.Drawing.Point(24, 137);
            this.grdCustomerList.Name = "grdCustomerList";
            this.grdCustomerList.RowNumber = 0;
            this.grdCustomerList.Rows.Count = 1;
            this.grdCustomerList.Rows.DefaultSize = 18;
            this.grdCustomerList.Rows.MinSize = 30;
            this.grdCustomerList.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdCustomerList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdCustomerList.SheetName = null;
            this.grdCustomerList.Size = new System.Drawing.Size(905, 559);
            this.grdCustomerList.StyleInfo = resources.GetString("grdCustomerList.StyleInfo");
            this.grdCustomerList.TabIndex = 487;
            this.grdCustomerList.Tag = "1125|1608|1503|1267|5332|1119|1782";
            this.grdCustomerList.TagEx = null;
            this.grdCustomerList.UseAutoSizeCol = false;
            this.grdCustomerList.UserData2 = null;
            this.grdCustomerList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdCustomerList.WidthPercent = 0;
            this.grdCustomerList.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grdCustomerList_AfterEdit);
            this.grdCustomerList.Click += new System.EventHandler(this.grdCustomerList_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdoAddPoints);
            this.panel1.Controls.Add(this.rdoChangeAll);
            this.panel1.Controls.Add(this.rdoRedeemPoints);
            this.panel1.Location = new System.Drawing.Point(292, 32);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(637, 35);
            this.panel1.TabIndex = 490;
            // 
            // rdoAddPoints
            // 
            this.rdoAddPoints.BackColor = System.Drawing.Color.Transparent;
            this.rdoAddPoints.Checked = true;
            this.rdoAddPoints.CheckedBackgroundImage = null;
            this.rdoAddPoints.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoAddPoints.CheckedIcon = global::POPs.NResource.Radio_on;
            this.rdoAddPoints.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoAddPoints.ForeColor = System.Drawing.Color.Navy;
            this.rdoAddPoints.Icon = global::POPs.NResource.Radio_off;
            this.rdoAddPoints.LanguageID = "2104";
            this.rdoAddPoints.Location = new System.Drawing.Point(3, 3);
            this.rdoAddPoints.Name = "rdoAddPoints";
            this.rdoAddPoints.Size = new System.Drawing.Size(180, 28);
            this.rdoAddPoints.TabIndex = 483;
            this.rdoAddPoints.TabStop = true;
            this.rdoAddPoints.Tag = "";
            this.rdoAddPoints.Text = "Add Points";
            this.rdoAddPoints.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoAddPoints.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoAddPoints.UseVisualStyleBackColor = true;
            // 
            // rdoChangeAll
            // 
            this.rdoChangeAll.BackColor = System.Drawing.Color.Transparent;
            this.rdoChangeAll.CheckedBackgroundImage = null;
            this.rdoChangeAll.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoChangeAll.CheckedIcon = global::POPs.NResource.Radio_on;
            this.rdoChangeAll.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoChangeAll.ForeColor = System.Drawing.Color.Navy;
            this.rdoChangeAll.Icon = global::POPs.NResource.Radio_off;
            this.rdoChangeAll.LanguageID = "2206";
            this.rdoChangeAll.Location = new System.Drawing.Point(367, 3);
            this.rdoChangeAll.Name = "rdoChangeAll";
            this.rdoChangeAll.Size = new System.Drawing.Size(267, 28);
            this.rdoChangeAll.TabIndex = 485;
            this.rdoChangeAll.Tag = "";
            this.rdoChangeAll.Text = "Change all to inputted value";
            this.rdoChangeAll.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoChangeAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoChangeAll.UseVisualStyleBackColor = true;
            this.rdoChangeAll.CheckedChanged += new System.EventHandler(this.rdoChangeAll_CheckedChanged);
            // 
            // rdoRedeemPoints
            // 
            this.rdoRedeemPoints.BackColor = System.Drawing.Color.Transparent;
            this.rdoRedeemPoints.CheckedBackgroundImage = null;
            this.rdoRedeemPoints.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoRedeemPoints.CheckedIcon = global::POPs.NResource.Radio_on;
            this.rdoRedeemPoints.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoRedeemPoints.ForeColor = System.Drawing.Color.Navy;
            this.rdoRedeemPoints.Icon = global::POPs.NResource.Radio_off;
            this.rdoRedeemPoints.LanguageID = "2105";
            this.rdoRedeemPoints.Location = new System.Drawing.Point(189, 3);
            this.rdoRedeemPoints.Name = "rdoRedeemPoints";
            this.rdoRedeemPoints.Size = new System.Drawing.Size(172, 28);
            this.rdoRedeemPoints.TabIndex = 484;
            this.rdoRedeemPoints.Tag = "";
            this.rdoRedeemPoints.Text = "Redeem Points";
            this.rdoRedeemPoints.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoRedeemPoints.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoRedeemPoints.UseVisualStyleBackColor = true;
            // 
            // txtNote
            // 
            this.txtNote.BASDCODE = "";
            this.txtNote.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtNote.Location = new System.Drawing.Point(481, 101);
            this.txtNote.MaxLength = 256;
            this.txtNote.Name = "txtNote";
            this.txtNote.NoEnter = false;
            this.txtNote.Size = new System.Drawing.Size(448, 30);
            this.txtNote.TabIndex = 502;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Export = false;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.OrangeRed;
            this.label5.IsFlexible = false;
            this.label5.Location = new System.Drawing.Point(292, 79);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 14);
            this.label5.TabIndex = 476;
            this.label5.Tag = "5308";
            this.label5.Text = "Point";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Navy;
            this.label9.Export = false;
            this.label9.IsFlexible = false;
            this.label9.Location = new System.Drawing.Point(281, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(4, 4);
            this.label9.TabIndex = 484;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.OrangeRed;
            this.label6.Export = false;
            this.label6.ForeColor = System.Drawing.Color.OrangeRed;
            this.label6.IsFlexible = false;
            this.label6.Location = new System.Drawing.Point(472, 85);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(4, 4);
            this.label6.TabIndex = 480;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Export = false;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.OrangeRed;
            this.label7.IsFlexible = false;
            this.label7.Location = new System.Drawing.Point(481, 79);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(36, 14);
            this.label7.TabIndex = 479;
            this.label7.Tag = "1456";
            this.label7.Text = "Note";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.OrangeRed;
            this.label4.Export = false;
            this.label4.ForeColor = System.Drawing.Color.OrangeRed;
            this.label4.IsFlexible = false;
            this.label4.Location = new System.Drawing.Point(283, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(4, 4);
            this.label4.TabIndex = 477;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Export = false;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(21, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 14);
            this.label2.TabIndex = 471;
            this.label2.Tag = "1649";
            this.label2.Text = "Customer Name";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Navy;
            this.label3.Export = false;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(14, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(4, 4);
            this.label3.TabIndex = 472;
            // 
            // cbCustomerGroup
            // 
            this.cbCustomerGroup.BackColor = System.Drawing.Color.White;
            this.cbCustomerGroup.CODE = "";
            this.cbCustomerGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCustomerGroup.Font = new System.Drawing.Font("Tahoma", 14.75F);
            this.cbCustomerGroup.ForeColor = System.Drawing.Color.Black;
            this.cbCustomerGroup.FormatString = "D";
            this.cbCustomerGroup.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cbCustomerGroup.Location = new System.Drawing.Point(24, 35);
            this.cbCustomerGroup.Name = "cbCustomerGroup";
            this.cbCustomerGroup.Size = new System.Drawing.Size(220, 32);
            this.cbCustomerGroup.SQL = "";
            this.cbCustomerGroup.TabIndex = 470;
            this.cbCustomerGroup.SelectedIndexChanged += new System.EventHandler(this.cbCustomerGroup_SelectedIndexChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Export = false;
            this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.IsFlexible = false;
            this.label28.Location = new System.Drawing.Point(23, 15);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(107, 14);
            this.label28.TabIndex = 468;
            this.label28.Tag = "1720";
            this.label28.Text = "Customer Group";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Navy;
            this.label29.Export = false;
            this.label29.IsFlexible = false;
            this.label29.Location = new System.Drawing.Point(14, 21);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(4, 4);
            this.label29.TabIndex = 469;
            // 
            // cbCustomer
            // 
            this.cbCustomer.BackColor = System.Drawing.Color.White;
            this.cbCustomer.CODE = "";
            this.cbCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCustomer.Font = new System.Drawing.Font("Tahoma", 14.75F);
            this.cbCustomer.ForeColor = System.Drawing.Color.Black;
            this.cbCustomer.FormatString = "D";
            this.cbCustomer.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cbCustomer.Location = new System.Drawing.Point(641, 5);
            this.cbCustomer.Name = "cbCustomer";
            this.cbCustomer.Size = new System.Drawing.Size(220, 32);
            this.cbCustomer.SQL = "";
            this.cbCustomer.TabIndex = 473;
            this.cbCustomer.Visible = false;
            this.cbCustomer.SelectedIndexChanged += new System.EventHandler(this.cbCustomer_SelectedIndexChanged);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Controls.Add(this.cbCustomer);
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
            // btnsynctocloud
            // 
            this.btnsynctocloud.BackColor = System.Drawing.Color.Transparent;
            this.btnsynctocloud.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnsynctocloud.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnsynctocloud.DisableForeColor = System.Drawing.Color.White;
            this.btnsynctocloud.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnsynctocloud.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnsynctocloud.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnsynctocloud.LanguageID = "9179";
            this.btnsynctocloud.Location = new System.Drawing.Point(935, 327);
            this.btnsynctocloud.MouseDownForeColor = System.Drawing.Color.White;
            this.btnsynctocloud.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnsynctocloud.Name = "btnsynctocloud";
            this.btnsynctocloud.Size = new System.Drawing.Size(58, 54);
            this.btnsynctocloud.TabIndex = 505;
            this.btnsynctocloud.Tag = "";
            this.btnsynctocloud.Text = "sync from cloud";
            this.btnsynctocloud.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnsynctocloud.Click += new System.EventHandler(this.btnsynctocloud_Click);
            // 
            // F_OPER_POINTEDIT_N
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_OPER_POINTEDIT_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_OPER_POINTEDIT_N_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomerList)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.BackgroundWorker bWorker;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label28;
        private ZENMETOR.Util.POSLabel label29;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSComboBox cbCustomer;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSComboBox cbCustomerGroup;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel label5;
        private ZENMETOR.Util.POSLabel label6;
        private ZENMETOR.Util.POSLabel label7;
        private ZENMETOR.Util.POSLabel label8;
        private ZENMETOR.Util.POSLabel label9;
        private ZENMETOR.Util.POSGrid grdCustomerList;
        private ZENMETOR.Util.POSTextBox txtNote;
        private System.Windows.Forms.Panel panel1;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoAddPoints;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoChangeAll;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoRedeemPoints;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private ZENMETOR.Util.POSMaskEdit txtPointValue;
        private System.Windows.Forms.TextBox txtCustomer;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSearch;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnClear;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnsynctocloud;
    }
}
