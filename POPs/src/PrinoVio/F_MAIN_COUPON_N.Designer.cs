namespace PrinoVio
{
    public partial class F_MAIN_COUPON_N
    {
        #region Windows 폼 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_MAIN_COUPON_N));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.lbNewUpdate = new ZENMETOR.Util.POSLabel();
            this.pbVirtualKeyboard1 = new ZENMETOR.Util.BASE.PBVirtualKeyboard();
            this.posPanel10 = new ZENMETOR.Util.POSPanel();
            this.rnType2 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rdoCoupon = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rnType1 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.lbCapCreditType = new ZENMETOR.Util.POSLabel();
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
            this.pnlGift = new ZENMETOR.Util.POSPanel();
            this.btnReactive = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pPayInfo = new System.Windows.Forms.GroupBox();
            this.pRecharge = new System.Windows.Forms.Panel();
            this.posLabel16 = new ZENMETOR.Util.POSLabel();
            this.txtDiscount2 = new ZENMETOR.Util.POSMaskEdit();
            this.label11 = new ZENMETOR.Util.POSLabel();
            this.txtRecharge = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel14 = new ZENMETOR.Util.POSLabel();
            this.posLabel13 = new ZENMETOR.Util.POSLabel();
            this.txtRemain2 = new ZENMETOR.Util.POSMaskEdit();
            this.txtPrevAmt = new ZENMETOR.Util.POSMaskEdit();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.posLabel12 = new ZENMETOR.Util.POSLabel();
            this.posLabel11 = new ZENMETOR.Util.POSLabel();
            this.posLabel10 = new ZENMETOR.Util.POSLabel();
            this.posLabel9 = new ZENMETOR.Util.POSLabel();
            this.posLabel8 = new ZENMETOR.Util.POSLabel();
            this.txtRemain = new ZENMETOR.Util.POSMaskEdit();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.txtDiscount = new ZENMETOR.Util.POSMaskEdit();
            this.txtTotalAmount = new ZENMETOR.Util.POSMaskEdit();
            this.txtUseAmount = new ZENMETOR.Util.POSMaskEdit();
            this.lbCapUseAmount = new ZENMETOR.Util.POSLabel();
            this.lbCapDiscount = new ZENMETOR.Util.POSLabel();
            this.lbCapTotalAmount = new ZENMETOR.Util.POSLabel();
            this.lbBalance = new ZENMETOR.Util.POSMaskEdit();
            this.txtSettle = new ZENMETOR.Util.POSMaskEdit();
            this.lbCapSettle = new ZENMETOR.Util.POSLabel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.rnRvType1 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rnRvType2 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rnRvType3 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rnRvType4 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.lbCapAmountReceived = new ZENMETOR.Util.POSLabel();
            this.lbCapBalance = new ZENMETOR.Util.POSLabel();
            this.posLabel15 = new ZENMETOR.Util.POSLabel();
            this.btnCustomer = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.rdo1Mon = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rdo3Mon = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rdo6Mon = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rdo12Mon = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnCalen = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.posMaskEdit3 = new ZENMETOR.Util.POSMaskEdit();
            this.posMaskEdit1 = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.txtNote = new ZENMETOR.Util.POSMaskEdit();
            this.txtCustomer = new ZENMETOR.Util.POSMaskEdit();
            this.txtContact = new ZENMETOR.Util.POSMaskEdit();
            this.txtExpireDate = new ZENMETOR.Util.POSMaskEdit();
            this.txtLimitation = new ZENMETOR.Util.POSMaskEdit();
            this.txtReason = new ZENMETOR.Util.POSMaskEdit();
            this.txtMSRCARD = new ZENMETOR.Util.POSMaskEdit();
            this.lbCapNote = new ZENMETOR.Util.POSLabel();
            this.lbCapLimitations = new ZENMETOR.Util.POSLabel();
            this.lbCapReason = new ZENMETOR.Util.POSLabel();
            this.lbCapCustomer = new ZENMETOR.Util.POSLabel();
            this.lbCapContact = new ZENMETOR.Util.POSLabel();
            this.lbCapExpireDate = new ZENMETOR.Util.POSLabel();
            this.lbCapMsrcard = new ZENMETOR.Util.POSLabel();
            this.btnDisposal = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnRecharge = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnFinish = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCoupon = new ZENMETOR.Util.POSPanel();
            this.c1Button1 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnCouponDate = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.txtCouponDate = new ZENMETOR.Util.POSMaskEdit();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.txtCouponNote = new ZENMETOR.Util.POSMaskEdit();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.txtCouponPrice = new ZENMETOR.Util.POSMaskEdit();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.txtToNum = new ZENMETOR.Util.POSMaskEdit();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.txtFromNum = new ZENMETOR.Util.POSMaskEdit();
            this.grdCouponList = new ZENMETOR.Util.POSGrid();
            this.btnCouponDisposal = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter.SuspendLayout();
            this.posPanel10.SuspendLayout();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.pnlGift.SuspendLayout();
            this.pPayInfo.SuspendLayout();
            this.pRecharge.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlCoupon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCouponList)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(275, 32);
            this.label1.TabIndex = 205;
            this.label1.Text = "Register Gift Card";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.lbNewUpdate);
            this.pnlCenter.Controls.Add(this.pbVirtualKeyboard1);
            this.pnlCenter.Controls.Add(this.posPanel10);
            this.pnlCenter.Controls.Add(this.lbCapCreditType);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Controls.Add(this.pnlGift);
            this.pnlCenter.Controls.Add(this.pnlCoupon);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(5, 44);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1014, 719);
            this.pnlCenter.TabIndex = 206;
            this.pnlCenter.WidthPercent = 0;
            // 
            // lbNewUpdate
            // 
            this.lbNewUpdate.Export = false;
            this.lbNewUpdate.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNewUpdate.ForeColor = System.Drawing.Color.DarkOrange;
            this.lbNewUpdate.Location = new System.Drawing.Point(582, 26);
            this.lbNewUpdate.Name = "lbNewUpdate";
            this.lbNewUpdate.Size = new System.Drawing.Size(175, 47);
            this.lbNewUpdate.TabIndex = 194;
            this.lbNewUpdate.Text = "UPDATE";
            this.lbNewUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbVirtualKeyboard1
            // 
            this.pbVirtualKeyboard1.BackColor = System.Drawing.Color.Transparent;
            this.pbVirtualKeyboard1.BackgroundImage = global::POPs.R_Resource.KeyboardBack;
            this.pbVirtualKeyboard1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbVirtualKeyboard1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbVirtualKeyboard1.Location = new System.Drawing.Point(14, 434);
            this.pbVirtualKeyboard1.Name = "pbVirtualKeyboard1";
            this.pbVirtualKeyboard1.Size = new System.Drawing.Size(988, 274);
            this.pbVirtualKeyboard1.TabIndex = 191;
            // 
            // posPanel10
            // 
            this.posPanel10.ColumnsPerRow = 0;
            this.posPanel10.Controls.Add(this.rnType2);
            this.posPanel10.Controls.Add(this.rdoCoupon);
            this.posPanel10.Controls.Add(this.rnType1);
            this.posPanel10.Export = false;
            this.posPanel10.Location = new System.Drawing.Point(134, 21);
            this.posPanel10.Name = "posPanel10";
            this.posPanel10.Row = 0;
            this.posPanel10.Size = new System.Drawing.Size(442, 56);
            this.posPanel10.TabIndex = 107;
            this.posPanel10.WidthPercent = 0;
            // 
            // rnType2
            // 
            this.rnType2.BackColor = System.Drawing.Color.Transparent;
            this.rnType2.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.rnType2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rnType2.CheckedForeColor = System.Drawing.Color.White;
            this.rnType2.CheckedImage = global::POPs.NResource._1btnCLICK_116x58;
            this.rnType2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rnType2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.rnType2.LanguageID = "";
            this.rnType2.Location = new System.Drawing.Point(295, 1);
            this.rnType2.Margin = new System.Windows.Forms.Padding(1);
            this.rnType2.Name = "rnType2";
            this.rnType2.Size = new System.Drawing.Size(145, 53);
            this.rnType2.TabIndex = 2;
            this.rnType2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rnType2.UseVisualStyleBackColor = false;
            this.rnType2.Visible = false;
            this.rnType2.CheckedChanged += new System.EventHandler(this.rnType_CheckedChanged);
            // 
            // rdoCoupon
            // 
            this.rdoCoupon.BackColor = System.Drawing.Color.Transparent;
            this.rdoCoupon.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.rdoCoupon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rdoCoupon.CheckedForeColor = System.Drawing.Color.White;
            this.rdoCoupon.CheckedImage = global::POPs.NResource._1btnCLICK_116x58;
            this.rdoCoupon.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCoupon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.rdoCoupon.LanguageID = "";
            this.rdoCoupon.Location = new System.Drawing.Point(148, 1);
            this.rdoCoupon.Margin = new System.Windows.Forms.Padding(1);
            this.rdoCoupon.Name = "rdoCoupon";
            this.rdoCoupon.Size = new System.Drawing.Size(145, 53);
            this.rdoCoupon.TabIndex = 1;
            this.rdoCoupon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoCoupon.UseVisualStyleBackColor = false;
            this.rdoCoupon.Visible = false;
            this.rdoCoupon.CheckedChanged += new System.EventHandler(this.rnType_CheckedChanged);
            // 
            // rnType1
            // 
            this.rnType1.BackColor = System.Drawing.Color.Transparent;
            this.rnType1.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.rnType1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rnType1.CheckedForeColor = System.Drawing.Color.White;
            this.rnType1.CheckedImage = global::POPs.NResource._1btnCLICK_116x58;
            this.rnType1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rnType1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.rnType1.LanguageID = "";
            this.rnType1.Location = new System.Drawing.Point(1, 1);
            this.rnType1.Margin = new System.Windows.Forms.Padding(1);
            this.rnType1.Name = "rnType1";
            this.rnType1.Size = new System.Drawing.Size(145, 53);
            this.rnType1.TabIndex = 0;
            this.rnType1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rnType1.UseVisualStyleBackColor = false;
            this.rnType1.CheckedChanged += new System.EventHandler(this.rnType_CheckedChanged);
            // 
            // lbCapCreditType
            // 
            this.lbCapCreditType.BackColor = System.Drawing.Color.White;
            this.lbCapCreditType.Export = false;
            this.lbCapCreditType.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCapCreditType.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lbCapCreditType.Location = new System.Drawing.Point(8, 32);
            this.lbCapCreditType.Name = "lbCapCreditType";
            this.lbCapCreditType.Size = new System.Drawing.Size(122, 30);
            this.lbCapCreditType.TabIndex = 106;
            this.lbCapCreditType.Tag = "5381";
            this.lbCapCreditType.Text = "Card Type";
            this.lbCapCreditType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.ColumnsPerRow = 0;
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Export = false;
            this.posPanel9.Location = new System.Drawing.Point(997, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Row = 0;
            this.posPanel9.Size = new System.Drawing.Size(17, 685);
            this.posPanel9.TabIndex = 3;
            this.posPanel9.WidthPercent = 0;
            // 
            // posPanel8
            // 
            this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
            this.posPanel8.ColumnsPerRow = 0;
            this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel8.Export = false;
            this.posPanel8.Location = new System.Drawing.Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Row = 0;
            this.posPanel8.Size = new System.Drawing.Size(17, 685);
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
            this.posPanel4.Location = new System.Drawing.Point(0, 702);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Row = 0;
            this.posPanel4.Size = new System.Drawing.Size(1014, 17);
            this.posPanel4.TabIndex = 1;
            this.posPanel4.WidthPercent = 0;
            // 
            // posPanel5
            // 
            this.posPanel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel5.BackgroundImage")));
            this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel5.ColumnsPerRow = 0;
            this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel5.Export = false;
            this.posPanel5.Location = new System.Drawing.Point(17, 0);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Row = 0;
            this.posPanel5.Size = new System.Drawing.Size(980, 17);
            this.posPanel5.TabIndex = 3;
            this.posPanel5.WidthPercent = 0;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.ColumnsPerRow = 0;
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Export = false;
            this.posPanel6.Location = new System.Drawing.Point(997, 0);
            this.posPanel6.Name = "posPanel6";
            this.posPanel6.Row = 0;
            this.posPanel6.Size = new System.Drawing.Size(17, 17);
            this.posPanel6.TabIndex = 1;
            this.posPanel6.WidthPercent = 0;
            // 
            // posPanel7
            // 
            this.posPanel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel7.BackgroundImage")));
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
            this.pnlCenterTop.Size = new System.Drawing.Size(1014, 17);
            this.pnlCenterTop.TabIndex = 0;
            this.pnlCenterTop.WidthPercent = 0;
            // 
            // posPanel3
            // 
            this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
            this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel3.ColumnsPerRow = 0;
            this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel3.Export = false;
            this.posPanel3.Location = new System.Drawing.Point(17, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Row = 0;
            this.posPanel3.Size = new System.Drawing.Size(980, 17);
            this.posPanel3.TabIndex = 3;
            this.posPanel3.WidthPercent = 0;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.ColumnsPerRow = 0;
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Export = false;
            this.posPanel2.Location = new System.Drawing.Point(997, 0);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Row = 0;
            this.posPanel2.Size = new System.Drawing.Size(17, 17);
            this.posPanel2.TabIndex = 1;
            this.posPanel2.WidthPercent = 0;
            // 
            // posPanel1
            // 
            this.posPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel1.BackgroundImage")));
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
            // pnlGift
            // 
            this.pnlGift.ColumnsPerRow = 0;
            this.pnlGift.Controls.Add(this.btnReactive);
            this.pnlGift.Controls.Add(this.pPayInfo);
            this.pnlGift.Controls.Add(this.posLabel15);
            this.pnlGift.Controls.Add(this.btnCustomer);
            this.pnlGift.Controls.Add(this.flowLayoutPanel1);
            this.pnlGift.Controls.Add(this.btnCalen);
            this.pnlGift.Controls.Add(this.posLabel6);
            this.pnlGift.Controls.Add(this.posMaskEdit3);
            this.pnlGift.Controls.Add(this.posMaskEdit1);
            this.pnlGift.Controls.Add(this.posLabel5);
            this.pnlGift.Controls.Add(this.posLabel4);
            this.pnlGift.Controls.Add(this.txtNote);
            this.pnlGift.Controls.Add(this.txtCustomer);
            this.pnlGift.Controls.Add(this.txtContact);
            this.pnlGift.Controls.Add(this.txtExpireDate);
            this.pnlGift.Controls.Add(this.txtLimitation);
            this.pnlGift.Controls.Add(this.txtReason);
            this.pnlGift.Controls.Add(this.txtMSRCARD);
            this.pnlGift.Controls.Add(this.lbCapNote);
            this.pnlGift.Controls.Add(this.lbCapLimitations);
            this.pnlGift.Controls.Add(this.lbCapReason);
            this.pnlGift.Controls.Add(this.lbCapCustomer);
            this.pnlGift.Controls.Add(this.lbCapContact);
            this.pnlGift.Controls.Add(this.lbCapExpireDate);
            this.pnlGift.Controls.Add(this.lbCapMsrcard);
            this.pnlGift.Controls.Add(this.btnDisposal);
            this.pnlGift.Controls.Add(this.btnRecharge);
            this.pnlGift.Controls.Add(this.btnFinish);
            this.pnlGift.Export = false;
            this.pnlGift.Location = new System.Drawing.Point(11, 83);
            this.pnlGift.Name = "pnlGift";
            this.pnlGift.Row = 0;
            this.pnlGift.Size = new System.Drawing.Size(986, 348);
            this.pnlGift.TabIndex = 193;
            this.pnlGift.WidthPercent = 0;
            // 
            // btnReactive
            // 
            this.btnReactive.BackColor = System.Drawing.Color.Transparent;
            this.btnReactive.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnReactive.BackgroundImage")));
            this.btnReactive.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReactive.DisableForeColor = System.Drawing.Color.White;
            this.btnReactive.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnReactive.DisableImage")));
            this.btnReactive.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReactive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnReactive.LanguageID = "5935";
            this.btnReactive.Location = new System.Drawing.Point(883, 250);
            this.btnReactive.MouseDownForeColor = System.Drawing.Color.White;
            this.btnReactive.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnReactive.MouseDownImage")));
            this.btnReactive.Name = "btnReactive";
            this.btnReactive.Size = new System.Drawing.Size(102, 76);
            this.btnReactive.TabIndex = 230;
            this.btnReactive.Tag = "";
            this.btnReactive.Text = "Re-activate";
            this.btnReactive.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnReactive.Click += new System.EventHandler(this.pbbImgButton1_Click);
            // 
            // pPayInfo
            // 
            this.pPayInfo.Controls.Add(this.pRecharge);
            this.pPayInfo.Controls.Add(this.posLabel12);
            this.pPayInfo.Controls.Add(this.posLabel11);
            this.pPayInfo.Controls.Add(this.posLabel10);
            this.pPayInfo.Controls.Add(this.posLabel9);
            this.pPayInfo.Controls.Add(this.posLabel8);
            this.pPayInfo.Controls.Add(this.txtRemain);
            this.pPayInfo.Controls.Add(this.label2);
            this.pPayInfo.Controls.Add(this.txtDiscount);
            this.pPayInfo.Controls.Add(this.txtTotalAmount);
            this.pPayInfo.Controls.Add(this.txtUseAmount);
            this.pPayInfo.Controls.Add(this.lbCapUseAmount);
            this.pPayInfo.Controls.Add(this.lbCapDiscount);
            this.pPayInfo.Controls.Add(this.lbCapTotalAmount);
            this.pPayInfo.Controls.Add(this.lbBalance);
            this.pPayInfo.Controls.Add(this.txtSettle);
            this.pPayInfo.Controls.Add(this.lbCapSettle);
            this.pPayInfo.Controls.Add(this.flowLayoutPanel2);
            this.pPayInfo.Controls.Add(this.lbCapAmountReceived);
            this.pPayInfo.Controls.Add(this.lbCapBalance);
            this.pPayInfo.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pPayInfo.Location = new System.Drawing.Point(6, 144);
            this.pPayInfo.Name = "pPayInfo";
            this.pPayInfo.Size = new System.Drawing.Size(872, 195);
            this.pPayInfo.TabIndex = 223;
            this.pPayInfo.TabStop = false;
            this.pPayInfo.Tag = "1638";
            this.pPayInfo.Text = "Payment Infomation";
            // 
            // pRecharge
            // 
            this.pRecharge.Controls.Add(this.posLabel16);
            this.pRecharge.Controls.Add(this.txtDiscount2);
            this.pRecharge.Controls.Add(this.label11);
            this.pRecharge.Controls.Add(this.txtRecharge);
            this.pRecharge.Controls.Add(this.posLabel14);
            this.pRecharge.Controls.Add(this.posLabel13);
            this.pRecharge.Controls.Add(this.txtRemain2);
            this.pRecharge.Controls.Add(this.txtPrevAmt);
            this.pRecharge.Controls.Add(this.label5);
            this.pRecharge.Controls.Add(this.label3);
            this.pRecharge.Controls.Add(this.label10);
            this.pRecharge.Location = new System.Drawing.Point(3, 25);
            this.pRecharge.Name = "pRecharge";
            this.pRecharge.Size = new System.Drawing.Size(434, 157);
            this.pRecharge.TabIndex = 1;
            this.pRecharge.Visible = false;
            // 
            // posLabel16
            // 
            this.posLabel16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel16.Export = false;
            this.posLabel16.Location = new System.Drawing.Point(5, 116);
            this.posLabel16.Name = "posLabel16";
            this.posLabel16.Size = new System.Drawing.Size(425, 1);
            this.posLabel16.TabIndex = 231;
            // 
            // txtDiscount2
            // 
            this.txtDiscount2.BackColor = System.Drawing.SystemColors.Window;
            this.txtDiscount2.BASDCODE = "";
            this.txtDiscount2.Font = new System.Drawing.Font("Arial", 14F);
            this.txtDiscount2.FORMATSTRING = null;
            this.txtDiscount2.Location = new System.Drawing.Point(136, 81);
            this.txtDiscount2.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Money;
            this.txtDiscount2.MaxLength = 20;
            this.txtDiscount2.Multiline = true;
            this.txtDiscount2.Name = "txtDiscount2";
            this.txtDiscount2.NoEnter = true;
            this.txtDiscount2.Size = new System.Drawing.Size(292, 30);
            this.txtDiscount2.TabIndex = 1;
            this.txtDiscount2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.White;
            this.label11.Export = false;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(2, 81);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(130, 30);
            this.label11.TabIndex = 230;
            this.label11.Tag = "1526";
            this.label11.Text = "Discount";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRecharge
            // 
            this.txtRecharge.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtRecharge.BASDCODE = "";
            this.txtRecharge.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRecharge.Font = new System.Drawing.Font("Arial", 14F);
            this.txtRecharge.FORMATSTRING = null;
            this.txtRecharge.Location = new System.Drawing.Point(139, 43);
            this.txtRecharge.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Money;
            this.txtRecharge.MaxLength = 20;
            this.txtRecharge.Multiline = true;
            this.txtRecharge.Name = "txtRecharge";
            this.txtRecharge.NoEnter = true;
            this.txtRecharge.Size = new System.Drawing.Size(287, 30);
            this.txtRecharge.TabIndex = 0;
            this.txtRecharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRecharge.TextChanged += new System.EventHandler(this.txtRecharge_TextChanged);
            // 
            // posLabel14
            // 
            this.posLabel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel14.Export = false;
            this.posLabel14.Location = new System.Drawing.Point(6, 77);
            this.posLabel14.Name = "posLabel14";
            this.posLabel14.Size = new System.Drawing.Size(425, 1);
            this.posLabel14.TabIndex = 228;
            // 
            // posLabel13
            // 
            this.posLabel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel13.Export = false;
            this.posLabel13.Location = new System.Drawing.Point(5, 38);
            this.posLabel13.Name = "posLabel13";
            this.posLabel13.Size = new System.Drawing.Size(426, 1);
            this.posLabel13.TabIndex = 227;
            // 
            // txtRemain2
            // 
            this.txtRemain2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtRemain2.BASDCODE = "";
            this.txtRemain2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRemain2.Font = new System.Drawing.Font("Arial", 14F);
            this.txtRemain2.FORMATSTRING = null;
            this.txtRemain2.Location = new System.Drawing.Point(138, 121);
            this.txtRemain2.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Money;
            this.txtRemain2.MaxLength = 20;
            this.txtRemain2.Multiline = true;
            this.txtRemain2.Name = "txtRemain2";
            this.txtRemain2.NoEnter = false;
            this.txtRemain2.ReadOnly = true;
            this.txtRemain2.Size = new System.Drawing.Size(287, 30);
            this.txtRemain2.TabIndex = 3;
            this.txtRemain2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPrevAmt
            // 
            this.txtPrevAmt.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtPrevAmt.BASDCODE = "";
            this.txtPrevAmt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPrevAmt.Font = new System.Drawing.Font("Arial", 14F);
            this.txtPrevAmt.FORMATSTRING = null;
            this.txtPrevAmt.Location = new System.Drawing.Point(139, 5);
            this.txtPrevAmt.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Money;
            this.txtPrevAmt.MaxLength = 20;
            this.txtPrevAmt.Multiline = true;
            this.txtPrevAmt.Name = "txtPrevAmt";
            this.txtPrevAmt.NoEnter = false;
            this.txtPrevAmt.ReadOnly = true;
            this.txtPrevAmt.Size = new System.Drawing.Size(287, 30);
            this.txtPrevAmt.TabIndex = 2;
            this.txtPrevAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Export = false;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(3, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(114, 30);
            this.label5.TabIndex = 132;
            this.label5.Tag = "5526";
            this.label5.Text = "Previous amount";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(2, 120);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(127, 30);
            this.label3.TabIndex = 134;
            this.label3.Tag = "5070";
            this.label3.Text = "Remaining Balance";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.White;
            this.label10.Export = false;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(3, 43);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(114, 30);
            this.label10.TabIndex = 131;
            this.label10.Tag = "5527";
            this.label10.Text = "Adding amount";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel12
            // 
            this.posLabel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel12.Export = false;
            this.posLabel12.Location = new System.Drawing.Point(449, 102);
            this.posLabel12.Name = "posLabel12";
            this.posLabel12.Size = new System.Drawing.Size(417, 1);
            this.posLabel12.TabIndex = 227;
            // 
            // posLabel11
            // 
            this.posLabel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel11.Export = false;
            this.posLabel11.Location = new System.Drawing.Point(448, 63);
            this.posLabel11.Name = "posLabel11";
            this.posLabel11.Size = new System.Drawing.Size(417, 1);
            this.posLabel11.TabIndex = 226;
            // 
            // posLabel10
            // 
            this.posLabel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel10.Export = false;
            this.posLabel10.Location = new System.Drawing.Point(5, 141);
            this.posLabel10.Name = "posLabel10";
            this.posLabel10.Size = new System.Drawing.Size(432, 1);
            this.posLabel10.TabIndex = 225;
            // 
            // posLabel9
            // 
            this.posLabel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel9.Export = false;
            this.posLabel9.Location = new System.Drawing.Point(5, 102);
            this.posLabel9.Name = "posLabel9";
            this.posLabel9.Size = new System.Drawing.Size(432, 1);
            this.posLabel9.TabIndex = 224;
            // 
            // posLabel8
            // 
            this.posLabel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel8.Export = false;
            this.posLabel8.Location = new System.Drawing.Point(5, 63);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new System.Drawing.Size(432, 1);
            this.posLabel8.TabIndex = 223;
            // 
            // txtRemain
            // 
            this.txtRemain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtRemain.BASDCODE = "";
            this.txtRemain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRemain.Font = new System.Drawing.Font("Arial", 14F);
            this.txtRemain.FORMATSTRING = null;
            this.txtRemain.Location = new System.Drawing.Point(142, 146);
            this.txtRemain.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Money;
            this.txtRemain.MaxLength = 20;
            this.txtRemain.Multiline = true;
            this.txtRemain.Name = "txtRemain";
            this.txtRemain.NoEnter = false;
            this.txtRemain.ReadOnly = true;
            this.txtRemain.Size = new System.Drawing.Size(292, 30);
            this.txtRemain.TabIndex = 133;
            this.txtRemain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Export = false;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(6, 146);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 30);
            this.label2.TabIndex = 134;
            this.label2.Tag = "5070";
            this.label2.Text = "Remaining Balance";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiscount
            // 
            this.txtDiscount.BASDCODE = "";
            this.txtDiscount.Font = new System.Drawing.Font("Arial", 14F);
            this.txtDiscount.FORMATSTRING = null;
            this.txtDiscount.Location = new System.Drawing.Point(142, 68);
            this.txtDiscount.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Money;
            this.txtDiscount.MaxLength = 20;
            this.txtDiscount.Multiline = true;
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.NoEnter = true;
            this.txtDiscount.Size = new System.Drawing.Size(292, 30);
            this.txtDiscount.TabIndex = 1;
            this.txtDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscount.TextChanged += new System.EventHandler(this.txtTotalAmount_TextChanged);
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.BASDCODE = "";
            this.txtTotalAmount.Font = new System.Drawing.Font("Arial", 14F);
            this.txtTotalAmount.FORMATSTRING = null;
            this.txtTotalAmount.Location = new System.Drawing.Point(142, 30);
            this.txtTotalAmount.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Money;
            this.txtTotalAmount.MaxLength = 20;
            this.txtTotalAmount.Multiline = true;
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.NoEnter = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(292, 30);
            this.txtTotalAmount.TabIndex = 0;
            this.txtTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalAmount.TextChanged += new System.EventHandler(this.txtTotalAmount_TextChanged);
            // 
            // txtUseAmount
            // 
            this.txtUseAmount.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtUseAmount.BASDCODE = "";
            this.txtUseAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUseAmount.Font = new System.Drawing.Font("Arial", 14F);
            this.txtUseAmount.FORMATSTRING = null;
            this.txtUseAmount.Location = new System.Drawing.Point(142, 107);
            this.txtUseAmount.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Money;
            this.txtUseAmount.MaxLength = 20;
            this.txtUseAmount.Multiline = true;
            this.txtUseAmount.Name = "txtUseAmount";
            this.txtUseAmount.NoEnter = false;
            this.txtUseAmount.ReadOnly = true;
            this.txtUseAmount.Size = new System.Drawing.Size(292, 30);
            this.txtUseAmount.TabIndex = 129;
            this.txtUseAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUseAmount.TextChanged += new System.EventHandler(this.txtTotalAmount_TextChanged);
            // 
            // lbCapUseAmount
            // 
            this.lbCapUseAmount.BackColor = System.Drawing.Color.White;
            this.lbCapUseAmount.Export = false;
            this.lbCapUseAmount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCapUseAmount.ForeColor = System.Drawing.Color.Navy;
            this.lbCapUseAmount.Location = new System.Drawing.Point(6, 107);
            this.lbCapUseAmount.Name = "lbCapUseAmount";
            this.lbCapUseAmount.Size = new System.Drawing.Size(130, 30);
            this.lbCapUseAmount.TabIndex = 132;
            this.lbCapUseAmount.Tag = "1527";
            this.lbCapUseAmount.Text = "Used Amount";
            this.lbCapUseAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCapDiscount
            // 
            this.lbCapDiscount.BackColor = System.Drawing.Color.White;
            this.lbCapDiscount.Export = false;
            this.lbCapDiscount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCapDiscount.ForeColor = System.Drawing.Color.Navy;
            this.lbCapDiscount.Location = new System.Drawing.Point(6, 68);
            this.lbCapDiscount.Name = "lbCapDiscount";
            this.lbCapDiscount.Size = new System.Drawing.Size(130, 30);
            this.lbCapDiscount.TabIndex = 130;
            this.lbCapDiscount.Tag = "1526";
            this.lbCapDiscount.Text = "Discount";
            this.lbCapDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCapTotalAmount
            // 
            this.lbCapTotalAmount.BackColor = System.Drawing.Color.White;
            this.lbCapTotalAmount.Export = false;
            this.lbCapTotalAmount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCapTotalAmount.ForeColor = System.Drawing.Color.Navy;
            this.lbCapTotalAmount.Location = new System.Drawing.Point(6, 30);
            this.lbCapTotalAmount.Name = "lbCapTotalAmount";
            this.lbCapTotalAmount.Size = new System.Drawing.Size(114, 30);
            this.lbCapTotalAmount.TabIndex = 131;
            this.lbCapTotalAmount.Tag = "1536";
            this.lbCapTotalAmount.Text = "Total Amount";
            this.lbCapTotalAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBalance
            // 
            this.lbBalance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbBalance.BASDCODE = "";
            this.lbBalance.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbBalance.Font = new System.Drawing.Font("Arial", 14F);
            this.lbBalance.FORMATSTRING = null;
            this.lbBalance.Location = new System.Drawing.Point(576, 28);
            this.lbBalance.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Money;
            this.lbBalance.MaxLength = 20;
            this.lbBalance.Multiline = true;
            this.lbBalance.Name = "lbBalance";
            this.lbBalance.NoEnter = false;
            this.lbBalance.ReadOnly = true;
            this.lbBalance.Size = new System.Drawing.Size(289, 30);
            this.lbBalance.TabIndex = 124;
            this.lbBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lbBalance.TextChanged += new System.EventHandler(this.lbBalance_TextChanged);
            // 
            // txtSettle
            // 
            this.txtSettle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtSettle.BASDCODE = "";
            this.txtSettle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSettle.Font = new System.Drawing.Font("Arial", 14F);
            this.txtSettle.FORMATSTRING = null;
            this.txtSettle.Location = new System.Drawing.Point(576, 68);
            this.txtSettle.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Money;
            this.txtSettle.MaxLength = 20;
            this.txtSettle.Multiline = true;
            this.txtSettle.Name = "txtSettle";
            this.txtSettle.NoEnter = false;
            this.txtSettle.ReadOnly = true;
            this.txtSettle.Size = new System.Drawing.Size(290, 30);
            this.txtSettle.TabIndex = 11;
            this.txtSettle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbCapSettle
            // 
            this.lbCapSettle.BackColor = System.Drawing.Color.White;
            this.lbCapSettle.Export = false;
            this.lbCapSettle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCapSettle.ForeColor = System.Drawing.Color.Navy;
            this.lbCapSettle.Location = new System.Drawing.Point(449, 69);
            this.lbCapSettle.Name = "lbCapSettle";
            this.lbCapSettle.Size = new System.Drawing.Size(123, 30);
            this.lbCapSettle.TabIndex = 120;
            this.lbCapSettle.Tag = "5340";
            this.lbCapSettle.Text = "Payment Amount";
            this.lbCapSettle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.rnRvType1);
            this.flowLayoutPanel2.Controls.Add(this.rnRvType2);
            this.flowLayoutPanel2.Controls.Add(this.rnRvType3);
            this.flowLayoutPanel2.Controls.Add(this.rnRvType4);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(477, 141);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(390, 50);
            this.flowLayoutPanel2.TabIndex = 119;
            this.flowLayoutPanel2.Visible = false;
            // 
            // rnRvType1
            // 
            this.rnRvType1.BackColor = System.Drawing.Color.Transparent;
            this.rnRvType1.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.rnRvType1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rnRvType1.CheckedForeColor = System.Drawing.Color.White;
            this.rnRvType1.CheckedImage = global::POPs.NResource._1btnCLICK_116x58;
            this.rnRvType1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rnRvType1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.rnRvType1.LanguageID = "1584";
            this.rnRvType1.Location = new System.Drawing.Point(1, 1);
            this.rnRvType1.Margin = new System.Windows.Forms.Padding(1);
            this.rnRvType1.Name = "rnRvType1";
            this.rnRvType1.Size = new System.Drawing.Size(95, 46);
            this.rnRvType1.TabIndex = 1;
            this.rnRvType1.Text = "Cash";
            this.rnRvType1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rnRvType1.UseVisualStyleBackColor = false;
            this.rnRvType1.Click += new System.EventHandler(this.rnRvType_Click);
            // 
            // rnRvType2
            // 
            this.rnRvType2.BackColor = System.Drawing.Color.Transparent;
            this.rnRvType2.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.rnRvType2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rnRvType2.CheckedForeColor = System.Drawing.Color.White;
            this.rnRvType2.CheckedImage = global::POPs.NResource._1btnCLICK_116x58;
            this.rnRvType2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rnRvType2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.rnRvType2.LanguageID = "1586";
            this.rnRvType2.Location = new System.Drawing.Point(98, 1);
            this.rnRvType2.Margin = new System.Windows.Forms.Padding(1);
            this.rnRvType2.Name = "rnRvType2";
            this.rnRvType2.Size = new System.Drawing.Size(95, 46);
            this.rnRvType2.TabIndex = 2;
            this.rnRvType2.Text = "Check";
            this.rnRvType2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rnRvType2.UseVisualStyleBackColor = false;
            this.rnRvType2.Click += new System.EventHandler(this.rnRvType_Click);
            // 
            // rnRvType3
            // 
            this.rnRvType3.BackColor = System.Drawing.Color.Transparent;
            this.rnRvType3.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.rnRvType3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rnRvType3.CheckedForeColor = System.Drawing.Color.White;
            this.rnRvType3.CheckedImage = global::POPs.NResource._1btnCLICK_116x58;
            this.rnRvType3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rnRvType3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.rnRvType3.LanguageID = "1460";
            this.rnRvType3.Location = new System.Drawing.Point(195, 1);
            this.rnRvType3.Margin = new System.Windows.Forms.Padding(1);
            this.rnRvType3.Name = "rnRvType3";
            this.rnRvType3.Size = new System.Drawing.Size(95, 46);
            this.rnRvType3.TabIndex = 3;
            this.rnRvType3.Text = "Credit";
            this.rnRvType3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rnRvType3.UseVisualStyleBackColor = false;
            this.rnRvType3.Click += new System.EventHandler(this.rnRvType_Click);
            // 
            // rnRvType4
            // 
            this.rnRvType4.BackColor = System.Drawing.Color.Transparent;
            this.rnRvType4.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.rnRvType4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rnRvType4.CheckedForeColor = System.Drawing.Color.White;
            this.rnRvType4.CheckedImage = global::POPs.NResource._1btnCLICK_116x58;
            this.rnRvType4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.rnRvType4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.rnRvType4.LanguageID = "";
            this.rnRvType4.Location = new System.Drawing.Point(292, 1);
            this.rnRvType4.Margin = new System.Windows.Forms.Padding(1);
            this.rnRvType4.Name = "rnRvType4";
            this.rnRvType4.Size = new System.Drawing.Size(95, 46);
            this.rnRvType4.TabIndex = 4;
            this.rnRvType4.Text = "Terminal";
            this.rnRvType4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rnRvType4.UseVisualStyleBackColor = false;
            this.rnRvType4.Click += new System.EventHandler(this.rnRvType_Click);
            // 
            // lbCapAmountReceived
            // 
            this.lbCapAmountReceived.BackColor = System.Drawing.Color.White;
            this.lbCapAmountReceived.Export = false;
            this.lbCapAmountReceived.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCapAmountReceived.ForeColor = System.Drawing.Color.Navy;
            this.lbCapAmountReceived.Location = new System.Drawing.Point(450, 108);
            this.lbCapAmountReceived.Name = "lbCapAmountReceived";
            this.lbCapAmountReceived.Size = new System.Drawing.Size(123, 36);
            this.lbCapAmountReceived.TabIndex = 117;
            this.lbCapAmountReceived.Tag = "1454";
            this.lbCapAmountReceived.Text = "Amount Received";
            this.lbCapAmountReceived.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbCapAmountReceived.Visible = false;
            // 
            // lbCapBalance
            // 
            this.lbCapBalance.BackColor = System.Drawing.Color.White;
            this.lbCapBalance.Export = false;
            this.lbCapBalance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCapBalance.ForeColor = System.Drawing.Color.Navy;
            this.lbCapBalance.Location = new System.Drawing.Point(449, 28);
            this.lbCapBalance.Name = "lbCapBalance";
            this.lbCapBalance.Size = new System.Drawing.Size(123, 30);
            this.lbCapBalance.TabIndex = 108;
            this.lbCapBalance.Tag = "1537";
            this.lbCapBalance.Text = "Balance";
            this.lbCapBalance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel15
            // 
            this.posLabel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel15.Export = false;
            this.posLabel15.Location = new System.Drawing.Point(3, 138);
            this.posLabel15.Name = "posLabel15";
            this.posLabel15.Size = new System.Drawing.Size(867, 1);
            this.posLabel15.TabIndex = 229;
            // 
            // btnCustomer
            // 
            this.btnCustomer.BackColor = System.Drawing.Color.Transparent;
            this.btnCustomer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCustomer.BackgroundImage")));
            this.btnCustomer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCustomer.DisableForeColor = System.Drawing.Color.White;
            this.btnCustomer.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnCustomer.DisableImage")));
            this.btnCustomer.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCustomer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnCustomer.LanguageID = "";
            this.btnCustomer.Location = new System.Drawing.Point(795, 4);
            this.btnCustomer.MouseDownForeColor = System.Drawing.Color.White;
            this.btnCustomer.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnCustomer.MouseDownImage")));
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new System.Drawing.Size(75, 30);
            this.btnCustomer.TabIndex = 225;
            this.btnCustomer.Tag = "";
            this.btnCustomer.Text = "...";
            this.btnCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCustomer.Click += new System.EventHandler(this.btnCustomer_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.rdo1Mon);
            this.flowLayoutPanel1.Controls.Add(this.rdo3Mon);
            this.flowLayoutPanel1.Controls.Add(this.rdo6Mon);
            this.flowLayoutPanel1.Controls.Add(this.rdo12Mon);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(49, 77);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(390, 50);
            this.flowLayoutPanel1.TabIndex = 120;
            // 
            // rdo1Mon
            // 
            this.rdo1Mon.BackColor = System.Drawing.Color.Transparent;
            this.rdo1Mon.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.rdo1Mon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rdo1Mon.CheckedForeColor = System.Drawing.Color.White;
            this.rdo1Mon.CheckedImage = global::POPs.NResource._1btnCLICK_116x58;
            this.rdo1Mon.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo1Mon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.rdo1Mon.LanguageID = "";
            this.rdo1Mon.Location = new System.Drawing.Point(1, 1);
            this.rdo1Mon.Margin = new System.Windows.Forms.Padding(1);
            this.rdo1Mon.Name = "rdo1Mon";
            this.rdo1Mon.Size = new System.Drawing.Size(95, 46);
            this.rdo1Mon.TabIndex = 1;
            this.rdo1Mon.Tag = "1";
            this.rdo1Mon.Text = "1 Month";
            this.rdo1Mon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdo1Mon.UseVisualStyleBackColor = false;
            this.rdo1Mon.Click += new System.EventHandler(this.rdoBtn_Click);
            // 
            // rdo3Mon
            // 
            this.rdo3Mon.BackColor = System.Drawing.Color.Transparent;
            this.rdo3Mon.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.rdo3Mon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rdo3Mon.CheckedForeColor = System.Drawing.Color.White;
            this.rdo3Mon.CheckedImage = global::POPs.NResource._1btnCLICK_116x58;
            this.rdo3Mon.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo3Mon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.rdo3Mon.LanguageID = "";
            this.rdo3Mon.Location = new System.Drawing.Point(98, 1);
            this.rdo3Mon.Margin = new System.Windows.Forms.Padding(1);
            this.rdo3Mon.Name = "rdo3Mon";
            this.rdo3Mon.Size = new System.Drawing.Size(95, 46);
            this.rdo3Mon.TabIndex = 2;
            this.rdo3Mon.Tag = "3";
            this.rdo3Mon.Text = "3 Months";
            this.rdo3Mon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdo3Mon.UseVisualStyleBackColor = false;
            this.rdo3Mon.Click += new System.EventHandler(this.rdoBtn_Click);
            // 
            // rdo6Mon
            // 
            this.rdo6Mon.BackColor = System.Drawing.Color.Transparent;
            this.rdo6Mon.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.rdo6Mon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rdo6Mon.CheckedForeColor = System.Drawing.Color.White;
            this.rdo6Mon.CheckedImage = global::POPs.NResource._1btnCLICK_116x58;
            this.rdo6Mon.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.rdo6Mon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.rdo6Mon.LanguageID = "";
            this.rdo6Mon.Location = new System.Drawing.Point(195, 1);
            this.rdo6Mon.Margin = new System.Windows.Forms.Padding(1);
            this.rdo6Mon.Name = "rdo6Mon";
            this.rdo6Mon.Size = new System.Drawing.Size(95, 46);
            this.rdo6Mon.TabIndex = 3;
            this.rdo6Mon.Tag = "6";
            this.rdo6Mon.Text = "6 Months";
            this.rdo6Mon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdo6Mon.UseVisualStyleBackColor = false;
            this.rdo6Mon.Click += new System.EventHandler(this.rdoBtn_Click);
            // 
            // rdo12Mon
            // 
            this.rdo12Mon.BackColor = System.Drawing.Color.Transparent;
            this.rdo12Mon.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.rdo12Mon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rdo12Mon.CheckedForeColor = System.Drawing.Color.White;
            this.rdo12Mon.CheckedImage = global::POPs.NResource._1btnCLICK_116x58;
            this.rdo12Mon.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.rdo12Mon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.rdo12Mon.LanguageID = "";
            this.rdo12Mon.Location = new System.Drawing.Point(292, 1);
            this.rdo12Mon.Margin = new System.Windows.Forms.Padding(1);
            this.rdo12Mon.Name = "rdo12Mon";
            this.rdo12Mon.Size = new System.Drawing.Size(95, 46);
            this.rdo12Mon.TabIndex = 4;
            this.rdo12Mon.Tag = "12";
            this.rdo12Mon.Text = "12 Months";
            this.rdo12Mon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdo12Mon.UseVisualStyleBackColor = false;
            this.rdo12Mon.Click += new System.EventHandler(this.rdoBtn_Click);
            // 
            // btnCalen
            // 
            this.btnCalen.BackColor = System.Drawing.Color.Transparent;
            this.btnCalen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCalen.BackgroundImage")));
            this.btnCalen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCalen.DisableForeColor = System.Drawing.Color.White;
            this.btnCalen.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnCalen.DisableImage")));
            this.btnCalen.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnCalen.LanguageID = "";
            this.btnCalen.Location = new System.Drawing.Point(361, 37);
            this.btnCalen.MouseDownForeColor = System.Drawing.Color.White;
            this.btnCalen.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnCalen.MouseDownImage")));
            this.btnCalen.Name = "btnCalen";
            this.btnCalen.Size = new System.Drawing.Size(75, 30);
            this.btnCalen.TabIndex = 224;
            this.btnCalen.Tag = "";
            this.btnCalen.Text = "...";
            this.btnCalen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCalen.Click += new System.EventHandler(this.btnCalen_Click);
            // 
            // posLabel6
            // 
            this.posLabel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel6.Export = false;
            this.posLabel6.Location = new System.Drawing.Point(2, 103);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(432, 1);
            this.posLabel6.TabIndex = 222;
            this.posLabel6.Visible = false;
            // 
            // posMaskEdit3
            // 
            this.posMaskEdit3.BackColor = System.Drawing.Color.White;
            this.posMaskEdit3.BASDCODE = "";
            this.posMaskEdit3.Font = new System.Drawing.Font("Arial", 14F);
            this.posMaskEdit3.FORMATSTRING = null;
            this.posMaskEdit3.Location = new System.Drawing.Point(130, 106);
            this.posMaskEdit3.Masked = ZENMETOR.Util.POSMaskEdit.PMask.N;
            this.posMaskEdit3.MaxLength = 20;
            this.posMaskEdit3.Multiline = true;
            this.posMaskEdit3.Name = "posMaskEdit3";
            this.posMaskEdit3.NoEnter = true;
            this.posMaskEdit3.Size = new System.Drawing.Size(304, 30);
            this.posMaskEdit3.TabIndex = 3;
            this.posMaskEdit3.Visible = false;
            // 
            // posMaskEdit1
            // 
            this.posMaskEdit1.BackColor = System.Drawing.Color.White;
            this.posMaskEdit1.BASDCODE = "";
            this.posMaskEdit1.Font = new System.Drawing.Font("Arial", 14F);
            this.posMaskEdit1.FORMATSTRING = null;
            this.posMaskEdit1.Location = new System.Drawing.Point(130, 71);
            this.posMaskEdit1.Masked = ZENMETOR.Util.POSMaskEdit.PMask.N;
            this.posMaskEdit1.MaxLength = 20;
            this.posMaskEdit1.Multiline = true;
            this.posMaskEdit1.Name = "posMaskEdit1";
            this.posMaskEdit1.NoEnter = true;
            this.posMaskEdit1.Size = new System.Drawing.Size(304, 30);
            this.posMaskEdit1.TabIndex = 2;
            this.posMaskEdit1.Visible = false;
            // 
            // posLabel5
            // 
            this.posLabel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel5.Export = false;
            this.posLabel5.Location = new System.Drawing.Point(4, 68);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(867, 1);
            this.posLabel5.TabIndex = 218;
            // 
            // posLabel4
            // 
            this.posLabel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel4.Export = false;
            this.posLabel4.Location = new System.Drawing.Point(4, 35);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(867, 1);
            this.posLabel4.TabIndex = 217;
            // 
            // txtNote
            // 
            this.txtNote.BackColor = System.Drawing.Color.White;
            this.txtNote.BASDCODE = "";
            this.txtNote.Font = new System.Drawing.Font("Arial", 14F);
            this.txtNote.FORMATSTRING = null;
            this.txtNote.Location = new System.Drawing.Point(568, 71);
            this.txtNote.Masked = ZENMETOR.Util.POSMaskEdit.PMask.N;
            this.txtNote.MaxLength = 20;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.NoEnter = false;
            this.txtNote.Size = new System.Drawing.Size(305, 65);
            this.txtNote.TabIndex = 6;
            // 
            // txtCustomer
            // 
            this.txtCustomer.BackColor = System.Drawing.Color.White;
            this.txtCustomer.BASDCODE = "";
            this.txtCustomer.Font = new System.Drawing.Font("Arial", 14F);
            this.txtCustomer.FORMATSTRING = null;
            this.txtCustomer.Location = new System.Drawing.Point(568, 3);
            this.txtCustomer.Masked = ZENMETOR.Util.POSMaskEdit.PMask.N;
            this.txtCustomer.MaxLength = 20;
            this.txtCustomer.Multiline = true;
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.NoEnter = true;
            this.txtCustomer.Size = new System.Drawing.Size(221, 30);
            this.txtCustomer.TabIndex = 4;
            this.txtCustomer.TextChanged += new System.EventHandler(this.txtCustomer_TextChanged);
            // 
            // txtContact
            // 
            this.txtContact.BackColor = System.Drawing.Color.White;
            this.txtContact.BASDCODE = "";
            this.txtContact.Font = new System.Drawing.Font("Arial", 14F);
            this.txtContact.FORMATSTRING = null;
            this.txtContact.Location = new System.Drawing.Point(568, 37);
            this.txtContact.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Number;
            this.txtContact.MaxLength = 20;
            this.txtContact.Multiline = true;
            this.txtContact.Name = "txtContact";
            this.txtContact.NoEnter = true;
            this.txtContact.Size = new System.Drawing.Size(305, 30);
            this.txtContact.TabIndex = 5;
            // 
            // txtExpireDate
            // 
            this.txtExpireDate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtExpireDate.BASDCODE = "";
            this.txtExpireDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtExpireDate.Font = new System.Drawing.Font("Arial", 14F);
            this.txtExpireDate.FORMATSTRING = null;
            this.txtExpireDate.Location = new System.Drawing.Point(130, 38);
            this.txtExpireDate.Masked = ZENMETOR.Util.POSMaskEdit.PMask.YYYYMMDDDot;
            this.txtExpireDate.MaxLength = 20;
            this.txtExpireDate.Multiline = true;
            this.txtExpireDate.Name = "txtExpireDate";
            this.txtExpireDate.NoEnter = false;
            this.txtExpireDate.ReadOnly = true;
            this.txtExpireDate.Size = new System.Drawing.Size(225, 28);
            this.txtExpireDate.TabIndex = 1;
            // 
            // txtLimitation
            // 
            this.txtLimitation.BackColor = System.Drawing.Color.White;
            this.txtLimitation.BASDCODE = "";
            this.txtLimitation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLimitation.Font = new System.Drawing.Font("Arial", 14F);
            this.txtLimitation.FORMATSTRING = null;
            this.txtLimitation.Location = new System.Drawing.Point(130, 108);
            this.txtLimitation.Masked = ZENMETOR.Util.POSMaskEdit.PMask.N;
            this.txtLimitation.MaxLength = 20;
            this.txtLimitation.Multiline = true;
            this.txtLimitation.Name = "txtLimitation";
            this.txtLimitation.NoEnter = true;
            this.txtLimitation.Size = new System.Drawing.Size(305, 30);
            this.txtLimitation.TabIndex = 205;
            this.txtLimitation.Visible = false;
            // 
            // txtReason
            // 
            this.txtReason.BASDCODE = "";
            this.txtReason.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtReason.Font = new System.Drawing.Font("Arial", 14F);
            this.txtReason.FORMATSTRING = null;
            this.txtReason.Location = new System.Drawing.Point(130, 71);
            this.txtReason.Masked = ZENMETOR.Util.POSMaskEdit.PMask.N;
            this.txtReason.MaxLength = 20;
            this.txtReason.Multiline = true;
            this.txtReason.Name = "txtReason";
            this.txtReason.NoEnter = true;
            this.txtReason.Size = new System.Drawing.Size(305, 30);
            this.txtReason.TabIndex = 203;
            this.txtReason.Visible = false;
            // 
            // txtMSRCARD
            // 
            this.txtMSRCARD.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtMSRCARD.BASDCODE = "";
            this.txtMSRCARD.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMSRCARD.Font = new System.Drawing.Font("Arial", 14F);
            this.txtMSRCARD.FORMATSTRING = "";
            this.txtMSRCARD.Location = new System.Drawing.Point(130, 3);
            this.txtMSRCARD.Masked = ZENMETOR.Util.POSMaskEdit.PMask.N;
            this.txtMSRCARD.Multiline = true;
            this.txtMSRCARD.Name = "txtMSRCARD";
            this.txtMSRCARD.NoEnter = true;
            this.txtMSRCARD.Size = new System.Drawing.Size(305, 30);
            this.txtMSRCARD.TabIndex = 0;
            this.txtMSRCARD.TextChanged += new System.EventHandler(this.txtMSRCARD_TextChanged);
            // 
            // lbCapNote
            // 
            this.lbCapNote.BackColor = System.Drawing.Color.White;
            this.lbCapNote.Export = false;
            this.lbCapNote.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCapNote.ForeColor = System.Drawing.Color.Navy;
            this.lbCapNote.Location = new System.Drawing.Point(442, 71);
            this.lbCapNote.Name = "lbCapNote";
            this.lbCapNote.Size = new System.Drawing.Size(119, 30);
            this.lbCapNote.TabIndex = 215;
            this.lbCapNote.Tag = "1106";
            this.lbCapNote.Text = "Note";
            this.lbCapNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCapLimitations
            // 
            this.lbCapLimitations.BackColor = System.Drawing.Color.White;
            this.lbCapLimitations.Export = false;
            this.lbCapLimitations.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCapLimitations.ForeColor = System.Drawing.Color.Navy;
            this.lbCapLimitations.Location = new System.Drawing.Point(5, 105);
            this.lbCapLimitations.Name = "lbCapLimitations";
            this.lbCapLimitations.Size = new System.Drawing.Size(118, 30);
            this.lbCapLimitations.TabIndex = 213;
            this.lbCapLimitations.Tag = "1529";
            this.lbCapLimitations.Text = "Limitations";
            this.lbCapLimitations.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbCapLimitations.Visible = false;
            // 
            // lbCapReason
            // 
            this.lbCapReason.BackColor = System.Drawing.Color.White;
            this.lbCapReason.Export = false;
            this.lbCapReason.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCapReason.ForeColor = System.Drawing.Color.Navy;
            this.lbCapReason.Location = new System.Drawing.Point(5, 71);
            this.lbCapReason.Name = "lbCapReason";
            this.lbCapReason.Size = new System.Drawing.Size(118, 30);
            this.lbCapReason.TabIndex = 212;
            this.lbCapReason.Tag = "1528";
            this.lbCapReason.Text = "Reason";
            this.lbCapReason.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbCapReason.Visible = false;
            // 
            // lbCapCustomer
            // 
            this.lbCapCustomer.BackColor = System.Drawing.Color.White;
            this.lbCapCustomer.Export = false;
            this.lbCapCustomer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCapCustomer.ForeColor = System.Drawing.Color.Navy;
            this.lbCapCustomer.Location = new System.Drawing.Point(442, 3);
            this.lbCapCustomer.Name = "lbCapCustomer";
            this.lbCapCustomer.Size = new System.Drawing.Size(119, 30);
            this.lbCapCustomer.TabIndex = 211;
            this.lbCapCustomer.Tag = "5163";
            this.lbCapCustomer.Text = "Customer";
            this.lbCapCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCapContact
            // 
            this.lbCapContact.BackColor = System.Drawing.Color.White;
            this.lbCapContact.Export = false;
            this.lbCapContact.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCapContact.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbCapContact.Location = new System.Drawing.Point(442, 37);
            this.lbCapContact.Name = "lbCapContact";
            this.lbCapContact.Size = new System.Drawing.Size(119, 30);
            this.lbCapContact.TabIndex = 210;
            this.lbCapContact.Tag = "1267";
            this.lbCapContact.Text = "Contact Phone";
            this.lbCapContact.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCapExpireDate
            // 
            this.lbCapExpireDate.BackColor = System.Drawing.Color.White;
            this.lbCapExpireDate.Export = false;
            this.lbCapExpireDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCapExpireDate.ForeColor = System.Drawing.Color.Navy;
            this.lbCapExpireDate.Location = new System.Drawing.Point(5, 37);
            this.lbCapExpireDate.Name = "lbCapExpireDate";
            this.lbCapExpireDate.Size = new System.Drawing.Size(118, 30);
            this.lbCapExpireDate.TabIndex = 209;
            this.lbCapExpireDate.Tag = "5537";
            this.lbCapExpireDate.Text = "Expiration Date";
            this.lbCapExpireDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCapMsrcard
            // 
            this.lbCapMsrcard.BackColor = System.Drawing.Color.White;
            this.lbCapMsrcard.Export = false;
            this.lbCapMsrcard.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCapMsrcard.ForeColor = System.Drawing.Color.Navy;
            this.lbCapMsrcard.Location = new System.Drawing.Point(5, 3);
            this.lbCapMsrcard.Name = "lbCapMsrcard";
            this.lbCapMsrcard.Size = new System.Drawing.Size(118, 30);
            this.lbCapMsrcard.TabIndex = 208;
            this.lbCapMsrcard.Tag = "1534";
            this.lbCapMsrcard.Text = "Giftcard Card Number";
            this.lbCapMsrcard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDisposal
            // 
            this.btnDisposal.BackColor = System.Drawing.Color.Transparent;
            this.btnDisposal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDisposal.BackgroundImage")));
            this.btnDisposal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDisposal.DisableForeColor = System.Drawing.Color.White;
            this.btnDisposal.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnDisposal.DisableImage")));
            this.btnDisposal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDisposal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDisposal.LanguageID = "2437";
            this.btnDisposal.Location = new System.Drawing.Point(883, 167);
            this.btnDisposal.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDisposal.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnDisposal.MouseDownImage")));
            this.btnDisposal.Name = "btnDisposal";
            this.btnDisposal.Size = new System.Drawing.Size(102, 76);
            this.btnDisposal.TabIndex = 199;
            this.btnDisposal.Tag = "";
            this.btnDisposal.Text = "Disposal";
            this.btnDisposal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDisposal.Click += new System.EventHandler(this.btnDisposal_Click);
            // 
            // btnRecharge
            // 
            this.btnRecharge.BackColor = System.Drawing.Color.Transparent;
            this.btnRecharge.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRecharge.BackgroundImage")));
            this.btnRecharge.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRecharge.DisableForeColor = System.Drawing.Color.White;
            this.btnRecharge.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnRecharge.DisableImage")));
            this.btnRecharge.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRecharge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnRecharge.LanguageID = "5531";
            this.btnRecharge.Location = new System.Drawing.Point(883, 85);
            this.btnRecharge.MouseDownForeColor = System.Drawing.Color.White;
            this.btnRecharge.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnRecharge.MouseDownImage")));
            this.btnRecharge.Name = "btnRecharge";
            this.btnRecharge.Size = new System.Drawing.Size(102, 76);
            this.btnRecharge.TabIndex = 198;
            this.btnRecharge.Tag = "";
            this.btnRecharge.Text = "Recharge";
            this.btnRecharge.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRecharge.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.BackColor = System.Drawing.Color.Transparent;
            this.btnFinish.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFinish.BackgroundImage")));
            this.btnFinish.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFinish.DisableForeColor = System.Drawing.Color.White;
            this.btnFinish.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnFinish.DisableImage")));
            this.btnFinish.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFinish.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnFinish.LanguageID = "5604";
            this.btnFinish.Location = new System.Drawing.Point(883, 3);
            this.btnFinish.MouseDownForeColor = System.Drawing.Color.White;
            this.btnFinish.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnFinish.MouseDownImage")));
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(102, 76);
            this.btnFinish.TabIndex = 197;
            this.btnFinish.Tag = "";
            this.btnFinish.Text = "Tender";
            this.btnFinish.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // pnlCoupon
            // 
            this.pnlCoupon.ColumnsPerRow = 0;
            this.pnlCoupon.Controls.Add(this.c1Button1);
            this.pnlCoupon.Controls.Add(this.btnCouponDate);
            this.pnlCoupon.Controls.Add(this.posLabel3);
            this.pnlCoupon.Controls.Add(this.posLabel2);
            this.pnlCoupon.Controls.Add(this.posLabel1);
            this.pnlCoupon.Controls.Add(this.posLabel7);
            this.pnlCoupon.Controls.Add(this.txtCouponDate);
            this.pnlCoupon.Controls.Add(this.label9);
            this.pnlCoupon.Controls.Add(this.txtCouponNote);
            this.pnlCoupon.Controls.Add(this.label8);
            this.pnlCoupon.Controls.Add(this.txtCouponPrice);
            this.pnlCoupon.Controls.Add(this.label7);
            this.pnlCoupon.Controls.Add(this.txtToNum);
            this.pnlCoupon.Controls.Add(this.label6);
            this.pnlCoupon.Controls.Add(this.label4);
            this.pnlCoupon.Controls.Add(this.txtFromNum);
            this.pnlCoupon.Controls.Add(this.grdCouponList);
            this.pnlCoupon.Controls.Add(this.btnCouponDisposal);
            this.pnlCoupon.Export = false;
            this.pnlCoupon.Location = new System.Drawing.Point(17, 83);
            this.pnlCoupon.Name = "pnlCoupon";
            this.pnlCoupon.Row = 0;
            this.pnlCoupon.Size = new System.Drawing.Size(986, 348);
            this.pnlCoupon.TabIndex = 192;
            this.pnlCoupon.WidthPercent = 0;
            // 
            // c1Button1
            // 
            this.c1Button1.BackColor = System.Drawing.Color.White;
            this.c1Button1.DisableForeColor = System.Drawing.Color.DimGray;
            this.c1Button1.DisableImage = null;
            this.c1Button1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Button1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.c1Button1.LanguageID = "";
            this.c1Button1.Location = new System.Drawing.Point(883, 3);
            this.c1Button1.MouseDownForeColor = System.Drawing.Color.White;
            this.c1Button1.MouseDownImage = null;
            this.c1Button1.Name = "c1Button1";
            this.c1Button1.Size = new System.Drawing.Size(102, 76);
            this.c1Button1.TabIndex = 194;
            this.c1Button1.Tag = "";
            this.c1Button1.Text = "Issue";
            this.c1Button1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.c1Button1.Click += new System.EventHandler(this.c1Button1_Click);
            // 
            // btnCouponDate
            // 
            this.btnCouponDate.BackColor = System.Drawing.Color.Transparent;
            this.btnCouponDate.BackgroundImage = global::POPs.NResource.btnOn;
            this.btnCouponDate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCouponDate.DisableForeColor = System.Drawing.Color.White;
            this.btnCouponDate.DisableImage = global::POPs.NResource.btnOff;
            this.btnCouponDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCouponDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnCouponDate.LanguageID = "";
            this.btnCouponDate.Location = new System.Drawing.Point(441, 77);
            this.btnCouponDate.MouseDownForeColor = System.Drawing.Color.White;
            this.btnCouponDate.MouseDownImage = global::POPs.NResource.btnClick;
            this.btnCouponDate.Name = "btnCouponDate";
            this.btnCouponDate.Size = new System.Drawing.Size(75, 30);
            this.btnCouponDate.TabIndex = 218;
            this.btnCouponDate.Tag = "";
            this.btnCouponDate.Text = "...";
            this.btnCouponDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCouponDate.Click += new System.EventHandler(this.btnCouponDate_Click);
            // 
            // posLabel3
            // 
            this.posLabel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel3.Export = false;
            this.posLabel3.Location = new System.Drawing.Point(6, 203);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(513, 1);
            this.posLabel3.TabIndex = 217;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel2.Export = false;
            this.posLabel2.Location = new System.Drawing.Point(6, 111);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(513, 1);
            this.posLabel2.TabIndex = 216;
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel1.Export = false;
            this.posLabel1.Location = new System.Drawing.Point(6, 72);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(513, 1);
            this.posLabel1.TabIndex = 215;
            // 
            // posLabel7
            // 
            this.posLabel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel7.Export = false;
            this.posLabel7.Location = new System.Drawing.Point(3, 36);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(513, 1);
            this.posLabel7.TabIndex = 214;
            // 
            // txtCouponDate
            // 
            this.txtCouponDate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtCouponDate.BASDCODE = "";
            this.txtCouponDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCouponDate.Font = new System.Drawing.Font("Arial", 14F);
            this.txtCouponDate.FORMATSTRING = null;
            this.txtCouponDate.Location = new System.Drawing.Point(152, 77);
            this.txtCouponDate.Masked = ZENMETOR.Util.POSMaskEdit.PMask.YYYYMMDDDot;
            this.txtCouponDate.MaxLength = 20;
            this.txtCouponDate.Multiline = true;
            this.txtCouponDate.Name = "txtCouponDate";
            this.txtCouponDate.NoEnter = false;
            this.txtCouponDate.ReadOnly = true;
            this.txtCouponDate.Size = new System.Drawing.Size(283, 30);
            this.txtCouponDate.TabIndex = 211;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.Export = false;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label9.Location = new System.Drawing.Point(5, 76);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(141, 30);
            this.label9.TabIndex = 212;
            this.label9.Tag = "5537";
            this.label9.Text = "Expiration Date";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCouponNote
            // 
            this.txtCouponNote.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtCouponNote.BASDCODE = "";
            this.txtCouponNote.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCouponNote.Font = new System.Drawing.Font("Arial", 14F);
            this.txtCouponNote.FORMATSTRING = null;
            this.txtCouponNote.Location = new System.Drawing.Point(152, 115);
            this.txtCouponNote.Masked = ZENMETOR.Util.POSMaskEdit.PMask.N;
            this.txtCouponNote.MaxLength = 20;
            this.txtCouponNote.Multiline = true;
            this.txtCouponNote.Name = "txtCouponNote";
            this.txtCouponNote.NoEnter = false;
            this.txtCouponNote.Size = new System.Drawing.Size(364, 85);
            this.txtCouponNote.TabIndex = 209;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.Export = false;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label8.Location = new System.Drawing.Point(6, 112);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(140, 30);
            this.label8.TabIndex = 210;
            this.label8.Tag = "1106";
            this.label8.Text = "Note";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCouponPrice
            // 
            this.txtCouponPrice.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtCouponPrice.BASDCODE = "";
            this.txtCouponPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCouponPrice.Font = new System.Drawing.Font("Arial", 14F);
            this.txtCouponPrice.FORMATSTRING = null;
            this.txtCouponPrice.Location = new System.Drawing.Point(152, 39);
            this.txtCouponPrice.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Money;
            this.txtCouponPrice.MaxLength = 20;
            this.txtCouponPrice.Multiline = true;
            this.txtCouponPrice.Name = "txtCouponPrice";
            this.txtCouponPrice.NoEnter = true;
            this.txtCouponPrice.Size = new System.Drawing.Size(359, 30);
            this.txtCouponPrice.TabIndex = 207;
            this.txtCouponPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Export = false;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label7.Location = new System.Drawing.Point(5, 39);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(141, 30);
            this.label7.TabIndex = 208;
            this.label7.Tag = "1536";
            this.label7.Text = "Total Amount";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtToNum
            // 
            this.txtToNum.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtToNum.BASDCODE = "";
            this.txtToNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtToNum.Font = new System.Drawing.Font("Arial", 14F);
            this.txtToNum.FORMATSTRING = null;
            this.txtToNum.Location = new System.Drawing.Point(343, 3);
            this.txtToNum.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Number;
            this.txtToNum.MaxLength = 8;
            this.txtToNum.Multiline = true;
            this.txtToNum.Name = "txtToNum";
            this.txtToNum.NoEnter = true;
            this.txtToNum.Size = new System.Drawing.Size(168, 30);
            this.txtToNum.TabIndex = 204;
            this.txtToNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtToNum.TextChanged += new System.EventHandler(this.txtNum_TextChanged);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.Export = false;
            this.label6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(321, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 30);
            this.label6.TabIndex = 206;
            this.label6.Tag = "";
            this.label6.Text = "~";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Export = false;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(2, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(144, 30);
            this.label4.TabIndex = 205;
            this.label4.Tag = "1534";
            this.label4.Text = "Giftcard Card Number";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFromNum
            // 
            this.txtFromNum.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtFromNum.BASDCODE = "";
            this.txtFromNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFromNum.Font = new System.Drawing.Font("Arial", 14F);
            this.txtFromNum.FORMATSTRING = null;
            this.txtFromNum.Location = new System.Drawing.Point(152, 3);
            this.txtFromNum.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Number;
            this.txtFromNum.MaxLength = 8;
            this.txtFromNum.Multiline = true;
            this.txtFromNum.Name = "txtFromNum";
            this.txtFromNum.NoEnter = true;
            this.txtFromNum.Size = new System.Drawing.Size(168, 30);
            this.txtFromNum.TabIndex = 203;
            this.txtFromNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFromNum.TextChanged += new System.EventHandler(this.txtNum_TextChanged);
            // 
            // grdCouponList
            // 
            this.grdCouponList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdCouponList.AllowEditing = false;
            this.grdCouponList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdCouponList.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdCouponList.BackColor = System.Drawing.Color.White;
            this.grdCouponList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdCouponList.BRightSearch = true;
            this.grdCouponList.busepos = true;
            this.grdCouponList.CausesValidation = false;
            this.grdCouponList.ColumnInfo = "3,0,0,0,0,100,Columns:0{Width:83;}\t1{Width:167;}\t";
            this.grdCouponList.Export = false;
            this.grdCouponList.ExtendLastCol = true;
            this.grdCouponList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdCouponList.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCouponList.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grdCouponList.IncludeFilter = false;
            this.grdCouponList.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdCouponList.Location = new System.Drawing.Point(526, 3);
            this.grdCouponList.Name = "grdCouponList";
            this.grdCouponList.RowNumber = 0;
            this.grdCouponList.Rows.Count = 20;
            this.grdCouponList.Rows.DefaultSize = 18;
            this.grdCouponList.Rows.MinSize = 30;
            this.grdCouponList.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdCouponList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grdCouponList.ShowSort = false;
            this.grdCouponList.Size = new System.Drawing.Size(351, 336);
            this.grdCouponList.StyleInfo = resources.GetString("grdCouponList.StyleInfo");
            this.grdCouponList.TabIndex = 202;
            this.grdCouponList.Tag = "1344|1103|1104|1218";
            this.grdCouponList.TagEx = null;
            this.grdCouponList.Tree.Column = 0;
            this.grdCouponList.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.None;
            this.grdCouponList.UseAutoSizeCol = false;
            this.grdCouponList.UserData2 = null;
            this.grdCouponList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Blue;
            this.grdCouponList.WidthPercent = 0;
            // 
            // btnCouponDisposal
            // 
            this.btnCouponDisposal.BackColor = System.Drawing.Color.Transparent;
            this.btnCouponDisposal.BackgroundImage = global::POPs.NResource.btnOn;
            this.btnCouponDisposal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCouponDisposal.DisableForeColor = System.Drawing.Color.White;
            this.btnCouponDisposal.DisableImage = global::POPs.NResource.btnOff;
            this.btnCouponDisposal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCouponDisposal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnCouponDisposal.LanguageID = "";
            this.btnCouponDisposal.Location = new System.Drawing.Point(883, 85);
            this.btnCouponDisposal.MouseDownForeColor = System.Drawing.Color.White;
            this.btnCouponDisposal.MouseDownImage = global::POPs.NResource.btnClick;
            this.btnCouponDisposal.Name = "btnCouponDisposal";
            this.btnCouponDisposal.Size = new System.Drawing.Size(102, 76);
            this.btnCouponDisposal.TabIndex = 195;
            this.btnCouponDisposal.Tag = "";
            this.btnCouponDisposal.Text = "Disposal";
            this.btnCouponDisposal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCouponDisposal.Click += new System.EventHandler(this.btnCouponDisposal_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(968, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(51, 42);
            this.btnClose.TabIndex = 330;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_MAIN_COUPON_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_MAIN_COUPON_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_MAIN_COUPON_Load);
            this.TextChanged += new System.EventHandler(this.txtRecharge_TextChanged);
            this.pnlCenter.ResumeLayout(false);
            this.posPanel10.ResumeLayout(false);
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.pnlGift.ResumeLayout(false);
            this.pnlGift.PerformLayout();
            this.pPayInfo.ResumeLayout(false);
            this.pPayInfo.PerformLayout();
            this.pRecharge.ResumeLayout(false);
            this.pRecharge.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlCoupon.ResumeLayout(false);
            this.pnlCoupon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCouponList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
