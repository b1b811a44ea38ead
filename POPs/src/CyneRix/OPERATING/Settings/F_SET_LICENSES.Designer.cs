namespace CyneRix.OPERATING.Settings {
    partial class F_SET_LICENSES {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_LICENSES));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.pbPanel = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.lblAutoBackupExpiryDateHeader = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblAutoBackupState = new System.Windows.Forms.Label();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.lblAutoBackupExpiryDateValue = new System.Windows.Forms.Label();
            this.btnEinvoiceOptions = new System.Windows.Forms.Button();
            this.lblDeliverectExpiryDateHeader = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblDeliverectState = new System.Windows.Forms.Label();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblDotMatrixState = new System.Windows.Forms.Label();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.lblHelpEInvoicing = new System.Windows.Forms.LinkLabel();
            this.chkEnvoicingEnabled = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblEnvoiceState = new System.Windows.Forms.Label();
            this.btnRefresh = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.linkLblRequest = new System.Windows.Forms.LinkLabel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.lblDeliverectExpiryDateValue = new System.Windows.Forms.Label();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.lblWhatsAppExpiryDateHeader = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblWhatsAppStatus = new System.Windows.Forms.Label();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.posLabel8 = new ZENMETOR.Util.POSLabel();
            this.lblWhatsAppExpiryDateValue = new System.Windows.Forms.Label();
            this.pnlCenter.SuspendLayout();
            this.pbPanel.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            this.panel5.SuspendLayout();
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
            this.label1.Size = new System.Drawing.Size(348, 32);
            this.label1.TabIndex = 328;
            this.label1.Tag = "8164";
            this.label1.Text = "Licenses";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.pbPanel);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(780, 464);
            this.pnlCenter.TabIndex = 331;
            this.pnlCenter.WidthPercent = 0;
            // 
            // pbPanel
            // 
            this.pbPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbPanel.BackColor = System.Drawing.Color.Transparent;
            this.pbPanel.BaseColor = System.Drawing.Color.Transparent;
            this.pbPanel.Controls.Add(this.lblWhatsAppExpiryDateHeader);
            this.pbPanel.Controls.Add(this.panel5);
            this.pbPanel.Controls.Add(this.posLabel7);
            this.pbPanel.Controls.Add(this.posLabel8);
            this.pbPanel.Controls.Add(this.lblWhatsAppExpiryDateValue);
            this.pbPanel.Controls.Add(this.lblAutoBackupExpiryDateHeader);
            this.pbPanel.Controls.Add(this.panel4);
            this.pbPanel.Controls.Add(this.posLabel5);
            this.pbPanel.Controls.Add(this.posLabel6);
            this.pbPanel.Controls.Add(this.lblAutoBackupExpiryDateValue);
            this.pbPanel.Controls.Add(this.btnEinvoiceOptions);
            this.pbPanel.Controls.Add(this.lblDeliverectExpiryDateHeader);
            this.pbPanel.Controls.Add(this.panel3);
            this.pbPanel.Controls.Add(this.posLabel3);
            this.pbPanel.Controls.Add(this.posLabel4);
            this.pbPanel.Controls.Add(this.panel2);
            this.pbPanel.Controls.Add(this.posLabel1);
            this.pbPanel.Controls.Add(this.posLabel2);
            this.pbPanel.Controls.Add(this.lblHelpEInvoicing);
            this.pbPanel.Controls.Add(this.chkEnvoicingEnabled);
            this.pbPanel.Controls.Add(this.panel1);
            this.pbPanel.Controls.Add(this.btnRefresh);
            this.pbPanel.Controls.Add(this.linkLblRequest);
            this.pbPanel.Controls.Add(this.label2);
            this.pbPanel.Controls.Add(this.label3);
            this.pbPanel.Controls.Add(this.lblDeliverectExpiryDateValue);
            this.pbPanel.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbPanel.LineWidth = 1F;
            this.pbPanel.Location = new System.Drawing.Point(12, 13);
            this.pbPanel.Name = "pbPanel";
            this.pbPanel.Radius = 0;
            this.pbPanel.Size = new System.Drawing.Size(757, 433);
            this.pbPanel.TabIndex = 387;
            // 
            // lblAutoBackupExpiryDateHeader
            // 
            this.lblAutoBackupExpiryDateHeader.AutoSize = true;
            this.lblAutoBackupExpiryDateHeader.Location = new System.Drawing.Point(259, 266);
            this.lblAutoBackupExpiryDateHeader.Name = "lblAutoBackupExpiryDateHeader";
            this.lblAutoBackupExpiryDateHeader.Size = new System.Drawing.Size(73, 14);
            this.lblAutoBackupExpiryDateHeader.TabIndex = 20109;
            this.lblAutoBackupExpiryDateHeader.Tag = "8276";
            this.lblAutoBackupExpiryDateHeader.Text = "Expiry Date:";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.lblAutoBackupState);
            this.panel4.Location = new System.Drawing.Point(261, 226);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(1);
            this.panel4.Size = new System.Drawing.Size(362, 36);
            this.panel4.TabIndex = 20108;
            // 
            // lblAutoBackupState
            // 
            this.lblAutoBackupState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAutoBackupState.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAutoBackupState.Location = new System.Drawing.Point(1, 1);
            this.lblAutoBackupState.Margin = new System.Windows.Forms.Padding(0);
            this.lblAutoBackupState.Name = "lblAutoBackupState";
            this.lblAutoBackupState.Size = new System.Drawing.Size(358, 32);
            this.lblAutoBackupState.TabIndex = 20091;
            this.lblAutoBackupState.Text = "Not Licensed";
            this.lblAutoBackupState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // posLabel5
            // 
            this.posLabel5.BackColor = System.Drawing.Color.Navy;
            this.posLabel5.Export = false;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(15, 240);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(4, 4);
            this.posLabel5.TabIndex = 20107;
            // 
            // posLabel6
            // 
            this.posLabel6.Export = false;
            this.posLabel6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel6.ForeColor = System.Drawing.Color.Navy;
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new System.Drawing.Point(27, 235);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(228, 25);
            this.posLabel6.TabIndex = 20106;
            this.posLabel6.Tag = "";
            this.posLabel6.Text = "Google Drive";
            // 
            // lblAutoBackupExpiryDateValue
            // 
            this.lblAutoBackupExpiryDateValue.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAutoBackupExpiryDateValue.ForeColor = System.Drawing.Color.Green;
            this.lblAutoBackupExpiryDateValue.Location = new System.Drawing.Point(293, 267);
            this.lblAutoBackupExpiryDateValue.Name = "lblAutoBackupExpiryDateValue";
            this.lblAutoBackupExpiryDateValue.Size = new System.Drawing.Size(330, 24);
            this.lblAutoBackupExpiryDateValue.TabIndex = 20110;
            this.lblAutoBackupExpiryDateValue.Text = "2012-10-20 (100 Day Remmaings)";
            this.lblAutoBackupExpiryDateValue.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnEinvoiceOptions
            // 
            this.btnEinvoiceOptions.Location = new System.Drawing.Point(630, 42);
            this.btnEinvoiceOptions.Name = "btnEinvoiceOptions";
            this.btnEinvoiceOptions.Size = new System.Drawing.Size(114, 26);
            this.btnEinvoiceOptions.TabIndex = 20105;
            this.btnEinvoiceOptions.Tag = "8387";
            this.btnEinvoiceOptions.Text = "Options";
            this.btnEinvoiceOptions.UseVisualStyleBackColor = true;
            this.btnEinvoiceOptions.Click += new System.EventHandler(this.btnEinvoiceOptions_Click);
            // 
            // lblDeliverectExpiryDateHeader
            // 
            this.lblDeliverectExpiryDateHeader.AutoSize = true;
            this.lblDeliverectExpiryDateHeader.Location = new System.Drawing.Point(259, 198);
            this.lblDeliverectExpiryDateHeader.Name = "lblDeliverectExpiryDateHeader";
            this.lblDeliverectExpiryDateHeader.Size = new System.Drawing.Size(73, 14);
            this.lblDeliverectExpiryDateHeader.TabIndex = 20103;
            this.lblDeliverectExpiryDateHeader.Tag = "8276";
            this.lblDeliverectExpiryDateHeader.Text = "Expiry Date:";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.lblDeliverectState);
            this.panel3.Location = new System.Drawing.Point(261, 158);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(1);
            this.panel3.Size = new System.Drawing.Size(362, 36);
            this.panel3.TabIndex = 20102;
            // 
            // lblDeliverectState
            // 
            this.lblDeliverectState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDeliverectState.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeliverectState.Location = new System.Drawing.Point(1, 1);
            this.lblDeliverectState.Margin = new System.Windows.Forms.Padding(0);
            this.lblDeliverectState.Name = "lblDeliverectState";
            this.lblDeliverectState.Size = new System.Drawing.Size(358, 32);
            this.lblDeliverectState.TabIndex = 20091;
            this.lblDeliverectState.Text = "Not Licensed";
            this.lblDeliverectState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // posLabel3
            // 
            this.posLabel3.BackColor = System.Drawing.Color.Navy;
            this.posLabel3.Export = false;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(15, 172);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(4, 4);
            this.posLabel3.TabIndex = 20101;
            // 
            // posLabel4
            // 
            this.posLabel4.Export = false;
            this.posLabel4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel4.ForeColor = System.Drawing.Color.Navy;
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new System.Drawing.Point(27, 167);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(228, 25);
            this.posLabel4.TabIndex = 20100;
            this.posLabel4.Tag = "";
            this.posLabel4.Text = "Ordering Platform";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblDotMatrixState);
            this.panel2.Location = new System.Drawing.Point(261, 98);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(1);
            this.panel2.Size = new System.Drawing.Size(362, 36);
            this.panel2.TabIndex = 20099;
            // 
            // lblDotMatrixState
            // 
            this.lblDotMatrixState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDotMatrixState.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDotMatrixState.Location = new System.Drawing.Point(1, 1);
            this.lblDotMatrixState.Margin = new System.Windows.Forms.Padding(0);
            this.lblDotMatrixState.Name = "lblDotMatrixState";
            this.lblDotMatrixState.Size = new System.Drawing.Size(358, 32);
            this.lblDotMatrixState.TabIndex = 20091;
            this.lblDotMatrixState.Text = "Not Licensed";
            this.lblDotMatrixState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.Navy;
            this.posLabel1.Export = false;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(15, 112);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(4, 4);
            this.posLabel1.TabIndex = 20098;
            // 
            // posLabel2
            // 
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(27, 107);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(228, 25);
            this.posLabel2.TabIndex = 20097;
            this.posLabel2.Tag = "";
            this.posLabel2.Text = "DotMatrix Printing";
            // 
            // lblHelpEInvoicing
            // 
            this.lblHelpEInvoicing.AutoSize = true;
            this.lblHelpEInvoicing.LinkColor = System.Drawing.Color.Blue;
            this.lblHelpEInvoicing.Location = new System.Drawing.Point(338, 69);
            this.lblHelpEInvoicing.Name = "lblHelpEInvoicing";
            this.lblHelpEInvoicing.Size = new System.Drawing.Size(212, 14);
            this.lblHelpEInvoicing.TabIndex = 20096;
            this.lblHelpEInvoicing.TabStop = true;
            this.lblHelpEInvoicing.Tag = "8190";
            this.lblHelpEInvoicing.Text = "Want to get License for E-Invoicing ?";
            this.lblHelpEInvoicing.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblHelpEInvoicing_LinkClicked);
            // 
            // chkEnvoicingEnabled
            // 
            this.chkEnvoicingEnabled.BackColor = System.Drawing.Color.Transparent;
            this.chkEnvoicingEnabled.Checked = false;
            this.chkEnvoicingEnabled.CheckedBackgroundImage = null;
            this.chkEnvoicingEnabled.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkEnvoicingEnabled.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkEnvoicingEnabled.DisableImage = null;
            this.chkEnvoicingEnabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnvoicingEnabled.ForeColor = System.Drawing.Color.Navy;
            this.chkEnvoicingEnabled.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkEnvoicingEnabled.LanguageID = "6135";
            this.chkEnvoicingEnabled.Location = new System.Drawing.Point(624, 14);
            this.chkEnvoicingEnabled.Name = "chkEnvoicingEnabled";
            this.chkEnvoicingEnabled.Size = new System.Drawing.Size(101, 24);
            this.chkEnvoicingEnabled.TabIndex = 20095;
            this.chkEnvoicingEnabled.Tag = "6096";
            this.chkEnvoicingEnabled.TagEx = null;
            this.chkEnvoicingEnabled.Text = "Enable";
            this.chkEnvoicingEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkEnvoicingEnabled.CheckedChanged += new System.EventHandler(this.chkEnvoicingEnabled_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblEnvoiceState);
            this.panel1.Location = new System.Drawing.Point(261, 27);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(362, 36);
            this.panel1.TabIndex = 20094;
            // 
            // lblEnvoiceState
            // 
            this.lblEnvoiceState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEnvoiceState.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnvoiceState.Location = new System.Drawing.Point(1, 1);
            this.lblEnvoiceState.Margin = new System.Windows.Forms.Padding(0);
            this.lblEnvoiceState.Name = "lblEnvoiceState";
            this.lblEnvoiceState.Size = new System.Drawing.Size(358, 32);
            this.lblEnvoiceState.TabIndex = 20091;
            this.lblEnvoiceState.Text = "Not Licensed";
            this.lblEnvoiceState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRefresh.DisableForeColor = System.Drawing.Color.White;
            this.btnRefresh.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnRefresh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRefresh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnRefresh.LanguageID = "1520";
            this.btnRefresh.Location = new System.Drawing.Point(628, 362);
            this.btnRefresh.MouseDownForeColor = System.Drawing.Color.White;
            this.btnRefresh.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(116, 58);
            this.btnRefresh.TabIndex = 20093;
            this.btnRefresh.Tag = "";
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // linkLblRequest
            // 
            this.linkLblRequest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.linkLblRequest.AutoSize = true;
            this.linkLblRequest.Location = new System.Drawing.Point(13, 390);
            this.linkLblRequest.Name = "linkLblRequest";
            this.linkLblRequest.Size = new System.Drawing.Size(31, 14);
            this.linkLblRequest.TabIndex = 20092;
            this.linkLblRequest.TabStop = true;
            this.linkLblRequest.Tag = "1791";
            this.linkLblRequest.Text = "Help";
            this.linkLblRequest.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblRequest_LinkClicked);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Export = false;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(15, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 390;
            // 
            // label3
            // 
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(27, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(228, 25);
            this.label3.TabIndex = 389;
            this.label3.Tag = "8166";
            this.label3.Text = "E-Invoice License";
            // 
            // lblDeliverectExpiryDateValue
            // 
            this.lblDeliverectExpiryDateValue.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeliverectExpiryDateValue.ForeColor = System.Drawing.Color.Green;
            this.lblDeliverectExpiryDateValue.Location = new System.Drawing.Point(293, 199);
            this.lblDeliverectExpiryDateValue.Name = "lblDeliverectExpiryDateValue";
            this.lblDeliverectExpiryDateValue.Size = new System.Drawing.Size(330, 24);
            this.lblDeliverectExpiryDateValue.TabIndex = 20104;
            this.lblDeliverectExpiryDateValue.Text = "2012-10-20 (100 Day Remmaings)";
            this.lblDeliverectExpiryDateValue.TextAlign = System.Drawing.ContentAlignment.TopCenter;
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
            this.posPanel11.Location = new System.Drawing.Point(10, 524);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Row = 0;
            this.posPanel11.Size = new System.Drawing.Size(780, 55);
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
            this.lblMessage.Size = new System.Drawing.Size(706, 43);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "8165";
            this.lblMessage.Text = "You may manage compnent licenses here";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(739, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 326;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblLine
            // 
            this.lblLine.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(736, 10);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 431;
            // 
            // lblWhatsAppExpiryDateHeader
            // 
            this.lblWhatsAppExpiryDateHeader.AutoSize = true;
            this.lblWhatsAppExpiryDateHeader.Location = new System.Drawing.Point(259, 331);
            this.lblWhatsAppExpiryDateHeader.Name = "lblWhatsAppExpiryDateHeader";
            this.lblWhatsAppExpiryDateHeader.Size = new System.Drawing.Size(73, 14);
            this.lblWhatsAppExpiryDateHeader.TabIndex = 20114;
            this.lblWhatsAppExpiryDateHeader.Tag = "8276";
            this.lblWhatsAppExpiryDateHeader.Text = "Expiry Date:";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.lblWhatsAppStatus);
            this.panel5.Location = new System.Drawing.Point(261, 291);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(1);
            this.panel5.Size = new System.Drawing.Size(362, 36);
            this.panel5.TabIndex = 20113;
            // 
            // lblWhatsAppStatus
            // 
            this.lblWhatsAppStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWhatsAppStatus.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWhatsAppStatus.Location = new System.Drawing.Point(1, 1);
            this.lblWhatsAppStatus.Margin = new System.Windows.Forms.Padding(0);
            this.lblWhatsAppStatus.Name = "lblWhatsAppStatus";
            this.lblWhatsAppStatus.Size = new System.Drawing.Size(358, 32);
            this.lblWhatsAppStatus.TabIndex = 20091;
            this.lblWhatsAppStatus.Text = "Not Licensed";
            this.lblWhatsAppStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // posLabel7
            // 
            this.posLabel7.BackColor = System.Drawing.Color.Navy;
            this.posLabel7.Export = false;
            this.posLabel7.IsFlexible = false;
            this.posLabel7.Location = new System.Drawing.Point(15, 305);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(4, 4);
            this.posLabel7.TabIndex = 20112;
            // 
            // posLabel8
            // 
            this.posLabel8.Export = false;
            this.posLabel8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel8.ForeColor = System.Drawing.Color.Navy;
            this.posLabel8.IsFlexible = false;
            this.posLabel8.Location = new System.Drawing.Point(27, 300);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new System.Drawing.Size(228, 25);
            this.posLabel8.TabIndex = 20111;
            this.posLabel8.Tag = "";
            this.posLabel8.Text = "WhatsApp";
            // 
            // lblWhatsAppExpiryDateValue
            // 
            this.lblWhatsAppExpiryDateValue.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWhatsAppExpiryDateValue.ForeColor = System.Drawing.Color.Green;
            this.lblWhatsAppExpiryDateValue.Location = new System.Drawing.Point(293, 332);
            this.lblWhatsAppExpiryDateValue.Name = "lblWhatsAppExpiryDateValue";
            this.lblWhatsAppExpiryDateValue.Size = new System.Drawing.Size(330, 24);
            this.lblWhatsAppExpiryDateValue.TabIndex = 20115;
            this.lblWhatsAppExpiryDateValue.Text = "2012-10-20 (100 Day Remmaings)";
            this.lblWhatsAppExpiryDateValue.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // F_SET_LICENSES
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(800, 589);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_LICENSES";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_LICENSES_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pbPanel.ResumeLayout(false);
            this.pbPanel.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSPanel posPanel11;
        private ZENMETOR.Util.POSLabel lblMessage;
        private System.Windows.Forms.PictureBox lbl_memoicon;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbPanel;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label3;
        protected ZENMETOR.Util.POSLabel lblLine;
        private System.Windows.Forms.LinkLabel linkLblRequest;
        private System.Windows.Forms.Label lblEnvoiceState;
        private System.Windows.Forms.Panel panel1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnRefresh;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkEnvoicingEnabled;
        private System.Windows.Forms.LinkLabel lblHelpEInvoicing;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblDotMatrixState;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblDeliverectState;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSLabel posLabel4;
        private System.Windows.Forms.Label lblDeliverectExpiryDateValue;
        private System.Windows.Forms.Label lblDeliverectExpiryDateHeader;
        private System.Windows.Forms.Button btnEinvoiceOptions;
        private System.Windows.Forms.Label lblAutoBackupExpiryDateHeader;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblAutoBackupState;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSLabel posLabel6;
        private System.Windows.Forms.Label lblAutoBackupExpiryDateValue;
        private System.Windows.Forms.Label lblWhatsAppExpiryDateHeader;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblWhatsAppStatus;
        private ZENMETOR.Util.POSLabel posLabel7;
        private ZENMETOR.Util.POSLabel posLabel8;
        private System.Windows.Forms.Label lblWhatsAppExpiryDateValue;
    }
}
