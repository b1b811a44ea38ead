namespace POPs.OPERATING.Settings
{
    partial class F_SET_WHATSAPP_SETTINGS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_WHATSAPP_SETTINGS));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabUltraMsg = new System.Windows.Forms.TabPage();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.dotLabel = new ZENMETOR.Util.POSLabel();
            this.activateLabel = new ZENMETOR.Util.POSLabel();
            this.btnUltraMsgRevoke = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUltraMsgValidate = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUltraMsgSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.chkUltraMsgEnabled = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.tbUltraMsgToken = new System.Windows.Forms.TextBox();
            this.lblLeaseCode = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.tbInstanceId = new System.Windows.Forms.TextBox();
            this.lblUnitNo = new ZENMETOR.Util.POSLabel();
            this.label12 = new ZENMETOR.Util.POSLabel();
            this.tabMeta = new System.Windows.Forms.TabPage();
            this.btnMetaRevoke = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSaveMetaSettings = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.tbAuthToken = new System.Windows.Forms.TextBox();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.tbApplicationId = new System.Windows.Forms.TextBox();
            this.posLabel8 = new ZENMETOR.Util.POSLabel();
            this.posLabel9 = new ZENMETOR.Util.POSLabel();
            this.tbBusinessPhoneId = new System.Windows.Forms.TextBox();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.tbSenderPhoneId = new System.Windows.Forms.TextBox();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.chkMetaEnable = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabUltraMsg.SuspendLayout();
            this.tabMeta.SuspendLayout();
            this.posPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.tabControl1);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(479, 309);
            this.pnlCenter.TabIndex = 337;
            this.pnlCenter.WidthPercent = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabUltraMsg);
            this.tabControl1.Controls.Add(this.tabMeta);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(479, 309);
            this.tabControl1.TabIndex = 0;
            // 
            // tabUltraMsg
            // 
            this.tabUltraMsg.Controls.Add(this.linkLabel1);
            this.tabUltraMsg.Controls.Add(this.dotLabel);
            this.tabUltraMsg.Controls.Add(this.activateLabel);
            this.tabUltraMsg.Controls.Add(this.btnUltraMsgRevoke);
            this.tabUltraMsg.Controls.Add(this.btnUltraMsgValidate);
            this.tabUltraMsg.Controls.Add(this.btnUltraMsgSave);
            this.tabUltraMsg.Controls.Add(this.chkUltraMsgEnabled);
            this.tabUltraMsg.Controls.Add(this.tbUltraMsgToken);
            this.tabUltraMsg.Controls.Add(this.lblLeaseCode);
            this.tabUltraMsg.Controls.Add(this.posLabel2);
            this.tabUltraMsg.Controls.Add(this.tbInstanceId);
            this.tabUltraMsg.Controls.Add(this.lblUnitNo);
            this.tabUltraMsg.Controls.Add(this.label12);
            this.tabUltraMsg.Location = new System.Drawing.Point(4, 23);
            this.tabUltraMsg.Name = "tabUltraMsg";
            this.tabUltraMsg.Padding = new System.Windows.Forms.Padding(3);
            this.tabUltraMsg.Size = new System.Drawing.Size(471, 282);
            this.tabUltraMsg.TabIndex = 0;
            this.tabUltraMsg.Tag = "8820";
            this.tabUltraMsg.Text = "UltraMsg Settings";
            this.tabUltraMsg.UseVisualStyleBackColor = true;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.Location = new System.Drawing.Point(363, 13);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(92, 18);
            this.linkLabel1.TabIndex = 20128;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Tag = "8832";
            this.linkLabel1.Text = "Configuration";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // dotLabel
            // 
            this.dotLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dotLabel.AutoSize = true;
            this.dotLabel.Export = false;
            this.dotLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dotLabel.ForeColor = System.Drawing.Color.Black;
            this.dotLabel.IsFlexible = false;
            this.dotLabel.Location = new System.Drawing.Point(21, 241);
            this.dotLabel.Name = "dotLabel";
            this.dotLabel.Size = new System.Drawing.Size(22, 19);
            this.dotLabel.TabIndex = 20127;
            this.dotLabel.Tag = "";
            this.dotLabel.Text = "⬤";
            this.dotLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // activateLabel
            // 
            this.activateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.activateLabel.AutoSize = true;
            this.activateLabel.Export = false;
            this.activateLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.activateLabel.ForeColor = System.Drawing.Color.Black;
            this.activateLabel.IsFlexible = false;
            this.activateLabel.Location = new System.Drawing.Point(47, 244);
            this.activateLabel.Name = "activateLabel";
            this.activateLabel.Size = new System.Drawing.Size(58, 14);
            this.activateLabel.TabIndex = 20126;
            this.activateLabel.Tag = "";
            this.activateLabel.Text = "Activate";
            this.activateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnUltraMsgRevoke
            // 
            this.btnUltraMsgRevoke.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUltraMsgRevoke.BackColor = System.Drawing.Color.Transparent;
            this.btnUltraMsgRevoke.BackgroundImage = NResource._1btnON_116x58;
            this.btnUltraMsgRevoke.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUltraMsgRevoke.DisableForeColor = System.Drawing.Color.White;
            this.btnUltraMsgRevoke.DisableImage = NResource._1btnOFF_116x58;
            this.btnUltraMsgRevoke.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnUltraMsgRevoke.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnUltraMsgRevoke.LanguageID = "8606";
            this.btnUltraMsgRevoke.Location = new System.Drawing.Point(153, 236);
            this.btnUltraMsgRevoke.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUltraMsgRevoke.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnUltraMsgRevoke.Name = "btnUltraMsgRevoke";
            this.btnUltraMsgRevoke.Size = new System.Drawing.Size(90, 40);
            this.btnUltraMsgRevoke.TabIndex = 20125;
            this.btnUltraMsgRevoke.Tag = "";
            this.btnUltraMsgRevoke.Text = "Revoke";
            this.btnUltraMsgRevoke.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUltraMsgRevoke.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUltraMsgRevoke_MouseClick);
            // 
            // btnUltraMsgValidate
            // 
            this.btnUltraMsgValidate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUltraMsgValidate.BackColor = System.Drawing.Color.Transparent;
            this.btnUltraMsgValidate.BackgroundImage = NResource._1btnON_116x58;
            this.btnUltraMsgValidate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUltraMsgValidate.DisableForeColor = System.Drawing.Color.White;
            this.btnUltraMsgValidate.DisableImage = NResource._1btnOFF_116x58;
            this.btnUltraMsgValidate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnUltraMsgValidate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnUltraMsgValidate.LanguageID = "8819";
            this.btnUltraMsgValidate.Location = new System.Drawing.Point(373, 236);
            this.btnUltraMsgValidate.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUltraMsgValidate.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnUltraMsgValidate.Name = "btnUltraMsgValidate";
            this.btnUltraMsgValidate.Size = new System.Drawing.Size(90, 40);
            this.btnUltraMsgValidate.TabIndex = 20124;
            this.btnUltraMsgValidate.Tag = "";
            this.btnUltraMsgValidate.Text = "Validate";
            this.btnUltraMsgValidate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUltraMsgValidate.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUltraMsgValidate_MouseClick);
            // 
            // btnUltraMsgSave
            // 
            this.btnUltraMsgSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUltraMsgSave.BackColor = System.Drawing.Color.Transparent;
            this.btnUltraMsgSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnUltraMsgSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUltraMsgSave.DisableForeColor = System.Drawing.Color.White;
            this.btnUltraMsgSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnUltraMsgSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnUltraMsgSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnUltraMsgSave.LanguageID = "1006";
            this.btnUltraMsgSave.Location = new System.Drawing.Point(263, 236);
            this.btnUltraMsgSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUltraMsgSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnUltraMsgSave.Name = "btnUltraMsgSave";
            this.btnUltraMsgSave.Size = new System.Drawing.Size(90, 40);
            this.btnUltraMsgSave.TabIndex = 20123;
            this.btnUltraMsgSave.Tag = "";
            this.btnUltraMsgSave.Text = "Save";
            this.btnUltraMsgSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUltraMsgSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUltraMsgSave_MouseClick);
            // 
            // chkUltraMsgEnabled
            // 
            this.chkUltraMsgEnabled.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkUltraMsgEnabled.BackColor = System.Drawing.Color.Transparent;
            this.chkUltraMsgEnabled.Checked = false;
            this.chkUltraMsgEnabled.CheckedBackgroundImage = null;
            this.chkUltraMsgEnabled.CheckedIcon = NResource.ChkBtn_on;
            this.chkUltraMsgEnabled.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkUltraMsgEnabled.DisableImage = null;
            this.chkUltraMsgEnabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUltraMsgEnabled.ForeColor = System.Drawing.Color.Navy;
            this.chkUltraMsgEnabled.Icon = NResource.ChkBtn_off;
            this.chkUltraMsgEnabled.LanguageID = "6135";
            this.chkUltraMsgEnabled.Location = new System.Drawing.Point(12, 8);
            this.chkUltraMsgEnabled.Name = "chkUltraMsgEnabled";
            this.chkUltraMsgEnabled.Size = new System.Drawing.Size(93, 24);
            this.chkUltraMsgEnabled.TabIndex = 20122;
            this.chkUltraMsgEnabled.Tag = "";
            this.chkUltraMsgEnabled.TagEx = null;
            this.chkUltraMsgEnabled.Text = "Enable";
            this.chkUltraMsgEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkUltraMsgEnabled.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkUltraMsgEnabled_MouseClick);
            // 
            // tbUltraMsgToken
            // 
            this.tbUltraMsgToken.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbUltraMsgToken.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbUltraMsgToken.Location = new System.Drawing.Point(25, 163);
            this.tbUltraMsgToken.MaxLength = 64;
            this.tbUltraMsgToken.Name = "tbUltraMsgToken";
            this.tbUltraMsgToken.Size = new System.Drawing.Size(425, 30);
            this.tbUltraMsgToken.TabIndex = 20121;
            // 
            // lblLeaseCode
            // 
            this.lblLeaseCode.Export = false;
            this.lblLeaseCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeaseCode.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblLeaseCode.IsFlexible = false;
            this.lblLeaseCode.Location = new System.Drawing.Point(22, 139);
            this.lblLeaseCode.Name = "lblLeaseCode";
            this.lblLeaseCode.Size = new System.Drawing.Size(267, 21);
            this.lblLeaseCode.TabIndex = 20119;
            this.lblLeaseCode.Tag = "";
            this.lblLeaseCode.Text = "Token";
            this.lblLeaseCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel2.Export = false;
            this.posLabel2.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(15, 148);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 20120;
            // 
            // tbInstanceId
            // 
            this.tbInstanceId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbInstanceId.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbInstanceId.Location = new System.Drawing.Point(25, 98);
            this.tbInstanceId.MaxLength = 64;
            this.tbInstanceId.Name = "tbInstanceId";
            this.tbInstanceId.Size = new System.Drawing.Size(425, 30);
            this.tbInstanceId.TabIndex = 20118;
            // 
            // lblUnitNo
            // 
            this.lblUnitNo.Export = false;
            this.lblUnitNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnitNo.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblUnitNo.IsFlexible = false;
            this.lblUnitNo.Location = new System.Drawing.Point(22, 74);
            this.lblUnitNo.Name = "lblUnitNo";
            this.lblUnitNo.Size = new System.Drawing.Size(267, 21);
            this.lblUnitNo.TabIndex = 20116;
            this.lblUnitNo.Tag = "";
            this.lblUnitNo.Text = "Instance Id";
            this.lblUnitNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.OrangeRed;
            this.label12.Export = false;
            this.label12.ForeColor = System.Drawing.Color.OrangeRed;
            this.label12.IsFlexible = false;
            this.label12.Location = new System.Drawing.Point(15, 83);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(4, 4);
            this.label12.TabIndex = 20117;
            // 
            // tabMeta
            // 
            this.tabMeta.Controls.Add(this.btnMetaRevoke);
            this.tabMeta.Controls.Add(this.btnSaveMetaSettings);
            this.tabMeta.Controls.Add(this.posPanel1);
            this.tabMeta.Controls.Add(this.linkLabel2);
            this.tabMeta.Controls.Add(this.chkMetaEnable);
            this.tabMeta.Location = new System.Drawing.Point(4, 23);
            this.tabMeta.Name = "tabMeta";
            this.tabMeta.Padding = new System.Windows.Forms.Padding(3);
            this.tabMeta.Size = new System.Drawing.Size(471, 282);
            this.tabMeta.TabIndex = 1;
            this.tabMeta.Text = "Meta Settings";
            this.tabMeta.UseVisualStyleBackColor = true;
            // 
            // btnMetaRevoke
            // 
            this.btnMetaRevoke.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMetaRevoke.BackColor = System.Drawing.Color.Transparent;
            this.btnMetaRevoke.BackgroundImage = NResource._1btnON_116x58;
            this.btnMetaRevoke.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMetaRevoke.DisableForeColor = System.Drawing.Color.White;
            this.btnMetaRevoke.DisableImage = NResource._1btnOFF_116x58;
            this.btnMetaRevoke.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnMetaRevoke.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnMetaRevoke.LanguageID = "8606";
            this.btnMetaRevoke.Location = new System.Drawing.Point(246, 236);
            this.btnMetaRevoke.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMetaRevoke.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnMetaRevoke.Name = "btnMetaRevoke";
            this.btnMetaRevoke.Size = new System.Drawing.Size(90, 40);
            this.btnMetaRevoke.TabIndex = 20133;
            this.btnMetaRevoke.Tag = "";
            this.btnMetaRevoke.Text = "Revoke";
            this.btnMetaRevoke.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMetaRevoke.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMetaRevoke_MouseClick);
            // 
            // btnSaveMetaSettings
            // 
            this.btnSaveMetaSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveMetaSettings.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveMetaSettings.BackgroundImage = NResource._1btnON_116x58;
            this.btnSaveMetaSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSaveMetaSettings.DisableForeColor = System.Drawing.Color.White;
            this.btnSaveMetaSettings.DisableImage = NResource._1btnOFF_116x58;
            this.btnSaveMetaSettings.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSaveMetaSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSaveMetaSettings.LanguageID = "1006";
            this.btnSaveMetaSettings.Location = new System.Drawing.Point(356, 236);
            this.btnSaveMetaSettings.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSaveMetaSettings.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSaveMetaSettings.Name = "btnSaveMetaSettings";
            this.btnSaveMetaSettings.Size = new System.Drawing.Size(90, 40);
            this.btnSaveMetaSettings.TabIndex = 20132;
            this.btnSaveMetaSettings.Tag = "";
            this.btnSaveMetaSettings.Text = "Save";
            this.btnSaveMetaSettings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSaveMetaSettings.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSaveMetaSettings_MouseClick);
            // 
            // posPanel1
            // 
            this.posPanel1.AutoScroll = true;
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Controls.Add(this.tbAuthToken);
            this.posPanel1.Controls.Add(this.posLabel6);
            this.posPanel1.Controls.Add(this.posLabel7);
            this.posPanel1.Controls.Add(this.tbApplicationId);
            this.posPanel1.Controls.Add(this.posLabel8);
            this.posPanel1.Controls.Add(this.posLabel9);
            this.posPanel1.Controls.Add(this.tbBusinessPhoneId);
            this.posPanel1.Controls.Add(this.posLabel1);
            this.posPanel1.Controls.Add(this.posLabel3);
            this.posPanel1.Controls.Add(this.tbSenderPhoneId);
            this.posPanel1.Controls.Add(this.posLabel4);
            this.posPanel1.Controls.Add(this.posLabel5);
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(7, 43);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(458, 184);
            this.posPanel1.TabIndex = 20131;
            this.posPanel1.WidthPercent = 0;
            // 
            // tbAuthToken
            // 
            this.tbAuthToken.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAuthToken.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAuthToken.Location = new System.Drawing.Point(22, 213);
            this.tbAuthToken.MaxLength = 0;
            this.tbAuthToken.Name = "tbAuthToken";
            this.tbAuthToken.Size = new System.Drawing.Size(323, 30);
            this.tbAuthToken.TabIndex = 20154;
            // 
            // posLabel6
            // 
            this.posLabel6.Export = false;
            this.posLabel6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel6.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new System.Drawing.Point(19, 187);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(267, 21);
            this.posLabel6.TabIndex = 20152;
            this.posLabel6.Tag = "";
            this.posLabel6.Text = "Token";
            this.posLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel7
            // 
            this.posLabel7.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel7.Export = false;
            this.posLabel7.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel7.IsFlexible = false;
            this.posLabel7.Location = new System.Drawing.Point(12, 196);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(4, 4);
            this.posLabel7.TabIndex = 20153;
            // 
            // tbApplicationId
            // 
            this.tbApplicationId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbApplicationId.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbApplicationId.Location = new System.Drawing.Point(22, 153);
            this.tbApplicationId.MaxLength = 64;
            this.tbApplicationId.Name = "tbApplicationId";
            this.tbApplicationId.Size = new System.Drawing.Size(323, 30);
            this.tbApplicationId.TabIndex = 20151;
            // 
            // posLabel8
            // 
            this.posLabel8.Export = false;
            this.posLabel8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel8.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel8.IsFlexible = false;
            this.posLabel8.Location = new System.Drawing.Point(19, 129);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new System.Drawing.Size(267, 21);
            this.posLabel8.TabIndex = 20149;
            this.posLabel8.Tag = "";
            this.posLabel8.Text = "Meta Application Id";
            this.posLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel9
            // 
            this.posLabel9.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel9.Export = false;
            this.posLabel9.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel9.IsFlexible = false;
            this.posLabel9.Location = new System.Drawing.Point(12, 138);
            this.posLabel9.Name = "posLabel9";
            this.posLabel9.Size = new System.Drawing.Size(4, 4);
            this.posLabel9.TabIndex = 20150;
            // 
            // tbBusinessPhoneId
            // 
            this.tbBusinessPhoneId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbBusinessPhoneId.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBusinessPhoneId.Location = new System.Drawing.Point(22, 89);
            this.tbBusinessPhoneId.MaxLength = 64;
            this.tbBusinessPhoneId.Name = "tbBusinessPhoneId";
            this.tbBusinessPhoneId.Size = new System.Drawing.Size(323, 30);
            this.tbBusinessPhoneId.TabIndex = 20148;
            // 
            // posLabel1
            // 
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(19, 65);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(267, 21);
            this.posLabel1.TabIndex = 20146;
            this.posLabel1.Tag = "";
            this.posLabel1.Text = "WhatsApp Business Phone Id";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel3
            // 
            this.posLabel3.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel3.Export = false;
            this.posLabel3.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(12, 74);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(4, 4);
            this.posLabel3.TabIndex = 20147;
            // 
            // tbSenderPhoneId
            // 
            this.tbSenderPhoneId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSenderPhoneId.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSenderPhoneId.Location = new System.Drawing.Point(22, 31);
            this.tbSenderPhoneId.MaxLength = 64;
            this.tbSenderPhoneId.Name = "tbSenderPhoneId";
            this.tbSenderPhoneId.Size = new System.Drawing.Size(323, 30);
            this.tbSenderPhoneId.TabIndex = 20145;
            // 
            // posLabel4
            // 
            this.posLabel4.Export = false;
            this.posLabel4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel4.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new System.Drawing.Point(19, 7);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(267, 21);
            this.posLabel4.TabIndex = 20143;
            this.posLabel4.Tag = "";
            this.posLabel4.Text = "Sender Phone Id";
            this.posLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel5
            // 
            this.posLabel5.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel5.Export = false;
            this.posLabel5.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(12, 16);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(4, 4);
            this.posLabel5.TabIndex = 20144;
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel2.Location = new System.Drawing.Point(363, 12);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(92, 18);
            this.linkLabel2.TabIndex = 20130;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Tag = "8832";
            this.linkLabel2.Text = "Configuration";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // chkMetaEnable
            // 
            this.chkMetaEnable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkMetaEnable.BackColor = System.Drawing.Color.Transparent;
            this.chkMetaEnable.Checked = false;
            this.chkMetaEnable.CheckedBackgroundImage = null;
            this.chkMetaEnable.CheckedIcon = NResource.ChkBtn_on;
            this.chkMetaEnable.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkMetaEnable.DisableImage = null;
            this.chkMetaEnable.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMetaEnable.ForeColor = System.Drawing.Color.Navy;
            this.chkMetaEnable.Icon = NResource.ChkBtn_off;
            this.chkMetaEnable.LanguageID = "6135";
            this.chkMetaEnable.Location = new System.Drawing.Point(12, 8);
            this.chkMetaEnable.Name = "chkMetaEnable";
            this.chkMetaEnable.Size = new System.Drawing.Size(93, 24);
            this.chkMetaEnable.TabIndex = 20129;
            this.chkMetaEnable.Tag = "";
            this.chkMetaEnable.TagEx = null;
            this.chkMetaEnable.Text = "Enable";
            this.chkMetaEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkMetaEnable.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkMetaEnable_MouseClick);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(436, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 336;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(418, 32);
            this.label1.TabIndex = 335;
            this.label1.Tag = "8831";
            this.label1.Text = "WhatsApp Settings";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_SET_WHATSAPP_SETTINGS
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(499, 369);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_WHATSAPP_SETTINGS";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_WHATSAPP_SETTINGS_Load);
            this.pnlCenter.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabUltraMsg.ResumeLayout(false);
            this.tabUltraMsg.PerformLayout();
            this.tabMeta.ResumeLayout(false);
            this.tabMeta.PerformLayout();
            this.posPanel1.ResumeLayout(false);
            this.posPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabUltraMsg;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private ZENMETOR.Util.POSLabel dotLabel;
        private ZENMETOR.Util.POSLabel activateLabel;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUltraMsgRevoke;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUltraMsgValidate;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUltraMsgSave;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkUltraMsgEnabled;
        private System.Windows.Forms.TextBox tbUltraMsgToken;
        private ZENMETOR.Util.POSLabel lblLeaseCode;
        private ZENMETOR.Util.POSLabel posLabel2;
        private System.Windows.Forms.TextBox tbInstanceId;
        private ZENMETOR.Util.POSLabel lblUnitNo;
        private ZENMETOR.Util.POSLabel label12;
        private System.Windows.Forms.TabPage tabMeta;
        private ZENMETOR.Util.POSPanel posPanel1;
        private System.Windows.Forms.TextBox tbAuthToken;
        private ZENMETOR.Util.POSLabel posLabel6;
        private ZENMETOR.Util.POSLabel posLabel7;
        private System.Windows.Forms.TextBox tbApplicationId;
        private ZENMETOR.Util.POSLabel posLabel8;
        private ZENMETOR.Util.POSLabel posLabel9;
        private System.Windows.Forms.TextBox tbBusinessPhoneId;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel3;
        private System.Windows.Forms.TextBox tbSenderPhoneId;
        private ZENMETOR.Util.POSLabel posLabel4;
        private ZENMETOR.Util.POSLabel posLabel5;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkMetaEnable;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnMetaRevoke;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSaveMetaSettings;
    }
}
