namespace POPs.OPERATING.Codes
{
    partial class F_CODE_EWALLET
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CODE_EWALLET));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.chkDisable = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.cboEwallet = new ZENMETOR.Util.POSComboBox();
            this.btnLogin = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlThawani = new System.Windows.Forms.Panel();
            this.txtThawaniApiKey = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel29 = new ZENMETOR.Util.POSLabel();
            this.posLabel30 = new ZENMETOR.Util.POSLabel();
            this.pnlStcpay = new System.Windows.Forms.Panel();
            this.tbSTC_MerchantCity = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel27 = new ZENMETOR.Util.POSLabel();
            this.posLabel28 = new ZENMETOR.Util.POSLabel();
            this.tbSTC_BranchID = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel19 = new ZENMETOR.Util.POSLabel();
            this.posLabel20 = new ZENMETOR.Util.POSLabel();
            this.posLabel21 = new ZENMETOR.Util.POSLabel();
            this.posLabel22 = new ZENMETOR.Util.POSLabel();
            this.tbSTC_TellerID = new ZENMETOR.Util.POSMaskEdit();
            this.tbSTC_MerchantName = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel9 = new ZENMETOR.Util.POSLabel();
            this.posLabel10 = new ZENMETOR.Util.POSLabel();
            this.tbSTC_MerchantID = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel11 = new ZENMETOR.Util.POSLabel();
            this.tbSTC_MerchantCategoryCode = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel14 = new ZENMETOR.Util.POSLabel();
            this.posLabel15 = new ZENMETOR.Util.POSLabel();
            this.posLabel16 = new ZENMETOR.Util.POSLabel();
            this.pnlBenefitPay = new System.Windows.Forms.Panel();
            this.btnRequest = new System.Windows.Forms.Button();
            this.tbBaseURL = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.posLabel8 = new ZENMETOR.Util.POSLabel();
            this.tbMarchantId = new ZENMETOR.Util.POSMaskEdit();
            this.label11 = new ZENMETOR.Util.POSLabel();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.tbSecetKey = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.tbAppId = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter.SuspendLayout();
            this.pnlThawani.SuspendLayout();
            this.pnlStcpay.SuspendLayout();
            this.pnlBenefitPay.SuspendLayout();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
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
            this.label1.Size = new System.Drawing.Size(314, 32);
            this.label1.TabIndex = 328;
            this.label1.Tag = "6916";
            this.label1.Text = "E-Wallet Definition";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.chkDisable);
            this.pnlCenter.Controls.Add(this.posLabel5);
            this.pnlCenter.Controls.Add(this.posLabel6);
            this.pnlCenter.Controls.Add(this.cboEwallet);
            this.pnlCenter.Controls.Add(this.btnLogin);
            this.pnlCenter.Controls.Add(this.pnlThawani);
            this.pnlCenter.Controls.Add(this.pnlStcpay);
            this.pnlCenter.Controls.Add(this.pnlBenefitPay);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(853, 545);
            this.pnlCenter.TabIndex = 331;
            this.pnlCenter.WidthPercent = 0;
            // 
            // chkDisable
            // 
            this.chkDisable.BackColor = System.Drawing.Color.Transparent;
            this.chkDisable.Checked = false;
            this.chkDisable.CheckedBackgroundImage = null;
            this.chkDisable.CheckedIcon = NResource.ChkBtn_on;
            this.chkDisable.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDisable.DisableImage = null;
            this.chkDisable.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDisable.ForeColor = System.Drawing.Color.Navy;
            this.chkDisable.Icon = NResource.ChkBtn_off;
            this.chkDisable.LanguageID = "6135";
            this.chkDisable.Location = new System.Drawing.Point(24, 491);
            this.chkDisable.Name = "chkDisable";
            this.chkDisable.Size = new System.Drawing.Size(197, 28);
            this.chkDisable.TabIndex = 20067;
            this.chkDisable.TagEx = null;
            this.chkDisable.Text = "Enable";
            this.chkDisable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkDisable.Visible = false;
            // 
            // posLabel5
            // 
            this.posLabel5.BackColor = System.Drawing.Color.Navy;
            this.posLabel5.Export = false;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(30, 32);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(4, 4);
            this.posLabel5.TabIndex = 20065;
            // 
            // posLabel6
            // 
            this.posLabel6.Export = false;
            this.posLabel6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel6.ForeColor = System.Drawing.Color.Navy;
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new System.Drawing.Point(40, 23);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(258, 21);
            this.posLabel6.TabIndex = 20064;
            this.posLabel6.Tag = "6913";
            this.posLabel6.Text = "E-Wallet";
            this.posLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboEwallet
            // 
            this.cboEwallet.BackColor = System.Drawing.Color.White;
            this.cboEwallet.CODE = "";
            this.cboEwallet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEwallet.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEwallet.FormatString = "D";
            this.cboEwallet.FormattingEnabled = true;
            this.cboEwallet.ItemHeight = 23;
            this.cboEwallet.Location = new System.Drawing.Point(33, 47);
            this.cboEwallet.Name = "cboEwallet";
            this.cboEwallet.Size = new System.Drawing.Size(807, 31);
            this.cboEwallet.SQL = "";
            this.cboEwallet.TabIndex = 20063;
            this.cboEwallet.SelectedIndexChanged += new System.EventHandler(this.cboEwallet_SelectedIndexChanged);
            // 
            // btnLogin
            // 
            this.btnLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLogin.BackColor = System.Drawing.Color.Transparent;
            this.btnLogin.BackgroundImage = NResource._1btnON_116x58;
            this.btnLogin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLogin.DisableForeColor = System.Drawing.Color.White;
            this.btnLogin.DisableImage = NResource._1btnOFF_116x58;
            this.btnLogin.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnLogin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnLogin.LanguageID = "5314";
            this.btnLogin.Location = new System.Drawing.Point(724, 474);
            this.btnLogin.MouseDownForeColor = System.Drawing.Color.White;
            this.btnLogin.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(116, 58);
            this.btnLogin.TabIndex = 491;
            this.btnLogin.TabStop = false;
            this.btnLogin.Text = "Save";
            this.btnLogin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLogin.Click += new System.EventHandler(this.btnSave);
            // 
            // pnlThawani
            // 
            this.pnlThawani.Controls.Add(this.txtThawaniApiKey);
            this.pnlThawani.Controls.Add(this.posLabel29);
            this.pnlThawani.Controls.Add(this.posLabel30);
            this.pnlThawani.Location = new System.Drawing.Point(24, 107);
            this.pnlThawani.Name = "pnlThawani";
            this.pnlThawani.Size = new System.Drawing.Size(826, 361);
            this.pnlThawani.TabIndex = 20068;
            this.pnlThawani.Tag = "6881";
            this.pnlThawani.Visible = false;
            // 
            // txtThawaniApiKey
            // 
            this.txtThawaniApiKey.BackColor = System.Drawing.Color.White;
            this.txtThawaniApiKey.BASDCODE = "";
            this.txtThawaniApiKey.CausesValidation = false;
            this.txtThawaniApiKey.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtThawaniApiKey.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtThawaniApiKey.FORMATSTRING = null;
            this.txtThawaniApiKey.HideSelection = false;
            this.txtThawaniApiKey.Location = new System.Drawing.Point(10, 34);
            this.txtThawaniApiKey.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtThawaniApiKey.MaxLength = 200;
            this.txtThawaniApiKey.Name = "txtThawaniApiKey";
            this.txtThawaniApiKey.NoEnter = false;
            this.txtThawaniApiKey.Size = new System.Drawing.Size(806, 30);
            this.txtThawaniApiKey.TabIndex = 0;
            this.txtThawaniApiKey.WordWrap = false;
            // 
            // posLabel29
            // 
            this.posLabel29.Export = false;
            this.posLabel29.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel29.ForeColor = System.Drawing.Color.Navy;
            this.posLabel29.IsFlexible = false;
            this.posLabel29.Location = new System.Drawing.Point(17, 10);
            this.posLabel29.Name = "posLabel29";
            this.posLabel29.Size = new System.Drawing.Size(258, 21);
            this.posLabel29.TabIndex = 357;
            this.posLabel29.Tag = "";
            this.posLabel29.Text = "API Key";
            this.posLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel30
            // 
            this.posLabel30.BackColor = System.Drawing.Color.Navy;
            this.posLabel30.Export = false;
            this.posLabel30.IsFlexible = false;
            this.posLabel30.Location = new System.Drawing.Point(7, 19);
            this.posLabel30.Name = "posLabel30";
            this.posLabel30.Size = new System.Drawing.Size(4, 4);
            this.posLabel30.TabIndex = 494;
            // 
            // pnlStcpay
            // 
            this.pnlStcpay.Controls.Add(this.tbSTC_MerchantCity);
            this.pnlStcpay.Controls.Add(this.posLabel27);
            this.pnlStcpay.Controls.Add(this.posLabel28);
            this.pnlStcpay.Controls.Add(this.tbSTC_BranchID);
            this.pnlStcpay.Controls.Add(this.posLabel19);
            this.pnlStcpay.Controls.Add(this.posLabel20);
            this.pnlStcpay.Controls.Add(this.posLabel21);
            this.pnlStcpay.Controls.Add(this.posLabel22);
            this.pnlStcpay.Controls.Add(this.tbSTC_TellerID);
            this.pnlStcpay.Controls.Add(this.tbSTC_MerchantName);
            this.pnlStcpay.Controls.Add(this.posLabel9);
            this.pnlStcpay.Controls.Add(this.posLabel10);
            this.pnlStcpay.Controls.Add(this.tbSTC_MerchantID);
            this.pnlStcpay.Controls.Add(this.posLabel11);
            this.pnlStcpay.Controls.Add(this.tbSTC_MerchantCategoryCode);
            this.pnlStcpay.Controls.Add(this.posLabel14);
            this.pnlStcpay.Controls.Add(this.posLabel15);
            this.pnlStcpay.Controls.Add(this.posLabel16);
            this.pnlStcpay.Location = new System.Drawing.Point(24, 107);
            this.pnlStcpay.Name = "pnlStcpay";
            this.pnlStcpay.Size = new System.Drawing.Size(826, 361);
            this.pnlStcpay.TabIndex = 20067;
            this.pnlStcpay.Tag = "6881";
            this.pnlStcpay.Visible = false;
            // 
            // tbSTC_MerchantCity
            // 
            this.tbSTC_MerchantCity.BackColor = System.Drawing.Color.White;
            this.tbSTC_MerchantCity.BASDCODE = "";
            this.tbSTC_MerchantCity.CausesValidation = false;
            this.tbSTC_MerchantCity.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbSTC_MerchantCity.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbSTC_MerchantCity.FORMATSTRING = null;
            this.tbSTC_MerchantCity.HideSelection = false;
            this.tbSTC_MerchantCity.Location = new System.Drawing.Point(9, 328);
            this.tbSTC_MerchantCity.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.tbSTC_MerchantCity.MaxLength = 200;
            this.tbSTC_MerchantCity.Name = "tbSTC_MerchantCity";
            this.tbSTC_MerchantCity.NoEnter = false;
            this.tbSTC_MerchantCity.Size = new System.Drawing.Size(384, 30);
            this.tbSTC_MerchantCity.TabIndex = 515;
            this.tbSTC_MerchantCity.WordWrap = false;
            // 
            // posLabel27
            // 
            this.posLabel27.Export = false;
            this.posLabel27.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel27.ForeColor = System.Drawing.Color.Navy;
            this.posLabel27.IsFlexible = false;
            this.posLabel27.Location = new System.Drawing.Point(16, 304);
            this.posLabel27.Name = "posLabel27";
            this.posLabel27.Size = new System.Drawing.Size(258, 21);
            this.posLabel27.TabIndex = 516;
            this.posLabel27.Tag = "";
            this.posLabel27.Text = "Merchant City";
            this.posLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel28
            // 
            this.posLabel28.BackColor = System.Drawing.Color.Navy;
            this.posLabel28.Export = false;
            this.posLabel28.IsFlexible = false;
            this.posLabel28.Location = new System.Drawing.Point(6, 313);
            this.posLabel28.Name = "posLabel28";
            this.posLabel28.Size = new System.Drawing.Size(4, 4);
            this.posLabel28.TabIndex = 514;
            // 
            // tbSTC_BranchID
            // 
            this.tbSTC_BranchID.BackColor = System.Drawing.Color.White;
            this.tbSTC_BranchID.BASDCODE = "";
            this.tbSTC_BranchID.CausesValidation = false;
            this.tbSTC_BranchID.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbSTC_BranchID.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbSTC_BranchID.FORMATSTRING = null;
            this.tbSTC_BranchID.HideSelection = false;
            this.tbSTC_BranchID.Location = new System.Drawing.Point(422, 34);
            this.tbSTC_BranchID.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.tbSTC_BranchID.MaxLength = 200;
            this.tbSTC_BranchID.Name = "tbSTC_BranchID";
            this.tbSTC_BranchID.NoEnter = false;
            this.tbSTC_BranchID.Size = new System.Drawing.Size(384, 30);
            this.tbSTC_BranchID.TabIndex = 600;
            this.tbSTC_BranchID.WordWrap = false;
            // 
            // posLabel19
            // 
            this.posLabel19.Export = false;
            this.posLabel19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel19.ForeColor = System.Drawing.Color.Navy;
            this.posLabel19.IsFlexible = false;
            this.posLabel19.Location = new System.Drawing.Point(429, 10);
            this.posLabel19.Name = "posLabel19";
            this.posLabel19.Size = new System.Drawing.Size(258, 21);
            this.posLabel19.TabIndex = 503;
            this.posLabel19.Tag = "";
            this.posLabel19.Text = "Branch ID";
            this.posLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel20
            // 
            this.posLabel20.BackColor = System.Drawing.Color.Navy;
            this.posLabel20.Export = false;
            this.posLabel20.IsFlexible = false;
            this.posLabel20.Location = new System.Drawing.Point(7, 91);
            this.posLabel20.Name = "posLabel20";
            this.posLabel20.Size = new System.Drawing.Size(4, 4);
            this.posLabel20.TabIndex = 504;
            // 
            // posLabel21
            // 
            this.posLabel21.Export = false;
            this.posLabel21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel21.ForeColor = System.Drawing.Color.Navy;
            this.posLabel21.IsFlexible = false;
            this.posLabel21.Location = new System.Drawing.Point(17, 82);
            this.posLabel21.Name = "posLabel21";
            this.posLabel21.Size = new System.Drawing.Size(258, 21);
            this.posLabel21.TabIndex = 506;
            this.posLabel21.Tag = "";
            this.posLabel21.Text = "Teller ID";
            this.posLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel22
            // 
            this.posLabel22.BackColor = System.Drawing.Color.Navy;
            this.posLabel22.Export = false;
            this.posLabel22.IsFlexible = false;
            this.posLabel22.Location = new System.Drawing.Point(419, 19);
            this.posLabel22.Name = "posLabel22";
            this.posLabel22.Size = new System.Drawing.Size(4, 4);
            this.posLabel22.TabIndex = 507;
            // 
            // tbSTC_TellerID
            // 
            this.tbSTC_TellerID.BackColor = System.Drawing.Color.White;
            this.tbSTC_TellerID.BASDCODE = "";
            this.tbSTC_TellerID.CausesValidation = false;
            this.tbSTC_TellerID.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbSTC_TellerID.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbSTC_TellerID.FORMATSTRING = null;
            this.tbSTC_TellerID.HideSelection = false;
            this.tbSTC_TellerID.Location = new System.Drawing.Point(10, 106);
            this.tbSTC_TellerID.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.tbSTC_TellerID.MaxLength = 200;
            this.tbSTC_TellerID.Name = "tbSTC_TellerID";
            this.tbSTC_TellerID.NoEnter = false;
            this.tbSTC_TellerID.Size = new System.Drawing.Size(384, 30);
            this.tbSTC_TellerID.TabIndex = 1;
            this.tbSTC_TellerID.WordWrap = false;
            // 
            // tbSTC_MerchantName
            // 
            this.tbSTC_MerchantName.BackColor = System.Drawing.Color.White;
            this.tbSTC_MerchantName.BASDCODE = "";
            this.tbSTC_MerchantName.CausesValidation = false;
            this.tbSTC_MerchantName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbSTC_MerchantName.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbSTC_MerchantName.FORMATSTRING = null;
            this.tbSTC_MerchantName.HideSelection = false;
            this.tbSTC_MerchantName.Location = new System.Drawing.Point(10, 253);
            this.tbSTC_MerchantName.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.tbSTC_MerchantName.MaxLength = 200;
            this.tbSTC_MerchantName.Name = "tbSTC_MerchantName";
            this.tbSTC_MerchantName.NoEnter = false;
            this.tbSTC_MerchantName.Size = new System.Drawing.Size(384, 30);
            this.tbSTC_MerchantName.TabIndex = 499;
            this.tbSTC_MerchantName.WordWrap = false;
            // 
            // posLabel9
            // 
            this.posLabel9.Export = false;
            this.posLabel9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel9.ForeColor = System.Drawing.Color.Navy;
            this.posLabel9.IsFlexible = false;
            this.posLabel9.Location = new System.Drawing.Point(17, 229);
            this.posLabel9.Name = "posLabel9";
            this.posLabel9.Size = new System.Drawing.Size(258, 21);
            this.posLabel9.TabIndex = 500;
            this.posLabel9.Tag = "";
            this.posLabel9.Text = "Merchant Name";
            this.posLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel10
            // 
            this.posLabel10.BackColor = System.Drawing.Color.Navy;
            this.posLabel10.Export = false;
            this.posLabel10.IsFlexible = false;
            this.posLabel10.Location = new System.Drawing.Point(7, 238);
            this.posLabel10.Name = "posLabel10";
            this.posLabel10.Size = new System.Drawing.Size(4, 4);
            this.posLabel10.TabIndex = 498;
            // 
            // tbSTC_MerchantID
            // 
            this.tbSTC_MerchantID.BackColor = System.Drawing.Color.White;
            this.tbSTC_MerchantID.BASDCODE = "";
            this.tbSTC_MerchantID.CausesValidation = false;
            this.tbSTC_MerchantID.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbSTC_MerchantID.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbSTC_MerchantID.FORMATSTRING = null;
            this.tbSTC_MerchantID.HideSelection = false;
            this.tbSTC_MerchantID.Location = new System.Drawing.Point(10, 34);
            this.tbSTC_MerchantID.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.tbSTC_MerchantID.MaxLength = 200;
            this.tbSTC_MerchantID.Name = "tbSTC_MerchantID";
            this.tbSTC_MerchantID.NoEnter = false;
            this.tbSTC_MerchantID.Size = new System.Drawing.Size(384, 30);
            this.tbSTC_MerchantID.TabIndex = 0;
            this.tbSTC_MerchantID.WordWrap = false;
            // 
            // posLabel11
            // 
            this.posLabel11.Export = false;
            this.posLabel11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel11.ForeColor = System.Drawing.Color.Navy;
            this.posLabel11.IsFlexible = false;
            this.posLabel11.Location = new System.Drawing.Point(17, 10);
            this.posLabel11.Name = "posLabel11";
            this.posLabel11.Size = new System.Drawing.Size(258, 21);
            this.posLabel11.TabIndex = 357;
            this.posLabel11.Tag = "";
            this.posLabel11.Text = "Merchant ID";
            this.posLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSTC_MerchantCategoryCode
            // 
            this.tbSTC_MerchantCategoryCode.BackColor = System.Drawing.Color.White;
            this.tbSTC_MerchantCategoryCode.BASDCODE = "";
            this.tbSTC_MerchantCategoryCode.CausesValidation = false;
            this.tbSTC_MerchantCategoryCode.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbSTC_MerchantCategoryCode.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbSTC_MerchantCategoryCode.FORMATSTRING = null;
            this.tbSTC_MerchantCategoryCode.HideSelection = false;
            this.tbSTC_MerchantCategoryCode.Location = new System.Drawing.Point(10, 179);
            this.tbSTC_MerchantCategoryCode.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.tbSTC_MerchantCategoryCode.MaxLength = 200;
            this.tbSTC_MerchantCategoryCode.Name = "tbSTC_MerchantCategoryCode";
            this.tbSTC_MerchantCategoryCode.NoEnter = false;
            this.tbSTC_MerchantCategoryCode.Size = new System.Drawing.Size(384, 30);
            this.tbSTC_MerchantCategoryCode.TabIndex = 496;
            this.tbSTC_MerchantCategoryCode.WordWrap = false;
            // 
            // posLabel14
            // 
            this.posLabel14.BackColor = System.Drawing.Color.Navy;
            this.posLabel14.Export = false;
            this.posLabel14.IsFlexible = false;
            this.posLabel14.Location = new System.Drawing.Point(7, 19);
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
            this.posLabel15.Location = new System.Drawing.Point(17, 155);
            this.posLabel15.Name = "posLabel15";
            this.posLabel15.Size = new System.Drawing.Size(258, 21);
            this.posLabel15.TabIndex = 497;
            this.posLabel15.Tag = "";
            this.posLabel15.Text = "Merchant Category Code";
            this.posLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel16
            // 
            this.posLabel16.BackColor = System.Drawing.Color.Navy;
            this.posLabel16.Export = false;
            this.posLabel16.IsFlexible = false;
            this.posLabel16.Location = new System.Drawing.Point(7, 164);
            this.posLabel16.Name = "posLabel16";
            this.posLabel16.Size = new System.Drawing.Size(4, 4);
            this.posLabel16.TabIndex = 495;
            // 
            // pnlBenefitPay
            // 
            this.pnlBenefitPay.Controls.Add(this.btnRequest);
            this.pnlBenefitPay.Controls.Add(this.tbBaseURL);
            this.pnlBenefitPay.Controls.Add(this.posLabel7);
            this.pnlBenefitPay.Controls.Add(this.posLabel8);
            this.pnlBenefitPay.Controls.Add(this.tbMarchantId);
            this.pnlBenefitPay.Controls.Add(this.label11);
            this.pnlBenefitPay.Controls.Add(this.label9);
            this.pnlBenefitPay.Controls.Add(this.posLabel2);
            this.pnlBenefitPay.Controls.Add(this.tbSecetKey);
            this.pnlBenefitPay.Controls.Add(this.posLabel1);
            this.pnlBenefitPay.Controls.Add(this.posLabel3);
            this.pnlBenefitPay.Controls.Add(this.tbAppId);
            this.pnlBenefitPay.Controls.Add(this.posLabel4);
            this.pnlBenefitPay.Location = new System.Drawing.Point(24, 107);
            this.pnlBenefitPay.Name = "pnlBenefitPay";
            this.pnlBenefitPay.Size = new System.Drawing.Size(826, 361);
            this.pnlBenefitPay.TabIndex = 20066;
            this.pnlBenefitPay.Tag = "6881";
            this.pnlBenefitPay.Visible = false;
            // 
            // btnRequest
            // 
            this.btnRequest.BackColor = System.Drawing.Color.Silver;
            this.btnRequest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRequest.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRequest.Location = new System.Drawing.Point(7, 301);
            this.btnRequest.Name = "btnRequest";
            this.btnRequest.Size = new System.Drawing.Size(201, 34);
            this.btnRequest.TabIndex = 501;
            this.btnRequest.Text = "Request Merchant Data";
            this.btnRequest.UseVisualStyleBackColor = false;
            this.btnRequest.Click += new System.EventHandler(this.btnRequest_Click);
            // 
            // tbBaseURL
            // 
            this.tbBaseURL.BackColor = System.Drawing.Color.White;
            this.tbBaseURL.BASDCODE = "";
            this.tbBaseURL.CausesValidation = false;
            this.tbBaseURL.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbBaseURL.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbBaseURL.FORMATSTRING = null;
            this.tbBaseURL.HideSelection = false;
            this.tbBaseURL.Location = new System.Drawing.Point(10, 253);
            this.tbBaseURL.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.tbBaseURL.MaxLength = 200;
            this.tbBaseURL.Name = "tbBaseURL";
            this.tbBaseURL.NoEnter = false;
            this.tbBaseURL.Size = new System.Drawing.Size(806, 30);
            this.tbBaseURL.TabIndex = 499;
            this.tbBaseURL.WordWrap = false;
            // 
            // posLabel7
            // 
            this.posLabel7.Export = false;
            this.posLabel7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel7.ForeColor = System.Drawing.Color.Navy;
            this.posLabel7.IsFlexible = false;
            this.posLabel7.Location = new System.Drawing.Point(17, 229);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(258, 21);
            this.posLabel7.TabIndex = 500;
            this.posLabel7.Tag = "";
            this.posLabel7.Text = "Base URL";
            this.posLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel8
            // 
            this.posLabel8.BackColor = System.Drawing.Color.Navy;
            this.posLabel8.Export = false;
            this.posLabel8.IsFlexible = false;
            this.posLabel8.Location = new System.Drawing.Point(7, 238);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new System.Drawing.Size(4, 4);
            this.posLabel8.TabIndex = 498;
            // 
            // tbMarchantId
            // 
            this.tbMarchantId.BackColor = System.Drawing.Color.White;
            this.tbMarchantId.BASDCODE = "";
            this.tbMarchantId.CausesValidation = false;
            this.tbMarchantId.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbMarchantId.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbMarchantId.FORMATSTRING = null;
            this.tbMarchantId.HideSelection = false;
            this.tbMarchantId.Location = new System.Drawing.Point(10, 34);
            this.tbMarchantId.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.tbMarchantId.MaxLength = 200;
            this.tbMarchantId.Name = "tbMarchantId";
            this.tbMarchantId.NoEnter = false;
            this.tbMarchantId.Size = new System.Drawing.Size(806, 30);
            this.tbMarchantId.TabIndex = 0;
            this.tbMarchantId.WordWrap = false;
            // 
            // label11
            // 
            this.label11.Export = false;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.IsFlexible = false;
            this.label11.Location = new System.Drawing.Point(17, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(258, 21);
            this.label11.TabIndex = 357;
            this.label11.Tag = "";
            this.label11.Text = "Merchant ID";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Navy;
            this.label9.Export = false;
            this.label9.IsFlexible = false;
            this.label9.Location = new System.Drawing.Point(7, 91);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(4, 4);
            this.label9.TabIndex = 358;
            // 
            // posLabel2
            // 
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(17, 82);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(258, 21);
            this.posLabel2.TabIndex = 493;
            this.posLabel2.Tag = "";
            this.posLabel2.Text = "App ID";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSecetKey
            // 
            this.tbSecetKey.BackColor = System.Drawing.Color.White;
            this.tbSecetKey.BASDCODE = "";
            this.tbSecetKey.CausesValidation = false;
            this.tbSecetKey.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbSecetKey.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbSecetKey.FORMATSTRING = null;
            this.tbSecetKey.HideSelection = false;
            this.tbSecetKey.Location = new System.Drawing.Point(10, 179);
            this.tbSecetKey.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.tbSecetKey.MaxLength = 200;
            this.tbSecetKey.Name = "tbSecetKey";
            this.tbSecetKey.NoEnter = false;
            this.tbSecetKey.Size = new System.Drawing.Size(806, 30);
            this.tbSecetKey.TabIndex = 496;
            this.tbSecetKey.WordWrap = false;
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.Navy;
            this.posLabel1.Export = false;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(7, 19);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(4, 4);
            this.posLabel1.TabIndex = 494;
            // 
            // posLabel3
            // 
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel3.ForeColor = System.Drawing.Color.Navy;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(17, 155);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(258, 21);
            this.posLabel3.TabIndex = 497;
            this.posLabel3.Tag = "";
            this.posLabel3.Text = "Secet Key";
            this.posLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbAppId
            // 
            this.tbAppId.BackColor = System.Drawing.Color.White;
            this.tbAppId.BASDCODE = "";
            this.tbAppId.CausesValidation = false;
            this.tbAppId.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbAppId.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbAppId.FORMATSTRING = null;
            this.tbAppId.HideSelection = false;
            this.tbAppId.Location = new System.Drawing.Point(10, 106);
            this.tbAppId.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.tbAppId.MaxLength = 200;
            this.tbAppId.Name = "tbAppId";
            this.tbAppId.NoEnter = false;
            this.tbAppId.Size = new System.Drawing.Size(806, 30);
            this.tbAppId.TabIndex = 492;
            this.tbAppId.WordWrap = false;
            // 
            // posLabel4
            // 
            this.posLabel4.BackColor = System.Drawing.Color.Navy;
            this.posLabel4.Export = false;
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new System.Drawing.Point(7, 164);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(4, 4);
            this.posLabel4.TabIndex = 495;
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
            this.posPanel11.Location = new System.Drawing.Point(10, 605);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Row = 0;
            this.posPanel11.Size = new System.Drawing.Size(853, 55);
            this.posPanel11.TabIndex = 357;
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
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.lblMessage.IsFlexible = false;
            this.lblMessage.Location = new System.Drawing.Point(50, 6);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(779, 43);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "6917";
            this.lblMessage.Text = "You may setup E-Wallet definition for payment Methods";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(810, 11);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 423;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(756, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 422;
            this.btnKeyboard.TabStop = false;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(812, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 326;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_CODE_EWALLET
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(873, 670);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_CODE_EWALLET";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_CODE_EWALLET_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlThawani.ResumeLayout(false);
            this.pnlThawani.PerformLayout();
            this.pnlStcpay.ResumeLayout(false);
            this.pnlStcpay.PerformLayout();
            this.pnlBenefitPay.ResumeLayout(false);
            this.pnlBenefitPay.PerformLayout();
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
        private ZENMETOR.Util.POSMaskEdit tbMarchantId;
        private ZENMETOR.Util.POSLabel label9;
        private ZENMETOR.Util.POSLabel label11;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnLogin;
        private ZENMETOR.Util.POSMaskEdit tbAppId;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSMaskEdit tbSecetKey;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSLabel posLabel4;
        private System.Windows.Forms.Panel pnlBenefitPay;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSLabel posLabel6;
        private ZENMETOR.Util.POSComboBox cboEwallet;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDisable;
        private ZENMETOR.Util.POSMaskEdit tbBaseURL;
        private ZENMETOR.Util.POSLabel posLabel7;
        private ZENMETOR.Util.POSLabel posLabel8;
        private System.Windows.Forms.Button btnRequest;
        private System.Windows.Forms.Panel pnlStcpay;
        private ZENMETOR.Util.POSMaskEdit tbSTC_MerchantName;
        private ZENMETOR.Util.POSLabel posLabel9;
        private ZENMETOR.Util.POSLabel posLabel10;
        private ZENMETOR.Util.POSMaskEdit tbSTC_MerchantID;
        private ZENMETOR.Util.POSLabel posLabel11;
        private ZENMETOR.Util.POSMaskEdit tbSTC_MerchantCategoryCode;
        private ZENMETOR.Util.POSLabel posLabel14;
        private ZENMETOR.Util.POSLabel posLabel15;
        private ZENMETOR.Util.POSLabel posLabel16;
        private ZENMETOR.Util.POSMaskEdit tbSTC_MerchantCity;
        private ZENMETOR.Util.POSLabel posLabel27;
        private ZENMETOR.Util.POSLabel posLabel28;
        private ZENMETOR.Util.POSMaskEdit tbSTC_BranchID;
        private ZENMETOR.Util.POSLabel posLabel19;
        private ZENMETOR.Util.POSLabel posLabel20;
        private ZENMETOR.Util.POSLabel posLabel21;
        private ZENMETOR.Util.POSLabel posLabel22;
        private ZENMETOR.Util.POSMaskEdit tbSTC_TellerID;
        private System.Windows.Forms.Panel pnlThawani;
        private ZENMETOR.Util.POSMaskEdit txtThawaniApiKey;
        private ZENMETOR.Util.POSLabel posLabel29;
        private ZENMETOR.Util.POSLabel posLabel30;
    }
}
