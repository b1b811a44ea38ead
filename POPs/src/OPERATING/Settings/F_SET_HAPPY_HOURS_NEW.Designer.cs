namespace POPs.OPERATING.Settings
{
    partial class F_SET_HAPPY_HOURS_NEW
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_HAPPY_HOURS_NEW));
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.pbTitleGroupBox3 = new RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox();
            this.chkClientAppDelivery = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkCatering = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.pbLineTextPanel1 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.simpleLine1 = new RENRAVEL.CustomControl.ETC.SimpleLine();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.btn_H_up = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.btn_H_down = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btn_M_up = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btn_M_down = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtGroupName = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.cmbServiceProvider = new RENRAVEL.CustomControl.ETC.RichComboBox();
            this.chkClientAppTakeout = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkPrintOriginalPrice = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkDriveThru = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.radPercentage = new System.Windows.Forms.RadioButton();
            this.txtbox_note = new System.Windows.Forms.TextBox();
            this.radAmount = new System.Windows.Forms.RadioButton();
            this.label14 = new ZENMETOR.Util.POSLabel();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.label15 = new ZENMETOR.Util.POSLabel();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.txtEventPrice = new ZENMETOR.Util.POSMaskEdit();
            this.pnChk = new RENRAVEL.CustomControl.Panels.PBLinePanel();
            this.chkSat = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkFri = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTue = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkThu = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkWed = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkMon = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkSun = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.dtpEndTime = new System.Windows.Forms.DateTimePicker();
            this.lblEventDiscount = new ZENMETOR.Util.POSLabel();
            this.dtpStartTime = new System.Windows.Forms.DateTimePicker();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.chkDelivery = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.chkDefault = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.chkDineIn = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.chkQServe = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.cboDayOfWeek = new System.Windows.Forms.ComboBox();
            this.label12 = new ZENMETOR.Util.POSLabel();
            this.label13 = new ZENMETOR.Util.POSLabel();
            this.lblSelecteditemName = new ZENMETOR.Util.POSLabel();
            this.btnNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlTopLine.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            this.pbTitleGroupBox3.SuspendLayout();
            this.pbLineTextPanel1.SuspendLayout();
            this.pnChk.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20054;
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
            this.label17.Export = false;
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
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(729, 32);
            this.label1.TabIndex = 341;
            this.label1.Tag = "1016";
            this.label1.Text = "New Happy Hour";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.pbTitleGroupBox3);
            this.pnlCenter.Controls.Add(this.btnNext);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(6, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1013, 701);
            this.pnlCenter.TabIndex = 20055;
            this.pnlCenter.WidthPercent = 0;
            // 
            // pbTitleGroupBox3
            // 
            this.pbTitleGroupBox3.Controls.Add(this.chkClientAppDelivery);
            this.pbTitleGroupBox3.Controls.Add(this.chkCatering);
            this.pbTitleGroupBox3.Controls.Add(this.pbLineTextPanel1);
            this.pbTitleGroupBox3.Controls.Add(this.txtGroupName);
            this.pbTitleGroupBox3.Controls.Add(this.posLabel3);
            this.pbTitleGroupBox3.Controls.Add(this.posLabel4);
            this.pbTitleGroupBox3.Controls.Add(this.posLabel1);
            this.pbTitleGroupBox3.Controls.Add(this.posLabel2);
            this.pbTitleGroupBox3.Controls.Add(this.cmbServiceProvider);
            this.pbTitleGroupBox3.Controls.Add(this.chkClientAppTakeout);
            this.pbTitleGroupBox3.Controls.Add(this.chkPrintOriginalPrice);
            this.pbTitleGroupBox3.Controls.Add(this.chkDriveThru);
            this.pbTitleGroupBox3.Controls.Add(this.radPercentage);
            this.pbTitleGroupBox3.Controls.Add(this.txtbox_note);
            this.pbTitleGroupBox3.Controls.Add(this.radAmount);
            this.pbTitleGroupBox3.Controls.Add(this.label14);
            this.pbTitleGroupBox3.Controls.Add(this.label6);
            this.pbTitleGroupBox3.Controls.Add(this.label15);
            this.pbTitleGroupBox3.Controls.Add(this.label7);
            this.pbTitleGroupBox3.Controls.Add(this.txtEventPrice);
            this.pbTitleGroupBox3.Controls.Add(this.pnChk);
            this.pbTitleGroupBox3.Controls.Add(this.label10);
            this.pbTitleGroupBox3.Controls.Add(this.dtpEndTime);
            this.pbTitleGroupBox3.Controls.Add(this.lblEventDiscount);
            this.pbTitleGroupBox3.Controls.Add(this.dtpStartTime);
            this.pbTitleGroupBox3.Controls.Add(this.dtpEndDate);
            this.pbTitleGroupBox3.Controls.Add(this.dtpStartDate);
            this.pbTitleGroupBox3.Controls.Add(this.chkDelivery);
            this.pbTitleGroupBox3.Controls.Add(this.label4);
            this.pbTitleGroupBox3.Controls.Add(this.chkDefault);
            this.pbTitleGroupBox3.Controls.Add(this.label5);
            this.pbTitleGroupBox3.Controls.Add(this.chkDineIn);
            this.pbTitleGroupBox3.Controls.Add(this.label2);
            this.pbTitleGroupBox3.Controls.Add(this.chkQServe);
            this.pbTitleGroupBox3.Controls.Add(this.label3);
            this.pbTitleGroupBox3.Controls.Add(this.cboDayOfWeek);
            this.pbTitleGroupBox3.Controls.Add(this.label12);
            this.pbTitleGroupBox3.Controls.Add(this.label13);
            this.pbTitleGroupBox3.Controls.Add(this.lblSelecteditemName);
            this.pbTitleGroupBox3.ForeColor = System.Drawing.Color.Black;
            this.pbTitleGroupBox3.Location = new System.Drawing.Point(10, 3);
            this.pbTitleGroupBox3.Name = "pbTitleGroupBox3";
            this.pbTitleGroupBox3.Radius = 0;
            this.pbTitleGroupBox3.Size = new System.Drawing.Size(869, 679);
            this.pbTitleGroupBox3.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbTitleGroupBox3.StrokeSize = 1F;
            this.pbTitleGroupBox3.TabIndex = 20079;
            this.pbTitleGroupBox3.TabStop = false;
            this.pbTitleGroupBox3.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbTitleGroupBox3.TitlePercent = 0.07F;
            // 
            // chkClientAppDelivery
            // 
            this.chkClientAppDelivery.BackColor = System.Drawing.Color.Transparent;
            this.chkClientAppDelivery.Checked = true;
            this.chkClientAppDelivery.CheckedBackgroundImage = null;
            this.chkClientAppDelivery.CheckedIcon = NResource.ChkBtn_on;
            this.chkClientAppDelivery.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkClientAppDelivery.DisableImage = null;
            this.chkClientAppDelivery.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkClientAppDelivery.ForeColor = System.Drawing.Color.Navy;
            this.chkClientAppDelivery.Icon = NResource.ChkBtn_off;
            this.chkClientAppDelivery.LanguageID = "7923";
            this.chkClientAppDelivery.Location = new System.Drawing.Point(635, 272);
            this.chkClientAppDelivery.Name = "chkClientAppDelivery";
            this.chkClientAppDelivery.Size = new System.Drawing.Size(194, 28);
            this.chkClientAppDelivery.TabIndex = 20134;
            this.chkClientAppDelivery.TagEx = null;
            this.chkClientAppDelivery.Text = "Client App Delivery";
            this.chkClientAppDelivery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkClientAppDelivery.CheckedChanged += new System.EventHandler(this.chkOrdType_CheckedChanged);
            // 
            // chkCatering
            // 
            this.chkCatering.BackColor = System.Drawing.Color.Transparent;
            this.chkCatering.Checked = true;
            this.chkCatering.CheckedBackgroundImage = null;
            this.chkCatering.CheckedIcon = NResource.ChkBtn_on;
            this.chkCatering.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCatering.DisableImage = null;
            this.chkCatering.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCatering.ForeColor = System.Drawing.Color.Navy;
            this.chkCatering.Icon = NResource.ChkBtn_off;
            this.chkCatering.LanguageID = "6660";
            this.chkCatering.Location = new System.Drawing.Point(635, 224);
            this.chkCatering.Name = "chkCatering";
            this.chkCatering.Size = new System.Drawing.Size(194, 28);
            this.chkCatering.TabIndex = 20133;
            this.chkCatering.TagEx = null;
            this.chkCatering.Text = "Catering";
            this.chkCatering.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkCatering.CheckedChanged += new System.EventHandler(this.chkOrdType_CheckedChanged);
            // 
            // pbLineTextPanel1
            // 
            this.pbLineTextPanel1.BackColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel1.BaseColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel1.Controls.Add(this.simpleLine1);
            this.pbLineTextPanel1.Controls.Add(this.posLabel5);
            this.pbLineTextPanel1.Controls.Add(this.btn_H_up);
            this.pbLineTextPanel1.Controls.Add(this.posLabel6);
            this.pbLineTextPanel1.Controls.Add(this.btn_H_down);
            this.pbLineTextPanel1.Controls.Add(this.btn_M_up);
            this.pbLineTextPanel1.Controls.Add(this.btn_M_down);
            this.pbLineTextPanel1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbLineTextPanel1.LineWidth = 1F;
            this.pbLineTextPanel1.Location = new System.Drawing.Point(484, 393);
            this.pbLineTextPanel1.Name = "pbLineTextPanel1";
            this.pbLineTextPanel1.Radius = 0;
            this.pbLineTextPanel1.Size = new System.Drawing.Size(168, 138);
            this.pbLineTextPanel1.TabIndex = 20132;
            // 
            // simpleLine1
            // 
            this.simpleLine1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.simpleLine1.DirectLine = RENRAVEL.CustomControl.ETC.SimpleLine.DirectType.Vertical;
            this.simpleLine1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.simpleLine1.IsDoubleLine = false;
            this.simpleLine1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.simpleLine1.LineWidth = 1.25F;
            this.simpleLine1.Location = new System.Drawing.Point(73, 29);
            this.simpleLine1.Name = "simpleLine1";
            this.simpleLine1.SecondLineColor = System.Drawing.Color.Red;
            this.simpleLine1.Size = new System.Drawing.Size(23, 90);
            this.simpleLine1.TabIndex = 414;
            this.simpleLine1.Text = "simpleLine1";
            // 
            // posLabel5
            // 
            this.posLabel5.Export = false;
            this.posLabel5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel5.ForeColor = System.Drawing.Color.Navy;
            this.posLabel5.Location = new System.Drawing.Point(100, 5);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(58, 21);
            this.posLabel5.TabIndex = 412;
            this.posLabel5.Tag = "5286";
            this.posLabel5.Text = "Minute";
            this.posLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_H_up
            // 
            this.btn_H_up.BackColor = System.Drawing.Color.Transparent;
            this.btn_H_up.BackgroundImage = NResource.btnUp_on;
            this.btn_H_up.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_H_up.DisableForeColor = System.Drawing.Color.DimGray;
            this.btn_H_up.DisableImage = NResource.btnUp_off;
            this.btn_H_up.LanguageID = "";
            this.btn_H_up.Location = new System.Drawing.Point(12, 29);
            this.btn_H_up.MouseDownForeColor = System.Drawing.Color.White;
            this.btn_H_up.MouseDownImage = NResource.btnUp_click;
            this.btn_H_up.Name = "btn_H_up";
            this.btn_H_up.Size = new System.Drawing.Size(50, 45);
            this.btn_H_up.TabIndex = 407;
            this.btn_H_up.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_H_up.Click += new System.EventHandler(this.btn_H_up_Click);
            // 
            // posLabel6
            // 
            this.posLabel6.Export = false;
            this.posLabel6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel6.ForeColor = System.Drawing.Color.Navy;
            this.posLabel6.Location = new System.Drawing.Point(12, 5);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(58, 21);
            this.posLabel6.TabIndex = 411;
            this.posLabel6.Tag = "1903";
            this.posLabel6.Text = "Hour";
            this.posLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_H_down
            // 
            this.btn_H_down.BackColor = System.Drawing.Color.Transparent;
            this.btn_H_down.BackgroundImage = NResource.btnDown_on_png;
            this.btn_H_down.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_H_down.DisableForeColor = System.Drawing.Color.DimGray;
            this.btn_H_down.DisableImage = NResource.btnDown_off_png;
            this.btn_H_down.LanguageID = "";
            this.btn_H_down.Location = new System.Drawing.Point(12, 80);
            this.btn_H_down.MouseDownForeColor = System.Drawing.Color.White;
            this.btn_H_down.MouseDownImage = NResource.btnDown_click;
            this.btn_H_down.Name = "btn_H_down";
            this.btn_H_down.Size = new System.Drawing.Size(50, 45);
            this.btn_H_down.TabIndex = 408;
            this.btn_H_down.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_H_down.Click += new System.EventHandler(this.btn_H_down_Click);
            // 
            // btn_M_up
            // 
            this.btn_M_up.BackColor = System.Drawing.Color.Transparent;
            this.btn_M_up.BackgroundImage = NResource.btnUp_on;
            this.btn_M_up.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_M_up.DisableForeColor = System.Drawing.Color.DimGray;
            this.btn_M_up.DisableImage = NResource.btnUp_off;
            this.btn_M_up.LanguageID = "";
            this.btn_M_up.Location = new System.Drawing.Point(100, 29);
            this.btn_M_up.MouseDownForeColor = System.Drawing.Color.White;
            this.btn_M_up.MouseDownImage = NResource.btnUp_click;
            this.btn_M_up.Name = "btn_M_up";
            this.btn_M_up.Size = new System.Drawing.Size(50, 45);
            this.btn_M_up.TabIndex = 409;
            this.btn_M_up.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_M_up.Click += new System.EventHandler(this.btn_M_up_Click);
            // 
            // btn_M_down
            // 
            this.btn_M_down.BackColor = System.Drawing.Color.Transparent;
            this.btn_M_down.BackgroundImage = NResource.btnDown_on_png;
            this.btn_M_down.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_M_down.DisableForeColor = System.Drawing.Color.DimGray;
            this.btn_M_down.DisableImage = NResource.btnDown_off_png;
            this.btn_M_down.LanguageID = "";
            this.btn_M_down.Location = new System.Drawing.Point(100, 80);
            this.btn_M_down.MouseDownForeColor = System.Drawing.Color.White;
            this.btn_M_down.MouseDownImage = NResource.btnDown_click;
            this.btn_M_down.Name = "btn_M_down";
            this.btn_M_down.Size = new System.Drawing.Size(50, 45);
            this.btn_M_down.TabIndex = 410;
            this.btn_M_down.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_M_down.Click += new System.EventHandler(this.btn_M_down_Click);
            // 
            // txtGroupName
            // 
            this.txtGroupName.BASDCODE = "";
            this.txtGroupName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGroupName.ForeColor = System.Drawing.Color.Red;
            this.txtGroupName.FORMATSTRING = null;
            this.txtGroupName.Location = new System.Drawing.Point(178, 49);
            this.txtGroupName.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Text;
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.NoEnter = false;
            this.txtGroupName.Size = new System.Drawing.Size(300, 27);
            this.txtGroupName.TabIndex = 20131;
            // 
            // posLabel3
            // 
            this.posLabel3.BackColor = System.Drawing.Color.Red;
            this.posLabel3.Export = false;
            this.posLabel3.ForeColor = System.Drawing.Color.Red;
            this.posLabel3.Location = new System.Drawing.Point(7, 62);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(4, 4);
            this.posLabel3.TabIndex = 20130;
            // 
            // posLabel4
            // 
            this.posLabel4.Export = false;
            this.posLabel4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel4.ForeColor = System.Drawing.Color.Red;
            this.posLabel4.Location = new System.Drawing.Point(14, 53);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(158, 21);
            this.posLabel4.TabIndex = 20129;
            this.posLabel4.Tag = "1031";
            this.posLabel4.Text = "Group Name";
            this.posLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.Navy;
            this.posLabel1.Export = false;
            this.posLabel1.Location = new System.Drawing.Point(7, 410);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(4, 4);
            this.posLabel1.TabIndex = 20128;
            // 
            // posLabel2
            // 
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.Location = new System.Drawing.Point(14, 401);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(158, 21);
            this.posLabel2.TabIndex = 20127;
            this.posLabel2.Tag = "6099";
            this.posLabel2.Text = "Service Provider";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbServiceProvider
            // 
            this.cmbServiceProvider.AllowResizeDropDown = true;
            this.cmbServiceProvider.ControlSize = new System.Drawing.Size(1, 1);
            this.cmbServiceProvider.DropDownControl = null;
            this.cmbServiceProvider.DropDownSizeMode = RENRAVEL.CustomControl.ETC.RichComboBox.SizeMode.UseDropDownSize;
            this.cmbServiceProvider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbServiceProvider.DropSize = new System.Drawing.Size(121, 106);
            this.cmbServiceProvider.Font = new System.Drawing.Font("Tahoma", 14.75F);
            this.cmbServiceProvider.FormattingEnabled = true;
            this.cmbServiceProvider.Location = new System.Drawing.Point(178, 393);
            this.cmbServiceProvider.Name = "cmbServiceProvider";
            this.cmbServiceProvider.ShowDropDownAboveCombo = true;
            this.cmbServiceProvider.ShowDropDownFromRight = false;
            this.cmbServiceProvider.Size = new System.Drawing.Size(300, 32);
            this.cmbServiceProvider.TabIndex = 20126;
            // 
            // chkClientAppTakeout
            // 
            this.chkClientAppTakeout.BackColor = System.Drawing.Color.Transparent;
            this.chkClientAppTakeout.Checked = true;
            this.chkClientAppTakeout.CheckedBackgroundImage = null;
            this.chkClientAppTakeout.CheckedIcon = NResource.ChkBtn_on;
            this.chkClientAppTakeout.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkClientAppTakeout.DisableImage = null;
            this.chkClientAppTakeout.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkClientAppTakeout.ForeColor = System.Drawing.Color.Navy;
            this.chkClientAppTakeout.Icon = NResource.ChkBtn_off;
            this.chkClientAppTakeout.LanguageID = "7922";
            this.chkClientAppTakeout.Location = new System.Drawing.Point(435, 272);
            this.chkClientAppTakeout.Name = "chkClientAppTakeout";
            this.chkClientAppTakeout.Size = new System.Drawing.Size(194, 28);
            this.chkClientAppTakeout.TabIndex = 20085;
            this.chkClientAppTakeout.TagEx = null;
            this.chkClientAppTakeout.Text = "Client App TakeOut";
            this.chkClientAppTakeout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkClientAppTakeout.CheckedChanged += new System.EventHandler(this.chkOrdType_CheckedChanged);
            // 
            // chkPrintOriginalPrice
            // 
            this.chkPrintOriginalPrice.BackColor = System.Drawing.Color.Transparent;
            this.chkPrintOriginalPrice.Checked = false;
            this.chkPrintOriginalPrice.CheckedBackgroundImage = null;
            this.chkPrintOriginalPrice.CheckedIcon = NResource.ChkBtn_on;
            this.chkPrintOriginalPrice.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkPrintOriginalPrice.DisableImage = null;
            this.chkPrintOriginalPrice.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrintOriginalPrice.ForeColor = System.Drawing.Color.Crimson;
            this.chkPrintOriginalPrice.Icon = NResource.ChkBtn_off;
            this.chkPrintOriginalPrice.LanguageID = "7689";
            this.chkPrintOriginalPrice.Location = new System.Drawing.Point(17, 640);
            this.chkPrintOriginalPrice.Name = "chkPrintOriginalPrice";
            this.chkPrintOriginalPrice.Size = new System.Drawing.Size(505, 28);
            this.chkPrintOriginalPrice.TabIndex = 20084;
            this.chkPrintOriginalPrice.TagEx = null;
            this.chkPrintOriginalPrice.Text = "Print original price along with discounted price.";
            this.chkPrintOriginalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDriveThru
            // 
            this.chkDriveThru.BackColor = System.Drawing.Color.Transparent;
            this.chkDriveThru.Checked = true;
            this.chkDriveThru.CheckedBackgroundImage = null;
            this.chkDriveThru.CheckedIcon = NResource.ChkBtn_on;
            this.chkDriveThru.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDriveThru.DisableImage = null;
            this.chkDriveThru.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDriveThru.ForeColor = System.Drawing.Color.Navy;
            this.chkDriveThru.Icon = NResource.ChkBtn_off;
            this.chkDriveThru.LanguageID = "1136";
            this.chkDriveThru.Location = new System.Drawing.Point(435, 224);
            this.chkDriveThru.Name = "chkDriveThru";
            this.chkDriveThru.Size = new System.Drawing.Size(194, 28);
            this.chkDriveThru.TabIndex = 20083;
            this.chkDriveThru.TagEx = null;
            this.chkDriveThru.Text = "Drive-Thru";
            this.chkDriveThru.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkDriveThru.CheckedChanged += new System.EventHandler(this.chkOrdType_CheckedChanged);
            // 
            // radPercentage
            // 
            this.radPercentage.AutoSize = true;
            this.radPercentage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radPercentage.ForeColor = System.Drawing.Color.Navy;
            this.radPercentage.Location = new System.Drawing.Point(384, 139);
            this.radPercentage.Name = "radPercentage";
            this.radPercentage.Size = new System.Drawing.Size(94, 18);
            this.radPercentage.TabIndex = 20081;
            this.radPercentage.TabStop = true;
            this.radPercentage.Tag = "1887";
            this.radPercentage.Text = "Percentage";
            this.radPercentage.UseVisualStyleBackColor = true;
            this.radPercentage.CheckedChanged += new System.EventHandler(this.radPercentage_CheckedChanged);
            // 
            // txtbox_note
            // 
            this.txtbox_note.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtbox_note.Location = new System.Drawing.Point(178, 554);
            this.txtbox_note.Multiline = true;
            this.txtbox_note.Name = "txtbox_note";
            this.txtbox_note.Size = new System.Drawing.Size(499, 80);
            this.txtbox_note.TabIndex = 20048;
            // 
            // radAmount
            // 
            this.radAmount.AutoSize = true;
            this.radAmount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radAmount.ForeColor = System.Drawing.Color.Navy;
            this.radAmount.Location = new System.Drawing.Point(178, 139);
            this.radAmount.Name = "radAmount";
            this.radAmount.Size = new System.Drawing.Size(75, 18);
            this.radAmount.TabIndex = 20080;
            this.radAmount.TabStop = true;
            this.radAmount.Tag = "1523";
            this.radAmount.Text = "Amount";
            this.radAmount.UseVisualStyleBackColor = true;
            this.radAmount.CheckedChanged += new System.EventHandler(this.radAmount_CheckedChanged);
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Red;
            this.label14.Export = false;
            this.label14.Location = new System.Drawing.Point(7, 145);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(4, 4);
            this.label14.TabIndex = 20054;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Navy;
            this.label6.Export = false;
            this.label6.Location = new System.Drawing.Point(7, 580);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(4, 4);
            this.label6.TabIndex = 20047;
            // 
            // label15
            // 
            this.label15.Export = false;
            this.label15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(14, 136);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(158, 21);
            this.label15.TabIndex = 20053;
            this.label15.Tag = "5741";
            this.label15.Text = "Discount Type";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Export = false;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(14, 571);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(158, 21);
            this.label7.TabIndex = 20046;
            this.label7.Tag = "1456";
            this.label7.Text = "Note";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtEventPrice
            // 
            this.txtEventPrice.BASDCODE = "";
            this.txtEventPrice.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEventPrice.ForeColor = System.Drawing.Color.Red;
            this.txtEventPrice.FORMATSTRING = null;
            this.txtEventPrice.Location = new System.Drawing.Point(178, 181);
            this.txtEventPrice.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Decimal;
            this.txtEventPrice.Name = "txtEventPrice";
            this.txtEventPrice.NoEnter = false;
            this.txtEventPrice.Size = new System.Drawing.Size(300, 27);
            this.txtEventPrice.TabIndex = 20052;
            this.txtEventPrice.TextChanged += new System.EventHandler(this.txtEventPrice_TextChanged);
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
            this.pnChk.Location = new System.Drawing.Point(178, 306);
            this.pnChk.Name = "pnChk";
            this.pnChk.Radius = 0;
            this.pnChk.Size = new System.Drawing.Size(499, 60);
            this.pnChk.TabIndex = 20012;
            // 
            // chkSat
            // 
            this.chkSat.BackColor = System.Drawing.Color.Transparent;
            this.chkSat.Checked = false;
            this.chkSat.CheckedBackgroundImage = null;
            this.chkSat.CheckedIcon = NResource.ChkBtn_on;
            this.chkSat.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSat.DisableImage = null;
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
            // 
            // chkFri
            // 
            this.chkFri.BackColor = System.Drawing.Color.Transparent;
            this.chkFri.Checked = false;
            this.chkFri.CheckedBackgroundImage = null;
            this.chkFri.CheckedIcon = NResource.ChkBtn_on;
            this.chkFri.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkFri.DisableImage = null;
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
            // 
            // chkTue
            // 
            this.chkTue.BackColor = System.Drawing.Color.Transparent;
            this.chkTue.Checked = false;
            this.chkTue.CheckedBackgroundImage = null;
            this.chkTue.CheckedIcon = NResource.ChkBtn_on;
            this.chkTue.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkTue.DisableImage = null;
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
            // 
            // chkThu
            // 
            this.chkThu.BackColor = System.Drawing.Color.Transparent;
            this.chkThu.Checked = false;
            this.chkThu.CheckedBackgroundImage = null;
            this.chkThu.CheckedIcon = NResource.ChkBtn_on;
            this.chkThu.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkThu.DisableImage = null;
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
            // 
            // chkWed
            // 
            this.chkWed.BackColor = System.Drawing.Color.Transparent;
            this.chkWed.Checked = false;
            this.chkWed.CheckedBackgroundImage = null;
            this.chkWed.CheckedIcon = NResource.ChkBtn_on;
            this.chkWed.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkWed.DisableImage = null;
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
            // 
            // chkMon
            // 
            this.chkMon.BackColor = System.Drawing.Color.Transparent;
            this.chkMon.Checked = false;
            this.chkMon.CheckedBackgroundImage = null;
            this.chkMon.CheckedIcon = NResource.ChkBtn_on;
            this.chkMon.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkMon.DisableImage = null;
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
            // 
            // chkSun
            // 
            this.chkSun.BackColor = System.Drawing.Color.Transparent;
            this.chkSun.Checked = false;
            this.chkSun.CheckedBackgroundImage = null;
            this.chkSun.CheckedIcon = NResource.ChkBtn_on;
            this.chkSun.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSun.DisableImage = null;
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
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Red;
            this.label10.Export = false;
            this.label10.Location = new System.Drawing.Point(7, 194);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(4, 4);
            this.label10.TabIndex = 20051;
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CalendarFont = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpEndTime.CustomFormat = "tt hh:mm";
            this.dtpEndTime.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new System.Drawing.Point(669, 475);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.ShowUpDown = true;
            this.dtpEndTime.Size = new System.Drawing.Size(200, 30);
            this.dtpEndTime.TabIndex = 3;
            this.dtpEndTime.Visible = false;
            // 
            // lblEventDiscount
            // 
            this.lblEventDiscount.Export = false;
            this.lblEventDiscount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventDiscount.ForeColor = System.Drawing.Color.Red;
            this.lblEventDiscount.Location = new System.Drawing.Point(14, 185);
            this.lblEventDiscount.Name = "lblEventDiscount";
            this.lblEventDiscount.Size = new System.Drawing.Size(158, 21);
            this.lblEventDiscount.TabIndex = 20050;
            this.lblEventDiscount.Tag = "6041";
            this.lblEventDiscount.Text = "Event Price";
            this.lblEventDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.CalendarFont = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpStartTime.CustomFormat = "tt hh:mm";
            this.dtpStartTime.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.Location = new System.Drawing.Point(669, 429);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.ShowUpDown = true;
            this.dtpStartTime.Size = new System.Drawing.Size(200, 30);
            this.dtpStartTime.TabIndex = 1;
            this.dtpStartTime.Visible = false;
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.CalendarFont = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpEndDate.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDate.Location = new System.Drawing.Point(178, 480);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(288, 30);
            this.dtpEndDate.TabIndex = 2;
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.CalendarFont = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpStartDate.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartDate.Location = new System.Drawing.Point(178, 435);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(288, 30);
            this.dtpStartDate.TabIndex = 0;
            // 
            // chkDelivery
            // 
            this.chkDelivery.BackColor = System.Drawing.Color.Transparent;
            this.chkDelivery.Checked = true;
            this.chkDelivery.CheckedBackgroundImage = null;
            this.chkDelivery.CheckedIcon = NResource.ChkBtn_on;
            this.chkDelivery.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDelivery.DisableImage = null;
            this.chkDelivery.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDelivery.ForeColor = System.Drawing.Color.Navy;
            this.chkDelivery.Icon = NResource.ChkBtn_off;
            this.chkDelivery.LanguageID = "1137";
            this.chkDelivery.Location = new System.Drawing.Point(235, 272);
            this.chkDelivery.Name = "chkDelivery";
            this.chkDelivery.Size = new System.Drawing.Size(194, 28);
            this.chkDelivery.TabIndex = 20029;
            this.chkDelivery.TagEx = null;
            this.chkDelivery.Text = "Delivery";
            this.chkDelivery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkDelivery.CheckedChanged += new System.EventHandler(this.chkOrdType_CheckedChanged);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Navy;
            this.label4.Export = false;
            this.label4.Location = new System.Drawing.Point(7, 494);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(4, 4);
            this.label4.TabIndex = 401;
            // 
            // chkDefault
            // 
            this.chkDefault.BackColor = System.Drawing.Color.Transparent;
            this.chkDefault.Checked = true;
            this.chkDefault.CheckedBackgroundImage = null;
            this.chkDefault.CheckedIcon = NResource.ChkBtn_on;
            this.chkDefault.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDefault.DisableImage = null;
            this.chkDefault.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDefault.ForeColor = System.Drawing.Color.Navy;
            this.chkDefault.Icon = NResource.ChkBtn_off;
            this.chkDefault.LanguageID = "1839";
            this.chkDefault.Location = new System.Drawing.Point(35, 224);
            this.chkDefault.Name = "chkDefault";
            this.chkDefault.Size = new System.Drawing.Size(194, 28);
            this.chkDefault.TabIndex = 20030;
            this.chkDefault.TagEx = null;
            this.chkDefault.Text = "Default";
            this.chkDefault.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkDefault.CheckedChanged += new System.EventHandler(this.chkDefault_CheckedChanged);
            // 
            // label5
            // 
            this.label5.Export = false;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(14, 485);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(158, 21);
            this.label5.TabIndex = 400;
            this.label5.Tag = "1142";
            this.label5.Text = "Ending Date";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDineIn
            // 
            this.chkDineIn.BackColor = System.Drawing.Color.Transparent;
            this.chkDineIn.Checked = true;
            this.chkDineIn.CheckedBackgroundImage = null;
            this.chkDineIn.CheckedIcon = NResource.ChkBtn_on;
            this.chkDineIn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDineIn.DisableImage = null;
            this.chkDineIn.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDineIn.ForeColor = System.Drawing.Color.Navy;
            this.chkDineIn.Icon = NResource.ChkBtn_off;
            this.chkDineIn.LanguageID = "1134";
            this.chkDineIn.Location = new System.Drawing.Point(235, 224);
            this.chkDineIn.Name = "chkDineIn";
            this.chkDineIn.Size = new System.Drawing.Size(194, 28);
            this.chkDineIn.TabIndex = 20027;
            this.chkDineIn.TagEx = null;
            this.chkDineIn.Text = "Dine-in";
            this.chkDineIn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkDineIn.CheckedChanged += new System.EventHandler(this.chkOrdType_CheckedChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Export = false;
            this.label2.Location = new System.Drawing.Point(7, 447);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 398;
            // 
            // chkQServe
            // 
            this.chkQServe.BackColor = System.Drawing.Color.Transparent;
            this.chkQServe.Checked = true;
            this.chkQServe.CheckedBackgroundImage = null;
            this.chkQServe.CheckedIcon = NResource.ChkBtn_on;
            this.chkQServe.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkQServe.DisableImage = null;
            this.chkQServe.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkQServe.ForeColor = System.Drawing.Color.Navy;
            this.chkQServe.Icon = NResource.ChkBtn_off;
            this.chkQServe.LanguageID = "1135";
            this.chkQServe.Location = new System.Drawing.Point(35, 272);
            this.chkQServe.Name = "chkQServe";
            this.chkQServe.Size = new System.Drawing.Size(194, 28);
            this.chkQServe.TabIndex = 20028;
            this.chkQServe.TagEx = null;
            this.chkQServe.Text = "Quick Serve";
            this.chkQServe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkQServe.CheckedChanged += new System.EventHandler(this.chkOrdType_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(14, 439);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(158, 21);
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
            this.cboDayOfWeek.Location = new System.Drawing.Point(178, 88);
            this.cboDayOfWeek.Name = "cboDayOfWeek";
            this.cboDayOfWeek.Size = new System.Drawing.Size(300, 31);
            this.cboDayOfWeek.TabIndex = 396;
            this.cboDayOfWeek.SelectedValueChanged += new System.EventHandler(this.cboDayOfWeek_SelectedValueChanged);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Red;
            this.label12.Export = false;
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(7, 102);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(4, 4);
            this.label12.TabIndex = 395;
            // 
            // label13
            // 
            this.label13.Export = false;
            this.label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(14, 93);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(158, 21);
            this.label13.TabIndex = 394;
            this.label13.Tag = "1619";
            this.label13.Text = "Classification";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSelecteditemName
            // 
            this.lblSelecteditemName.AutoSize = true;
            this.lblSelecteditemName.BackColor = System.Drawing.Color.Transparent;
            this.lblSelecteditemName.Export = false;
            this.lblSelecteditemName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelecteditemName.ForeColor = System.Drawing.Color.White;
            this.lblSelecteditemName.Location = new System.Drawing.Point(9, 11);
            this.lblSelecteditemName.Name = "lblSelecteditemName";
            this.lblSelecteditemName.Size = new System.Drawing.Size(172, 19);
            this.lblSelecteditemName.TabIndex = 1;
            this.lblSelecteditemName.Tag = "1838";
            this.lblSelecteditemName.Text = "Item Price Schedule";
            // 
            // btnNext
            // 
            this.btnNext.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.BackgroundImage = NResource._1btnON_116x58;
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNext.DisableForeColor = System.Drawing.Color.White;
            this.btnNext.DisableImage = NResource._1btnOFF_116x58;
            this.btnNext.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnNext.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnNext.LanguageID = "2242";
            this.btnNext.Location = new System.Drawing.Point(899, 292);
            this.btnNext.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNext.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(98, 92);
            this.btnNext.TabIndex = 20044;
            this.btnNext.TabStop = false;
            this.btnNext.Text = "Next";
            this.btnNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // F_SET_HAPPY_HOURS_NEW
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_HAPPY_HOURS_NEW";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.pnlTopLine.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.pbTitleGroupBox3.ResumeLayout(false);
            this.pbTitleGroupBox3.PerformLayout();
            this.pbLineTextPanel1.ResumeLayout(false);
            this.pnChk.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTopLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSLabel label17;
        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNext;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDefault;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDelivery;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkQServe;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDineIn;
        private RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox pbTitleGroupBox3;
        private System.Windows.Forms.TextBox txtbox_note;
        private ZENMETOR.Util.POSLabel label6;
        private ZENMETOR.Util.POSLabel label7;
        private RENRAVEL.CustomControl.Panels.PBLinePanel pnChk;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkSat;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkFri;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTue;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkThu;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkWed;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkMon;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkSun;
        private System.Windows.Forms.DateTimePicker dtpEndTime;
        private System.Windows.Forms.DateTimePicker dtpStartTime;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel label5;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label3;
        private System.Windows.Forms.ComboBox cboDayOfWeek;
        private ZENMETOR.Util.POSLabel label12;
        private ZENMETOR.Util.POSLabel label13;
        private ZENMETOR.Util.POSLabel lblSelecteditemName;
        private ZENMETOR.Util.POSMaskEdit txtEventPrice;
        private ZENMETOR.Util.POSLabel label10;
        private ZENMETOR.Util.POSLabel lblEventDiscount;
        private System.Windows.Forms.RadioButton radPercentage;
        private System.Windows.Forms.RadioButton radAmount;
        private ZENMETOR.Util.POSLabel label14;
        private ZENMETOR.Util.POSLabel label15;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDriveThru;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPrintOriginalPrice;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkClientAppTakeout;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
        private RENRAVEL.CustomControl.ETC.RichComboBox cmbServiceProvider;
        private ZENMETOR.Util.POSMaskEdit txtGroupName;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSLabel posLabel4;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbLineTextPanel1;
        private RENRAVEL.CustomControl.ETC.SimpleLine simpleLine1;
        private ZENMETOR.Util.POSLabel posLabel5;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btn_H_up;
        private ZENMETOR.Util.POSLabel posLabel6;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btn_H_down;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btn_M_up;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btn_M_down;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCatering;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkClientAppDelivery;
    }
}
