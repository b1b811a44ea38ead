namespace POPs.OPERATING.Settings
{
    partial class F_SET_MENU_PREFRENCES_N
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;       
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel label1;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private System.Windows.Forms.ComboBox cboKitchenPrinter;
        private ZENMETOR.Util.POSLabel label36;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDisposable;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSMaskEdit txtCommisionRate;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkSaleCommision;
        private ZENMETOR.Util.POSMaskEdit txtPoints;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkOpenPrice;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkMarketPrice;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPointApply;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDiscountApply;
        private ZENMETOR.Util.POSPanel posPanel1;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoCashbackAmt;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoCashbackPercent;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSLabel posLabel6;
        private ZENMETOR.Util.POSMaskEdit txtCashBack;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkComplimentary;
        private ZENMETOR.Util.POSLabel lblKitchen;
        private ZENMETOR.Util.POSLabel KitchenDot;
        private System.Windows.Forms.ComboBox cboTax;
        private ZENMETOR.Util.POSLabel posLabel25;
        private ZENMETOR.Util.POSLabel posLabel26;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkShowInWelnetec;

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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_MENU_PREFRENCES_N));
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.cboTax = new System.Windows.Forms.ComboBox();
            this.posLabel25 = new ZENMETOR.Util.POSLabel();
            this.posLabel26 = new ZENMETOR.Util.POSLabel();
            this.chkComplimentary = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.rdoCashbackAmt = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoCashbackPercent = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.txtCashBack = new ZENMETOR.Util.POSMaskEdit();
            this.label36 = new ZENMETOR.Util.POSLabel();
            this.chkDisposable = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.txtCommisionRate = new ZENMETOR.Util.POSMaskEdit();
            this.chkSaleCommision = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.txtPoints = new ZENMETOR.Util.POSMaskEdit();
            this.chkOpenPrice = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkMarketPrice = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkPointApply = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkDiscountApply = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.lblKitchen = new ZENMETOR.Util.POSLabel();
            this.KitchenDot = new ZENMETOR.Util.POSLabel();
            this.cboKitchenPrinter = new System.Windows.Forms.ComboBox();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.chkShowInWelnetec = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.pnlCenter.SuspendLayout();
            this.posPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(960, 12);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 455;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(906, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 454;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(963, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 337;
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
            this.pnlCenter.Controls.Add(this.chkShowInWelnetec);
            this.pnlCenter.Controls.Add(this.cboTax);
            this.pnlCenter.Controls.Add(this.posLabel25);
            this.pnlCenter.Controls.Add(this.posLabel26);
            this.pnlCenter.Controls.Add(this.chkComplimentary);
            this.pnlCenter.Controls.Add(this.posPanel1);
            this.pnlCenter.Controls.Add(this.label36);
            this.pnlCenter.Controls.Add(this.chkDisposable);
            this.pnlCenter.Controls.Add(this.label4);
            this.pnlCenter.Controls.Add(this.txtCommisionRate);
            this.pnlCenter.Controls.Add(this.chkSaleCommision);
            this.pnlCenter.Controls.Add(this.txtPoints);
            this.pnlCenter.Controls.Add(this.chkOpenPrice);
            this.pnlCenter.Controls.Add(this.chkMarketPrice);
            this.pnlCenter.Controls.Add(this.chkPointApply);
            this.pnlCenter.Controls.Add(this.chkDiscountApply);
            this.pnlCenter.Controls.Add(this.lblKitchen);
            this.pnlCenter.Controls.Add(this.KitchenDot);
            this.pnlCenter.Controls.Add(this.cboKitchenPrinter);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1004, 708);
            this.pnlCenter.TabIndex = 338;
            this.pnlCenter.WidthPercent = 0;
            // 
            // cboTax
            // 
            this.cboTax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTax.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTax.FormattingEnabled = true;
            this.cboTax.Location = new System.Drawing.Point(19, 49);
            this.cboTax.Name = "cboTax";
            this.cboTax.Size = new System.Drawing.Size(256, 31);
            this.cboTax.TabIndex = 20151;
            // 
            // posLabel25
            // 
            this.posLabel25.Export = false;
            this.posLabel25.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel25.ForeColor = System.Drawing.Color.Navy;
            this.posLabel25.IsFlexible = false;
            this.posLabel25.Location = new System.Drawing.Point(19, 26);
            this.posLabel25.Name = "posLabel25";
            this.posLabel25.Size = new System.Drawing.Size(263, 21);
            this.posLabel25.TabIndex = 20149;
            this.posLabel25.Tag = "1360";
            this.posLabel25.Text = "Tax";
            this.posLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel26
            // 
            this.posLabel26.BackColor = System.Drawing.Color.Navy;
            this.posLabel26.Export = false;
            this.posLabel26.IsFlexible = false;
            this.posLabel26.Location = new System.Drawing.Point(10, 35);
            this.posLabel26.Name = "posLabel26";
            this.posLabel26.Size = new System.Drawing.Size(4, 4);
            this.posLabel26.TabIndex = 20150;
            // 
            // chkComplimentary
            // 
            this.chkComplimentary.BackColor = System.Drawing.Color.Transparent;
            this.chkComplimentary.Checked = false;
            this.chkComplimentary.CheckedBackgroundImage = null;
            this.chkComplimentary.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkComplimentary.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkComplimentary.DisableImage = null;
            this.chkComplimentary.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkComplimentary.ForeColor = System.Drawing.Color.Navy;
            this.chkComplimentary.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkComplimentary.LanguageID = "7385";
            this.chkComplimentary.Location = new System.Drawing.Point(25, 542);
            this.chkComplimentary.Name = "chkComplimentary";
            this.chkComplimentary.Size = new System.Drawing.Size(264, 28);
            this.chkComplimentary.TabIndex = 20128;
            this.chkComplimentary.TabStop = false;
            this.chkComplimentary.TagEx = null;
            this.chkComplimentary.Text = "Enable Complimentary";
            this.chkComplimentary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posPanel1
            // 
            this.posPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Controls.Add(this.rdoCashbackAmt);
            this.posPanel1.Controls.Add(this.rdoCashbackPercent);
            this.posPanel1.Controls.Add(this.posLabel5);
            this.posPanel1.Controls.Add(this.posLabel6);
            this.posPanel1.Controls.Add(this.txtCashBack);
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(19, 282);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(274, 145);
            this.posPanel1.TabIndex = 20127;
            this.posPanel1.WidthPercent = 0;
            // 
            // rdoCashbackAmt
            // 
            this.rdoCashbackAmt.BackColor = System.Drawing.Color.Transparent;
            this.rdoCashbackAmt.CheckedBackgroundImage = null;
            this.rdoCashbackAmt.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoCashbackAmt.CheckedIcon = global::POPs.NResource.Radio_on;
            this.rdoCashbackAmt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCashbackAmt.Icon = global::POPs.NResource.Radio_off;
            this.rdoCashbackAmt.LanguageID = "1523";
            this.rdoCashbackAmt.Location = new System.Drawing.Point(9, 73);
            this.rdoCashbackAmt.Name = "rdoCashbackAmt";
            this.rdoCashbackAmt.Size = new System.Drawing.Size(243, 28);
            this.rdoCashbackAmt.TabIndex = 20103;
            this.rdoCashbackAmt.Tag = "";
            this.rdoCashbackAmt.Text = "Amount";
            this.rdoCashbackAmt.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoCashbackAmt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoCashbackAmt.UseVisualStyleBackColor = true;
            // 
            // rdoCashbackPercent
            // 
            this.rdoCashbackPercent.BackColor = System.Drawing.Color.Transparent;
            this.rdoCashbackPercent.Checked = true;
            this.rdoCashbackPercent.CheckedBackgroundImage = null;
            this.rdoCashbackPercent.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoCashbackPercent.CheckedIcon = global::POPs.NResource.Radio_on;
            this.rdoCashbackPercent.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCashbackPercent.Icon = global::POPs.NResource.Radio_off;
            this.rdoCashbackPercent.LanguageID = "1887";
            this.rdoCashbackPercent.Location = new System.Drawing.Point(9, 39);
            this.rdoCashbackPercent.Name = "rdoCashbackPercent";
            this.rdoCashbackPercent.Size = new System.Drawing.Size(247, 28);
            this.rdoCashbackPercent.TabIndex = 20102;
            this.rdoCashbackPercent.TabStop = true;
            this.rdoCashbackPercent.Tag = "";
            this.rdoCashbackPercent.Text = "Percent (%)";
            this.rdoCashbackPercent.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoCashbackPercent.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoCashbackPercent.UseVisualStyleBackColor = true;
            // 
            // posLabel5
            // 
            this.posLabel5.Export = false;
            this.posLabel5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel5.ForeColor = System.Drawing.Color.Navy;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(13, 9);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(243, 21);
            this.posLabel5.TabIndex = 20100;
            this.posLabel5.Tag = "6234";
            this.posLabel5.Text = "Cash back";
            this.posLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel6
            // 
            this.posLabel6.BackColor = System.Drawing.Color.Navy;
            this.posLabel6.Export = false;
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new System.Drawing.Point(4, 18);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(4, 4);
            this.posLabel6.TabIndex = 20101;
            // 
            // txtCashBack
            // 
            this.txtCashBack.BackColor = System.Drawing.Color.White;
            this.txtCashBack.BASDCODE = "";
            this.txtCashBack.CausesValidation = false;
            this.txtCashBack.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtCashBack.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtCashBack.FORMATSTRING = null;
            this.txtCashBack.HideSelection = false;
            this.txtCashBack.Location = new System.Drawing.Point(11, 107);
            this.txtCashBack.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Currency;
            this.txtCashBack.MaxLength = 18;
            this.txtCashBack.Name = "txtCashBack";
            this.txtCashBack.NoEnter = false;
            this.txtCashBack.Size = new System.Drawing.Size(260, 30);
            this.txtCashBack.TabIndex = 20099;
            this.txtCashBack.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCashBack.WordWrap = false;
            // 
            // label36
            // 
            this.label36.BackColor = System.Drawing.Color.Navy;
            this.label36.Export = false;
            this.label36.IsFlexible = false;
            this.label36.Location = new System.Drawing.Point(418, 59);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(4, 4);
            this.label36.TabIndex = 20126;
            // 
            // chkDisposable
            // 
            this.chkDisposable.BackColor = System.Drawing.Color.Transparent;
            this.chkDisposable.Checked = false;
            this.chkDisposable.CheckedBackgroundImage = null;
            this.chkDisposable.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkDisposable.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDisposable.DisableImage = null;
            this.chkDisposable.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDisposable.ForeColor = System.Drawing.Color.Navy;
            this.chkDisposable.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkDisposable.LanguageID = "6589";
            this.chkDisposable.Location = new System.Drawing.Point(25, 467);
            this.chkDisposable.Name = "chkDisposable";
            this.chkDisposable.Size = new System.Drawing.Size(264, 28);
            this.chkDisposable.TabIndex = 20121;
            this.chkDisposable.TabStop = false;
            this.chkDisposable.TagEx = null;
            this.chkDisposable.Text = "Disposable Item";
            this.chkDisposable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Export = false;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.IsFlexible = false;
            this.label4.Location = new System.Drawing.Point(427, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(243, 21);
            this.label4.TabIndex = 20125;
            this.label4.Tag = "6416";
            this.label4.Text = "Commision Rate";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCommisionRate
            // 
            this.txtCommisionRate.BackColor = System.Drawing.Color.White;
            this.txtCommisionRate.BASDCODE = "";
            this.txtCommisionRate.CausesValidation = false;
            this.txtCommisionRate.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtCommisionRate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtCommisionRate.FORMATSTRING = null;
            this.txtCommisionRate.HideSelection = false;
            this.txtCommisionRate.Location = new System.Drawing.Point(414, 77);
            this.txtCommisionRate.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Currency;
            this.txtCommisionRate.MaxLength = 18;
            this.txtCommisionRate.Name = "txtCommisionRate";
            this.txtCommisionRate.NoEnter = false;
            this.txtCommisionRate.Size = new System.Drawing.Size(260, 30);
            this.txtCommisionRate.TabIndex = 20124;
            this.txtCommisionRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCommisionRate.WordWrap = false;
            // 
            // chkSaleCommision
            // 
            this.chkSaleCommision.BackColor = System.Drawing.Color.Transparent;
            this.chkSaleCommision.Checked = false;
            this.chkSaleCommision.CheckedBackgroundImage = null;
            this.chkSaleCommision.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkSaleCommision.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSaleCommision.DisableImage = null;
            this.chkSaleCommision.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSaleCommision.ForeColor = System.Drawing.Color.Navy;
            this.chkSaleCommision.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkSaleCommision.LanguageID = "6415";
            this.chkSaleCommision.Location = new System.Drawing.Point(420, 20);
            this.chkSaleCommision.Name = "chkSaleCommision";
            this.chkSaleCommision.Size = new System.Drawing.Size(264, 28);
            this.chkSaleCommision.TabIndex = 20123;
            this.chkSaleCommision.TabStop = false;
            this.chkSaleCommision.TagEx = null;
            this.chkSaleCommision.Text = "Sales Commision";
            this.chkSaleCommision.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPoints
            // 
            this.txtPoints.BackColor = System.Drawing.Color.White;
            this.txtPoints.BASDCODE = "";
            this.txtPoints.CausesValidation = false;
            this.txtPoints.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtPoints.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtPoints.FORMATSTRING = null;
            this.txtPoints.HideSelection = false;
            this.txtPoints.Location = new System.Drawing.Point(28, 246);
            this.txtPoints.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Currency;
            this.txtPoints.MaxLength = 18;
            this.txtPoints.Name = "txtPoints";
            this.txtPoints.NoEnter = false;
            this.txtPoints.Size = new System.Drawing.Size(257, 30);
            this.txtPoints.TabIndex = 20119;
            this.txtPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPoints.WordWrap = false;
            // 
            // chkOpenPrice
            // 
            this.chkOpenPrice.BackColor = System.Drawing.Color.Transparent;
            this.chkOpenPrice.Checked = false;
            this.chkOpenPrice.CheckedBackgroundImage = null;
            this.chkOpenPrice.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkOpenPrice.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkOpenPrice.DisableImage = null;
            this.chkOpenPrice.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpenPrice.ForeColor = System.Drawing.Color.Navy;
            this.chkOpenPrice.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkOpenPrice.LanguageID = "2283";
            this.chkOpenPrice.Location = new System.Drawing.Point(25, 504);
            this.chkOpenPrice.Name = "chkOpenPrice";
            this.chkOpenPrice.Size = new System.Drawing.Size(264, 28);
            this.chkOpenPrice.TabIndex = 20122;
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
            this.chkMarketPrice.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkMarketPrice.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkMarketPrice.DisableImage = null;
            this.chkMarketPrice.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMarketPrice.ForeColor = System.Drawing.Color.Navy;
            this.chkMarketPrice.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkMarketPrice.LanguageID = "1121";
            this.chkMarketPrice.Location = new System.Drawing.Point(25, 433);
            this.chkMarketPrice.Name = "chkMarketPrice";
            this.chkMarketPrice.Size = new System.Drawing.Size(264, 28);
            this.chkMarketPrice.TabIndex = 20120;
            this.chkMarketPrice.TabStop = false;
            this.chkMarketPrice.TagEx = null;
            this.chkMarketPrice.Text = "Market Price";
            this.chkMarketPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkPointApply
            // 
            this.chkPointApply.BackColor = System.Drawing.Color.Transparent;
            this.chkPointApply.Checked = true;
            this.chkPointApply.CheckedBackgroundImage = null;
            this.chkPointApply.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkPointApply.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPointApply.DisableImage = null;
            this.chkPointApply.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPointApply.ForeColor = System.Drawing.Color.Navy;
            this.chkPointApply.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkPointApply.LanguageID = "1119";
            this.chkPointApply.Location = new System.Drawing.Point(19, 212);
            this.chkPointApply.Name = "chkPointApply";
            this.chkPointApply.Size = new System.Drawing.Size(161, 28);
            this.chkPointApply.TabIndex = 20118;
            this.chkPointApply.TabStop = false;
            this.chkPointApply.TagEx = null;
            this.chkPointApply.Text = "Point Applied";
            this.chkPointApply.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDiscountApply
            // 
            this.chkDiscountApply.BackColor = System.Drawing.Color.Transparent;
            this.chkDiscountApply.Checked = true;
            this.chkDiscountApply.CheckedBackgroundImage = null;
            this.chkDiscountApply.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkDiscountApply.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDiscountApply.DisableImage = null;
            this.chkDiscountApply.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDiscountApply.ForeColor = System.Drawing.Color.Navy;
            this.chkDiscountApply.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkDiscountApply.LanguageID = "1118";
            this.chkDiscountApply.Location = new System.Drawing.Point(19, 173);
            this.chkDiscountApply.Name = "chkDiscountApply";
            this.chkDiscountApply.Size = new System.Drawing.Size(197, 28);
            this.chkDiscountApply.TabIndex = 20117;
            this.chkDiscountApply.TabStop = false;
            this.chkDiscountApply.TagEx = null;
            this.chkDiscountApply.Text = "Discount Applied";
            this.chkDiscountApply.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblKitchen
            // 
            this.lblKitchen.Export = false;
            this.lblKitchen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKitchen.ForeColor = System.Drawing.Color.Navy;
            this.lblKitchen.IsFlexible = false;
            this.lblKitchen.Location = new System.Drawing.Point(32, 106);
            this.lblKitchen.Name = "lblKitchen";
            this.lblKitchen.Size = new System.Drawing.Size(126, 21);
            this.lblKitchen.TabIndex = 20115;
            this.lblKitchen.Tag = "1126";
            this.lblKitchen.Text = "Kitchen Printer";
            this.lblKitchen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // KitchenDot
            // 
            this.KitchenDot.BackColor = System.Drawing.Color.Navy;
            this.KitchenDot.Export = false;
            this.KitchenDot.IsFlexible = false;
            this.KitchenDot.Location = new System.Drawing.Point(23, 115);
            this.KitchenDot.Name = "KitchenDot";
            this.KitchenDot.Size = new System.Drawing.Size(4, 4);
            this.KitchenDot.TabIndex = 20116;
            // 
            // cboKitchenPrinter
            // 
            this.cboKitchenPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKitchenPrinter.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboKitchenPrinter.FormattingEnabled = true;
            this.cboKitchenPrinter.Location = new System.Drawing.Point(19, 130);
            this.cboKitchenPrinter.Name = "cboKitchenPrinter";
            this.cboKitchenPrinter.Size = new System.Drawing.Size(256, 31);
            this.cboKitchenPrinter.TabIndex = 20106;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(876, 642);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 410;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(425, 32);
            this.label1.TabIndex = 336;
            this.label1.Tag = "7030";
            this.label1.Text = "Default Menu Items Prefrences";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkShowInWelnetec
            // 
            this.chkShowInWelnetec.BackColor = System.Drawing.Color.Transparent;
            this.chkShowInWelnetec.Checked = false;
            this.chkShowInWelnetec.CheckedBackgroundImage = null;
            this.chkShowInWelnetec.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkShowInWelnetec.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkShowInWelnetec.DisableImage = null;
            this.chkShowInWelnetec.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowInWelnetec.ForeColor = System.Drawing.Color.Navy;
            this.chkShowInWelnetec.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkShowInWelnetec.LanguageID = "8892";
            this.chkShowInWelnetec.Location = new System.Drawing.Point(25, 576);
            this.chkShowInWelnetec.Name = "chkShowInWelnetec";
            this.chkShowInWelnetec.Size = new System.Drawing.Size(264, 28);
            this.chkShowInWelnetec.TabIndex = 20152;
            this.chkShowInWelnetec.TabStop = false;
            this.chkShowInWelnetec.TagEx = null;
            this.chkShowInWelnetec.Text = "Show In Welnetec Integration";
            this.chkShowInWelnetec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_SET_MENU_PREFRENCES_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_MENU_PREFRENCES_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_MENU_PREFRENCES_N_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.posPanel1.ResumeLayout(false);
            this.posPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
