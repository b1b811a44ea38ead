namespace POPs.OPERATING.Settings
{
    partial class F_SET_BUSINESS_HOURS
    {
        ///// <summary>
        ///// Required designer variable.
        ///// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_BUSINESS_HOURS));
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.mskDailyStart = new ZENMETOR.Util.POSDTPicker();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbLineTextPanel1 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.simpleLine1 = new RENRAVEL.CustomControl.ETC.SimpleLine();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.btn_H_up = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.btn_H_down = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btn_M_up = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btn_M_down = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbPanel = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.mskBreakfastEnd = new ZENMETOR.Util.POSDTPicker();
            this.mskBreakfastStart = new ZENMETOR.Util.POSDTPicker();
            this.label11 = new ZENMETOR.Util.POSLabel();
            this.label12 = new ZENMETOR.Util.POSLabel();
            this.label96 = new ZENMETOR.Util.POSLabel();
            this.label95 = new ZENMETOR.Util.POSLabel();
            this.mskDinnerEnd = new ZENMETOR.Util.POSDTPicker();
            this.mskDinnerStart = new ZENMETOR.Util.POSDTPicker();
            this.mskLunchEnd = new ZENMETOR.Util.POSDTPicker();
            this.mskLunchStart = new ZENMETOR.Util.POSDTPicker();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.pnlOpeningBusiness = new ZENMETOR.Util.POSPanel();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.pbLineTextPanel1.SuspendLayout();
            this.pbPanel.SuspendLayout();
            this.pnlOpeningBusiness.SuspendLayout();
            this.SuspendLayout();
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
            this.posPanel11.Location = new System.Drawing.Point(10, 415);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Row = 0;
            this.posPanel11.Size = new System.Drawing.Size(620, 55);
            this.posPanel11.TabIndex = 368;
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
            this.lblMessage.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblMessage.Location = new System.Drawing.Point(50, 6);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(546, 43);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "";
            this.lblMessage.Text = "The transactions occurred before the business opening time will belong to the pre" +
    "vious day.";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(253, 32);
            this.label1.TabIndex = 351;
            this.label1.Tag = "5679";
            this.label1.Text = "Business Hours";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(578, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 352;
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
            this.pnlCenter.Controls.Add(this.pnlOpeningBusiness);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.pbLineTextPanel1);
            this.pnlCenter.Controls.Add(this.pbPanel);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(620, 355);
            this.pnlCenter.TabIndex = 353;
            this.pnlCenter.WidthPercent = 0;
            // 
            // mskDailyStart
            // 
            this.mskDailyStart.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.mskDailyStart.CustomFormat = "HH:mm";
            this.mskDailyStart.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.mskDailyStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mskDailyStart.Location = new System.Drawing.Point(17, 30);
            this.mskDailyStart.Name = "mskDailyStart";
            this.mskDailyStart.ShowUpDown = true;
            this.mskDailyStart.Size = new System.Drawing.Size(105, 40);
            this.mskDailyStart.TabIndex = 405;
            this.mskDailyStart.Value = new System.DateTime(2009, 2, 19, 13, 33, 22, 128);
            this.mskDailyStart.ValueChanged += new System.EventHandler(this.F_SET_BUSINESS_HOURS_Load);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Navy;
            this.label4.Export = false;
            this.label4.Location = new System.Drawing.Point(7, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(4, 4);
            this.label4.TabIndex = 417;
            // 
            // label5
            // 
            this.label5.Export = false;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(14, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(263, 21);
            this.label5.TabIndex = 416;
            this.label5.Tag = "1898";
            this.label5.Text = "Opening For Business";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(481, 289);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 415;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // pbLineTextPanel1
            // 
            this.pbLineTextPanel1.BackColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel1.BaseColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel1.Controls.Add(this.simpleLine1);
            this.pbLineTextPanel1.Controls.Add(this.label3);
            this.pbLineTextPanel1.Controls.Add(this.btn_H_up);
            this.pbLineTextPanel1.Controls.Add(this.label2);
            this.pbLineTextPanel1.Controls.Add(this.btn_H_down);
            this.pbLineTextPanel1.Controls.Add(this.btn_M_up);
            this.pbLineTextPanel1.Controls.Add(this.btn_M_down);
            this.pbLineTextPanel1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbLineTextPanel1.LineWidth = 1F;
            this.pbLineTextPanel1.Location = new System.Drawing.Point(429, 14);
            this.pbLineTextPanel1.Name = "pbLineTextPanel1";
            this.pbLineTextPanel1.Radius = 0;
            this.pbLineTextPanel1.Size = new System.Drawing.Size(168, 258);
            this.pbLineTextPanel1.TabIndex = 413;
            // 
            // simpleLine1
            // 
            this.simpleLine1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.simpleLine1.DirectLine = RENRAVEL.CustomControl.ETC.SimpleLine.DirectType.Vertical;
            this.simpleLine1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.simpleLine1.IsDoubleLine = false;
            this.simpleLine1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.simpleLine1.LineWidth = 1.25F;
            this.simpleLine1.Location = new System.Drawing.Point(73, 38);
            this.simpleLine1.Name = "simpleLine1";
            this.simpleLine1.SecondLineColor = System.Drawing.Color.Red;
            this.simpleLine1.Size = new System.Drawing.Size(23, 182);
            this.simpleLine1.TabIndex = 414;
            this.simpleLine1.Text = "simpleLine1";
            // 
            // label3
            // 
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(100, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 21);
            this.label3.TabIndex = 412;
            this.label3.Tag = "5286";
            this.label3.Text = "Minute";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_H_up
            // 
            this.btn_H_up.BackColor = System.Drawing.Color.Transparent;
            this.btn_H_up.BackgroundImage = NResource.btnUp_on;
            this.btn_H_up.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_H_up.DisableForeColor = System.Drawing.Color.DimGray;
            this.btn_H_up.DisableImage = NResource.btnUp_off;
            this.btn_H_up.LanguageID = "";
            this.btn_H_up.Location = new System.Drawing.Point(12, 38);
            this.btn_H_up.MouseDownForeColor = System.Drawing.Color.White;
            this.btn_H_up.MouseDownImage = NResource.btnUp_click;
            this.btn_H_up.Name = "btn_H_up";
            this.btn_H_up.Size = new System.Drawing.Size(58, 58);
            this.btn_H_up.TabIndex = 407;
            this.btn_H_up.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_H_up.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_H_up_MouseUp);
            // 
            // label2
            // 
            this.label2.Export = false;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(12, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 21);
            this.label2.TabIndex = 411;
            this.label2.Tag = "1903";
            this.label2.Text = "Hour";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_H_down
            // 
            this.btn_H_down.BackColor = System.Drawing.Color.Transparent;
            this.btn_H_down.BackgroundImage = NResource.btnDown_on_png;
            this.btn_H_down.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_H_down.DisableForeColor = System.Drawing.Color.DimGray;
            this.btn_H_down.DisableImage = NResource.btnDown_off_png;
            this.btn_H_down.LanguageID = "";
            this.btn_H_down.Location = new System.Drawing.Point(12, 162);
            this.btn_H_down.MouseDownForeColor = System.Drawing.Color.White;
            this.btn_H_down.MouseDownImage = NResource.btnDown_click;
            this.btn_H_down.Name = "btn_H_down";
            this.btn_H_down.Size = new System.Drawing.Size(58, 58);
            this.btn_H_down.TabIndex = 408;
            this.btn_H_down.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_H_down.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_H_down_MouseUp);
            // 
            // btn_M_up
            // 
            this.btn_M_up.BackColor = System.Drawing.Color.Transparent;
            this.btn_M_up.BackgroundImage = NResource.btnUp_on;
            this.btn_M_up.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_M_up.DisableForeColor = System.Drawing.Color.DimGray;
            this.btn_M_up.DisableImage = NResource.btnUp_off;
            this.btn_M_up.LanguageID = "";
            this.btn_M_up.Location = new System.Drawing.Point(100, 38);
            this.btn_M_up.MouseDownForeColor = System.Drawing.Color.White;
            this.btn_M_up.MouseDownImage = NResource.btnUp_click;
            this.btn_M_up.Name = "btn_M_up";
            this.btn_M_up.Size = new System.Drawing.Size(58, 58);
            this.btn_M_up.TabIndex = 409;
            this.btn_M_up.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_M_up.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_M_up_MouseUp);
            // 
            // btn_M_down
            // 
            this.btn_M_down.BackColor = System.Drawing.Color.Transparent;
            this.btn_M_down.BackgroundImage = NResource.btnDown_on_png;
            this.btn_M_down.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_M_down.DisableForeColor = System.Drawing.Color.DimGray;
            this.btn_M_down.DisableImage = NResource.btnDown_off_png;
            this.btn_M_down.LanguageID = "";
            this.btn_M_down.Location = new System.Drawing.Point(100, 162);
            this.btn_M_down.MouseDownForeColor = System.Drawing.Color.White;
            this.btn_M_down.MouseDownImage = NResource.btnDown_click;
            this.btn_M_down.Name = "btn_M_down";
            this.btn_M_down.Size = new System.Drawing.Size(58, 58);
            this.btn_M_down.TabIndex = 410;
            this.btn_M_down.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_M_down.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_M_down_MouseUp);
            // 
            // pbPanel
            // 
            this.pbPanel.BackColor = System.Drawing.Color.Transparent;
            this.pbPanel.BaseColor = System.Drawing.Color.Transparent;
            this.pbPanel.Controls.Add(this.label10);
            this.pbPanel.Controls.Add(this.mskBreakfastEnd);
            this.pbPanel.Controls.Add(this.mskBreakfastStart);
            this.pbPanel.Controls.Add(this.label11);
            this.pbPanel.Controls.Add(this.label12);
            this.pbPanel.Controls.Add(this.label96);
            this.pbPanel.Controls.Add(this.label95);
            this.pbPanel.Controls.Add(this.mskDinnerEnd);
            this.pbPanel.Controls.Add(this.mskDinnerStart);
            this.pbPanel.Controls.Add(this.mskLunchEnd);
            this.pbPanel.Controls.Add(this.mskLunchStart);
            this.pbPanel.Controls.Add(this.label8);
            this.pbPanel.Controls.Add(this.label9);
            this.pbPanel.Controls.Add(this.label6);
            this.pbPanel.Controls.Add(this.label7);
            this.pbPanel.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbPanel.LineWidth = 1F;
            this.pbPanel.Location = new System.Drawing.Point(23, 14);
            this.pbPanel.Name = "pbPanel";
            this.pbPanel.Radius = 0;
            this.pbPanel.Size = new System.Drawing.Size(340, 258);
            this.pbPanel.TabIndex = 406;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Export = false;
            this.label10.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(153, 51);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(26, 24);
            this.label10.TabIndex = 401;
            this.label10.Text = "~";
            // 
            // mskBreakfastEnd
            // 
            this.mskBreakfastEnd.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.mskBreakfastEnd.CustomFormat = "HH:mm";
            this.mskBreakfastEnd.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.mskBreakfastEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mskBreakfastEnd.Location = new System.Drawing.Point(190, 43);
            this.mskBreakfastEnd.Name = "mskBreakfastEnd";
            this.mskBreakfastEnd.ShowUpDown = true;
            this.mskBreakfastEnd.Size = new System.Drawing.Size(105, 40);
            this.mskBreakfastEnd.TabIndex = 400;
            this.mskBreakfastEnd.Value = new System.DateTime(2009, 2, 19, 13, 33, 22, 128);
            // 
            // mskBreakfastStart
            // 
            this.mskBreakfastStart.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.mskBreakfastStart.CustomFormat = "HH:mm";
            this.mskBreakfastStart.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.mskBreakfastStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mskBreakfastStart.Location = new System.Drawing.Point(35, 43);
            this.mskBreakfastStart.Name = "mskBreakfastStart";
            this.mskBreakfastStart.ShowUpDown = true;
            this.mskBreakfastStart.Size = new System.Drawing.Size(105, 40);
            this.mskBreakfastStart.TabIndex = 399;
            this.mskBreakfastStart.Value = new System.DateTime(2009, 2, 19, 13, 33, 22, 128);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Navy;
            this.label11.Export = false;
            this.label11.Location = new System.Drawing.Point(25, 27);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(4, 4);
            this.label11.TabIndex = 398;
            // 
            // label12
            // 
            this.label12.Export = false;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(32, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(108, 21);
            this.label12.TabIndex = 397;
            this.label12.Tag = "5941";
            this.label12.Text = "Breakfast Time";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Export = false;
            this.label96.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.label96.ForeColor = System.Drawing.Color.Black;
            this.label96.Location = new System.Drawing.Point(153, 210);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(26, 24);
            this.label96.TabIndex = 396;
            this.label96.Text = "~";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Export = false;
            this.label95.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.label95.ForeColor = System.Drawing.Color.Black;
            this.label95.Location = new System.Drawing.Point(153, 130);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(26, 24);
            this.label95.TabIndex = 395;
            this.label95.Text = "~";
            // 
            // mskDinnerEnd
            // 
            this.mskDinnerEnd.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.mskDinnerEnd.CustomFormat = "HH:mm";
            this.mskDinnerEnd.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.mskDinnerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mskDinnerEnd.Location = new System.Drawing.Point(190, 202);
            this.mskDinnerEnd.Name = "mskDinnerEnd";
            this.mskDinnerEnd.ShowUpDown = true;
            this.mskDinnerEnd.Size = new System.Drawing.Size(105, 40);
            this.mskDinnerEnd.TabIndex = 404;
            this.mskDinnerEnd.Value = new System.DateTime(2009, 2, 19, 13, 33, 22, 128);
            // 
            // mskDinnerStart
            // 
            this.mskDinnerStart.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.mskDinnerStart.CustomFormat = "HH:mm";
            this.mskDinnerStart.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.mskDinnerStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mskDinnerStart.Location = new System.Drawing.Point(35, 202);
            this.mskDinnerStart.Name = "mskDinnerStart";
            this.mskDinnerStart.ShowUpDown = true;
            this.mskDinnerStart.Size = new System.Drawing.Size(105, 40);
            this.mskDinnerStart.TabIndex = 403;
            this.mskDinnerStart.Value = new System.DateTime(2009, 2, 19, 13, 33, 22, 128);
            // 
            // mskLunchEnd
            // 
            this.mskLunchEnd.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.mskLunchEnd.CustomFormat = "HH:mm";
            this.mskLunchEnd.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.mskLunchEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mskLunchEnd.Location = new System.Drawing.Point(190, 122);
            this.mskLunchEnd.Name = "mskLunchEnd";
            this.mskLunchEnd.ShowUpDown = true;
            this.mskLunchEnd.Size = new System.Drawing.Size(105, 40);
            this.mskLunchEnd.TabIndex = 402;
            this.mskLunchEnd.Value = new System.DateTime(2009, 2, 19, 13, 33, 22, 128);
            // 
            // mskLunchStart
            // 
            this.mskLunchStart.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.mskLunchStart.CustomFormat = "HH:mm";
            this.mskLunchStart.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.mskLunchStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mskLunchStart.Location = new System.Drawing.Point(35, 122);
            this.mskLunchStart.Name = "mskLunchStart";
            this.mskLunchStart.ShowUpDown = true;
            this.mskLunchStart.Size = new System.Drawing.Size(105, 40);
            this.mskLunchStart.TabIndex = 401;
            this.mskLunchStart.Value = new System.DateTime(2009, 2, 19, 13, 33, 22, 128);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Navy;
            this.label8.Export = false;
            this.label8.Location = new System.Drawing.Point(25, 187);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(4, 4);
            this.label8.TabIndex = 387;
            // 
            // label9
            // 
            this.label9.Export = false;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(32, 178);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(108, 21);
            this.label9.TabIndex = 386;
            this.label9.Tag = "1386";
            this.label9.Text = "Dinner Time";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Navy;
            this.label6.Export = false;
            this.label6.Location = new System.Drawing.Point(25, 107);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(4, 4);
            this.label6.TabIndex = 385;
            // 
            // label7
            // 
            this.label7.Export = false;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(32, 98);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(108, 21);
            this.label7.TabIndex = 384;
            this.label7.Tag = "1385";
            this.label7.Text = "Lunch Time";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlOpeningBusiness
            // 
            this.pnlOpeningBusiness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlOpeningBusiness.ColumnsPerRow = 0;
            this.pnlOpeningBusiness.Controls.Add(this.label5);
            this.pnlOpeningBusiness.Controls.Add(this.mskDailyStart);
            this.pnlOpeningBusiness.Controls.Add(this.label4);
            this.pnlOpeningBusiness.Export = false;
            this.pnlOpeningBusiness.Location = new System.Drawing.Point(23, 277);
            this.pnlOpeningBusiness.Name = "pnlOpeningBusiness";
            this.pnlOpeningBusiness.Row = 0;
            this.pnlOpeningBusiness.Size = new System.Drawing.Size(282, 74);
            this.pnlOpeningBusiness.TabIndex = 418;
            this.pnlOpeningBusiness.WidthPercent = 0;
            // 
            // F_SET_BUSINESS_HOURS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_BUSINESS_HOURS";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_BUSINESS_HOURS_Load);
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.pbLineTextPanel1.ResumeLayout(false);
            this.pbPanel.ResumeLayout(false);
            this.pbPanel.PerformLayout();
            this.pnlOpeningBusiness.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbPanel;
        private ZENMETOR.Util.POSLabel label8;
        private ZENMETOR.Util.POSLabel label9;
        private ZENMETOR.Util.POSLabel label6;
        private ZENMETOR.Util.POSLabel label7;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSDTPicker mskDinnerEnd;
        private ZENMETOR.Util.POSDTPicker mskDinnerStart;
        private ZENMETOR.Util.POSDTPicker mskLunchEnd;
        private ZENMETOR.Util.POSDTPicker mskLunchStart;
        private ZENMETOR.Util.POSLabel label96;
        private ZENMETOR.Util.POSLabel label95;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbLineTextPanel1;
        private ZENMETOR.Util.POSLabel label3;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btn_H_up;
        private ZENMETOR.Util.POSLabel label2;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btn_H_down;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btn_M_up;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btn_M_down;
        private RENRAVEL.CustomControl.ETC.SimpleLine simpleLine1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private ZENMETOR.Util.POSLabel label10;
        private ZENMETOR.Util.POSDTPicker mskBreakfastEnd;
        private ZENMETOR.Util.POSDTPicker mskBreakfastStart;
        private ZENMETOR.Util.POSLabel label11;
        private ZENMETOR.Util.POSLabel label12;
        private ZENMETOR.Util.POSDTPicker mskDailyStart;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel label5;
        private ZENMETOR.Util.POSPanel posPanel11;
        private System.Windows.Forms.PictureBox lbl_memoicon;
        private ZENMETOR.Util.POSLabel lblMessage;
        private ZENMETOR.Util.POSPanel pnlOpeningBusiness;
    }
}
