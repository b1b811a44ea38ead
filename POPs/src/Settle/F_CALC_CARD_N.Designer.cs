namespace POPs.Settle
{
    public partial class F_CALC_CARD_N : ZENMETOR.Util.POSForm
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CALC_CARD_N));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbl_FCaption = new ZENMETOR.Util.POSLabel();
            this.lbl_State = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.tbAppCode = new ZENMETOR.Util.POSTextBox();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnStreetHelp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.txtCVC = new ZENMETOR.Util.POSTextBox();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.txtCardNO = new ZENMETOR.Util.POSTextBox();
            this.txtStreet = new ZENMETOR.Util.POSTextBox();
            this.txtZIP = new ZENMETOR.Util.POSTextBox();
            this.txtMember = new ZENMETOR.Util.POSTextBox();
            this.txtCardIssuer = new ZENMETOR.Util.POSTextBox();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.txtExpDate = new ZENMETOR.Util.POSMaskEdit();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.txtRECV = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.lblOrgBal = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.u_BAS_NUMLOCK_N1 = new ZENMETOR.Util.BASE.U_BAS_NUMLOCK_N();
            this.posPanel9 = new ZENMETOR.Util.POSPanel();
            this.posPanel8 = new ZENMETOR.Util.POSPanel();
            this.posPanel4 = new ZENMETOR.Util.POSPanel();
            this.posPanel5 = new ZENMETOR.Util.POSPanel();
            this.posPanel6 = new ZENMETOR.Util.POSPanel();
            this.posPanel7 = new ZENMETOR.Util.POSPanel();
            this.pnlCenterTop = new ZENMETOR.Util.POSPanel();
            this.posPanel3 = new ZENMETOR.Util.POSPanel();
            this.posPanel2 = new ZENMETOR.Util.POSPanel();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.checkBoxManual = new System.Windows.Forms.CheckBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.posPanel13 = new ZENMETOR.Util.POSPanel();
            this.posPanel12 = new ZENMETOR.Util.POSPanel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.checkWebSwipe = new System.Windows.Forms.CheckBox();
            this.checkBoxExternal = new System.Windows.Forms.CheckBox();
            this.cbTaxCapability = new System.Windows.Forms.CheckBox();
            this.chkVerifyCard = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.lbl_FCaption);
            this.flowLayoutPanel1.Controls.Add(this.lbl_State);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(276, 24);
            this.flowLayoutPanel1.TabIndex = 8;
            // 
            // lbl_FCaption
            // 
            this.lbl_FCaption.AutoSize = true;
            this.lbl_FCaption.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FCaption.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lbl_FCaption.ForeColor = System.Drawing.Color.White;
            this.lbl_FCaption.Location = new System.Drawing.Point(3, 0);
            this.lbl_FCaption.Name = "lbl_FCaption";
            this.lbl_FCaption.Size = new System.Drawing.Size(147, 29);
            this.lbl_FCaption.TabIndex = 4;
            this.lbl_FCaption.Tag = "1460";
            this.lbl_FCaption.Text = "Credit Card";
            this.lbl_FCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_State
            // 
            this.lbl_State.AutoSize = true;
            this.lbl_State.BackColor = System.Drawing.Color.Transparent;
            this.lbl_State.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lbl_State.ForeColor = System.Drawing.Color.Red;
            this.lbl_State.Location = new System.Drawing.Point(153, 0);
            this.lbl_State.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lbl_State.Name = "lbl_State";
            this.lbl_State.Size = new System.Drawing.Size(98, 29);
            this.lbl_State.TabIndex = 62;
            this.lbl_State.Tag = "1766";
            this.lbl_State.Text = "Refund";
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.Controls.Add(this.tbAppCode);
            this.pnlCenter.Controls.Add(this.posLabel6);
            this.pnlCenter.Controls.Add(this.label1);
            this.pnlCenter.Controls.Add(this.btnStreetHelp);
            this.pnlCenter.Controls.Add(this.posLabel5);
            this.pnlCenter.Controls.Add(this.posLabel3);
            this.pnlCenter.Controls.Add(this.txtCVC);
            this.pnlCenter.Controls.Add(this.label4);
            this.pnlCenter.Controls.Add(this.txtCardNO);
            this.pnlCenter.Controls.Add(this.txtStreet);
            this.pnlCenter.Controls.Add(this.txtZIP);
            this.pnlCenter.Controls.Add(this.txtMember);
            this.pnlCenter.Controls.Add(this.txtCardIssuer);
            this.pnlCenter.Controls.Add(this.label8);
            this.pnlCenter.Controls.Add(this.label7);
            this.pnlCenter.Controls.Add(this.label6);
            this.pnlCenter.Controls.Add(this.label5);
            this.pnlCenter.Controls.Add(this.txtExpDate);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.txtRECV);
            this.pnlCenter.Controls.Add(this.posLabel7);
            this.pnlCenter.Controls.Add(this.posLabel4);
            this.pnlCenter.Controls.Add(this.lblOrgBal);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.u_BAS_NUMLOCK_N1);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Location = new System.Drawing.Point(7, 42);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(651, 367);
            this.pnlCenter.TabIndex = 113;
            // 
            // tbAppCode
            // 
            this.tbAppCode.BASDCODE = "";
            this.tbAppCode.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAppCode.ForeColor = System.Drawing.Color.Black;
            this.tbAppCode.Location = new System.Drawing.Point(118, 318);
            this.tbAppCode.Name = "tbAppCode";
            this.tbAppCode.NoEnter = false;
            this.tbAppCode.Size = new System.Drawing.Size(259, 29);
            this.tbAppCode.TabIndex = 131;
            // 
            // posLabel6
            // 
            this.posLabel6.BackColor = System.Drawing.Color.White;
            this.posLabel6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel6.ForeColor = System.Drawing.Color.Navy;
            this.posLabel6.Location = new System.Drawing.Point(24, 318);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(85, 29);
            this.posLabel6.TabIndex = 130;
            this.posLabel6.Tag = "";
            this.posLabel6.Text = "Approval Code";
            this.posLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(224, 144);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 129;
            this.label1.Text = "( MMYY )";
            // 
            // btnStreetHelp
            // 
            this.btnStreetHelp.BackColor = System.Drawing.Color.Transparent;
            this.btnStreetHelp.BackgroundImage = NResource._1btnON_116x58;
            this.btnStreetHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnStreetHelp.DisableForeColor = System.Drawing.Color.White;
            this.btnStreetHelp.DisableImage = NResource._1btnOFF_116x58;
            this.btnStreetHelp.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStreetHelp.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnStreetHelp.LanguageID = "";
            this.btnStreetHelp.Location = new System.Drawing.Point(245, 286);
            this.btnStreetHelp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnStreetHelp.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnStreetHelp.Name = "btnStreetHelp";
            this.btnStreetHelp.Size = new System.Drawing.Size(132, 29);
            this.btnStreetHelp.TabIndex = 128;
            this.btnStreetHelp.Text = "Street";
            this.btnStreetHelp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStreetHelp.Click += new System.EventHandler(this.btnStreetHelp_Click);
            // 
            // posLabel5
            // 
            this.posLabel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel5.Location = new System.Drawing.Point(22, 131);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(355, 1);
            this.posLabel5.TabIndex = 126;
            // 
            // posLabel3
            // 
            this.posLabel3.AutoSize = true;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel3.ForeColor = System.Drawing.Color.Navy;
            this.posLabel3.Location = new System.Drawing.Point(25, 102);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(87, 23);
            this.posLabel3.TabIndex = 125;
            this.posLabel3.Tag = "5438";
            this.posLabel3.Text = "Card No";
            // 
            // txtCVC
            // 
            this.txtCVC.BASDCODE = "";
            this.txtCVC.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCVC.ForeColor = System.Drawing.Color.Black;
            this.txtCVC.Location = new System.Drawing.Point(118, 286);
            this.txtCVC.Name = "txtCVC";
            this.txtCVC.NoEnter = false;
            this.txtCVC.Size = new System.Drawing.Size(113, 29);
            this.txtCVC.TabIndex = 123;
            this.txtCVC.Enter += new System.EventHandler(this.txtCVC_Enter);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(24, 286);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 29);
            this.label4.TabIndex = 122;
            this.label4.Text = "CVC";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCardNO
            // 
            this.txtCardNO.BASDCODE = "";
            this.txtCardNO.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCardNO.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtCardNO.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtCardNO.Location = new System.Drawing.Point(117, 92);
            this.txtCardNO.Multiline = true;
            this.txtCardNO.Name = "txtCardNO";
            this.txtCardNO.NoEnter = true;
            this.txtCardNO.Size = new System.Drawing.Size(260, 33);
            this.txtCardNO.TabIndex = 110;
            this.txtCardNO.TextChanged += new System.EventHandler(this.txtCardNO_TextChanged);
            this.txtCardNO.Enter += new System.EventHandler(this.txtCardNO_Enter);
            this.txtCardNO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCardNO_KeyPress);
            // 
            // txtStreet
            // 
            this.txtStreet.BASDCODE = "";
            this.txtStreet.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStreet.ForeColor = System.Drawing.Color.Black;
            this.txtStreet.Location = new System.Drawing.Point(118, 256);
            this.txtStreet.Name = "txtStreet";
            this.txtStreet.NoEnter = false;
            this.txtStreet.Size = new System.Drawing.Size(259, 29);
            this.txtStreet.TabIndex = 120;
            // 
            // txtZIP
            // 
            this.txtZIP.BASDCODE = "";
            this.txtZIP.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtZIP.ForeColor = System.Drawing.Color.Black;
            this.txtZIP.Location = new System.Drawing.Point(118, 226);
            this.txtZIP.Name = "txtZIP";
            this.txtZIP.NoEnter = false;
            this.txtZIP.Size = new System.Drawing.Size(259, 29);
            this.txtZIP.TabIndex = 119;
            this.txtZIP.Enter += new System.EventHandler(this.txtZIP_Enter);
            // 
            // txtMember
            // 
            this.txtMember.BASDCODE = "";
            this.txtMember.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMember.ForeColor = System.Drawing.Color.Black;
            this.txtMember.Location = new System.Drawing.Point(118, 196);
            this.txtMember.Name = "txtMember";
            this.txtMember.NoEnter = false;
            this.txtMember.Size = new System.Drawing.Size(259, 29);
            this.txtMember.TabIndex = 118;
            this.txtMember.Enter += new System.EventHandler(this.txtMember_Enter);
            // 
            // txtCardIssuer
            // 
            this.txtCardIssuer.BASDCODE = "";
            this.txtCardIssuer.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCardIssuer.ForeColor = System.Drawing.Color.Black;
            this.txtCardIssuer.Location = new System.Drawing.Point(118, 166);
            this.txtCardIssuer.Name = "txtCardIssuer";
            this.txtCardIssuer.NoEnter = false;
            this.txtCardIssuer.Size = new System.Drawing.Size(259, 29);
            this.txtCardIssuer.TabIndex = 117;
            this.txtCardIssuer.Enter += new System.EventHandler(this.txtCardIssuer_Enter);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(24, 256);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 29);
            this.label8.TabIndex = 116;
            this.label8.Tag = "5442";
            this.label8.Text = "Street";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(24, 226);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 29);
            this.label7.TabIndex = 115;
            this.label7.Tag = "5441";
            this.label7.Text = "ZIP";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(24, 196);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 29);
            this.label6.TabIndex = 114;
            this.label6.Tag = "5440";
            this.label6.Text = "Member";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(24, 166);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 29);
            this.label5.TabIndex = 113;
            this.label5.Tag = "5439";
            this.label5.Text = "Card issuer";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtExpDate
            // 
            this.txtExpDate.BASDCODE = "";
            this.txtExpDate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExpDate.ForeColor = System.Drawing.Color.Black;
            this.txtExpDate.FORMATSTRING = null;
            this.txtExpDate.Location = new System.Drawing.Point(118, 136);
            this.txtExpDate.Masked = ZENMETOR.Util.POSMaskEdit.PMask.NumericPad;
            this.txtExpDate.MaxLength = 4;
            this.txtExpDate.Name = "txtExpDate";
            this.txtExpDate.NoEnter = false;
            this.txtExpDate.Size = new System.Drawing.Size(100, 29);
            this.txtExpDate.TabIndex = 112;
            this.txtExpDate.Enter += new System.EventHandler(this.txtExpDate_Enter);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(24, 136);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 29);
            this.label3.TabIndex = 111;
            this.label3.Tag = "5537";
            this.label3.Text = "Exp.Date";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRECV
            // 
            this.txtRECV.BackColor = System.Drawing.Color.White;
            this.txtRECV.BASDCODE = "";
            this.txtRECV.CausesValidation = false;
            this.txtRECV.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtRECV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtRECV.FORMATSTRING = null;
            this.txtRECV.HideSelection = false;
            this.txtRECV.Location = new System.Drawing.Point(176, 51);
            this.txtRECV.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Currency;
            this.txtRECV.MaxLength = 18;
            this.txtRECV.Name = "txtRECV";
            this.txtRECV.NoEnter = false;
            this.txtRECV.Size = new System.Drawing.Size(201, 30);
            this.txtRECV.TabIndex = 109;
            this.txtRECV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRECV.WordWrap = false;
            this.txtRECV.TextChanged += new System.EventHandler(this.txtRECV_TextChanged);
            this.txtRECV.Enter += new System.EventHandler(this.txtRECV_Enter);
            // 
            // posLabel7
            // 
            this.posLabel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel7.Location = new System.Drawing.Point(22, 86);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(355, 1);
            this.posLabel7.TabIndex = 99;
            // 
            // posLabel4
            // 
            this.posLabel4.AutoSize = true;
            this.posLabel4.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel4.ForeColor = System.Drawing.Color.Navy;
            this.posLabel4.Location = new System.Drawing.Point(25, 54);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(96, 23);
            this.posLabel4.TabIndex = 94;
            this.posLabel4.Tag = "5274";
            this.posLabel4.Text = "Received";
            // 
            // lblOrgBal
            // 
            this.lblOrgBal.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblOrgBal.ForeColor = System.Drawing.Color.Red;
            this.lblOrgBal.Location = new System.Drawing.Point(176, 18);
            this.lblOrgBal.Name = "lblOrgBal";
            this.lblOrgBal.Size = new System.Drawing.Size(201, 23);
            this.lblOrgBal.TabIndex = 93;
            this.lblOrgBal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel2.Location = new System.Drawing.Point(22, 46);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(355, 1);
            this.posLabel2.TabIndex = 92;
            // 
            // posLabel1
            // 
            this.posLabel1.AutoSize = true;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Red;
            this.posLabel1.Location = new System.Drawing.Point(25, 17);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(84, 23);
            this.posLabel1.TabIndex = 91;
            this.posLabel1.Tag = "5275";
            this.posLabel1.Text = "Balance";
            // 
            // u_BAS_NUMLOCK_N1
            // 
            this.u_BAS_NUMLOCK_N1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.u_BAS_NUMLOCK_N1.BackColor = System.Drawing.Color.Transparent;
            this.u_BAS_NUMLOCK_N1.Location = new System.Drawing.Point(386, 15);
            this.u_BAS_NUMLOCK_N1.Name = "u_BAS_NUMLOCK_N1";
            this.u_BAS_NUMLOCK_N1.Size = new System.Drawing.Size(253, 327);
            this.u_BAS_NUMLOCK_N1.TabIndex = 90;
            this.u_BAS_NUMLOCK_N1.POSKeyPadClick += new ZENMETOR.Util.BASE.U_BAS_NUMLOCK_N.POSKeyPadClickHandler(this.u_BAS_NUMLOCK_N1_POSKeyPadClick);
            this.u_BAS_NUMLOCK_N1.Click += new System.EventHandler(this.btnNum_ClickEvent);
            this.u_BAS_NUMLOCK_N1.Enter += new System.EventHandler(this.btnNum_Enter);
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Location = new System.Drawing.Point(634, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Size = new System.Drawing.Size(17, 333);
            this.posPanel9.TabIndex = 3;
            // 
            // posPanel8
            // 
            this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
            this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel8.Location = new System.Drawing.Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Size = new System.Drawing.Size(17, 333);
            this.posPanel8.TabIndex = 2;
            // 
            // posPanel4
            // 
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posPanel4.Location = new System.Drawing.Point(0, 350);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Size = new System.Drawing.Size(651, 17);
            this.posPanel4.TabIndex = 1;
            // 
            // posPanel5
            // 
            this.posPanel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel5.BackgroundImage")));
            this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel5.Location = new System.Drawing.Point(17, 0);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Size = new System.Drawing.Size(617, 17);
            this.posPanel5.TabIndex = 3;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Location = new System.Drawing.Point(634, 0);
            this.posPanel6.Name = "posPanel6";
            this.posPanel6.Size = new System.Drawing.Size(17, 17);
            this.posPanel6.TabIndex = 1;
            // 
            // posPanel7
            // 
            this.posPanel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel7.BackgroundImage")));
            this.posPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel7.Location = new System.Drawing.Point(0, 0);
            this.posPanel7.Name = "posPanel7";
            this.posPanel7.Size = new System.Drawing.Size(17, 17);
            this.posPanel7.TabIndex = 0;
            // 
            // pnlCenterTop
            // 
            this.pnlCenterTop.Controls.Add(this.posPanel3);
            this.pnlCenterTop.Controls.Add(this.posPanel2);
            this.pnlCenterTop.Controls.Add(this.posPanel1);
            this.pnlCenterTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
            this.pnlCenterTop.Name = "pnlCenterTop";
            this.pnlCenterTop.Size = new System.Drawing.Size(651, 17);
            this.pnlCenterTop.TabIndex = 0;
            // 
            // posPanel3
            // 
            this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
            this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel3.Location = new System.Drawing.Point(17, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Size = new System.Drawing.Size(617, 17);
            this.posPanel3.TabIndex = 3;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Location = new System.Drawing.Point(634, 0);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Size = new System.Drawing.Size(17, 17);
            this.posPanel2.TabIndex = 1;
            // 
            // posPanel1
            // 
            this.posPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel1.BackgroundImage")));
            this.posPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel1.Location = new System.Drawing.Point(0, 0);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Size = new System.Drawing.Size(17, 17);
            this.posPanel1.TabIndex = 0;
            // 
            // checkBoxManual
            // 
            this.checkBoxManual.AutoSize = true;
            this.checkBoxManual.ForeColor = System.Drawing.Color.White;
            this.checkBoxManual.Location = new System.Drawing.Point(437, 13);
            this.checkBoxManual.Name = "checkBoxManual";
            this.checkBoxManual.Size = new System.Drawing.Size(88, 18);
            this.checkBoxManual.TabIndex = 117;
            this.checkBoxManual.Text = "Web key-in";
            this.checkBoxManual.UseVisualStyleBackColor = true;
            this.checkBoxManual.CheckedChanged += new System.EventHandler(this.checkBoxManual_CheckedChanged);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel11.BackgroundImage")));
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel11.Controls.Add(this.lblMessage);
            this.posPanel11.Controls.Add(this.pictureBox2);
            this.posPanel11.Controls.Add(this.posPanel13);
            this.posPanel11.Controls.Add(this.posPanel12);
            this.posPanel11.Location = new System.Drawing.Point(7, 415);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Size = new System.Drawing.Size(651, 55);
            this.posPanel11.TabIndex = 114;
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.lblMessage.Location = new System.Drawing.Point(51, 5);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(583, 46);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "1623";
            this.lblMessage.Text = "Please swipe your card";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox2.Location = new System.Drawing.Point(16, 12);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 33);
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            // 
            // posPanel13
            // 
            this.posPanel13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel13.BackgroundImage")));
            this.posPanel13.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel13.Location = new System.Drawing.Point(633, 0);
            this.posPanel13.Name = "posPanel13";
            this.posPanel13.Size = new System.Drawing.Size(18, 55);
            this.posPanel13.TabIndex = 1;
            // 
            // posPanel12
            // 
            this.posPanel12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel12.BackgroundImage")));
            this.posPanel12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.posPanel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel12.Location = new System.Drawing.Point(0, 0);
            this.posPanel12.Name = "posPanel12";
            this.posPanel12.Size = new System.Drawing.Size(18, 55);
            this.posPanel12.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(609, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(55, 42);
            this.btnClose.TabIndex = 112;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // checkWebSwipe
            // 
            this.checkWebSwipe.AutoSize = true;
            this.checkWebSwipe.ForeColor = System.Drawing.Color.White;
            this.checkWebSwipe.Location = new System.Drawing.Point(530, 14);
            this.checkWebSwipe.Name = "checkWebSwipe";
            this.checkWebSwipe.Size = new System.Drawing.Size(87, 18);
            this.checkWebSwipe.TabIndex = 118;
            this.checkWebSwipe.Text = "Web swipe";
            this.checkWebSwipe.UseVisualStyleBackColor = true;
            this.checkWebSwipe.Visible = false;
            this.checkWebSwipe.CheckedChanged += new System.EventHandler(this.checkWebSwipe_CheckedChanged);
            // 
            // checkBoxExternal
            // 
            this.checkBoxExternal.AutoSize = true;
            this.checkBoxExternal.ForeColor = System.Drawing.Color.White;
            this.checkBoxExternal.Location = new System.Drawing.Point(381, 13);
            this.checkBoxExternal.Name = "checkBoxExternal";
            this.checkBoxExternal.Size = new System.Drawing.Size(70, 18);
            this.checkBoxExternal.TabIndex = 119;
            this.checkBoxExternal.Text = "External";
            this.checkBoxExternal.UseVisualStyleBackColor = true;
            this.checkBoxExternal.Visible = false;
            this.checkBoxExternal.CheckedChanged += new System.EventHandler(this.checkBoxExternal_CheckedChanged);
            // 
            // cbTaxCapability
            // 
            this.cbTaxCapability.AutoSize = true;
            this.cbTaxCapability.ForeColor = System.Drawing.Color.White;
            this.cbTaxCapability.Location = new System.Drawing.Point(510, 13);
            this.cbTaxCapability.Name = "cbTaxCapability";
            this.cbTaxCapability.Size = new System.Drawing.Size(100, 18);
            this.cbTaxCapability.TabIndex = 121;
            this.cbTaxCapability.Text = "Tax Capability";
            this.cbTaxCapability.UseVisualStyleBackColor = true;
            this.cbTaxCapability.Visible = false;
            // 
            // chkVerifyCard
            // 
            this.chkVerifyCard.AutoSize = true;
            this.chkVerifyCard.ForeColor = System.Drawing.Color.White;
            this.chkVerifyCard.Location = new System.Drawing.Point(300, 14);
            this.chkVerifyCard.Name = "chkVerifyCard";
            this.chkVerifyCard.Size = new System.Drawing.Size(84, 18);
            this.chkVerifyCard.TabIndex = 122;
            this.chkVerifyCard.Text = "Verify card";
            this.chkVerifyCard.UseVisualStyleBackColor = true;
            this.chkVerifyCard.Visible = false;
            // 
            // F_CALC_CARD_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(665, 477);
            this.Controls.Add(this.chkVerifyCard);
            this.Controls.Add(this.checkBoxManual);
            this.Controls.Add(this.checkBoxExternal);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.checkWebSwipe);
            this.Controls.Add(this.cbTaxCapability);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_CALC_CARD_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.F_CALC_CARD_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.F_CALC_CARD_KeyPress);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnStreetHelp;
        private System.Windows.Forms.CheckBox cbTaxCapability;
        private System.Windows.Forms.CheckBox checkBoxExternal;
        private System.Windows.Forms.CheckBox checkBoxManual;
        private System.Windows.Forms.CheckBox checkWebSwipe;
        private System.Windows.Forms.CheckBox chkVerifyCard;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel label5;
        private ZENMETOR.Util.POSLabel label6;
        private ZENMETOR.Util.POSLabel label7;
        private ZENMETOR.Util.POSLabel label8;
        private ZENMETOR.Util.POSLabel lblMessage;
        private ZENMETOR.Util.POSLabel lblOrgBal;
        private ZENMETOR.Util.POSLabel lbl_FCaption;
        private ZENMETOR.Util.POSLabel lbl_State;
        private System.Windows.Forms.PictureBox pictureBox2;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSPanel pnlCenterTop;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSLabel posLabel4;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSLabel posLabel6;
        private ZENMETOR.Util.POSLabel posLabel7;
        private ZENMETOR.Util.POSPanel posPanel1;
        private ZENMETOR.Util.POSPanel posPanel11;
        private ZENMETOR.Util.POSPanel posPanel12;
        private ZENMETOR.Util.POSPanel posPanel13;
        private ZENMETOR.Util.POSPanel posPanel2;
        private ZENMETOR.Util.POSPanel posPanel3;
        private ZENMETOR.Util.POSPanel posPanel4;
        private ZENMETOR.Util.POSPanel posPanel5;
        private ZENMETOR.Util.POSPanel posPanel6;
        private ZENMETOR.Util.POSPanel posPanel7;
        private ZENMETOR.Util.POSPanel posPanel8;
        private ZENMETOR.Util.POSPanel posPanel9;
        private ZENMETOR.Util.POSTextBox tbAppCode;
        private ZENMETOR.Util.POSTextBox txtCVC;
        private ZENMETOR.Util.POSTextBox txtCardIssuer;
        private ZENMETOR.Util.POSTextBox txtCardNO;
        private ZENMETOR.Util.POSMaskEdit txtExpDate;
        private ZENMETOR.Util.POSTextBox txtMember;
        private ZENMETOR.Util.POSMaskEdit txtRECV;
        private ZENMETOR.Util.POSTextBox txtStreet;
        private ZENMETOR.Util.POSTextBox txtZIP;
        private ZENMETOR.Util.BASE.U_BAS_NUMLOCK_N u_BAS_NUMLOCK_N1;
    }
}
