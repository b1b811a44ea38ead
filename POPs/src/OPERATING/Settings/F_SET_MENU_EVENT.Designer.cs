namespace POPs.OPERATING.Settings
{
    partial class F_SET_MENU_EVENT
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_MENU_EVENT));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.grdEvent = new ZENMETOR.Util.POSGrid();
            this.pbTitleGroupBox3 = new RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox();
            this.txtbox_note = new System.Windows.Forms.TextBox();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.pnChk = new RENRAVEL.CustomControl.Panels.PBLinePanel();
            this.dtpEndTime = new System.Windows.Forms.DateTimePicker();
            this.dtpStartTime = new System.Windows.Forms.DateTimePicker();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.cboDayOfWeek = new System.Windows.Forms.ComboBox();
            this.label12 = new ZENMETOR.Util.POSLabel();
            this.label13 = new ZENMETOR.Util.POSLabel();
            this.lblSelecteditemName = new ZENMETOR.Util.POSLabel();
            this.pbPanel = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.grdItem = new ZENMETOR.Util.POSGrid();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.grdItemCategory = new ZENMETOR.Util.POSGrid();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.grdInventory = new ZENMETOR.Util.POSGrid();
            this.btnSelect = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDeselect = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnNew = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.chkSat = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkFri = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTue = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkThu = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkWed = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkMon = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkSun = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkDefault = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkDelivery = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkQServe = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkDineIn = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdEvent)).BeginInit();
            this.pbTitleGroupBox3.SuspendLayout();
            this.pnChk.SuspendLayout();
            this.pbPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemCategory)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInventory)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.btnSelect);
            this.pnlCenter.Controls.Add(this.btnDeselect);
            this.pnlCenter.Controls.Add(this.grdEvent);
            this.pnlCenter.Controls.Add(this.pbTitleGroupBox3);
            this.pnlCenter.Controls.Add(this.pbPanel);
            this.pnlCenter.Controls.Add(this.grdItem);
            this.pnlCenter.Controls.Add(this.tabControl1);
            this.pnlCenter.Location = new System.Drawing.Point(5, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(1013, 701);
            this.pnlCenter.TabIndex = 343;
            // 
            // grdEvent
            // 
            this.grdEvent.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdEvent.AllowEditing = false;
            this.grdEvent.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdEvent.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdEvent.BackColor = System.Drawing.Color.White;
            this.grdEvent.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdEvent.BRightSearch = false;
            this.grdEvent.busepos = true;
            this.grdEvent.ColumnInfo = resources.GetString("grdEvent.ColumnInfo");
            this.grdEvent.ExtendLastCol = true;
            this.grdEvent.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdEvent.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdEvent.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdEvent.Location = new System.Drawing.Point(426, 394);
            this.grdEvent.Name = "grdEvent";
            this.grdEvent.Rows.Count = 1;
            this.grdEvent.Rows.DefaultSize = 18;
            this.grdEvent.Rows.MinSize = 42;
            this.grdEvent.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdEvent.Size = new System.Drawing.Size(593, 282);
            this.grdEvent.StyleInfo = resources.GetString("grdEvent.StyleInfo");
            this.grdEvent.TabIndex = 438;
            this.grdEvent.Tag = "1229|1140|1141|1142|1200|1201|1145|1106";
            this.grdEvent.TagEx = null;
            this.grdEvent.UseAutoSizeCol = false;
            this.grdEvent.UserData2 = null;
            this.grdEvent.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdEvent.Click += new System.EventHandler(this.grdEvent_Click);
            // 
            // pbTitleGroupBox3
            // 
            this.pbTitleGroupBox3.Controls.Add(this.txtbox_note);
            this.pbTitleGroupBox3.Controls.Add(this.label6);
            this.pbTitleGroupBox3.Controls.Add(this.label7);
            this.pbTitleGroupBox3.Controls.Add(this.btnDelete);
            this.pbTitleGroupBox3.Controls.Add(this.btnSave);
            this.pbTitleGroupBox3.Controls.Add(this.btnNew);
            this.pbTitleGroupBox3.Controls.Add(this.pnChk);
            this.pbTitleGroupBox3.Controls.Add(this.dtpEndTime);
            this.pbTitleGroupBox3.Controls.Add(this.dtpStartTime);
            this.pbTitleGroupBox3.Controls.Add(this.dtpEndDate);
            this.pbTitleGroupBox3.Controls.Add(this.dtpStartDate);
            this.pbTitleGroupBox3.Controls.Add(this.label4);
            this.pbTitleGroupBox3.Controls.Add(this.label5);
            this.pbTitleGroupBox3.Controls.Add(this.label2);
            this.pbTitleGroupBox3.Controls.Add(this.label3);
            this.pbTitleGroupBox3.Controls.Add(this.cboDayOfWeek);
            this.pbTitleGroupBox3.Controls.Add(this.label12);
            this.pbTitleGroupBox3.Controls.Add(this.label13);
            this.pbTitleGroupBox3.Controls.Add(this.lblSelecteditemName);
            this.pbTitleGroupBox3.ForeColor = System.Drawing.Color.Black;
            this.pbTitleGroupBox3.Location = new System.Drawing.Point(361, 68);
            this.pbTitleGroupBox3.Name = "pbTitleGroupBox3";
            this.pbTitleGroupBox3.Radius = 0;
            this.pbTitleGroupBox3.Size = new System.Drawing.Size(658, 323);
            this.pbTitleGroupBox3.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbTitleGroupBox3.StrokeSize = 1F;
            this.pbTitleGroupBox3.TabIndex = 437;
            this.pbTitleGroupBox3.TabStop = false;
            this.pbTitleGroupBox3.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbTitleGroupBox3.TitlePercent = 0.12F;
            // 
            // txtbox_note
            // 
            this.txtbox_note.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtbox_note.Location = new System.Drawing.Point(148, 228);
            this.txtbox_note.Multiline = true;
            this.txtbox_note.Name = "txtbox_note";
            this.txtbox_note.Size = new System.Drawing.Size(344, 80);
            this.txtbox_note.TabIndex = 20048;
            this.txtbox_note.TextChanged += new System.EventHandler(this.txtbox_note_TextChanged);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(7, 254);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(4, 4);
            this.label6.TabIndex = 20047;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(14, 245);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(133, 21);
            this.label7.TabIndex = 20046;
            this.label7.Tag = "1456";
            this.label7.Text = "Note";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnChk
            // 
            this.pnChk.BackColor = System.Drawing.Color.Transparent;
            this.pnChk.BaseColor = System.Drawing.Color.Transparent;
            this.pnChk.Controls.Add(this.chkSat);
            this.pnChk.Controls.Add(this.chkFri);
            this.pnChk.Controls.Add(this.chkTue);
            this.pnChk.Controls.Add(this.chkThu);
            this.pnChk.Controls.Add(this.chkWed);
            this.pnChk.Controls.Add(this.chkMon);
            this.pnChk.Controls.Add(this.chkSun);
            this.pnChk.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pnChk.LineWidth = 1F;
            this.pnChk.Location = new System.Drawing.Point(148, 87);
            this.pnChk.Name = "pnChk";
            this.pnChk.Radius = 0;
            this.pnChk.Size = new System.Drawing.Size(499, 60);
            this.pnChk.TabIndex = 20012;
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CalendarFont = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpEndTime.CustomFormat = "tt hh:mm";
            this.dtpEndTime.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new System.Drawing.Point(447, 188);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.ShowUpDown = true;
            this.dtpEndTime.Size = new System.Drawing.Size(200, 30);
            this.dtpEndTime.TabIndex = 3;
            this.dtpEndTime.ValueChanged += new System.EventHandler(this.dtpEnd_ValueChanged);
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.CalendarFont = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpStartTime.CustomFormat = "tt hh:mm";
            this.dtpStartTime.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.Location = new System.Drawing.Point(447, 152);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.ShowUpDown = true;
            this.dtpStartTime.Size = new System.Drawing.Size(200, 30);
            this.dtpStartTime.TabIndex = 1;
            this.dtpStartTime.ValueChanged += new System.EventHandler(this.dtpStart_ValueChanged);
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.CalendarFont = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpEndDate.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEndDate.Location = new System.Drawing.Point(148, 188);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(288, 30);
            this.dtpEndDate.TabIndex = 2;
            this.dtpEndDate.ValueChanged += new System.EventHandler(this.dtpEnd_ValueChanged);
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.CalendarFont = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpStartDate.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStartDate.Location = new System.Drawing.Point(148, 153);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(288, 30);
            this.dtpStartDate.TabIndex = 0;
            this.dtpStartDate.ValueChanged += new System.EventHandler(this.dtpStart_ValueChanged);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(7, 202);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(4, 4);
            this.label4.TabIndex = 401;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(14, 193);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(133, 21);
            this.label5.TabIndex = 400;
            this.label5.Tag = "1142";
            this.label5.Text = "Ending Date";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(7, 165);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 398;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(14, 157);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(133, 21);
            this.label3.TabIndex = 397;
            this.label3.Tag = "1141";
            this.label3.Text = "Starting Date";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboDayOfWeek
            // 
            this.cboDayOfWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDayOfWeek.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDayOfWeek.FormattingEnabled = true;
            this.cboDayOfWeek.Location = new System.Drawing.Point(148, 50);
            this.cboDayOfWeek.Name = "cboDayOfWeek";
            this.cboDayOfWeek.Size = new System.Drawing.Size(288, 31);
            this.cboDayOfWeek.TabIndex = 396;
            this.cboDayOfWeek.SelectedValueChanged += new System.EventHandler(this.cboDayOfWeek_SelectedValueChanged);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(7, 64);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(4, 4);
            this.label12.TabIndex = 395;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(14, 55);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(133, 21);
            this.label13.TabIndex = 394;
            this.label13.Tag = "1619";
            this.label13.Text = "Classification";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSelecteditemName
            // 
            this.lblSelecteditemName.AutoSize = true;
            this.lblSelecteditemName.BackColor = System.Drawing.Color.Transparent;
            this.lblSelecteditemName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelecteditemName.ForeColor = System.Drawing.Color.White;
            this.lblSelecteditemName.Location = new System.Drawing.Point(9, 11);
            this.lblSelecteditemName.Name = "lblSelecteditemName";
            this.lblSelecteditemName.Size = new System.Drawing.Size(172, 19);
            this.lblSelecteditemName.TabIndex = 1;
            this.lblSelecteditemName.Tag = "1838";
            this.lblSelecteditemName.Text = "Item Price Schedule";
            // 
            // pbPanel
            // 
            this.pbPanel.BackColor = System.Drawing.Color.Transparent;
            this.pbPanel.BaseColor = System.Drawing.Color.Transparent;
            this.pbPanel.Controls.Add(this.chkDefault);
            this.pbPanel.Controls.Add(this.chkDelivery);
            this.pbPanel.Controls.Add(this.chkQServe);
            this.pbPanel.Controls.Add(this.chkDineIn);
            this.pbPanel.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbPanel.LineWidth = 1F;
            this.pbPanel.Location = new System.Drawing.Point(7, 17);
            this.pbPanel.Name = "pbPanel";
            this.pbPanel.Radius = 0;
            this.pbPanel.Size = new System.Drawing.Size(1000, 40);
            this.pbPanel.TabIndex = 436;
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
            this.grdItem.ExtendLastCol = true;
            this.grdItem.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdItem.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdItem.Location = new System.Drawing.Point(7, 394);
            this.grdItem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdItem.Name = "grdItem";
            this.grdItem.Rows.Count = 1;
            this.grdItem.Rows.DefaultSize = 18;
            this.grdItem.Rows.MinSize = 42;
            this.grdItem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdItem.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdItem.Size = new System.Drawing.Size(413, 247);
            this.grdItem.StyleInfo = resources.GetString("grdItem.StyleInfo");
            this.grdItem.TabIndex = 435;
            this.grdItem.Tag = "5844|1103|1218|1145";
            this.grdItem.TagEx = null;
            this.grdItem.UseAutoSizeCol = false;
            this.grdItem.UserData2 = null;
            this.grdItem.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdItem.SelChange += new System.EventHandler(this.grdItem_SelChange);
            this.grdItem.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grdItem_AfterEdit);
            this.grdItem.ChangeEdit += new System.EventHandler(this.grdItem_ChangeEdit);
            this.grdItem.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.grdItem_CellChanged);
            this.grdItem.Click += new System.EventHandler(this.grdItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.ItemSize = new System.Drawing.Size(166, 40);
            this.tabControl1.Location = new System.Drawing.Point(7, 65);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(0, 0);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(339, 326);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 408;
            this.tabControl1.Tag = "1013|1024";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.grdItemCategory);
            this.tabPage1.Location = new System.Drawing.Point(4, 44);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(331, 278);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Menu";
            this.tabPage1.UseVisualStyleBackColor = true;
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
            this.grdItemCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdItemCategory.ExtendLastCol = true;
            this.grdItemCategory.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdItemCategory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdItemCategory.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdItemCategory.Location = new System.Drawing.Point(0, 0);
            this.grdItemCategory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdItemCategory.Name = "grdItemCategory";
            this.grdItemCategory.Rows.Count = 1;
            this.grdItemCategory.Rows.DefaultSize = 18;
            this.grdItemCategory.Rows.MinSize = 42;
            this.grdItemCategory.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdItemCategory.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdItemCategory.Size = new System.Drawing.Size(331, 278);
            this.grdItemCategory.StyleInfo = resources.GetString("grdItemCategory.StyleInfo");
            this.grdItemCategory.TabIndex = 4;
            this.grdItemCategory.Tag = "1229|1014";
            this.grdItemCategory.TagEx = null;
            this.grdItemCategory.UseAutoSizeCol = false;
            this.grdItemCategory.UserData2 = null;
            this.grdItemCategory.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdItemCategory.Click += new System.EventHandler(this.grdItemCategory_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.grdInventory);
            this.tabPage2.Location = new System.Drawing.Point(4, 44);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(331, 278);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "Item Inventroy";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // grdInventory
            // 
            this.grdInventory.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdInventory.AllowEditing = false;
            this.grdInventory.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdInventory.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdInventory.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdInventory.BackColor = System.Drawing.Color.White;
            this.grdInventory.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdInventory.BRightSearch = false;
            this.grdInventory.busepos = true;
            this.grdInventory.ColumnInfo = resources.GetString("grdInventory.ColumnInfo");
            this.grdInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdInventory.ExtendLastCol = true;
            this.grdInventory.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdInventory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdInventory.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdInventory.Location = new System.Drawing.Point(0, 0);
            this.grdInventory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdInventory.Name = "grdInventory";
            this.grdInventory.Rows.Count = 1;
            this.grdInventory.Rows.DefaultSize = 18;
            this.grdInventory.Rows.MinSize = 42;
            this.grdInventory.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdInventory.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdInventory.Size = new System.Drawing.Size(331, 278);
            this.grdInventory.StyleInfo = resources.GetString("grdInventory.StyleInfo");
            this.grdInventory.TabIndex = 5;
            this.grdInventory.Tag = "1229|5700";
            this.grdInventory.TagEx = null;
            this.grdInventory.UseAutoSizeCol = false;
            this.grdInventory.UserData2 = null;
            this.grdInventory.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdInventory.Click += new System.EventHandler(this.grdInventory_Click);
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
            this.btnSelect.LanguageID = "2213";
            this.btnSelect.Location = new System.Drawing.Point(7, 656);
            this.btnSelect.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSelect.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(116, 28);
            this.btnSelect.TabIndex = 20050;
            this.btnSelect.TabStop = false;
            this.btnSelect.Tag = "2213";
            this.btnSelect.Text = "Select All";
            this.btnSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnDeselect
            // 
            this.btnDeselect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDeselect.BackColor = System.Drawing.Color.Transparent;
            this.btnDeselect.BackgroundImage = NResource._1btnON_116x58;
            this.btnDeselect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeselect.DisableForeColor = System.Drawing.Color.White;
            this.btnDeselect.DisableImage = NResource._1btnOFF_116x58;
            this.btnDeselect.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnDeselect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDeselect.LanguageID = "5311";
            this.btnDeselect.Location = new System.Drawing.Point(142, 656);
            this.btnDeselect.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDeselect.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDeselect.Name = "btnDeselect";
            this.btnDeselect.Size = new System.Drawing.Size(133, 28);
            this.btnDeselect.TabIndex = 20049;
            this.btnDeselect.TabStop = false;
            this.btnDeselect.Tag = "5311";
            this.btnDeselect.Text = "Deselect All";
            this.btnDeselect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeselect.Click += new System.EventHandler(this.btnDeselect_Click);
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
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDelete.LanguageID = "1160";
            this.btnDelete.Location = new System.Drawing.Point(515, 224);
            this.btnDelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDelete.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(63, 92);
            this.btnDelete.TabIndex = 20045;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDelete_MouseClick);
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
            this.btnSave.Location = new System.Drawing.Point(584, 224);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(63, 92);
            this.btnSave.TabIndex = 20044;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.BackgroundImage = NResource._1btnON_116x58;
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNew.DisableForeColor = System.Drawing.Color.White;
            this.btnNew.DisableImage = NResource._1btnOFF_116x58;
            this.btnNew.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnNew.LanguageID = "1660";
            this.btnNew.Location = new System.Drawing.Point(447, 228);
            this.btnNew.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNew.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(63, 80);
            this.btnNew.TabIndex = 20043;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "New";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNew.Visible = false;
            this.btnNew.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnNew_MouseClick);
            // 
            // chkSat
            // 
            this.chkSat.BackColor = System.Drawing.Color.Transparent;
            this.chkSat.Checked = false;
            this.chkSat.CheckedBackgroundImage = null;
            this.chkSat.CheckedIcon = NResource.ChkBtn_on;
            this.chkSat.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSat.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSat.ForeColor = System.Drawing.Color.Navy;
            this.chkSat.Icon = NResource.ChkBtn_off;
            this.chkSat.LanguageID = "1212";
            this.chkSat.Location = new System.Drawing.Point(206, 32);
            this.chkSat.Name = "chkSat";
            this.chkSat.Size = new System.Drawing.Size(88, 28);
            this.chkSat.TabIndex = 20032;
            this.chkSat.TagEx = null;
            this.chkSat.Text = "Sat";
            this.chkSat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkSat.CheckedChanged += new System.EventHandler(this.chkDay_CheckedChanged);
            // 
            // chkFri
            // 
            this.chkFri.BackColor = System.Drawing.Color.Transparent;
            this.chkFri.Checked = false;
            this.chkFri.CheckedBackgroundImage = null;
            this.chkFri.CheckedIcon = NResource.ChkBtn_on;
            this.chkFri.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkFri.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFri.ForeColor = System.Drawing.Color.Navy;
            this.chkFri.Icon = NResource.ChkBtn_off;
            this.chkFri.LanguageID = "1211";
            this.chkFri.Location = new System.Drawing.Point(106, 32);
            this.chkFri.Name = "chkFri";
            this.chkFri.Size = new System.Drawing.Size(88, 28);
            this.chkFri.TabIndex = 20031;
            this.chkFri.TagEx = null;
            this.chkFri.Text = "Fri";
            this.chkFri.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkFri.CheckedChanged += new System.EventHandler(this.chkDay_CheckedChanged);
            // 
            // chkTue
            // 
            this.chkTue.BackColor = System.Drawing.Color.Transparent;
            this.chkTue.Checked = false;
            this.chkTue.CheckedBackgroundImage = null;
            this.chkTue.CheckedIcon = NResource.ChkBtn_on;
            this.chkTue.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkTue.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTue.ForeColor = System.Drawing.Color.Navy;
            this.chkTue.Icon = NResource.ChkBtn_off;
            this.chkTue.LanguageID = "1208";
            this.chkTue.Location = new System.Drawing.Point(206, 0);
            this.chkTue.Name = "chkTue";
            this.chkTue.Size = new System.Drawing.Size(88, 28);
            this.chkTue.TabIndex = 20030;
            this.chkTue.TagEx = null;
            this.chkTue.Text = "Tue";
            this.chkTue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkTue.CheckedChanged += new System.EventHandler(this.chkDay_CheckedChanged);
            // 
            // chkThu
            // 
            this.chkThu.BackColor = System.Drawing.Color.Transparent;
            this.chkThu.Checked = false;
            this.chkThu.CheckedBackgroundImage = null;
            this.chkThu.CheckedIcon = NResource.ChkBtn_on;
            this.chkThu.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkThu.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkThu.ForeColor = System.Drawing.Color.Navy;
            this.chkThu.Icon = NResource.ChkBtn_off;
            this.chkThu.LanguageID = "1210";
            this.chkThu.Location = new System.Drawing.Point(6, 32);
            this.chkThu.Name = "chkThu";
            this.chkThu.Size = new System.Drawing.Size(88, 28);
            this.chkThu.TabIndex = 20029;
            this.chkThu.TagEx = null;
            this.chkThu.Text = "Thu";
            this.chkThu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkThu.CheckedChanged += new System.EventHandler(this.chkDay_CheckedChanged);
            // 
            // chkWed
            // 
            this.chkWed.BackColor = System.Drawing.Color.Transparent;
            this.chkWed.Checked = false;
            this.chkWed.CheckedBackgroundImage = null;
            this.chkWed.CheckedIcon = NResource.ChkBtn_on;
            this.chkWed.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkWed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkWed.ForeColor = System.Drawing.Color.Navy;
            this.chkWed.Icon = NResource.ChkBtn_off;
            this.chkWed.LanguageID = "1209";
            this.chkWed.Location = new System.Drawing.Point(306, 0);
            this.chkWed.Name = "chkWed";
            this.chkWed.Size = new System.Drawing.Size(88, 28);
            this.chkWed.TabIndex = 20028;
            this.chkWed.TagEx = null;
            this.chkWed.Text = "Wed";
            this.chkWed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkWed.CheckedChanged += new System.EventHandler(this.chkDay_CheckedChanged);
            // 
            // chkMon
            // 
            this.chkMon.BackColor = System.Drawing.Color.Transparent;
            this.chkMon.Checked = false;
            this.chkMon.CheckedBackgroundImage = null;
            this.chkMon.CheckedIcon = NResource.ChkBtn_on;
            this.chkMon.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkMon.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMon.ForeColor = System.Drawing.Color.Navy;
            this.chkMon.Icon = NResource.ChkBtn_off;
            this.chkMon.LanguageID = "1207";
            this.chkMon.Location = new System.Drawing.Point(106, 0);
            this.chkMon.Name = "chkMon";
            this.chkMon.Size = new System.Drawing.Size(88, 28);
            this.chkMon.TabIndex = 20027;
            this.chkMon.TagEx = null;
            this.chkMon.Text = "Mon";
            this.chkMon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkMon.CheckedChanged += new System.EventHandler(this.chkDay_CheckedChanged);
            // 
            // chkSun
            // 
            this.chkSun.BackColor = System.Drawing.Color.Transparent;
            this.chkSun.Checked = false;
            this.chkSun.CheckedBackgroundImage = null;
            this.chkSun.CheckedIcon = NResource.ChkBtn_on;
            this.chkSun.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSun.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSun.ForeColor = System.Drawing.Color.Navy;
            this.chkSun.Icon = NResource.ChkBtn_off;
            this.chkSun.LanguageID = "1213";
            this.chkSun.Location = new System.Drawing.Point(6, 0);
            this.chkSun.Name = "chkSun";
            this.chkSun.Size = new System.Drawing.Size(88, 28);
            this.chkSun.TabIndex = 20026;
            this.chkSun.TagEx = null;
            this.chkSun.Text = "Sun";
            this.chkSun.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkSun.CheckedChanged += new System.EventHandler(this.chkDay_CheckedChanged);
            // 
            // chkDefault
            // 
            this.chkDefault.BackColor = System.Drawing.Color.Transparent;
            this.chkDefault.Checked = true;
            this.chkDefault.CheckedBackgroundImage = null;
            this.chkDefault.CheckedIcon = NResource.ChkBtn_on;
            this.chkDefault.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDefault.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDefault.ForeColor = System.Drawing.Color.Navy;
            this.chkDefault.Icon = NResource.ChkBtn_off;
            this.chkDefault.LanguageID = "1839";
            this.chkDefault.Location = new System.Drawing.Point(4, 6);
            this.chkDefault.Name = "chkDefault";
            this.chkDefault.Size = new System.Drawing.Size(137, 28);
            this.chkDefault.TabIndex = 20030;
            this.chkDefault.TagEx = null;
            this.chkDefault.Text = "Default";
            this.chkDefault.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkDefault.CheckedChanged += new System.EventHandler(this.chkDefault_CheckedChanged);
            // 
            // chkDelivery
            // 
            this.chkDelivery.BackColor = System.Drawing.Color.Transparent;
            this.chkDelivery.Checked = true;
            this.chkDelivery.CheckedBackgroundImage = null;
            this.chkDelivery.CheckedIcon = NResource.ChkBtn_on;
            this.chkDelivery.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDelivery.Enabled = false;
            this.chkDelivery.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDelivery.ForeColor = System.Drawing.Color.Navy;
            this.chkDelivery.Icon = NResource.ChkBtn_off;
            this.chkDelivery.LanguageID = "1137";
            this.chkDelivery.Location = new System.Drawing.Point(520, 6);
            this.chkDelivery.Name = "chkDelivery";
            this.chkDelivery.Size = new System.Drawing.Size(156, 28);
            this.chkDelivery.TabIndex = 20029;
            this.chkDelivery.TagEx = null;
            this.chkDelivery.Text = "Delivery";
            this.chkDelivery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkQServe
            // 
            this.chkQServe.BackColor = System.Drawing.Color.Transparent;
            this.chkQServe.Checked = true;
            this.chkQServe.CheckedBackgroundImage = null;
            this.chkQServe.CheckedIcon = NResource.ChkBtn_on;
            this.chkQServe.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkQServe.Enabled = false;
            this.chkQServe.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkQServe.ForeColor = System.Drawing.Color.Navy;
            this.chkQServe.Icon = NResource.ChkBtn_off;
            this.chkQServe.LanguageID = "1135";
            this.chkQServe.Location = new System.Drawing.Point(322, 6);
            this.chkQServe.Name = "chkQServe";
            this.chkQServe.Size = new System.Drawing.Size(179, 28);
            this.chkQServe.TabIndex = 20028;
            this.chkQServe.TagEx = null;
            this.chkQServe.Text = "Quick Serve";
            this.chkQServe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDineIn
            // 
            this.chkDineIn.BackColor = System.Drawing.Color.Transparent;
            this.chkDineIn.Checked = true;
            this.chkDineIn.CheckedBackgroundImage = null;
            this.chkDineIn.CheckedIcon = NResource.ChkBtn_on;
            this.chkDineIn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDineIn.Enabled = false;
            this.chkDineIn.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDineIn.ForeColor = System.Drawing.Color.Navy;
            this.chkDineIn.Icon = NResource.ChkBtn_off;
            this.chkDineIn.LanguageID = "1134";
            this.chkDineIn.Location = new System.Drawing.Point(164, 6);
            this.chkDineIn.Name = "chkDineIn";
            this.chkDineIn.Size = new System.Drawing.Size(137, 28);
            this.chkDineIn.TabIndex = 20027;
            this.chkDineIn.TagEx = null;
            this.chkDineIn.Text = "Dine-in";
            this.chkDineIn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkDineIn.Click += new System.EventHandler(this.pbIconCheckedButton1_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20053;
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
            this.btnKeyboard.TabIndex = 434;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // label17
            // 
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(729, 32);
            this.label1.TabIndex = 341;
            this.label1.Tag = "1016";
            this.label1.Text = "Pricing Controls";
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
            this.btnClose.TabIndex = 342;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_SET_MENU_EVENT
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 767);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_MENU_EVENT";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_MENU_EVENT_Load);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdEvent)).EndInit();
            this.pbTitleGroupBox3.ResumeLayout(false);
            this.pbTitleGroupBox3.PerformLayout();
            this.pnChk.ResumeLayout(false);
            this.pbPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItemCategory)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdInventory)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private ZENMETOR.Util.POSGrid grdItemCategory;
        private System.Windows.Forms.TabPage tabPage2;
        private ZENMETOR.Util.POSGrid grdInventory;
        private ZENMETOR.Util.POSGrid grdItem;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbPanel;
        private RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox pbTitleGroupBox3;
        private ZENMETOR.Util.POSLabel lblSelecteditemName;
        private ZENMETOR.Util.POSGrid grdEvent;
        private System.Windows.Forms.ComboBox cboDayOfWeek;
        private ZENMETOR.Util.POSLabel label12;
        private ZENMETOR.Util.POSLabel label13;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel label5;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.DateTimePicker dtpEndTime;
        private System.Windows.Forms.DateTimePicker dtpStartTime;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Panels.PBLinePanel pnChk;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkSat;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkFri;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTue;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkThu;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkWed;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkMon;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkSun;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDelete;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNew;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
        private System.Windows.Forms.TextBox txtbox_note;
        private ZENMETOR.Util.POSLabel label6;
        private ZENMETOR.Util.POSLabel label7;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSelect;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDeselect;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDelivery;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkQServe;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDineIn;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDefault;
    }
}
