namespace POPs.OPERATING.Settings
{
    partial class F_EINVOICE_OPTIONS_KSA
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_EINVOICE_OPTIONS_KSA));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posLabel21 = new ZENMETOR.Util.POSLabel();
            this.posLabel22 = new ZENMETOR.Util.POSLabel();
            this.posLabel20 = new ZENMETOR.Util.POSLabel();
            this.tbBuildingNumber = new ZENMETOR.Util.POSMaskEdit();
            this.lbl2 = new ZENMETOR.Util.POSLabel();
            this.tbSubdivisioName = new ZENMETOR.Util.POSMaskEdit();
            this.tbStreet = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel9 = new ZENMETOR.Util.POSLabel();
            this.posLabel28 = new ZENMETOR.Util.POSLabel();
            this.posLabel10 = new ZENMETOR.Util.POSLabel();
            this.lbl4 = new ZENMETOR.Util.POSLabel();
            this.tbSeller = new ZENMETOR.Util.POSMaskEdit();
            this.tbPostalZone = new ZENMETOR.Util.POSMaskEdit();
            this.tbCityName = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel14 = new ZENMETOR.Util.POSLabel();
            this.posLabel15 = new ZENMETOR.Util.POSLabel();
            this.posLabel16 = new ZENMETOR.Util.POSLabel();
            this.posLabel11 = new ZENMETOR.Util.POSLabel();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.lblVAT = new ZENMETOR.Util.POSLabel();
            this.tbVAT = new ZENMETOR.Util.POSMaskEdit();
            this.activateLabel = new ZENMETOR.Util.POSLabel();
            this.posLabel8 = new ZENMETOR.Util.POSLabel();
            this.dotLabel = new ZENMETOR.Util.POSLabel();
            this.lblTin = new ZENMETOR.Util.POSLabel();
            this.tbTIN = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel13 = new ZENMETOR.Util.POSLabel();
            this.posLabel12 = new ZENMETOR.Util.POSLabel();
            this.tbXmlPath = new ZENMETOR.Util.POSMaskEdit();
            this.btnXMLPath = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.chkUseTesting = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.lblHowToUse = new System.Windows.Forms.LinkLabel();
            this.lblNationalAddress = new System.Windows.Forms.LinkLabel();
            this.lblFatoora = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.posLabel17 = new ZENMETOR.Util.POSLabel();
            this.tbOrganizationEnglish = new ZENMETOR.Util.POSMaskEdit();
            this.cboCountry = new System.Windows.Forms.ComboBox();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.btnRevoke = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.tbCRN = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.tbPOSPCSID = new ZENMETOR.Util.POSTextBox();
            this.lbPCSID = new ZENMETOR.Util.POSLabel();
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
            this.label1.Size = new System.Drawing.Size(593, 32);
            this.label1.TabIndex = 347;
            this.label1.Tag = "";
            this.label1.Text = "ZATCA Setup";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(799, 12);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 457;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.posLabel21.Tag = "8621";
            this.posLabel21.Text = "Building Number (4 Digits)";
            this.posLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel22
            // 
            this.posLabel22.BackColor = System.Drawing.Color.Navy;
            this.posLabel22.Export = false;
            this.posLabel22.IsFlexible = false;
            this.posLabel22.Location = new System.Drawing.Point(433, 103);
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
            // tbBuildingNumber
            // 
            this.tbBuildingNumber.BackColor = System.Drawing.Color.White;
            this.tbBuildingNumber.BASDCODE = "";
            this.tbBuildingNumber.CausesValidation = false;
            this.tbBuildingNumber.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbBuildingNumber.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbBuildingNumber.FORMATSTRING = null;
            this.tbBuildingNumber.HideSelection = false;
            this.tbBuildingNumber.Location = new System.Drawing.Point(21, 264);
            this.tbBuildingNumber.Masked = ZENMETOR.Util.POSMaskEdit.PMask.NUMBER;
            this.tbBuildingNumber.MaxLength = 4;
            this.tbBuildingNumber.Name = "tbBuildingNumber";
            this.tbBuildingNumber.NoEnter = false;
            this.tbBuildingNumber.Size = new System.Drawing.Size(384, 30);
            this.tbBuildingNumber.TabIndex = 1;
            this.tbBuildingNumber.WordWrap = false;
            // 
            // lbl2
            // 
            this.lbl2.Export = false;
            this.lbl2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2.ForeColor = System.Drawing.Color.Navy;
            this.lbl2.IsFlexible = false;
            this.lbl2.Location = new System.Drawing.Point(443, 94);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(258, 21);
            this.lbl2.TabIndex = 503;
            this.lbl2.Tag = "5524";
            this.lbl2.Text = "Street";
            this.lbl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSubdivisioName
            // 
            this.tbSubdivisioName.BackColor = System.Drawing.Color.White;
            this.tbSubdivisioName.BASDCODE = "";
            this.tbSubdivisioName.CausesValidation = false;
            this.tbSubdivisioName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbSubdivisioName.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbSubdivisioName.FORMATSTRING = null;
            this.tbSubdivisioName.HideSelection = false;
            this.tbSubdivisioName.Location = new System.Drawing.Point(21, 411);
            this.tbSubdivisioName.Masked = ZENMETOR.Util.POSMaskEdit.PMask.TEXT;
            this.tbSubdivisioName.MaxLength = 200;
            this.tbSubdivisioName.Name = "tbSubdivisioName";
            this.tbSubdivisioName.NoEnter = false;
            this.tbSubdivisioName.Size = new System.Drawing.Size(384, 30);
            this.tbSubdivisioName.TabIndex = 3;
            this.tbSubdivisioName.WordWrap = false;
            // 
            // tbStreet
            // 
            this.tbStreet.BackColor = System.Drawing.Color.White;
            this.tbStreet.BASDCODE = "";
            this.tbStreet.CausesValidation = false;
            this.tbStreet.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbStreet.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbStreet.FORMATSTRING = null;
            this.tbStreet.HideSelection = false;
            this.tbStreet.Location = new System.Drawing.Point(436, 118);
            this.tbStreet.Masked = ZENMETOR.Util.POSMaskEdit.PMask.TEXT;
            this.tbStreet.MaxLength = 200;
            this.tbStreet.Name = "tbStreet";
            this.tbStreet.NoEnter = false;
            this.tbStreet.Size = new System.Drawing.Size(384, 30);
            this.tbStreet.TabIndex = 5;
            this.tbStreet.WordWrap = false;
            // 
            // posLabel9
            // 
            this.posLabel9.Export = false;
            this.posLabel9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel9.ForeColor = System.Drawing.Color.Navy;
            this.posLabel9.IsFlexible = false;
            this.posLabel9.Location = new System.Drawing.Point(28, 387);
            this.posLabel9.Name = "posLabel9";
            this.posLabel9.Size = new System.Drawing.Size(258, 21);
            this.posLabel9.TabIndex = 500;
            this.posLabel9.Tag = "8623";
            this.posLabel9.Text = "District";
            this.posLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel28
            // 
            this.posLabel28.BackColor = System.Drawing.Color.Navy;
            this.posLabel28.Export = false;
            this.posLabel28.IsFlexible = false;
            this.posLabel28.Location = new System.Drawing.Point(17, 471);
            this.posLabel28.Name = "posLabel28";
            this.posLabel28.Size = new System.Drawing.Size(4, 4);
            this.posLabel28.TabIndex = 514;
            // 
            // posLabel10
            // 
            this.posLabel10.BackColor = System.Drawing.Color.Navy;
            this.posLabel10.Export = false;
            this.posLabel10.IsFlexible = false;
            this.posLabel10.Location = new System.Drawing.Point(18, 396);
            this.posLabel10.Name = "posLabel10";
            this.posLabel10.Size = new System.Drawing.Size(4, 4);
            this.posLabel10.TabIndex = 498;
            // 
            // lbl4
            // 
            this.lbl4.Export = false;
            this.lbl4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl4.ForeColor = System.Drawing.Color.Navy;
            this.lbl4.IsFlexible = false;
            this.lbl4.Location = new System.Drawing.Point(27, 462);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(258, 21);
            this.lbl4.TabIndex = 516;
            this.lbl4.Tag = "8624";
            this.lbl4.Text = "Postal Zone (5 Digits)";
            this.lbl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSeller
            // 
            this.tbSeller.BackColor = System.Drawing.Color.White;
            this.tbSeller.BASDCODE = "";
            this.tbSeller.CausesValidation = false;
            this.tbSeller.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbSeller.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbSeller.FORMATSTRING = null;
            this.tbSeller.HideSelection = false;
            this.tbSeller.Location = new System.Drawing.Point(21, 118);
            this.tbSeller.Masked = ZENMETOR.Util.POSMaskEdit.PMask.TEXT;
            this.tbSeller.MaxLength = 200;
            this.tbSeller.Name = "tbSeller";
            this.tbSeller.NoEnter = false;
            this.tbSeller.Size = new System.Drawing.Size(384, 30);
            this.tbSeller.TabIndex = 1;
            this.tbSeller.WordWrap = false;
            // 
            // tbPostalZone
            // 
            this.tbPostalZone.BackColor = System.Drawing.Color.White;
            this.tbPostalZone.BASDCODE = "";
            this.tbPostalZone.CausesValidation = false;
            this.tbPostalZone.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbPostalZone.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbPostalZone.FORMATSTRING = null;
            this.tbPostalZone.HideSelection = false;
            this.tbPostalZone.Location = new System.Drawing.Point(20, 486);
            this.tbPostalZone.Masked = ZENMETOR.Util.POSMaskEdit.PMask.NUMBER;
            this.tbPostalZone.MaxLength = 5;
            this.tbPostalZone.Name = "tbPostalZone";
            this.tbPostalZone.NoEnter = false;
            this.tbPostalZone.Size = new System.Drawing.Size(384, 30);
            this.tbPostalZone.TabIndex = 4;
            this.tbPostalZone.WordWrap = false;
            // 
            // tbCityName
            // 
            this.tbCityName.BackColor = System.Drawing.Color.White;
            this.tbCityName.BASDCODE = "";
            this.tbCityName.CausesValidation = false;
            this.tbCityName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbCityName.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbCityName.FORMATSTRING = null;
            this.tbCityName.HideSelection = false;
            this.tbCityName.Location = new System.Drawing.Point(21, 337);
            this.tbCityName.Masked = ZENMETOR.Util.POSMaskEdit.PMask.TEXT;
            this.tbCityName.MaxLength = 200;
            this.tbCityName.Name = "tbCityName";
            this.tbCityName.NoEnter = false;
            this.tbCityName.Size = new System.Drawing.Size(384, 30);
            this.tbCityName.TabIndex = 2;
            this.tbCityName.WordWrap = false;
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
            this.posLabel15.Tag = "8622";
            this.posLabel15.Text = "City Name";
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
            this.posLabel11.Tag = "1367";
            this.posLabel11.Text = "Store Name";
            this.posLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // posLabel6
            // 
            this.posLabel6.BackColor = System.Drawing.Color.Navy;
            this.posLabel6.Export = false;
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new System.Drawing.Point(433, 177);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(4, 4);
            this.posLabel6.TabIndex = 608;
            // 
            // lblVAT
            // 
            this.lblVAT.Export = false;
            this.lblVAT.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVAT.ForeColor = System.Drawing.Color.Navy;
            this.lblVAT.IsFlexible = false;
            this.lblVAT.Location = new System.Drawing.Point(443, 168);
            this.lblVAT.Name = "lblVAT";
            this.lblVAT.Size = new System.Drawing.Size(258, 21);
            this.lblVAT.TabIndex = 607;
            this.lblVAT.Tag = "8626";
            this.lblVAT.Text = "VAT Registeration Number";
            this.lblVAT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbVAT
            // 
            this.tbVAT.BackColor = System.Drawing.Color.White;
            this.tbVAT.BASDCODE = "";
            this.tbVAT.CausesValidation = false;
            this.tbVAT.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbVAT.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbVAT.FORMATSTRING = null;
            this.tbVAT.HideSelection = false;
            this.tbVAT.Location = new System.Drawing.Point(436, 192);
            this.tbVAT.Masked = ZENMETOR.Util.POSMaskEdit.PMask.NUMBER;
            this.tbVAT.MaxLength = 15;
            this.tbVAT.Name = "tbVAT";
            this.tbVAT.NoEnter = false;
            this.tbVAT.Size = new System.Drawing.Size(384, 30);
            this.tbVAT.TabIndex = 8;
            this.tbVAT.WordWrap = false;
            this.tbVAT.TextChanged += new System.EventHandler(this.tbVAT_TextChanged);
            // 
            // activateLabel
            // 
            this.activateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.activateLabel.AutoSize = true;
            this.activateLabel.Export = false;
            this.activateLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.activateLabel.ForeColor = System.Drawing.Color.Black;
            this.activateLabel.IsFlexible = false;
            this.activateLabel.Location = new System.Drawing.Point(53, 573);
            this.activateLabel.Name = "activateLabel";
            this.activateLabel.Size = new System.Drawing.Size(58, 14);
            this.activateLabel.TabIndex = 20110;
            this.activateLabel.Tag = "";
            this.activateLabel.Text = "Activate";
            this.activateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel8
            // 
            this.posLabel8.BackColor = System.Drawing.Color.Navy;
            this.posLabel8.Export = false;
            this.posLabel8.IsFlexible = false;
            this.posLabel8.Location = new System.Drawing.Point(432, 249);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new System.Drawing.Size(4, 4);
            this.posLabel8.TabIndex = 611;
            // 
            // dotLabel
            // 
            this.dotLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dotLabel.AutoSize = true;
            this.dotLabel.Export = false;
            this.dotLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dotLabel.ForeColor = System.Drawing.Color.Black;
            this.dotLabel.IsFlexible = false;
            this.dotLabel.Location = new System.Drawing.Point(27, 570);
            this.dotLabel.Name = "dotLabel";
            this.dotLabel.Size = new System.Drawing.Size(22, 19);
            this.dotLabel.TabIndex = 20111;
            this.dotLabel.Tag = "";
            this.dotLabel.Text = "⬤";
            this.dotLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTin
            // 
            this.lblTin.Export = false;
            this.lblTin.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTin.ForeColor = System.Drawing.Color.Navy;
            this.lblTin.IsFlexible = false;
            this.lblTin.Location = new System.Drawing.Point(442, 240);
            this.lblTin.Name = "lblTin";
            this.lblTin.Size = new System.Drawing.Size(258, 21);
            this.lblTin.TabIndex = 610;
            this.lblTin.Tag = "8627";
            this.lblTin.Text = "TIN";
            this.lblTin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbTIN
            // 
            this.tbTIN.BackColor = System.Drawing.Color.White;
            this.tbTIN.BASDCODE = "";
            this.tbTIN.CausesValidation = false;
            this.tbTIN.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbTIN.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbTIN.FORMATSTRING = null;
            this.tbTIN.HideSelection = false;
            this.tbTIN.Location = new System.Drawing.Point(435, 264);
            this.tbTIN.Masked = ZENMETOR.Util.POSMaskEdit.PMask.TEXT;
            this.tbTIN.MaxLength = 10;
            this.tbTIN.Name = "tbTIN";
            this.tbTIN.NoEnter = false;
            this.tbTIN.Size = new System.Drawing.Size(384, 30);
            this.tbTIN.TabIndex = 9;
            this.tbTIN.WordWrap = false;
            this.tbTIN.TextChanged += new System.EventHandler(this.tbTIN_TextChanged);
            // 
            // posLabel13
            // 
            this.posLabel13.BackColor = System.Drawing.Color.Navy;
            this.posLabel13.Export = false;
            this.posLabel13.IsFlexible = false;
            this.posLabel13.Location = new System.Drawing.Point(432, 29);
            this.posLabel13.Name = "posLabel13";
            this.posLabel13.Size = new System.Drawing.Size(4, 4);
            this.posLabel13.TabIndex = 20113;
            // 
            // posLabel12
            // 
            this.posLabel12.Export = false;
            this.posLabel12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel12.ForeColor = System.Drawing.Color.Navy;
            this.posLabel12.IsFlexible = false;
            this.posLabel12.Location = new System.Drawing.Point(442, 20);
            this.posLabel12.Name = "posLabel12";
            this.posLabel12.Size = new System.Drawing.Size(258, 21);
            this.posLabel12.TabIndex = 20112;
            this.posLabel12.Tag = "8625";
            this.posLabel12.Text = "XML Files Path";
            this.posLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbXmlPath
            // 
            this.tbXmlPath.BackColor = System.Drawing.Color.Gainsboro;
            this.tbXmlPath.BASDCODE = "";
            this.tbXmlPath.CausesValidation = false;
            this.tbXmlPath.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbXmlPath.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbXmlPath.FORMATSTRING = null;
            this.tbXmlPath.HideSelection = false;
            this.tbXmlPath.Location = new System.Drawing.Point(435, 44);
            this.tbXmlPath.Masked = ZENMETOR.Util.POSMaskEdit.PMask.TEXT;
            this.tbXmlPath.MaxLength = 200;
            this.tbXmlPath.Name = "tbXmlPath";
            this.tbXmlPath.NoEnter = false;
            this.tbXmlPath.ReadOnly = true;
            this.tbXmlPath.Size = new System.Drawing.Size(323, 30);
            this.tbXmlPath.TabIndex = 20114;
            this.tbXmlPath.WordWrap = false;
            // 
            // btnXMLPath
            // 
            this.btnXMLPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXMLPath.BackColor = System.Drawing.Color.Transparent;
            this.btnXMLPath.BackgroundImage = NResource._1btnON_116x58;
            this.btnXMLPath.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnXMLPath.DisableForeColor = System.Drawing.Color.White;
            this.btnXMLPath.DisableImage = NResource._1btnOFF_116x58;
            this.btnXMLPath.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXMLPath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnXMLPath.LanguageID = "";
            this.btnXMLPath.Location = new System.Drawing.Point(761, 44);
            this.btnXMLPath.MouseDownForeColor = System.Drawing.Color.White;
            this.btnXMLPath.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnXMLPath.Name = "btnXMLPath";
            this.btnXMLPath.Size = new System.Drawing.Size(58, 30);
            this.btnXMLPath.TabIndex = 20115;
            this.btnXMLPath.Tag = "";
            this.btnXMLPath.Text = "...";
            this.btnXMLPath.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnXMLPath.Click += new System.EventHandler(this.btnXMLPath_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.chkUseTesting);
            this.pnlCenter.Controls.Add(this.lblHowToUse);
            this.pnlCenter.Controls.Add(this.lblNationalAddress);
            this.pnlCenter.Controls.Add(this.lblFatoora);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.posLabel5);
            this.pnlCenter.Controls.Add(this.posLabel17);
            this.pnlCenter.Controls.Add(this.tbOrganizationEnglish);
            this.pnlCenter.Controls.Add(this.cboCountry);
            this.pnlCenter.Controls.Add(this.posLabel3);
            this.pnlCenter.Controls.Add(this.posLabel4);
            this.pnlCenter.Controls.Add(this.btnRevoke);
            this.pnlCenter.Controls.Add(this.tbCRN);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.btnXMLPath);
            this.pnlCenter.Controls.Add(this.tbXmlPath);
            this.pnlCenter.Controls.Add(this.posLabel12);
            this.pnlCenter.Controls.Add(this.posLabel13);
            this.pnlCenter.Controls.Add(this.tbTIN);
            this.pnlCenter.Controls.Add(this.lblTin);
            this.pnlCenter.Controls.Add(this.dotLabel);
            this.pnlCenter.Controls.Add(this.posLabel8);
            this.pnlCenter.Controls.Add(this.activateLabel);
            this.pnlCenter.Controls.Add(this.tbVAT);
            this.pnlCenter.Controls.Add(this.lblVAT);
            this.pnlCenter.Controls.Add(this.posLabel6);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.posLabel11);
            this.pnlCenter.Controls.Add(this.posLabel16);
            this.pnlCenter.Controls.Add(this.posLabel15);
            this.pnlCenter.Controls.Add(this.posLabel14);
            this.pnlCenter.Controls.Add(this.tbCityName);
            this.pnlCenter.Controls.Add(this.tbPostalZone);
            this.pnlCenter.Controls.Add(this.tbSeller);
            this.pnlCenter.Controls.Add(this.lbl4);
            this.pnlCenter.Controls.Add(this.posLabel10);
            this.pnlCenter.Controls.Add(this.posLabel28);
            this.pnlCenter.Controls.Add(this.posLabel9);
            this.pnlCenter.Controls.Add(this.tbStreet);
            this.pnlCenter.Controls.Add(this.tbSubdivisioName);
            this.pnlCenter.Controls.Add(this.lbl2);
            this.pnlCenter.Controls.Add(this.tbBuildingNumber);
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
            // chkUseTesting
            // 
            this.chkUseTesting.BackColor = System.Drawing.Color.Transparent;
            this.chkUseTesting.Checked = false;
            this.chkUseTesting.CheckedBackgroundImage = null;
            this.chkUseTesting.CheckedIcon = NResource.ChkBtn_on;
            this.chkUseTesting.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkUseTesting.DisableImage = null;
            this.chkUseTesting.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUseTesting.ForeColor = System.Drawing.Color.Navy;
            this.chkUseTesting.Icon = NResource.ChkBtn_off;
            this.chkUseTesting.LanguageID = "";
            this.chkUseTesting.Location = new System.Drawing.Point(16, 526);
            this.chkUseTesting.Name = "chkUseTesting";
            this.chkUseTesting.Size = new System.Drawing.Size(404, 28);
            this.chkUseTesting.TabIndex = 20136;
            this.chkUseTesting.TabStop = false;
            this.chkUseTesting.TagEx = null;
            this.chkUseTesting.Text = "Use testing environment";
            this.chkUseTesting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkUseTesting.Click += new System.EventHandler(this.chkUseTesting_Click);
            // 
            // lblHowToUse
            // 
            this.lblHowToUse.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHowToUse.LinkColor = System.Drawing.Color.Blue;
            this.lblHowToUse.Location = new System.Drawing.Point(436, 478);
            this.lblHowToUse.Name = "lblHowToUse";
            this.lblHowToUse.Size = new System.Drawing.Size(383, 19);
            this.lblHowToUse.TabIndex = 20130;
            this.lblHowToUse.TabStop = true;
            this.lblHowToUse.Tag = "8632";
            this.lblHowToUse.Text = "طريقة استخدام النظام مع الفاتورة الاكترونية";
            this.lblHowToUse.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblHowToUse.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblHowToUse_LinkClicked);
            // 
            // lblNationalAddress
            // 
            this.lblNationalAddress.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNationalAddress.LinkColor = System.Drawing.Color.Blue;
            this.lblNationalAddress.Location = new System.Drawing.Point(436, 450);
            this.lblNationalAddress.Name = "lblNationalAddress";
            this.lblNationalAddress.Size = new System.Drawing.Size(383, 19);
            this.lblNationalAddress.TabIndex = 20129;
            this.lblNationalAddress.TabStop = true;
            this.lblNationalAddress.Tag = "8631";
            this.lblNationalAddress.Text = "العنوان الوطني | البريد السعودي | سبل";
            this.lblNationalAddress.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblNationalAddress.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblNationalAddress_LinkClicked);
            // 
            // lblFatoora
            // 
            this.lblFatoora.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFatoora.LinkColor = System.Drawing.Color.Blue;
            this.lblFatoora.Location = new System.Drawing.Point(437, 422);
            this.lblFatoora.Name = "lblFatoora";
            this.lblFatoora.Size = new System.Drawing.Size(383, 19);
            this.lblFatoora.TabIndex = 20128;
            this.lblFatoora.TabStop = true;
            this.lblFatoora.Tag = "8630";
            this.lblFatoora.Text = "منصة فاتورة";
            this.lblFatoora.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblFatoora.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblFatoora_LinkClicked);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(435, 387);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(383, 33);
            this.label2.TabIndex = 20127;
            this.label2.Tag = "8629";
            this.label2.Text = "Useful links";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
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
            this.posLabel5.Tag = "8620";
            this.posLabel5.Text = "Organization Name (English only)";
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
            // tbOrganizationEnglish
            // 
            this.tbOrganizationEnglish.BackColor = System.Drawing.Color.White;
            this.tbOrganizationEnglish.BASDCODE = "";
            this.tbOrganizationEnglish.CausesValidation = false;
            this.tbOrganizationEnglish.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbOrganizationEnglish.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbOrganizationEnglish.FORMATSTRING = null;
            this.tbOrganizationEnglish.HideSelection = false;
            this.tbOrganizationEnglish.Location = new System.Drawing.Point(21, 192);
            this.tbOrganizationEnglish.Masked = ZENMETOR.Util.POSMaskEdit.PMask.TEXT;
            this.tbOrganizationEnglish.MaxLength = 200;
            this.tbOrganizationEnglish.Name = "tbOrganizationEnglish";
            this.tbOrganizationEnglish.NoEnter = false;
            this.tbOrganizationEnglish.Size = new System.Drawing.Size(384, 30);
            this.tbOrganizationEnglish.TabIndex = 20124;
            this.tbOrganizationEnglish.WordWrap = false;
            this.tbOrganizationEnglish.TextChanged += new System.EventHandler(this.tbOrganizationEnglish_TextChanged);
            // 
            // cboCountry
            // 
            this.cboCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCountry.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCountry.ForeColor = System.Drawing.Color.DarkBlue;
            this.cboCountry.FormattingEnabled = true;
            this.cboCountry.Items.AddRange(new object[] {
            "KSA"});
            this.cboCountry.Location = new System.Drawing.Point(20, 44);
            this.cboCountry.Name = "cboCountry";
            this.cboCountry.Size = new System.Drawing.Size(385, 31);
            this.cboCountry.TabIndex = 20123;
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
            this.posLabel3.Tag = "5766";
            this.posLabel3.Text = "Country";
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
            this.btnRevoke.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
            // tbCRN
            // 
            this.tbCRN.BackColor = System.Drawing.Color.White;
            this.tbCRN.BASDCODE = "";
            this.tbCRN.CausesValidation = false;
            this.tbCRN.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbCRN.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbCRN.FORMATSTRING = null;
            this.tbCRN.HideSelection = false;
            this.tbCRN.Location = new System.Drawing.Point(435, 337);
            this.tbCRN.Masked = ZENMETOR.Util.POSMaskEdit.PMask.NUMBER;
            this.tbCRN.MaxLength = 200;
            this.tbCRN.Name = "tbCRN";
            this.tbCRN.NoEnter = false;
            this.tbCRN.Size = new System.Drawing.Size(384, 30);
            this.tbCRN.TabIndex = 20117;
            this.tbCRN.WordWrap = false;
            // 
            // posLabel1
            // 
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(442, 313);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(258, 21);
            this.posLabel1.TabIndex = 20118;
            this.posLabel1.Tag = "8628";
            this.posLabel1.Text = "Commercial registration number (CR)";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.Navy;
            this.posLabel2.Export = false;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(432, 322);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 20119;
            // 
            // tbPOSPCSID
            // 
            this.tbPOSPCSID.BackColor = System.Drawing.Color.Black;
            this.tbPOSPCSID.BASDCODE = "";
            this.tbPOSPCSID.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.tbPOSPCSID.ForeColor = System.Drawing.SystemColors.Window;
            this.tbPOSPCSID.Location = new System.Drawing.Point(323, 12);
            this.tbPOSPCSID.Name = "tbPOSPCSID";
            this.tbPOSPCSID.NoEnter = false;
            this.tbPOSPCSID.ReadOnly = true;
            this.tbPOSPCSID.Size = new System.Drawing.Size(345, 22);
            this.tbPOSPCSID.TabIndex = 20135;
            // 
            // lbPCSID
            // 
            this.lbPCSID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbPCSID.AutoSize = true;
            this.lbPCSID.Export = false;
            this.lbPCSID.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPCSID.ForeColor = System.Drawing.Color.White;
            this.lbPCSID.IsFlexible = false;
            this.lbPCSID.Location = new System.Drawing.Point(188, 16);
            this.lbPCSID.Name = "lbPCSID";
            this.lbPCSID.Size = new System.Drawing.Size(129, 14);
            this.lbPCSID.TabIndex = 20134;
            this.lbPCSID.Tag = "";
            this.lbPCSID.Text = "CSID Serial Number:";
            this.lbPCSID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_EINVOICE_OPTIONS_KSA
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(863, 671);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.lbPCSID);
            this.Controls.Add(this.tbPOSPCSID);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_EINVOICE_OPTIONS_KSA";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_KSA_INVOICE_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSLabel posLabel21;
        private ZENMETOR.Util.POSLabel posLabel22;
        private ZENMETOR.Util.POSLabel posLabel20;
        private ZENMETOR.Util.POSMaskEdit tbBuildingNumber;
        private ZENMETOR.Util.POSLabel lbl2;
        private ZENMETOR.Util.POSMaskEdit tbSubdivisioName;
        private ZENMETOR.Util.POSMaskEdit tbStreet;
        private ZENMETOR.Util.POSLabel posLabel9;
        private ZENMETOR.Util.POSLabel posLabel28;
        private ZENMETOR.Util.POSLabel posLabel10;
        private ZENMETOR.Util.POSLabel lbl4;
        private ZENMETOR.Util.POSMaskEdit tbSeller;
        private ZENMETOR.Util.POSMaskEdit tbPostalZone;
        private ZENMETOR.Util.POSMaskEdit tbCityName;
        private ZENMETOR.Util.POSLabel posLabel14;
        private ZENMETOR.Util.POSLabel posLabel15;
        private ZENMETOR.Util.POSLabel posLabel16;
        private ZENMETOR.Util.POSLabel posLabel11;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private ZENMETOR.Util.POSLabel posLabel6;
        private ZENMETOR.Util.POSLabel lblVAT;
        private ZENMETOR.Util.POSMaskEdit tbVAT;
        private ZENMETOR.Util.POSLabel activateLabel;
        private ZENMETOR.Util.POSLabel posLabel8;
        private ZENMETOR.Util.POSLabel dotLabel;
        private ZENMETOR.Util.POSLabel lblTin;
        private ZENMETOR.Util.POSMaskEdit tbTIN;
        private ZENMETOR.Util.POSLabel posLabel13;
        private ZENMETOR.Util.POSLabel posLabel12;
        private ZENMETOR.Util.POSMaskEdit tbXmlPath;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnXMLPath;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSMaskEdit tbCRN;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnRevoke;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSLabel posLabel4;
        private System.Windows.Forms.ComboBox cboCountry;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSLabel posLabel17;
        private ZENMETOR.Util.POSMaskEdit tbOrganizationEnglish;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel lblNationalAddress;
        private System.Windows.Forms.LinkLabel lblFatoora;
        private System.Windows.Forms.LinkLabel lblHowToUse;
        private ZENMETOR.Util.POSTextBox tbPOSPCSID;
        private ZENMETOR.Util.POSLabel lbPCSID;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkUseTesting;
    }
}
