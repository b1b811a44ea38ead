namespace POPs.OPERATING.Settings
{
    partial class F_SET_MSR_N
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSPanel posPanel11;
        private ZENMETOR.Util.POSLabel lblMessage;
        private System.Windows.Forms.PictureBox lbl_memoicon;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbPanel;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel label5;
        private ZENMETOR.Util.POSLabel label8;
        private ZENMETOR.Util.POSLabel label9;
        private ZENMETOR.Util.POSLabel label6;
        private ZENMETOR.Util.POSLabel label7;
        private ZENMETOR.Util.POSTextBox txtSep3;
        private ZENMETOR.Util.POSTextBox txtSep2;
        private ZENMETOR.Util.POSTextBox txtSep1;
        private ZENMETOR.Util.POSTextBox txtLChar3;
        private ZENMETOR.Util.POSTextBox txtLChar2;
        private ZENMETOR.Util.POSTextBox txtFChar3;
        private ZENMETOR.Util.POSTextBox txtFChar2;
        private ZENMETOR.Util.POSTextBox txtLChar1;
        private ZENMETOR.Util.POSTextBox txtFChar1;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTrack2;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTrack1;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTrack3;
        private System.Windows.Forms.ComboBox cmbMSRPort;
        private ZENMETOR.Util.POSLabel label10;
        private ZENMETOR.Util.POSLabel label11;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnMSR_SetPort;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDefault;
        private ZENMETOR.Util.POSLabel label13;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoLogin3;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoLogin2;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoLogin1;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoGift3;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoGift2;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoGift1;
        private ZENMETOR.Util.POSLabel posLabel1;
        private System.Windows.Forms.Panel pnlLoginRdo;
        private System.Windows.Forms.Panel pnlGiftRdo;
        private System.Windows.Forms.Panel pnlOtherRdo;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoOther3;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoOther1;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoOther2;
        private ZENMETOR.Util.POSLabel posLabel2;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_MSR_N));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnDefault = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbPanel = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.pnlLoginRdo = new System.Windows.Forms.Panel();
            this.rdoLogin1 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoLogin2 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoLogin3 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.pnlGiftRdo = new System.Windows.Forms.Panel();
            this.rdoGift3 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoGift1 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoGift2 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.label13 = new ZENMETOR.Util.POSLabel();
            this.btnMSR_SetPort = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.cmbMSRPort = new System.Windows.Forms.ComboBox();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.label11 = new ZENMETOR.Util.POSLabel();
            this.chkTrack3 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTrack2 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.txtSep3 = new ZENMETOR.Util.POSTextBox();
            this.chkTrack1 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.txtSep2 = new ZENMETOR.Util.POSTextBox();
            this.txtSep1 = new ZENMETOR.Util.POSTextBox();
            this.txtLChar3 = new ZENMETOR.Util.POSTextBox();
            this.txtLChar2 = new ZENMETOR.Util.POSTextBox();
            this.txtFChar3 = new ZENMETOR.Util.POSTextBox();
            this.txtFChar2 = new ZENMETOR.Util.POSTextBox();
            this.txtLChar1 = new ZENMETOR.Util.POSTextBox();
            this.txtFChar1 = new ZENMETOR.Util.POSTextBox();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlOtherRdo = new System.Windows.Forms.Panel();
            this.rdoOther3 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoOther1 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoOther2 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            this.pbPanel.SuspendLayout();
            this.pnlLoginRdo.SuspendLayout();
            this.pnlGiftRdo.SuspendLayout();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            this.pnlOtherRdo.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(311, 32);
            this.label1.TabIndex = 328;
            this.label1.Tag = "1459";
            this.label1.Text = "MSR (Card Reader)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.btnDefault);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.pbPanel);
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(620, 491);
            this.pnlCenter.TabIndex = 331;
            // 
            // btnDefault
            // 
            this.btnDefault.BackColor = System.Drawing.Color.Transparent;
            this.btnDefault.BackgroundImage = global::POPs.Properties.Resources._1btnON_116x58;
            this.btnDefault.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDefault.DisableForeColor = System.Drawing.Color.White;
            this.btnDefault.DisableImage = global::POPs.Properties.Resources._1btnOFF_116x58;
            this.btnDefault.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDefault.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDefault.LanguageID = "5946";
            this.btnDefault.Location = new System.Drawing.Point(374, 410);
            this.btnDefault.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDefault.MouseDownImage = global::POPs.Properties.Resources._1btnCLICK_116x58;
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(116, 58);
            this.btnDefault.TabIndex = 467;
            this.btnDefault.TabStop = false;
            this.btnDefault.Text = "Restore To Defaults";
            this.btnDefault.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDefault.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDefault_MouseClick);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = global::POPs.Properties.Resources._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = global::POPs.Properties.Resources._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(496, 410);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = global::POPs.Properties.Resources._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 411;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // pbPanel
            // 
            this.pbPanel.BackColor = System.Drawing.Color.Transparent;
            this.pbPanel.BaseColor = System.Drawing.Color.Transparent;
            this.pbPanel.Controls.Add(this.pnlOtherRdo);
            this.pbPanel.Controls.Add(this.pnlLoginRdo);
            this.pbPanel.Controls.Add(this.posLabel2);
            this.pbPanel.Controls.Add(this.pnlGiftRdo);
            this.pbPanel.Controls.Add(this.posLabel1);
            this.pbPanel.Controls.Add(this.label13);
            this.pbPanel.Controls.Add(this.btnMSR_SetPort);
            this.pbPanel.Controls.Add(this.cmbMSRPort);
            this.pbPanel.Controls.Add(this.label10);
            this.pbPanel.Controls.Add(this.label11);
            this.pbPanel.Controls.Add(this.chkTrack3);
            this.pbPanel.Controls.Add(this.chkTrack2);
            this.pbPanel.Controls.Add(this.txtSep3);
            this.pbPanel.Controls.Add(this.chkTrack1);
            this.pbPanel.Controls.Add(this.txtSep2);
            this.pbPanel.Controls.Add(this.txtSep1);
            this.pbPanel.Controls.Add(this.txtLChar3);
            this.pbPanel.Controls.Add(this.txtLChar2);
            this.pbPanel.Controls.Add(this.txtFChar3);
            this.pbPanel.Controls.Add(this.txtFChar2);
            this.pbPanel.Controls.Add(this.txtLChar1);
            this.pbPanel.Controls.Add(this.txtFChar1);
            this.pbPanel.Controls.Add(this.label8);
            this.pbPanel.Controls.Add(this.label9);
            this.pbPanel.Controls.Add(this.label6);
            this.pbPanel.Controls.Add(this.label7);
            this.pbPanel.Controls.Add(this.label4);
            this.pbPanel.Controls.Add(this.label2);
            this.pbPanel.Controls.Add(this.label3);
            this.pbPanel.Controls.Add(this.label5);
            this.pbPanel.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbPanel.LineWidth = 1F;
            this.pbPanel.Location = new System.Drawing.Point(12, 24);
            this.pbPanel.Name = "pbPanel";
            this.pbPanel.Radius = 0;
            this.pbPanel.Size = new System.Drawing.Size(596, 349);
            this.pbPanel.TabIndex = 387;
            // 
            // pnlLoginRdo
            // 
            this.pnlLoginRdo.Controls.Add(this.rdoLogin1);
            this.pnlLoginRdo.Controls.Add(this.rdoLogin2);
            this.pnlLoginRdo.Controls.Add(this.rdoLogin3);
            this.pnlLoginRdo.Location = new System.Drawing.Point(140, 202);
            this.pnlLoginRdo.Name = "pnlLoginRdo";
            this.pnlLoginRdo.Size = new System.Drawing.Size(413, 36);
            this.pnlLoginRdo.TabIndex = 20070;
            // 
            // rdoLogin1
            // 
            this.rdoLogin1.BackColor = System.Drawing.Color.Transparent;
            this.rdoLogin1.CheckedBackgroundImage = null;
            this.rdoLogin1.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoLogin1.CheckedIcon = global::POPs.Properties.Resources.Radio_on;
            this.rdoLogin1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoLogin1.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.rdoLogin1.Icon = global::POPs.Properties.Resources.Radio_off;
            this.rdoLogin1.LanguageID = "";
            this.rdoLogin1.Location = new System.Drawing.Point(7, 3);
            this.rdoLogin1.Name = "rdoLogin1";
            this.rdoLogin1.Size = new System.Drawing.Size(97, 28);
            this.rdoLogin1.TabIndex = 20062;
            this.rdoLogin1.Tag = "";
            this.rdoLogin1.Text = "Track 1";
            this.rdoLogin1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoLogin1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoLogin1.UseVisualStyleBackColor = true;
            // 
            // rdoLogin2
            // 
            this.rdoLogin2.BackColor = System.Drawing.Color.Transparent;
            this.rdoLogin2.CheckedBackgroundImage = null;
            this.rdoLogin2.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoLogin2.CheckedIcon = global::POPs.Properties.Resources.Radio_on;
            this.rdoLogin2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoLogin2.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.rdoLogin2.Icon = global::POPs.Properties.Resources.Radio_off;
            this.rdoLogin2.LanguageID = "";
            this.rdoLogin2.Location = new System.Drawing.Point(148, 3);
            this.rdoLogin2.Name = "rdoLogin2";
            this.rdoLogin2.Size = new System.Drawing.Size(97, 28);
            this.rdoLogin2.TabIndex = 20063;
            this.rdoLogin2.Tag = "";
            this.rdoLogin2.Text = "Track 2";
            this.rdoLogin2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoLogin2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoLogin2.UseVisualStyleBackColor = true;
            // 
            // rdoLogin3
            // 
            this.rdoLogin3.BackColor = System.Drawing.Color.Transparent;
            this.rdoLogin3.CheckedBackgroundImage = null;
            this.rdoLogin3.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoLogin3.CheckedIcon = global::POPs.Properties.Resources.Radio_on;
            this.rdoLogin3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoLogin3.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.rdoLogin3.Icon = global::POPs.Properties.Resources.Radio_off;
            this.rdoLogin3.LanguageID = "";
            this.rdoLogin3.Location = new System.Drawing.Point(289, 3);
            this.rdoLogin3.Name = "rdoLogin3";
            this.rdoLogin3.Size = new System.Drawing.Size(97, 28);
            this.rdoLogin3.TabIndex = 20064;
            this.rdoLogin3.Tag = "";
            this.rdoLogin3.Text = "Track 3";
            this.rdoLogin3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoLogin3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoLogin3.UseVisualStyleBackColor = true;
            // 
            // pnlGiftRdo
            // 
            this.pnlGiftRdo.Controls.Add(this.rdoGift3);
            this.pnlGiftRdo.Controls.Add(this.rdoGift1);
            this.pnlGiftRdo.Controls.Add(this.rdoGift2);
            this.pnlGiftRdo.Location = new System.Drawing.Point(144, 239);
            this.pnlGiftRdo.Name = "pnlGiftRdo";
            this.pnlGiftRdo.Size = new System.Drawing.Size(413, 42);
            this.pnlGiftRdo.TabIndex = 20069;
            this.pnlGiftRdo.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlGiftRdo_Paint);
            // 
            // rdoGift3
            // 
            this.rdoGift3.BackColor = System.Drawing.Color.Transparent;
            this.rdoGift3.CheckedBackgroundImage = null;
            this.rdoGift3.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoGift3.CheckedIcon = global::POPs.Properties.Resources.Radio_on;
            this.rdoGift3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGift3.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.rdoGift3.Icon = global::POPs.Properties.Resources.Radio_off;
            this.rdoGift3.LanguageID = "";
            this.rdoGift3.Location = new System.Drawing.Point(285, 6);
            this.rdoGift3.Name = "rdoGift3";
            this.rdoGift3.Size = new System.Drawing.Size(97, 28);
            this.rdoGift3.TabIndex = 20068;
            this.rdoGift3.Tag = "";
            this.rdoGift3.Text = "Track 3";
            this.rdoGift3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoGift3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoGift3.UseVisualStyleBackColor = true;
            // 
            // rdoGift1
            // 
            this.rdoGift1.BackColor = System.Drawing.Color.Transparent;
            this.rdoGift1.CheckedBackgroundImage = null;
            this.rdoGift1.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoGift1.CheckedIcon = global::POPs.Properties.Resources.Radio_on;
            this.rdoGift1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGift1.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.rdoGift1.Icon = global::POPs.Properties.Resources.Radio_off;
            this.rdoGift1.LanguageID = "";
            this.rdoGift1.Location = new System.Drawing.Point(3, 6);
            this.rdoGift1.Name = "rdoGift1";
            this.rdoGift1.Size = new System.Drawing.Size(97, 28);
            this.rdoGift1.TabIndex = 20066;
            this.rdoGift1.Tag = "";
            this.rdoGift1.Text = "Track 1";
            this.rdoGift1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoGift1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoGift1.UseVisualStyleBackColor = true;
            // 
            // rdoGift2
            // 
            this.rdoGift2.BackColor = System.Drawing.Color.Transparent;
            this.rdoGift2.CheckedBackgroundImage = null;
            this.rdoGift2.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoGift2.CheckedIcon = global::POPs.Properties.Resources.Radio_on;
            this.rdoGift2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGift2.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.rdoGift2.Icon = global::POPs.Properties.Resources.Radio_off;
            this.rdoGift2.LanguageID = "";
            this.rdoGift2.Location = new System.Drawing.Point(144, 6);
            this.rdoGift2.Name = "rdoGift2";
            this.rdoGift2.Size = new System.Drawing.Size(97, 28);
            this.rdoGift2.TabIndex = 20067;
            this.rdoGift2.Tag = "";
            this.rdoGift2.Text = "Track 2";
            this.rdoGift2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoGift2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoGift2.UseVisualStyleBackColor = true;
            // 
            // posLabel1
            // 
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.Location = new System.Drawing.Point(19, 249);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(122, 21);
            this.posLabel1.TabIndex = 20065;
            this.posLabel1.Tag = "1735";
            this.posLabel1.Text = "Gift Card";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(19, 209);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(122, 21);
            this.label13.TabIndex = 406;
            this.label13.Tag = "6340";
            this.label13.Text = "Login Card";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnMSR_SetPort
            // 
            this.btnMSR_SetPort.BackColor = System.Drawing.Color.Transparent;
            this.btnMSR_SetPort.BackgroundImage = global::POPs.Properties.Resources._1btnON_116x58;
            this.btnMSR_SetPort.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMSR_SetPort.DisableForeColor = System.Drawing.Color.White;
            this.btnMSR_SetPort.DisableImage = global::POPs.Properties.Resources._1btnOFF_116x58;
            this.btnMSR_SetPort.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnMSR_SetPort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnMSR_SetPort.LanguageID = "1468";
            this.btnMSR_SetPort.Location = new System.Drawing.Point(426, 165);
            this.btnMSR_SetPort.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMSR_SetPort.MouseDownImage = global::POPs.Properties.Resources._1btnCLICK_116x58;
            this.btnMSR_SetPort.Name = "btnMSR_SetPort";
            this.btnMSR_SetPort.Size = new System.Drawing.Size(133, 31);
            this.btnMSR_SetPort.TabIndex = 405;
            this.btnMSR_SetPort.Tag = "";
            this.btnMSR_SetPort.Text = "Port Setting";
            this.btnMSR_SetPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMSR_SetPort.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMSR_SetPort_MouseClick);
            // 
            // cmbMSRPort
            // 
            this.cmbMSRPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMSRPort.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMSRPort.ForeColor = System.Drawing.Color.DarkBlue;
            this.cmbMSRPort.FormattingEnabled = true;
            this.cmbMSRPort.Location = new System.Drawing.Point(147, 165);
            this.cmbMSRPort.Name = "cmbMSRPort";
            this.cmbMSRPort.Size = new System.Drawing.Size(273, 31);
            this.cmbMSRPort.TabIndex = 403;
            this.cmbMSRPort.SelectedIndexChanged += new System.EventHandler(this.cmbMSRPort_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(12, 180);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(4, 4);
            this.label10.TabIndex = 402;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(19, 172);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(122, 21);
            this.label11.TabIndex = 401;
            this.label11.Tag = "1481";
            this.label11.Text = "MSR Port";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkTrack3
            // 
            this.chkTrack3.BackColor = System.Drawing.Color.Transparent;
            this.chkTrack3.Checked = false;
            this.chkTrack3.CheckedBackgroundImage = null;
            this.chkTrack3.CheckedIcon = global::POPs.Properties.Resources.ChkBtn_on;
            this.chkTrack3.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkTrack3.Enabled = false;
            this.chkTrack3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTrack3.Icon = global::POPs.Properties.Resources.ChkBtn_off;
            this.chkTrack3.LanguageID = "1485";
            this.chkTrack3.Location = new System.Drawing.Point(429, 10);
            this.chkTrack3.Name = "chkTrack3";
            this.chkTrack3.Size = new System.Drawing.Size(97, 28);
            this.chkTrack3.TabIndex = 400;
            this.chkTrack3.TagEx = null;
            this.chkTrack3.Text = "Track3";
            this.chkTrack3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkTrack3.CheckedChanged += new System.EventHandler(this.chkTrack_CheckedChanged);
            // 
            // chkTrack2
            // 
            this.chkTrack2.BackColor = System.Drawing.Color.Transparent;
            this.chkTrack2.Checked = false;
            this.chkTrack2.CheckedBackgroundImage = null;
            this.chkTrack2.CheckedIcon = global::POPs.Properties.Resources.ChkBtn_on;
            this.chkTrack2.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkTrack2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTrack2.Icon = global::POPs.Properties.Resources.ChkBtn_off;
            this.chkTrack2.LanguageID = "1484";
            this.chkTrack2.Location = new System.Drawing.Point(288, 10);
            this.chkTrack2.Name = "chkTrack2";
            this.chkTrack2.Size = new System.Drawing.Size(97, 28);
            this.chkTrack2.TabIndex = 389;
            this.chkTrack2.TagEx = null;
            this.chkTrack2.Text = "Track2";
            this.chkTrack2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkTrack2.CheckedChanged += new System.EventHandler(this.chkTrack_CheckedChanged);
            // 
            // txtSep3
            // 
            this.txtSep3.BASDCODE = "";
            this.txtSep3.Enabled = false;
            this.txtSep3.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.txtSep3.Location = new System.Drawing.Point(429, 124);
            this.txtSep3.MaxLength = 1;
            this.txtSep3.Name = "txtSep3";
            this.txtSep3.NoEnter = false;
            this.txtSep3.Size = new System.Drawing.Size(130, 31);
            this.txtSep3.TabIndex = 8;
            // 
            // chkTrack1
            // 
            this.chkTrack1.BackColor = System.Drawing.Color.Transparent;
            this.chkTrack1.Checked = true;
            this.chkTrack1.CheckedBackgroundImage = null;
            this.chkTrack1.CheckedIcon = global::POPs.Properties.Resources.ChkBtn_on;
            this.chkTrack1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTrack1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTrack1.Icon = global::POPs.Properties.Resources.ChkBtn_off;
            this.chkTrack1.LanguageID = "1483";
            this.chkTrack1.Location = new System.Drawing.Point(147, 10);
            this.chkTrack1.Name = "chkTrack1";
            this.chkTrack1.Size = new System.Drawing.Size(97, 28);
            this.chkTrack1.TabIndex = 388;
            this.chkTrack1.TagEx = null;
            this.chkTrack1.Text = "Track1";
            this.chkTrack1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkTrack1.CheckedChanged += new System.EventHandler(this.chkTrack_CheckedChanged);
            // 
            // txtSep2
            // 
            this.txtSep2.BASDCODE = "";
            this.txtSep2.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.txtSep2.Location = new System.Drawing.Point(288, 124);
            this.txtSep2.MaxLength = 1;
            this.txtSep2.Name = "txtSep2";
            this.txtSep2.NoEnter = false;
            this.txtSep2.Size = new System.Drawing.Size(135, 31);
            this.txtSep2.TabIndex = 5;
            // 
            // txtSep1
            // 
            this.txtSep1.BASDCODE = "";
            this.txtSep1.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.txtSep1.Location = new System.Drawing.Point(147, 124);
            this.txtSep1.MaxLength = 1;
            this.txtSep1.Name = "txtSep1";
            this.txtSep1.NoEnter = false;
            this.txtSep1.Size = new System.Drawing.Size(135, 31);
            this.txtSep1.TabIndex = 2;
            // 
            // txtLChar3
            // 
            this.txtLChar3.BASDCODE = "";
            this.txtLChar3.Enabled = false;
            this.txtLChar3.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.txtLChar3.Location = new System.Drawing.Point(429, 83);
            this.txtLChar3.MaxLength = 1;
            this.txtLChar3.Name = "txtLChar3";
            this.txtLChar3.NoEnter = false;
            this.txtLChar3.Size = new System.Drawing.Size(130, 31);
            this.txtLChar3.TabIndex = 7;
            // 
            // txtLChar2
            // 
            this.txtLChar2.BASDCODE = "";
            this.txtLChar2.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.txtLChar2.Location = new System.Drawing.Point(288, 83);
            this.txtLChar2.MaxLength = 1;
            this.txtLChar2.Name = "txtLChar2";
            this.txtLChar2.NoEnter = false;
            this.txtLChar2.Size = new System.Drawing.Size(135, 31);
            this.txtLChar2.TabIndex = 4;
            // 
            // txtFChar3
            // 
            this.txtFChar3.BASDCODE = "";
            this.txtFChar3.Enabled = false;
            this.txtFChar3.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.txtFChar3.Location = new System.Drawing.Point(429, 43);
            this.txtFChar3.MaxLength = 1;
            this.txtFChar3.Name = "txtFChar3";
            this.txtFChar3.NoEnter = false;
            this.txtFChar3.Size = new System.Drawing.Size(130, 31);
            this.txtFChar3.TabIndex = 6;
            // 
            // txtFChar2
            // 
            this.txtFChar2.BASDCODE = "";
            this.txtFChar2.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.txtFChar2.Location = new System.Drawing.Point(288, 43);
            this.txtFChar2.MaxLength = 1;
            this.txtFChar2.Name = "txtFChar2";
            this.txtFChar2.NoEnter = false;
            this.txtFChar2.Size = new System.Drawing.Size(135, 31);
            this.txtFChar2.TabIndex = 3;
            // 
            // txtLChar1
            // 
            this.txtLChar1.BASDCODE = "";
            this.txtLChar1.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.txtLChar1.Location = new System.Drawing.Point(147, 83);
            this.txtLChar1.MaxLength = 1;
            this.txtLChar1.Name = "txtLChar1";
            this.txtLChar1.NoEnter = false;
            this.txtLChar1.Size = new System.Drawing.Size(135, 31);
            this.txtLChar1.TabIndex = 1;
            // 
            // txtFChar1
            // 
            this.txtFChar1.BASDCODE = "";
            this.txtFChar1.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.txtFChar1.Location = new System.Drawing.Point(147, 43);
            this.txtFChar1.MaxLength = 1;
            this.txtFChar1.Name = "txtFChar1";
            this.txtFChar1.NoEnter = false;
            this.txtFChar1.Size = new System.Drawing.Size(135, 31);
            this.txtFChar1.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(12, 140);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(4, 4);
            this.label8.TabIndex = 387;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(19, 131);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(122, 21);
            this.label9.TabIndex = 386;
            this.label9.Tag = "1949";
            this.label9.Text = "Field Seperator";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(12, 99);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(4, 4);
            this.label6.TabIndex = 385;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(19, 90);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(122, 21);
            this.label7.TabIndex = 384;
            this.label7.Tag = "1487";
            this.label7.Text = "Ending String";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(12, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(4, 4);
            this.label4.TabIndex = 383;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(12, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 350;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(19, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(122, 21);
            this.label3.TabIndex = 349;
            this.label3.Tag = "1482";
            this.label3.Text = "Track Selection";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(19, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(122, 21);
            this.label5.TabIndex = 382;
            this.label5.Tag = "1486";
            this.label5.Text = "Initial String";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackColor = System.Drawing.Color.Gainsboro;
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel11.Controls.Add(this.lbl_memoicon);
            this.posPanel11.Controls.Add(this.lblMessage);
            this.posPanel11.Location = new System.Drawing.Point(10, 551);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Size = new System.Drawing.Size(620, 55);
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
            this.lblMessage.Size = new System.Drawing.Size(546, 43);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "5652";
            this.lblMessage.Text = "You may edit a configuration for MSR.";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(579, 0);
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
            this.lblLine.Location = new System.Drawing.Point(576, 10);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 437;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(522, 6);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 436;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // pnlOtherRdo
            // 
            this.pnlOtherRdo.Controls.Add(this.rdoOther3);
            this.pnlOtherRdo.Controls.Add(this.rdoOther1);
            this.pnlOtherRdo.Controls.Add(this.rdoOther2);
            this.pnlOtherRdo.Location = new System.Drawing.Point(144, 282);
            this.pnlOtherRdo.Name = "pnlOtherRdo";
            this.pnlOtherRdo.Size = new System.Drawing.Size(413, 42);
            this.pnlOtherRdo.TabIndex = 20071;
            // 
            // rdoOther3
            // 
            this.rdoOther3.BackColor = System.Drawing.Color.Transparent;
            this.rdoOther3.CheckedBackgroundImage = null;
            this.rdoOther3.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoOther3.CheckedIcon = global::POPs.Properties.Resources.Radio_on;
            this.rdoOther3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoOther3.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.rdoOther3.Icon = global::POPs.Properties.Resources.Radio_off;
            this.rdoOther3.LanguageID = "";
            this.rdoOther3.Location = new System.Drawing.Point(285, 6);
            this.rdoOther3.Name = "rdoOther3";
            this.rdoOther3.Size = new System.Drawing.Size(97, 28);
            this.rdoOther3.TabIndex = 20068;
            this.rdoOther3.Tag = "";
            this.rdoOther3.Text = "Track 3";
            this.rdoOther3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoOther3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoOther3.UseVisualStyleBackColor = true;
            // 
            // rdoOther1
            // 
            this.rdoOther1.BackColor = System.Drawing.Color.Transparent;
            this.rdoOther1.CheckedBackgroundImage = null;
            this.rdoOther1.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoOther1.CheckedIcon = global::POPs.Properties.Resources.Radio_on;
            this.rdoOther1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoOther1.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.rdoOther1.Icon = global::POPs.Properties.Resources.Radio_off;
            this.rdoOther1.LanguageID = "";
            this.rdoOther1.Location = new System.Drawing.Point(3, 6);
            this.rdoOther1.Name = "rdoOther1";
            this.rdoOther1.Size = new System.Drawing.Size(97, 28);
            this.rdoOther1.TabIndex = 20066;
            this.rdoOther1.Tag = "";
            this.rdoOther1.Text = "Track 1";
            this.rdoOther1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoOther1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoOther1.UseVisualStyleBackColor = true;
            // 
            // rdoOther2
            // 
            this.rdoOther2.BackColor = System.Drawing.Color.Transparent;
            this.rdoOther2.CheckedBackgroundImage = null;
            this.rdoOther2.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoOther2.CheckedIcon = global::POPs.Properties.Resources.Radio_on;
            this.rdoOther2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoOther2.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.rdoOther2.Icon = global::POPs.Properties.Resources.Radio_off;
            this.rdoOther2.LanguageID = "";
            this.rdoOther2.Location = new System.Drawing.Point(144, 6);
            this.rdoOther2.Name = "rdoOther2";
            this.rdoOther2.Size = new System.Drawing.Size(97, 28);
            this.rdoOther2.TabIndex = 20067;
            this.rdoOther2.Tag = "";
            this.rdoOther2.Text = "Track 2";
            this.rdoOther2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoOther2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoOther2.UseVisualStyleBackColor = true;
            // 
            // posLabel2
            // 
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.Location = new System.Drawing.Point(19, 294);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(122, 21);
            this.posLabel2.TabIndex = 20070;
            this.posLabel2.Tag = "6896";
            this.posLabel2.Text = "Other";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_SET_MSR_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(640, 616);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_MSR_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.F_SET_MSR_N_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pbPanel.ResumeLayout(false);
            this.pbPanel.PerformLayout();
            this.pnlLoginRdo.ResumeLayout(false);
            this.pnlGiftRdo.ResumeLayout(false);
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.pnlOtherRdo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
