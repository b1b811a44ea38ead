namespace POPs.Settle
{
    partial class F_CALC_CREDIT_NOTE
    {
        #region Windows Form Designer generated code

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CALC_CREDIT_NOTE));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnExpiryDate = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnStartDate = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posLabel8 = new ZENMETOR.Util.POSLabel();
            this.posLabel9 = new ZENMETOR.Util.POSLabel();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.lblExpiryDate = new ZENMETOR.Util.POSLabel();
            this.lblStartDate = new ZENMETOR.Util.POSLabel();
            this.txtValidationNo = new ZENMETOR.Util.POSMaskEdit();
            this.lblValidationNumber = new ZENMETOR.Util.POSLabel();
            this.lblCreditNote = new ZENMETOR.Util.POSLabel();
            this.txtRECV = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.lblReceived = new ZENMETOR.Util.POSLabel();
            this.lblOrgbal = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.lblBalance = new ZENMETOR.Util.POSLabel();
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
            this.txtCardTrash = new ZENMETOR.Util.POSMaskEdit();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.lbl_State = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.chkSimpleReceipt = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.posPanel13 = new ZENMETOR.Util.POSPanel();
            this.posPanel12 = new ZENMETOR.Util.POSPanel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.Controls.Add(this.btnExpiryDate);
            this.pnlCenter.Controls.Add(this.btnStartDate);
            this.pnlCenter.Controls.Add(this.posLabel8);
            this.pnlCenter.Controls.Add(this.posLabel9);
            this.pnlCenter.Controls.Add(this.posLabel6);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.lblExpiryDate);
            this.pnlCenter.Controls.Add(this.lblStartDate);
            this.pnlCenter.Controls.Add(this.txtValidationNo);
            this.pnlCenter.Controls.Add(this.lblValidationNumber);
            this.pnlCenter.Controls.Add(this.lblCreditNote);
            this.pnlCenter.Controls.Add(this.txtRECV);
            this.pnlCenter.Controls.Add(this.posLabel7);
            this.pnlCenter.Controls.Add(this.lblReceived);
            this.pnlCenter.Controls.Add(this.lblOrgbal);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.lblBalance);
            this.pnlCenter.Controls.Add(this.u_BAS_NUMLOCK_N1);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Controls.Add(this.txtCardTrash);
            this.pnlCenter.Location = new System.Drawing.Point(7, 42);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(651, 429);
            this.pnlCenter.TabIndex = 2;
            // 
            // btnExpiryDate
            // 
            this.btnExpiryDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExpiryDate.BackColor = System.Drawing.Color.Transparent;
            this.btnExpiryDate.BackgroundImage = global::POPs.NResource.btnCal_on;
            this.btnExpiryDate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExpiryDate.DisableForeColor = System.Drawing.Color.White;
            this.btnExpiryDate.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnExpiryDate.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnExpiryDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnExpiryDate.LanguageID = "";
            this.btnExpiryDate.Location = new System.Drawing.Point(184, 341);
            this.btnExpiryDate.MouseDownForeColor = System.Drawing.Color.White;
            this.btnExpiryDate.MouseDownImage = global::POPs.NResource.btnCal_click;
            this.btnExpiryDate.Name = "btnExpiryDate";
            this.btnExpiryDate.Size = new System.Drawing.Size(25, 25);
            this.btnExpiryDate.TabIndex = 20111;
            this.btnExpiryDate.TabStop = false;
            this.btnExpiryDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnExpiryDate.Visible = false;
            // 
            // btnStartDate
            // 
            this.btnStartDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnStartDate.BackColor = System.Drawing.Color.Transparent;
            this.btnStartDate.BackgroundImage = global::POPs.NResource.btnCal_on;
            this.btnStartDate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnStartDate.DisableForeColor = System.Drawing.Color.White;
            this.btnStartDate.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnStartDate.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnStartDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnStartDate.LanguageID = "";
            this.btnStartDate.Location = new System.Drawing.Point(185, 284);
            this.btnStartDate.MouseDownForeColor = System.Drawing.Color.White;
            this.btnStartDate.MouseDownImage = global::POPs.NResource.btnCal_click;
            this.btnStartDate.Name = "btnStartDate";
            this.btnStartDate.Size = new System.Drawing.Size(25, 25);
            this.btnStartDate.TabIndex = 20110;
            this.btnStartDate.TabStop = false;
            this.btnStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStartDate.Visible = false;
            // 
            // posLabel8
            // 
            this.posLabel8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.posLabel8.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel8.Location = new System.Drawing.Point(23, 319);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new System.Drawing.Size(105, 21);
            this.posLabel8.TabIndex = 20108;
            this.posLabel8.Tag = "7365";
            this.posLabel8.Text = "Expiry Date";
            this.posLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.posLabel8.Visible = false;
            // 
            // posLabel9
            // 
            this.posLabel9.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel9.Location = new System.Drawing.Point(16, 328);
            this.posLabel9.Name = "posLabel9";
            this.posLabel9.Size = new System.Drawing.Size(4, 4);
            this.posLabel9.TabIndex = 20109;
            this.posLabel9.Visible = false;
            // 
            // posLabel6
            // 
            this.posLabel6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.posLabel6.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel6.Location = new System.Drawing.Point(24, 262);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(105, 21);
            this.posLabel6.TabIndex = 20106;
            this.posLabel6.Tag = "7187";
            this.posLabel6.Text = "Start Date";
            this.posLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.posLabel6.Visible = false;
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel1.Location = new System.Drawing.Point(17, 271);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(4, 4);
            this.posLabel1.TabIndex = 20107;
            this.posLabel1.Visible = false;
            // 
            // lblExpiryDate
            // 
            this.lblExpiryDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblExpiryDate.Location = new System.Drawing.Point(23, 340);
            this.lblExpiryDate.Name = "lblExpiryDate";
            this.lblExpiryDate.Size = new System.Drawing.Size(208, 27);
            this.lblExpiryDate.TabIndex = 20105;
            this.lblExpiryDate.Text = "05-21-2019";
            this.lblExpiryDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExpiryDate.Visible = false;
            this.lblExpiryDate.Click += new System.EventHandler(this.LblExpiryDate_Click);
            // 
            // lblStartDate
            // 
            this.lblStartDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblStartDate.Location = new System.Drawing.Point(26, 283);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(208, 27);
            this.lblStartDate.TabIndex = 20104;
            this.lblStartDate.Text = "05-21-2019";
            this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStartDate.Visible = false;
            this.lblStartDate.Click += new System.EventHandler(this.LblStartDate_Click);
            // 
            // txtValidationNo
            // 
            this.txtValidationNo.BackColor = System.Drawing.Color.White;
            this.txtValidationNo.BASDCODE = "";
            this.txtValidationNo.CausesValidation = false;
            this.txtValidationNo.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtValidationNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtValidationNo.FORMATSTRING = null;
            this.txtValidationNo.Location = new System.Drawing.Point(101, 204);
            this.txtValidationNo.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Number;
            this.txtValidationNo.MaxLength = 18;
            this.txtValidationNo.Name = "txtValidationNo";
            this.txtValidationNo.NoEnter = false;
            this.txtValidationNo.Size = new System.Drawing.Size(201, 30);
            this.txtValidationNo.TabIndex = 113;
            this.txtValidationNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValidationNo.Visible = false;
            this.txtValidationNo.WordWrap = false;
            // 
            // lblValidationNumber
            // 
            this.lblValidationNumber.AutoSize = true;
            this.lblValidationNumber.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblValidationNumber.ForeColor = System.Drawing.Color.Navy;
            this.lblValidationNumber.Location = new System.Drawing.Point(108, 211);
            this.lblValidationNumber.Name = "lblValidationNumber";
            this.lblValidationNumber.Size = new System.Drawing.Size(166, 23);
            this.lblValidationNumber.TabIndex = 112;
            this.lblValidationNumber.Tag = "";
            this.lblValidationNumber.Text = "2019060110001";
            // 
            // lblCreditNote
            // 
            this.lblCreditNote.AutoSize = true;
            this.lblCreditNote.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblCreditNote.ForeColor = System.Drawing.Color.Navy;
            this.lblCreditNote.Location = new System.Drawing.Point(50, 161);
            this.lblCreditNote.Name = "lblCreditNote";
            this.lblCreditNote.Size = new System.Drawing.Size(297, 23);
            this.lblCreditNote.TabIndex = 111;
            this.lblCreditNote.Tag = "7207";
            this.lblCreditNote.Text = "Credit note validation number";
            // 
            // txtRECV
            // 
            this.txtRECV.BackColor = System.Drawing.Color.White;
            this.txtRECV.BASDCODE = "";
            this.txtRECV.CausesValidation = false;
            this.txtRECV.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtRECV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtRECV.FORMATSTRING = null;
            this.txtRECV.Location = new System.Drawing.Point(176, 51);
            this.txtRECV.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Currency;
            this.txtRECV.MaxLength = 18;
            this.txtRECV.Name = "txtRECV";
            this.txtRECV.NoEnter = false;
            this.txtRECV.Size = new System.Drawing.Size(201, 30);
            this.txtRECV.TabIndex = 1;
            this.txtRECV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRECV.WordWrap = false;
            this.txtRECV.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtRECV_MouseClick);
            this.txtRECV.TextChanged += new System.EventHandler(this.txtRECV_TextChanged);
            // 
            // posLabel7
            // 
            this.posLabel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel7.Location = new System.Drawing.Point(22, 86);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(355, 1);
            this.posLabel7.TabIndex = 99;
            // 
            // lblReceived
            // 
            this.lblReceived.AutoSize = true;
            this.lblReceived.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblReceived.ForeColor = System.Drawing.Color.Navy;
            this.lblReceived.Location = new System.Drawing.Point(25, 54);
            this.lblReceived.Name = "lblReceived";
            this.lblReceived.Size = new System.Drawing.Size(96, 23);
            this.lblReceived.TabIndex = 94;
            this.lblReceived.Tag = "5274";
            this.lblReceived.Text = "Received";
            // 
            // lblOrgbal
            // 
            this.lblOrgbal.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblOrgbal.ForeColor = System.Drawing.Color.Red;
            this.lblOrgbal.Location = new System.Drawing.Point(176, 18);
            this.lblOrgbal.Name = "lblOrgbal";
            this.lblOrgbal.Size = new System.Drawing.Size(201, 23);
            this.lblOrgbal.TabIndex = 0;
            this.lblOrgbal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel2.Location = new System.Drawing.Point(22, 46);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(355, 1);
            this.posLabel2.TabIndex = 92;
            // 
            // lblBalance
            // 
            this.lblBalance.AutoSize = true;
            this.lblBalance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblBalance.ForeColor = System.Drawing.Color.Red;
            this.lblBalance.Location = new System.Drawing.Point(25, 17);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(84, 23);
            this.lblBalance.TabIndex = 91;
            this.lblBalance.Tag = "5275";
            this.lblBalance.Text = "Balance";
            // 
            // u_BAS_NUMLOCK_N1
            // 
            this.u_BAS_NUMLOCK_N1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.u_BAS_NUMLOCK_N1.BackColor = System.Drawing.Color.Transparent;
            this.u_BAS_NUMLOCK_N1.Location = new System.Drawing.Point(386, 14);
            this.u_BAS_NUMLOCK_N1.Name = "u_BAS_NUMLOCK_N1";
            this.u_BAS_NUMLOCK_N1.Size = new System.Drawing.Size(253, 327);
            this.u_BAS_NUMLOCK_N1.TabIndex = 5;
            this.u_BAS_NUMLOCK_N1.TabStop = false;
            this.u_BAS_NUMLOCK_N1.POSKeyPadClick += new ZENMETOR.Util.BASE.U_BAS_NUMLOCK_N.POSKeyPadClickHandler(this.u_BAS_NUMLOCK_N1_POSKeyPadClick);
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Location = new System.Drawing.Point(634, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Size = new System.Drawing.Size(17, 395);
            this.posPanel9.TabIndex = 3;
            // 
            // posPanel8
            // 
            this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
            this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel8.Location = new System.Drawing.Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Size = new System.Drawing.Size(17, 395);
            this.posPanel8.TabIndex = 2;
            // 
            // posPanel4
            // 
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posPanel4.Location = new System.Drawing.Point(0, 412);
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
            // txtCardTrash
            // 
            this.txtCardTrash.BackColor = System.Drawing.Color.White;
            this.txtCardTrash.BASDCODE = "";
            this.txtCardTrash.CausesValidation = false;
            this.txtCardTrash.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtCardTrash.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtCardTrash.FORMATSTRING = null;
            this.txtCardTrash.Location = new System.Drawing.Point(427, 110);
            this.txtCardTrash.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Number;
            this.txtCardTrash.MaxLength = 4;
            this.txtCardTrash.Name = "txtCardTrash";
            this.txtCardTrash.NoEnter = false;
            this.txtCardTrash.Size = new System.Drawing.Size(201, 30);
            this.txtCardTrash.TabIndex = 3;
            this.txtCardTrash.WordWrap = false;
            this.txtCardTrash.TextChanged += new System.EventHandler(this.txtCardTrash_TextChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.lbl_State);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(507, 24);
            this.flowLayoutPanel1.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 29);
            this.label1.TabIndex = 4;
            this.label1.Tag = "7206";
            this.label1.Text = "Credit Note";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_State
            // 
            this.lbl_State.AutoSize = true;
            this.lbl_State.BackColor = System.Drawing.Color.Transparent;
            this.lbl_State.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lbl_State.ForeColor = System.Drawing.Color.Red;
            this.lbl_State.Location = new System.Drawing.Point(156, 0);
            this.lbl_State.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lbl_State.Name = "lbl_State";
            this.lbl_State.Size = new System.Drawing.Size(98, 29);
            this.lbl_State.TabIndex = 62;
            this.lbl_State.Tag = "1766";
            this.lbl_State.Text = "Refund";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(621, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(42, 42);
            this.btnClose.TabIndex = 111;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel11.BackgroundImage")));
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel11.Controls.Add(this.chkSimpleReceipt);
            this.posPanel11.Controls.Add(this.lblMessage);
            this.posPanel11.Controls.Add(this.pictureBox2);
            this.posPanel11.Controls.Add(this.posPanel13);
            this.posPanel11.Controls.Add(this.posPanel12);
            this.posPanel11.Location = new System.Drawing.Point(7, 477);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Size = new System.Drawing.Size(653, 55);
            this.posPanel11.TabIndex = 3;
            // 
            // chkSimpleReceipt
            // 
            this.chkSimpleReceipt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSimpleReceipt.BackColor = System.Drawing.Color.Transparent;
            this.chkSimpleReceipt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkSimpleReceipt.BackgroundImage")));
            this.chkSimpleReceipt.Checked = false;
            this.chkSimpleReceipt.CheckedForeColor = System.Drawing.Color.White;
            this.chkSimpleReceipt.CheckedImage = ((System.Drawing.Image)(resources.GetObject("chkSimpleReceipt.CheckedImage")));
            this.chkSimpleReceipt.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSimpleReceipt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chkSimpleReceipt.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chkSimpleReceipt.LanguageID = "";
            this.chkSimpleReceipt.Location = new System.Drawing.Point(380, 5);
            this.chkSimpleReceipt.Name = "chkSimpleReceipt";
            this.chkSimpleReceipt.Size = new System.Drawing.Size(261, 47);
            this.chkSimpleReceipt.TabIndex = 11;
            this.chkSimpleReceipt.TagEx = null;
            this.chkSimpleReceipt.Text = "Simple Receipt";
            this.chkSimpleReceipt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.lblMessage.Location = new System.Drawing.Point(51, 5);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(523, 46);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "1621";
            this.lblMessage.Text = "Please input the amount";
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
            this.posPanel13.Location = new System.Drawing.Point(635, 0);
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
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(557, 3);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 452;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // label17
            // 
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.Location = new System.Drawing.Point(615, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 451;
            // 
            // F_CALC_CREDIT_NOTE
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(667, 539);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlCenter);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_CALC_CREDIT_NOTE";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.F_CALC_CREDIT_NOTE_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSMaskEdit txtRECV;
        private ZENMETOR.Util.POSLabel posLabel7;
        private ZENMETOR.Util.POSLabel lblReceived;
        private ZENMETOR.Util.POSLabel lblOrgbal;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSLabel lblBalance;
        private ZENMETOR.Util.BASE.U_BAS_NUMLOCK_N u_BAS_NUMLOCK_N1;
        private ZENMETOR.Util.POSPanel posPanel9;
        private ZENMETOR.Util.POSPanel posPanel8;
        private ZENMETOR.Util.POSPanel posPanel4;
        private ZENMETOR.Util.POSPanel posPanel5;
        private ZENMETOR.Util.POSPanel posPanel6;
        private ZENMETOR.Util.POSPanel posPanel7;
        private ZENMETOR.Util.POSPanel pnlCenterTop;
        private ZENMETOR.Util.POSPanel posPanel3;
        private ZENMETOR.Util.POSPanel posPanel2;
        private ZENMETOR.Util.POSPanel posPanel1;
        private ZENMETOR.Util.POSPanel posPanel11;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton chkSimpleReceipt;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSLabel lblMessage;
        private System.Windows.Forms.PictureBox pictureBox2;
        private ZENMETOR.Util.POSPanel posPanel13;
        private ZENMETOR.Util.POSPanel posPanel12;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel lbl_State;
        private ZENMETOR.Util.POSLabel lblCreditNote;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSLabel label17;
        private ZENMETOR.Util.POSMaskEdit txtCardTrash;
        private ZENMETOR.Util.POSLabel lblValidationNumber;
        private ZENMETOR.Util.POSMaskEdit txtValidationNo;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnExpiryDate;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnStartDate;
        private ZENMETOR.Util.POSLabel posLabel8;
        private ZENMETOR.Util.POSLabel posLabel9;
        private ZENMETOR.Util.POSLabel posLabel6;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel lblExpiryDate;
        private ZENMETOR.Util.POSLabel lblStartDate;
    }
}
