using POPs.UTIL;

namespace POPs.OPERATING.Settings {
	partial class F_SET_POSACTIVATION {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_POSACTIVATION));
			this.label1 = new ZENMETOR.Util.POSLabel();
			this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
			this.posPanel11 = new ZENMETOR.Util.POSPanel();
			this.lbl_memoicon = new System.Windows.Forms.PictureBox();
			this.lblMessage = new ZENMETOR.Util.POSLabel();
			this.pnlCenter = new ZENMETOR.Util.POSPanel();
			this.pnlSettingsPascode = new System.Windows.Forms.Panel();
			this.btnSavePasscode = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.posLabel2 = new ZENMETOR.Util.POSLabel();
			this.posLabel1 = new ZENMETOR.Util.POSLabel();
			this.tbSettingsPasscode = new ZENMETOR.Util.POSMaskEdit();
			this.pnlDeviceNumber = new System.Windows.Forms.Panel();
			this.label6 = new ZENMETOR.Util.POSLabel();
			this.label5 = new ZENMETOR.Util.POSLabel();
			this.tbDeviceNo = new ZENMETOR.Util.POSTextBox();
			this.pnlAgent = new System.Windows.Forms.Panel();
			this.tbAgentCode = new ZENMETOR.Util.POSTextBox();
			this.posLabel6 = new ZENMETOR.Util.POSLabel();
			this.posLabel5 = new ZENMETOR.Util.POSLabel();
			this.posLabel3 = new ZENMETOR.Util.POSLabel();
			this.posLabel4 = new ZENMETOR.Util.POSLabel();
			this.btnCopyPosSettings = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.cboPosList = new System.Windows.Forms.ComboBox();
			this.releasePnl = new System.Windows.Forms.Panel();
			this.label8 = new ZENMETOR.Util.POSLabel();
			this.label2 = new ZENMETOR.Util.POSLabel();
			this.label7 = new ZENMETOR.Util.POSLabel();
			this.txtInput = new ZENMETOR.Util.POSTextBox();
			this.btnReset = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.rdoDemo = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
			this.btnRelease = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.tbProductKey = new ZENMETOR.Util.POSTextBox();
			this.label3 = new ZENMETOR.Util.POSLabel();
			this.label4 = new ZENMETOR.Util.POSLabel();
			this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnActive = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.grdPOSList = new ZENMETOR.Util.POSGrid();
			this.lblLine = new ZENMETOR.Util.POSLabel();
			this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.posPanel11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
			this.pnlCenter.SuspendLayout();
			this.pnlSettingsPascode.SuspendLayout();
			this.pnlDeviceNumber.SuspendLayout();
			this.pnlAgent.SuspendLayout();
			this.releasePnl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdPOSList)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Export = false;
			this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.IsFlexible = false;
			this.label1.Location = new System.Drawing.Point( 12, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 397, 37);
			this.label1.TabIndex = 365;
			this.label1.Tag = "6351";
			this.label1.Text = "POS Clients Activation";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.BackColor = System.Drawing.Color.Transparent;
			this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
			this.btnClose.LanguageID = "";
			this.btnClose.Location = new System.Drawing.Point( 893, 0);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size( 60, 42);
			this.btnClose.TabIndex = 363;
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
			this.posPanel11.Location = new System.Drawing.Point( 10, 573);
			this.posPanel11.Name = "posPanel11";
			this.posPanel11.Row = 0;
			this.posPanel11.Size = new System.Drawing.Size( 934, 55);
			this.posPanel11.TabIndex = 444;
			this.posPanel11.WidthPercent = 0;
			// 
			// lbl_memoicon
			// 
			this.lbl_memoicon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lbl_memoicon.BackgroundImage")));
			this.lbl_memoicon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.lbl_memoicon.Location = new System.Drawing.Point( 13, 13);
			this.lbl_memoicon.Name = "lbl_memoicon";
			this.lbl_memoicon.Size = new System.Drawing.Size( 30, 33);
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
			this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  0);
			this.lblMessage.ForeColor = System.Drawing.Color.OrangeRed;
			this.lblMessage.IsFlexible = false;
			this.lblMessage.Location = new System.Drawing.Point( 50, 6);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size( 860, 43);
			this.lblMessage.TabIndex = 10;
			this.lblMessage.Tag = "6353";
			this.lblMessage.Text = "You may edit or add a POS.";
			this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlCenter
			// 
			this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
									| System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
			this.pnlCenter.ColumnsPerRow = 0;
			this.pnlCenter.Controls.Add(this.pnlSettingsPascode);
			this.pnlCenter.Controls.Add(this.pnlDeviceNumber);
			this.pnlCenter.Controls.Add(this.pnlAgent);
			this.pnlCenter.Controls.Add(this.posLabel3);
			this.pnlCenter.Controls.Add(this.posLabel4);
			this.pnlCenter.Controls.Add(this.btnCopyPosSettings);
			this.pnlCenter.Controls.Add(this.cboPosList);
			this.pnlCenter.Controls.Add(this.releasePnl);
			this.pnlCenter.Controls.Add(this.btnReset);
			this.pnlCenter.Controls.Add(this.rdoDemo);
			this.pnlCenter.Controls.Add(this.btnRelease);
			this.pnlCenter.Controls.Add(this.tbProductKey);
			this.pnlCenter.Controls.Add(this.label3);
			this.pnlCenter.Controls.Add(this.label4);
			this.pnlCenter.Controls.Add(this.btnDown);
			this.pnlCenter.Controls.Add(this.btnUp);
			this.pnlCenter.Controls.Add(this.btnActive);
			this.pnlCenter.Controls.Add(this.grdPOSList);
			this.pnlCenter.Export = false;
			this.pnlCenter.Location = new System.Drawing.Point( 10, 50);
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.Row = 0;
			this.pnlCenter.Size = new System.Drawing.Size( 934, 513);
			this.pnlCenter.TabIndex = 443;
			this.pnlCenter.WidthPercent = 0;
			// 
			// pnlSettingsPascode
			// 
			this.pnlSettingsPascode.Controls.Add(this.btnSavePasscode);
			this.pnlSettingsPascode.Controls.Add(this.posLabel2);
			this.pnlSettingsPascode.Controls.Add(this.posLabel1);
			this.pnlSettingsPascode.Controls.Add(this.tbSettingsPasscode);
			this.pnlSettingsPascode.Location = new System.Drawing.Point( 468, 316);
			this.pnlSettingsPascode.Name = "pnlSettingsPascode";
			this.pnlSettingsPascode.Size = new System.Drawing.Size( 455, 60);
			this.pnlSettingsPascode.TabIndex = 20110;
			// 
			// btnSavePasscode
			// 
			this.btnSavePasscode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSavePasscode.BackColor = System.Drawing.Color.Transparent;
			this.btnSavePasscode.BackgroundImage = ((System.Drawing.Image)(NResource._1btnON_116x58));
			this.btnSavePasscode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnSavePasscode.DisableForeColor = System.Drawing.Color.White;
			this.btnSavePasscode.DisableImage = ((System.Drawing.Image)(NResource._1btnOFF_116x58));
			this.btnSavePasscode.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnSavePasscode.ForeColor = System.Drawing.Color.FromArgb( 83, 83, 83);
			this.btnSavePasscode.LanguageID = "1006";
			this.btnSavePasscode.Location = new System.Drawing.Point( 336, 22);
			this.btnSavePasscode.MouseDownForeColor = System.Drawing.Color.White;
			this.btnSavePasscode.MouseDownImage = ((System.Drawing.Image)(NResource._1btnCLICK_116x58));
			this.btnSavePasscode.Name = "btnSavePasscode";
			this.btnSavePasscode.Size = new System.Drawing.Size( 116, 35);
			this.btnSavePasscode.TabIndex = 20100;
			this.btnSavePasscode.Tag = "";
			this.btnSavePasscode.Text = "Save";
			this.btnSavePasscode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnSavePasscode.Click += new System.EventHandler(this.btnSavePasscode_Click);
			// 
			// posLabel2
			// 
			this.posLabel2.Export = false;
			this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  0);
			this.posLabel2.ForeColor = System.Drawing.Color.DimGray;
			this.posLabel2.IsFlexible = false;
			this.posLabel2.Location = new System.Drawing.Point( 14, 2);
			this.posLabel2.Name = "posLabel2";
			this.posLabel2.Size = new System.Drawing.Size( 130, 24);
			this.posLabel2.TabIndex = 20097;
			this.posLabel2.Tag = "6729";
			this.posLabel2.Text = "Settings Passcode";
			this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// posLabel1
			// 
			this.posLabel1.BackColor = System.Drawing.Color.Black;
			this.posLabel1.Export = false;
			this.posLabel1.IsFlexible = false;
			this.posLabel1.Location = new System.Drawing.Point( 7, 13);
			this.posLabel1.Name = "posLabel1";
			this.posLabel1.Size = new System.Drawing.Size( 4, 4);
			this.posLabel1.TabIndex = 20098;
			// 
			// tbSettingsPasscode
			// 
			this.tbSettingsPasscode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.tbSettingsPasscode.BASDCODE = "";
			this.tbSettingsPasscode.Enabled = false;
			this.tbSettingsPasscode.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  0);
			this.tbSettingsPasscode.ForeColor = System.Drawing.SystemColors.WindowText;
			this.tbSettingsPasscode.FORMATSTRING = null;
			this.tbSettingsPasscode.Location = new System.Drawing.Point( 8, 30);
			this.tbSettingsPasscode.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
			this.tbSettingsPasscode.MaxLength = 4;
			this.tbSettingsPasscode.Name = "tbSettingsPasscode";
			this.tbSettingsPasscode.NoEnter = false;
			this.tbSettingsPasscode.PasswordChar = '*';
			this.tbSettingsPasscode.Size = new System.Drawing.Size( 322, 26);
			this.tbSettingsPasscode.TabIndex = 20096;
			// 
			// pnlDeviceNumber
			// 
			this.pnlDeviceNumber.Controls.Add(this.label6);
			this.pnlDeviceNumber.Controls.Add(this.label5);
			this.pnlDeviceNumber.Controls.Add(this.tbDeviceNo);
			this.pnlDeviceNumber.Location = new System.Drawing.Point( 466, 71);
			this.pnlDeviceNumber.Name = "pnlDeviceNumber";
			this.pnlDeviceNumber.Size = new System.Drawing.Size( 455, 66);
			this.pnlDeviceNumber.TabIndex = 20109;
			// 
			// label6
			// 
			this.label6.Export = false;
			this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  0);
			this.label6.ForeColor = System.Drawing.Color.OrangeRed;
			this.label6.IsFlexible = false;
			this.label6.Location = new System.Drawing.Point( 18, 4);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size( 130, 24);
			this.label6.TabIndex = 20074;
			this.label6.Tag = "6354";
			this.label6.Text = "Device Nunber";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.OrangeRed;
			this.label5.Export = false;
			this.label5.IsFlexible = false;
			this.label5.Location = new System.Drawing.Point( 11, 15);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size( 4, 4);
			this.label5.TabIndex = 20075;
			// 
			// tbDeviceNo
			// 
			this.tbDeviceNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.tbDeviceNo.BASDCODE = "";
			this.tbDeviceNo.Enabled = false;
			this.tbDeviceNo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  0);
			this.tbDeviceNo.ForeColor = System.Drawing.SystemColors.WindowText;
			this.tbDeviceNo.Location = new System.Drawing.Point( 12, 32);
			this.tbDeviceNo.MaxLength = 100;
			this.tbDeviceNo.Name = "tbDeviceNo";
			this.tbDeviceNo.NoEnter = false;
			this.tbDeviceNo.Size = new System.Drawing.Size( 443, 26);
			this.tbDeviceNo.TabIndex = 20073;
			// 
			// pnlAgent
			// 
			this.pnlAgent.Controls.Add(this.tbAgentCode);
			this.pnlAgent.Controls.Add(this.posLabel6);
			this.pnlAgent.Controls.Add(this.posLabel5);
			this.pnlAgent.Location = new System.Drawing.Point( 476, 130);
			this.pnlAgent.Name = "pnlAgent";
			this.pnlAgent.Size = new System.Drawing.Size( 445, 67);
			this.pnlAgent.TabIndex = 20108;
			this.pnlAgent.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
			// 
			// tbAgentCode
			// 
			this.tbAgentCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.tbAgentCode.BASDCODE = "";
			this.tbAgentCode.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  0);
			this.tbAgentCode.ForeColor = System.Drawing.SystemColors.WindowText;
			this.tbAgentCode.Location = new System.Drawing.Point( 2, 31);
			this.tbAgentCode.MaxLength = 100;
			this.tbAgentCode.Name = "tbAgentCode";
			this.tbAgentCode.NoEnter = false;
			this.tbAgentCode.Size = new System.Drawing.Size( 443, 26);
			this.tbAgentCode.TabIndex = 20105;
			// 
			// posLabel6
			// 
			this.posLabel6.Export = false;
			this.posLabel6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  0);
			this.posLabel6.ForeColor = System.Drawing.Color.OrangeRed;
			this.posLabel6.IsFlexible = false;
			this.posLabel6.Location = new System.Drawing.Point( 8, 3);
			this.posLabel6.Name = "posLabel6";
			this.posLabel6.Size = new System.Drawing.Size( 130, 24);
			this.posLabel6.TabIndex = 20106;
			this.posLabel6.Tag = "";
			this.posLabel6.Text = "Agent Code";
			this.posLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// posLabel5
			// 
			this.posLabel5.BackColor = System.Drawing.Color.OrangeRed;
			this.posLabel5.Export = false;
			this.posLabel5.IsFlexible = false;
			this.posLabel5.Location = new System.Drawing.Point( 1, 14);
			this.posLabel5.Name = "posLabel5";
			this.posLabel5.Size = new System.Drawing.Size( 4, 4);
			this.posLabel5.TabIndex = 20107;
			// 
			// posLabel3
			// 
			this.posLabel3.BackColor = System.Drawing.Color.Black;
			this.posLabel3.Export = false;
			this.posLabel3.IsFlexible = false;
			this.posLabel3.Location = new System.Drawing.Point( 475, 388);
			this.posLabel3.Name = "posLabel3";
			this.posLabel3.Size = new System.Drawing.Size( 4, 4);
			this.posLabel3.TabIndex = 20104;
			// 
			// posLabel4
			// 
			this.posLabel4.Export = false;
			this.posLabel4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  0);
			this.posLabel4.ForeColor = System.Drawing.Color.DimGray;
			this.posLabel4.IsFlexible = false;
			this.posLabel4.Location = new System.Drawing.Point( 484, 376);
			this.posLabel4.Name = "posLabel4";
			this.posLabel4.Size = new System.Drawing.Size( 130, 24);
			this.posLabel4.TabIndex = 20103;
			this.posLabel4.Tag = "7636";
			this.posLabel4.Text = "Copy POS Settings";
			this.posLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnCopyPosSettings
			// 
			this.btnCopyPosSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCopyPosSettings.BackColor = System.Drawing.Color.Transparent;
			this.btnCopyPosSettings.BackgroundImage = ((System.Drawing.Image)(NResource._1btnON_116x58));
			this.btnCopyPosSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnCopyPosSettings.DisableForeColor = System.Drawing.Color.White;
			this.btnCopyPosSettings.DisableImage = ((System.Drawing.Image)(NResource._1btnOFF_116x58));
			this.btnCopyPosSettings.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnCopyPosSettings.ForeColor = System.Drawing.Color.FromArgb( 83, 83, 83);
			this.btnCopyPosSettings.LanguageID = "1202";
			this.btnCopyPosSettings.Location = new System.Drawing.Point( 804, 397);
			this.btnCopyPosSettings.MouseDownForeColor = System.Drawing.Color.White;
			this.btnCopyPosSettings.MouseDownImage = ((System.Drawing.Image)(NResource._1btnCLICK_116x58));
			this.btnCopyPosSettings.Name = "btnCopyPosSettings";
			this.btnCopyPosSettings.Size = new System.Drawing.Size( 117, 40);
			this.btnCopyPosSettings.TabIndex = 20102;
			this.btnCopyPosSettings.Tag = "";
			this.btnCopyPosSettings.Text = "Copy";
			this.btnCopyPosSettings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnCopyPosSettings.Click += new System.EventHandler(this.btnCopyPosSettings_Click);
			// 
			// cboPosList
			// 
			this.cboPosList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPosList.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  0);
			this.cboPosList.FormattingEnabled = true;
			this.cboPosList.Location = new System.Drawing.Point( 476, 403);
			this.cboPosList.Name = "cboPosList";
			this.cboPosList.Size = new System.Drawing.Size( 322, 31);
			this.cboPosList.TabIndex = 20101;
			// 
			// releasePnl
			// 
			this.releasePnl.Controls.Add(this.label8);
			this.releasePnl.Controls.Add(this.label2);
			this.releasePnl.Controls.Add(this.label7);
			this.releasePnl.Controls.Add(this.txtInput);
			this.releasePnl.Location = new System.Drawing.Point( 477, 207);
			this.releasePnl.Name = "releasePnl";
			this.releasePnl.Size = new System.Drawing.Size( 443, 108);
			this.releasePnl.TabIndex = 20092;
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.OrangeRed;
			this.label8.Export = false;
			this.label8.IsFlexible = false;
			this.label8.Location = new System.Drawing.Point( 1, 11);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size( 4, 4);
			this.label8.TabIndex = 20095;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.OrangeRed;
			this.label2.Export = false;
			this.label2.IsFlexible = false;
			this.label2.Location = new System.Drawing.Point( -7, 15);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size( 4, 4);
			this.label2.TabIndex = 20094;
			// 
			// label7
			// 
			this.label7.Export = false;
			this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  0);
			this.label7.ForeColor = System.Drawing.Color.OrangeRed;
			this.label7.IsFlexible = false;
			this.label7.Location = new System.Drawing.Point( 9, 1);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size( 434, 24);
			this.label7.TabIndex = 20093;
			this.label7.Tag = "1528";
			this.label7.Text = "Reason";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtInput
			// 
			this.txtInput.BASDCODE = "";
			this.txtInput.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.txtInput.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  0);
			this.txtInput.Location = new System.Drawing.Point( 0, 27);
			this.txtInput.Multiline = true;
			this.txtInput.Name = "txtInput";
			this.txtInput.NoEnter = false;
			this.txtInput.Size = new System.Drawing.Size( 443, 81);
			this.txtInput.TabIndex = 20092;
			// 
			// btnReset
			// 
			this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnReset.BackColor = System.Drawing.Color.Transparent;
			this.btnReset.BackgroundImage = ((System.Drawing.Image)(NResource._1btnON_116x58));
			this.btnReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnReset.DisableForeColor = System.Drawing.Color.White;
			this.btnReset.DisableImage = ((System.Drawing.Image)(NResource._1btnOFF_116x58));
			this.btnReset.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnReset.ForeColor = System.Drawing.Color.FromArgb( 83, 83, 83);
			this.btnReset.LanguageID = "6137";
			this.btnReset.Location = new System.Drawing.Point( 560, 440);
			this.btnReset.MouseDownForeColor = System.Drawing.Color.White;
			this.btnReset.MouseDownImage = ((System.Drawing.Image)(NResource._1btnCLICK_116x58));
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size( 116, 58);
			this.btnReset.TabIndex = 20088;
			this.btnReset.Tag = "6137";
			this.btnReset.Text = "Reset";
			this.btnReset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// rdoDemo
			// 
			this.rdoDemo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.rdoDemo.BackColor = System.Drawing.Color.Transparent;
			this.rdoDemo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoDemo.BackgroundImage")));
			this.rdoDemo.Checked = false;
			this.rdoDemo.CheckedForeColor = System.Drawing.Color.White;
			this.rdoDemo.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoDemo.CheckedImage")));
			this.rdoDemo.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.rdoDemo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  0);
			this.rdoDemo.LanguageID = "";
			this.rdoDemo.Location = new System.Drawing.Point( 826, 40);
			this.rdoDemo.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
			this.rdoDemo.Name = "rdoDemo";
			this.rdoDemo.Size = new System.Drawing.Size( 95, 33);
			this.rdoDemo.TabIndex = 20087;
			this.rdoDemo.TagEx = null;
			this.rdoDemo.Text = "Demo";
			this.rdoDemo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rdoDemo.Visible = false;
			this.rdoDemo.CheckedChanged += new System.EventHandler(this.rdoDemo_CheckedChanged);
			this.rdoDemo.Click += new System.EventHandler(this.rdoDemo_Click);
			// 
			// btnRelease
			// 
			this.btnRelease.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRelease.BackColor = System.Drawing.Color.Transparent;
			this.btnRelease.BackgroundImage = ((System.Drawing.Image)(NResource._1btnON_116x58));
			this.btnRelease.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnRelease.DisableForeColor = System.Drawing.Color.White;
			this.btnRelease.DisableImage = ((System.Drawing.Image)(NResource._1btnOFF_116x58));
			this.btnRelease.Enabled = false;
			this.btnRelease.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnRelease.ForeColor = System.Drawing.Color.FromArgb( 83, 83, 83);
			this.btnRelease.LanguageID = "6517";
			this.btnRelease.Location = new System.Drawing.Point( 682, 440);
			this.btnRelease.MouseDownForeColor = System.Drawing.Color.White;
			this.btnRelease.MouseDownImage = ((System.Drawing.Image)(NResource._1btnCLICK_116x58));
			this.btnRelease.Name = "btnRelease";
			this.btnRelease.Size = new System.Drawing.Size( 116, 58);
			this.btnRelease.TabIndex = 20076;
			this.btnRelease.Text = "Release";
			this.btnRelease.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnRelease.Click += new System.EventHandler(this.btnRelease_Click);
			// 
			// tbProductKey
			// 
			this.tbProductKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.tbProductKey.BASDCODE = "";
			this.tbProductKey.Enabled = false;
			this.tbProductKey.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  0);
			this.tbProductKey.ForeColor = System.Drawing.SystemColors.WindowText;
			this.tbProductKey.Location = new System.Drawing.Point( 477, 43);
			this.tbProductKey.MaxLength = 100;
			this.tbProductKey.Name = "tbProductKey";
			this.tbProductKey.NoEnter = false;
			this.tbProductKey.Size = new System.Drawing.Size( 444, 26);
			this.tbProductKey.TabIndex = 20070;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.OrangeRed;
			this.label3.Export = false;
			this.label3.IsFlexible = false;
			this.label3.Location = new System.Drawing.Point( 476, 26);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size( 4, 4);
			this.label3.TabIndex = 20072;
			// 
			// label4
			// 
			this.label4.Export = false;
			this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  0);
			this.label4.ForeColor = System.Drawing.Color.OrangeRed;
			this.label4.IsFlexible = false;
			this.label4.Location = new System.Drawing.Point( 483, 15);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size( 130, 24);
			this.label4.TabIndex = 20071;
			this.label4.Tag = "6355";
			this.label4.Text = "Product Key";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnDown
			// 
			this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnDown.BackColor = System.Drawing.Color.Transparent;
			this.btnDown.BackgroundImage = ((System.Drawing.Image)(NResource._1btnON_116x58));
			this.btnDown.DisableForeColor = System.Drawing.Color.White;
			this.btnDown.DisableImage = ((System.Drawing.Image)(NResource._1btnOFF_116x58));
			this.btnDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
			this.btnDown.ForeColor = System.Drawing.Color.RoyalBlue;
			this.btnDown.LanguageID = "";
			this.btnDown.Location = new System.Drawing.Point( 285, 453);
			this.btnDown.Margin = new System.Windows.Forms.Padding(0);
			this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
			this.btnDown.MouseDownImage = ((System.Drawing.Image)(NResource._1btnCLICK_116x58));
			this.btnDown.Name = "btnDown";
			this.btnDown.Size = new System.Drawing.Size( 175, 45);
			this.btnDown.TabIndex = 20065;
			this.btnDown.Text = "▼";
			this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
			// 
			// btnUp
			// 
			this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnUp.BackColor = System.Drawing.Color.Transparent;
			this.btnUp.BackgroundImage = ((System.Drawing.Image)(NResource._1btnON_116x58));
			this.btnUp.DisableForeColor = System.Drawing.Color.White;
			this.btnUp.DisableImage = ((System.Drawing.Image)(NResource._1btnOFF_116x58));
			this.btnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
			this.btnUp.ForeColor = System.Drawing.Color.RoyalBlue;
			this.btnUp.LanguageID = "";
			this.btnUp.Location = new System.Drawing.Point( 13, 453);
			this.btnUp.Margin = new System.Windows.Forms.Padding(0);
			this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
			this.btnUp.MouseDownImage = ((System.Drawing.Image)(NResource._1btnCLICK_116x58));
			this.btnUp.Name = "btnUp";
			this.btnUp.Size = new System.Drawing.Size( 175, 45);
			this.btnUp.TabIndex = 20066;
			this.btnUp.Text = "▲";
			this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
			// 
			// btnActive
			// 
			this.btnActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnActive.BackColor = System.Drawing.Color.Transparent;
			this.btnActive.BackgroundImage = ((System.Drawing.Image)(NResource._1btnON_116x58));
			this.btnActive.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnActive.DisableForeColor = System.Drawing.Color.White;
			this.btnActive.DisableImage = ((System.Drawing.Image)(NResource._1btnOFF_116x58));
			this.btnActive.Enabled = false;
			this.btnActive.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnActive.ForeColor = System.Drawing.Color.FromArgb( 83, 83, 83);
			this.btnActive.LanguageID = "6518";
			this.btnActive.Location = new System.Drawing.Point( 804, 440);
			this.btnActive.MouseDownForeColor = System.Drawing.Color.White;
			this.btnActive.MouseDownImage = ((System.Drawing.Image)(NResource._1btnCLICK_116x58));
			this.btnActive.Name = "btnActive";
			this.btnActive.Size = new System.Drawing.Size( 116, 58);
			this.btnActive.TabIndex = 450;
			this.btnActive.Tag = "";
			this.btnActive.Text = "Activate";
			this.btnActive.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnActive.Click += new System.EventHandler(this.btnActive_Click);
			// 
			// grdPOSList
			// 
			this.grdPOSList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
			this.grdPOSList.AllowEditing = false;
			this.grdPOSList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
			this.grdPOSList.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.grdPOSList.AutoResize = false;
			this.grdPOSList.BackColor = System.Drawing.Color.White;
			this.grdPOSList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			this.grdPOSList.BRightSearch = false;
			this.grdPOSList.ColumnInfo = resources.GetString("grdPOSList.ColumnInfo");
			this.grdPOSList.Export = false;
			this.grdPOSList.ExtendLastCol = true;
			this.grdPOSList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.grdPOSList.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  0);
			this.grdPOSList.IncludeFilter = false;
			this.grdPOSList.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
			this.grdPOSList.Location = new System.Drawing.Point( 13, 11);
			this.grdPOSList.Name = "grdPOSList";
			this.grdPOSList.RowNumber = 0;
			this.grdPOSList.Rows.Count = 1;
			this.grdPOSList.Rows.DefaultSize = 18;
			this.grdPOSList.Rows.MinSize = 30;
			this.grdPOSList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.grdPOSList.SheetName = null;
			this.grdPOSList.Size = new System.Drawing.Size( 447, 426);
			this.grdPOSList.StyleInfo = resources.GetString("grdPOSList.StyleInfo");
			this.grdPOSList.TabIndex = 5;
			this.grdPOSList.Tag = "1620|1416|1525|6354";
			this.grdPOSList.TagEx = null;
			this.grdPOSList.UseAutoSizeCol = false;
			this.grdPOSList.UserData2 = null;
			this.grdPOSList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
			this.grdPOSList.WidthPercent = 0;
			this.grdPOSList.SelChange += new System.EventHandler(this.grdPOSList_SelChange);
			// 
			// lblLine
			// 
			this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblLine.BackColor = System.Drawing.Color.Gray;
			this.lblLine.Export = false;
			this.lblLine.IsFlexible = false;
			this.lblLine.Location = new System.Drawing.Point( 887, 9);
			this.lblLine.Name = "lblLine";
			this.lblLine.Size = new System.Drawing.Size( 1, 27);
			this.lblLine.TabIndex = 446;
			// 
			// btnKeyboard
			// 
			this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
			this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
			this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
			this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
			this.btnKeyboard.LanguageID = "";
			this.btnKeyboard.Location = new System.Drawing.Point( 836, 5);
			this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
			this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
			this.btnKeyboard.Name = "btnKeyboard";
			this.btnKeyboard.Size = new System.Drawing.Size( 32, 32);
			this.btnKeyboard.TabIndex = 445;
			this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
			// 
			// F_SET_POSACTIVATION
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(42, 42, 42);
			this.ClientSize = new System.Drawing.Size( 954, 638);
			this.Controls.Add(this.lblLine);
			this.Controls.Add(this.btnKeyboard);
			this.Controls.Add(this.posPanel11);
			this.Controls.Add(this.pnlCenter);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "F_SET_POSACTIVATION";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.F_SET_POSADD_N_Load);
			this.posPanel11.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
			this.pnlCenter.ResumeLayout(false);
			this.pnlCenter.PerformLayout();
			this.pnlSettingsPascode.ResumeLayout(false);
			this.pnlSettingsPascode.PerformLayout();
			this.pnlDeviceNumber.ResumeLayout(false);
			this.pnlDeviceNumber.PerformLayout();
			this.pnlAgent.ResumeLayout(false);
			this.pnlAgent.PerformLayout();
			this.releasePnl.ResumeLayout(false);
			this.releasePnl.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdPOSList)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSPanel posPanel11;
        private System.Windows.Forms.PictureBox lbl_memoicon;
        private ZENMETOR.Util.POSLabel lblMessage;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSGrid grdPOSList;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnActive;
        protected ZENMETOR.Util.POSLabel lblLine;
        private ZENMETOR.Util.POSTextBox tbDeviceNo;
        private ZENMETOR.Util.POSLabel label5;
        private ZENMETOR.Util.POSLabel label6;
        private ZENMETOR.Util.POSTextBox tbProductKey;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel label4;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnRelease;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton rdoDemo;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnReset;
        private System.Windows.Forms.Panel releasePnl;
        private ZENMETOR.Util.POSTextBox txtInput;
        private ZENMETOR.Util.POSLabel label8;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label7;
        private ZENMETOR.Util.POSMaskEdit tbSettingsPasscode;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSavePasscode;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnCopyPosSettings;
        private System.Windows.Forms.ComboBox cboPosList;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSLabel posLabel4;
        private System.Windows.Forms.Panel pnlAgent;
        private ZENMETOR.Util.POSTextBox tbAgentCode;
        private ZENMETOR.Util.POSLabel posLabel6;
        private ZENMETOR.Util.POSLabel posLabel5;
        private System.Windows.Forms.Panel pnlDeviceNumber;
        private System.Windows.Forms.Panel pnlSettingsPascode;
    }
}
