namespace POPs.OPERATING.Operations
{
    partial class F_OPER_EMPCLOCK_N_ADD
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OPER_EMPCLOCK_N_ADD));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.posPanel2 = new ZENMETOR.Util.POSPanel();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.txtBreakMemo = new ZENMETOR.Util.POSTextBox();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.dpBreakIn = new ZENMETOR.Util.POSDTPicker();
            this.dpBreakOut = new ZENMETOR.Util.POSDTPicker();
            this.label11 = new ZENMETOR.Util.POSLabel();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.lblIn = new ZENMETOR.Util.POSLabel();
            this.dpClockIn = new ZENMETOR.Util.POSDTPicker();
            this.dpClockOut = new ZENMETOR.Util.POSDTPicker();
            this.label12 = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.label13 = new ZENMETOR.Util.POSLabel();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.txtClockMemo = new ZENMETOR.Util.POSTextBox();
            this.lblOut = new ZENMETOR.Util.POSLabel();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSelEmployee = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtEmployeeName = new ZENMETOR.Util.POSTextBox();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.label30 = new ZENMETOR.Util.POSLabel();
            this.label31 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            this.posPanel2.SuspendLayout();
            this.posPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.posPanel2);
            this.pnlCenter.Controls.Add(this.posPanel1);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.btnSelEmployee);
            this.pnlCenter.Controls.Add(this.txtEmployeeName);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.cboType);
            this.pnlCenter.Controls.Add(this.label30);
            this.pnlCenter.Controls.Add(this.label31);
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(780, 540);
            this.pnlCenter.TabIndex = 351;
            // 
            // posPanel2
            // 
            this.posPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.posPanel2.Controls.Add(this.label10);
            this.posPanel2.Controls.Add(this.txtBreakMemo);
            this.posPanel2.Controls.Add(this.label9);
            this.posPanel2.Controls.Add(this.label4);
            this.posPanel2.Controls.Add(this.label8);
            this.posPanel2.Controls.Add(this.label6);
            this.posPanel2.Controls.Add(this.dpBreakIn);
            this.posPanel2.Controls.Add(this.dpBreakOut);
            this.posPanel2.Controls.Add(this.label11);
            this.posPanel2.Location = new System.Drawing.Point(396, 169);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Size = new System.Drawing.Size(370, 294);
            this.posPanel2.TabIndex = 472;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(18, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(243, 21);
            this.label10.TabIndex = 456;
            this.label10.Tag = "5082";
            this.label10.Text = "Break In";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBreakMemo
            // 
            this.txtBreakMemo.BackColor = System.Drawing.SystemColors.Window;
            this.txtBreakMemo.BASDCODE = "";
            this.txtBreakMemo.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.txtBreakMemo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBreakMemo.Location = new System.Drawing.Point(21, 182);
            this.txtBreakMemo.MaxLength = 15;
            this.txtBreakMemo.Multiline = true;
            this.txtBreakMemo.Name = "txtBreakMemo";
            this.txtBreakMemo.NoEnter = false;
            this.txtBreakMemo.Size = new System.Drawing.Size(342, 98);
            this.txtBreakMemo.TabIndex = 451;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(9, 167);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(4, 4);
            this.label9.TabIndex = 453;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(18, 91);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(243, 21);
            this.label4.TabIndex = 458;
            this.label4.Tag = "5083";
            this.label4.Text = "Break Out";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(18, 158);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(243, 21);
            this.label8.TabIndex = 452;
            this.label8.Tag = "5037";
            this.label8.Text = "Memo";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(9, 99);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(4, 4);
            this.label6.TabIndex = 459;
            // 
            // dpBreakIn
            // 
            this.dpBreakIn.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dpBreakIn.CustomFormat = "MM-dd-yyyy HH:mm:ss";
            this.dpBreakIn.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.dpBreakIn.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpBreakIn.Location = new System.Drawing.Point(21, 48);
            this.dpBreakIn.Name = "dpBreakIn";
            this.dpBreakIn.ShowUpDown = true;
            this.dpBreakIn.Size = new System.Drawing.Size(342, 40);
            this.dpBreakIn.TabIndex = 454;
            this.dpBreakIn.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // dpBreakOut
            // 
            this.dpBreakOut.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dpBreakOut.CustomFormat = "MM-dd-yyyy HH:mm:ss";
            this.dpBreakOut.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.dpBreakOut.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpBreakOut.Location = new System.Drawing.Point(21, 115);
            this.dpBreakOut.Name = "dpBreakOut";
            this.dpBreakOut.ShowUpDown = true;
            this.dpBreakOut.Size = new System.Drawing.Size(341, 40);
            this.dpBreakOut.TabIndex = 455;
            this.dpBreakOut.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(9, 33);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(4, 4);
            this.label11.TabIndex = 457;
            // 
            // posPanel1
            // 
            this.posPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.posPanel1.Controls.Add(this.lblIn);
            this.posPanel1.Controls.Add(this.dpClockIn);
            this.posPanel1.Controls.Add(this.dpClockOut);
            this.posPanel1.Controls.Add(this.label12);
            this.posPanel1.Controls.Add(this.label5);
            this.posPanel1.Controls.Add(this.label13);
            this.posPanel1.Controls.Add(this.label7);
            this.posPanel1.Controls.Add(this.txtClockMemo);
            this.posPanel1.Controls.Add(this.lblOut);
            this.posPanel1.Location = new System.Drawing.Point(10, 169);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Size = new System.Drawing.Size(370, 294);
            this.posPanel1.TabIndex = 471;
            // 
            // lblIn
            // 
            this.lblIn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIn.ForeColor = System.Drawing.Color.Navy;
            this.lblIn.Location = new System.Drawing.Point(18, 24);
            this.lblIn.Name = "lblIn";
            this.lblIn.Size = new System.Drawing.Size(243, 21);
            this.lblIn.TabIndex = 447;
            this.lblIn.Tag = "5080";
            this.lblIn.Text = "Clock In";
            this.lblIn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dpClockIn
            // 
            this.dpClockIn.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dpClockIn.CustomFormat = "MM-dd-yyyy HH:mm:ss";
            this.dpClockIn.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.dpClockIn.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpClockIn.Location = new System.Drawing.Point(21, 48);
            this.dpClockIn.Name = "dpClockIn";
            this.dpClockIn.ShowUpDown = true;
            this.dpClockIn.Size = new System.Drawing.Size(342, 40);
            this.dpClockIn.TabIndex = 444;
            this.dpClockIn.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // dpClockOut
            // 
            this.dpClockOut.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dpClockOut.CustomFormat = "MM-dd-yyyy HH:mm:ss";
            this.dpClockOut.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.dpClockOut.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpClockOut.Location = new System.Drawing.Point(21, 115);
            this.dpClockOut.Name = "dpClockOut";
            this.dpClockOut.ShowUpDown = true;
            this.dpClockOut.Size = new System.Drawing.Size(341, 40);
            this.dpClockOut.TabIndex = 445;
            this.dpClockOut.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(16, 156);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(243, 21);
            this.label12.TabIndex = 461;
            this.label12.Tag = "5037";
            this.label12.Text = "Memo";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(9, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(4, 4);
            this.label5.TabIndex = 448;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(7, 164);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(4, 4);
            this.label13.TabIndex = 462;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(9, 100);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(4, 4);
            this.label7.TabIndex = 450;
            // 
            // txtClockMemo
            // 
            this.txtClockMemo.BackColor = System.Drawing.SystemColors.Window;
            this.txtClockMemo.BASDCODE = "";
            this.txtClockMemo.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.txtClockMemo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtClockMemo.Location = new System.Drawing.Point(19, 180);
            this.txtClockMemo.MaxLength = 15;
            this.txtClockMemo.Multiline = true;
            this.txtClockMemo.Name = "txtClockMemo";
            this.txtClockMemo.NoEnter = false;
            this.txtClockMemo.Size = new System.Drawing.Size(342, 100);
            this.txtClockMemo.TabIndex = 460;
            // 
            // lblOut
            // 
            this.lblOut.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOut.ForeColor = System.Drawing.Color.Navy;
            this.lblOut.Location = new System.Drawing.Point(18, 91);
            this.lblOut.Name = "lblOut";
            this.lblOut.Size = new System.Drawing.Size(243, 21);
            this.lblOut.TabIndex = 449;
            this.lblOut.Tag = "5081";
            this.lblOut.Text = "Clock Out";
            this.lblOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(650, 469);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 470;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // btnSelEmployee
            // 
            this.btnSelEmployee.BackColor = System.Drawing.Color.Transparent;
            this.btnSelEmployee.BackgroundImage = global::POPs.NResource.btnOn;
            this.btnSelEmployee.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelEmployee.DisableForeColor = System.Drawing.Color.White;
            this.btnSelEmployee.DisableImage = global::POPs.NResource.btnOff;
            this.btnSelEmployee.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnSelEmployee.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnSelEmployee.LanguageID = "";
            this.btnSelEmployee.Location = new System.Drawing.Point(275, 106);
            this.btnSelEmployee.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSelEmployee.MouseDownImage = global::POPs.NResource.btnClick;
            this.btnSelEmployee.Name = "btnSelEmployee";
            this.btnSelEmployee.Size = new System.Drawing.Size(97, 36);
            this.btnSelEmployee.TabIndex = 443;
            this.btnSelEmployee.Tag = "";
            this.btnSelEmployee.Text = "...";
            this.btnSelEmployee.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSelEmployee.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSelEmployee_MouseClick);
            // 
            // txtEmployeeName
            // 
            this.txtEmployeeName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.txtEmployeeName.BASDCODE = "";
            this.txtEmployeeName.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.txtEmployeeName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtEmployeeName.Location = new System.Drawing.Point(30, 106);
            this.txtEmployeeName.MaxLength = 15;
            this.txtEmployeeName.Name = "txtEmployeeName";
            this.txtEmployeeName.NoEnter = false;
            this.txtEmployeeName.ReadOnly = true;
            this.txtEmployeeName.Size = new System.Drawing.Size(239, 36);
            this.txtEmployeeName.TabIndex = 442;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(27, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(243, 21);
            this.label2.TabIndex = 356;
            this.label2.Tag = "5161";
            this.label2.Text = "Employee";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(18, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(4, 4);
            this.label3.TabIndex = 357;
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.Enabled = false;
            this.cboType.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new System.Drawing.Point(30, 42);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(342, 37);
            this.cboType.TabIndex = 341;
            this.cboType.SelectedValueChanged += new System.EventHandler(this.cboType_SelectedValueChanged);
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Navy;
            this.label30.Location = new System.Drawing.Point(27, 19);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(243, 21);
            this.label30.TabIndex = 339;
            this.label30.Tag = "1525";
            this.label30.Text = "Type";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.Navy;
            this.label31.Location = new System.Drawing.Point(18, 28);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(4, 4);
            this.label31.TabIndex = 340;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(8, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(196, 32);
            this.label1.TabIndex = 349;
            this.label1.Tag = "1139";
            this.label1.Text = "Edit";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.btnClose.TabIndex = 350;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnClose_MouseClick);
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Location = new System.Drawing.Point(735, 12);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 425;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(684, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 424;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // F_OPER_EMPCLOCK_N_ADD
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_OPER_EMPCLOCK_N_ADD";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_OPER_EMPCLOCK_N_ADD_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.posPanel2.ResumeLayout(false);
            this.posPanel2.PerformLayout();
            this.posPanel1.ResumeLayout(false);
            this.posPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Data.DataRow drData;
        private bool isNew;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private System.Windows.Forms.ComboBox cboType;
        private ZENMETOR.Util.POSLabel label30;
        private ZENMETOR.Util.POSLabel label31;
        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label3;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSelEmployee;
        private ZENMETOR.Util.POSTextBox txtEmployeeName;
        private ZENMETOR.Util.POSDTPicker dpClockOut;
        private ZENMETOR.Util.POSDTPicker dpClockIn;
        private ZENMETOR.Util.POSLabel lblOut;
        private ZENMETOR.Util.POSLabel label7;
        private ZENMETOR.Util.POSLabel lblIn;
        private ZENMETOR.Util.POSLabel label5;
        private string type = string.Empty;
        private string clockInR = string.Empty;
        private string clockInE = string.Empty;
        private string clockOutR = string.Empty;
        private string clockOutE = string.Empty;
        private string breakInR = string.Empty;
        private string breakInE = string.Empty;
        private string breakOutR = string.Empty;
        private string breakOutE = string.Empty;
        private ZENMETOR.Util.POSLabel label8;
        private ZENMETOR.Util.POSLabel label9;
        private ZENMETOR.Util.POSTextBox txtBreakMemo;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel label6;
        private ZENMETOR.Util.POSLabel label10;
        private ZENMETOR.Util.POSLabel label11;
        private ZENMETOR.Util.POSDTPicker dpBreakOut;
        private ZENMETOR.Util.POSDTPicker dpBreakIn;
        private ZENMETOR.Util.POSLabel label12;
        private ZENMETOR.Util.POSLabel label13;
        private ZENMETOR.Util.POSTextBox txtClockMemo;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private ZENMETOR.Util.POSPanel posPanel2;
        private ZENMETOR.Util.POSPanel posPanel1;
    }
}
