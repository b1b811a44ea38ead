namespace POPs.OPERATING.Settings
{
    partial class F_SET_PAYMENT_TERMINAL_N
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_PAYMENT_TERMINAL_N));
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblSelect = new System.Windows.Forms.Label();
            this.posTableLayoutPanel1 = new ZENMETOR.Util.POSTableLayoutPanel();
            this.btnEazyPay = new System.Windows.Forms.Button();
            this.btnAfs = new System.Windows.Forms.Button();
            this.btnIngenico = new System.Windows.Forms.Button();
            this.btnGeidea = new System.Windows.Forms.Button();
            this.btnCrediMax = new System.Windows.Forms.Button();
            this.btnNBB = new System.Windows.Forms.Button();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbPanel = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.btnMoreConfig = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlMerchantIdx = new System.Windows.Forms.Panel();
            this.postxtMerchIndex = new ZENMETOR.Util.POSTextBox();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.cmbModel = new ZENMETOR.Util.POSComboBox();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.btnTestTerminal = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDetectPort = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.cmbPort = new ZENMETOR.Util.POSComboBox();
            this.btnSetPort = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.label11 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.posTableLayoutPanel1.SuspendLayout();
            this.pbPanel.SuspendLayout();
            this.pnlMerchantIdx.SuspendLayout();
            this.SuspendLayout();
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackColor = System.Drawing.Color.Gainsboro;
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel11.ColumnsPerRow = 0;
            this.posPanel11.Controls.Add(this.lbl_memoicon);
            this.posPanel11.Controls.Add(this.lblMessage);
            this.posPanel11.Export = false;
            this.posPanel11.Location = new System.Drawing.Point(10, 446);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Row = 0;
            this.posPanel11.Size = new System.Drawing.Size(629, 55);
            this.posPanel11.TabIndex = 372;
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
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Export = false;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.lblMessage.IsFlexible = false;
            this.lblMessage.Location = new System.Drawing.Point(50, 6);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(555, 43);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "8006";
            this.lblMessage.Text = "You may edit a configuration for Payment Terminal";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.label1.Size = new System.Drawing.Size(250, 32);
            this.label1.TabIndex = 370;
            this.label1.Tag = "8005";
            this.label1.Text = "Payment Terminal";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.flowLayoutPanel1);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.pbPanel);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(629, 386);
            this.pnlCenter.TabIndex = 371;
            this.pnlCenter.WidthPercent = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblSelect);
            this.flowLayoutPanel1.Controls.Add(this.posTableLayoutPanel1);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(7, 12);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(609, 129);
            this.flowLayoutPanel1.TabIndex = 414;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // lblSelect
            // 
            this.lblSelect.AutoSize = true;
            this.lblSelect.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelect.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblSelect.Location = new System.Drawing.Point(3, 0);
            this.lblSelect.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.lblSelect.Name = "lblSelect";
            this.lblSelect.Size = new System.Drawing.Size(286, 19);
            this.lblSelect.TabIndex = 0;
            this.lblSelect.Tag = "8798";
            this.lblSelect.Text = "Select payment terminal company";
            // 
            // posTableLayoutPanel1
            // 
            this.posTableLayoutPanel1.ColumnCount = 6;
            this.posTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.posTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.posTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.posTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.posTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.posTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.posTableLayoutPanel1.Controls.Add(this.btnEazyPay, 4, 0);
            this.posTableLayoutPanel1.Controls.Add(this.btnAfs, 3, 0);
            this.posTableLayoutPanel1.Controls.Add(this.btnIngenico, 2, 0);
            this.posTableLayoutPanel1.Controls.Add(this.btnGeidea, 1, 0);
            this.posTableLayoutPanel1.Controls.Add(this.btnCrediMax, 0, 0);
            this.posTableLayoutPanel1.Controls.Add(this.btnNBB, 5, 0);
            this.posTableLayoutPanel1.Location = new System.Drawing.Point(3, 23);
            this.posTableLayoutPanel1.Name = "posTableLayoutPanel1";
            this.posTableLayoutPanel1.RowCount = 1;
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.posTableLayoutPanel1.Size = new System.Drawing.Size(600, 100);
            this.posTableLayoutPanel1.TabIndex = 416;
            // 
            // btnEazyPay
            // 
            this.btnEazyPay.BackColor = System.Drawing.Color.White;
            this.btnEazyPay.BackgroundImage = IconResource.EazyPayIcon;
            this.btnEazyPay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnEazyPay.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnEazyPay.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.btnEazyPay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEazyPay.Location = new System.Drawing.Point(403, 3);
            this.btnEazyPay.Name = "btnEazyPay";
            this.btnEazyPay.Size = new System.Drawing.Size(94, 88);
            this.btnEazyPay.TabIndex = 415;
            this.btnEazyPay.TabStop = false;
            this.btnEazyPay.UseVisualStyleBackColor = false;
            this.btnEazyPay.Click += new System.EventHandler(this.btnCompanies_click);
            // 
            // btnAfs
            // 
            this.btnAfs.BackColor = System.Drawing.Color.White;
            this.btnAfs.BackgroundImage = IconResource.afs;
            this.btnAfs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAfs.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnAfs.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.btnAfs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAfs.Location = new System.Drawing.Point(303, 3);
            this.btnAfs.Name = "btnAfs";
            this.btnAfs.Size = new System.Drawing.Size(94, 88);
            this.btnAfs.TabIndex = 414;
            this.btnAfs.TabStop = false;
            this.btnAfs.UseVisualStyleBackColor = false;
            this.btnAfs.Click += new System.EventHandler(this.btnCompanies_click);
            // 
            // btnIngenico
            // 
            this.btnIngenico.BackgroundImage = IconResource.ingenico;
            this.btnIngenico.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnIngenico.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnIngenico.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.btnIngenico.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIngenico.Location = new System.Drawing.Point(203, 3);
            this.btnIngenico.Name = "btnIngenico";
            this.btnIngenico.Size = new System.Drawing.Size(94, 88);
            this.btnIngenico.TabIndex = 412;
            this.btnIngenico.TabStop = false;
            this.btnIngenico.UseVisualStyleBackColor = true;
            this.btnIngenico.Click += new System.EventHandler(this.btnCompanies_click);
            // 
            // btnGeidea
            // 
            this.btnGeidea.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGeidea.BackgroundImage")));
            this.btnGeidea.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGeidea.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnGeidea.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.btnGeidea.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGeidea.Location = new System.Drawing.Point(103, 3);
            this.btnGeidea.Name = "btnGeidea";
            this.btnGeidea.Size = new System.Drawing.Size(94, 88);
            this.btnGeidea.TabIndex = 413;
            this.btnGeidea.TabStop = false;
            this.btnGeidea.UseVisualStyleBackColor = true;
            this.btnGeidea.Click += new System.EventHandler(this.btnCompanies_click);
            // 
            // btnCrediMax
            // 
            this.btnCrediMax.BackgroundImage = IconResource.credimax_logo;
            this.btnCrediMax.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCrediMax.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnCrediMax.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.btnCrediMax.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCrediMax.Location = new System.Drawing.Point(3, 3);
            this.btnCrediMax.Name = "btnCrediMax";
            this.btnCrediMax.Size = new System.Drawing.Size(94, 88);
            this.btnCrediMax.TabIndex = 411;
            this.btnCrediMax.TabStop = false;
            this.btnCrediMax.UseVisualStyleBackColor = true;
            this.btnCrediMax.Click += new System.EventHandler(this.btnCompanies_click);
            // 
            // btnNBB
            // 
            this.btnNBB.BackColor = System.Drawing.Color.White;
            this.btnNBB.BackgroundImage = IconResource.NBB_Logo;
            this.btnNBB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnNBB.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnNBB.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.btnNBB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNBB.Location = new System.Drawing.Point(503, 3);
            this.btnNBB.Name = "btnNBB";
            this.btnNBB.Size = new System.Drawing.Size(94, 88);
            this.btnNBB.TabIndex = 416;
            this.btnNBB.TabStop = false;
            this.btnNBB.UseVisualStyleBackColor = false;
            this.btnNBB.Click += new System.EventHandler(this.btnCompanies_click);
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
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(499, 319);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 413;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Visible = false;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // pbPanel
            // 
            this.pbPanel.BackColor = System.Drawing.Color.Transparent;
            this.pbPanel.BaseColor = System.Drawing.Color.Transparent;
            this.pbPanel.Controls.Add(this.btnMoreConfig);
            this.pbPanel.Controls.Add(this.pnlMerchantIdx);
            this.pbPanel.Controls.Add(this.cmbModel);
            this.pbPanel.Controls.Add(this.label9);
            this.pbPanel.Controls.Add(this.label8);
            this.pbPanel.Controls.Add(this.btnTestTerminal);
            this.pbPanel.Controls.Add(this.btnDetectPort);
            this.pbPanel.Controls.Add(this.cmbPort);
            this.pbPanel.Controls.Add(this.btnSetPort);
            this.pbPanel.Controls.Add(this.label10);
            this.pbPanel.Controls.Add(this.label11);
            this.pbPanel.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbPanel.LineWidth = 1F;
            this.pbPanel.Location = new System.Drawing.Point(12, 149);
            this.pbPanel.Name = "pbPanel";
            this.pbPanel.Radius = 0;
            this.pbPanel.Size = new System.Drawing.Size(603, 162);
            this.pbPanel.TabIndex = 387;
            this.pbPanel.Visible = false;
            // 
            // btnMoreConfig
            // 
            this.btnMoreConfig.BackColor = System.Drawing.Color.Transparent;
            this.btnMoreConfig.BackgroundImage = NResource._1btnON_116x58;
            this.btnMoreConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMoreConfig.DisableForeColor = System.Drawing.Color.White;
            this.btnMoreConfig.DisableImage = NResource._1btnOFF_116x58;
            this.btnMoreConfig.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnMoreConfig.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnMoreConfig.LanguageID = "8799";
            this.btnMoreConfig.Location = new System.Drawing.Point(317, 93);
            this.btnMoreConfig.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMoreConfig.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnMoreConfig.Name = "btnMoreConfig";
            this.btnMoreConfig.Size = new System.Drawing.Size(133, 32);
            this.btnMoreConfig.TabIndex = 412;
            this.btnMoreConfig.TabStop = false;
            this.btnMoreConfig.Tag = "";
            this.btnMoreConfig.Text = "Config";
            this.btnMoreConfig.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMoreConfig.Visible = false;
            this.btnMoreConfig.Click += new System.EventHandler(this.btnMoreConfig_Click);
            // 
            // pnlMerchantIdx
            // 
            this.pnlMerchantIdx.Controls.Add(this.postxtMerchIndex);
            this.pnlMerchantIdx.Controls.Add(this.posLabel2);
            this.pnlMerchantIdx.Controls.Add(this.posLabel1);
            this.pnlMerchantIdx.Location = new System.Drawing.Point(10, 87);
            this.pnlMerchantIdx.Name = "pnlMerchantIdx";
            this.pnlMerchantIdx.Size = new System.Drawing.Size(255, 42);
            this.pnlMerchantIdx.TabIndex = 411;
            this.pnlMerchantIdx.Visible = false;
            // 
            // postxtMerchIndex
            // 
            this.postxtMerchIndex.BASDCODE = "";
            this.postxtMerchIndex.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.postxtMerchIndex.Location = new System.Drawing.Point(168, 0);
            this.postxtMerchIndex.Name = "postxtMerchIndex";
            this.postxtMerchIndex.NoEnter = false;
            this.postxtMerchIndex.Size = new System.Drawing.Size(60, 30);
            this.postxtMerchIndex.TabIndex = 410;
            // 
            // posLabel2
            // 
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(7, 7);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(155, 21);
            this.posLabel2.TabIndex = 408;
            this.posLabel2.Tag = "8610";
            this.posLabel2.Text = "Merchant Index";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.Navy;
            this.posLabel1.Export = false;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(0, 15);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(4, 4);
            this.posLabel1.TabIndex = 409;
            // 
            // cmbModel
            // 
            this.cmbModel.BackColor = System.Drawing.Color.White;
            this.cmbModel.CODE = "";
            this.cmbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModel.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cmbModel.FormatString = "D";
            this.cmbModel.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cmbModel.Location = new System.Drawing.Point(177, 13);
            this.cmbModel.Name = "cmbModel";
            this.cmbModel.Size = new System.Drawing.Size(273, 31);
            this.cmbModel.SQL = "";
            this.cmbModel.TabIndex = 0;
            this.cmbModel.SelectedIndexChanged += new System.EventHandler(this.cmbScaleModel_SelectedIndexChanged);
            this.cmbModel.SelectedValueChanged += new System.EventHandler(this.cmbScaleModel_SelectedValueChanged);
            // 
            // label9
            // 
            this.label9.Export = false;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.IsFlexible = false;
            this.label9.Location = new System.Drawing.Point(16, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(155, 21);
            this.label9.TabIndex = 386;
            this.label9.Tag = "8007";
            this.label9.Text = "Terminal Model";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Navy;
            this.label8.Export = false;
            this.label8.IsFlexible = false;
            this.label8.Location = new System.Drawing.Point(9, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(4, 4);
            this.label8.TabIndex = 387;
            // 
            // btnTestTerminal
            // 
            this.btnTestTerminal.BackColor = System.Drawing.Color.Transparent;
            this.btnTestTerminal.BackgroundImage = NResource._1btnON_116x58;
            this.btnTestTerminal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTestTerminal.DisableForeColor = System.Drawing.Color.White;
            this.btnTestTerminal.DisableImage = NResource._1btnOFF_116x58;
            this.btnTestTerminal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnTestTerminal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnTestTerminal.LanguageID = "8090";
            this.btnTestTerminal.Location = new System.Drawing.Point(474, 12);
            this.btnTestTerminal.MouseDownForeColor = System.Drawing.Color.White;
            this.btnTestTerminal.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnTestTerminal.Name = "btnTestTerminal";
            this.btnTestTerminal.Size = new System.Drawing.Size(116, 32);
            this.btnTestTerminal.TabIndex = 407;
            this.btnTestTerminal.TabStop = false;
            this.btnTestTerminal.Tag = "";
            this.btnTestTerminal.Text = "Test Terminal";
            this.btnTestTerminal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTestTerminal.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnTestTerminal_MouseClickAsync);
            // 
            // btnDetectPort
            // 
            this.btnDetectPort.BackColor = System.Drawing.Color.Transparent;
            this.btnDetectPort.BackgroundImage = NResource._1btnON_116x58;
            this.btnDetectPort.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDetectPort.DisableForeColor = System.Drawing.Color.White;
            this.btnDetectPort.DisableImage = NResource._1btnOFF_116x58;
            this.btnDetectPort.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnDetectPort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDetectPort.LanguageID = "8010";
            this.btnDetectPort.Location = new System.Drawing.Point(474, 93);
            this.btnDetectPort.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDetectPort.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDetectPort.Name = "btnDetectPort";
            this.btnDetectPort.Size = new System.Drawing.Size(116, 32);
            this.btnDetectPort.TabIndex = 406;
            this.btnDetectPort.TabStop = false;
            this.btnDetectPort.Tag = "";
            this.btnDetectPort.Text = "Detect Port";
            this.btnDetectPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDetectPort.Visible = false;
            this.btnDetectPort.Click += new System.EventHandler(this.btnDetectPort_Click);
            // 
            // cmbPort
            // 
            this.cmbPort.BackColor = System.Drawing.Color.White;
            this.cmbPort.CODE = "";
            this.cmbPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPort.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cmbPort.FormatString = "D";
            this.cmbPort.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cmbPort.Location = new System.Drawing.Point(177, 50);
            this.cmbPort.Name = "cmbPort";
            this.cmbPort.Size = new System.Drawing.Size(273, 31);
            this.cmbPort.SQL = "";
            this.cmbPort.TabIndex = 1;
            this.cmbPort.SelectedIndexChanged += new System.EventHandler(this.cmbScalePort_SelectedIndexChanged);
            // 
            // btnSetPort
            // 
            this.btnSetPort.BackColor = System.Drawing.Color.Transparent;
            this.btnSetPort.BackgroundImage = NResource._1btnON_116x58;
            this.btnSetPort.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSetPort.DisableForeColor = System.Drawing.Color.White;
            this.btnSetPort.DisableImage = NResource._1btnOFF_116x58;
            this.btnSetPort.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnSetPort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSetPort.LanguageID = "1468";
            this.btnSetPort.Location = new System.Drawing.Point(474, 50);
            this.btnSetPort.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSetPort.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSetPort.Name = "btnSetPort";
            this.btnSetPort.Size = new System.Drawing.Size(116, 32);
            this.btnSetPort.TabIndex = 405;
            this.btnSetPort.TabStop = false;
            this.btnSetPort.Tag = "";
            this.btnSetPort.Text = "Port Setting";
            this.btnSetPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSetPort.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSetPort_MouseClick);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Navy;
            this.label10.Export = false;
            this.label10.IsFlexible = false;
            this.label10.Location = new System.Drawing.Point(9, 63);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(4, 4);
            this.label10.TabIndex = 402;
            // 
            // label11
            // 
            this.label11.Export = false;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.IsFlexible = false;
            this.label11.Location = new System.Drawing.Point(16, 55);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(155, 21);
            this.label11.TabIndex = 401;
            this.label11.Tag = "8008";
            this.label11.Text = "Terminal Port";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(587, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 368;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnClose_MouseClick);
            // 
            // F_SET_PAYMENT_TERMINAL_N
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(649, 511);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_PAYMENT_TERMINAL_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_PAYMENT_TERMINAL_N_Load);
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.posTableLayoutPanel1.ResumeLayout(false);
            this.pbPanel.ResumeLayout(false);
            this.pnlMerchantIdx.ResumeLayout(false);
            this.pnlMerchantIdx.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ZENMETOR.Util.POSPanel posPanel11;
        private System.Windows.Forms.PictureBox lbl_memoicon;
        private ZENMETOR.Util.POSLabel lblMessage;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbPanel;
        private ZENMETOR.Util.POSComboBox cmbPort;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSetPort;
        private ZENMETOR.Util.POSLabel label10;
        private ZENMETOR.Util.POSLabel label11;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDetectPort;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnTestTerminal;
        private ZENMETOR.Util.POSTextBox postxtMerchIndex;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
        private System.Windows.Forms.Button btnCrediMax;
        private System.Windows.Forms.Button btnGeidea;
        private System.Windows.Forms.Button btnIngenico;
        private ZENMETOR.Util.POSComboBox cmbModel;
        private ZENMETOR.Util.POSLabel label9;
        private ZENMETOR.Util.POSLabel label8;
        private System.Windows.Forms.Panel pnlMerchantIdx;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblSelect;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnMoreConfig;
        private System.Windows.Forms.Button btnAfs;
        private System.Windows.Forms.Button btnEazyPay;
        private ZENMETOR.Util.POSTableLayoutPanel posTableLayoutPanel1;
        private System.Windows.Forms.Button btnNBB;
    }
}
