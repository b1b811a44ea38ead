using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.ETC;

namespace POPs.OPERATING.Codes
{
    partial class F_CODE_SERVICEPROVIDER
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CODE_SERVICEPROVIDER));
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.rdoFixedAmount = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoPercentage = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.servicedefultTAX = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.serviceTaxExclusive = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.serviceTaxIncluded = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.posLabel15 = new ZENMETOR.Util.POSLabel();
            this.btnLink = new System.Windows.Forms.Button();
            this.txtDebitPercent = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel13 = new ZENMETOR.Util.POSLabel();
            this.posLabel14 = new ZENMETOR.Util.POSLabel();
            this.posLabel11 = new ZENMETOR.Util.POSLabel();
            this.posLabel12 = new ZENMETOR.Util.POSLabel();
            this.cboRefunder = new ZENMETOR.Util.POSComboBox();
            this.txtPercent = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.posLabel8 = new ZENMETOR.Util.POSLabel();
            this.cboChargeCollector = new ZENMETOR.Util.POSComboBox();
            this.txtDelCharge = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.txtCashPercent = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.txtCreditPercent = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.chkShowAllList = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnNew = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtProviderName = new ZENMETOR.Util.POSTextBox();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.grdDtl = new ZENMETOR.Util.POSGrid();
            this.spOrderTypeList = new RENRAVEL.CustomControl.ETC.RichComboBox();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDtl)).BeginInit();
            this.posPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(934, 11);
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
            this.btnKeyboard.Location = new System.Drawing.Point(880, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 422;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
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
            this.posPanel11.Location = new System.Drawing.Point(10, 683);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Row = 0;
            this.posPanel11.Size = new System.Drawing.Size(978, 55);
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
            this.lblMessage.Location = new System.Drawing.Point(50, 9);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(904, 38);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "6102";
            this.lblMessage.Text = "You may register or edit a service provider.";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.posPanel1);
            this.pnlCenter.Controls.Add(this.rdoFixedAmount);
            this.pnlCenter.Controls.Add(this.rdoPercentage);
            this.pnlCenter.Controls.Add(this.posLabel15);
            this.pnlCenter.Controls.Add(this.btnLink);
            this.pnlCenter.Controls.Add(this.txtDebitPercent);
            this.pnlCenter.Controls.Add(this.posLabel13);
            this.pnlCenter.Controls.Add(this.posLabel14);
            this.pnlCenter.Controls.Add(this.posLabel11);
            this.pnlCenter.Controls.Add(this.posLabel12);
            this.pnlCenter.Controls.Add(this.cboRefunder);
            this.pnlCenter.Controls.Add(this.txtPercent);
            this.pnlCenter.Controls.Add(this.posLabel7);
            this.pnlCenter.Controls.Add(this.posLabel8);
            this.pnlCenter.Controls.Add(this.cboChargeCollector);
            this.pnlCenter.Controls.Add(this.txtDelCharge);
            this.pnlCenter.Controls.Add(this.posLabel5);
            this.pnlCenter.Controls.Add(this.posLabel6);
            this.pnlCenter.Controls.Add(this.txtCashPercent);
            this.pnlCenter.Controls.Add(this.posLabel3);
            this.pnlCenter.Controls.Add(this.posLabel4);
            this.pnlCenter.Controls.Add(this.txtCreditPercent);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.chkShowAllList);
            this.pnlCenter.Controls.Add(this.btnDelete);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.btnNew);
            this.pnlCenter.Controls.Add(this.txtProviderName);
            this.pnlCenter.Controls.Add(this.label4);
            this.pnlCenter.Controls.Add(this.label5);
            this.pnlCenter.Controls.Add(this.grdDtl);
            this.pnlCenter.Controls.Add(this.spOrderTypeList);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(976, 623);
            this.pnlCenter.TabIndex = 331;
            this.pnlCenter.WidthPercent = 0;
            this.pnlCenter.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlCenter_Paint);
            // 
            // rdoFixedAmount
            // 
            this.rdoFixedAmount.BackColor = System.Drawing.Color.Transparent;
            this.rdoFixedAmount.CheckedBackgroundImage = null;
            this.rdoFixedAmount.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoFixedAmount.CheckedIcon = NResource.Radio_on;
            this.rdoFixedAmount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoFixedAmount.Icon = NResource.Radio_off;
            this.rdoFixedAmount.LanguageID = "7146";
            this.rdoFixedAmount.Location = new System.Drawing.Point(653, 72);
            this.rdoFixedAmount.Name = "rdoFixedAmount";
            this.rdoFixedAmount.Size = new System.Drawing.Size(165, 28);
            this.rdoFixedAmount.TabIndex = 20132;
            this.rdoFixedAmount.Tag = "";
            this.rdoFixedAmount.Text = "Fixed Amount";
            this.rdoFixedAmount.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoFixedAmount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoFixedAmount.UseVisualStyleBackColor = true;
            this.rdoFixedAmount.CheckedChanged += new System.EventHandler(this.rdoAmountType_CheckedChanged);
            // 
            // rdoPercentage
            // 
            this.rdoPercentage.BackColor = System.Drawing.Color.Transparent;
            this.rdoPercentage.Checked = true;
            this.rdoPercentage.CheckedBackgroundImage = null;
            this.rdoPercentage.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoPercentage.CheckedIcon = NResource.Radio_on;
            this.rdoPercentage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoPercentage.Icon = NResource.Radio_off;
            this.rdoPercentage.LanguageID = "6670";
            this.rdoPercentage.Location = new System.Drawing.Point(474, 72);
            this.rdoPercentage.Name = "rdoPercentage";
            this.rdoPercentage.Size = new System.Drawing.Size(165, 28);
            this.rdoPercentage.TabIndex = 20131;
            this.rdoPercentage.TabStop = true;
            this.rdoPercentage.Tag = "";
            this.rdoPercentage.Text = "Percentage";
            this.rdoPercentage.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoPercentage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoPercentage.UseVisualStyleBackColor = true;
            this.rdoPercentage.CheckedChanged += new System.EventHandler(this.rdoAmountType_CheckedChanged);
            // 
            // servicedefultTAX
            // 
            this.servicedefultTAX.BackColor = System.Drawing.Color.Transparent;
            this.servicedefultTAX.CheckedBackgroundImage = null;
            this.servicedefultTAX.CheckedForeColor = System.Drawing.Color.Navy;
            this.servicedefultTAX.CheckedIcon = NResource.Radio_on;
            this.servicedefultTAX.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.servicedefultTAX.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.servicedefultTAX.Icon = NResource.Radio_off;
            this.servicedefultTAX.LanguageID = "8598";
            this.servicedefultTAX.Location = new System.Drawing.Point(6, 12);
            this.servicedefultTAX.Name = "servicedefultTAX";
            this.servicedefultTAX.Size = new System.Drawing.Size(237, 30);
            this.servicedefultTAX.TabIndex = 20130;
            this.servicedefultTAX.Tag = "8598";
            this.servicedefultTAX.Text = "Default Tax";
            this.servicedefultTAX.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.servicedefultTAX.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.servicedefultTAX.UseVisualStyleBackColor = true;
            // 
            // serviceTaxExclusive
            // 
            this.serviceTaxExclusive.BackColor = System.Drawing.Color.Transparent;
            this.serviceTaxExclusive.CheckedBackgroundImage = null;
            this.serviceTaxExclusive.CheckedForeColor = System.Drawing.Color.Navy;
            this.serviceTaxExclusive.CheckedIcon = NResource.Radio_on;
            this.serviceTaxExclusive.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.serviceTaxExclusive.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.serviceTaxExclusive.Icon = NResource.Radio_off;
            this.serviceTaxExclusive.LanguageID = "8063";
            this.serviceTaxExclusive.Location = new System.Drawing.Point(6, 48);
            this.serviceTaxExclusive.Name = "serviceTaxExclusive";
            this.serviceTaxExclusive.Size = new System.Drawing.Size(237, 30);
            this.serviceTaxExclusive.TabIndex = 20129;
            this.serviceTaxExclusive.Tag = "8063";
            this.serviceTaxExclusive.Text = "Tax Exclusive";
            this.serviceTaxExclusive.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.serviceTaxExclusive.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.serviceTaxExclusive.UseVisualStyleBackColor = true;
            // 
            // serviceTaxIncluded
            // 
            this.serviceTaxIncluded.BackColor = System.Drawing.Color.Transparent;
            this.serviceTaxIncluded.CheckedBackgroundImage = null;
            this.serviceTaxIncluded.CheckedForeColor = System.Drawing.Color.Navy;
            this.serviceTaxIncluded.CheckedIcon = NResource.Radio_on;
            this.serviceTaxIncluded.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.serviceTaxIncluded.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.serviceTaxIncluded.Icon = NResource.Radio_off;
            this.serviceTaxIncluded.LanguageID = "8062";
            this.serviceTaxIncluded.Location = new System.Drawing.Point(6, 84);
            this.serviceTaxIncluded.Name = "serviceTaxIncluded";
            this.serviceTaxIncluded.Size = new System.Drawing.Size(237, 30);
            this.serviceTaxIncluded.TabIndex = 20128;
            this.serviceTaxIncluded.Tag = "8062";
            this.serviceTaxIncluded.Text = "Tax Inclusive";
            this.serviceTaxIncluded.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.serviceTaxIncluded.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.serviceTaxIncluded.UseVisualStyleBackColor = true;
            // 
            // posLabel15
            // 
            this.posLabel15.Export = false;
            this.posLabel15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel15.ForeColor = System.Drawing.Color.Navy;
            this.posLabel15.IsFlexible = false;
            this.posLabel15.Location = new System.Drawing.Point(655, 388);
            this.posLabel15.Name = "posLabel15";
            this.posLabel15.Size = new System.Drawing.Size(181, 28);
            this.posLabel15.TabIndex = 20126;
            this.posLabel15.Tag = "8568";
            this.posLabel15.Text = "Available Orders";
            this.posLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnLink
            // 
            this.btnLink.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLink.Location = new System.Drawing.Point(7, 585);
            this.btnLink.Name = "btnLink";
            this.btnLink.Size = new System.Drawing.Size(174, 31);
            this.btnLink.TabIndex = 20074;
            this.btnLink.Tag = "6451";
            this.btnLink.Text = "Integration Settings";
            this.btnLink.UseVisualStyleBackColor = true;
            this.btnLink.Visible = false;
            this.btnLink.Click += new System.EventHandler(this.btnLink_Click);
            // 
            // txtDebitPercent
            // 
            this.txtDebitPercent.BASDCODE = "";
            this.txtDebitPercent.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtDebitPercent.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtDebitPercent.FORMATSTRING = "N3";
            this.txtDebitPercent.Location = new System.Drawing.Point(481, 222);
            this.txtDebitPercent.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Float;
            this.txtDebitPercent.MaxLength = 11;
            this.txtDebitPercent.Name = "txtDebitPercent";
            this.txtDebitPercent.NoEnter = false;
            this.txtDebitPercent.Size = new System.Drawing.Size(337, 30);
            this.txtDebitPercent.TabIndex = 20073;
            this.txtDebitPercent.Text = "0.000";
            // 
            // posLabel13
            // 
            this.posLabel13.BackColor = System.Drawing.Color.Navy;
            this.posLabel13.Export = false;
            this.posLabel13.IsFlexible = false;
            this.posLabel13.Location = new System.Drawing.Point(471, 207);
            this.posLabel13.Name = "posLabel13";
            this.posLabel13.Size = new System.Drawing.Size(4, 4);
            this.posLabel13.TabIndex = 20072;
            // 
            // posLabel14
            // 
            this.posLabel14.Export = false;
            this.posLabel14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel14.ForeColor = System.Drawing.Color.Navy;
            this.posLabel14.IsFlexible = false;
            this.posLabel14.Location = new System.Drawing.Point(478, 198);
            this.posLabel14.Name = "posLabel14";
            this.posLabel14.Size = new System.Drawing.Size(154, 21);
            this.posLabel14.TabIndex = 20071;
            this.posLabel14.Tag = "6849";
            this.posLabel14.Text = "Debit Card Percentage";
            this.posLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel11
            // 
            this.posLabel11.BackColor = System.Drawing.Color.Navy;
            this.posLabel11.Export = false;
            this.posLabel11.IsFlexible = false;
            this.posLabel11.Location = new System.Drawing.Point(474, 395);
            this.posLabel11.Name = "posLabel11";
            this.posLabel11.Size = new System.Drawing.Size(4, 4);
            this.posLabel11.TabIndex = 20070;
            // 
            // posLabel12
            // 
            this.posLabel12.Export = false;
            this.posLabel12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel12.ForeColor = System.Drawing.Color.Navy;
            this.posLabel12.IsFlexible = false;
            this.posLabel12.Location = new System.Drawing.Point(481, 377);
            this.posLabel12.Name = "posLabel12";
            this.posLabel12.Size = new System.Drawing.Size(177, 39);
            this.posLabel12.TabIndex = 20069;
            this.posLabel12.Tag = "6691";
            this.posLabel12.Text = "Refund Processor (Online Payment)";
            this.posLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboRefunder
            // 
            this.cboRefunder.BackColor = System.Drawing.Color.White;
            this.cboRefunder.CODE = "";
            this.cboRefunder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRefunder.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRefunder.FormatString = "D";
            this.cboRefunder.FormattingEnabled = true;
            this.cboRefunder.ItemHeight = 23;
            this.cboRefunder.Items.AddRange(new object[] {
            "Restaurant",
            "Service Provider"});
            this.cboRefunder.Location = new System.Drawing.Point(481, 419);
            this.cboRefunder.Name = "cboRefunder";
            this.cboRefunder.Size = new System.Drawing.Size(159, 31);
            this.cboRefunder.SQL = "";
            this.cboRefunder.TabIndex = 20068;
            // 
            // txtPercent
            // 
            this.txtPercent.BASDCODE = "";
            this.txtPercent.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtPercent.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtPercent.FORMATSTRING = "N3";
            this.txtPercent.Location = new System.Drawing.Point(481, 106);
            this.txtPercent.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Float;
            this.txtPercent.MaxLength = 11;
            this.txtPercent.Name = "txtPercent";
            this.txtPercent.NoEnter = false;
            this.txtPercent.Size = new System.Drawing.Size(337, 30);
            this.txtPercent.TabIndex = 20067;
            this.txtPercent.Text = "0.000";
            // 
            // posLabel7
            // 
            this.posLabel7.BackColor = System.Drawing.Color.Navy;
            this.posLabel7.Export = false;
            this.posLabel7.IsFlexible = false;
            this.posLabel7.Location = new System.Drawing.Point(471, 321);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(4, 4);
            this.posLabel7.TabIndex = 20064;
            // 
            // posLabel8
            // 
            this.posLabel8.Export = false;
            this.posLabel8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel8.ForeColor = System.Drawing.Color.Navy;
            this.posLabel8.IsFlexible = false;
            this.posLabel8.Location = new System.Drawing.Point(478, 312);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new System.Drawing.Size(180, 21);
            this.posLabel8.TabIndex = 20063;
            this.posLabel8.Tag = "6665";
            this.posLabel8.Text = "Delivery Charge Collector";
            this.posLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboChargeCollector
            // 
            this.cboChargeCollector.BackColor = System.Drawing.Color.White;
            this.cboChargeCollector.CODE = "";
            this.cboChargeCollector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChargeCollector.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboChargeCollector.FormatString = "D";
            this.cboChargeCollector.FormattingEnabled = true;
            this.cboChargeCollector.ItemHeight = 23;
            this.cboChargeCollector.Items.AddRange(new object[] {
            "Restaurant",
            "Service Provider"});
            this.cboChargeCollector.Location = new System.Drawing.Point(481, 338);
            this.cboChargeCollector.Name = "cboChargeCollector";
            this.cboChargeCollector.Size = new System.Drawing.Size(159, 31);
            this.cboChargeCollector.SQL = "";
            this.cboChargeCollector.TabIndex = 20062;
            this.cboChargeCollector.SelectedIndexChanged += new System.EventHandler(this.cboChargeCollector_SelectedIndexChanged);
            // 
            // txtDelCharge
            // 
            this.txtDelCharge.BASDCODE = "";
            this.txtDelCharge.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtDelCharge.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtDelCharge.FORMATSTRING = null;
            this.txtDelCharge.Location = new System.Drawing.Point(659, 339);
            this.txtDelCharge.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Price;
            this.txtDelCharge.MaxLength = 60;
            this.txtDelCharge.Name = "txtDelCharge";
            this.txtDelCharge.NoEnter = false;
            this.txtDelCharge.Size = new System.Drawing.Size(159, 30);
            this.txtDelCharge.TabIndex = 20061;
            // 
            // posLabel5
            // 
            this.posLabel5.BackColor = System.Drawing.Color.Navy;
            this.posLabel5.Export = false;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(652, 324);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(4, 4);
            this.posLabel5.TabIndex = 20060;
            // 
            // posLabel6
            // 
            this.posLabel6.Export = false;
            this.posLabel6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel6.ForeColor = System.Drawing.Color.Navy;
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new System.Drawing.Point(659, 315);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(155, 21);
            this.posLabel6.TabIndex = 20059;
            this.posLabel6.Tag = "1517";
            this.posLabel6.Text = "Delivery Charge";
            this.posLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCashPercent
            // 
            this.txtCashPercent.BASDCODE = "";
            this.txtCashPercent.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtCashPercent.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtCashPercent.FORMATSTRING = "N3";
            this.txtCashPercent.Location = new System.Drawing.Point(481, 277);
            this.txtCashPercent.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Float;
            this.txtCashPercent.MaxLength = 11;
            this.txtCashPercent.Name = "txtCashPercent";
            this.txtCashPercent.NoEnter = false;
            this.txtCashPercent.Size = new System.Drawing.Size(337, 30);
            this.txtCashPercent.TabIndex = 20058;
            this.txtCashPercent.Text = "0.000";
            // 
            // posLabel3
            // 
            this.posLabel3.BackColor = System.Drawing.Color.Navy;
            this.posLabel3.Export = false;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(471, 262);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(4, 4);
            this.posLabel3.TabIndex = 20057;
            // 
            // posLabel4
            // 
            this.posLabel4.Export = false;
            this.posLabel4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel4.ForeColor = System.Drawing.Color.Navy;
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new System.Drawing.Point(478, 253);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(180, 21);
            this.posLabel4.TabIndex = 20056;
            this.posLabel4.Tag = "6664";
            this.posLabel4.Text = "Cash Payment Percentage";
            this.posLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCreditPercent
            // 
            this.txtCreditPercent.BASDCODE = "";
            this.txtCreditPercent.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtCreditPercent.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtCreditPercent.FORMATSTRING = "N3";
            this.txtCreditPercent.Location = new System.Drawing.Point(481, 165);
            this.txtCreditPercent.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Float;
            this.txtCreditPercent.MaxLength = 11;
            this.txtCreditPercent.Name = "txtCreditPercent";
            this.txtCreditPercent.NoEnter = false;
            this.txtCreditPercent.Size = new System.Drawing.Size(337, 30);
            this.txtCreditPercent.TabIndex = 20055;
            this.txtCreditPercent.Text = "0.000";
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.Navy;
            this.posLabel1.Export = false;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(471, 150);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(4, 4);
            this.posLabel1.TabIndex = 20054;
            // 
            // posLabel2
            // 
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(478, 141);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(154, 21);
            this.posLabel2.TabIndex = 20053;
            this.posLabel2.Tag = "6663";
            this.posLabel2.Text = "Credit Card Percentage";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = NResource._1btnON_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.White;
            this.btnDown.DisableImage = NResource._1btnOFF_116x58;
            this.btnDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnDown.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(227, 549);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(215, 33);
            this.btnDown.TabIndex = 0;
            this.btnDown.Text = "▼";
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.Click += new System.EventHandler(this.btnUpDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = NResource._1btnON_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.White;
            this.btnUp.DisableImage = NResource._1btnOFF_116x58;
            this.btnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnUp.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(7, 549);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(215, 33);
            this.btnUp.TabIndex = 1;
            this.btnUp.Text = "▲";
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.Click += new System.EventHandler(this.btnUpDown_Click);
            // 
            // chkShowAllList
            // 
            this.chkShowAllList.BackColor = System.Drawing.Color.Transparent;
            this.chkShowAllList.Checked = false;
            this.chkShowAllList.CheckedBackgroundImage = null;
            this.chkShowAllList.CheckedIcon = NResource.ChkBtn_on;
            this.chkShowAllList.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkShowAllList.DisableImage = null;
            this.chkShowAllList.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowAllList.ForeColor = System.Drawing.Color.Navy;
            this.chkShowAllList.Icon = NResource.ChkBtn_off;
            this.chkShowAllList.LanguageID = "1097";
            this.chkShowAllList.Location = new System.Drawing.Point(12, 26);
            this.chkShowAllList.Name = "chkShowAllList";
            this.chkShowAllList.Size = new System.Drawing.Size(197, 10);
            this.chkShowAllList.TabIndex = 20052;
            this.chkShowAllList.TagEx = null;
            this.chkShowAllList.Text = "Show All List";
            this.chkShowAllList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkShowAllList.CheckedChanged += new System.EventHandler(this.chkShowAllList_CheckedChanged);
            this.chkShowAllList.Click += new System.EventHandler(this.chkShowAllList_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackgroundImage = NResource._1btnON_116x58;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.DisableForeColor = System.Drawing.Color.White;
            this.btnDelete.DisableImage = NResource._1btnOFF_116x58;
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDelete.LanguageID = "1160";
            this.btnDelete.Location = new System.Drawing.Point(848, 558);
            this.btnDelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDelete.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(116, 58);
            this.btnDelete.TabIndex = 20042;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.Click += new System.EventHandler(this.btnCtrl_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(848, 494);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 20041;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Click += new System.EventHandler(this.btnCtrl_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.BackgroundImage = NResource._1btnON_116x58;
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNew.DisableForeColor = System.Drawing.Color.White;
            this.btnNew.DisableImage = NResource._1btnOFF_116x58;
            this.btnNew.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnNew.LanguageID = "1660";
            this.btnNew.Location = new System.Drawing.Point(848, 430);
            this.btnNew.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNew.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(116, 58);
            this.btnNew.TabIndex = 20040;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "New";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNew.Click += new System.EventHandler(this.btnCtrl_Click);
            // 
            // txtProviderName
            // 
            this.txtProviderName.BASDCODE = "";
            this.txtProviderName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtProviderName.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtProviderName.Location = new System.Drawing.Point(481, 39);
            this.txtProviderName.MaxLength = 60;
            this.txtProviderName.Name = "txtProviderName";
            this.txtProviderName.NoEnter = false;
            this.txtProviderName.Size = new System.Drawing.Size(337, 30);
            this.txtProviderName.TabIndex = 384;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Navy;
            this.label4.Export = false;
            this.label4.IsFlexible = false;
            this.label4.Location = new System.Drawing.Point(471, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(4, 4);
            this.label4.TabIndex = 383;
            // 
            // label5
            // 
            this.label5.Export = false;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.IsFlexible = false;
            this.label5.Location = new System.Drawing.Point(478, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(154, 21);
            this.label5.TabIndex = 382;
            this.label5.Tag = "6101";
            this.label5.Text = "Provider Name";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdDtl
            // 
            this.grdDtl.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdDtl.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdDtl.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdDtl.BackColor = System.Drawing.Color.White;
            this.grdDtl.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdDtl.BRightSearch = true;
            this.grdDtl.ColumnInfo = resources.GetString("grdDtl.ColumnInfo");
            this.grdDtl.Export = false;
            this.grdDtl.ExtendLastCol = true;
            this.grdDtl.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdDtl.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdDtl.IncludeFilter = false;
            this.grdDtl.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdDtl.Location = new System.Drawing.Point(12, 39);
            this.grdDtl.Name = "grdDtl";
            this.grdDtl.RowNumber = 0;
            this.grdDtl.Rows.Count = 1;
            this.grdDtl.Rows.DefaultSize = 18;
            this.grdDtl.Rows.MinSize = 45;
            this.grdDtl.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdDtl.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdDtl.SheetName = null;
            this.grdDtl.Size = new System.Drawing.Size(430, 507);
            this.grdDtl.StyleInfo = resources.GetString("grdDtl.StyleInfo");
            this.grdDtl.TabIndex = 355;
            this.grdDtl.TabStop = false;
            this.grdDtl.Tag = "1096|6101";
            this.grdDtl.TagEx = null;
            this.grdDtl.UseAutoSizeCol = false;
            this.grdDtl.UserData2 = null;
            this.grdDtl.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdDtl.WidthPercent = 0;
            this.grdDtl.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grdDtl_AfterEdit);
            this.grdDtl.Click += new System.EventHandler(this.grdDtl_Click);
            // 
            // spOrderTypeList
            // 
            this.spOrderTypeList.AllowDrop = true;
            this.spOrderTypeList.AllowResizeDropDown = true;
            this.spOrderTypeList.ControlSize = new System.Drawing.Size(1, 1);
            this.spOrderTypeList.DropDownControl = null;
            this.spOrderTypeList.DropDownSizeMode = RENRAVEL.CustomControl.ETC.RichComboBox.SizeMode.UseDropDownSize;
            this.spOrderTypeList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.spOrderTypeList.DropSize = new System.Drawing.Size(121, 106);
            this.spOrderTypeList.Font = new System.Drawing.Font("Tahoma", 14.75F);
            this.spOrderTypeList.FormattingEnabled = true;
            this.spOrderTypeList.Location = new System.Drawing.Point(655, 418);
            this.spOrderTypeList.Name = "spOrderTypeList";
            this.spOrderTypeList.ShowDropDownAboveCombo = true;
            this.spOrderTypeList.ShowDropDownFromRight = false;
            this.spOrderTypeList.Size = new System.Drawing.Size(163, 32);
            this.spOrderTypeList.TabIndex = 20125;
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
            this.label1.Tag = "6099";
            this.label1.Text = "Service Provider";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(937, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 326;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // posPanel1
            // 
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Controls.Add(this.servicedefultTAX);
            this.posPanel1.Controls.Add(this.serviceTaxIncluded);
            this.posPanel1.Controls.Add(this.serviceTaxExclusive);
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(481, 456);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(249, 126);
            this.posPanel1.TabIndex = 20133;
            this.posPanel1.WidthPercent = 0;
            // 
            // F_CODE_SERVICEPROVIDER
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(998, 748);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_CODE_SERVICEPROVIDER";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.F_CODE_SERVICEPROVIDER_Load);
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDtl)).EndInit();
            this.posPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PBIconButton btnClose;
        private POSLabel label1;
        private POSPanel pnlCenter;
        private POSPanel posPanel11;
        private POSLabel lblMessage;
        private System.Windows.Forms.PictureBox lbl_memoicon;
        private POSGrid grdDtl;
        private POSLabel label4;
        private POSLabel label5;
        protected POSTextBox txtProviderName;
        protected POSLabel lblLine;
        private PBBImgButton btnKeyboard;
        private PBBImgButton btnDelete;
        private PBBImgButton btnSave;
        private PBBImgButton btnNew;
        private PBIconCheckedButton chkShowAllList;
        private PBBImgButton btnDown;
        private PBBImgButton btnUp;
        private POSLabel posLabel7;
        private POSLabel posLabel8;
        private POSComboBox cboChargeCollector;
        protected POSMaskEdit txtDelCharge;
        private POSLabel posLabel5;
        private POSLabel posLabel6;
        protected POSMaskEdit txtCashPercent;
        private POSLabel posLabel3;
        private POSLabel posLabel4;
        protected POSMaskEdit txtCreditPercent;
        private POSLabel posLabel1;
        private POSLabel posLabel2;
        protected POSMaskEdit txtPercent;
        private POSLabel posLabel11;
        private POSLabel posLabel12;
        private POSComboBox cboRefunder;
        protected POSMaskEdit txtDebitPercent;
        private POSLabel posLabel13;
        private POSLabel posLabel14;
        private System.Windows.Forms.Button btnLink;
        private RichComboBox spOrderTypeList;
        private POSLabel posLabel15;
        private PBIconRadioButton servicedefultTAX;
        private PBIconRadioButton serviceTaxExclusive;
        private PBIconRadioButton serviceTaxIncluded;
        private PBIconRadioButton rdoPercentage;
        private PBIconRadioButton rdoFixedAmount;
        private POSPanel posPanel1;
    }
}
