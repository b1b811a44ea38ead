namespace POPs.OPERATING.Settings
{
    partial class F_SET_DISPLAY_N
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_DISPLAY_N));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.resolPanel = new System.Windows.Forms.Panel();
            this.resolution = new ZENMETOR.Util.POSLabel();
            this.lblWidth = new ZENMETOR.Util.POSLabel();
            this.txtWidth = new System.Windows.Forms.TextBox();
            this.lblHeight = new ZENMETOR.Util.POSLabel();
            this.txtHeight = new System.Windows.Forms.TextBox();
            this.label31 = new ZENMETOR.Util.POSLabel();
            this.pnDualDisplay = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.pbLineTextPanel4 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.txtHTML = new System.Windows.Forms.TextBox();
            this.btnHTML = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label28 = new ZENMETOR.Util.POSLabel();
            this.label29 = new ZENMETOR.Util.POSLabel();
            this.label30 = new ZENMETOR.Util.POSLabel();
            this.label27 = new ZENMETOR.Util.POSLabel();
            this.pbLineTextPanel3 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.txtScrollFont = new ZENMETOR.Util.POSMaskEdit();
            this.nudInterval = new System.Windows.Forms.NumericUpDown();
            this.btnPickFont = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtScrollText = new System.Windows.Forms.TextBox();
            this.label25 = new ZENMETOR.Util.POSLabel();
            this.label26 = new ZENMETOR.Util.POSLabel();
            this.label23 = new ZENMETOR.Util.POSLabel();
            this.label24 = new ZENMETOR.Util.POSLabel();
            this.pbRoundControlPanel3 = new RENRAVEL.CustomControl.Panels.PBRoundControlPanel();
            this.rbtLocation1 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rbtLocation0 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.label18 = new ZENMETOR.Util.POSLabel();
            this.label19 = new ZENMETOR.Util.POSLabel();
            this.label20 = new ZENMETOR.Util.POSLabel();
            this.label21 = new ZENMETOR.Util.POSLabel();
            this.label22 = new ZENMETOR.Util.POSLabel();
            this.pbLineTextPanel2 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.pbRoundControlPanel2 = new RENRAVEL.CustomControl.Panels.PBRoundControlPanel();
            this.rdoDispList1 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoDispList0 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.label14 = new ZENMETOR.Util.POSLabel();
            this.label15 = new ZENMETOR.Util.POSLabel();
            this.pbRoundControlPanel1 = new RENRAVEL.CustomControl.Panels.PBRoundControlPanel();
            this.rbtResize2ndScr1 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rbtResize2ndScr0 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.label13 = new ZENMETOR.Util.POSLabel();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.label11 = new ZENMETOR.Util.POSLabel();
            this.pbLineTextPanel1 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.nudImageRate = new System.Windows.Forms.NumericUpDown();
            this.btnPlayList = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label12 = new ZENMETOR.Util.POSLabel();
            this.label16 = new ZENMETOR.Util.POSLabel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pbPanel = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.txtCDPLow = new System.Windows.Forms.TextBox();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.btnCDP_SetPort = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtCDPHigh = new System.Windows.Forms.TextBox();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.cmbCDPPort = new System.Windows.Forms.ComboBox();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.cmbCDPModel = new System.Windows.Forms.ComboBox();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            this.resolPanel.SuspendLayout();
            this.pnDualDisplay.SuspendLayout();
            this.pbLineTextPanel4.SuspendLayout();
            this.pbLineTextPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudInterval)).BeginInit();
            this.pbRoundControlPanel3.SuspendLayout();
            this.pbLineTextPanel2.SuspendLayout();
            this.pbRoundControlPanel2.SuspendLayout();
            this.pbRoundControlPanel1.SuspendLayout();
            this.pbLineTextPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudImageRate)).BeginInit();
            this.pbPanel.SuspendLayout();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(348, 32);
            this.label1.TabIndex = 328;
            this.label1.Tag = "1458";
            this.label1.Text = "Customer Display";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.resolPanel);
            this.pnlCenter.Controls.Add(this.pnDualDisplay);
            this.pnlCenter.Controls.Add(this.pbPanel);
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(780, 643);
            this.pnlCenter.TabIndex = 331;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(640, 574);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 20020;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // resolPanel
            // 
            this.resolPanel.Controls.Add(this.resolution);
            this.resolPanel.Controls.Add(this.lblWidth);
            this.resolPanel.Controls.Add(this.txtWidth);
            this.resolPanel.Controls.Add(this.lblHeight);
            this.resolPanel.Controls.Add(this.txtHeight);
            this.resolPanel.Controls.Add(this.label31);
            this.resolPanel.Location = new System.Drawing.Point(31, 578);
            this.resolPanel.Name = "resolPanel";
            this.resolPanel.Size = new System.Drawing.Size(594, 54);
            this.resolPanel.TabIndex = 415;
            // 
            // resolution
            // 
            this.resolution.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.resolution.ForeColor = System.Drawing.Color.Navy;
            this.resolution.Location = new System.Drawing.Point(18, 20);
            this.resolution.Name = "resolution";
            this.resolution.Size = new System.Drawing.Size(179, 21);
            this.resolution.TabIndex = 410;
            this.resolution.Tag = "";
            this.resolution.Text = "User Define Resolution";
            this.resolution.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWidth
            // 
            this.lblWidth.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWidth.ForeColor = System.Drawing.Color.Navy;
            this.lblWidth.Location = new System.Drawing.Point(227, 20);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(55, 21);
            this.lblWidth.TabIndex = 414;
            this.lblWidth.Tag = "";
            this.lblWidth.Text = "Width";
            this.lblWidth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtWidth
            // 
            this.txtWidth.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWidth.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtWidth.Location = new System.Drawing.Point(288, 13);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(75, 30);
            this.txtWidth.TabIndex = 411;
            this.txtWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblHeight
            // 
            this.lblHeight.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeight.ForeColor = System.Drawing.Color.Navy;
            this.lblHeight.Location = new System.Drawing.Point(401, 20);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(55, 21);
            this.lblHeight.TabIndex = 413;
            this.lblHeight.Tag = "";
            this.lblHeight.Text = "Height";
            this.lblHeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtHeight
            // 
            this.txtHeight.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeight.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtHeight.Location = new System.Drawing.Point(462, 13);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(75, 30);
            this.txtHeight.TabIndex = 412;
            this.txtHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.Navy;
            this.label31.Location = new System.Drawing.Point(11, 28);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(4, 4);
            this.label31.TabIndex = 411;
            // 
            // pnDualDisplay
            // 
            this.pnDualDisplay.BackColor = System.Drawing.Color.Transparent;
            this.pnDualDisplay.BaseColor = System.Drawing.Color.Transparent;
            this.pnDualDisplay.Controls.Add(this.pbLineTextPanel4);
            this.pnDualDisplay.Controls.Add(this.label27);
            this.pnDualDisplay.Controls.Add(this.pbLineTextPanel3);
            this.pnDualDisplay.Controls.Add(this.pbLineTextPanel2);
            this.pnDualDisplay.Controls.Add(this.pbLineTextPanel1);
            this.pnDualDisplay.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pnDualDisplay.LineWidth = 1F;
            this.pnDualDisplay.Location = new System.Drawing.Point(12, 176);
            this.pnDualDisplay.Name = "pnDualDisplay";
            this.pnDualDisplay.Radius = 0;
            this.pnDualDisplay.Size = new System.Drawing.Size(744, 392);
            this.pnDualDisplay.TabIndex = 408;
            // 
            // pbLineTextPanel4
            // 
            this.pbLineTextPanel4.BackColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel4.BaseColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel4.Controls.Add(this.txtHTML);
            this.pbLineTextPanel4.Controls.Add(this.btnHTML);
            this.pbLineTextPanel4.Controls.Add(this.label28);
            this.pbLineTextPanel4.Controls.Add(this.label29);
            this.pbLineTextPanel4.Controls.Add(this.label30);
            this.pbLineTextPanel4.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbLineTextPanel4.LineWidth = 1F;
            this.pbLineTextPanel4.Location = new System.Drawing.Point(17, 328);
            this.pbLineTextPanel4.Name = "pbLineTextPanel4";
            this.pbLineTextPanel4.Radius = 0;
            this.pbLineTextPanel4.Size = new System.Drawing.Size(710, 58);
            this.pbLineTextPanel4.TabIndex = 406;
            // 
            // txtHTML
            // 
            this.txtHTML.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHTML.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtHTML.Location = new System.Drawing.Point(230, 20);
            this.txtHTML.Name = "txtHTML";
            this.txtHTML.Size = new System.Drawing.Size(309, 30);
            this.txtHTML.TabIndex = 410;
            // 
            // btnHTML
            // 
            this.btnHTML.BackColor = System.Drawing.Color.Transparent;
            this.btnHTML.BackgroundImage = NResource._1btnON_116x58;
            this.btnHTML.DisableForeColor = System.Drawing.Color.White;
            this.btnHTML.DisableImage = NResource._1btnOFF_116x58;
            this.btnHTML.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHTML.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnHTML.LanguageID = "";
            this.btnHTML.Location = new System.Drawing.Point(545, 19);
            this.btnHTML.MouseDownForeColor = System.Drawing.Color.White;
            this.btnHTML.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnHTML.Name = "btnHTML";
            this.btnHTML.Size = new System.Drawing.Size(93, 31);
            this.btnHTML.TabIndex = 410;
            this.btnHTML.Tag = "";
            this.btnHTML.Text = "File";
            this.btnHTML.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHTML.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnHTML_MouseClick);
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label28.ForeColor = System.Drawing.Color.OrangeRed;
            this.label28.Location = new System.Drawing.Point(14, 4);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(203, 21);
            this.label28.TabIndex = 398;
            this.label28.Tag = "";
            this.label28.Text = "HTML Display";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Navy;
            this.label29.Location = new System.Drawing.Point(14, 34);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(4, 4);
            this.label29.TabIndex = 352;
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Navy;
            this.label30.Location = new System.Drawing.Point(21, 25);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(203, 21);
            this.label30.TabIndex = 351;
            this.label30.Tag = "";
            this.label30.Text = "Web Address / HTML file";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label27.ForeColor = System.Drawing.Color.OrangeRed;
            this.label27.Location = new System.Drawing.Point(14, 4);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(203, 21);
            this.label27.TabIndex = 399;
            this.label27.Tag = "1471";
            this.label27.Text = "Dual Display";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbLineTextPanel3
            // 
            this.pbLineTextPanel3.BackColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel3.BaseColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel3.Controls.Add(this.txtScrollFont);
            this.pbLineTextPanel3.Controls.Add(this.nudInterval);
            this.pbLineTextPanel3.Controls.Add(this.btnPickFont);
            this.pbLineTextPanel3.Controls.Add(this.txtScrollText);
            this.pbLineTextPanel3.Controls.Add(this.label25);
            this.pbLineTextPanel3.Controls.Add(this.label26);
            this.pbLineTextPanel3.Controls.Add(this.label23);
            this.pbLineTextPanel3.Controls.Add(this.label24);
            this.pbLineTextPanel3.Controls.Add(this.pbRoundControlPanel3);
            this.pbLineTextPanel3.Controls.Add(this.label18);
            this.pbLineTextPanel3.Controls.Add(this.label19);
            this.pbLineTextPanel3.Controls.Add(this.label20);
            this.pbLineTextPanel3.Controls.Add(this.label21);
            this.pbLineTextPanel3.Controls.Add(this.label22);
            this.pbLineTextPanel3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbLineTextPanel3.LineWidth = 1F;
            this.pbLineTextPanel3.Location = new System.Drawing.Point(17, 187);
            this.pbLineTextPanel3.Name = "pbLineTextPanel3";
            this.pbLineTextPanel3.Radius = 0;
            this.pbLineTextPanel3.Size = new System.Drawing.Size(710, 135);
            this.pbLineTextPanel3.TabIndex = 393;
            // 
            // txtScrollFont
            // 
            this.txtScrollFont.BackColor = System.Drawing.Color.White;
            this.txtScrollFont.BASDCODE = "";
            this.txtScrollFont.CausesValidation = false;
            this.txtScrollFont.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtScrollFont.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtScrollFont.FORMATSTRING = null;
            this.txtScrollFont.HideSelection = false;
            this.txtScrollFont.Location = new System.Drawing.Point(230, 61);
            this.txtScrollFont.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtScrollFont.MaxLength = 18;
            this.txtScrollFont.Name = "txtScrollFont";
            this.txtScrollFont.NoEnter = false;
            this.txtScrollFont.ReadOnly = true;
            this.txtScrollFont.Size = new System.Drawing.Size(309, 30);
            this.txtScrollFont.TabIndex = 1;
            this.txtScrollFont.WordWrap = false;
            // 
            // nudInterval
            // 
            this.nudInterval.DecimalPlaces = 1;
            this.nudInterval.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.nudInterval.ForeColor = System.Drawing.Color.DarkBlue;
            this.nudInterval.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudInterval.Location = new System.Drawing.Point(230, 97);
            this.nudInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudInterval.Name = "nudInterval";
            this.nudInterval.Size = new System.Drawing.Size(103, 30);
            this.nudInterval.TabIndex = 2;
            this.nudInterval.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            // 
            // btnPickFont
            // 
            this.btnPickFont.BackColor = System.Drawing.Color.Transparent;
            this.btnPickFont.BackgroundImage = NResource._1btnON_116x58;
            this.btnPickFont.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnPickFont.DisableImage = NResource._1btnOFF_116x58;
            this.btnPickFont.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPickFont.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnPickFont.LanguageID = "";
            this.btnPickFont.Location = new System.Drawing.Point(545, 61);
            this.btnPickFont.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPickFont.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnPickFont.Name = "btnPickFont";
            this.btnPickFont.Size = new System.Drawing.Size(93, 31);
            this.btnPickFont.TabIndex = 409;
            this.btnPickFont.Tag = "";
            this.btnPickFont.Text = "...";
            this.btnPickFont.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPickFont.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPickFont_MouseClick);
            // 
            // txtScrollText
            // 
            this.txtScrollText.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtScrollText.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtScrollText.Location = new System.Drawing.Point(230, 25);
            this.txtScrollText.Name = "txtScrollText";
            this.txtScrollText.Size = new System.Drawing.Size(408, 30);
            this.txtScrollText.TabIndex = 0;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Navy;
            this.label25.Location = new System.Drawing.Point(372, 111);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(4, 4);
            this.label25.TabIndex = 406;
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.Navy;
            this.label26.Location = new System.Drawing.Point(379, 103);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(80, 21);
            this.label26.TabIndex = 405;
            this.label26.Tag = "1132";
            this.label26.Text = "Location";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Navy;
            this.label23.Location = new System.Drawing.Point(14, 112);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(4, 4);
            this.label23.TabIndex = 404;
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Navy;
            this.label24.Location = new System.Drawing.Point(21, 103);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(203, 21);
            this.label24.TabIndex = 403;
            this.label24.Tag = "1995";
            this.label24.Text = "Scroll Speed (Sec)";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbRoundControlPanel3
            // 
            this.pbRoundControlPanel3.Controls.Add(this.rbtLocation1);
            this.pbRoundControlPanel3.Controls.Add(this.rbtLocation0);
            this.pbRoundControlPanel3.Location = new System.Drawing.Point(462, 98);
            this.pbRoundControlPanel3.Name = "pbRoundControlPanel3";
            this.pbRoundControlPanel3.Size = new System.Drawing.Size(176, 29);
            this.pbRoundControlPanel3.TabIndex = 3;
            // 
            // rbtLocation1
            // 
            this.rbtLocation1.BackColor = System.Drawing.Color.Transparent;
            this.rbtLocation1.CheckedBackgroundImage = null;
            this.rbtLocation1.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rbtLocation1.CheckedIcon = NResource.Radio_on;
            this.rbtLocation1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtLocation1.Icon = NResource.Radio_off;
            this.rbtLocation1.LanguageID = "1997";
            this.rbtLocation1.Location = new System.Drawing.Point(93, 4);
            this.rbtLocation1.Name = "rbtLocation1";
            this.rbtLocation1.Size = new System.Drawing.Size(80, 22);
            this.rbtLocation1.TabIndex = 1;
            this.rbtLocation1.Text = "Top";
            this.rbtLocation1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtLocation1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbtLocation1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rbtLocation1.UseVisualStyleBackColor = false;
            // 
            // rbtLocation0
            // 
            this.rbtLocation0.BackColor = System.Drawing.Color.Transparent;
            this.rbtLocation0.Checked = true;
            this.rbtLocation0.CheckedBackgroundImage = null;
            this.rbtLocation0.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rbtLocation0.CheckedIcon = NResource.Radio_on;
            this.rbtLocation0.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtLocation0.Icon = NResource.Radio_off;
            this.rbtLocation0.LanguageID = "1996";
            this.rbtLocation0.Location = new System.Drawing.Point(3, 4);
            this.rbtLocation0.Name = "rbtLocation0";
            this.rbtLocation0.Size = new System.Drawing.Size(80, 22);
            this.rbtLocation0.TabIndex = 0;
            this.rbtLocation0.TabStop = true;
            this.rbtLocation0.Text = "Bottom";
            this.rbtLocation0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtLocation0.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbtLocation0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rbtLocation0.UseVisualStyleBackColor = false;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Navy;
            this.label18.Location = new System.Drawing.Point(14, 77);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(4, 4);
            this.label18.TabIndex = 401;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(21, 69);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(203, 21);
            this.label19.TabIndex = 400;
            this.label19.Tag = "1994";
            this.label19.Text = "Font";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label20.ForeColor = System.Drawing.Color.OrangeRed;
            this.label20.Location = new System.Drawing.Point(14, 5);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(203, 21);
            this.label20.TabIndex = 399;
            this.label20.Tag = "1993";
            this.label20.Text = "Scroll Text";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Navy;
            this.label21.Location = new System.Drawing.Point(14, 40);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(4, 4);
            this.label21.TabIndex = 352;
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Navy;
            this.label22.Location = new System.Drawing.Point(21, 32);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(203, 21);
            this.label22.TabIndex = 351;
            this.label22.Tag = "1993";
            this.label22.Text = "Scroll Text";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbLineTextPanel2
            // 
            this.pbLineTextPanel2.BackColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel2.BaseColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel2.Controls.Add(this.pbRoundControlPanel2);
            this.pbLineTextPanel2.Controls.Add(this.label14);
            this.pbLineTextPanel2.Controls.Add(this.label15);
            this.pbLineTextPanel2.Controls.Add(this.pbRoundControlPanel1);
            this.pbLineTextPanel2.Controls.Add(this.label13);
            this.pbLineTextPanel2.Controls.Add(this.label10);
            this.pbLineTextPanel2.Controls.Add(this.label11);
            this.pbLineTextPanel2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbLineTextPanel2.LineWidth = 1F;
            this.pbLineTextPanel2.Location = new System.Drawing.Point(17, 92);
            this.pbLineTextPanel2.Name = "pbLineTextPanel2";
            this.pbLineTextPanel2.Radius = 0;
            this.pbLineTextPanel2.Size = new System.Drawing.Size(710, 88);
            this.pbLineTextPanel2.TabIndex = 392;
            // 
            // pbRoundControlPanel2
            // 
            this.pbRoundControlPanel2.Controls.Add(this.rdoDispList1);
            this.pbRoundControlPanel2.Controls.Add(this.rdoDispList0);
            this.pbRoundControlPanel2.Location = new System.Drawing.Point(230, 54);
            this.pbRoundControlPanel2.Name = "pbRoundControlPanel2";
            this.pbRoundControlPanel2.Size = new System.Drawing.Size(408, 29);
            this.pbRoundControlPanel2.TabIndex = 402;
            // 
            // rdoDispList1
            // 
            this.rdoDispList1.BackColor = System.Drawing.Color.Transparent;
            this.rdoDispList1.CheckedBackgroundImage = null;
            this.rdoDispList1.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoDispList1.CheckedIcon = NResource.Radio_on;
            this.rdoDispList1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoDispList1.Icon = NResource.Radio_off;
            this.rdoDispList1.LanguageID = "5109";
            this.rdoDispList1.Location = new System.Drawing.Point(216, 2);
            this.rdoDispList1.Name = "rdoDispList1";
            this.rdoDispList1.Size = new System.Drawing.Size(150, 22);
            this.rdoDispList1.TabIndex = 1;
            this.rdoDispList1.Text = "NO";
            this.rdoDispList1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoDispList1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoDispList1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoDispList1.UseVisualStyleBackColor = false;
            // 
            // rdoDispList0
            // 
            this.rdoDispList0.BackColor = System.Drawing.Color.Transparent;
            this.rdoDispList0.Checked = true;
            this.rdoDispList0.CheckedBackgroundImage = null;
            this.rdoDispList0.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoDispList0.CheckedIcon = NResource.Radio_on;
            this.rdoDispList0.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoDispList0.Icon = NResource.Radio_off;
            this.rdoDispList0.LanguageID = "5108";
            this.rdoDispList0.Location = new System.Drawing.Point(3, 3);
            this.rdoDispList0.Name = "rdoDispList0";
            this.rdoDispList0.Size = new System.Drawing.Size(194, 22);
            this.rdoDispList0.TabIndex = 0;
            this.rdoDispList0.TabStop = true;
            this.rdoDispList0.Text = "YES";
            this.rdoDispList0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoDispList0.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoDispList0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoDispList0.UseVisualStyleBackColor = false;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(14, 67);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(4, 4);
            this.label14.TabIndex = 401;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(21, 59);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(203, 21);
            this.label15.TabIndex = 400;
            this.label15.Tag = "5464";
            this.label15.Text = "Display order details";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbRoundControlPanel1
            // 
            this.pbRoundControlPanel1.Controls.Add(this.rbtResize2ndScr1);
            this.pbRoundControlPanel1.Controls.Add(this.rbtResize2ndScr0);
            this.pbRoundControlPanel1.Location = new System.Drawing.Point(230, 19);
            this.pbRoundControlPanel1.Name = "pbRoundControlPanel1";
            this.pbRoundControlPanel1.Size = new System.Drawing.Size(408, 29);
            this.pbRoundControlPanel1.TabIndex = 0;
            // 
            // rbtResize2ndScr1
            // 
            this.rbtResize2ndScr1.BackColor = System.Drawing.Color.Transparent;
            this.rbtResize2ndScr1.CheckedBackgroundImage = null;
            this.rbtResize2ndScr1.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rbtResize2ndScr1.CheckedIcon = NResource.Radio_on;
            this.rbtResize2ndScr1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtResize2ndScr1.Icon = NResource.Radio_off;
            this.rbtResize2ndScr1.LanguageID = "1992";
            this.rbtResize2ndScr1.Location = new System.Drawing.Point(216, 2);
            this.rbtResize2ndScr1.Name = "rbtResize2ndScr1";
            this.rbtResize2ndScr1.Size = new System.Drawing.Size(150, 22);
            this.rbtResize2ndScr1.TabIndex = 402;
            this.rbtResize2ndScr1.Text = "Fullscreen";
            this.rbtResize2ndScr1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtResize2ndScr1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbtResize2ndScr1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rbtResize2ndScr1.UseVisualStyleBackColor = false;
            // 
            // rbtResize2ndScr0
            // 
            this.rbtResize2ndScr0.BackColor = System.Drawing.Color.Transparent;
            this.rbtResize2ndScr0.Checked = true;
            this.rbtResize2ndScr0.CheckedBackgroundImage = null;
            this.rbtResize2ndScr0.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rbtResize2ndScr0.CheckedIcon = NResource.Radio_on;
            this.rbtResize2ndScr0.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtResize2ndScr0.Icon = NResource.Radio_off;
            this.rbtResize2ndScr0.LanguageID = "1991";
            this.rbtResize2ndScr0.Location = new System.Drawing.Point(3, 3);
            this.rbtResize2ndScr0.Name = "rbtResize2ndScr0";
            this.rbtResize2ndScr0.Size = new System.Drawing.Size(194, 22);
            this.rbtResize2ndScr0.TabIndex = 0;
            this.rbtResize2ndScr0.TabStop = true;
            this.rbtResize2ndScr0.Text = "Resize on Order/Tender";
            this.rbtResize2ndScr0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtResize2ndScr0.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbtResize2ndScr0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rbtResize2ndScr0.UseVisualStyleBackColor = false;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label13.ForeColor = System.Drawing.Color.OrangeRed;
            this.label13.Location = new System.Drawing.Point(14, 3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(203, 21);
            this.label13.TabIndex = 399;
            this.label13.Tag = "1990";
            this.label13.Text = "Screen Option";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(14, 33);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(4, 4);
            this.label10.TabIndex = 352;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(21, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(203, 21);
            this.label11.TabIndex = 351;
            this.label11.Tag = "1990";
            this.label11.Text = "Screen Option";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbLineTextPanel1
            // 
            this.pbLineTextPanel1.BackColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel1.BaseColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel1.Controls.Add(this.nudImageRate);
            this.pbLineTextPanel1.Controls.Add(this.btnPlayList);
            this.pbLineTextPanel1.Controls.Add(this.label12);
            this.pbLineTextPanel1.Controls.Add(this.label16);
            this.pbLineTextPanel1.Controls.Add(this.label17);
            this.pbLineTextPanel1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbLineTextPanel1.LineWidth = 1F;
            this.pbLineTextPanel1.Location = new System.Drawing.Point(17, 28);
            this.pbLineTextPanel1.Name = "pbLineTextPanel1";
            this.pbLineTextPanel1.Radius = 0;
            this.pbLineTextPanel1.Size = new System.Drawing.Size(710, 58);
            this.pbLineTextPanel1.TabIndex = 391;
            // 
            // nudImageRate
            // 
            this.nudImageRate.DecimalPlaces = 1;
            this.nudImageRate.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.nudImageRate.ForeColor = System.Drawing.Color.DarkBlue;
            this.nudImageRate.Location = new System.Drawing.Point(230, 19);
            this.nudImageRate.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudImageRate.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudImageRate.Name = "nudImageRate";
            this.nudImageRate.Size = new System.Drawing.Size(309, 30);
            this.nudImageRate.TabIndex = 0;
            this.nudImageRate.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnPlayList
            // 
            this.btnPlayList.BackColor = System.Drawing.Color.Transparent;
            this.btnPlayList.BackgroundImage = NResource._1btnON_116x58;
            this.btnPlayList.DisableForeColor = System.Drawing.Color.White;
            this.btnPlayList.DisableImage = NResource._1btnOFF_116x58;
            this.btnPlayList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.btnPlayList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnPlayList.LanguageID = "2414";
            this.btnPlayList.Location = new System.Drawing.Point(545, 18);
            this.btnPlayList.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPlayList.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnPlayList.Name = "btnPlayList";
            this.btnPlayList.Size = new System.Drawing.Size(93, 31);
            this.btnPlayList.TabIndex = 405;
            this.btnPlayList.Tag = "";
            this.btnPlayList.Text = "Play List File";
            this.btnPlayList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPlayList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPlayList_MouseClick);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label12.ForeColor = System.Drawing.Color.OrangeRed;
            this.label12.Location = new System.Drawing.Point(14, 4);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(203, 21);
            this.label12.TabIndex = 398;
            this.label12.Tag = "";
            this.label12.Text = "Image Display";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Navy;
            this.label16.Location = new System.Drawing.Point(14, 34);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(4, 4);
            this.label16.TabIndex = 352;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.Location = new System.Drawing.Point(21, 25);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(203, 21);
            this.label17.TabIndex = 351;
            this.label17.Tag = "1479";
            this.label17.Text = "Refresh Image Every";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbPanel
            // 
            this.pbPanel.BackColor = System.Drawing.Color.Transparent;
            this.pbPanel.BaseColor = System.Drawing.Color.Transparent;
            this.pbPanel.Controls.Add(this.txtCDPLow);
            this.pbPanel.Controls.Add(this.label8);
            this.pbPanel.Controls.Add(this.label9);
            this.pbPanel.Controls.Add(this.btnCDP_SetPort);
            this.pbPanel.Controls.Add(this.txtCDPHigh);
            this.pbPanel.Controls.Add(this.label6);
            this.pbPanel.Controls.Add(this.label7);
            this.pbPanel.Controls.Add(this.cmbCDPPort);
            this.pbPanel.Controls.Add(this.label4);
            this.pbPanel.Controls.Add(this.label5);
            this.pbPanel.Controls.Add(this.cmbCDPModel);
            this.pbPanel.Controls.Add(this.label2);
            this.pbPanel.Controls.Add(this.label3);
            this.pbPanel.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbPanel.LineWidth = 1F;
            this.pbPanel.Location = new System.Drawing.Point(12, 10);
            this.pbPanel.Name = "pbPanel";
            this.pbPanel.Radius = 0;
            this.pbPanel.Size = new System.Drawing.Size(744, 160);
            this.pbPanel.TabIndex = 387;
            // 
            // txtCDPLow
            // 
            this.txtCDPLow.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCDPLow.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtCDPLow.Location = new System.Drawing.Point(247, 119);
            this.txtCDPLow.MaxLength = 20;
            this.txtCDPLow.Name = "txtCDPLow";
            this.txtCDPLow.Size = new System.Drawing.Size(408, 30);
            this.txtCDPLow.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(31, 135);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(4, 4);
            this.label8.TabIndex = 406;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(38, 126);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(203, 21);
            this.label9.TabIndex = 405;
            this.label9.Tag = "1470";
            this.label9.Text = "Lower Line message";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCDP_SetPort
            // 
            this.btnCDP_SetPort.BackColor = System.Drawing.Color.Transparent;
            this.btnCDP_SetPort.BackgroundImage = NResource._1btnON_116x58;
            this.btnCDP_SetPort.DisableForeColor = System.Drawing.Color.White;
            this.btnCDP_SetPort.DisableImage = NResource._1btnOFF_116x58;
            this.btnCDP_SetPort.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnCDP_SetPort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnCDP_SetPort.LanguageID = "1468";
            this.btnCDP_SetPort.Location = new System.Drawing.Point(562, 46);
            this.btnCDP_SetPort.MouseDownForeColor = System.Drawing.Color.White;
            this.btnCDP_SetPort.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnCDP_SetPort.Name = "btnCDP_SetPort";
            this.btnCDP_SetPort.Size = new System.Drawing.Size(93, 31);
            this.btnCDP_SetPort.TabIndex = 404;
            this.btnCDP_SetPort.Tag = "";
            this.btnCDP_SetPort.Text = "Port Setting";
            this.btnCDP_SetPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCDP_SetPort.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCDP_SetPort_MouseClick);
            // 
            // txtCDPHigh
            // 
            this.txtCDPHigh.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCDPHigh.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtCDPHigh.Location = new System.Drawing.Point(247, 83);
            this.txtCDPHigh.MaxLength = 20;
            this.txtCDPHigh.Name = "txtCDPHigh";
            this.txtCDPHigh.Size = new System.Drawing.Size(408, 30);
            this.txtCDPHigh.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(31, 99);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(4, 4);
            this.label6.TabIndex = 402;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(38, 90);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(203, 21);
            this.label7.TabIndex = 401;
            this.label7.Tag = "1469";
            this.label7.Text = "Upper Line Message";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbCDPPort
            // 
            this.cmbCDPPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCDPPort.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCDPPort.ForeColor = System.Drawing.Color.DarkBlue;
            this.cmbCDPPort.FormattingEnabled = true;
            this.cmbCDPPort.Location = new System.Drawing.Point(247, 46);
            this.cmbCDPPort.Name = "cmbCDPPort";
            this.cmbCDPPort.Size = new System.Drawing.Size(309, 31);
            this.cmbCDPPort.TabIndex = 1;
            this.cmbCDPPort.SelectedIndexChanged += new System.EventHandler(this.cmbCDPPort_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(31, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(4, 4);
            this.label4.TabIndex = 399;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(38, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(203, 21);
            this.label5.TabIndex = 398;
            this.label5.Tag = "1467";
            this.label5.Text = "CDP Port";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbCDPModel
            // 
            this.cmbCDPModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCDPModel.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCDPModel.ForeColor = System.Drawing.Color.DarkBlue;
            this.cmbCDPModel.FormattingEnabled = true;
            this.cmbCDPModel.Location = new System.Drawing.Point(247, 9);
            this.cmbCDPModel.Name = "cmbCDPModel";
            this.cmbCDPModel.Size = new System.Drawing.Size(309, 31);
            this.cmbCDPModel.TabIndex = 0;
            this.cmbCDPModel.SelectedIndexChanged += new System.EventHandler(this.cmbCDPModel_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(31, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 352;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(38, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(203, 21);
            this.label3.TabIndex = 351;
            this.label3.Tag = "1466";
            this.label3.Text = "Customer Display Model";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackColor = System.Drawing.Color.Gainsboro;
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel11.Controls.Add(this.lbl_memoicon);
            this.posPanel11.Controls.Add(this.lblMessage);
            this.posPanel11.Location = new System.Drawing.Point(10, 703);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Size = new System.Drawing.Size(780, 55);
            this.posPanel11.TabIndex = 357;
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
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.lblMessage.Location = new System.Drawing.Point(50, 6);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(706, 43);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "5651";
            this.lblMessage.Text = "You may edit a configuration for customer display.";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.btnClose.TabIndex = 326;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Location = new System.Drawing.Point(736, 11);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 433;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(682, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 432;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // F_SET_DISPLAY_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(800, 768);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_DISPLAY_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_DISPLAY_N_Load);
            this.pnlCenter.ResumeLayout(false);
            this.resolPanel.ResumeLayout(false);
            this.resolPanel.PerformLayout();
            this.pnDualDisplay.ResumeLayout(false);
            this.pbLineTextPanel4.ResumeLayout(false);
            this.pbLineTextPanel4.PerformLayout();
            this.pbLineTextPanel3.ResumeLayout(false);
            this.pbLineTextPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudInterval)).EndInit();
            this.pbRoundControlPanel3.ResumeLayout(false);
            this.pbLineTextPanel2.ResumeLayout(false);
            this.pbRoundControlPanel2.ResumeLayout(false);
            this.pbRoundControlPanel1.ResumeLayout(false);
            this.pbLineTextPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudImageRate)).EndInit();
            this.pbPanel.ResumeLayout(false);
            this.pbPanel.PerformLayout();
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSPanel posPanel11;
        private ZENMETOR.Util.POSLabel lblMessage;
        private System.Windows.Forms.PictureBox lbl_memoicon;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbPanel;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel label6;
        private ZENMETOR.Util.POSLabel label7;
        private System.Windows.Forms.ComboBox cmbCDPPort;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel label5;
        private System.Windows.Forms.ComboBox cmbCDPModel;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnCDP_SetPort;
        private System.Windows.Forms.TextBox txtCDPHigh;
        private System.Windows.Forms.TextBox txtCDPLow;
        private ZENMETOR.Util.POSLabel label8;
        private ZENMETOR.Util.POSLabel label9;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pnDualDisplay;
        private ZENMETOR.Util.POSLabel label27;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPickFont;
        private System.Windows.Forms.TextBox txtScrollText;
        private ZENMETOR.Util.POSLabel label25;
        private ZENMETOR.Util.POSLabel label26;
        private ZENMETOR.Util.POSLabel label23;
        private ZENMETOR.Util.POSLabel label24;
        private RENRAVEL.CustomControl.Panels.PBRoundControlPanel pbRoundControlPanel3;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rbtLocation1;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rbtLocation0;
        private ZENMETOR.Util.POSLabel label18;
        private ZENMETOR.Util.POSLabel label19;
        private ZENMETOR.Util.POSLabel label20;
        private ZENMETOR.Util.POSLabel label21;
        private ZENMETOR.Util.POSLabel label22;
        private RENRAVEL.CustomControl.Panels.PBRoundControlPanel pbRoundControlPanel2;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoDispList1;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoDispList0;
        private ZENMETOR.Util.POSLabel label14;
        private ZENMETOR.Util.POSLabel label15;
        private RENRAVEL.CustomControl.Panels.PBRoundControlPanel pbRoundControlPanel1;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rbtResize2ndScr1;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rbtResize2ndScr0;
        private ZENMETOR.Util.POSLabel label13;
        private ZENMETOR.Util.POSLabel label10;
        private ZENMETOR.Util.POSLabel label11;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPlayList;
        private ZENMETOR.Util.POSLabel label12;
        private ZENMETOR.Util.POSLabel label16;
        private ZENMETOR.Util.POSLabel label17;
        private System.Windows.Forms.NumericUpDown nudImageRate;
        private System.Windows.Forms.NumericUpDown nudInterval;
        private ZENMETOR.Util.POSMaskEdit txtScrollFont;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSLabel label28;
        private ZENMETOR.Util.POSLabel label29;
        private ZENMETOR.Util.POSLabel label30;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnHTML;
        private System.Windows.Forms.TextBox txtHTML;
        private ZENMETOR.Util.POSLabel lblWidth;
        private ZENMETOR.Util.POSLabel lblHeight;
        private ZENMETOR.Util.POSLabel label31;
        private System.Windows.Forms.TextBox txtHeight;
        private ZENMETOR.Util.POSLabel resolution;
        private System.Windows.Forms.TextBox txtWidth;
        private System.Windows.Forms.Panel resolPanel;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbLineTextPanel4;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbLineTextPanel3;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbLineTextPanel2;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbLineTextPanel1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
    }
}
