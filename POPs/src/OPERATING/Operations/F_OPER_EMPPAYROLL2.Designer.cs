namespace POPs.OPERATING.Operations
{
    partial class F_OPER_EMPPAYROLL2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OPER_EMPPAYROLL2));
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.lblPayDate = new ZENMETOR.Util.POSLabel();
            this.label28 = new ZENMETOR.Util.POSLabel();
            this.label29 = new ZENMETOR.Util.POSLabel();
            this.cboEmployee = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ckbUseScheduleBreak = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.ckbDailyOT = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.ckbDoubleAfter12thHour = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.ckb7thOTDT = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnPayClose = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.ckbSeeHistory = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnExcel = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdRLIST = new ZENMETOR.Util.POSGrid();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.btnTo = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblTo = new ZENMETOR.Util.POSLabel();
            this.btnFrom = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblFrom = new ZENMETOR.Util.POSLabel();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRLIST)).BeginInit();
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
            this.btnClose.TabIndex = 410;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnClose_MouseClick);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(275, 32);
            this.label1.TabIndex = 409;
            this.label1.Tag = "1050";
            this.label1.Text = "Payroll";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.lblPayDate);
            this.pnlCenter.Controls.Add(this.label28);
            this.pnlCenter.Controls.Add(this.label29);
            this.pnlCenter.Controls.Add(this.cboEmployee);
            this.pnlCenter.Controls.Add(this.flowLayoutPanel1);
            this.pnlCenter.Controls.Add(this.btnPayClose);
            this.pnlCenter.Controls.Add(this.ckbSeeHistory);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnExcel);
            this.pnlCenter.Controls.Add(this.grdRLIST);
            this.pnlCenter.Controls.Add(this.label4);
            this.pnlCenter.Controls.Add(this.btnTo);
            this.pnlCenter.Controls.Add(this.lblTo);
            this.pnlCenter.Controls.Add(this.btnFrom);
            this.pnlCenter.Controls.Add(this.lblFrom);
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 411;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(495, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(298, 49);
            this.label3.TabIndex = 476;
            this.label3.Text = "Payment Date";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // lblPayDate
            // 
            this.lblPayDate.AutoSize = true;
            this.lblPayDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPayDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPayDate.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPayDate.Location = new System.Drawing.Point(509, 49);
            this.lblPayDate.Name = "lblPayDate";
            this.lblPayDate.Size = new System.Drawing.Size(232, 51);
            this.lblPayDate.TabIndex = 474;
            this.lblPayDate.Text = "12/25/2008";
            this.lblPayDate.Click += new System.EventHandler(this.lblPayDate_Click);
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.OrangeRed;
            this.label28.Location = new System.Drawing.Point(634, 83);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(81, 21);
            this.label28.TabIndex = 468;
            this.label28.Tag = "5161";
            this.label28.Text = "Employee";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label28.Visible = false;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.OrangeRed;
            this.label29.Location = new System.Drawing.Point(625, 92);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(4, 4);
            this.label29.TabIndex = 469;
            this.label29.Visible = false;
            // 
            // cboEmployee
            // 
            this.cboEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmployee.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEmployee.FormattingEnabled = true;
            this.cboEmployee.Location = new System.Drawing.Point(725, 78);
            this.cboEmployee.Name = "cboEmployee";
            this.cboEmployee.Size = new System.Drawing.Size(216, 54);
            this.cboEmployee.TabIndex = 458;
            this.cboEmployee.Visible = false;
            this.cboEmployee.SelectedValueChanged += new System.EventHandler(this.cboEmployee_SelectedValueChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.ckbUseScheduleBreak);
            this.flowLayoutPanel1.Controls.Add(this.ckbDailyOT);
            this.flowLayoutPanel1.Controls.Add(this.ckbDoubleAfter12thHour);
            this.flowLayoutPanel1.Controls.Add(this.ckb7thOTDT);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(671, 20);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(267, 53);
            this.flowLayoutPanel1.TabIndex = 473;
            this.flowLayoutPanel1.Visible = false;
            // 
            // ckbUseScheduleBreak
            // 
            this.ckbUseScheduleBreak.BackColor = System.Drawing.Color.Transparent;
            this.ckbUseScheduleBreak.Checked = false;
            this.ckbUseScheduleBreak.CheckedBackgroundImage = null;
            this.ckbUseScheduleBreak.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.ckbUseScheduleBreak.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ckbUseScheduleBreak.Enabled = false;
            this.ckbUseScheduleBreak.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckbUseScheduleBreak.ForeColor = System.Drawing.Color.Gray;
            this.ckbUseScheduleBreak.Icon = global::POPs.NResource.ChkBtn_off;
            this.ckbUseScheduleBreak.LanguageID = "2135";
            this.ckbUseScheduleBreak.Location = new System.Drawing.Point(3, 3);
            this.ckbUseScheduleBreak.Name = "ckbUseScheduleBreak";
            this.ckbUseScheduleBreak.Size = new System.Drawing.Size(107, 47);
            this.ckbUseScheduleBreak.TabIndex = 461;
            this.ckbUseScheduleBreak.TagEx = null;
            this.ckbUseScheduleBreak.Text = "Use Schedule Break";
            this.ckbUseScheduleBreak.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckbDailyOT
            // 
            this.ckbDailyOT.BackColor = System.Drawing.Color.Transparent;
            this.ckbDailyOT.Checked = false;
            this.ckbDailyOT.CheckedBackgroundImage = null;
            this.ckbDailyOT.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.ckbDailyOT.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ckbDailyOT.Enabled = false;
            this.ckbDailyOT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckbDailyOT.ForeColor = System.Drawing.Color.Gray;
            this.ckbDailyOT.Icon = global::POPs.NResource.ChkBtn_off;
            this.ckbDailyOT.LanguageID = "2137";
            this.ckbDailyOT.Location = new System.Drawing.Point(116, 3);
            this.ckbDailyOT.Name = "ckbDailyOT";
            this.ckbDailyOT.Size = new System.Drawing.Size(125, 47);
            this.ckbDailyOT.TabIndex = 463;
            this.ckbDailyOT.TagEx = null;
            this.ckbDailyOT.Text = "Daily Overtime Calculation";
            this.ckbDailyOT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckbDoubleAfter12thHour
            // 
            this.ckbDoubleAfter12thHour.BackColor = System.Drawing.Color.Transparent;
            this.ckbDoubleAfter12thHour.Checked = false;
            this.ckbDoubleAfter12thHour.CheckedBackgroundImage = null;
            this.ckbDoubleAfter12thHour.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.ckbDoubleAfter12thHour.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ckbDoubleAfter12thHour.Enabled = false;
            this.ckbDoubleAfter12thHour.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckbDoubleAfter12thHour.ForeColor = System.Drawing.Color.Gray;
            this.ckbDoubleAfter12thHour.Icon = global::POPs.NResource.ChkBtn_off;
            this.ckbDoubleAfter12thHour.LanguageID = "2138";
            this.ckbDoubleAfter12thHour.Location = new System.Drawing.Point(3, 56);
            this.ckbDoubleAfter12thHour.Name = "ckbDoubleAfter12thHour";
            this.ckbDoubleAfter12thHour.Size = new System.Drawing.Size(135, 47);
            this.ckbDoubleAfter12thHour.TabIndex = 464;
            this.ckbDoubleAfter12thHour.TagEx = null;
            this.ckbDoubleAfter12thHour.Text = "Double Time After 12th Hour";
            this.ckbDoubleAfter12thHour.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckb7thOTDT
            // 
            this.ckb7thOTDT.BackColor = System.Drawing.Color.Transparent;
            this.ckb7thOTDT.Checked = false;
            this.ckb7thOTDT.CheckedBackgroundImage = null;
            this.ckb7thOTDT.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.ckb7thOTDT.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ckb7thOTDT.Enabled = false;
            this.ckb7thOTDT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckb7thOTDT.ForeColor = System.Drawing.Color.Gray;
            this.ckb7thOTDT.Icon = global::POPs.NResource.ChkBtn_off;
            this.ckb7thOTDT.LanguageID = "2139";
            this.ckb7thOTDT.Location = new System.Drawing.Point(144, 56);
            this.ckb7thOTDT.Name = "ckb7thOTDT";
            this.ckb7thOTDT.Size = new System.Drawing.Size(105, 47);
            this.ckb7thOTDT.TabIndex = 465;
            this.ckb7thOTDT.TagEx = null;
            this.ckb7thOTDT.Text = "7th Working Day OT/DT";
            this.ckb7thOTDT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPayClose
            // 
            this.btnPayClose.BackColor = System.Drawing.Color.Transparent;
            this.btnPayClose.BackgroundImage = global::POPs.NResource.btnPay_on;
            this.btnPayClose.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnPayClose.DisableImage = global::POPs.NResource.btnPay_die;
            this.btnPayClose.LanguageID = "";
            this.btnPayClose.Location = new System.Drawing.Point(945, 238);
            this.btnPayClose.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPayClose.MouseDownImage = global::POPs.NResource.btnPay_Click;
            this.btnPayClose.Name = "btnPayClose";
            this.btnPayClose.Size = new System.Drawing.Size(58, 58);
            this.btnPayClose.TabIndex = 472;
            this.btnPayClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPayClose.Click += new System.EventHandler(this.btnPayClose_Click);
            // 
            // ckbSeeHistory
            // 
            this.ckbSeeHistory.BackColor = System.Drawing.Color.Transparent;
            this.ckbSeeHistory.Checked = false;
            this.ckbSeeHistory.CheckedBackgroundImage = null;
            this.ckbSeeHistory.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.ckbSeeHistory.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ckbSeeHistory.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbSeeHistory.ForeColor = System.Drawing.Color.OrangeRed;
            this.ckbSeeHistory.Icon = global::POPs.NResource.ChkBtn_off;
            this.ckbSeeHistory.LanguageID = "2078";
            this.ckbSeeHistory.Location = new System.Drawing.Point(7, 81);
            this.ckbSeeHistory.Name = "ckbSeeHistory";
            this.ckbSeeHistory.Size = new System.Drawing.Size(273, 28);
            this.ckbSeeHistory.TabIndex = 460;
            this.ckbSeeHistory.TagEx = null;
            this.ckbSeeHistory.Text = "Show Processed";
            this.ckbSeeHistory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ckbSeeHistory.CheckedChanged += new System.EventHandler(this.ckbSeeHistory_CheckedChanged);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = global::POPs.NResource.btnDown_on_png;
            this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown.DisableImage = global::POPs.NResource.btnDown_off_png;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(945, 175);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = global::POPs.NResource.btnDown_click;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(58, 57);
            this.btnDown.TabIndex = 467;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseUp);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = global::POPs.NResource.btnUp_on;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = global::POPs.NResource.btnUp_off;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(945, 112);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = global::POPs.NResource.btnUp_click;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(58, 57);
            this.btnUp.TabIndex = 466;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseUp);
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.Transparent;
            this.btnExcel.BackgroundImage = global::POPs.NResource.btnExcel_on;
            this.btnExcel.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnExcel.DisableImage = global::POPs.NResource.btnExcel_off;
            this.btnExcel.LanguageID = "";
            this.btnExcel.Location = new System.Drawing.Point(945, 302);
            this.btnExcel.MouseDownForeColor = System.Drawing.Color.White;
            this.btnExcel.MouseDownImage = global::POPs.NResource.btnExcel_click;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(58, 58);
            this.btnExcel.TabIndex = 455;
            this.btnExcel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnExcel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnExcel_MouseClick);
            // 
            // grdRLIST
            // 
            this.grdRLIST.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdRLIST.AllowEditing = false;
            this.grdRLIST.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.RestrictCols;
            this.grdRLIST.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdRLIST.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdRLIST.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdRLIST.BackColor = System.Drawing.Color.White;
            this.grdRLIST.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdRLIST.BRightSearch = false;
            this.grdRLIST.ColumnInfo = resources.GetString("grdRLIST.ColumnInfo");
            this.grdRLIST.DragMode = C1.Win.C1FlexGrid.DragModeEnum.AutomaticCopy;
            this.grdRLIST.ExtendLastCol = true;
            this.grdRLIST.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdRLIST.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdRLIST.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdRLIST.Location = new System.Drawing.Point(7, 109);
            this.grdRLIST.Margin = new System.Windows.Forms.Padding(0);
            this.grdRLIST.Name = "grdRLIST";
            this.grdRLIST.Rows.Count = 1;
            this.grdRLIST.Rows.DefaultSize = 18;
            this.grdRLIST.Rows.MinSize = 30;
            this.grdRLIST.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdRLIST.Size = new System.Drawing.Size(934, 583);
            this.grdRLIST.StyleInfo = resources.GetString("grdRLIST.StyleInfo");
            this.grdRLIST.TabIndex = 452;
            this.grdRLIST.TabStop = false;
            this.grdRLIST.Tag = "1229|1009|5231|1231|2015|2008|6312|6313|5201|6319|6320|6321|6415|2148";
            this.grdRLIST.TagEx = null;
            this.grdRLIST.UseAutoSizeCol = true;
            this.grdRLIST.UserData2 = null;
            this.grdRLIST.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdRLIST.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grdRLIST_AfterEdit);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(213, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 49);
            this.label4.TabIndex = 450;
            this.label4.Text = "~";
            // 
            // btnTo
            // 
            this.btnTo.BackColor = System.Drawing.Color.Transparent;
            this.btnTo.BackgroundImage = global::POPs.NResource.btnCal_on;
            this.btnTo.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnTo.DisableImage = global::POPs.NResource.btnCal_off;
            this.btnTo.LanguageID = "";
            this.btnTo.Location = new System.Drawing.Point(369, 17);
            this.btnTo.MouseDownForeColor = System.Drawing.Color.White;
            this.btnTo.MouseDownImage = global::POPs.NResource.btnCal_click;
            this.btnTo.Name = "btnTo";
            this.btnTo.Size = new System.Drawing.Size(58, 58);
            this.btnTo.TabIndex = 451;
            this.btnTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnTo_MouseClick);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTo.Location = new System.Drawing.Point(243, 33);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(230, 49);
            this.lblTo.TabIndex = 449;
            this.lblTo.Text = "12/25/2008";
            // 
            // btnFrom
            // 
            this.btnFrom.BackColor = System.Drawing.Color.Transparent;
            this.btnFrom.BackgroundImage = global::POPs.NResource.btnCal_on;
            this.btnFrom.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnFrom.DisableImage = global::POPs.NResource.btnCal_off;
            this.btnFrom.LanguageID = "";
            this.btnFrom.Location = new System.Drawing.Point(145, 17);
            this.btnFrom.MouseDownForeColor = System.Drawing.Color.White;
            this.btnFrom.MouseDownImage = global::POPs.NResource.btnCal_click;
            this.btnFrom.Name = "btnFrom";
            this.btnFrom.Size = new System.Drawing.Size(58, 58);
            this.btnFrom.TabIndex = 448;
            this.btnFrom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnFrom_MouseClick);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrom.Location = new System.Drawing.Point(19, 33);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(230, 49);
            this.lblFrom.TabIndex = 447;
            this.lblFrom.Text = "12/25/2008";
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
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
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // F_OPER_EMPPAYROLL2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_OPER_EMPPAYROLL2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_OPER_EMPPAYROLL2_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRLIST)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel label4;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnTo;
        private ZENMETOR.Util.POSLabel lblTo;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnFrom;
        private ZENMETOR.Util.POSLabel lblFrom;
        private ZENMETOR.Util.POSGrid grdRLIST;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnExcel;
        private System.Windows.Forms.ComboBox cboEmployee;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton ckbSeeHistory;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private ZENMETOR.Util.POSLabel label28;
        private ZENMETOR.Util.POSLabel label29;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPayClose;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton ckbUseScheduleBreak;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton ckbDailyOT;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton ckbDoubleAfter12thHour;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton ckb7thOTDT;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel lblPayDate;
    }
}
