namespace POPs.OPERATING.Settings
{
    partial class F_SET_POSPRINTER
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_POSPRINTER));
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnPrintTest = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.chkDotMatrix = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkEmail = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.btnPortSetting = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtNetworkPath = new System.Windows.Forms.TextBox();
            this.btnSearch = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.rdoPort = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.cboNetworkList = new System.Windows.Forms.ComboBox();
            this.rdoNetwork = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.cboPortList = new System.Windows.Forms.ComboBox();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblClass = new ZENMETOR.Util.POSLabel();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.cboPrinterModel = new System.Windows.Forms.ComboBox();
            this.label12 = new ZENMETOR.Util.POSLabel();
            this.label13 = new ZENMETOR.Util.POSLabel();
            this.txtPrinterName = new System.Windows.Forms.TextBox();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.grdPrinterList = new ZENMETOR.Util.POSGrid();
            this.cboPOS = new System.Windows.Forms.ComboBox();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.posPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPrinterList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(736, 14);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 445;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(682, 9);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 444;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(391, 32);
            this.label1.TabIndex = 360;
            this.label1.Tag = "1457";
            this.label1.Text = "Printer";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(739, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 361;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnClose_MouseClick);
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackColor = System.Drawing.Color.Gainsboro;
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel11.ColumnsPerRow = 0;
            this.posPanel11.Controls.Add(this.lbl_memoicon);
            this.posPanel11.Controls.Add(this.lblMessage);
            this.posPanel11.Export = false;
            this.posPanel11.Location = new System.Drawing.Point(10, 535);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Row = 0;
            this.posPanel11.Size = new System.Drawing.Size(780, 55);
            this.posPanel11.TabIndex = 363;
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
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Export = false;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.lblMessage.IsFlexible = false;
            this.lblMessage.Location = new System.Drawing.Point(50, 8);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(706, 42);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "5660";
            this.lblMessage.Text = "You may set up POS printer related options.";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnPrintTest);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.posPanel1);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.lblClass);
            this.pnlCenter.Controls.Add(this.label6);
            this.pnlCenter.Controls.Add(this.label7);
            this.pnlCenter.Controls.Add(this.cboPrinterModel);
            this.pnlCenter.Controls.Add(this.label12);
            this.pnlCenter.Controls.Add(this.label13);
            this.pnlCenter.Controls.Add(this.txtPrinterName);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.grdPrinterList);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(780, 475);
            this.pnlCenter.TabIndex = 362;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnPrintTest
            // 
            this.btnPrintTest.BackColor = System.Drawing.Color.Transparent;
            this.btnPrintTest.BackgroundImage = NResource._1btnON_116x58;
            this.btnPrintTest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrintTest.DisableForeColor = System.Drawing.Color.White;
            this.btnPrintTest.DisableImage = NResource._1btnOFF_116x58;
            this.btnPrintTest.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrintTest.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnPrintTest.LanguageID = "6023";
            this.btnPrintTest.Location = new System.Drawing.Point(535, 410);
            this.btnPrintTest.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPrintTest.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnPrintTest.Name = "btnPrintTest";
            this.btnPrintTest.Size = new System.Drawing.Size(116, 58);
            this.btnPrintTest.TabIndex = 475;
            this.btnPrintTest.TabStop = false;
            this.btnPrintTest.Text = "Print Test";
            this.btnPrintTest.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrintTest.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPrintTest_MouseClick);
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
            this.btnDown.Location = new System.Drawing.Point(200, 423);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(175, 45);
            this.btnDown.TabIndex = 0;
            this.btnDown.Text = "▼";
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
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
            this.btnUp.Location = new System.Drawing.Point(19, 423);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(175, 45);
            this.btnUp.TabIndex = 1;
            this.btnUp.Text = "▲";
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            // 
            // posPanel1
            // 
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Controls.Add(this.chkDotMatrix);
            this.posPanel1.Controls.Add(this.chkEmail);
            this.posPanel1.Controls.Add(this.label5);
            this.posPanel1.Controls.Add(this.btnPortSetting);
            this.posPanel1.Controls.Add(this.txtNetworkPath);
            this.posPanel1.Controls.Add(this.btnSearch);
            this.posPanel1.Controls.Add(this.label4);
            this.posPanel1.Controls.Add(this.rdoPort);
            this.posPanel1.Controls.Add(this.cboNetworkList);
            this.posPanel1.Controls.Add(this.rdoNetwork);
            this.posPanel1.Controls.Add(this.cboPortList);
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(381, 179);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(392, 225);
            this.posPanel1.TabIndex = 473;
            this.posPanel1.WidthPercent = 0;
            // 
            // chkDotMatrix
            // 
            this.chkDotMatrix.BackColor = System.Drawing.Color.Transparent;
            this.chkDotMatrix.Checked = false;
            this.chkDotMatrix.CheckedBackgroundImage = null;
            this.chkDotMatrix.CheckedIcon = NResource.ChkBtn_on;
            this.chkDotMatrix.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDotMatrix.DisableImage = null;
            this.chkDotMatrix.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chkDotMatrix.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkDotMatrix.Icon = NResource.ChkBtn_off;
            this.chkDotMatrix.LanguageID = "";
            this.chkDotMatrix.Location = new System.Drawing.Point(20, 198);
            this.chkDotMatrix.Name = "chkDotMatrix";
            this.chkDotMatrix.Size = new System.Drawing.Size(359, 24);
            this.chkDotMatrix.TabIndex = 475;
            this.chkDotMatrix.Tag = "";
            this.chkDotMatrix.TagEx = null;
            this.chkDotMatrix.Text = "Dot Matrix";
            this.chkDotMatrix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkDotMatrix.CheckedChanged += new System.EventHandler(this.chkDotMatrix_CheckedChanged);
            // 
            // chkEmail
            // 
            this.chkEmail.BackColor = System.Drawing.Color.Transparent;
            this.chkEmail.Checked = false;
            this.chkEmail.CheckedBackgroundImage = null;
            this.chkEmail.CheckedIcon = NResource.ChkBtn_on;
            this.chkEmail.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkEmail.DisableImage = null;
            this.chkEmail.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chkEmail.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkEmail.Icon = NResource.ChkBtn_off;
            this.chkEmail.LanguageID = "6210";
            this.chkEmail.Location = new System.Drawing.Point(20, 168);
            this.chkEmail.Name = "chkEmail";
            this.chkEmail.Size = new System.Drawing.Size(359, 24);
            this.chkEmail.TabIndex = 474;
            this.chkEmail.Tag = "";
            this.chkEmail.TagEx = null;
            this.chkEmail.Text = "Send By Email";
            this.chkEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Export = false;
            this.label5.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.IsFlexible = false;
            this.label5.Location = new System.Drawing.Point(15, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(267, 21);
            this.label5.TabIndex = 397;
            this.label5.Tag = "1464";
            this.label5.Text = "Printer Port";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPortSetting
            // 
            this.btnPortSetting.BackColor = System.Drawing.Color.Transparent;
            this.btnPortSetting.BackgroundImage = NResource._1btnON_116x58;
            this.btnPortSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPortSetting.DisableForeColor = System.Drawing.Color.White;
            this.btnPortSetting.DisableImage = NResource._1btnOFF_116x58;
            this.btnPortSetting.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPortSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnPortSetting.LanguageID = "1468";
            this.btnPortSetting.Location = new System.Drawing.Point(283, 58);
            this.btnPortSetting.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPortSetting.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnPortSetting.Name = "btnPortSetting";
            this.btnPortSetting.Size = new System.Drawing.Size(96, 32);
            this.btnPortSetting.TabIndex = 472;
            this.btnPortSetting.Text = "Port Setting";
            this.btnPortSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPortSetting.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPortSetting_MouseClick);
            // 
            // txtNetworkPath
            // 
            this.txtNetworkPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNetworkPath.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetworkPath.Location = new System.Drawing.Point(19, 125);
            this.txtNetworkPath.MaxLength = 32;
            this.txtNetworkPath.MinimumSize = new System.Drawing.Size(0, 30);
            this.txtNetworkPath.Name = "txtNetworkPath";
            this.txtNetworkPath.Size = new System.Drawing.Size(257, 30);
            this.txtNetworkPath.TabIndex = 402;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.BackgroundImage = NResource._1btnON_116x58;
            this.btnSearch.DisableForeColor = System.Drawing.Color.White;
            this.btnSearch.DisableImage = NResource._1btnOFF_116x58;
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSearch.LanguageID = "5007";
            this.btnSearch.Location = new System.Drawing.Point(283, 123);
            this.btnSearch.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSearch.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(96, 32);
            this.btnSearch.TabIndex = 471;
            this.btnSearch.Text = "Search";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSearch_MouseClick);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Navy;
            this.label4.Export = false;
            this.label4.IsFlexible = false;
            this.label4.Location = new System.Drawing.Point(8, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(4, 4);
            this.label4.TabIndex = 398;
            // 
            // rdoPort
            // 
            this.rdoPort.BackColor = System.Drawing.Color.Transparent;
            this.rdoPort.Checked = true;
            this.rdoPort.CheckedBackgroundImage = null;
            this.rdoPort.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoPort.CheckedIcon = NResource.Radio_on;
            this.rdoPort.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoPort.Icon = NResource.Radio_off;
            this.rdoPort.LanguageID = "6515";
            this.rdoPort.Location = new System.Drawing.Point(20, 30);
            this.rdoPort.Name = "rdoPort";
            this.rdoPort.Size = new System.Drawing.Size(256, 22);
            this.rdoPort.TabIndex = 399;
            this.rdoPort.TabStop = true;
            this.rdoPort.Text = "Port";
            this.rdoPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoPort.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoPort.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoPort.UseVisualStyleBackColor = false;
            this.rdoPort.CheckedChanged += new System.EventHandler(this.rodPortType_CheckedChanged);
            // 
            // cboNetworkList
            // 
            this.cboNetworkList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNetworkList.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboNetworkList.FormattingEnabled = true;
            this.cboNetworkList.Location = new System.Drawing.Point(19, 124);
            this.cboNetworkList.Name = "cboNetworkList";
            this.cboNetworkList.Size = new System.Drawing.Size(257, 31);
            this.cboNetworkList.TabIndex = 469;
            this.cboNetworkList.Visible = false;
            this.cboNetworkList.SelectedIndexChanged += new System.EventHandler(this.cboNetworkList_SelectedIndexChanged);
            // 
            // rdoNetwork
            // 
            this.rdoNetwork.BackColor = System.Drawing.Color.Transparent;
            this.rdoNetwork.CheckedBackgroundImage = null;
            this.rdoNetwork.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoNetwork.CheckedIcon = NResource.Radio_on;
            this.rdoNetwork.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoNetwork.Icon = NResource.Radio_off;
            this.rdoNetwork.LanguageID = "6514";
            this.rdoNetwork.Location = new System.Drawing.Point(20, 95);
            this.rdoNetwork.Name = "rdoNetwork";
            this.rdoNetwork.Size = new System.Drawing.Size(256, 22);
            this.rdoNetwork.TabIndex = 400;
            this.rdoNetwork.Text = "Network / USB";
            this.rdoNetwork.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoNetwork.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoNetwork.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoNetwork.UseVisualStyleBackColor = false;
            this.rdoNetwork.CheckedChanged += new System.EventHandler(this.rodPortType_CheckedChanged);
            this.rdoNetwork.Click += new System.EventHandler(this.rdoNetwork_Click);
            // 
            // cboPortList
            // 
            this.cboPortList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPortList.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPortList.FormattingEnabled = true;
            this.cboPortList.Location = new System.Drawing.Point(19, 59);
            this.cboPortList.Name = "cboPortList";
            this.cboPortList.Size = new System.Drawing.Size(257, 31);
            this.cboPortList.TabIndex = 401;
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
            this.btnSave.Location = new System.Drawing.Point(657, 410);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 470;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // lblClass
            // 
            this.lblClass.Export = false;
            this.lblClass.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClass.ForeColor = System.Drawing.Color.Navy;
            this.lblClass.IsFlexible = false;
            this.lblClass.Location = new System.Drawing.Point(397, 36);
            this.lblClass.Name = "lblClass";
            this.lblClass.Size = new System.Drawing.Size(258, 21);
            this.lblClass.TabIndex = 406;
            this.lblClass.Tag = "";
            this.lblClass.Text = "KITCHEN1";
            this.lblClass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Navy;
            this.label6.Export = false;
            this.label6.IsFlexible = false;
            this.label6.Location = new System.Drawing.Point(389, 26);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(4, 4);
            this.label6.TabIndex = 405;
            // 
            // label7
            // 
            this.label7.Export = false;
            this.label7.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.IsFlexible = false;
            this.label7.Location = new System.Drawing.Point(396, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(258, 21);
            this.label7.TabIndex = 404;
            this.label7.Tag = "1619";
            this.label7.Text = "Classification";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboPrinterModel
            // 
            this.cboPrinterModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrinterModel.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPrinterModel.FormattingEnabled = true;
            this.cboPrinterModel.Location = new System.Drawing.Point(400, 142);
            this.cboPrinterModel.Name = "cboPrinterModel";
            this.cboPrinterModel.Size = new System.Drawing.Size(258, 31);
            this.cboPrinterModel.TabIndex = 396;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Navy;
            this.label12.Export = false;
            this.label12.IsFlexible = false;
            this.label12.Location = new System.Drawing.Point(390, 127);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(4, 4);
            this.label12.TabIndex = 395;
            // 
            // label13
            // 
            this.label13.Export = false;
            this.label13.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.IsFlexible = false;
            this.label13.Location = new System.Drawing.Point(397, 118);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(267, 21);
            this.label13.TabIndex = 394;
            this.label13.Tag = "1463";
            this.label13.Text = "Model Name";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPrinterName
            // 
            this.txtPrinterName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrinterName.Location = new System.Drawing.Point(400, 84);
            this.txtPrinterName.MaxLength = 128;
            this.txtPrinterName.Name = "txtPrinterName";
            this.txtPrinterName.Size = new System.Drawing.Size(258, 30);
            this.txtPrinterName.TabIndex = 371;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.OrangeRed;
            this.label2.Export = false;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(390, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 370;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.OrangeRed;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(397, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(258, 21);
            this.label3.TabIndex = 369;
            this.label3.Tag = "1462";
            this.label3.Text = "Printer Name";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdPrinterList
            // 
            this.grdPrinterList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdPrinterList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdPrinterList.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdPrinterList.BackColor = System.Drawing.Color.White;
            this.grdPrinterList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdPrinterList.BRightSearch = false;
            this.grdPrinterList.ColumnInfo = resources.GetString("grdPrinterList.ColumnInfo");
            this.grdPrinterList.Export = false;
            this.grdPrinterList.ExtendLastCol = true;
            this.grdPrinterList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdPrinterList.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPrinterList.IncludeFilter = false;
            this.grdPrinterList.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdPrinterList.Location = new System.Drawing.Point(19, 17);
            this.grdPrinterList.Name = "grdPrinterList";
            this.grdPrinterList.RowNumber = 0;
            this.grdPrinterList.Rows.Count = 1;
            this.grdPrinterList.Rows.DefaultSize = 18;
            this.grdPrinterList.Rows.MinSize = 45;
            this.grdPrinterList.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdPrinterList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdPrinterList.SheetName = null;
            this.grdPrinterList.Size = new System.Drawing.Size(356, 405);
            this.grdPrinterList.StyleInfo = resources.GetString("grdPrinterList.StyleInfo");
            this.grdPrinterList.TabIndex = 356;
            this.grdPrinterList.TabStop = false;
            this.grdPrinterList.Tag = "1619|1462";
            this.grdPrinterList.TagEx = null;
            this.grdPrinterList.UseAutoSizeCol = false;
            this.grdPrinterList.UserData2 = null;
            this.grdPrinterList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdPrinterList.WidthPercent = 0;
            this.grdPrinterList.Click += new System.EventHandler(this.grdPrinterList_Click);
            // 
            // cboPOS
            // 
            this.cboPOS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.cboPOS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboPOS.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPOS.ForeColor = System.Drawing.Color.White;
            this.cboPOS.FormattingEnabled = true;
            this.cboPOS.Location = new System.Drawing.Point(409, 10);
            this.cboPOS.Name = "cboPOS";
            this.cboPOS.Size = new System.Drawing.Size(258, 31);
            this.cboPOS.TabIndex = 476;
            this.cboPOS.SelectedIndexChanged += new System.EventHandler(this.cboPOS_SelectedIndexChanged_1);
            // 
            // F_SET_POSPRINTER
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.cboPOS);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_POSPRINTER";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_POSPRINTER_Load);
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.posPanel1.ResumeLayout(false);
            this.posPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPrinterList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSPanel posPanel11;
        private System.Windows.Forms.PictureBox lbl_memoicon;
        private ZENMETOR.Util.POSLabel lblMessage;
        private ZENMETOR.Util.POSGrid grdPrinterList;
        private System.Windows.Forms.TextBox txtPrinterName;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label3;
        private System.Windows.Forms.ComboBox cboPrinterModel;
        private ZENMETOR.Util.POSLabel label12;
        private ZENMETOR.Util.POSLabel label13;
        private ZENMETOR.Util.POSLabel label6;
        private ZENMETOR.Util.POSLabel label7;
        private ZENMETOR.Util.POSLabel lblClass;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private ZENMETOR.Util.POSPanel posPanel1;
        private ZENMETOR.Util.POSLabel label5;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPortSetting;
        private System.Windows.Forms.TextBox txtNetworkPath;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSearch;
        private ZENMETOR.Util.POSLabel label4;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoPort;
        private System.Windows.Forms.ComboBox cboNetworkList;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoNetwork;
        private System.Windows.Forms.ComboBox cboPortList;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPrintTest;
        private System.Windows.Forms.ComboBox cboPOS;
    }
}
