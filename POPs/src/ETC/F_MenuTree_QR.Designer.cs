using NResource = POPs.NResource;

namespace POPs.ETC
{
    partial class F_MenuTree_QR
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
            System.Windows.Forms.FlowLayoutPanel flpRight;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_MenuTree_QR));
            this.btnRaffle = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnOrderToken = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnReconnect = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnPrint = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnEmail = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnToggleBusy = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.lbTitle = new ZENMETOR.Util.POSLabel();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnSyncTables = new System.Windows.Forms.Button();
            this.lblPendingMessage = new System.Windows.Forms.Label();
            this.btnPendingItems = new System.Windows.Forms.Button();
            this.btnSyncMenu = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnRegister = new System.Windows.Forms.Button();
            this.btnLogin = new System.Windows.Forms.Button();
            this.btnIntegration35 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtLink = new ZENMETOR.Util.POSMaskEdit();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblRegister = new ZENMETOR.Util.POSLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            flpRight = new System.Windows.Forms.FlowLayoutPanel();
            flpRight.SuspendLayout();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // flpRight
            // 
            flpRight.AutoSize = true;
            flpRight.BackColor = System.Drawing.Color.Gainsboro;
            flpRight.Controls.Add(this.btnRaffle);
            flpRight.Controls.Add(this.btnOrderToken);
            flpRight.Controls.Add(this.btnReconnect);
            flpRight.Controls.Add(this.btnPrint);
            flpRight.Controls.Add(this.btnEmail);
            flpRight.Controls.Add(this.btnToggleBusy);
            flpRight.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flpRight.Location = new System.Drawing.Point(698, 5);
            flpRight.Name = "flpRight";
            flpRight.Size = new System.Drawing.Size(65, 388);
            flpRight.TabIndex = 20047;
            // 
            // btnRaffle
            // 
            this.btnRaffle.BackColor = System.Drawing.Color.Transparent;
            this.btnRaffle.BackgroundImage = NResource.btnPay_on;
            this.btnRaffle.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnRaffle.DisableImage = NResource.btnPay_die;
            this.btnRaffle.LanguageID = "";
            this.btnRaffle.Location = new System.Drawing.Point(3, 3);
            this.btnRaffle.MouseDownForeColor = System.Drawing.Color.White;
            this.btnRaffle.MouseDownImage = NResource.btnPay_Click;
            this.btnRaffle.Name = "btnRaffle";
            this.btnRaffle.Size = new System.Drawing.Size(58, 58);
            this.btnRaffle.TabIndex = 20071;
            this.btnRaffle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRaffle.Click += new System.EventHandler(this.btnRaffle_Click);
            // 
            // btnOrderToken
            // 
            this.btnOrderToken.BackColor = System.Drawing.Color.Transparent;
            this.btnOrderToken.BackgroundImage = NResource.btnLink_on;
            this.btnOrderToken.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnOrderToken.DisableImage = NResource.btnLink_die;
            this.btnOrderToken.Enabled = false;
            this.btnOrderToken.LanguageID = "";
            this.btnOrderToken.Location = new System.Drawing.Point(3, 67);
            this.btnOrderToken.MouseDownForeColor = System.Drawing.Color.White;
            this.btnOrderToken.MouseDownImage = NResource.btnLink_Click;
            this.btnOrderToken.Name = "btnOrderToken";
            this.btnOrderToken.Size = new System.Drawing.Size(58, 58);
            this.btnOrderToken.TabIndex = 20072;
            this.btnOrderToken.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOrderToken.Click += new System.EventHandler(this.btnOrderToken_Click);
            // 
            // btnReconnect
            // 
            this.btnReconnect.BackColor = System.Drawing.Color.Transparent;
            this.btnReconnect.BackgroundImage = NResource.btnReconnect_On;
            this.btnReconnect.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnReconnect.DisableImage = NResource.btnReconnect_Disable;
            this.btnReconnect.Enabled = false;
            this.btnReconnect.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnReconnect.LanguageID = "";
            this.btnReconnect.Location = new System.Drawing.Point(3, 131);
            this.btnReconnect.MouseDownForeColor = System.Drawing.Color.White;
            this.btnReconnect.MouseDownImage = NResource.btnReconnect_Click;
            this.btnReconnect.Name = "btnReconnect";
            this.btnReconnect.Size = new System.Drawing.Size(58, 58);
            this.btnReconnect.TabIndex = 20073;
            this.btnReconnect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnReconnect.Visible = false;
            this.btnReconnect.Click += new System.EventHandler(this.btnReconnect_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BackgroundImage = NResource.btnPrint_on;
            this.btnPrint.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnPrint.DisableImage = NResource.btnPrint_off;
            this.btnPrint.Enabled = false;
            this.btnPrint.LanguageID = "";
            this.btnPrint.Location = new System.Drawing.Point(3, 195);
            this.btnPrint.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPrint.MouseDownImage = NResource.btnPrint_click;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(58, 58);
            this.btnPrint.TabIndex = 457;
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnEmail
            // 
            this.btnEmail.BackColor = System.Drawing.Color.Transparent;
            this.btnEmail.BackgroundImage = IconResource.emailIcon1;
            this.btnEmail.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnEmail.DisableImage = NResource.emailIcondisabled;
            this.btnEmail.Enabled = false;
            this.btnEmail.LanguageID = "";
            this.btnEmail.Location = new System.Drawing.Point(3, 259);
            this.btnEmail.MouseDownForeColor = System.Drawing.Color.White;
            this.btnEmail.MouseDownImage = IconResource.emailPressed;
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(58, 58);
            this.btnEmail.TabIndex = 20050;
            this.btnEmail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // btnToggleBusy
            // 
            this.btnToggleBusy.BackColor = System.Drawing.Color.Transparent;
            this.btnToggleBusy.BackgroundImage = NResource.btnStop_On;
            this.btnToggleBusy.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnToggleBusy.DisableImage = NResource.btnStop_Disable;
            this.btnToggleBusy.Enabled = false;
            this.btnToggleBusy.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnToggleBusy.LanguageID = "";
            this.btnToggleBusy.Location = new System.Drawing.Point(3, 323);
            this.btnToggleBusy.MouseDownForeColor = System.Drawing.Color.White;
            this.btnToggleBusy.MouseDownImage = NResource.btnStop_Click;
            this.btnToggleBusy.Name = "btnToggleBusy";
            this.btnToggleBusy.Size = new System.Drawing.Size(58, 58);
            this.btnToggleBusy.TabIndex = 20074;
            this.btnToggleBusy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnToggleBusy.Visible = false;
            this.btnToggleBusy.Click += new System.EventHandler(this.btnToggleBusy_Click);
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
            this.lblMessage.Location = new System.Drawing.Point(51, 6);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(706, 43);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "7856";
            this.lblMessage.Text = "You may use this QR code to view Menu in MenuTree";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTitle
            // 
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.Export = false;
            this.lbTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.IsFlexible = false;
            this.lbTitle.Location = new System.Drawing.Point(12, 6);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(314, 32);
            this.lbTitle.TabIndex = 423;
            this.lbTitle.Tag = "";
            this.lbTitle.Text = "MenuTree";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(736, 10);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 427;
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
            this.posPanel11.Location = new System.Drawing.Point(10, 703);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Row = 0;
            this.posPanel11.Size = new System.Drawing.Size(780, 55);
            this.posPanel11.TabIndex = 425;
            this.posPanel11.WidthPercent = 0;
            // 
            // lbl_memoicon
            // 
            this.lbl_memoicon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lbl_memoicon.BackgroundImage")));
            this.lbl_memoicon.Location = new System.Drawing.Point(14, 13);
            this.lbl_memoicon.Name = "lbl_memoicon";
            this.lbl_memoicon.Size = new System.Drawing.Size(30, 33);
            this.lbl_memoicon.TabIndex = 11;
            this.lbl_memoicon.TabStop = false;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(flpRight);
            this.pnlCenter.Controls.Add(this.panel3);
            this.pnlCenter.Controls.Add(this.panel2);
            this.pnlCenter.Controls.Add(this.label1);
            this.pnlCenter.Controls.Add(this.txtLink);
            this.pnlCenter.Controls.Add(this.label5);
            this.pnlCenter.Controls.Add(this.label4);
            this.pnlCenter.Controls.Add(this.panel1);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(780, 643);
            this.pnlCenter.TabIndex = 424;
            this.pnlCenter.WidthPercent = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnSyncTables);
            this.panel3.Controls.Add(this.lblPendingMessage);
            this.panel3.Controls.Add(this.btnPendingItems);
            this.panel3.Controls.Add(this.btnSyncMenu);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Location = new System.Drawing.Point(37, 526);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(709, 114);
            this.panel3.TabIndex = 20070;
            // 
            // btnSyncTables
            // 
            this.btnSyncTables.BackColor = System.Drawing.SystemColors.Control;
            this.btnSyncTables.Enabled = false;
            this.btnSyncTables.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSyncTables.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSyncTables.ForeColor = System.Drawing.Color.Black;
            this.btnSyncTables.Location = new System.Drawing.Point(135, 2);
            this.btnSyncTables.Name = "btnSyncTables";
            this.btnSyncTables.Size = new System.Drawing.Size(118, 50);
            this.btnSyncTables.TabIndex = 20073;
            this.btnSyncTables.Tag = "8286";
            this.btnSyncTables.Text = "Upload Tables";
            this.btnSyncTables.UseVisualStyleBackColor = false;
            this.btnSyncTables.Click += new System.EventHandler(this.btnSyncTables_Click);
            // 
            // lblPendingMessage
            // 
            this.lblPendingMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPendingMessage.Location = new System.Drawing.Point(264, 58);
            this.lblPendingMessage.Name = "lblPendingMessage";
            this.lblPendingMessage.Size = new System.Drawing.Size(384, 50);
            this.lblPendingMessage.TabIndex = 20072;
            this.lblPendingMessage.Tag = "8196";
            this.lblPendingMessage.Text = "Show pending items received from MenuTree which not exists in POPs Restaurant";
            this.lblPendingMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPendingItems
            // 
            this.btnPendingItems.BackColor = System.Drawing.SystemColors.Control;
            this.btnPendingItems.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPendingItems.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPendingItems.ForeColor = System.Drawing.Color.Black;
            this.btnPendingItems.Location = new System.Drawing.Point(11, 58);
            this.btnPendingItems.Name = "btnPendingItems";
            this.btnPendingItems.Size = new System.Drawing.Size(242, 50);
            this.btnPendingItems.TabIndex = 20071;
            this.btnPendingItems.Tag = "8192";
            this.btnPendingItems.Text = "Pending Items";
            this.btnPendingItems.UseVisualStyleBackColor = false;
            this.btnPendingItems.Click += new System.EventHandler(this.btnPendingItems_Click);
            // 
            // btnSyncMenu
            // 
            this.btnSyncMenu.BackColor = System.Drawing.SystemColors.Control;
            this.btnSyncMenu.Enabled = false;
            this.btnSyncMenu.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSyncMenu.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSyncMenu.ForeColor = System.Drawing.Color.Black;
            this.btnSyncMenu.Location = new System.Drawing.Point(11, 2);
            this.btnSyncMenu.Name = "btnSyncMenu";
            this.btnSyncMenu.Size = new System.Drawing.Size(118, 50);
            this.btnSyncMenu.TabIndex = 20069;
            this.btnSyncMenu.Tag = "7853";
            this.btnSyncMenu.Text = "Upload Menu";
            this.btnSyncMenu.UseVisualStyleBackColor = false;
            this.btnSyncMenu.Click += new System.EventHandler(this.btnSyncMenu_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(264, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(384, 50);
            this.label3.TabIndex = 20051;
            this.label3.Tag = "7881";
            this.label3.Text = "Step 2:\r\nUpload your POPs Restaurant Menu to MenuTree";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.btnRegister);
            this.panel2.Controls.Add(this.btnLogin);
            this.panel2.Controls.Add(this.btnIntegration35);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(37, 409);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(709, 115);
            this.panel2.TabIndex = 20069;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(264, 55);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(384, 20);
            this.label7.TabIndex = 20071;
            this.label7.Tag = "8187";
            this.label7.Text = "Or";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(264, 74);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(384, 33);
            this.label8.TabIndex = 20070;
            this.label8.Tag = "8188";
            this.label8.Text = "Register new account in MenuTree";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(264, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(384, 20);
            this.label6.TabIndex = 20069;
            this.label6.Tag = "8185";
            this.label6.Text = "Step 1:\r\n";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnRegister
            // 
            this.btnRegister.BackColor = System.Drawing.SystemColors.Control;
            this.btnRegister.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnRegister.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRegister.ForeColor = System.Drawing.Color.Black;
            this.btnRegister.Location = new System.Drawing.Point(9, 61);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(244, 50);
            this.btnRegister.TabIndex = 20068;
            this.btnRegister.Tag = "8184";
            this.btnRegister.Text = "Register In MenuTree";
            this.btnRegister.UseVisualStyleBackColor = false;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor = System.Drawing.SystemColors.Control;
            this.btnLogin.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnLogin.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogin.ForeColor = System.Drawing.Color.Black;
            this.btnLogin.Location = new System.Drawing.Point(9, 6);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(244, 50);
            this.btnLogin.TabIndex = 20067;
            this.btnLogin.Tag = "8183";
            this.btnLogin.Text = "Login To MenuTree";
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnIntegration35
            // 
            this.btnIntegration35.BackColor = System.Drawing.Color.Transparent;
            this.btnIntegration35.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnIntegration35.DisableForeColor = System.Drawing.Color.White;
            this.btnIntegration35.DisableImage = NResource._1btnOFF_116x58;
            this.btnIntegration35.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnIntegration35.ForeColor = System.Drawing.Color.Black;
            this.btnIntegration35.LanguageID = "7879";
            this.btnIntegration35.Location = new System.Drawing.Point(9, 6);
            this.btnIntegration35.MouseDownForeColor = System.Drawing.Color.White;
            this.btnIntegration35.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnIntegration35.Name = "btnIntegration35";
            this.btnIntegration35.Size = new System.Drawing.Size(148, 49);
            this.btnIntegration35.TabIndex = 20048;
            this.btnIntegration35.TabStop = false;
            this.btnIntegration35.Tag = "";
            this.btnIntegration35.Text = "Setup MenuTree Account";
            this.btnIntegration35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnIntegration35.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(264, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(384, 33);
            this.label2.TabIndex = 20050;
            this.label2.Tag = "8186";
            this.label2.Text = "Login to your existing MenuTree account";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(33, 392);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(712, 13);
            this.label1.TabIndex = 20049;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // txtLink
            // 
            this.txtLink.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtLink.BASDCODE = "";
            this.txtLink.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLink.ForeColor = System.Drawing.Color.Blue;
            this.txtLink.FORMATSTRING = null;
            this.txtLink.Location = new System.Drawing.Point(179, 366);
            this.txtLink.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtLink.MaxLength = 10;
            this.txtLink.Name = "txtLink";
            this.txtLink.NoEnter = false;
            this.txtLink.ReadOnly = true;
            this.txtLink.Size = new System.Drawing.Size(425, 27);
            this.txtLink.TabIndex = 20043;
            this.txtLink.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Export = false;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.OrangeRed;
            this.label5.IsFlexible = false;
            this.label5.Location = new System.Drawing.Point(54, 373);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(96, 14);
            this.label5.TabIndex = 20041;
            this.label5.Tag = "7855";
            this.label5.Text = "MenuTree Link";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.OrangeRed;
            this.label4.Export = false;
            this.label4.ForeColor = System.Drawing.Color.OrangeRed;
            this.label4.IsFlexible = false;
            this.label4.Location = new System.Drawing.Point(45, 379);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(4, 4);
            this.label4.TabIndex = 20042;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblRegister);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(216, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(348, 352);
            this.panel1.TabIndex = 20040;
            // 
            // lblRegister
            // 
            this.lblRegister.Export = false;
            this.lblRegister.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegister.ForeColor = System.Drawing.Color.OliveDrab;
            this.lblRegister.IsFlexible = false;
            this.lblRegister.Location = new System.Drawing.Point(3, 302);
            this.lblRegister.Name = "lblRegister";
            this.lblRegister.Size = new System.Drawing.Size(340, 42);
            this.lblRegister.TabIndex = 1;
            this.lblRegister.Tag = "7878";
            this.lblRegister.Text = "Sign-in or Register";
            this.lblRegister.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRegister.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(24, 24);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(297, 272);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(739, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 428;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_MenuTree_QR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(800, 768);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlCenter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_MenuTree_QR";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "F_CODE_TARE";
            this.Load += new System.EventHandler(this.F_MenuTree_QR_Load);
            flpRight.ResumeLayout(false);
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox lbl_memoicon;
        private ZENMETOR.Util.POSLabel lblMessage;
        private ZENMETOR.Util.POSLabel lbTitle;
        protected ZENMETOR.Util.POSLabel lblLine;
        private ZENMETOR.Util.POSPanel posPanel11;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ZENMETOR.Util.POSMaskEdit txtLink;
        private ZENMETOR.Util.POSLabel label5;
        private ZENMETOR.Util.POSLabel label4;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnPrint;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnEmail;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnIntegration35;
        private ZENMETOR.Util.POSLabel lblRegister;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnSyncMenu;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnRaffle;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnOrderToken;
        private System.Windows.Forms.Button btnRegister;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnPendingItems;
        private System.Windows.Forms.Label lblPendingMessage;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnReconnect;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnToggleBusy;
        private System.Windows.Forms.Button btnSyncTables;
    }
}
