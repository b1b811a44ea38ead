namespace POPs.Settle
{
    partial class F_CALC_EWALLET_EMV_QR_N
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CALC_EWALLET_EMV_QR_N));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.offLinePay = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.cmbCurrency = new ZENMETOR.Util.POSComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtPhoneNumber = new ZENMETOR.Util.POSMaskEdit();
            this.lblPhoneTitle = new ZENMETOR.Util.POSLabel();
            this.tbQrAmount = new ZENMETOR.Util.POSMaskEdit();
            this.qrImageBox = new System.Windows.Forms.PictureBox();
            this.txtRECV = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.lblOrgbal = new ZENMETOR.Util.POSLabel();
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
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.chkSimpleReceipt = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.posPanel13 = new ZENMETOR.Util.POSPanel();
            this.posPanel12 = new ZENMETOR.Util.POSPanel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qrImageBox)).BeginInit();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.offLinePay);
            this.pnlCenter.Controls.Add(this.cmbCurrency);
            this.pnlCenter.Controls.Add(this.tableLayoutPanel1);
            this.pnlCenter.Controls.Add(this.txtRECV);
            this.pnlCenter.Controls.Add(this.posLabel7);
            this.pnlCenter.Controls.Add(this.posLabel4);
            this.pnlCenter.Controls.Add(this.lblOrgbal);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.u_BAS_NUMLOCK_N1);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(7, 42);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(651, 415);
            this.pnlCenter.TabIndex = 2;
            this.pnlCenter.WidthPercent = 0;
            // 
            // offLinePay
            // 
            this.offLinePay.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.offLinePay.BackColor = System.Drawing.Color.Transparent;
            this.offLinePay.BackgroundImage = (System.Drawing.Image)resources.GetObject("offLinePay.BackgroundImage");
            this.offLinePay.DisableForeColor = System.Drawing.Color.FromArgb(255, 77, 77);
            this.offLinePay.DisableImage = null;
            this.offLinePay.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.offLinePay.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.offLinePay.LanguageID = "8601";
            this.offLinePay.Location = new System.Drawing.Point(386, 345);
            this.offLinePay.MouseDownForeColor = System.Drawing.Color.White;
            this.offLinePay.MouseDownImage = null;
            this.offLinePay.Name = "offLinePay";
            this.offLinePay.Size = new System.Drawing.Size(262, 47);
            this.offLinePay.TabIndex = 12;
            this.offLinePay.Text = "Offline Receive Money";
            this.offLinePay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.offLinePay.Click += new System.EventHandler(this.offLinePay_Click);
            // 
            // cmbCurrency
            // 
            this.cmbCurrency.BackColor = System.Drawing.Color.White;
            this.cmbCurrency.CODE = "";
            this.cmbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrency.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cmbCurrency.FormatString = "D";
            this.cmbCurrency.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cmbCurrency.Location = new System.Drawing.Point(152, 50);
            this.cmbCurrency.Name = "cmbCurrency";
            this.cmbCurrency.Size = new System.Drawing.Size(87, 31);
            this.cmbCurrency.SQL = "";
            this.cmbCurrency.TabIndex = 103;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.Controls.Add(this.txtPhoneNumber, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblPhoneTitle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbQrAmount, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.qrImageBox, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(23, 90);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(354, 302);
            this.tableLayoutPanel1.TabIndex = 102;
            // 
            // txtPhoneNumber
            // 
            this.txtPhoneNumber.BackColor = System.Drawing.Color.White;
            this.txtPhoneNumber.BASDCODE = "";
            this.txtPhoneNumber.CausesValidation = false;
            this.txtPhoneNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPhoneNumber.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtPhoneNumber.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.txtPhoneNumber.FORMATSTRING = null;
            this.txtPhoneNumber.HideSelection = false;
            this.txtPhoneNumber.Location = new System.Drawing.Point(144, 3);
            this.txtPhoneNumber.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Phone;
            this.txtPhoneNumber.MaxLength = 18;
            this.txtPhoneNumber.Name = "txtPhoneNumber";
            this.txtPhoneNumber.NoEnter = false;
            this.txtPhoneNumber.Size = new System.Drawing.Size(207, 30);
            this.txtPhoneNumber.TabIndex = 107;
            this.txtPhoneNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPhoneNumber.WordWrap = false;
            // 
            // lblPhoneTitle
            // 
            this.lblPhoneTitle.AutoSize = true;
            this.lblPhoneTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPhoneTitle.Export = false;
            this.lblPhoneTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPhoneTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblPhoneTitle.IsFlexible = false;
            this.lblPhoneTitle.Location = new System.Drawing.Point(3, 0);
            this.lblPhoneTitle.Name = "lblPhoneTitle";
            this.lblPhoneTitle.Size = new System.Drawing.Size(135, 36);
            this.lblPhoneTitle.TabIndex = 106;
            this.lblPhoneTitle.Tag = "1267";
            this.lblPhoneTitle.Text = "Phone number";
            // 
            // tbQrAmount
            // 
            this.tbQrAmount.BackColor = System.Drawing.Color.Gainsboro;
            this.tbQrAmount.BASDCODE = "";
            this.tbQrAmount.CausesValidation = false;
            this.tableLayoutPanel1.SetColumnSpan(this.tbQrAmount, 2);
            this.tbQrAmount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbQrAmount.Enabled = false;
            this.tbQrAmount.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbQrAmount.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.tbQrAmount.FORMATSTRING = null;
            this.tbQrAmount.Location = new System.Drawing.Point(0, 272);
            this.tbQrAmount.Margin = new System.Windows.Forms.Padding(0);
            this.tbQrAmount.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.tbQrAmount.MaxLength = 18;
            this.tbQrAmount.Name = "tbQrAmount";
            this.tbQrAmount.NoEnter = false;
            this.tbQrAmount.Size = new System.Drawing.Size(354, 30);
            this.tbQrAmount.TabIndex = 105;
            this.tbQrAmount.WordWrap = false;
            // 
            // qrImageBox
            // 
            this.qrImageBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.qrImageBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.qrImageBox, 2);
            this.qrImageBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qrImageBox.Location = new System.Drawing.Point(0, 36);
            this.qrImageBox.Margin = new System.Windows.Forms.Padding(0);
            this.qrImageBox.Name = "qrImageBox";
            this.qrImageBox.Size = new System.Drawing.Size(354, 236);
            this.qrImageBox.TabIndex = 104;
            this.qrImageBox.TabStop = false;
            // 
            // txtRECV
            // 
            this.txtRECV.BackColor = System.Drawing.Color.White;
            this.txtRECV.BASDCODE = "";
            this.txtRECV.CausesValidation = false;
            this.txtRECV.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtRECV.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.txtRECV.FORMATSTRING = null;
            this.txtRECV.HideSelection = false;
            this.txtRECV.Location = new System.Drawing.Point(245, 50);
            this.txtRECV.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Amount;
            this.txtRECV.MaxLength = 18;
            this.txtRECV.Name = "txtRECV";
            this.txtRECV.NoEnter = false;
            this.txtRECV.Size = new System.Drawing.Size(135, 30);
            this.txtRECV.TabIndex = 101;
            this.txtRECV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRECV.WordWrap = false;
            this.txtRECV.TextChanged += new System.EventHandler(this.txtRECV_TextChanged_1);
            // 
            // posLabel7
            // 
            this.posLabel7.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.posLabel7.Export = false;
            this.posLabel7.IsFlexible = false;
            this.posLabel7.Location = new System.Drawing.Point(22, 86);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(355, 1);
            this.posLabel7.TabIndex = 99;
            // 
            // posLabel4
            // 
            this.posLabel4.AutoSize = true;
            this.posLabel4.Export = false;
            this.posLabel4.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.posLabel4.ForeColor = System.Drawing.Color.Navy;
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new System.Drawing.Point(25, 54);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(96, 23);
            this.posLabel4.TabIndex = 94;
            this.posLabel4.Tag = "5274";
            this.posLabel4.Text = "Received";
            // 
            // lblOrgbal
            // 
            this.lblOrgbal.Export = false;
            this.lblOrgbal.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblOrgbal.ForeColor = System.Drawing.Color.Red;
            this.lblOrgbal.IsFlexible = false;
            this.lblOrgbal.Location = new System.Drawing.Point(176, 18);
            this.lblOrgbal.Name = "lblOrgbal";
            this.lblOrgbal.Size = new System.Drawing.Size(201, 23);
            this.lblOrgbal.TabIndex = 0;
            this.lblOrgbal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.posLabel2.Export = false;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(22, 46);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(355, 1);
            this.posLabel2.TabIndex = 92;
            // 
            // posLabel1
            // 
            this.posLabel1.AutoSize = true;
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.posLabel1.ForeColor = System.Drawing.Color.Red;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(25, 17);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(84, 23);
            this.posLabel1.TabIndex = 91;
            this.posLabel1.Tag = "5275";
            this.posLabel1.Text = "Balance";
            // 
            // u_BAS_NUMLOCK_N1
            // 
            this.u_BAS_NUMLOCK_N1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            this.posPanel9.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel9.BackgroundImage");
            this.posPanel9.ColumnsPerRow = 0;
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Export = false;
            this.posPanel9.Location = new System.Drawing.Point(634, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Row = 0;
            this.posPanel9.Size = new System.Drawing.Size(17, 381);
            this.posPanel9.TabIndex = 3;
            this.posPanel9.WidthPercent = 0;
            // 
            // posPanel8
            // 
            this.posPanel8.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel8.BackgroundImage");
            this.posPanel8.ColumnsPerRow = 0;
            this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel8.Export = false;
            this.posPanel8.Location = new System.Drawing.Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Row = 0;
            this.posPanel8.Size = new System.Drawing.Size(17, 381);
            this.posPanel8.TabIndex = 2;
            this.posPanel8.WidthPercent = 0;
            // 
            // posPanel4
            // 
            this.posPanel4.ColumnsPerRow = 0;
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posPanel4.Export = false;
            this.posPanel4.Location = new System.Drawing.Point(0, 398);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Row = 0;
            this.posPanel4.Size = new System.Drawing.Size(651, 17);
            this.posPanel4.TabIndex = 1;
            this.posPanel4.WidthPercent = 0;
            // 
            // posPanel5
            // 
            this.posPanel5.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel5.BackgroundImage");
            this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel5.ColumnsPerRow = 0;
            this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel5.Export = false;
            this.posPanel5.Location = new System.Drawing.Point(17, 0);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Row = 0;
            this.posPanel5.Size = new System.Drawing.Size(617, 17);
            this.posPanel5.TabIndex = 3;
            this.posPanel5.WidthPercent = 0;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel6.BackgroundImage");
            this.posPanel6.ColumnsPerRow = 0;
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Export = false;
            this.posPanel6.Location = new System.Drawing.Point(634, 0);
            this.posPanel6.Name = "posPanel6";
            this.posPanel6.Row = 0;
            this.posPanel6.Size = new System.Drawing.Size(17, 17);
            this.posPanel6.TabIndex = 1;
            this.posPanel6.WidthPercent = 0;
            // 
            // posPanel7
            // 
            this.posPanel7.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel7.BackgroundImage");
            this.posPanel7.ColumnsPerRow = 0;
            this.posPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel7.Export = false;
            this.posPanel7.Location = new System.Drawing.Point(0, 0);
            this.posPanel7.Name = "posPanel7";
            this.posPanel7.Row = 0;
            this.posPanel7.Size = new System.Drawing.Size(17, 17);
            this.posPanel7.TabIndex = 0;
            this.posPanel7.WidthPercent = 0;
            // 
            // pnlCenterTop
            // 
            this.pnlCenterTop.ColumnsPerRow = 0;
            this.pnlCenterTop.Controls.Add(this.posPanel3);
            this.pnlCenterTop.Controls.Add(this.posPanel2);
            this.pnlCenterTop.Controls.Add(this.posPanel1);
            this.pnlCenterTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCenterTop.Export = false;
            this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
            this.pnlCenterTop.Name = "pnlCenterTop";
            this.pnlCenterTop.Row = 0;
            this.pnlCenterTop.Size = new System.Drawing.Size(651, 17);
            this.pnlCenterTop.TabIndex = 0;
            this.pnlCenterTop.WidthPercent = 0;
            // 
            // posPanel3
            // 
            this.posPanel3.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel3.BackgroundImage");
            this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel3.ColumnsPerRow = 0;
            this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel3.Export = false;
            this.posPanel3.Location = new System.Drawing.Point(17, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Row = 0;
            this.posPanel3.Size = new System.Drawing.Size(617, 17);
            this.posPanel3.TabIndex = 3;
            this.posPanel3.WidthPercent = 0;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel2.BackgroundImage");
            this.posPanel2.ColumnsPerRow = 0;
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Export = false;
            this.posPanel2.Location = new System.Drawing.Point(634, 0);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Row = 0;
            this.posPanel2.Size = new System.Drawing.Size(17, 17);
            this.posPanel2.TabIndex = 1;
            this.posPanel2.WidthPercent = 0;
            // 
            // posPanel1
            // 
            this.posPanel1.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel1.BackgroundImage");
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(0, 0);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(17, 17);
            this.posPanel1.TabIndex = 0;
            this.posPanel1.WidthPercent = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(507, 24);
            this.flowLayoutPanel1.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(142, 29);
            this.label1.TabIndex = 4;
            this.label1.Tag = "6881";
            this.label1.Text = "BenefitPay";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = (System.Drawing.Image)resources.GetObject("btnClose.Icon");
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
            this.posPanel11.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.posPanel11.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel11.BackgroundImage");
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel11.ColumnsPerRow = 0;
            this.posPanel11.Controls.Add(this.chkSimpleReceipt);
            this.posPanel11.Controls.Add(this.lblMessage);
            this.posPanel11.Controls.Add(this.pictureBox2);
            this.posPanel11.Controls.Add(this.posPanel13);
            this.posPanel11.Controls.Add(this.posPanel12);
            this.posPanel11.Export = false;
            this.posPanel11.Location = new System.Drawing.Point(7, 463);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Row = 0;
            this.posPanel11.Size = new System.Drawing.Size(653, 55);
            this.posPanel11.TabIndex = 3;
            this.posPanel11.WidthPercent = 0;
            // 
            // chkSimpleReceipt
            // 
            this.chkSimpleReceipt.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.chkSimpleReceipt.BackColor = System.Drawing.Color.Transparent;
            this.chkSimpleReceipt.BackgroundImage = (System.Drawing.Image)resources.GetObject("chkSimpleReceipt.BackgroundImage");
            this.chkSimpleReceipt.DisableForeColor = System.Drawing.Color.DimGray;
            this.chkSimpleReceipt.DisableImage = null;
            this.chkSimpleReceipt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chkSimpleReceipt.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chkSimpleReceipt.LanguageID = "";
            this.chkSimpleReceipt.Location = new System.Drawing.Point(380, 5);
            this.chkSimpleReceipt.MouseDownForeColor = System.Drawing.Color.White;
            this.chkSimpleReceipt.MouseDownImage = null;
            this.chkSimpleReceipt.Name = "chkSimpleReceipt";
            this.chkSimpleReceipt.Size = new System.Drawing.Size(261, 47);
            this.chkSimpleReceipt.TabIndex = 11;
            this.chkSimpleReceipt.Text = "Print QR";
            this.chkSimpleReceipt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSimpleReceipt.Visible = false;
            this.chkSimpleReceipt.Click += new System.EventHandler(this.chkSimpleReceipt_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Export = false;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.lblMessage.IsFlexible = false;
            this.lblMessage.Location = new System.Drawing.Point(51, 5);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(310, 46);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "1621";
            this.lblMessage.Text = "Please input the amount";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = (System.Drawing.Image)resources.GetObject("pictureBox2.BackgroundImage");
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox2.Location = new System.Drawing.Point(16, 12);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 33);
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            // 
            // posPanel13
            // 
            this.posPanel13.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel13.BackgroundImage");
            this.posPanel13.ColumnsPerRow = 0;
            this.posPanel13.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel13.Export = false;
            this.posPanel13.Location = new System.Drawing.Point(635, 0);
            this.posPanel13.Name = "posPanel13";
            this.posPanel13.Row = 0;
            this.posPanel13.Size = new System.Drawing.Size(18, 55);
            this.posPanel13.TabIndex = 1;
            this.posPanel13.WidthPercent = 0;
            // 
            // posPanel12
            // 
            this.posPanel12.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel12.BackgroundImage");
            this.posPanel12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.posPanel12.ColumnsPerRow = 0;
            this.posPanel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel12.Export = false;
            this.posPanel12.Location = new System.Drawing.Point(0, 0);
            this.posPanel12.Name = "posPanel12";
            this.posPanel12.Row = 0;
            this.posPanel12.Size = new System.Drawing.Size(18, 55);
            this.posPanel12.TabIndex = 0;
            this.posPanel12.WidthPercent = 0;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnKeyboard.BackgroundImage");
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = (System.Drawing.Image)resources.GetObject("btnKeyboard.DisableImage");
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(557, 3);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = (System.Drawing.Image)resources.GetObject("btnKeyboard.MouseDownImage");
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 452;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // label17
            // 
            this.label17.Export = false;
            this.label17.Image = (System.Drawing.Image)resources.GetObject("label17.Image");
            this.label17.IsFlexible = false;
            this.label17.Location = new System.Drawing.Point(615, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 451;
            // 
            // F_CALC_EWALLET_EMV_QR_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.ClientSize = new System.Drawing.Size(667, 525);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlCenter);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_CALC_EWALLET_EMV_QR_N";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.F_CALC_CARD2_N_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qrImageBox)).EndInit();
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
        }

        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel posLabel7;
        private ZENMETOR.Util.POSLabel posLabel4;
        private ZENMETOR.Util.POSLabel lblOrgbal;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSLabel posLabel1;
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
        private RENRAVEL.CustomControl.Buttons.PBBImgButton chkSimpleReceipt;
        private ZENMETOR.Util.POSLabel lblMessage;
        private System.Windows.Forms.PictureBox pictureBox2;
        private ZENMETOR.Util.POSPanel posPanel13;
        private ZENMETOR.Util.POSPanel posPanel12;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSLabel label17;
        private ZENMETOR.Util.POSMaskEdit txtRECV;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ZENMETOR.Util.POSMaskEdit tbQrAmount;
        private System.Windows.Forms.PictureBox qrImageBox;
        private ZENMETOR.Util.POSComboBox cmbCurrency;
        private ZENMETOR.Util.POSMaskEdit txtPhoneNumber;
        private ZENMETOR.Util.POSLabel lblPhoneTitle;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton offLinePay;
    }
}
