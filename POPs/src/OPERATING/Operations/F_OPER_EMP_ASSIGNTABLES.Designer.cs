namespace POPs.OPERATING.Operations
{
    partial class F_OPER_EMP_ASSIGNTABLES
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OPER_EMP_ASSIGNTABLES));
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label16 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnUnassignEmployee = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.buttonDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.buttonUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.chkUnassignedOnly = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkShowAssignedOnly = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.grdTables = new ZENMETOR.Util.POSGrid();
            this.cboTableGroup = new System.Windows.Forms.ComboBox();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.grdEmployee = new ZENMETOR.Util.POSGrid();
            this.cboEmployeeGroup = new System.Windows.Forms.ComboBox();
            this.label28 = new ZENMETOR.Util.POSLabel();
            this.label29 = new ZENMETOR.Util.POSLabel();
            this.pnlTopLine.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEmployee)).BeginInit();
            this.SuspendLayout();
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
            this.btnSave.LanguageID = "7464";
            this.btnSave.Location = new System.Drawing.Point(870, 238);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 20038;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Assign Tables";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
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
            this.pnlTopLine.TabIndex = 20057;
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
            this.btnKeyboard.Visible = false;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(558, 32);
            this.label1.TabIndex = 335;
            this.label1.Tag = "";
            this.label1.Text = "Assigning Tables";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // label16
            // 
            this.label16.Image = ((System.Drawing.Image)(resources.GetObject("label16.Image")));
            this.label16.Location = new System.Drawing.Point(963, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(1, 43);
            this.label16.TabIndex = 205;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.btnUnassignEmployee);
            this.pnlCenter.Controls.Add(this.buttonDown);
            this.pnlCenter.Controls.Add(this.buttonUp);
            this.pnlCenter.Controls.Add(this.chkUnassignedOnly);
            this.pnlCenter.Controls.Add(this.chkShowAssignedOnly);
            this.pnlCenter.Controls.Add(this.grdTables);
            this.pnlCenter.Controls.Add(this.cboTableGroup);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.grdEmployee);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.cboEmployeeGroup);
            this.pnlCenter.Controls.Add(this.label28);
            this.pnlCenter.Controls.Add(this.label29);
            this.pnlCenter.Location = new System.Drawing.Point(9, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 20056;
            // 
            // btnUnassignEmployee
            // 
            this.btnUnassignEmployee.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnUnassignEmployee.BackColor = System.Drawing.Color.Transparent;
            this.btnUnassignEmployee.BackgroundImage = NResource._1btnON_116x58;
            this.btnUnassignEmployee.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUnassignEmployee.DisableForeColor = System.Drawing.Color.White;
            this.btnUnassignEmployee.DisableImage = NResource._1btnOFF_116x58;
            this.btnUnassignEmployee.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnUnassignEmployee.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnUnassignEmployee.LanguageID = "7465";
            this.btnUnassignEmployee.Location = new System.Drawing.Point(870, 302);
            this.btnUnassignEmployee.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUnassignEmployee.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnUnassignEmployee.Name = "btnUnassignEmployee";
            this.btnUnassignEmployee.Size = new System.Drawing.Size(116, 58);
            this.btnUnassignEmployee.TabIndex = 20056;
            this.btnUnassignEmployee.TabStop = false;
            this.btnUnassignEmployee.Text = "Unassign Employees";
            this.btnUnassignEmployee.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUnassignEmployee.Click += new System.EventHandler(this.btnUnassignEmployee_Click);
            // 
            // buttonDown
            // 
            this.buttonDown.BackColor = System.Drawing.Color.Transparent;
            this.buttonDown.BackgroundImage = NResource.btnDown_on_116x58;
            this.buttonDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.buttonDown.DisableImage = null;
            this.buttonDown.LanguageID = "";
            this.buttonDown.Location = new System.Drawing.Point(870, 505);
            this.buttonDown.Margin = new System.Windows.Forms.Padding(0);
            this.buttonDown.MouseDownForeColor = System.Drawing.Color.White;
            this.buttonDown.MouseDownImage = NResource.btnDown_click_116x58;
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(116, 58);
            this.buttonDown.TabIndex = 20055;
            this.buttonDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // buttonUp
            // 
            this.buttonUp.BackColor = System.Drawing.Color.Transparent;
            this.buttonUp.BackgroundImage = NResource.btnUp_on_116x58;
            this.buttonUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.buttonUp.DisableImage = null;
            this.buttonUp.LanguageID = "";
            this.buttonUp.Location = new System.Drawing.Point(870, 438);
            this.buttonUp.Margin = new System.Windows.Forms.Padding(0);
            this.buttonUp.MouseDownForeColor = System.Drawing.Color.White;
            this.buttonUp.MouseDownImage = NResource.btnUp_click_116x58;
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(116, 58);
            this.buttonUp.TabIndex = 20054;
            this.buttonUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // chkUnassignedOnly
            // 
            this.chkUnassignedOnly.BackColor = System.Drawing.Color.Transparent;
            this.chkUnassignedOnly.Checked = false;
            this.chkUnassignedOnly.CheckedBackgroundImage = null;
            this.chkUnassignedOnly.CheckedIcon = NResource.ChkBtn_on;
            this.chkUnassignedOnly.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkUnassignedOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUnassignedOnly.ForeColor = System.Drawing.Color.Navy;
            this.chkUnassignedOnly.Icon = NResource.ChkBtn_off;
            this.chkUnassignedOnly.LanguageID = "5975";
            this.chkUnassignedOnly.Location = new System.Drawing.Point(800, 55);
            this.chkUnassignedOnly.Name = "chkUnassignedOnly";
            this.chkUnassignedOnly.Size = new System.Drawing.Size(197, 28);
            this.chkUnassignedOnly.TabIndex = 20053;
            this.chkUnassignedOnly.TagEx = null;
            this.chkUnassignedOnly.Text = "Show Unassigned Only";
            this.chkUnassignedOnly.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkUnassignedOnly.CheckedChanged += new System.EventHandler(this.chkUnassignedOnly_CheckedChanged);
            // 
            // chkShowAssignedOnly
            // 
            this.chkShowAssignedOnly.BackColor = System.Drawing.Color.Transparent;
            this.chkShowAssignedOnly.Checked = false;
            this.chkShowAssignedOnly.CheckedBackgroundImage = null;
            this.chkShowAssignedOnly.CheckedIcon = NResource.ChkBtn_on;
            this.chkShowAssignedOnly.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkShowAssignedOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowAssignedOnly.ForeColor = System.Drawing.Color.Navy;
            this.chkShowAssignedOnly.Icon = NResource.ChkBtn_off;
            this.chkShowAssignedOnly.LanguageID = "5974";
            this.chkShowAssignedOnly.Location = new System.Drawing.Point(800, 17);
            this.chkShowAssignedOnly.Name = "chkShowAssignedOnly";
            this.chkShowAssignedOnly.Size = new System.Drawing.Size(197, 28);
            this.chkShowAssignedOnly.TabIndex = 20052;
            this.chkShowAssignedOnly.TagEx = null;
            this.chkShowAssignedOnly.Text = "Show Assigned Only";
            this.chkShowAssignedOnly.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkShowAssignedOnly.CheckedChanged += new System.EventHandler(this.chkShowAssignedOnly_CheckedChanged);
            // 
            // grdTables
            // 
            this.grdTables.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdTables.AllowEditing = false;
            this.grdTables.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdTables.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdTables.AutoResize = false;
            this.grdTables.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdTables.BackColor = System.Drawing.Color.White;
            this.grdTables.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdTables.BRightSearch = false;
            this.grdTables.busepos = true;
            this.grdTables.ColumnInfo = resources.GetString("grdTables.ColumnInfo");
            this.grdTables.DropMode = C1.Win.C1FlexGrid.DropModeEnum.Automatic;
            this.grdTables.ExtendLastCol = true;
            this.grdTables.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdTables.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdTables.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdTables.Location = new System.Drawing.Point(30, 95);
            this.grdTables.Name = "grdTables";
            this.grdTables.Rows.Count = 1;
            this.grdTables.Rows.DefaultSize = 23;
            this.grdTables.Rows.MinSize = 40;
            this.grdTables.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdTables.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdTables.ShowSort = false;
            this.grdTables.Size = new System.Drawing.Size(429, 595);
            this.grdTables.StyleInfo = resources.GetString("grdTables.StyleInfo");
            this.grdTables.TabIndex = 20051;
            this.grdTables.TabStop = false;
            this.grdTables.Tag = "1125|2003|5105";
            this.grdTables.TagEx = null;
            this.grdTables.UseAutoSizeCol = false;
            this.grdTables.UserData2 = null;
            this.grdTables.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdTables.Click += new System.EventHandler(this.grid_Click);
            this.grdTables.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdTables_MouseClick);
            // 
            // cboTableGroup
            // 
            this.cboTableGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTableGroup.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTableGroup.FormattingEnabled = true;
            this.cboTableGroup.Location = new System.Drawing.Point(45, 47);
            this.cboTableGroup.Name = "cboTableGroup";
            this.cboTableGroup.Size = new System.Drawing.Size(282, 31);
            this.cboTableGroup.TabIndex = 20050;
            this.cboTableGroup.SelectedIndexChanged += new System.EventHandler(this.cboTableGroup_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(43, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(284, 21);
            this.label2.TabIndex = 20048;
            this.label2.Tag = "2003";
            this.label2.Text = "Table Group";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(33, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(4, 4);
            this.label3.TabIndex = 20049;
            // 
            // grdEmployee
            // 
            this.grdEmployee.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdEmployee.AllowEditing = false;
            this.grdEmployee.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdEmployee.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdEmployee.AutoResize = false;
            this.grdEmployee.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdEmployee.BackColor = System.Drawing.Color.White;
            this.grdEmployee.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdEmployee.BRightSearch = false;
            this.grdEmployee.busepos = true;
            this.grdEmployee.ColumnInfo = resources.GetString("grdEmployee.ColumnInfo");
            this.grdEmployee.DropMode = C1.Win.C1FlexGrid.DropModeEnum.Automatic;
            this.grdEmployee.ExtendLastCol = true;
            this.grdEmployee.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdEmployee.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdEmployee.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdEmployee.Location = new System.Drawing.Point(480, 95);
            this.grdEmployee.Name = "grdEmployee";
            this.grdEmployee.Rows.Count = 1;
            this.grdEmployee.Rows.DefaultSize = 23;
            this.grdEmployee.Rows.MinSize = 40;
            this.grdEmployee.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdEmployee.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdEmployee.ShowSort = false;
            this.grdEmployee.Size = new System.Drawing.Size(384, 595);
            this.grdEmployee.StyleInfo = resources.GetString("grdEmployee.StyleInfo");
            this.grdEmployee.TabIndex = 20047;
            this.grdEmployee.TabStop = false;
            this.grdEmployee.Tag = "1125|1837";
            this.grdEmployee.TagEx = null;
            this.grdEmployee.UseAutoSizeCol = false;
            this.grdEmployee.UserData2 = null;
            this.grdEmployee.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdEmployee.Click += new System.EventHandler(this.grid_Click);
            this.grdEmployee.Paint += new System.Windows.Forms.PaintEventHandler(this.grdEmployee_Paint);
            this.grdEmployee.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdEmployee_MouseClick);
            // 
            // cboEmployeeGroup
            // 
            this.cboEmployeeGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmployeeGroup.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEmployeeGroup.FormattingEnabled = true;
            this.cboEmployeeGroup.Location = new System.Drawing.Point(499, 47);
            this.cboEmployeeGroup.Name = "cboEmployeeGroup";
            this.cboEmployeeGroup.Size = new System.Drawing.Size(282, 31);
            this.cboEmployeeGroup.TabIndex = 164;
            this.cboEmployeeGroup.SelectedIndexChanged += new System.EventHandler(this.cboEmployeeGroup_SelectedIndexChanged);
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.Location = new System.Drawing.Point(496, 24);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(285, 21);
            this.label28.TabIndex = 162;
            this.label28.Tag = "1235";
            this.label28.Text = "Job Group";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Navy;
            this.label29.Location = new System.Drawing.Point(487, 33);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(4, 4);
            this.label29.TabIndex = 163;
            // 
            // F_OPER_EMP_ASSIGNTABLES
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlTopLine);
            this.Controls.Add(this.pnlCenter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_OPER_EMP_ASSIGNTABLES";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "F_OPER_EMP_TABLEASSIGN";
            this.Load += new System.EventHandler(this.F_OPER_EMP_ASSIGNTABLES_Load);
            this.pnlTopLine.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEmployee)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private System.Windows.Forms.Panel pnlTopLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label16;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private System.Windows.Forms.ComboBox cboEmployeeGroup;
        private ZENMETOR.Util.POSLabel label28;
        private ZENMETOR.Util.POSLabel label29;
        private ZENMETOR.Util.POSGrid grdTables;
        private System.Windows.Forms.ComboBox cboTableGroup;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSGrid grdEmployee;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkShowAssignedOnly;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkUnassignedOnly;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton buttonDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton buttonUp;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUnassignEmployee;
    }
}
