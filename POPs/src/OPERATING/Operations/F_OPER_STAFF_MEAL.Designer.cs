namespace POPs.OPERATING.Operations
{
    partial class F_OPER_STAFF_MEAL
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OPER_STAFF_MEAL));
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.grdGroups = new ZENMETOR.Util.POSGrid();
            this.rdoEmployee = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoGroup = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtMealsCount = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.rdoItems = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoPrice = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.grdEmployees = new ZENMETOR.Util.POSGrid();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlPrice = new ZENMETOR.Util.POSPanel();
            this.label15 = new ZENMETOR.Util.POSLabel();
            this.label14 = new ZENMETOR.Util.POSLabel();
            this.txtPrice = new ZENMETOR.Util.POSMaskEdit();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.cboEmployeeGroup = new System.Windows.Forms.ComboBox();
            this.label28 = new ZENMETOR.Util.POSLabel();
            this.label29 = new ZENMETOR.Util.POSLabel();
            this.pnlItems = new ZENMETOR.Util.POSPanel();
            this.grdItems = new ZENMETOR.Util.POSGrid();
            this.cboCategory = new System.Windows.Forms.ComboBox();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label16 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGroups)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdEmployees)).BeginInit();
            this.pnlPrice.SuspendLayout();
            this.pnlItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItems)).BeginInit();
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
            this.pnlCenter.Controls.Add(this.grdGroups);
            this.pnlCenter.Controls.Add(this.rdoEmployee);
            this.pnlCenter.Controls.Add(this.rdoGroup);
            this.pnlCenter.Controls.Add(this.panel1);
            this.pnlCenter.Controls.Add(this.grdEmployees);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.pnlPrice);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.cboEmployeeGroup);
            this.pnlCenter.Controls.Add(this.label28);
            this.pnlCenter.Controls.Add(this.label29);
            this.pnlCenter.Controls.Add(this.pnlItems);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 599);
            this.pnlCenter.TabIndex = 337;
            this.pnlCenter.WidthPercent = 0;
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
            this.grdGroups.Location = new System.Drawing.Point(21, 102);
            this.grdGroups.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdGroups.Name = "grdGroups";
            this.grdGroups.RowNumber = 0;
            this.grdGroups.Rows.Count = 1;
            this.grdGroups.Rows.DefaultSize = 18;
            this.grdGroups.Rows.MinSize = 42;
            this.grdGroups.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdGroups.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdGroups.Size = new System.Drawing.Size(531, 466);
            this.grdGroups.StyleInfo = resources.GetString("grdGroups.StyleInfo");
            this.grdGroups.TabIndex = 20052;
            this.grdGroups.Tag = "1235";
            this.grdGroups.TagEx = null;
            this.grdGroups.UseAutoSizeCol = false;
            this.grdGroups.UserData2 = null;
            this.grdGroups.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdGroups.WidthPercent = 0;
            this.grdGroups.Click += new System.EventHandler(this.grdGroups_Click);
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
            this.rdoEmployee.Location = new System.Drawing.Point(290, 73);
            this.rdoEmployee.Name = "rdoEmployee";
            this.rdoEmployee.Size = new System.Drawing.Size(262, 22);
            this.rdoEmployee.TabIndex = 20051;
            this.rdoEmployee.Text = "By Employee";
            this.rdoEmployee.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoEmployee.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoEmployee.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoEmployee.UseVisualStyleBackColor = false;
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
            this.rdoGroup.Location = new System.Drawing.Point(21, 73);
            this.rdoGroup.Name = "rdoGroup";
            this.rdoGroup.Size = new System.Drawing.Size(262, 22);
            this.rdoGroup.TabIndex = 20050;
            this.rdoGroup.TabStop = true;
            this.rdoGroup.Text = "By Group";
            this.rdoGroup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoGroup.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoGroup.UseVisualStyleBackColor = false;
            this.rdoGroup.CheckedChanged += new System.EventHandler(this.rdoFilterBy_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.txtMealsCount);
            this.panel1.Controls.Add(this.posLabel1);
            this.panel1.Controls.Add(this.posLabel2);
            this.panel1.Controls.Add(this.rdoItems);
            this.panel1.Controls.Add(this.rdoPrice);
            this.panel1.Location = new System.Drawing.Point(558, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(314, 123);
            this.panel1.TabIndex = 20040;
            // 
            // txtMealsCount
            // 
            this.txtMealsCount.BASDCODE = "";
            this.txtMealsCount.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMealsCount.ForeColor = System.Drawing.Color.Red;
            this.txtMealsCount.FORMATSTRING = null;
            this.txtMealsCount.Location = new System.Drawing.Point(17, 89);
            this.txtMealsCount.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
            this.txtMealsCount.Name = "txtMealsCount";
            this.txtMealsCount.NoEnter = false;
            this.txtMealsCount.Size = new System.Drawing.Size(254, 26);
            this.txtMealsCount.TabIndex = 20049;
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.Navy;
            this.posLabel1.Export = false;
            this.posLabel1.Location = new System.Drawing.Point(19, 74);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(4, 4);
            this.posLabel1.TabIndex = 20048;
            // 
            // posLabel2
            // 
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.Location = new System.Drawing.Point(28, 65);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(241, 21);
            this.posLabel2.TabIndex = 20047;
            this.posLabel2.Tag = "6733";
            this.posLabel2.Text = "Meals Per Day";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdoItems
            // 
            this.rdoItems.BackColor = System.Drawing.Color.Transparent;
            this.rdoItems.CheckedBackgroundImage = null;
            this.rdoItems.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoItems.CheckedIcon = NResource.Radio_on;
            this.rdoItems.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoItems.Icon = NResource.Radio_off;
            this.rdoItems.LanguageID = "1568";
            this.rdoItems.Location = new System.Drawing.Point(7, 8);
            this.rdoItems.Name = "rdoItems";
            this.rdoItems.Size = new System.Drawing.Size(262, 22);
            this.rdoItems.TabIndex = 170;
            this.rdoItems.Text = "Menu Selection";
            this.rdoItems.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoItems.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoItems.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoItems.UseVisualStyleBackColor = false;
            this.rdoItems.CheckedChanged += new System.EventHandler(this.rdoType_CheckedChanged);
            // 
            // rdoPrice
            // 
            this.rdoPrice.BackColor = System.Drawing.Color.Transparent;
            this.rdoPrice.CheckedBackgroundImage = null;
            this.rdoPrice.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoPrice.CheckedIcon = NResource.Radio_on;
            this.rdoPrice.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoPrice.Icon = NResource.Radio_off;
            this.rdoPrice.LanguageID = "1104";
            this.rdoPrice.Location = new System.Drawing.Point(7, 36);
            this.rdoPrice.Name = "rdoPrice";
            this.rdoPrice.Size = new System.Drawing.Size(262, 22);
            this.rdoPrice.TabIndex = 171;
            this.rdoPrice.Text = "Unit Price";
            this.rdoPrice.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoPrice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoPrice.UseVisualStyleBackColor = false;
            this.rdoPrice.CheckedChanged += new System.EventHandler(this.rdoType_CheckedChanged);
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
            this.grdEmployees.Location = new System.Drawing.Point(21, 102);
            this.grdEmployees.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdEmployees.Name = "grdEmployees";
            this.grdEmployees.RowNumber = 0;
            this.grdEmployees.Rows.Count = 1;
            this.grdEmployees.Rows.DefaultSize = 18;
            this.grdEmployees.Rows.MinSize = 42;
            this.grdEmployees.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdEmployees.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdEmployees.Size = new System.Drawing.Size(531, 466);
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
            // pnlPrice
            // 
            this.pnlPrice.ColumnsPerRow = 0;
            this.pnlPrice.Controls.Add(this.label15);
            this.pnlPrice.Controls.Add(this.label14);
            this.pnlPrice.Controls.Add(this.txtPrice);
            this.pnlPrice.Export = false;
            this.pnlPrice.Location = new System.Drawing.Point(558, 160);
            this.pnlPrice.Name = "pnlPrice";
            this.pnlPrice.Row = 0;
            this.pnlPrice.Size = new System.Drawing.Size(314, 100);
            this.pnlPrice.TabIndex = 20048;
            this.pnlPrice.WidthPercent = 0;
            // 
            // label15
            // 
            this.label15.Export = false;
            this.label15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.OrangeRed;
            this.label15.Location = new System.Drawing.Point(18, 23);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(248, 21);
            this.label15.TabIndex = 20041;
            this.label15.Tag = "6895";
            this.label15.Text = "Maximum Price";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.OrangeRed;
            this.label14.Export = false;
            this.label14.Location = new System.Drawing.Point(8, 32);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(4, 4);
            this.label14.TabIndex = 20042;
            // 
            // txtPrice
            // 
            this.txtPrice.BASDCODE = "";
            this.txtPrice.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrice.ForeColor = System.Drawing.Color.Red;
            this.txtPrice.FORMATSTRING = null;
            this.txtPrice.Location = new System.Drawing.Point(7, 50);
            this.txtPrice.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Decimal;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.NoEnter = false;
            this.txtPrice.Size = new System.Drawing.Size(254, 26);
            this.txtPrice.TabIndex = 20043;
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
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(883, 237);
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
            this.cboEmployeeGroup.Location = new System.Drawing.Point(30, 32);
            this.cboEmployeeGroup.Name = "cboEmployeeGroup";
            this.cboEmployeeGroup.Size = new System.Drawing.Size(196, 31);
            this.cboEmployeeGroup.TabIndex = 164;
            this.cboEmployeeGroup.SelectedIndexChanged += new System.EventHandler(this.cboEmployeeGroup_SelectedIndexChanged);
            // 
            // label28
            // 
            this.label28.Export = false;
            this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.Location = new System.Drawing.Point(27, 9);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(199, 21);
            this.label28.TabIndex = 162;
            this.label28.Tag = "1235";
            this.label28.Text = "Job Group";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Navy;
            this.label29.Export = false;
            this.label29.Location = new System.Drawing.Point(18, 18);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(4, 4);
            this.label29.TabIndex = 163;
            // 
            // pnlItems
            // 
            this.pnlItems.ColumnsPerRow = 0;
            this.pnlItems.Controls.Add(this.grdItems);
            this.pnlItems.Controls.Add(this.cboCategory);
            this.pnlItems.Controls.Add(this.label5);
            this.pnlItems.Controls.Add(this.label4);
            this.pnlItems.Export = false;
            this.pnlItems.Location = new System.Drawing.Point(558, 160);
            this.pnlItems.Name = "pnlItems";
            this.pnlItems.Row = 0;
            this.pnlItems.Size = new System.Drawing.Size(314, 408);
            this.pnlItems.TabIndex = 20049;
            this.pnlItems.WidthPercent = 0;
            // 
            // grdItems
            // 
            this.grdItems.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdItems.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdItems.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdItems.BackColor = System.Drawing.Color.White;
            this.grdItems.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdItems.BRightSearch = false;
            this.grdItems.ColumnInfo = resources.GetString("grdItems.ColumnInfo");
            this.grdItems.Export = false;
            this.grdItems.ExtendLastCol = true;
            this.grdItems.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdItems.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdItems.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdItems.Location = new System.Drawing.Point(6, 107);
            this.grdItems.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdItems.Name = "grdItems";
            this.grdItems.RowNumber = 0;
            this.grdItems.Rows.Count = 1;
            this.grdItems.Rows.DefaultSize = 18;
            this.grdItems.Rows.MinSize = 42;
            this.grdItems.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdItems.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdItems.Size = new System.Drawing.Size(305, 297);
            this.grdItems.StyleInfo = resources.GetString("grdItems.StyleInfo");
            this.grdItems.TabIndex = 20044;
            this.grdItems.Tag = "1125|1103";
            this.grdItems.TagEx = null;
            this.grdItems.UseAutoSizeCol = false;
            this.grdItems.UserData2 = null;
            this.grdItems.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdItems.WidthPercent = 0;
            this.grdItems.Click += new System.EventHandler(this.grdItems_Click);
            // 
            // cboCategory
            // 
            this.cboCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCategory.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCategory.FormattingEnabled = true;
            this.cboCategory.Location = new System.Drawing.Point(19, 30);
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.Size = new System.Drawing.Size(285, 31);
            this.cboCategory.TabIndex = 20047;
            this.cboCategory.SelectedValueChanged += new System.EventHandler(this.cboCategory_SelectedValueChanged);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Navy;
            this.label5.Export = false;
            this.label5.Location = new System.Drawing.Point(7, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(4, 4);
            this.label5.TabIndex = 20046;
            // 
            // label4
            // 
            this.label4.Export = false;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(16, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(199, 21);
            this.label4.TabIndex = 20045;
            this.label4.Tag = "1014";
            this.label4.Text = "Menu Category";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.label1.Tag = "6297";
            this.label1.Text = "Staff Meals";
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
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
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
            // F_OPER_STAFF_MEAL
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 665);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_OPER_STAFF_MEAL";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_OPER_STAFF_MEAL_Load);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdGroups)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdEmployees)).EndInit();
            this.pnlPrice.ResumeLayout(false);
            this.pnlPrice.PerformLayout();
            this.pnlItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItems)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
        }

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
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoItems;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoPrice;
        private ZENMETOR.Util.POSMaskEdit txtPrice;
        private ZENMETOR.Util.POSLabel label15;
        private ZENMETOR.Util.POSLabel label14;
        private ZENMETOR.Util.POSGrid grdItems;
        private ZENMETOR.Util.POSPanel pnlPrice;
        private System.Windows.Forms.ComboBox cboCategory;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel label5;
        private ZENMETOR.Util.POSPanel pnlItems;
        private ZENMETOR.Util.POSMaskEdit txtMealsCount;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSGrid grdGroups;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoEmployee;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoGroup;
    }
}
