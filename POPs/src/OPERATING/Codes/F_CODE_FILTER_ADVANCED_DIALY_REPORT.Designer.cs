namespace POPs.OPERATING.Codes
{
    partial class F_CODE_FILTER_ADVANCED_DIALY_REPORT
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CODE_FILTER_ADVANCED_DIALY_REPORT));
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lbTitle = new ZENMETOR.Util.POSLabel();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.posPanel2 = new ZENMETOR.Util.POSPanel();
            this.rdoLinkByDay = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoLinkByDate = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.chkRoundoff = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkShowSalesByCategories = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkDiscount = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTip = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.chkTableCharge = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkDeliveryCharge = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkSurcharge = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.pnlMenuType = new ZENMETOR.Util.POSPanel();
            this.chkOutOfRange = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel10 = new ZENMETOR.Util.POSLabel();
            this.posLabel13 = new ZENMETOR.Util.POSLabel();
            this.chkDinner = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkLunch = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkBreakfast = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnFilter = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posPanel3 = new ZENMETOR.Util.POSPanel();
            this.rdoGroupByUsrDefined = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoGroupByCategories = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            this.posPanel2.SuspendLayout();
            this.posPanel1.SuspendLayout();
            this.pnlMenuType.SuspendLayout();
            this.posPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(631, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 326;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lbTitle
            // 
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.Export = false;
            this.lbTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.IsFlexible = false;
            this.lbTitle.Location = new System.Drawing.Point(12, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(577, 47);
            this.lbTitle.TabIndex = 328;
            this.lbTitle.Tag = "6819";
            this.lbTitle.Text = "Filter";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbTitle_MouseDown);
            this.lbTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbTitle_MouseMove);
            this.lbTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lbTitle_MouseUp);
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(628, 10);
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
            this.btnKeyboard.Location = new System.Drawing.Point(574, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 418;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.posPanel3);
            this.pnlCenter.Controls.Add(this.posPanel2);
            this.pnlCenter.Controls.Add(this.posPanel1);
            this.pnlCenter.Controls.Add(this.pnlMenuType);
            this.pnlCenter.Controls.Add(this.btnFilter);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(672, 594);
            this.pnlCenter.TabIndex = 331;
            this.pnlCenter.WidthPercent = 0;
            // 
            // posPanel2
            // 
            this.posPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.posPanel2.ColumnsPerRow = 0;
            this.posPanel2.Controls.Add(this.rdoLinkByDay);
            this.posPanel2.Controls.Add(this.rdoLinkByDate);
            this.posPanel2.Controls.Add(this.posLabel3);
            this.posPanel2.Controls.Add(this.posLabel4);
            this.posPanel2.Export = false;
            this.posPanel2.Location = new System.Drawing.Point(14, 378);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Row = 0;
            this.posPanel2.Size = new System.Drawing.Size(315, 116);
            this.posPanel2.TabIndex = 20112;
            this.posPanel2.WidthPercent = 0;
            // 
            // rdoLinkByDay
            // 
            this.rdoLinkByDay.BackColor = System.Drawing.Color.Transparent;
            this.rdoLinkByDay.CheckedBackgroundImage = null;
            this.rdoLinkByDay.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoLinkByDay.CheckedIcon = NResource.Radio_on;
            this.rdoLinkByDay.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoLinkByDay.ForeColor = System.Drawing.Color.Navy;
            this.rdoLinkByDay.Icon = NResource.Radio_off;
            this.rdoLinkByDay.LanguageID = "8358";
            this.rdoLinkByDay.Location = new System.Drawing.Point(27, 72);
            this.rdoLinkByDay.Name = "rdoLinkByDay";
            this.rdoLinkByDay.Size = new System.Drawing.Size(260, 28);
            this.rdoLinkByDay.TabIndex = 20104;
            this.rdoLinkByDay.Tag = "";
            this.rdoLinkByDay.Text = "Link By Day";
            this.rdoLinkByDay.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoLinkByDay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoLinkByDay.UseVisualStyleBackColor = true;
            // 
            // rdoLinkByDate
            // 
            this.rdoLinkByDate.BackColor = System.Drawing.Color.Transparent;
            this.rdoLinkByDate.Checked = true;
            this.rdoLinkByDate.CheckedBackgroundImage = null;
            this.rdoLinkByDate.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoLinkByDate.CheckedIcon = NResource.Radio_on;
            this.rdoLinkByDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoLinkByDate.ForeColor = System.Drawing.Color.Navy;
            this.rdoLinkByDate.Icon = NResource.Radio_off;
            this.rdoLinkByDate.LanguageID = "8357";
            this.rdoLinkByDate.Location = new System.Drawing.Point(27, 43);
            this.rdoLinkByDate.Name = "rdoLinkByDate";
            this.rdoLinkByDate.Size = new System.Drawing.Size(260, 28);
            this.rdoLinkByDate.TabIndex = 20103;
            this.rdoLinkByDate.TabStop = true;
            this.rdoLinkByDate.Tag = "";
            this.rdoLinkByDate.Text = "Link By Date";
            this.rdoLinkByDate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoLinkByDate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoLinkByDate.UseVisualStyleBackColor = true;
            // 
            // posLabel3
            // 
            this.posLabel3.BackColor = System.Drawing.Color.Navy;
            this.posLabel3.Export = false;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(9, 19);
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
            this.posLabel4.Location = new System.Drawing.Point(24, 10);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(286, 21);
            this.posLabel4.TabIndex = 20100;
            this.posLabel4.Tag = "8356";
            this.posLabel4.Text = "Previous Year Linking Strategy";
            this.posLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posPanel1
            // 
            this.posPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Controls.Add(this.chkRoundoff);
            this.posPanel1.Controls.Add(this.chkShowSalesByCategories);
            this.posPanel1.Controls.Add(this.chkDiscount);
            this.posPanel1.Controls.Add(this.chkTip);
            this.posPanel1.Controls.Add(this.posLabel1);
            this.posPanel1.Controls.Add(this.posLabel2);
            this.posPanel1.Controls.Add(this.chkTableCharge);
            this.posPanel1.Controls.Add(this.chkDeliveryCharge);
            this.posPanel1.Controls.Add(this.chkSurcharge);
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(14, 177);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(642, 195);
            this.posPanel1.TabIndex = 20110;
            this.posPanel1.WidthPercent = 0;
            // 
            // chkRoundoff
            // 
            this.chkRoundoff.BackColor = System.Drawing.Color.Transparent;
            this.chkRoundoff.Checked = false;
            this.chkRoundoff.CheckedBackgroundImage = null;
            this.chkRoundoff.CheckedIcon = NResource.ChkBtn_on;
            this.chkRoundoff.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkRoundoff.DisableImage = null;
            this.chkRoundoff.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRoundoff.ForeColor = System.Drawing.Color.Navy;
            this.chkRoundoff.Icon = NResource.ChkBtn_off;
            this.chkRoundoff.LanguageID = "8151";
            this.chkRoundoff.Location = new System.Drawing.Point(430, 90);
            this.chkRoundoff.Name = "chkRoundoff";
            this.chkRoundoff.Size = new System.Drawing.Size(174, 39);
            this.chkRoundoff.TabIndex = 20104;
            this.chkRoundoff.TagEx = null;
            this.chkRoundoff.Text = "Round Off";
            this.chkRoundoff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkShowSalesByCategories
            // 
            this.chkShowSalesByCategories.BackColor = System.Drawing.Color.Transparent;
            this.chkShowSalesByCategories.Checked = false;
            this.chkShowSalesByCategories.CheckedBackgroundImage = null;
            this.chkShowSalesByCategories.CheckedIcon = NResource.ChkBtn_on;
            this.chkShowSalesByCategories.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkShowSalesByCategories.DisableImage = null;
            this.chkShowSalesByCategories.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowSalesByCategories.ForeColor = System.Drawing.Color.Navy;
            this.chkShowSalesByCategories.Icon = NResource.ChkBtn_off;
            this.chkShowSalesByCategories.LanguageID = "1876";
            this.chkShowSalesByCategories.Location = new System.Drawing.Point(27, 135);
            this.chkShowSalesByCategories.Name = "chkShowSalesByCategories";
            this.chkShowSalesByCategories.Size = new System.Drawing.Size(194, 39);
            this.chkShowSalesByCategories.TabIndex = 20092;
            this.chkShowSalesByCategories.Tag = "";
            this.chkShowSalesByCategories.TagEx = null;
            this.chkShowSalesByCategories.Text = "Show Sales By Categories";
            this.chkShowSalesByCategories.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDiscount
            // 
            this.chkDiscount.BackColor = System.Drawing.Color.Transparent;
            this.chkDiscount.Checked = false;
            this.chkDiscount.CheckedBackgroundImage = null;
            this.chkDiscount.CheckedIcon = NResource.ChkBtn_on;
            this.chkDiscount.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDiscount.DisableImage = null;
            this.chkDiscount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDiscount.ForeColor = System.Drawing.Color.Navy;
            this.chkDiscount.Icon = NResource.ChkBtn_off;
            this.chkDiscount.LanguageID = "1612";
            this.chkDiscount.Location = new System.Drawing.Point(430, 45);
            this.chkDiscount.Name = "chkDiscount";
            this.chkDiscount.Size = new System.Drawing.Size(174, 39);
            this.chkDiscount.TabIndex = 20103;
            this.chkDiscount.TagEx = null;
            this.chkDiscount.Text = "Discount";
            this.chkDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkTip
            // 
            this.chkTip.BackColor = System.Drawing.Color.Transparent;
            this.chkTip.Checked = false;
            this.chkTip.CheckedBackgroundImage = null;
            this.chkTip.CheckedIcon = NResource.ChkBtn_on;
            this.chkTip.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkTip.DisableImage = null;
            this.chkTip.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTip.ForeColor = System.Drawing.Color.Navy;
            this.chkTip.Icon = NResource.ChkBtn_off;
            this.chkTip.LanguageID = "1836";
            this.chkTip.Location = new System.Drawing.Point(219, 90);
            this.chkTip.Name = "chkTip";
            this.chkTip.Size = new System.Drawing.Size(174, 39);
            this.chkTip.TabIndex = 20102;
            this.chkTip.TagEx = null;
            this.chkTip.Text = "Tip";
            this.chkTip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.Navy;
            this.posLabel1.Export = false;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(9, 19);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(4, 4);
            this.posLabel1.TabIndex = 20101;
            // 
            // posLabel2
            // 
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(24, 10);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(197, 21);
            this.posLabel2.TabIndex = 20100;
            this.posLabel2.Tag = "7743";
            this.posLabel2.Text = "Fields To Show";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkTableCharge
            // 
            this.chkTableCharge.BackColor = System.Drawing.Color.Transparent;
            this.chkTableCharge.Checked = false;
            this.chkTableCharge.CheckedBackgroundImage = null;
            this.chkTableCharge.CheckedIcon = NResource.ChkBtn_on;
            this.chkTableCharge.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkTableCharge.DisableImage = null;
            this.chkTableCharge.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTableCharge.ForeColor = System.Drawing.Color.Navy;
            this.chkTableCharge.Icon = NResource.ChkBtn_off;
            this.chkTableCharge.LanguageID = "6631";
            this.chkTableCharge.Location = new System.Drawing.Point(26, 90);
            this.chkTableCharge.Name = "chkTableCharge";
            this.chkTableCharge.Size = new System.Drawing.Size(175, 39);
            this.chkTableCharge.TabIndex = 20094;
            this.chkTableCharge.TagEx = null;
            this.chkTableCharge.Text = "Table Charge";
            this.chkTableCharge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDeliveryCharge
            // 
            this.chkDeliveryCharge.BackColor = System.Drawing.Color.Transparent;
            this.chkDeliveryCharge.Checked = false;
            this.chkDeliveryCharge.CheckedBackgroundImage = null;
            this.chkDeliveryCharge.CheckedIcon = NResource.ChkBtn_on;
            this.chkDeliveryCharge.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDeliveryCharge.DisableImage = null;
            this.chkDeliveryCharge.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDeliveryCharge.ForeColor = System.Drawing.Color.Navy;
            this.chkDeliveryCharge.Icon = NResource.ChkBtn_off;
            this.chkDeliveryCharge.LanguageID = "1517";
            this.chkDeliveryCharge.Location = new System.Drawing.Point(219, 45);
            this.chkDeliveryCharge.Name = "chkDeliveryCharge";
            this.chkDeliveryCharge.Size = new System.Drawing.Size(174, 39);
            this.chkDeliveryCharge.TabIndex = 20093;
            this.chkDeliveryCharge.Tag = "";
            this.chkDeliveryCharge.TagEx = null;
            this.chkDeliveryCharge.Text = "Delivery Charge";
            this.chkDeliveryCharge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkSurcharge
            // 
            this.chkSurcharge.BackColor = System.Drawing.Color.Transparent;
            this.chkSurcharge.Checked = false;
            this.chkSurcharge.CheckedBackgroundImage = null;
            this.chkSurcharge.CheckedIcon = NResource.ChkBtn_on;
            this.chkSurcharge.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSurcharge.DisableImage = null;
            this.chkSurcharge.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSurcharge.ForeColor = System.Drawing.Color.Navy;
            this.chkSurcharge.Icon = NResource.ChkBtn_off;
            this.chkSurcharge.LanguageID = "1376";
            this.chkSurcharge.Location = new System.Drawing.Point(26, 45);
            this.chkSurcharge.Name = "chkSurcharge";
            this.chkSurcharge.Size = new System.Drawing.Size(175, 39);
            this.chkSurcharge.TabIndex = 20092;
            this.chkSurcharge.Tag = "";
            this.chkSurcharge.TagEx = null;
            this.chkSurcharge.Text = "Surcharge";
            this.chkSurcharge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlMenuType
            // 
            this.pnlMenuType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMenuType.ColumnsPerRow = 0;
            this.pnlMenuType.Controls.Add(this.chkOutOfRange);
            this.pnlMenuType.Controls.Add(this.posLabel10);
            this.pnlMenuType.Controls.Add(this.posLabel13);
            this.pnlMenuType.Controls.Add(this.chkDinner);
            this.pnlMenuType.Controls.Add(this.chkLunch);
            this.pnlMenuType.Controls.Add(this.chkBreakfast);
            this.pnlMenuType.Export = false;
            this.pnlMenuType.Location = new System.Drawing.Point(14, 17);
            this.pnlMenuType.Name = "pnlMenuType";
            this.pnlMenuType.Row = 0;
            this.pnlMenuType.Size = new System.Drawing.Size(642, 154);
            this.pnlMenuType.TabIndex = 20109;
            this.pnlMenuType.WidthPercent = 0;
            // 
            // chkOutOfRange
            // 
            this.chkOutOfRange.BackColor = System.Drawing.Color.Transparent;
            this.chkOutOfRange.Checked = false;
            this.chkOutOfRange.CheckedBackgroundImage = null;
            this.chkOutOfRange.CheckedIcon = NResource.ChkBtn_on;
            this.chkOutOfRange.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkOutOfRange.DisableImage = null;
            this.chkOutOfRange.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOutOfRange.ForeColor = System.Drawing.Color.Navy;
            this.chkOutOfRange.Icon = NResource.ChkBtn_off;
            this.chkOutOfRange.LanguageID = "8343";
            this.chkOutOfRange.Location = new System.Drawing.Point(207, 90);
            this.chkOutOfRange.Name = "chkOutOfRange";
            this.chkOutOfRange.Size = new System.Drawing.Size(174, 39);
            this.chkOutOfRange.TabIndex = 20102;
            this.chkOutOfRange.TagEx = null;
            this.chkOutOfRange.Text = "[OUT OF RANGE]";
            this.chkOutOfRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel10
            // 
            this.posLabel10.BackColor = System.Drawing.Color.Navy;
            this.posLabel10.Export = false;
            this.posLabel10.IsFlexible = false;
            this.posLabel10.Location = new System.Drawing.Point(9, 19);
            this.posLabel10.Name = "posLabel10";
            this.posLabel10.Size = new System.Drawing.Size(4, 4);
            this.posLabel10.TabIndex = 20101;
            // 
            // posLabel13
            // 
            this.posLabel13.Export = false;
            this.posLabel13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel13.ForeColor = System.Drawing.Color.Navy;
            this.posLabel13.IsFlexible = false;
            this.posLabel13.Location = new System.Drawing.Point(24, 10);
            this.posLabel13.Name = "posLabel13";
            this.posLabel13.Size = new System.Drawing.Size(197, 21);
            this.posLabel13.TabIndex = 20100;
            this.posLabel13.Tag = "5679";
            this.posLabel13.Text = "Business Hours";
            this.posLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDinner
            // 
            this.chkDinner.BackColor = System.Drawing.Color.Transparent;
            this.chkDinner.Checked = false;
            this.chkDinner.CheckedBackgroundImage = null;
            this.chkDinner.CheckedIcon = NResource.ChkBtn_on;
            this.chkDinner.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDinner.DisableImage = null;
            this.chkDinner.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDinner.ForeColor = System.Drawing.Color.Navy;
            this.chkDinner.Icon = NResource.ChkBtn_off;
            this.chkDinner.LanguageID = "6756";
            this.chkDinner.Location = new System.Drawing.Point(26, 90);
            this.chkDinner.Name = "chkDinner";
            this.chkDinner.Size = new System.Drawing.Size(175, 39);
            this.chkDinner.TabIndex = 20094;
            this.chkDinner.TagEx = null;
            this.chkDinner.Text = "Dinner";
            this.chkDinner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkLunch
            // 
            this.chkLunch.BackColor = System.Drawing.Color.Transparent;
            this.chkLunch.Checked = false;
            this.chkLunch.CheckedBackgroundImage = null;
            this.chkLunch.CheckedIcon = NResource.ChkBtn_on;
            this.chkLunch.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkLunch.DisableImage = null;
            this.chkLunch.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLunch.ForeColor = System.Drawing.Color.Navy;
            this.chkLunch.Icon = NResource.ChkBtn_off;
            this.chkLunch.LanguageID = "6755";
            this.chkLunch.Location = new System.Drawing.Point(207, 45);
            this.chkLunch.Name = "chkLunch";
            this.chkLunch.Size = new System.Drawing.Size(174, 39);
            this.chkLunch.TabIndex = 20093;
            this.chkLunch.TagEx = null;
            this.chkLunch.Text = "Lunch";
            this.chkLunch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkBreakfast
            // 
            this.chkBreakfast.BackColor = System.Drawing.Color.Transparent;
            this.chkBreakfast.Checked = false;
            this.chkBreakfast.CheckedBackgroundImage = null;
            this.chkBreakfast.CheckedIcon = NResource.ChkBtn_on;
            this.chkBreakfast.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkBreakfast.DisableImage = null;
            this.chkBreakfast.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBreakfast.ForeColor = System.Drawing.Color.Navy;
            this.chkBreakfast.Icon = NResource.ChkBtn_off;
            this.chkBreakfast.LanguageID = "6754";
            this.chkBreakfast.Location = new System.Drawing.Point(26, 45);
            this.chkBreakfast.Name = "chkBreakfast";
            this.chkBreakfast.Size = new System.Drawing.Size(175, 39);
            this.chkBreakfast.TabIndex = 20092;
            this.chkBreakfast.TagEx = null;
            this.chkBreakfast.Text = "Breakfast";
            this.chkBreakfast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilter.BackColor = System.Drawing.Color.Transparent;
            this.btnFilter.BackgroundImage = NResource._1btnON_116x58;
            this.btnFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFilter.DisableForeColor = System.Drawing.Color.White;
            this.btnFilter.DisableImage = NResource._1btnOFF_116x58;
            this.btnFilter.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnFilter.LanguageID = "6819";
            this.btnFilter.Location = new System.Drawing.Point(540, 521);
            this.btnFilter.MouseDownForeColor = System.Drawing.Color.White;
            this.btnFilter.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(116, 58);
            this.btnFilter.TabIndex = 20072;
            this.btnFilter.TabStop = false;
            this.btnFilter.Text = "Filter";
            this.btnFilter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // posPanel3
            // 
            this.posPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.posPanel3.ColumnsPerRow = 0;
            this.posPanel3.Controls.Add(this.rdoGroupByUsrDefined);
            this.posPanel3.Controls.Add(this.rdoGroupByCategories);
            this.posPanel3.Controls.Add(this.posLabel5);
            this.posPanel3.Controls.Add(this.posLabel6);
            this.posPanel3.Export = false;
            this.posPanel3.Location = new System.Drawing.Point(339, 378);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Row = 0;
            this.posPanel3.Size = new System.Drawing.Size(317, 116);
            this.posPanel3.TabIndex = 20113;
            this.posPanel3.WidthPercent = 0;
            // 
            // rdoGroupByUsrDefined
            // 
            this.rdoGroupByUsrDefined.BackColor = System.Drawing.Color.Transparent;
            this.rdoGroupByUsrDefined.CheckedBackgroundImage = null;
            this.rdoGroupByUsrDefined.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoGroupByUsrDefined.CheckedIcon = NResource.Radio_on;
            this.rdoGroupByUsrDefined.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroupByUsrDefined.ForeColor = System.Drawing.Color.Navy;
            this.rdoGroupByUsrDefined.Icon = NResource.Radio_off;
            this.rdoGroupByUsrDefined.LanguageID = "1124";
            this.rdoGroupByUsrDefined.Location = new System.Drawing.Point(27, 72);
            this.rdoGroupByUsrDefined.Name = "rdoGroupByUsrDefined";
            this.rdoGroupByUsrDefined.Size = new System.Drawing.Size(260, 28);
            this.rdoGroupByUsrDefined.TabIndex = 20104;
            this.rdoGroupByUsrDefined.Tag = "";
            this.rdoGroupByUsrDefined.Text = "User Defined Type";
            this.rdoGroupByUsrDefined.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoGroupByUsrDefined.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoGroupByUsrDefined.UseVisualStyleBackColor = true;
            // 
            // rdoGroupByCategories
            // 
            this.rdoGroupByCategories.BackColor = System.Drawing.Color.Transparent;
            this.rdoGroupByCategories.Checked = true;
            this.rdoGroupByCategories.CheckedBackgroundImage = null;
            this.rdoGroupByCategories.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoGroupByCategories.CheckedIcon = NResource.Radio_on;
            this.rdoGroupByCategories.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroupByCategories.ForeColor = System.Drawing.Color.Navy;
            this.rdoGroupByCategories.Icon = NResource.Radio_off;
            this.rdoGroupByCategories.LanguageID = "8367";
            this.rdoGroupByCategories.Location = new System.Drawing.Point(27, 43);
            this.rdoGroupByCategories.Name = "rdoGroupByCategories";
            this.rdoGroupByCategories.Size = new System.Drawing.Size(260, 28);
            this.rdoGroupByCategories.TabIndex = 20103;
            this.rdoGroupByCategories.TabStop = true;
            this.rdoGroupByCategories.Tag = "";
            this.rdoGroupByCategories.Text = "Categories";
            this.rdoGroupByCategories.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoGroupByCategories.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoGroupByCategories.UseVisualStyleBackColor = true;
            // 
            // posLabel5
            // 
            this.posLabel5.BackColor = System.Drawing.Color.Navy;
            this.posLabel5.Export = false;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(9, 19);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(4, 4);
            this.posLabel5.TabIndex = 20101;
            // 
            // posLabel6
            // 
            this.posLabel6.Export = false;
            this.posLabel6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel6.ForeColor = System.Drawing.Color.Navy;
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new System.Drawing.Point(24, 10);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(255, 21);
            this.posLabel6.TabIndex = 20100;
            this.posLabel6.Tag = "8366";
            this.posLabel6.Text = "Group Items Sales By";
            this.posLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_CODE_FILTER_ADVANCED_DIALY_REPORT
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(692, 656);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_CODE_FILTER_ADVANCED_DIALY_REPORT";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.pnlCenter.ResumeLayout(false);
            this.posPanel2.ResumeLayout(false);
            this.posPanel1.ResumeLayout(false);
            this.pnlMenuType.ResumeLayout(false);
            this.posPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel lbTitle;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnFilter;
        private ZENMETOR.Util.POSPanel pnlMenuType;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDinner;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkLunch;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkBreakfast;
        private ZENMETOR.Util.POSLabel posLabel10;
        private ZENMETOR.Util.POSLabel posLabel13;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkOutOfRange;
        private ZENMETOR.Util.POSPanel posPanel1;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkRoundoff;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDiscount;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTip;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTableCharge;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDeliveryCharge;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkSurcharge;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkShowSalesByCategories;
        private ZENMETOR.Util.POSPanel posPanel2;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoLinkByDay;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoLinkByDate;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSLabel posLabel4;
        private ZENMETOR.Util.POSPanel posPanel3;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoGroupByUsrDefined;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoGroupByCategories;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSLabel posLabel6;
    }
}
