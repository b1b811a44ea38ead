namespace POPs.OPERATING.Operations
{
    partial class F_OPER_DISCOUNTSETTING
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OPER_DISCOUNTSETTING));
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdoManualPercentage = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.cboDiscount = new ZENMETOR.Util.POSComboBox();
            this.txtDiscount = new ZENMETOR.Util.POSMaskEdit();
            this.rdoManual = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoType = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.label15 = new ZENMETOR.Util.POSLabel();
            this.label14 = new ZENMETOR.Util.POSLabel();
            this.rdoEmployee = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoGroup = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.cboEmployeeGroup = new System.Windows.Forms.ComboBox();
            this.label28 = new ZENMETOR.Util.POSLabel();
            this.label29 = new ZENMETOR.Util.POSLabel();
            this.grdGroups = new ZENMETOR.Util.POSGrid();
            this.grdEmployees = new ZENMETOR.Util.POSGrid();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label16 = new ZENMETOR.Util.POSLabel();
            this.btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEmployees)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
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
            this.btnClose.TabIndex = 336;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnDelete);
            this.pnlCenter.Controls.Add(this.panel1);
            this.pnlCenter.Controls.Add(this.rdoEmployee);
            this.pnlCenter.Controls.Add(this.rdoGroup);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.cboEmployeeGroup);
            this.pnlCenter.Controls.Add(this.label28);
            this.pnlCenter.Controls.Add(this.label29);
            this.pnlCenter.Controls.Add(this.grdGroups);
            this.pnlCenter.Controls.Add(this.grdEmployees);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 599);
            this.pnlCenter.TabIndex = 337;
            this.pnlCenter.WidthPercent = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.rdoManualPercentage);
            this.panel1.Controls.Add(this.cboDiscount);
            this.panel1.Controls.Add(this.txtDiscount);
            this.panel1.Controls.Add(this.rdoManual);
            this.panel1.Controls.Add(this.rdoType);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Location = new System.Drawing.Point(595, 105);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(277, 466);
            this.panel1.TabIndex = 20040;
            // 
            // rdoManualPercentage
            // 
            this.rdoManualPercentage.BackColor = System.Drawing.Color.Transparent;
            this.rdoManualPercentage.CheckedBackgroundImage = null;
            this.rdoManualPercentage.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoManualPercentage.CheckedIcon = NResource.Radio_on;
            this.rdoManualPercentage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoManualPercentage.Icon = NResource.Radio_off;
            this.rdoManualPercentage.LanguageID = "7155";
            this.rdoManualPercentage.Location = new System.Drawing.Point(7, 17);
            this.rdoManualPercentage.Name = "rdoManualPercentage";
            this.rdoManualPercentage.Size = new System.Drawing.Size(262, 22);
            this.rdoManualPercentage.TabIndex = 174;
            this.rdoManualPercentage.Tag = "7155";
            this.rdoManualPercentage.Text = "Manual Percentage Discount";
            this.rdoManualPercentage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoManualPercentage.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoManualPercentage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoManualPercentage.UseVisualStyleBackColor = false;
            // 
            // cboDiscount
            // 
            this.cboDiscount.BackColor = System.Drawing.Color.White;
            this.cboDiscount.CODE = "";
            this.cboDiscount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDiscount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDiscount.FormatString = "D";
            this.cboDiscount.FormattingEnabled = true;
            this.cboDiscount.Location = new System.Drawing.Point(10, 142);
            this.cboDiscount.Name = "cboDiscount";
            this.cboDiscount.Size = new System.Drawing.Size(254, 27);
            this.cboDiscount.SQL = "";
            this.cboDiscount.TabIndex = 173;
            // 
            // txtDiscount
            // 
            this.txtDiscount.BASDCODE = "";
            this.txtDiscount.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiscount.ForeColor = System.Drawing.Color.Red;
            this.txtDiscount.FORMATSTRING = null;
            this.txtDiscount.Location = new System.Drawing.Point(10, 142);
            this.txtDiscount.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Decimal;
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.NoEnter = false;
            this.txtDiscount.Size = new System.Drawing.Size(254, 26);
            this.txtDiscount.TabIndex = 172;
            // 
            // rdoManual
            // 
            this.rdoManual.BackColor = System.Drawing.Color.Transparent;
            this.rdoManual.CheckedBackgroundImage = null;
            this.rdoManual.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoManual.CheckedIcon = NResource.Radio_on;
            this.rdoManual.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoManual.Icon = NResource.Radio_off;
            this.rdoManual.LanguageID = "5758";
            this.rdoManual.Location = new System.Drawing.Point(7, 45);
            this.rdoManual.Name = "rdoManual";
            this.rdoManual.Size = new System.Drawing.Size(262, 22);
            this.rdoManual.TabIndex = 170;
            this.rdoManual.Text = "Manual Discount";
            this.rdoManual.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoManual.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoManual.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoManual.UseVisualStyleBackColor = false;
            this.rdoManual.CheckedChanged += new System.EventHandler(this.rdoType_CheckedChanged);
            // 
            // rdoType
            // 
            this.rdoType.BackColor = System.Drawing.Color.Transparent;
            this.rdoType.Checked = true;
            this.rdoType.CheckedBackgroundImage = null;
            this.rdoType.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoType.CheckedIcon = NResource.Radio_on;
            this.rdoType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoType.Icon = NResource.Radio_off;
            this.rdoType.LanguageID = "5741";
            this.rdoType.Location = new System.Drawing.Point(7, 73);
            this.rdoType.Name = "rdoType";
            this.rdoType.Size = new System.Drawing.Size(262, 22);
            this.rdoType.TabIndex = 171;
            this.rdoType.TabStop = true;
            this.rdoType.Text = "Discount Type";
            this.rdoType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoType.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoType.UseVisualStyleBackColor = false;
            this.rdoType.CheckedChanged += new System.EventHandler(this.rdoType_CheckedChanged);
            // 
            // label15
            // 
            this.label15.Export = false;
            this.label15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.OrangeRed;
            this.label15.Location = new System.Drawing.Point(21, 115);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(248, 21);
            this.label15.TabIndex = 168;
            this.label15.Tag = "6294";
            this.label15.Text = "Maximum Discount";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.OrangeRed;
            this.label14.Export = false;
            this.label14.Location = new System.Drawing.Point(12, 123);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(4, 4);
            this.label14.TabIndex = 169;
            // 
            // rdoEmployee
            // 
            this.rdoEmployee.BackColor = System.Drawing.Color.Transparent;
            this.rdoEmployee.CheckedBackgroundImage = null;
            this.rdoEmployee.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoEmployee.CheckedIcon = NResource.Radio_on;
            this.rdoEmployee.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoEmployee.Icon = NResource.Radio_off;
            this.rdoEmployee.LanguageID = "7032";
            this.rdoEmployee.Location = new System.Drawing.Point(299, 77);
            this.rdoEmployee.Name = "rdoEmployee";
            this.rdoEmployee.Size = new System.Drawing.Size(262, 22);
            this.rdoEmployee.TabIndex = 20054;
            this.rdoEmployee.Text = "By Employee";
            this.rdoEmployee.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoEmployee.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoEmployee.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoEmployee.UseVisualStyleBackColor = false;
            this.rdoEmployee.CheckedChanged += new System.EventHandler(this.rdoFilterBy_CheckedChanged);
            // 
            // rdoGroup
            // 
            this.rdoGroup.BackColor = System.Drawing.Color.Transparent;
            this.rdoGroup.Checked = true;
            this.rdoGroup.CheckedBackgroundImage = null;
            this.rdoGroup.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoGroup.CheckedIcon = NResource.Radio_on;
            this.rdoGroup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroup.Icon = NResource.Radio_off;
            this.rdoGroup.LanguageID = "7033";
            this.rdoGroup.Location = new System.Drawing.Point(30, 77);
            this.rdoGroup.Name = "rdoGroup";
            this.rdoGroup.Size = new System.Drawing.Size(262, 22);
            this.rdoGroup.TabIndex = 20053;
            this.rdoGroup.TabStop = true;
            this.rdoGroup.Text = "By Group";
            this.rdoGroup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoGroup.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoGroup.UseVisualStyleBackColor = false;
            this.rdoGroup.CheckedChanged += new System.EventHandler(this.rdoFilterBy_CheckedChanged);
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
            this.btnDown.Location = new System.Drawing.Point(883, 415);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(115, 50);
            this.btnDown.TabIndex = 0;
            this.btnDown.Text = "▼";
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.btnUp.Location = new System.Drawing.Point(883, 351);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(115, 50);
            this.btnUp.TabIndex = 1;
            this.btnUp.Text = "▲";
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(883, 178);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(115, 71);
            this.btnSave.TabIndex = 20038;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cboEmployeeGroup
            // 
            this.cboEmployeeGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmployeeGroup.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEmployeeGroup.FormattingEnabled = true;
            this.cboEmployeeGroup.Location = new System.Drawing.Point(30, 40);
            this.cboEmployeeGroup.Name = "cboEmployeeGroup";
            this.cboEmployeeGroup.Size = new System.Drawing.Size(282, 31);
            this.cboEmployeeGroup.TabIndex = 164;
            this.cboEmployeeGroup.SelectedIndexChanged += new System.EventHandler(this.cboEmployeeGroup_SelectedIndexChanged);
            // 
            // label28
            // 
            this.label28.Export = false;
            this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.Location = new System.Drawing.Point(27, 17);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(328, 21);
            this.label28.TabIndex = 162;
            this.label28.Tag = "1235";
            this.label28.Text = "Job Group";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Navy;
            this.label29.Export = false;
            this.label29.Location = new System.Drawing.Point(18, 26);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(4, 4);
            this.label29.TabIndex = 163;
            // 
            // grdGroups
            // 
            this.grdGroups.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdGroups.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdGroups.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdGroups.BackColor = System.Drawing.Color.White;
            this.grdGroups.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdGroups.BRightSearch = false;
            this.grdGroups.ColumnInfo = resources.GetString("grdGroups.ColumnInfo");
            this.grdGroups.Export = false;
            this.grdGroups.ExtendLastCol = true;
            this.grdGroups.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdGroups.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdGroups.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdGroups.Location = new System.Drawing.Point(30, 105);
            this.grdGroups.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdGroups.Name = "grdGroups";
            this.grdGroups.RowNumber = 0;
            this.grdGroups.Rows.Count = 1;
            this.grdGroups.Rows.DefaultSize = 18;
            this.grdGroups.Rows.MinSize = 42;
            this.grdGroups.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdGroups.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdGroups.Size = new System.Drawing.Size(557, 466);
            this.grdGroups.StyleInfo = resources.GetString("grdGroups.StyleInfo");
            this.grdGroups.TabIndex = 20055;
            this.grdGroups.Tag = "1235";
            this.grdGroups.TagEx = null;
            this.grdGroups.UseAutoSizeCol = false;
            this.grdGroups.UserData2 = null;
            this.grdGroups.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdGroups.WidthPercent = 0;
            this.grdGroups.Click += new System.EventHandler(this.grdGroups_Click);
            // 
            // grdEmployees
            // 
            this.grdEmployees.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdEmployees.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdEmployees.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdEmployees.BackColor = System.Drawing.Color.White;
            this.grdEmployees.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdEmployees.BRightSearch = false;
            this.grdEmployees.ColumnInfo = resources.GetString("grdEmployees.ColumnInfo");
            this.grdEmployees.Export = false;
            this.grdEmployees.ExtendLastCol = true;
            this.grdEmployees.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdEmployees.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdEmployees.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdEmployees.Location = new System.Drawing.Point(30, 105);
            this.grdEmployees.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdEmployees.Name = "grdEmployees";
            this.grdEmployees.RowNumber = 0;
            this.grdEmployees.Rows.Count = 1;
            this.grdEmployees.Rows.DefaultSize = 18;
            this.grdEmployees.Rows.MinSize = 42;
            this.grdEmployees.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdEmployees.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdEmployees.Size = new System.Drawing.Size(557, 466);
            this.grdEmployees.StyleInfo = resources.GetString("grdEmployees.StyleInfo");
            this.grdEmployees.TabIndex = 20039;
            this.grdEmployees.Tag = "1235|1837|1267";
            this.grdEmployees.TagEx = null;
            this.grdEmployees.UseAutoSizeCol = false;
            this.grdEmployees.UserData2 = null;
            this.grdEmployees.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdEmployees.WidthPercent = 0;
            this.grdEmployees.Click += new System.EventHandler(this.grdEmployees_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(558, 32);
            this.label1.TabIndex = 335;
            this.label1.Tag = "6293";
            this.label1.Text = "Discount Settings";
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
            this.btnKeyboard.TabIndex = 418;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label16);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20055;
            // 
            // label16
            // 
            this.label16.Export = false;
            this.label16.Image = ((System.Drawing.Image)(resources.GetObject("label16.Image")));
            this.label16.Location = new System.Drawing.Point(963, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(1, 43);
            this.label16.TabIndex = 205;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackgroundImage = NResource._1btnON_116x58;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.DisableForeColor = System.Drawing.Color.White;
            this.btnDelete.DisableImage = NResource._1btnOFF_116x58;
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnDelete.LanguageID = "1160";
            this.btnDelete.Location = new System.Drawing.Point(883, 255);
            this.btnDelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDelete.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(115, 71);
            this.btnDelete.TabIndex = 20056;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDelete_MouseClick);
            // 
            // F_OPER_DISCOUNTSETTING
            // 
            this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.ClientSize = new System.Drawing.Size(1024, 665);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_OPER_DISCOUNTSETTING";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_OPER_DISCOUNTSETTING_Load);
            this.pnlCenter.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEmployees)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel label1;
        private System.Windows.Forms.ComboBox cboEmployeeGroup;
        private ZENMETOR.Util.POSLabel label28;
        private ZENMETOR.Util.POSLabel label29;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label16;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private ZENMETOR.Util.POSGrid grdEmployees;
        private System.Windows.Forms.Panel panel1;
        private ZENMETOR.Util.POSLabel label15;
        private ZENMETOR.Util.POSLabel label14;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoManual;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoType;
        private ZENMETOR.Util.POSComboBox cboDiscount;
        private ZENMETOR.Util.POSMaskEdit txtDiscount;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoManualPercentage;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoEmployee;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoGroup;
        private ZENMETOR.Util.POSGrid grdGroups;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDelete;
    }
}
