using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;

namespace POPs.OPERATING.Settings
{
    partial class F_EINVOICE_OPTIONS_MRA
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_EINVOICE_OPTIONS_MRA));
            this.label1 = new POSLabel();
            this.lblLine = new POSLabel();
            this.posLabel21 = new POSLabel();
            this.posLabel22 = new POSLabel();
            this.posLabel20 = new POSLabel();
            this.tbAreaCode = new POSMaskEdit();
            this.lbl2 = new POSLabel();
            this.tbCertificatePath = new POSMaskEdit();
            this.tbPortalPassword = new POSMaskEdit();
            this.tbMRAId = new POSMaskEdit();
            this.posLabel14 = new POSLabel();
            this.posLabel15 = new POSLabel();
            this.posLabel16 = new POSLabel();
            this.posLabel11 = new POSLabel();
            this.activateLabel = new POSLabel();
            this.dotLabel = new POSLabel();
            this.pnlCenter = new POSPanel();
            this.btnShowHidePrivateKeyPassword = new PBIconCheckedButton();
            this.tbPrivateKeyPassword = new POSMaskEdit();
            this.ckHasPrivateKeyPassword = new POSCheckBox();
            this.btnSelectPrivateKey = new POSButton();
            this.tbPrivateKeyPath = new POSMaskEdit();
            this.ckHasPrivateKey = new POSCheckBox();
            this.btnShowHideCertPassword = new PBIconCheckedButton();
            this.tbCertPassword = new POSMaskEdit();
            this.ckHasCertPassword = new POSCheckBox();
            this.btnSelectCertPath = new POSButton();
            this.btnShowHidePortalPassword = new PBIconCheckedButton();
            this.tbPortalUsername = new POSMaskEdit();
            this.posLabel5 = new POSLabel();
            this.posLabel17 = new POSLabel();
            this.tbBRN = new POSMaskEdit();
            this.posLabel3 = new POSLabel();
            this.posLabel4 = new POSLabel();
            this.btnRevoke = new PBBImgButton();
            this.btnSave = new PBBImgButton();
            this.btnKeyboard = new PBBImgButton();
            this.btnClose = new PBIconButton();
            this.ckServer = new PBCheckedButton();
            this.btnSendTestCases = new PBBImgButton();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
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
            this.label1.Size = new System.Drawing.Size(355, 32);
            this.label1.TabIndex = 347;
            this.label1.Tag = "";
            this.label1.Text = "Murtius E-Invoice Setup";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLine
            // 
            this.lblLine.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(799, 12);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 457;
            // 
            // posLabel21
            // 
            this.posLabel21.Export = false;
            this.posLabel21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel21.ForeColor = System.Drawing.Color.Navy;
            this.posLabel21.IsFlexible = false;
            this.posLabel21.Location = new System.Drawing.Point(28, 240);
            this.posLabel21.Name = "posLabel21";
            this.posLabel21.Size = new System.Drawing.Size(258, 21);
            this.posLabel21.TabIndex = 506;
            this.posLabel21.Tag = "9011";
            this.posLabel21.Text = "Area Code";
            this.posLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel22
            // 
            this.posLabel22.BackColor = System.Drawing.Color.Navy;
            this.posLabel22.Export = false;
            this.posLabel22.IsFlexible = false;
            this.posLabel22.Location = new System.Drawing.Point(18, 396);
            this.posLabel22.Name = "posLabel22";
            this.posLabel22.Size = new System.Drawing.Size(4, 4);
            this.posLabel22.TabIndex = 507;
            // 
            // posLabel20
            // 
            this.posLabel20.BackColor = System.Drawing.Color.Navy;
            this.posLabel20.Export = false;
            this.posLabel20.IsFlexible = false;
            this.posLabel20.Location = new System.Drawing.Point(18, 249);
            this.posLabel20.Name = "posLabel20";
            this.posLabel20.Size = new System.Drawing.Size(4, 4);
            this.posLabel20.TabIndex = 504;
            // 
            // tbAreaCode
            // 
            this.tbAreaCode.BackColor = System.Drawing.Color.White;
            this.tbAreaCode.BASDCODE = "";
            this.tbAreaCode.CausesValidation = false;
            this.tbAreaCode.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbAreaCode.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbAreaCode.FORMATSTRING = null;
            this.tbAreaCode.HideSelection = false;
            this.tbAreaCode.Location = new System.Drawing.Point(16, 264);
            this.tbAreaCode.Masked = POSMaskEdit.PMask.None;
            this.tbAreaCode.MaxLength = 100;
            this.tbAreaCode.Name = "tbAreaCode";
            this.tbAreaCode.NoEnter = false;
            this.tbAreaCode.Size = new System.Drawing.Size(360, 30);
            this.tbAreaCode.TabIndex = 1;
            this.tbAreaCode.WordWrap = false;
            // 
            // lbl2
            // 
            this.lbl2.Export = false;
            this.lbl2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2.ForeColor = System.Drawing.Color.Navy;
            this.lbl2.IsFlexible = false;
            this.lbl2.Location = new System.Drawing.Point(28, 387);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(258, 21);
            this.lbl2.TabIndex = 503;
            this.lbl2.Tag = "9013";
            this.lbl2.Text = "Certificate Path";
            this.lbl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbCertificatePath
            // 
            this.tbCertificatePath.BackColor = System.Drawing.Color.White;
            this.tbCertificatePath.BASDCODE = "";
            this.tbCertificatePath.CausesValidation = false;
            this.tbCertificatePath.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbCertificatePath.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbCertificatePath.FORMATSTRING = null;
            this.tbCertificatePath.HideSelection = false;
            this.tbCertificatePath.Location = new System.Drawing.Point(16, 411);
            this.tbCertificatePath.Masked = POSMaskEdit.PMask.String;
            this.tbCertificatePath.MaxLength = 200;
            this.tbCertificatePath.Name = "tbCertificatePath";
            this.tbCertificatePath.NoEnter = false;
            this.tbCertificatePath.Size = new System.Drawing.Size(360, 30);
            this.tbCertificatePath.TabIndex = 5;
            this.tbCertificatePath.WordWrap = false;
            // 
            // tbPortalPassword
            // 
            this.tbPortalPassword.BackColor = System.Drawing.Color.White;
            this.tbPortalPassword.BASDCODE = "";
            this.tbPortalPassword.CausesValidation = false;
            this.tbPortalPassword.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbPortalPassword.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbPortalPassword.FORMATSTRING = null;
            this.tbPortalPassword.HideSelection = false;
            this.tbPortalPassword.Location = new System.Drawing.Point(16, 118);
            this.tbPortalPassword.Masked = POSMaskEdit.PMask.String;
            this.tbPortalPassword.MaxLength = 50;
            this.tbPortalPassword.Name = "tbPortalPassword";
            this.tbPortalPassword.NoEnter = false;
            this.tbPortalPassword.PasswordChar = '*';
            this.tbPortalPassword.Size = new System.Drawing.Size(360, 30);
            this.tbPortalPassword.TabIndex = 1;
            this.tbPortalPassword.WordWrap = false;
            // 
            // tbMRAId
            // 
            this.tbMRAId.BackColor = System.Drawing.Color.White;
            this.tbMRAId.BASDCODE = "";
            this.tbMRAId.CausesValidation = false;
            this.tbMRAId.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbMRAId.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbMRAId.FORMATSTRING = null;
            this.tbMRAId.HideSelection = false;
            this.tbMRAId.Location = new System.Drawing.Point(15, 337);
            this.tbMRAId.Masked = POSMaskEdit.PMask.String;
            this.tbMRAId.MaxLength = 100;
            this.tbMRAId.Name = "tbMRAId";
            this.tbMRAId.NoEnter = false;
            this.tbMRAId.Size = new System.Drawing.Size(360, 30);
            this.tbMRAId.TabIndex = 2;
            this.tbMRAId.WordWrap = false;
            // 
            // posLabel14
            // 
            this.posLabel14.BackColor = System.Drawing.Color.Navy;
            this.posLabel14.Export = false;
            this.posLabel14.IsFlexible = false;
            this.posLabel14.Location = new System.Drawing.Point(18, 103);
            this.posLabel14.Name = "posLabel14";
            this.posLabel14.Size = new System.Drawing.Size(4, 4);
            this.posLabel14.TabIndex = 494;
            // 
            // posLabel15
            // 
            this.posLabel15.Export = false;
            this.posLabel15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel15.ForeColor = System.Drawing.Color.Navy;
            this.posLabel15.IsFlexible = false;
            this.posLabel15.Location = new System.Drawing.Point(28, 313);
            this.posLabel15.Name = "posLabel15";
            this.posLabel15.Size = new System.Drawing.Size(258, 21);
            this.posLabel15.TabIndex = 497;
            this.posLabel15.Tag = "9012";
            this.posLabel15.Text = "MRA ID ";
            this.posLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel16
            // 
            this.posLabel16.BackColor = System.Drawing.Color.Navy;
            this.posLabel16.Export = false;
            this.posLabel16.IsFlexible = false;
            this.posLabel16.Location = new System.Drawing.Point(18, 322);
            this.posLabel16.Name = "posLabel16";
            this.posLabel16.Size = new System.Drawing.Size(4, 4);
            this.posLabel16.TabIndex = 495;
            // 
            // posLabel11
            // 
            this.posLabel11.Export = false;
            this.posLabel11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel11.ForeColor = System.Drawing.Color.Navy;
            this.posLabel11.IsFlexible = false;
            this.posLabel11.Location = new System.Drawing.Point(28, 94);
            this.posLabel11.Name = "posLabel11";
            this.posLabel11.Size = new System.Drawing.Size(258, 21);
            this.posLabel11.TabIndex = 357;
            this.posLabel11.Tag = "9009";
            this.posLabel11.Text = "E-Portal Password";
            this.posLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // activateLabel
            // 
            this.activateLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.activateLabel.AutoSize = true;
            this.activateLabel.Export = false;
            this.activateLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.activateLabel.ForeColor = System.Drawing.Color.Black;
            this.activateLabel.IsFlexible = false;
            this.activateLabel.Location = new System.Drawing.Point(53, 557);
            this.activateLabel.Name = "activateLabel";
            this.activateLabel.Size = new System.Drawing.Size(58, 14);
            this.activateLabel.TabIndex = 20110;
            this.activateLabel.Tag = "";
            this.activateLabel.Text = "Activate";
            this.activateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dotLabel
            // 
            this.dotLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.dotLabel.AutoSize = true;
            this.dotLabel.Export = false;
            this.dotLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dotLabel.ForeColor = System.Drawing.Color.Black;
            this.dotLabel.IsFlexible = false;
            this.dotLabel.Location = new System.Drawing.Point(27, 554);
            this.dotLabel.Name = "dotLabel";
            this.dotLabel.Size = new System.Drawing.Size(22, 19);
            this.dotLabel.TabIndex = 20111;
            this.dotLabel.Tag = "";
            this.dotLabel.Text = "⬤";
            this.dotLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnSendTestCases);
            this.pnlCenter.Controls.Add(this.btnShowHidePrivateKeyPassword);
            this.pnlCenter.Controls.Add(this.tbPrivateKeyPassword);
            this.pnlCenter.Controls.Add(this.ckHasPrivateKeyPassword);
            this.pnlCenter.Controls.Add(this.btnSelectPrivateKey);
            this.pnlCenter.Controls.Add(this.tbPrivateKeyPath);
            this.pnlCenter.Controls.Add(this.ckHasPrivateKey);
            this.pnlCenter.Controls.Add(this.btnShowHideCertPassword);
            this.pnlCenter.Controls.Add(this.tbCertPassword);
            this.pnlCenter.Controls.Add(this.ckHasCertPassword);
            this.pnlCenter.Controls.Add(this.btnSelectCertPath);
            this.pnlCenter.Controls.Add(this.btnShowHidePortalPassword);
            this.pnlCenter.Controls.Add(this.tbPortalUsername);
            this.pnlCenter.Controls.Add(this.posLabel5);
            this.pnlCenter.Controls.Add(this.posLabel17);
            this.pnlCenter.Controls.Add(this.tbBRN);
            this.pnlCenter.Controls.Add(this.posLabel3);
            this.pnlCenter.Controls.Add(this.posLabel4);
            this.pnlCenter.Controls.Add(this.btnRevoke);
            this.pnlCenter.Controls.Add(this.dotLabel);
            this.pnlCenter.Controls.Add(this.activateLabel);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.posLabel11);
            this.pnlCenter.Controls.Add(this.posLabel16);
            this.pnlCenter.Controls.Add(this.posLabel15);
            this.pnlCenter.Controls.Add(this.posLabel14);
            this.pnlCenter.Controls.Add(this.tbMRAId);
            this.pnlCenter.Controls.Add(this.tbPortalPassword);
            this.pnlCenter.Controls.Add(this.tbCertificatePath);
            this.pnlCenter.Controls.Add(this.lbl2);
            this.pnlCenter.Controls.Add(this.tbAreaCode);
            this.pnlCenter.Controls.Add(this.posLabel20);
            this.pnlCenter.Controls.Add(this.posLabel22);
            this.pnlCenter.Controls.Add(this.posLabel21);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(843, 609);
            this.pnlCenter.TabIndex = 349;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnShowHidePrivateKeyPassword
            // 
            this.btnShowHidePrivateKeyPassword.BackColor = System.Drawing.Color.White;
            this.btnShowHidePrivateKeyPassword.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnShowHidePrivateKeyPassword.Checked = false;
            this.btnShowHidePrivateKeyPassword.CheckedBackgroundImage = null;
            this.btnShowHidePrivateKeyPassword.CheckedIcon = global::POPs.Properties.Resources.show;
            this.btnShowHidePrivateKeyPassword.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnShowHidePrivateKeyPassword.DisableImage = null;
            this.btnShowHidePrivateKeyPassword.Icon = global::POPs.Properties.Resources.hide;
            this.btnShowHidePrivateKeyPassword.LanguageID = "";
            this.btnShowHidePrivateKeyPassword.Location = new System.Drawing.Point(796, 118);
            this.btnShowHidePrivateKeyPassword.Name = "btnShowHidePrivateKeyPassword";
            this.btnShowHidePrivateKeyPassword.Size = new System.Drawing.Size(33, 30);
            this.btnShowHidePrivateKeyPassword.TabIndex = 20146;
            this.btnShowHidePrivateKeyPassword.TagEx = null;
            this.btnShowHidePrivateKeyPassword.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowHidePrivateKeyPassword.Visible = false;
            this.btnShowHidePrivateKeyPassword.Click += new System.EventHandler(this.btnShowHidePrivateKeyPassword_Click);
            // 
            // tbPrivateKeyPassword
            // 
            this.tbPrivateKeyPassword.BackColor = System.Drawing.Color.White;
            this.tbPrivateKeyPassword.BASDCODE = "";
            this.tbPrivateKeyPassword.CausesValidation = false;
            this.tbPrivateKeyPassword.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbPrivateKeyPassword.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbPrivateKeyPassword.FORMATSTRING = null;
            this.tbPrivateKeyPassword.HideSelection = false;
            this.tbPrivateKeyPassword.Location = new System.Drawing.Point(430, 118);
            this.tbPrivateKeyPassword.Masked = POSMaskEdit.PMask.String;
            this.tbPrivateKeyPassword.MaxLength = 50;
            this.tbPrivateKeyPassword.Name = "tbPrivateKeyPassword";
            this.tbPrivateKeyPassword.NoEnter = false;
            this.tbPrivateKeyPassword.PasswordChar = '*';
            this.tbPrivateKeyPassword.Size = new System.Drawing.Size(360, 30);
            this.tbPrivateKeyPassword.TabIndex = 20145;
            this.tbPrivateKeyPassword.Visible = false;
            this.tbPrivateKeyPassword.WordWrap = false;
            // 
            // ckHasPrivateKeyPassword
            // 
            this.ckHasPrivateKeyPassword.AutoSize = true;
            this.ckHasPrivateKeyPassword.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckHasPrivateKeyPassword.Location = new System.Drawing.Point(430, 93);
            this.ckHasPrivateKeyPassword.Name = "ckHasPrivateKeyPassword";
            this.ckHasPrivateKeyPassword.Size = new System.Drawing.Size(108, 19);
            this.ckHasPrivateKeyPassword.TabIndex = 20144;
            this.ckHasPrivateKeyPassword.Tag = "9016";
            this.ckHasPrivateKeyPassword.Text = "Has Password";
            this.ckHasPrivateKeyPassword.UseVisualStyleBackColor = true;
            this.ckHasPrivateKeyPassword.Visible = false;
            this.ckHasPrivateKeyPassword.CheckedChanged += new System.EventHandler(this.ckHasPrivateKeyPassword_CheckedChanged);
            // 
            // btnSelectPrivateKey
            // 
            this.btnSelectPrivateKey.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelectPrivateKey.CImage = null;
            this.btnSelectPrivateKey.IMGLOCK = true;
            this.btnSelectPrivateKey.Location = new System.Drawing.Point(796, 44);
            this.btnSelectPrivateKey.Name = "btnSelectPrivateKey";
            this.btnSelectPrivateKey.Size = new System.Drawing.Size(33, 30);
            this.btnSelectPrivateKey.StrokeColor = System.Drawing.Color.Black;
            this.btnSelectPrivateKey.TabIndex = 20143;
            this.btnSelectPrivateKey.TagEx = null;
            this.btnSelectPrivateKey.Text = "...";
            this.btnSelectPrivateKey.usepos = false;
            this.btnSelectPrivateKey.UseVisualStyleBackColor = false;
            this.btnSelectPrivateKey.Visible = false;
            this.btnSelectPrivateKey.Click += new System.EventHandler(this.btnSelectPrivateKey_Click);
            // 
            // tbPrivateKeyPath
            // 
            this.tbPrivateKeyPath.BackColor = System.Drawing.Color.White;
            this.tbPrivateKeyPath.BASDCODE = "";
            this.tbPrivateKeyPath.CausesValidation = false;
            this.tbPrivateKeyPath.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbPrivateKeyPath.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbPrivateKeyPath.FORMATSTRING = null;
            this.tbPrivateKeyPath.HideSelection = false;
            this.tbPrivateKeyPath.Location = new System.Drawing.Point(430, 44);
            this.tbPrivateKeyPath.Masked = POSMaskEdit.PMask.String;
            this.tbPrivateKeyPath.MaxLength = 50;
            this.tbPrivateKeyPath.Name = "tbPrivateKeyPath";
            this.tbPrivateKeyPath.NoEnter = false;
            this.tbPrivateKeyPath.Size = new System.Drawing.Size(360, 30);
            this.tbPrivateKeyPath.TabIndex = 20142;
            this.tbPrivateKeyPath.Visible = false;
            this.tbPrivateKeyPath.WordWrap = false;
            // 
            // ckHasPrivateKey
            // 
            this.ckHasPrivateKey.AutoSize = true;
            this.ckHasPrivateKey.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckHasPrivateKey.Location = new System.Drawing.Point(430, 19);
            this.ckHasPrivateKey.Name = "ckHasPrivateKey";
            this.ckHasPrivateKey.Size = new System.Drawing.Size(112, 19);
            this.ckHasPrivateKey.TabIndex = 20141;
            this.ckHasPrivateKey.Tag = "9015";
            this.ckHasPrivateKey.Text = "Has Private Key";
            this.ckHasPrivateKey.UseVisualStyleBackColor = true;
            this.ckHasPrivateKey.CheckedChanged += new System.EventHandler(this.ckHasPrivateKey_CheckedChanged);
            // 
            // btnShowHideCertPassword
            // 
            this.btnShowHideCertPassword.BackColor = System.Drawing.Color.White;
            this.btnShowHideCertPassword.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnShowHideCertPassword.Checked = false;
            this.btnShowHideCertPassword.CheckedBackgroundImage = null;
            this.btnShowHideCertPassword.CheckedIcon = global::POPs.Properties.Resources.show;
            this.btnShowHideCertPassword.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnShowHideCertPassword.DisableImage = null;
            this.btnShowHideCertPassword.Icon = global::POPs.Properties.Resources.hide;
            this.btnShowHideCertPassword.LanguageID = "";
            this.btnShowHideCertPassword.Location = new System.Drawing.Point(381, 473);
            this.btnShowHideCertPassword.Name = "btnShowHideCertPassword";
            this.btnShowHideCertPassword.Size = new System.Drawing.Size(33, 30);
            this.btnShowHideCertPassword.TabIndex = 20140;
            this.btnShowHideCertPassword.TagEx = null;
            this.btnShowHideCertPassword.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowHideCertPassword.Visible = false;
            this.btnShowHideCertPassword.Click += new System.EventHandler(this.btnShowHideCertPassword_Click);
            // 
            // tbCertPassword
            // 
            this.tbCertPassword.BackColor = System.Drawing.Color.White;
            this.tbCertPassword.BASDCODE = "";
            this.tbCertPassword.CausesValidation = false;
            this.tbCertPassword.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbCertPassword.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbCertPassword.FORMATSTRING = null;
            this.tbCertPassword.HideSelection = false;
            this.tbCertPassword.Location = new System.Drawing.Point(15, 473);
            this.tbCertPassword.Masked = POSMaskEdit.PMask.String;
            this.tbCertPassword.MaxLength = 50;
            this.tbCertPassword.Name = "tbCertPassword";
            this.tbCertPassword.NoEnter = false;
            this.tbCertPassword.PasswordChar = '*';
            this.tbCertPassword.Size = new System.Drawing.Size(360, 30);
            this.tbCertPassword.TabIndex = 20139;
            this.tbCertPassword.Visible = false;
            this.tbCertPassword.WordWrap = false;
            // 
            // ckHasCertPassword
            // 
            this.ckHasCertPassword.AutoSize = true;
            this.ckHasCertPassword.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckHasCertPassword.Location = new System.Drawing.Point(15, 448);
            this.ckHasCertPassword.Name = "ckHasCertPassword";
            this.ckHasCertPassword.Size = new System.Drawing.Size(108, 19);
            this.ckHasCertPassword.TabIndex = 20138;
            this.ckHasCertPassword.Tag = "9014";
            this.ckHasCertPassword.Text = "Has Password";
            this.ckHasCertPassword.UseVisualStyleBackColor = true;
            this.ckHasCertPassword.CheckedChanged += new System.EventHandler(this.ckHasPassword_CheckedChanged);
            // 
            // btnSelectCertPath
            // 
            this.btnSelectCertPath.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelectCertPath.CImage = null;
            this.btnSelectCertPath.IMGLOCK = true;
            this.btnSelectCertPath.Location = new System.Drawing.Point(381, 411);
            this.btnSelectCertPath.Name = "btnSelectCertPath";
            this.btnSelectCertPath.Size = new System.Drawing.Size(33, 30);
            this.btnSelectCertPath.StrokeColor = System.Drawing.Color.Black;
            this.btnSelectCertPath.TabIndex = 20137;
            this.btnSelectCertPath.TagEx = null;
            this.btnSelectCertPath.Text = "...";
            this.btnSelectCertPath.usepos = false;
            this.btnSelectCertPath.UseVisualStyleBackColor = false;
            this.btnSelectCertPath.Click += new System.EventHandler(this.btnSelectCertPath_Click);
            // 
            // btnShowHidePortalPassword
            // 
            this.btnShowHidePortalPassword.BackColor = System.Drawing.Color.White;
            this.btnShowHidePortalPassword.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnShowHidePortalPassword.Checked = false;
            this.btnShowHidePortalPassword.CheckedBackgroundImage = null;
            this.btnShowHidePortalPassword.CheckedIcon = global::POPs.Properties.Resources.show;
            this.btnShowHidePortalPassword.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnShowHidePortalPassword.DisableImage = null;
            this.btnShowHidePortalPassword.Icon = global::POPs.Properties.Resources.hide;
            this.btnShowHidePortalPassword.LanguageID = "";
            this.btnShowHidePortalPassword.Location = new System.Drawing.Point(381, 118);
            this.btnShowHidePortalPassword.Name = "btnShowHidePortalPassword";
            this.btnShowHidePortalPassword.Size = new System.Drawing.Size(33, 30);
            this.btnShowHidePortalPassword.TabIndex = 20136;
            this.btnShowHidePortalPassword.TagEx = null;
            this.btnShowHidePortalPassword.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowHidePortalPassword.CheckedChanged += new System.EventHandler(this.btnShowHidePortalPassword_CheckedChanged);
            // 
            // tbPortalUsername
            // 
            this.tbPortalUsername.BackColor = System.Drawing.Color.White;
            this.tbPortalUsername.BASDCODE = "";
            this.tbPortalUsername.CausesValidation = false;
            this.tbPortalUsername.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbPortalUsername.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbPortalUsername.FORMATSTRING = null;
            this.tbPortalUsername.HideSelection = false;
            this.tbPortalUsername.Location = new System.Drawing.Point(15, 44);
            this.tbPortalUsername.Masked = POSMaskEdit.PMask.String;
            this.tbPortalUsername.MaxLength = 50;
            this.tbPortalUsername.Name = "tbPortalUsername";
            this.tbPortalUsername.NoEnter = false;
            this.tbPortalUsername.Size = new System.Drawing.Size(360, 30);
            this.tbPortalUsername.TabIndex = 20134;
            this.tbPortalUsername.WordWrap = false;
            // 
            // posLabel5
            // 
            this.posLabel5.Export = false;
            this.posLabel5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel5.ForeColor = System.Drawing.Color.Navy;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(28, 168);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(359, 21);
            this.posLabel5.TabIndex = 20125;
            this.posLabel5.Tag = "9010";
            this.posLabel5.Text = "BRN (Business Registation Number)";
            this.posLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel17
            // 
            this.posLabel17.BackColor = System.Drawing.Color.Navy;
            this.posLabel17.Export = false;
            this.posLabel17.IsFlexible = false;
            this.posLabel17.Location = new System.Drawing.Point(18, 177);
            this.posLabel17.Name = "posLabel17";
            this.posLabel17.Size = new System.Drawing.Size(4, 4);
            this.posLabel17.TabIndex = 20126;
            // 
            // tbBRN
            // 
            this.tbBRN.BackColor = System.Drawing.Color.White;
            this.tbBRN.BASDCODE = "";
            this.tbBRN.CausesValidation = false;
            this.tbBRN.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbBRN.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbBRN.FORMATSTRING = null;
            this.tbBRN.HideSelection = false;
            this.tbBRN.Location = new System.Drawing.Point(16, 192);
            this.tbBRN.Masked = POSMaskEdit.PMask.String;
            this.tbBRN.MaxLength = 100;
            this.tbBRN.Name = "tbBRN";
            this.tbBRN.NoEnter = false;
            this.tbBRN.Size = new System.Drawing.Size(360, 30);
            this.tbBRN.TabIndex = 20124;
            this.tbBRN.WordWrap = false;
            // 
            // posLabel3
            // 
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel3.ForeColor = System.Drawing.Color.Navy;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(27, 20);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(258, 21);
            this.posLabel3.TabIndex = 20121;
            this.posLabel3.Tag = "9008";
            this.posLabel3.Text = "E-Portal Username";
            this.posLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel4
            // 
            this.posLabel4.BackColor = System.Drawing.Color.Navy;
            this.posLabel4.Export = false;
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new System.Drawing.Point(17, 29);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(4, 4);
            this.posLabel4.TabIndex = 20122;
            // 
            // btnRevoke
            // 
            this.btnRevoke.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnRevoke.BackColor = System.Drawing.Color.Transparent;
            this.btnRevoke.BackgroundImage = NResource._1btnON_116x58;
            this.btnRevoke.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRevoke.DisableForeColor = System.Drawing.Color.White;
            this.btnRevoke.DisableImage = NResource._1btnOFF_116x58;
            this.btnRevoke.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRevoke.ForeColor = System.Drawing.Color.Red;
            this.btnRevoke.LanguageID = "8606";
            this.btnRevoke.Location = new System.Drawing.Point(580, 546);
            this.btnRevoke.MouseDownForeColor = System.Drawing.Color.White;
            this.btnRevoke.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnRevoke.Name = "btnRevoke";
            this.btnRevoke.Size = new System.Drawing.Size(116, 43);
            this.btnRevoke.TabIndex = 20120;
            this.btnRevoke.TabStop = false;
            this.btnRevoke.Tag = "7822";
            this.btnRevoke.Text = "Reset";
            this.btnRevoke.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRevoke.Click += new System.EventHandler(this.btnRevoke_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnSave.LanguageID = "1006";
            this.btnSave.Location = new System.Drawing.Point(702, 546);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 43);
            this.btnSave.TabIndex = 411;
            this.btnSave.TabStop = false;
            this.btnSave.Tag = "1006";
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(745, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 456;
            this.btnKeyboard.TabStop = false;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(801, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 41);
            this.btnClose.TabIndex = 348;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ckServer
            // 
            this.ckServer.BackColor = System.Drawing.Color.Transparent;
            this.ckServer.BaseColor = System.Drawing.SystemColors.Control;
            this.ckServer.Checked = false;
            this.ckServer.CheckedBaseColor = System.Drawing.SystemColors.Control;
            this.ckServer.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ckServer.LanguageID = "8876";
            this.ckServer.Location = new System.Drawing.Point(555, 9);
            this.ckServer.Name = "ckServer";
            this.ckServer.Size = new System.Drawing.Size(109, 29);
            this.ckServer.TabIndex = 458;
            this.ckServer.TagEx = null;
            this.ckServer.Text = "{0} Server";
            this.ckServer.Click += new System.EventHandler(this.ckServer_Click);
            // 
            // btnSendTestCases
            // 
            this.btnSendTestCases.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSendTestCases.BackColor = System.Drawing.Color.Transparent;
            this.btnSendTestCases.BackgroundImage = NResource._1btnON_116x58;
            this.btnSendTestCases.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSendTestCases.DisableForeColor = System.Drawing.Color.White;
            this.btnSendTestCases.DisableImage = NResource._1btnOFF_116x58;
            this.btnSendTestCases.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSendTestCases.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnSendTestCases.LanguageID = "9035";
            this.btnSendTestCases.Location = new System.Drawing.Point(458, 546);
            this.btnSendTestCases.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSendTestCases.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSendTestCases.Name = "btnSendTestCases";
            this.btnSendTestCases.Size = new System.Drawing.Size(116, 43);
            this.btnSendTestCases.TabIndex = 20147;
            this.btnSendTestCases.TabStop = false;
            this.btnSendTestCases.Tag = "1006";
            this.btnSendTestCases.Text = "Send Test Cases";
            this.btnSendTestCases.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSendTestCases.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSendTestCases_MouseClick);
            // 
            // F_EINVOICE_OPTIONS_MRA
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(42, 42, 42);
            this.ClientSize = new System.Drawing.Size(863, 671);
            this.Controls.Add(this.ckServer);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_EINVOICE_OPTIONS_MRA";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_EINVOICE_OPTIONS_MRA_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.ResumeLayout(false);
        }

        private PBIconButton btnClose;
        private POSLabel label1;
        protected POSLabel lblLine;
        private PBBImgButton btnKeyboard;
        private POSLabel posLabel21;
        private POSLabel posLabel22;
        private POSLabel posLabel20;
        private POSMaskEdit tbAreaCode;
        private POSLabel lbl2;
        private POSMaskEdit tbCertificatePath;
        private POSMaskEdit tbPortalPassword;
        private POSMaskEdit tbMRAId;
        private POSLabel posLabel14;
        private POSLabel posLabel15;
        private POSLabel posLabel16;
        private POSLabel posLabel11;
        private PBBImgButton btnSave;
        private POSLabel activateLabel;
        private POSLabel dotLabel;
        private POSPanel pnlCenter;
        private PBBImgButton btnRevoke;
        private POSLabel posLabel3;
        private POSLabel posLabel4;
        private POSLabel posLabel5;
        private POSLabel posLabel17;
        private POSMaskEdit tbBRN;
        private POSMaskEdit tbPortalUsername;
        private PBIconCheckedButton btnShowHidePortalPassword;
        private POSButton btnSelectCertPath;
        private PBIconCheckedButton btnShowHideCertPassword;
        private POSMaskEdit tbCertPassword;
        private POSCheckBox ckHasCertPassword;
        private PBCheckedButton ckServer;
        private POSButton btnSelectPrivateKey;
        private POSMaskEdit tbPrivateKeyPath;
        private POSCheckBox ckHasPrivateKey;
        private PBIconCheckedButton btnShowHidePrivateKeyPassword;
        private POSMaskEdit tbPrivateKeyPassword;
        private POSCheckBox ckHasPrivateKeyPassword;
        private PBBImgButton btnSendTestCases;
    }
}
