namespace POPs.OPERATING.Codes
{
    partial class F_CODE_MenuTree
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CODE_MenuTree));
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lbTitle = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.c1DockingTab1 = new C1.Win.C1Command.C1DockingTab();
            this.tabLogin = new C1.Win.C1Command.C1DockingTabPage();
            this.panel11 = new System.Windows.Forms.Panel();
            this.tabRegister = new C1.Win.C1Command.C1DockingTabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.label11 = new ZENMETOR.Util.POSLabel();
            this.label18 = new ZENMETOR.Util.POSLabel();
            this.label19 = new ZENMETOR.Util.POSLabel();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.cboCountry = new System.Windows.Forms.ComboBox();
            this.btnRegister = new System.Windows.Forms.Button();
            this.txtShopName = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.txtEmail = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.btnClear = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtPasswordLogin = new ZENMETOR.Util.POSMaskEdit();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.txtUserNameLogin = new ZENMETOR.Util.POSMaskEdit();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.chkComplimentary = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posPanel2 = new ZENMETOR.Util.POSPanel();
            this.posLabel28 = new ZENMETOR.Util.POSLabel();
            this.posLabel29 = new ZENMETOR.Util.POSLabel();
            this.txtItemCode = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel30 = new ZENMETOR.Util.POSLabel();
            this.posLabel31 = new ZENMETOR.Util.POSLabel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label37 = new System.Windows.Forms.Label();
            this.txtDepartment = new ZENMETOR.Util.POSMaskEdit();
            this.btnconverttoinv = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.chkDisposable = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkSaleCommision = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkOpenPrice = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkMarketPrice = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.txtUserNameRegister = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.posLabel8 = new ZENMETOR.Util.POSLabel();
            this.posLabel9 = new ZENMETOR.Util.POSLabel();
            this.posLabel10 = new ZENMETOR.Util.POSLabel();
            this.txtPasswordRegister = new ZENMETOR.Util.POSMaskEdit();
            this.btnClearRegister = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).BeginInit();
            this.c1DockingTab1.SuspendLayout();
            this.tabLogin.SuspendLayout();
            this.panel11.SuspendLayout();
            this.tabRegister.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            this.posPanel11.SuspendLayout();
            this.posPanel2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.Location = new System.Drawing.Point(729, 11);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 419;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(675, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 418;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // lbTitle
            // 
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.Export = false;
            this.lbTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Location = new System.Drawing.Point(12, 6);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(314, 32);
            this.lbTitle.TabIndex = 328;
            this.lbTitle.Tag = "";
            this.lbTitle.Text = "Set up MenuTree Account";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(732, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 326;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.c1DockingTab1);
            this.pnlCenter.Controls.Add(this.linkLabel1);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(773, 460);
            this.pnlCenter.TabIndex = 331;
            this.pnlCenter.WidthPercent = 0;
            // 
            // c1DockingTab1
            // 
            this.c1DockingTab1.Controls.Add(this.tabLogin);
            this.c1DockingTab1.Controls.Add(this.tabRegister);
            this.c1DockingTab1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1DockingTab1.Location = new System.Drawing.Point(13, 3);
            this.c1DockingTab1.MultiLine = true;
            this.c1DockingTab1.Name = "c1DockingTab1";
            this.c1DockingTab1.Padding = new System.Drawing.Point(6, 8);
            this.c1DockingTab1.SelectedTabBold = true;
            this.c1DockingTab1.Size = new System.Drawing.Size(744, 415);
            this.c1DockingTab1.TabAreaSpacing = 3;
            this.c1DockingTab1.TabIndex = 20076;
            this.c1DockingTab1.TabsShowFocusCues = false;
            this.c1DockingTab1.TabsSpacing = 8;
            this.c1DockingTab1.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2007;
            this.c1DockingTab1.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Silver;
            this.c1DockingTab1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Silver;
            // 
            // tabLogin
            // 
            this.tabLogin.Controls.Add(this.panel11);
            this.tabLogin.Location = new System.Drawing.Point(1, 38);
            this.tabLogin.Name = "tabLogin";
            this.tabLogin.Size = new System.Drawing.Size(742, 376);
            this.tabLogin.TabIndex = 8;
            this.tabLogin.Tag = "5856";
            this.tabLogin.Text = "Login";
            // 
            // panel11
            // 
            this.panel11.AutoScroll = true;
            this.panel11.BackColor = System.Drawing.Color.Gainsboro;
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.txtUserNameLogin);
            this.panel11.Controls.Add(this.label3);
            this.panel11.Controls.Add(this.label2);
            this.panel11.Controls.Add(this.btnClear);
            this.panel11.Controls.Add(this.label6);
            this.panel11.Controls.Add(this.btnSave);
            this.panel11.Controls.Add(this.label5);
            this.panel11.Controls.Add(this.txtPasswordLogin);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(742, 376);
            this.panel11.TabIndex = 345;
            // 
            // tabRegister
            // 
            this.tabRegister.Controls.Add(this.panel3);
            this.tabRegister.Location = new System.Drawing.Point(1, 38);
            this.tabRegister.Name = "tabRegister";
            this.tabRegister.Size = new System.Drawing.Size(742, 376);
            this.tabRegister.TabIndex = 9;
            this.tabRegister.Tag = "5808";
            this.tabRegister.Text = "Register";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Gainsboro;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.btnClearRegister);
            this.panel3.Controls.Add(this.txtUserNameRegister);
            this.panel3.Controls.Add(this.posLabel7);
            this.panel3.Controls.Add(this.posLabel8);
            this.panel3.Controls.Add(this.posLabel9);
            this.panel3.Controls.Add(this.posLabel10);
            this.panel3.Controls.Add(this.txtPasswordRegister);
            this.panel3.Controls.Add(this.txtEmail);
            this.panel3.Controls.Add(this.btnRegister);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.posLabel2);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.posLabel1);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.posLabel4);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Controls.Add(this.posLabel3);
            this.panel3.Controls.Add(this.txtCity);
            this.panel3.Controls.Add(this.txtShopName);
            this.panel3.Controls.Add(this.txtPhone);
            this.panel3.Controls.Add(this.cboCountry);
            this.panel3.Controls.Add(this.posLabel5);
            this.panel3.Controls.Add(this.posLabel6);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(742, 376);
            this.panel3.TabIndex = 346;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Navy;
            this.label10.Export = false;
            this.label10.Location = new System.Drawing.Point(14, 330);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(4, 4);
            this.label10.TabIndex = 20075;
            // 
            // label11
            // 
            this.label11.AutoEllipsis = true;
            this.label11.Export = false;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(21, 321);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(150, 21);
            this.label11.TabIndex = 20074;
            this.label11.Tag = "1264";
            this.label11.Text = "City";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Navy;
            this.label18.Export = false;
            this.label18.Location = new System.Drawing.Point(14, 280);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(4, 4);
            this.label18.TabIndex = 20073;
            // 
            // label19
            // 
            this.label19.AutoEllipsis = true;
            this.label19.Export = false;
            this.label19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(21, 273);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(150, 21);
            this.label19.TabIndex = 20072;
            this.label19.Tag = "1267";
            this.label19.Text = "Phone";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCity
            // 
            this.txtCity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCity.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCity.Location = new System.Drawing.Point(177, 316);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(351, 30);
            this.txtCity.TabIndex = 20071;
            // 
            // txtPhone
            // 
            this.txtPhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPhone.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhone.Location = new System.Drawing.Point(177, 268);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(351, 30);
            this.txtPhone.TabIndex = 20070;
            // 
            // posLabel5
            // 
            this.posLabel5.BackColor = System.Drawing.Color.Navy;
            this.posLabel5.Export = false;
            this.posLabel5.Location = new System.Drawing.Point(14, 231);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(4, 4);
            this.posLabel5.TabIndex = 20069;
            // 
            // posLabel6
            // 
            this.posLabel6.Export = false;
            this.posLabel6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel6.ForeColor = System.Drawing.Color.Navy;
            this.posLabel6.Location = new System.Drawing.Point(21, 222);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(150, 21);
            this.posLabel6.TabIndex = 20068;
            this.posLabel6.Tag = "5766";
            this.posLabel6.Text = "Country";
            this.posLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboCountry
            // 
            this.cboCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCountry.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCountry.FormattingEnabled = true;
            this.cboCountry.Location = new System.Drawing.Point(177, 217);
            this.cboCountry.Name = "cboCountry";
            this.cboCountry.Size = new System.Drawing.Size(351, 31);
            this.cboCountry.TabIndex = 20067;
            // 
            // btnRegister
            // 
            this.btnRegister.BackColor = System.Drawing.Color.OliveDrab;
            this.btnRegister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRegister.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRegister.ForeColor = System.Drawing.Color.White;
            this.btnRegister.Location = new System.Drawing.Point(618, 24);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(116, 50);
            this.btnRegister.TabIndex = 20066;
            this.btnRegister.Tag = "5808";
            this.btnRegister.Text = "Register";
            this.btnRegister.UseVisualStyleBackColor = false;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // txtShopName
            // 
            this.txtShopName.BASDCODE = "";
            this.txtShopName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtShopName.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtShopName.FORMATSTRING = null;
            this.txtShopName.Location = new System.Drawing.Point(177, 169);
            this.txtShopName.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtShopName.MaxLength = 200;
            this.txtShopName.Name = "txtShopName";
            this.txtShopName.NoEnter = true;
            this.txtShopName.Size = new System.Drawing.Size(351, 30);
            this.txtShopName.TabIndex = 20062;
            // 
            // posLabel3
            // 
            this.posLabel3.BackColor = System.Drawing.Color.Navy;
            this.posLabel3.Export = false;
            this.posLabel3.Location = new System.Drawing.Point(14, 185);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(4, 4);
            this.posLabel3.TabIndex = 20064;
            // 
            // posLabel4
            // 
            this.posLabel4.Export = false;
            this.posLabel4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel4.ForeColor = System.Drawing.Color.Navy;
            this.posLabel4.Location = new System.Drawing.Point(21, 176);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(150, 21);
            this.posLabel4.TabIndex = 20063;
            this.posLabel4.Tag = "1367";
            this.posLabel4.Text = "Store Name";
            this.posLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.Location = new System.Drawing.Point(221, 421);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(351, 39);
            this.linkLabel1.TabIndex = 20061;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Visit MenuTree Website";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // txtEmail
            // 
            this.txtEmail.BASDCODE = "";
            this.txtEmail.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtEmail.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtEmail.FORMATSTRING = null;
            this.txtEmail.Location = new System.Drawing.Point(176, 114);
            this.txtEmail.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtEmail.MaxLength = 200;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.NoEnter = true;
            this.txtEmail.Size = new System.Drawing.Size(351, 30);
            this.txtEmail.TabIndex = 3;
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.Navy;
            this.posLabel1.Export = false;
            this.posLabel1.Location = new System.Drawing.Point(13, 130);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(4, 4);
            this.posLabel1.TabIndex = 20060;
            // 
            // posLabel2
            // 
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.Location = new System.Drawing.Point(20, 121);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(150, 21);
            this.posLabel2.TabIndex = 20059;
            this.posLabel2.Tag = "6045";
            this.posLabel2.Text = "Email";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.BackgroundImage = NResource._1btnON_116x58;
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.DisableForeColor = System.Drawing.Color.White;
            this.btnClear.DisableImage = NResource._1btnOFF_116x58;
            this.btnClear.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnClear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnClear.LanguageID = "6137";
            this.btnClear.Location = new System.Drawing.Point(618, 88);
            this.btnClear.MouseDownForeColor = System.Drawing.Color.White;
            this.btnClear.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(116, 58);
            this.btnClear.TabIndex = 6;
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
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
            this.btnSave.LanguageID = "5856";
            this.btnSave.Location = new System.Drawing.Point(618, 24);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Login";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // txtPasswordLogin
            // 
            this.txtPasswordLogin.BASDCODE = "";
            this.txtPasswordLogin.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtPasswordLogin.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtPasswordLogin.FORMATSTRING = null;
            this.txtPasswordLogin.Location = new System.Drawing.Point(176, 65);
            this.txtPasswordLogin.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtPasswordLogin.MaxLength = 200;
            this.txtPasswordLogin.Name = "txtPasswordLogin";
            this.txtPasswordLogin.NoEnter = true;
            this.txtPasswordLogin.PasswordChar = '*';
            this.txtPasswordLogin.Size = new System.Drawing.Size(351, 30);
            this.txtPasswordLogin.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Navy;
            this.label5.Export = false;
            this.label5.Location = new System.Drawing.Point(13, 81);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(4, 4);
            this.label5.TabIndex = 428;
            // 
            // label6
            // 
            this.label6.Export = false;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(20, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(150, 21);
            this.label6.TabIndex = 427;
            this.label6.Tag = "6491";
            this.label6.Text = "Password";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtUserNameLogin
            // 
            this.txtUserNameLogin.BASDCODE = "";
            this.txtUserNameLogin.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtUserNameLogin.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtUserNameLogin.FORMATSTRING = null;
            this.txtUserNameLogin.Location = new System.Drawing.Point(176, 17);
            this.txtUserNameLogin.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtUserNameLogin.MaxLength = 200;
            this.txtUserNameLogin.Name = "txtUserNameLogin";
            this.txtUserNameLogin.NoEnter = true;
            this.txtUserNameLogin.Size = new System.Drawing.Size(351, 30);
            this.txtUserNameLogin.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Export = false;
            this.label2.Location = new System.Drawing.Point(13, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 425;
            // 
            // label3
            // 
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(20, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 21);
            this.label3.TabIndex = 424;
            this.label3.Tag = "6490";
            this.label3.Text = "User Name";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.lblMessage.Location = new System.Drawing.Point(50, 6);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(699, 43);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "7850";
            this.lblMessage.Text = "You may setup MenuTree account";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.posPanel11.Location = new System.Drawing.Point(10, 520);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Row = 0;
            this.posPanel11.Size = new System.Drawing.Size(773, 55);
            this.posPanel11.TabIndex = 357;
            this.posPanel11.WidthPercent = 0;
            // 
            // chkComplimentary
            // 
            this.chkComplimentary.BackColor = System.Drawing.Color.Transparent;
            this.chkComplimentary.Checked = false;
            this.chkComplimentary.CheckedBackgroundImage = null;
            this.chkComplimentary.CheckedIcon = NResource.ChkBtn_on;
            this.chkComplimentary.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkComplimentary.DisableImage = null;
            this.chkComplimentary.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkComplimentary.ForeColor = System.Drawing.Color.Navy;
            this.chkComplimentary.Icon = NResource.ChkBtn_off;
            this.chkComplimentary.LanguageID = "7385";
            this.chkComplimentary.Location = new System.Drawing.Point(23, 541);
            this.chkComplimentary.Name = "chkComplimentary";
            this.chkComplimentary.Size = new System.Drawing.Size(264, 28);
            this.chkComplimentary.TabIndex = 20105;
            this.chkComplimentary.TabStop = false;
            this.chkComplimentary.TagEx = null;
            this.chkComplimentary.Text = "Enable Complimentary";
            this.chkComplimentary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posPanel2
            // 
            this.posPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.posPanel2.ColumnsPerRow = 0;
            this.posPanel2.Controls.Add(this.posLabel28);
            this.posPanel2.Controls.Add(this.posLabel29);
            this.posPanel2.Controls.Add(this.txtItemCode);
            this.posPanel2.Controls.Add(this.posLabel30);
            this.posPanel2.Controls.Add(this.posLabel31);
            this.posPanel2.Controls.Add(this.panel7);
            this.posPanel2.Controls.Add(this.txtDepartment);
            this.posPanel2.Export = false;
            this.posPanel2.Location = new System.Drawing.Point(304, 418);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Row = 0;
            this.posPanel2.Size = new System.Drawing.Size(260, 111);
            this.posPanel2.TabIndex = 20104;
            this.posPanel2.WidthPercent = 0;
            // 
            // posLabel28
            // 
            this.posLabel28.Export = false;
            this.posLabel28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel28.ForeColor = System.Drawing.Color.Navy;
            this.posLabel28.Location = new System.Drawing.Point(17, 75);
            this.posLabel28.Name = "posLabel28";
            this.posLabel28.Size = new System.Drawing.Size(110, 21);
            this.posLabel28.TabIndex = 20104;
            this.posLabel28.Tag = "";
            this.posLabel28.Text = "Item Code";
            this.posLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel29
            // 
            this.posLabel29.BackColor = System.Drawing.Color.Navy;
            this.posLabel29.Export = false;
            this.posLabel29.Location = new System.Drawing.Point(8, 84);
            this.posLabel29.Name = "posLabel29";
            this.posLabel29.Size = new System.Drawing.Size(4, 4);
            this.posLabel29.TabIndex = 20105;
            // 
            // txtItemCode
            // 
            this.txtItemCode.BackColor = System.Drawing.Color.White;
            this.txtItemCode.BASDCODE = "";
            this.txtItemCode.CausesValidation = false;
            this.txtItemCode.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtItemCode.ForeColor = System.Drawing.Color.Navy;
            this.txtItemCode.FORMATSTRING = null;
            this.txtItemCode.HideSelection = false;
            this.txtItemCode.Location = new System.Drawing.Point(156, 70);
            this.txtItemCode.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Number;
            this.txtItemCode.MaxLength = 18;
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.NoEnter = false;
            this.txtItemCode.Size = new System.Drawing.Size(99, 30);
            this.txtItemCode.TabIndex = 20103;
            this.txtItemCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtItemCode.WordWrap = false;
            // 
            // posLabel30
            // 
            this.posLabel30.Export = false;
            this.posLabel30.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel30.ForeColor = System.Drawing.Color.Navy;
            this.posLabel30.Location = new System.Drawing.Point(17, 39);
            this.posLabel30.Name = "posLabel30";
            this.posLabel30.Size = new System.Drawing.Size(110, 21);
            this.posLabel30.TabIndex = 20101;
            this.posLabel30.Tag = "";
            this.posLabel30.Text = "Department";
            this.posLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel31
            // 
            this.posLabel31.BackColor = System.Drawing.Color.Navy;
            this.posLabel31.Export = false;
            this.posLabel31.Location = new System.Drawing.Point(8, 48);
            this.posLabel31.Name = "posLabel31";
            this.posLabel31.Size = new System.Drawing.Size(4, 4);
            this.posLabel31.TabIndex = 20102;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Silver;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.label37);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(258, 24);
            this.panel7.TabIndex = 20100;
            // 
            // label37
            // 
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label37.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label37.Location = new System.Drawing.Point(0, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(256, 22);
            this.label37.TabIndex = 0;
            this.label37.Text = "PLU";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtDepartment
            // 
            this.txtDepartment.BackColor = System.Drawing.Color.White;
            this.txtDepartment.BASDCODE = "";
            this.txtDepartment.CausesValidation = false;
            this.txtDepartment.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtDepartment.ForeColor = System.Drawing.Color.Navy;
            this.txtDepartment.FORMATSTRING = null;
            this.txtDepartment.HideSelection = false;
            this.txtDepartment.Location = new System.Drawing.Point(156, 34);
            this.txtDepartment.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Number;
            this.txtDepartment.MaxLength = 18;
            this.txtDepartment.Name = "txtDepartment";
            this.txtDepartment.NoEnter = false;
            this.txtDepartment.Size = new System.Drawing.Size(99, 30);
            this.txtDepartment.TabIndex = 20099;
            this.txtDepartment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDepartment.WordWrap = false;
            // 
            // btnconverttoinv
            // 
            this.btnconverttoinv.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnconverttoinv.BackColor = System.Drawing.Color.Transparent;
            this.btnconverttoinv.BackgroundImage = NResource._1btnON_116x58;
            this.btnconverttoinv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnconverttoinv.DisableForeColor = System.Drawing.Color.White;
            this.btnconverttoinv.DisableImage = NResource._1btnOFF_116x58;
            this.btnconverttoinv.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnconverttoinv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnconverttoinv.LanguageID = "7715";
            this.btnconverttoinv.Location = new System.Drawing.Point(331, 440);
            this.btnconverttoinv.MouseDownForeColor = System.Drawing.Color.White;
            this.btnconverttoinv.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnconverttoinv.Name = "btnconverttoinv";
            this.btnconverttoinv.Size = new System.Drawing.Size(211, 65);
            this.btnconverttoinv.TabIndex = 20126;
            this.btnconverttoinv.TabStop = false;
            this.btnconverttoinv.Text = "Convert to Inventory Item";
            this.btnconverttoinv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkDisposable
            // 
            this.chkDisposable.BackColor = System.Drawing.Color.Transparent;
            this.chkDisposable.Checked = false;
            this.chkDisposable.CheckedBackgroundImage = null;
            this.chkDisposable.CheckedIcon = NResource.ChkBtn_on;
            this.chkDisposable.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDisposable.DisableImage = null;
            this.chkDisposable.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDisposable.ForeColor = System.Drawing.Color.Navy;
            this.chkDisposable.Icon = NResource.ChkBtn_off;
            this.chkDisposable.LanguageID = "6589";
            this.chkDisposable.Location = new System.Drawing.Point(23, 470);
            this.chkDisposable.Name = "chkDisposable";
            this.chkDisposable.Size = new System.Drawing.Size(264, 28);
            this.chkDisposable.TabIndex = 31;
            this.chkDisposable.TabStop = false;
            this.chkDisposable.TagEx = null;
            this.chkDisposable.Text = "Disposable Item";
            this.chkDisposable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkSaleCommision
            // 
            this.chkSaleCommision.BackColor = System.Drawing.Color.Transparent;
            this.chkSaleCommision.Checked = false;
            this.chkSaleCommision.CheckedBackgroundImage = null;
            this.chkSaleCommision.CheckedIcon = NResource.ChkBtn_on;
            this.chkSaleCommision.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSaleCommision.DisableImage = null;
            this.chkSaleCommision.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSaleCommision.ForeColor = System.Drawing.Color.Navy;
            this.chkSaleCommision.Icon = NResource.ChkBtn_off;
            this.chkSaleCommision.LanguageID = "6415";
            this.chkSaleCommision.Location = new System.Drawing.Point(23, 575);
            this.chkSaleCommision.Name = "chkSaleCommision";
            this.chkSaleCommision.Size = new System.Drawing.Size(264, 28);
            this.chkSaleCommision.TabIndex = 33;
            this.chkSaleCommision.TabStop = false;
            this.chkSaleCommision.TagEx = null;
            this.chkSaleCommision.Text = "Sales Commision";
            this.chkSaleCommision.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkOpenPrice
            // 
            this.chkOpenPrice.BackColor = System.Drawing.Color.Transparent;
            this.chkOpenPrice.Checked = false;
            this.chkOpenPrice.CheckedBackgroundImage = null;
            this.chkOpenPrice.CheckedIcon = NResource.ChkBtn_on;
            this.chkOpenPrice.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkOpenPrice.DisableImage = null;
            this.chkOpenPrice.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpenPrice.ForeColor = System.Drawing.Color.Navy;
            this.chkOpenPrice.Icon = NResource.ChkBtn_off;
            this.chkOpenPrice.LanguageID = "2283";
            this.chkOpenPrice.Location = new System.Drawing.Point(23, 507);
            this.chkOpenPrice.Name = "chkOpenPrice";
            this.chkOpenPrice.Size = new System.Drawing.Size(264, 28);
            this.chkOpenPrice.TabIndex = 32;
            this.chkOpenPrice.TabStop = false;
            this.chkOpenPrice.TagEx = null;
            this.chkOpenPrice.Text = "Open Price";
            this.chkOpenPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkMarketPrice
            // 
            this.chkMarketPrice.BackColor = System.Drawing.Color.Transparent;
            this.chkMarketPrice.Checked = false;
            this.chkMarketPrice.CheckedBackgroundImage = null;
            this.chkMarketPrice.CheckedIcon = NResource.ChkBtn_on;
            this.chkMarketPrice.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkMarketPrice.DisableImage = null;
            this.chkMarketPrice.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMarketPrice.ForeColor = System.Drawing.Color.Navy;
            this.chkMarketPrice.Icon = NResource.ChkBtn_off;
            this.chkMarketPrice.LanguageID = "1121";
            this.chkMarketPrice.Location = new System.Drawing.Point(23, 436);
            this.chkMarketPrice.Name = "chkMarketPrice";
            this.chkMarketPrice.Size = new System.Drawing.Size(264, 28);
            this.chkMarketPrice.TabIndex = 30;
            this.chkMarketPrice.TabStop = false;
            this.chkMarketPrice.TagEx = null;
            this.chkMarketPrice.Text = "Market Price";
            this.chkMarketPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtUserNameRegister
            // 
            this.txtUserNameRegister.BASDCODE = "";
            this.txtUserNameRegister.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtUserNameRegister.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtUserNameRegister.FORMATSTRING = null;
            this.txtUserNameRegister.Location = new System.Drawing.Point(176, 17);
            this.txtUserNameRegister.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtUserNameRegister.MaxLength = 200;
            this.txtUserNameRegister.Name = "txtUserNameRegister";
            this.txtUserNameRegister.NoEnter = true;
            this.txtUserNameRegister.Size = new System.Drawing.Size(351, 30);
            this.txtUserNameRegister.TabIndex = 20076;
            // 
            // posLabel7
            // 
            this.posLabel7.Export = false;
            this.posLabel7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel7.ForeColor = System.Drawing.Color.Navy;
            this.posLabel7.Location = new System.Drawing.Point(20, 24);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(150, 21);
            this.posLabel7.TabIndex = 20078;
            this.posLabel7.Tag = "6490";
            this.posLabel7.Text = "User Name";
            this.posLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel8
            // 
            this.posLabel8.BackColor = System.Drawing.Color.Navy;
            this.posLabel8.Export = false;
            this.posLabel8.Location = new System.Drawing.Point(13, 33);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new System.Drawing.Size(4, 4);
            this.posLabel8.TabIndex = 20079;
            // 
            // posLabel9
            // 
            this.posLabel9.Export = false;
            this.posLabel9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel9.ForeColor = System.Drawing.Color.Navy;
            this.posLabel9.Location = new System.Drawing.Point(20, 72);
            this.posLabel9.Name = "posLabel9";
            this.posLabel9.Size = new System.Drawing.Size(150, 21);
            this.posLabel9.TabIndex = 20080;
            this.posLabel9.Tag = "6491";
            this.posLabel9.Text = "Password";
            this.posLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel10
            // 
            this.posLabel10.BackColor = System.Drawing.Color.Navy;
            this.posLabel10.Export = false;
            this.posLabel10.Location = new System.Drawing.Point(13, 81);
            this.posLabel10.Name = "posLabel10";
            this.posLabel10.Size = new System.Drawing.Size(4, 4);
            this.posLabel10.TabIndex = 20081;
            // 
            // txtPasswordRegister
            // 
            this.txtPasswordRegister.BASDCODE = "";
            this.txtPasswordRegister.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtPasswordRegister.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtPasswordRegister.FORMATSTRING = null;
            this.txtPasswordRegister.Location = new System.Drawing.Point(176, 65);
            this.txtPasswordRegister.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtPasswordRegister.MaxLength = 200;
            this.txtPasswordRegister.Name = "txtPasswordRegister";
            this.txtPasswordRegister.NoEnter = true;
            this.txtPasswordRegister.PasswordChar = '*';
            this.txtPasswordRegister.Size = new System.Drawing.Size(351, 30);
            this.txtPasswordRegister.TabIndex = 20077;
            // 
            // btnClearRegister
            // 
            this.btnClearRegister.BackColor = System.Drawing.Color.Transparent;
            this.btnClearRegister.BackgroundImage = NResource._1btnON_116x58;
            this.btnClearRegister.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClearRegister.DisableForeColor = System.Drawing.Color.White;
            this.btnClearRegister.DisableImage = NResource._1btnOFF_116x58;
            this.btnClearRegister.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnClearRegister.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnClearRegister.LanguageID = "6137";
            this.btnClearRegister.Location = new System.Drawing.Point(618, 80);
            this.btnClearRegister.MouseDownForeColor = System.Drawing.Color.White;
            this.btnClearRegister.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnClearRegister.Name = "btnClearRegister";
            this.btnClearRegister.Size = new System.Drawing.Size(116, 58);
            this.btnClearRegister.TabIndex = 20082;
            this.btnClearRegister.Text = "Clear";
            this.btnClearRegister.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClearRegister.Click += new System.EventHandler(this.btnClearRegister_Click);
            // 
            // F_CODE_MenuTree
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(793, 585);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_CODE_MenuTree";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.F_CODE_MenuTree_Load);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).EndInit();
            this.c1DockingTab1.ResumeLayout(false);
            this.tabLogin.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.tabRegister.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.posPanel11.ResumeLayout(false);
            this.posPanel2.ResumeLayout(false);
            this.posPanel2.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel lbTitle;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSMaskEdit txtPasswordLogin;
        private ZENMETOR.Util.POSLabel label5;
        private ZENMETOR.Util.POSLabel label6;
        private ZENMETOR.Util.POSMaskEdit txtUserNameLogin;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label3;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnClear;
        private ZENMETOR.Util.POSLabel lblMessage;
        private System.Windows.Forms.PictureBox lbl_memoicon;
        private ZENMETOR.Util.POSPanel posPanel11;
        private ZENMETOR.Util.POSMaskEdit txtEmail;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private ZENMETOR.Util.POSMaskEdit txtShopName;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSLabel posLabel4;
        private System.Windows.Forms.Button btnRegister;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSLabel posLabel6;
        private System.Windows.Forms.ComboBox cboCountry;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.TextBox txtCity;
        private ZENMETOR.Util.POSLabel label18;
        private ZENMETOR.Util.POSLabel label19;
        private ZENMETOR.Util.POSLabel label10;
        private ZENMETOR.Util.POSLabel label11;
        private C1.Win.C1Command.C1DockingTab c1DockingTab1;
        private C1.Win.C1Command.C1DockingTabPage tabLogin;
        private System.Windows.Forms.Panel panel11;
        private C1.Win.C1Command.C1DockingTabPage tabRegister;
        private System.Windows.Forms.Panel panel3;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkComplimentary;
        private ZENMETOR.Util.POSPanel posPanel2;
        private ZENMETOR.Util.POSLabel posLabel28;
        private ZENMETOR.Util.POSLabel posLabel29;
        private ZENMETOR.Util.POSMaskEdit txtItemCode;
        private ZENMETOR.Util.POSLabel posLabel30;
        private ZENMETOR.Util.POSLabel posLabel31;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label37;
        private ZENMETOR.Util.POSMaskEdit txtDepartment;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnconverttoinv;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDisposable;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkSaleCommision;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkOpenPrice;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkMarketPrice;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnClearRegister;
        private ZENMETOR.Util.POSMaskEdit txtUserNameRegister;
        private ZENMETOR.Util.POSLabel posLabel7;
        private ZENMETOR.Util.POSLabel posLabel8;
        private ZENMETOR.Util.POSLabel posLabel9;
        private ZENMETOR.Util.POSLabel posLabel10;
        private ZENMETOR.Util.POSMaskEdit txtPasswordRegister;
    }
}
