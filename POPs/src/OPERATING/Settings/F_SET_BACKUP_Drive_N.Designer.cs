namespace POPs.OPERATING.Settings
{
   partial class F_SET_BACKUP_Drive_N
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_BACKUP_Drive_N));
         this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
         this.lblLine = new ZENMETOR.Util.POSLabel();
         this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
         this.label1 = new ZENMETOR.Util.POSLabel();
         this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
         this.pnlCenter = new ZENMETOR.Util.POSPanel();
         this.btnConnect = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
         this.lblGoogleDriveState = new System.Windows.Forms.Label();
         this.posLabel1 = new ZENMETOR.Util.POSLabel();
         this.btnBackupSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
         this.progressBar1 = new System.Windows.Forms.ProgressBar();
         this.txtMaxFileCount = new System.Windows.Forms.TextBox();
         this.btnFileCountSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
         this.label5 = new ZENMETOR.Util.POSLabel();
         this.label6 = new ZENMETOR.Util.POSLabel();
         this.pbTitleGroupBox1 = new RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox();
         this.btnManualBackup = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
         this.label2 = new ZENMETOR.Util.POSLabel();
         this.pbTitleGroupBox3 = new RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox();
         this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
         this.chkOnTimeBackup = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
         this.pnStartOption = new System.Windows.Forms.Panel();
         this.pnlDays = new System.Windows.Forms.Panel();
         this.chkDay6 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
         this.chkDay5 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
         this.chkDay4 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
         this.chkDay3 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
         this.chkDay2 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
         this.chkDay1 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
         this.chkDay0 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
         this.panel2 = new System.Windows.Forms.Panel();
         this.rdoStartBackup = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
         this.rdoDayBackup = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
         this.chkStartBackup = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
         this.chkCloseBackup = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
         this.label8 = new ZENMETOR.Util.POSLabel();
         this.pnlCenter.SuspendLayout();
         this.pbTitleGroupBox1.SuspendLayout();
         this.pbTitleGroupBox3.SuspendLayout();
         this.pnStartOption.SuspendLayout();
         this.pnlDays.SuspendLayout();
         this.panel2.SuspendLayout();
         this.SuspendLayout();
         // 
         // lblLine
         // 
         this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.lblLine.BackColor = System.Drawing.Color.Gray;
         this.lblLine.Export = false;
         this.lblLine.IsFlexible = false;
         this.lblLine.Location = new System.Drawing.Point(732, 10);
         this.lblLine.Name = "lblLine";
         this.lblLine.Size = new System.Drawing.Size(1, 27);
         this.lblLine.TabIndex = 435;
         this.lblLine.Visible = false;
         // 
         // btnKeyboard
         // 
         this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
         this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
         this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
         this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
         this.btnKeyboard.LanguageID = "";
         this.btnKeyboard.Location = new System.Drawing.Point(676, 6);
         this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
         this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
         this.btnKeyboard.Name = "btnKeyboard";
         this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
         this.btnKeyboard.TabIndex = 434;
         this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.btnKeyboard.Visible = false;
         this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
         // 
         // label1
         // 
         this.label1.BackColor = System.Drawing.Color.Transparent;
         this.label1.Export = false;
         this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
         this.label1.ForeColor = System.Drawing.Color.White;
         this.label1.IsFlexible = false;
         this.label1.Location = new System.Drawing.Point(12, 3);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(296, 39);
         this.label1.TabIndex = 433;
         this.label1.Tag = "8547";
         this.label1.Text = "Backup Settings";
         this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // btnClose
         // 
         this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.btnClose.BackColor = System.Drawing.Color.Transparent;
         this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
         this.btnClose.LanguageID = "";
         this.btnClose.Location = new System.Drawing.Point(736, 0);
         this.btnClose.Name = "btnClose";
         this.btnClose.Size = new System.Drawing.Size(60, 42);
         this.btnClose.TabIndex = 432;
         this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
         // 
         // pnlCenter
         // 
         this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
         this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
         this.pnlCenter.ColumnsPerRow = 0;
         this.pnlCenter.Controls.Add(this.btnConnect);
         this.pnlCenter.Controls.Add(this.lblGoogleDriveState);
         this.pnlCenter.Controls.Add(this.posLabel1);
         this.pnlCenter.Controls.Add(this.btnBackupSave);
         this.pnlCenter.Controls.Add(this.progressBar1);
         this.pnlCenter.Controls.Add(this.txtMaxFileCount);
         this.pnlCenter.Controls.Add(this.btnFileCountSave);
         this.pnlCenter.Controls.Add(this.label5);
         this.pnlCenter.Controls.Add(this.label6);
         this.pnlCenter.Controls.Add(this.pbTitleGroupBox1);
         this.pnlCenter.Controls.Add(this.pbTitleGroupBox3);
         this.pnlCenter.Export = false;
         this.pnlCenter.Location = new System.Drawing.Point(10, 50);
         this.pnlCenter.Name = "pnlCenter";
         this.pnlCenter.Row = 0;
         this.pnlCenter.Size = new System.Drawing.Size(780, 576);
         this.pnlCenter.TabIndex = 430;
         this.pnlCenter.WidthPercent = 0;
         // 
         // btnConnect
         // 
         this.btnConnect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.btnConnect.BackColor = System.Drawing.Color.Transparent;
         this.btnConnect.BackgroundImage = NResource._1btnON_116x58;
         this.btnConnect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
         this.btnConnect.DisableForeColor = System.Drawing.Color.White;
         this.btnConnect.DisableImage = NResource._1btnOFF_116x58;
         this.btnConnect.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
         this.btnConnect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
         this.btnConnect.LanguageID = "";
         this.btnConnect.Location = new System.Drawing.Point(465, 519);
         this.btnConnect.MouseDownForeColor = System.Drawing.Color.White;
         this.btnConnect.MouseDownImage = NResource._1btnCLICK_116x58;
         this.btnConnect.Name = "btnConnect";
         this.btnConnect.Size = new System.Drawing.Size(116, 32);
         this.btnConnect.TabIndex = 20093;
         this.btnConnect.Tag = "8745";
         this.btnConnect.Text = "Connect";
         this.btnConnect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
         // 
         // lblGoogleDriveState
         // 
         this.lblGoogleDriveState.BackColor = System.Drawing.Color.White;
         this.lblGoogleDriveState.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblGoogleDriveState.Location = new System.Drawing.Point(231, 519);
         this.lblGoogleDriveState.Margin = new System.Windows.Forms.Padding(0);
         this.lblGoogleDriveState.Name = "lblGoogleDriveState";
         this.lblGoogleDriveState.Size = new System.Drawing.Size(218, 32);
         this.lblGoogleDriveState.TabIndex = 20092;
         this.lblGoogleDriveState.Tag = "";
         this.lblGoogleDriveState.Text = "Not Connected";
         this.lblGoogleDriveState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // posLabel1
         // 
         this.posLabel1.AutoSize = true;
         this.posLabel1.Export = false;
         this.posLabel1.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.posLabel1.ForeColor = System.Drawing.Color.Navy;
         this.posLabel1.IsFlexible = false;
         this.posLabel1.Location = new System.Drawing.Point(231, 482);
         this.posLabel1.Name = "posLabel1";
         this.posLabel1.Size = new System.Drawing.Size(133, 23);
         this.posLabel1.TabIndex = 416;
         this.posLabel1.Tag = "8547";
         this.posLabel1.Text = "Google Drive";
         this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // btnBackupSave
         // 
         this.btnBackupSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.btnBackupSave.BackColor = System.Drawing.Color.Transparent;
         this.btnBackupSave.BackgroundImage = NResource._1btnON_116x58;
         this.btnBackupSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
         this.btnBackupSave.DisableForeColor = System.Drawing.Color.White;
         this.btnBackupSave.DisableImage = NResource._1btnOFF_116x58;
         this.btnBackupSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
         this.btnBackupSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
         this.btnBackupSave.LanguageID = "1099";
         this.btnBackupSave.Location = new System.Drawing.Point(647, 500);
         this.btnBackupSave.MouseDownForeColor = System.Drawing.Color.White;
         this.btnBackupSave.MouseDownImage = NResource._1btnCLICK_116x58;
         this.btnBackupSave.Name = "btnBackupSave";
         this.btnBackupSave.Size = new System.Drawing.Size(116, 58);
         this.btnBackupSave.TabIndex = 415;
         this.btnBackupSave.Text = "Save";
         this.btnBackupSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.btnBackupSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnBackupSave_MouseClick);
         // 
         // progressBar1
         // 
         this.progressBar1.Location = new System.Drawing.Point(17, 576);
         this.progressBar1.Name = "progressBar1";
         this.progressBar1.Size = new System.Drawing.Size(238, 13);
         this.progressBar1.TabIndex = 414;
         // 
         // txtMaxFileCount
         // 
         this.txtMaxFileCount.BackColor = System.Drawing.Color.White;
         this.txtMaxFileCount.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.txtMaxFileCount.Location = new System.Drawing.Point(555, 12);
         this.txtMaxFileCount.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
         this.txtMaxFileCount.Name = "txtMaxFileCount";
         this.txtMaxFileCount.ReadOnly = true;
         this.txtMaxFileCount.Size = new System.Drawing.Size(138, 30);
         this.txtMaxFileCount.TabIndex = 0;
         this.txtMaxFileCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.txtMaxFileCount.TextChanged += new System.EventHandler(this.txtMaxFileCount_TextChanged);
         // 
         // btnFileCountSave
         // 
         this.btnFileCountSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.btnFileCountSave.BackColor = System.Drawing.Color.Transparent;
         this.btnFileCountSave.BackgroundImage = NResource._1btnON_116x58;
         this.btnFileCountSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
         this.btnFileCountSave.DisableForeColor = System.Drawing.Color.White;
         this.btnFileCountSave.DisableImage = NResource._1btnOFF_116x58;
         this.btnFileCountSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.btnFileCountSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
         this.btnFileCountSave.LanguageID = "";
         this.btnFileCountSave.Location = new System.Drawing.Point(706, 12);
         this.btnFileCountSave.MouseDownForeColor = System.Drawing.Color.White;
         this.btnFileCountSave.MouseDownImage = NResource._1btnCLICK_116x58;
         this.btnFileCountSave.Name = "btnFileCountSave";
         this.btnFileCountSave.Size = new System.Drawing.Size(57, 30);
         this.btnFileCountSave.TabIndex = 1;
         this.btnFileCountSave.Tag = "";
         this.btnFileCountSave.Text = "...";
         this.btnFileCountSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.btnFileCountSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnFileCountSave_MouseClick);
         // 
         // label5
         // 
         this.label5.BackColor = System.Drawing.Color.Navy;
         this.label5.Export = false;
         this.label5.IsFlexible = false;
         this.label5.Location = new System.Drawing.Point(16, 25);
         this.label5.Name = "label5";
         this.label5.Size = new System.Drawing.Size(4, 4);
         this.label5.TabIndex = 413;
         // 
         // label6
         // 
         this.label6.Export = false;
         this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label6.ForeColor = System.Drawing.Color.Navy;
         this.label6.IsFlexible = false;
         this.label6.Location = new System.Drawing.Point(23, 16);
         this.label6.Name = "label6";
         this.label6.Size = new System.Drawing.Size(247, 21);
         this.label6.TabIndex = 412;
         this.label6.Tag = "6508";
         this.label6.Text = "Max File Count";
         this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // pbTitleGroupBox1
         // 
         this.pbTitleGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
         this.pbTitleGroupBox1.Controls.Add(this.btnManualBackup);
         this.pbTitleGroupBox1.Controls.Add(this.label2);
         this.pbTitleGroupBox1.DrawText = false;
         this.pbTitleGroupBox1.ForeColor = System.Drawing.Color.Black;
         this.pbTitleGroupBox1.IsPixel = false;
         this.pbTitleGroupBox1.Location = new System.Drawing.Point(17, 467);
         this.pbTitleGroupBox1.Name = "pbTitleGroupBox1";
         this.pbTitleGroupBox1.Radius = 0;
         this.pbTitleGroupBox1.Size = new System.Drawing.Size(163, 91);
         this.pbTitleGroupBox1.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
         this.pbTitleGroupBox1.StrokeSize = 1F;
         this.pbTitleGroupBox1.TabIndex = 21;
         this.pbTitleGroupBox1.TabStop = false;
         this.pbTitleGroupBox1.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
         this.pbTitleGroupBox1.TitlePercent = 0.3F;
         // 
         // btnManualBackup
         // 
         this.btnManualBackup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.btnManualBackup.BackColor = System.Drawing.Color.Transparent;
         this.btnManualBackup.BackgroundImage = NResource._1btnON_116x58;
         this.btnManualBackup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
         this.btnManualBackup.DisableForeColor = System.Drawing.Color.White;
         this.btnManualBackup.DisableImage = NResource._1btnOFF_116x58;
         this.btnManualBackup.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
         this.btnManualBackup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
         this.btnManualBackup.LanguageID = "5789";
         this.btnManualBackup.Location = new System.Drawing.Point(20, 35);
         this.btnManualBackup.MouseDownForeColor = System.Drawing.Color.White;
         this.btnManualBackup.MouseDownImage = NResource._1btnCLICK_116x58;
         this.btnManualBackup.Name = "btnManualBackup";
         this.btnManualBackup.Size = new System.Drawing.Size(116, 49);
         this.btnManualBackup.TabIndex = 416;
         this.btnManualBackup.Text = "Start Manual Backup";
         this.btnManualBackup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.btnManualBackup.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnManualBackup_MouseClick);
         // 
         // label2
         // 
         this.label2.AutoSize = true;
         this.label2.BackColor = System.Drawing.Color.Transparent;
         this.label2.Export = false;
         this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label2.ForeColor = System.Drawing.Color.White;
         this.label2.IsFlexible = false;
         this.label2.Location = new System.Drawing.Point(9, 5);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size(99, 14);
         this.label2.TabIndex = 1;
         this.label2.Tag = "5747";
         this.label2.Text = "Manual Backup";
         // 
         // pbTitleGroupBox3
         // 
         this.pbTitleGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
         this.pbTitleGroupBox3.Controls.Add(this.dateTimePicker1);
         this.pbTitleGroupBox3.Controls.Add(this.chkOnTimeBackup);
         this.pbTitleGroupBox3.Controls.Add(this.pnStartOption);
         this.pbTitleGroupBox3.Controls.Add(this.chkStartBackup);
         this.pbTitleGroupBox3.Controls.Add(this.chkCloseBackup);
         this.pbTitleGroupBox3.Controls.Add(this.label8);
         this.pbTitleGroupBox3.DrawText = false;
         this.pbTitleGroupBox3.ForeColor = System.Drawing.Color.Black;
         this.pbTitleGroupBox3.IsPixel = false;
         this.pbTitleGroupBox3.Location = new System.Drawing.Point(17, 83);
         this.pbTitleGroupBox3.Name = "pbTitleGroupBox3";
         this.pbTitleGroupBox3.Radius = 0;
         this.pbTitleGroupBox3.Size = new System.Drawing.Size(746, 378);
         this.pbTitleGroupBox3.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
         this.pbTitleGroupBox3.StrokeSize = 1F;
         this.pbTitleGroupBox3.TabIndex = 20;
         this.pbTitleGroupBox3.TabStop = false;
         this.pbTitleGroupBox3.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
         this.pbTitleGroupBox3.TitlePercent = 0.08F;
         // 
         // dateTimePicker1
         // 
         this.dateTimePicker1.CalendarFont = new System.Drawing.Font("Tahoma", 9F);
         this.dateTimePicker1.CustomFormat = "HH:mm";
         this.dateTimePicker1.Font = new System.Drawing.Font("Tahoma", 24F);
         this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
         this.dateTimePicker1.ImeMode = System.Windows.Forms.ImeMode.Off;
         this.dateTimePicker1.Location = new System.Drawing.Point(295, 79);
         this.dateTimePicker1.Name = "dateTimePicker1";
         this.dateTimePicker1.ShowUpDown = true;
         this.dateTimePicker1.Size = new System.Drawing.Size(137, 46);
         this.dateTimePicker1.TabIndex = 426;
         // 
         // chkOnTimeBackup
         // 
         this.chkOnTimeBackup.BackColor = System.Drawing.Color.Transparent;
         this.chkOnTimeBackup.Checked = false;
         this.chkOnTimeBackup.CheckedBackgroundImage = null;
         this.chkOnTimeBackup.CheckedIcon = NResource.ChkBtn_on;
         this.chkOnTimeBackup.CheckState = System.Windows.Forms.CheckState.Unchecked;
         this.chkOnTimeBackup.DisableImage = null;
         this.chkOnTimeBackup.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.chkOnTimeBackup.ForeColor = System.Drawing.Color.Navy;
         this.chkOnTimeBackup.Icon = NResource.ChkBtn_off;
         this.chkOnTimeBackup.LanguageID = "7745";
         this.chkOnTimeBackup.Location = new System.Drawing.Point(11, 79);
         this.chkOnTimeBackup.Name = "chkOnTimeBackup";
         this.chkOnTimeBackup.Size = new System.Drawing.Size(278, 28);
         this.chkOnTimeBackup.TabIndex = 421;
         this.chkOnTimeBackup.TagEx = null;
         this.chkOnTimeBackup.Text = "Auto backup by time";
         this.chkOnTimeBackup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.chkOnTimeBackup.CheckedChanged += new System.EventHandler(this.chkOnTimeBackup_CheckedChanged);
         // 
         // pnStartOption
         // 
         this.pnStartOption.Controls.Add(this.pnlDays);
         this.pnStartOption.Controls.Add(this.panel2);
         this.pnStartOption.Location = new System.Drawing.Point(12, 185);
         this.pnStartOption.Name = "pnStartOption";
         this.pnStartOption.Size = new System.Drawing.Size(731, 162);
         this.pnStartOption.TabIndex = 419;
         // 
         // pnlDays
         // 
         this.pnlDays.Controls.Add(this.chkDay6);
         this.pnlDays.Controls.Add(this.chkDay5);
         this.pnlDays.Controls.Add(this.chkDay4);
         this.pnlDays.Controls.Add(this.chkDay3);
         this.pnlDays.Controls.Add(this.chkDay2);
         this.pnlDays.Controls.Add(this.chkDay1);
         this.pnlDays.Controls.Add(this.chkDay0);
         this.pnlDays.Location = new System.Drawing.Point(48, 80);
         this.pnlDays.Name = "pnlDays";
         this.pnlDays.Size = new System.Drawing.Size(680, 75);
         this.pnlDays.TabIndex = 422;
         // 
         // chkDay6
         // 
         this.chkDay6.BackColor = System.Drawing.Color.Transparent;
         this.chkDay6.Checked = false;
         this.chkDay6.CheckedBackgroundImage = null;
         this.chkDay6.CheckedIcon = NResource.ChkBtn_on;
         this.chkDay6.CheckState = System.Windows.Forms.CheckState.Unchecked;
         this.chkDay6.DisableImage = null;
         this.chkDay6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.chkDay6.ForeColor = System.Drawing.Color.DarkGray;
         this.chkDay6.Icon = NResource.ChkBtn_off;
         this.chkDay6.LanguageID = "1212";
         this.chkDay6.Location = new System.Drawing.Point(146, 40);
         this.chkDay6.Name = "chkDay6";
         this.chkDay6.Size = new System.Drawing.Size(137, 28);
         this.chkDay6.TabIndex = 5;
         this.chkDay6.TagEx = null;
         this.chkDay6.Text = "Sat";
         this.chkDay6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // chkDay5
         // 
         this.chkDay5.BackColor = System.Drawing.Color.Transparent;
         this.chkDay5.Checked = false;
         this.chkDay5.CheckedBackgroundImage = null;
         this.chkDay5.CheckedIcon = NResource.ChkBtn_on;
         this.chkDay5.CheckState = System.Windows.Forms.CheckState.Unchecked;
         this.chkDay5.DisableImage = null;
         this.chkDay5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.chkDay5.ForeColor = System.Drawing.Color.DarkGray;
         this.chkDay5.Icon = NResource.ChkBtn_off;
         this.chkDay5.LanguageID = "1211";
         this.chkDay5.Location = new System.Drawing.Point(3, 40);
         this.chkDay5.Name = "chkDay5";
         this.chkDay5.Size = new System.Drawing.Size(137, 28);
         this.chkDay5.TabIndex = 4;
         this.chkDay5.TagEx = null;
         this.chkDay5.Text = "Fri";
         this.chkDay5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // chkDay4
         // 
         this.chkDay4.BackColor = System.Drawing.Color.Transparent;
         this.chkDay4.Checked = false;
         this.chkDay4.CheckedBackgroundImage = null;
         this.chkDay4.CheckedIcon = NResource.ChkBtn_on;
         this.chkDay4.CheckState = System.Windows.Forms.CheckState.Unchecked;
         this.chkDay4.DisableImage = null;
         this.chkDay4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.chkDay4.ForeColor = System.Drawing.Color.DarkGray;
         this.chkDay4.Icon = NResource.ChkBtn_off;
         this.chkDay4.LanguageID = "1210";
         this.chkDay4.Location = new System.Drawing.Point(432, 3);
         this.chkDay4.Name = "chkDay4";
         this.chkDay4.Size = new System.Drawing.Size(137, 28);
         this.chkDay4.TabIndex = 3;
         this.chkDay4.TagEx = null;
         this.chkDay4.Text = "Thu";
         this.chkDay4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // chkDay3
         // 
         this.chkDay3.BackColor = System.Drawing.Color.Transparent;
         this.chkDay3.Checked = false;
         this.chkDay3.CheckedBackgroundImage = null;
         this.chkDay3.CheckedIcon = NResource.ChkBtn_on;
         this.chkDay3.CheckState = System.Windows.Forms.CheckState.Unchecked;
         this.chkDay3.DisableImage = null;
         this.chkDay3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.chkDay3.ForeColor = System.Drawing.Color.DarkGray;
         this.chkDay3.Icon = NResource.ChkBtn_off;
         this.chkDay3.LanguageID = "1209";
         this.chkDay3.Location = new System.Drawing.Point(289, 3);
         this.chkDay3.Name = "chkDay3";
         this.chkDay3.Size = new System.Drawing.Size(137, 28);
         this.chkDay3.TabIndex = 2;
         this.chkDay3.TagEx = null;
         this.chkDay3.Text = "Wed";
         this.chkDay3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // chkDay2
         // 
         this.chkDay2.BackColor = System.Drawing.Color.Transparent;
         this.chkDay2.Checked = false;
         this.chkDay2.CheckedBackgroundImage = null;
         this.chkDay2.CheckedIcon = NResource.ChkBtn_on;
         this.chkDay2.CheckState = System.Windows.Forms.CheckState.Unchecked;
         this.chkDay2.DisableImage = null;
         this.chkDay2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.chkDay2.ForeColor = System.Drawing.Color.DarkGray;
         this.chkDay2.Icon = NResource.ChkBtn_off;
         this.chkDay2.LanguageID = "1208";
         this.chkDay2.Location = new System.Drawing.Point(146, 3);
         this.chkDay2.Name = "chkDay2";
         this.chkDay2.Size = new System.Drawing.Size(137, 28);
         this.chkDay2.TabIndex = 1;
         this.chkDay2.TagEx = null;
         this.chkDay2.Text = "Tue";
         this.chkDay2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // chkDay1
         // 
         this.chkDay1.BackColor = System.Drawing.Color.Transparent;
         this.chkDay1.Checked = false;
         this.chkDay1.CheckedBackgroundImage = null;
         this.chkDay1.CheckedIcon = NResource.ChkBtn_on;
         this.chkDay1.CheckState = System.Windows.Forms.CheckState.Unchecked;
         this.chkDay1.DisableImage = null;
         this.chkDay1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.chkDay1.ForeColor = System.Drawing.Color.DarkGray;
         this.chkDay1.Icon = NResource.ChkBtn_off;
         this.chkDay1.LanguageID = "1207";
         this.chkDay1.Location = new System.Drawing.Point(3, 3);
         this.chkDay1.Name = "chkDay1";
         this.chkDay1.Size = new System.Drawing.Size(137, 28);
         this.chkDay1.TabIndex = 0;
         this.chkDay1.TagEx = null;
         this.chkDay1.Text = "Mon";
         this.chkDay1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // chkDay0
         // 
         this.chkDay0.BackColor = System.Drawing.Color.Transparent;
         this.chkDay0.Checked = false;
         this.chkDay0.CheckedBackgroundImage = null;
         this.chkDay0.CheckedIcon = NResource.ChkBtn_on;
         this.chkDay0.CheckState = System.Windows.Forms.CheckState.Unchecked;
         this.chkDay0.DisableImage = null;
         this.chkDay0.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.chkDay0.ForeColor = System.Drawing.Color.DarkGray;
         this.chkDay0.Icon = NResource.ChkBtn_off;
         this.chkDay0.LanguageID = "1213";
         this.chkDay0.Location = new System.Drawing.Point(289, 40);
         this.chkDay0.Name = "chkDay0";
         this.chkDay0.Size = new System.Drawing.Size(137, 28);
         this.chkDay0.TabIndex = 6;
         this.chkDay0.TagEx = null;
         this.chkDay0.Text = "Sun";
         this.chkDay0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // panel2
         // 
         this.panel2.Controls.Add(this.rdoStartBackup);
         this.panel2.Controls.Add(this.rdoDayBackup);
         this.panel2.Location = new System.Drawing.Point(16, 3);
         this.panel2.Name = "panel2";
         this.panel2.Size = new System.Drawing.Size(429, 71);
         this.panel2.TabIndex = 417;
         // 
         // rdoStartBackup
         // 
         this.rdoStartBackup.BackColor = System.Drawing.Color.Transparent;
         this.rdoStartBackup.CheckedBackgroundImage = null;
         this.rdoStartBackup.CheckedForeColor = System.Drawing.Color.Navy;
         this.rdoStartBackup.CheckedIcon = NResource.Radio_on;
         this.rdoStartBackup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.rdoStartBackup.ForeColor = System.Drawing.Color.Navy;
         this.rdoStartBackup.Icon = NResource.Radio_off;
         this.rdoStartBackup.LanguageID = "5744";
         this.rdoStartBackup.Location = new System.Drawing.Point(5, 3);
         this.rdoStartBackup.Name = "rdoStartBackup";
         this.rdoStartBackup.Size = new System.Drawing.Size(399, 28);
         this.rdoStartBackup.TabIndex = 0;
         this.rdoStartBackup.Tag = "";
         this.rdoStartBackup.Text = "Backup when POPs Program Starts";
         this.rdoStartBackup.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
         this.rdoStartBackup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
         this.rdoStartBackup.UseVisualStyleBackColor = false;
         // 
         // rdoDayBackup
         // 
         this.rdoDayBackup.BackColor = System.Drawing.Color.Transparent;
         this.rdoDayBackup.CheckedBackgroundImage = null;
         this.rdoDayBackup.CheckedForeColor = System.Drawing.Color.Navy;
         this.rdoDayBackup.CheckedIcon = NResource.Radio_on;
         this.rdoDayBackup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.rdoDayBackup.ForeColor = System.Drawing.Color.Navy;
         this.rdoDayBackup.Icon = NResource.Radio_off;
         this.rdoDayBackup.LanguageID = "5743";
         this.rdoDayBackup.Location = new System.Drawing.Point(5, 37);
         this.rdoDayBackup.Name = "rdoDayBackup";
         this.rdoDayBackup.Size = new System.Drawing.Size(399, 28);
         this.rdoDayBackup.TabIndex = 1;
         this.rdoDayBackup.Tag = "";
         this.rdoDayBackup.Text = "Backup by days";
         this.rdoDayBackup.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
         this.rdoDayBackup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
         this.rdoDayBackup.UseVisualStyleBackColor = false;
         this.rdoDayBackup.CheckedChanged += new System.EventHandler(this.rdoDayBackup_CheckedChanged);
         // 
         // chkStartBackup
         // 
         this.chkStartBackup.BackColor = System.Drawing.Color.Transparent;
         this.chkStartBackup.Checked = false;
         this.chkStartBackup.CheckedBackgroundImage = null;
         this.chkStartBackup.CheckedIcon = NResource.ChkBtn_on;
         this.chkStartBackup.CheckState = System.Windows.Forms.CheckState.Unchecked;
         this.chkStartBackup.DisableImage = null;
         this.chkStartBackup.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.chkStartBackup.ForeColor = System.Drawing.Color.Navy;
         this.chkStartBackup.Icon = NResource.ChkBtn_off;
         this.chkStartBackup.LanguageID = "5744";
         this.chkStartBackup.Location = new System.Drawing.Point(11, 155);
         this.chkStartBackup.Name = "chkStartBackup";
         this.chkStartBackup.Size = new System.Drawing.Size(525, 28);
         this.chkStartBackup.TabIndex = 4;
         this.chkStartBackup.TagEx = null;
         this.chkStartBackup.Text = "Backup when POPs Program starts";
         this.chkStartBackup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.chkStartBackup.CheckedChanged += new System.EventHandler(this.chkStartBackup_CheckedChanged);
         // 
         // chkCloseBackup
         // 
         this.chkCloseBackup.BackColor = System.Drawing.Color.Transparent;
         this.chkCloseBackup.Checked = false;
         this.chkCloseBackup.CheckedBackgroundImage = null;
         this.chkCloseBackup.CheckedIcon = NResource.ChkBtn_on;
         this.chkCloseBackup.CheckState = System.Windows.Forms.CheckState.Unchecked;
         this.chkCloseBackup.DisableImage = null;
         this.chkCloseBackup.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.chkCloseBackup.ForeColor = System.Drawing.Color.Navy;
         this.chkCloseBackup.Icon = NResource.ChkBtn_off;
         this.chkCloseBackup.LanguageID = "5745";
         this.chkCloseBackup.Location = new System.Drawing.Point(11, 43);
         this.chkCloseBackup.Name = "chkCloseBackup";
         this.chkCloseBackup.Size = new System.Drawing.Size(553, 28);
         this.chkCloseBackup.TabIndex = 2;
         this.chkCloseBackup.TagEx = null;
         this.chkCloseBackup.Text = "Backup when POPs Program exits";
         this.chkCloseBackup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // label8
         // 
         this.label8.AutoSize = true;
         this.label8.BackColor = System.Drawing.Color.Transparent;
         this.label8.Export = false;
         this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label8.ForeColor = System.Drawing.Color.White;
         this.label8.IsFlexible = false;
         this.label8.Location = new System.Drawing.Point(9, 6);
         this.label8.Name = "label8";
         this.label8.Size = new System.Drawing.Size(86, 14);
         this.label8.TabIndex = 1;
         this.label8.Tag = "5749";
         this.label8.Text = "Auto Backup";
         // 
         // F_SET_BACKUP_Drive_N
         // 
         this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
         this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
         this.ClientSize = new System.Drawing.Size(800, 638);
         this.Controls.Add(this.lblLine);
         this.Controls.Add(this.btnKeyboard);
         this.Controls.Add(this.label1);
         this.Controls.Add(this.btnClose);
         this.Controls.Add(this.pnlCenter);
         this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
         this.Name = "F_SET_BACKUP_Drive_N";
         this.ShowIcon = false;
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Load += new System.EventHandler(this.F_SET_BACKUP_Drive_N_Load);
         this.pnlCenter.ResumeLayout(false);
         this.pnlCenter.PerformLayout();
         this.pbTitleGroupBox1.ResumeLayout(false);
         this.pbTitleGroupBox1.PerformLayout();
         this.pbTitleGroupBox3.ResumeLayout(false);
         this.pbTitleGroupBox3.PerformLayout();
         this.pnStartOption.ResumeLayout(false);
         this.pnlDays.ResumeLayout(false);
         this.panel2.ResumeLayout(false);
         this.ResumeLayout(false);

      }

      private ZENMETOR.Util.POSLabel label1;
      private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
      private ZENMETOR.Util.POSPanel pnlCenter;
      private RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox pbTitleGroupBox3;
      private ZENMETOR.Util.POSLabel label8;
      private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCloseBackup;
      private RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox pbTitleGroupBox1;
      private ZENMETOR.Util.POSLabel label2;
      private System.Windows.Forms.ProgressBar progressBar1;
      private System.ComponentModel.BackgroundWorker backgroundWorker1;
      private System.Windows.Forms.Panel pnStartOption;
      private System.Windows.Forms.Panel pnlDays;
      private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDay6;
      private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDay5;
      private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDay4;
      private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDay3;
      private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDay2;
      private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDay1;
      private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDay0;
      private System.Windows.Forms.Panel panel2;
      private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoStartBackup;
      private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoDayBackup;
      private ZENMETOR.Util.POSLabel label5;
      private ZENMETOR.Util.POSLabel label6;
      private RENRAVEL.CustomControl.Buttons.PBBImgButton btnFileCountSave;
      private System.Windows.Forms.TextBox txtMaxFileCount;
      private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
      private RENRAVEL.CustomControl.Buttons.PBBImgButton btnBackupSave;
      protected ZENMETOR.Util.POSLabel lblLine;
      private RENRAVEL.CustomControl.Buttons.PBBImgButton btnManualBackup;
      private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkOnTimeBackup;
      private System.Windows.Forms.DateTimePicker dateTimePicker1;
      private ZENMETOR.Util.POSLabel posLabel1;
      private System.Windows.Forms.Label lblGoogleDriveState;
      private RENRAVEL.CustomControl.Buttons.PBBImgButton btnConnect;
      private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkStartBackup;
   }
}
