using ZENMETOR.Util;

namespace PrinoVio
{
    partial class F_MAIN_PAYOUT_N
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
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
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_MAIN_PAYOUT_N));
            this.lbTopTitle = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.grpNetAmount = new RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox();
            this.posMaskNetAmt = new System.Windows.Forms.TextBox();
            this.grpTax = new RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox();
            this.cboTax = new System.Windows.Forms.ComboBox();
            this.posMaskTaxamt = new System.Windows.Forms.TextBox();
            this.chkIncluded = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnFinish = new ZENMETOR.Util.POSc1Button();
            this.pbTitleGroupBox1 = new RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.btnPayCash = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnPayOther = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.grpInvoice = new RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox();
            this.txtInvNo = new ZENMETOR.Util.POSTextBox();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pbTitleGroupBox4 = new RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.txtMemo = new ZENMETOR.Util.POSTextBox();
            this.btnMemo = new ZENMETOR.Util.POSButton();
            this.lbMemo2 = new ZENMETOR.Util.POSLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btn01 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btn02 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btn03 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btn04 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btn05 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btn06 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btn07 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btn08 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btn09 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btn10 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btn11 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btn12 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btn13 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btn14 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btn15 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btn16 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btn17 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btn18 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btn19 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnLeft = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnRight = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.lpGroup = new System.Windows.Forms.FlowLayoutPanel();
            this.rbtnGroup01 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.rbtnGroup02 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.rbtnGroup03 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.rbtnGroup04 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.rbtnGroup05 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.rbtnGroup06 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.rbtnGroup07 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.rbtnGroup08 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.rbtnGroup09 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnGLeft = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnGRight = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.pbsLinePanel1 = new RENRAVEL.CustomControl.Panels.PBSLinePanel();
            this.lbTitle = new ZENMETOR.Util.POSLabel();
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
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter.SuspendLayout();
            this.grpNetAmount.SuspendLayout();
            this.grpTax.SuspendLayout();
            this.pbTitleGroupBox1.SuspendLayout();
            this.grpInvoice.SuspendLayout();
            this.pbTitleGroupBox4.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.lpGroup.SuspendLayout();
            this.pbsLinePanel1.SuspendLayout();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbTopTitle
            // 
            this.lbTopTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTopTitle.Export = false;
            this.lbTopTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lbTopTitle.ForeColor = System.Drawing.Color.White;
            this.lbTopTitle.IsFlexible = false;
            this.lbTopTitle.Location = new System.Drawing.Point(12, 6);
            this.lbTopTitle.Name = "lbTopTitle";
            this.lbTopTitle.Size = new System.Drawing.Size(275, 32);
            this.lbTopTitle.TabIndex = 204;
            this.lbTopTitle.Tag = "5394";
            this.lbTopTitle.Text = "Pay In / Out";
            this.lbTopTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.grpNetAmount);
            this.pnlCenter.Controls.Add(this.grpTax);
            this.pnlCenter.Controls.Add(this.btnFinish);
            this.pnlCenter.Controls.Add(this.pbTitleGroupBox1);
            this.pnlCenter.Controls.Add(this.btnPayCash);
            this.pnlCenter.Controls.Add(this.btnPayOther);
            this.pnlCenter.Controls.Add(this.grpInvoice);
            this.pnlCenter.Controls.Add(this.pbTitleGroupBox4);
            this.pnlCenter.Controls.Add(this.flowLayoutPanel1);
            this.pnlCenter.Controls.Add(this.lpGroup);
            this.pnlCenter.Controls.Add(this.pbsLinePanel1);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(2, 44);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1020, 721);
            this.pnlCenter.TabIndex = 205;
            this.pnlCenter.WidthPercent = 0F;
            // 
            // grpNetAmount
            // 
            this.grpNetAmount.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpNetAmount.Controls.Add(this.posMaskNetAmt);
            this.grpNetAmount.DrawText = true;
            this.grpNetAmount.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpNetAmount.ForeColor = System.Drawing.Color.White;
            this.grpNetAmount.IsPixel = false;
            this.grpNetAmount.Location = new System.Drawing.Point(757, 253);
            this.grpNetAmount.Name = "grpNetAmount";
            this.grpNetAmount.Size = new System.Drawing.Size(240, 91);
            this.grpNetAmount.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.grpNetAmount.StrokeSize = 1F;
            this.grpNetAmount.TabIndex = 20154;
            this.grpNetAmount.TabStop = false;
            this.grpNetAmount.Tag = "7841";
            this.grpNetAmount.Text = "NET Amount";
            this.grpNetAmount.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.grpNetAmount.TitlePercent = 0.35F;
            // 
            // posMaskNetAmt
            // 
            this.posMaskNetAmt.Font = new System.Drawing.Font("Arial", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posMaskNetAmt.Location = new System.Drawing.Point(7, 38);
            this.posMaskNetAmt.Name = "posMaskNetAmt";
            this.posMaskNetAmt.Size = new System.Drawing.Size(227, 46);
            this.posMaskNetAmt.TabIndex = 93;
            this.posMaskNetAmt.Click += new System.EventHandler(this.posMaskNetAmt_Click);
            this.posMaskNetAmt.TextChanged += new System.EventHandler(this.POSMASKNETAmount_TextChanged);
            // 
            // grpTax
            // 
            this.grpTax.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpTax.Controls.Add(this.cboTax);
            this.grpTax.Controls.Add(this.posMaskTaxamt);
            this.grpTax.Controls.Add(this.chkIncluded);
            this.grpTax.DrawText = true;
            this.grpTax.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpTax.ForeColor = System.Drawing.Color.White;
            this.grpTax.IsPixel = false;
            this.grpTax.Location = new System.Drawing.Point(757, 360);
            this.grpTax.Name = "grpTax";
            this.grpTax.Size = new System.Drawing.Size(240, 116);
            this.grpTax.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.grpTax.StrokeSize = 1F;
            this.grpTax.TabIndex = 20153;
            this.grpTax.TabStop = false;
            this.grpTax.Tag = "1360";
            this.grpTax.Text = "Tax";
            this.grpTax.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.grpTax.TitlePercent = 0.25F;
            // 
            // cboTax
            // 
            this.cboTax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTax.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTax.FormattingEnabled = true;
            this.cboTax.Location = new System.Drawing.Point(123, 38);
            this.cboTax.Name = "cboTax";
            this.cboTax.Size = new System.Drawing.Size(113, 27);
            this.cboTax.TabIndex = 20151;
            this.cboTax.SelectedIndexChanged += new System.EventHandler(this.cboTax_SelectedIndexChanged);
            // 
            // posMaskTaxamt
            // 
            this.posMaskTaxamt.Font = new System.Drawing.Font("Arial", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posMaskTaxamt.Location = new System.Drawing.Point(6, 38);
            this.posMaskTaxamt.Multiline = true;
            this.posMaskTaxamt.Name = "posMaskTaxamt";
            this.posMaskTaxamt.ReadOnly = true;
            this.posMaskTaxamt.Size = new System.Drawing.Size(111, 44);
            this.posMaskTaxamt.TabIndex = 93;
            this.posMaskTaxamt.Click += new System.EventHandler(this.posMaskTax_Click);
            this.posMaskTaxamt.TextChanged += new System.EventHandler(this.posMaskTax_TextChanged);
            // 
            // chkIncluded
            // 
            this.chkIncluded.BackColor = System.Drawing.Color.White;
            this.chkIncluded.Checked = false;
            this.chkIncluded.CheckedBackgroundImage = null;
            this.chkIncluded.CheckedIcon = POPs.NResource.ChkBtn_on;
            this.chkIncluded.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkIncluded.DisableImage = null;
            this.chkIncluded.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIncluded.ForeColor = System.Drawing.Color.Navy;
            this.chkIncluded.Icon = POPs.NResource.ChkBtn_off;
            this.chkIncluded.LanguageID = "1112";
            this.chkIncluded.Location = new System.Drawing.Point(6, 88);
            this.chkIncluded.Name = "chkIncluded";
            this.chkIncluded.Size = new System.Drawing.Size(228, 24);
            this.chkIncluded.TabIndex = 20150;
            this.chkIncluded.Tag = "6096";
            this.chkIncluded.TagEx = null;
            this.chkIncluded.Text = "Tax Included";
            this.chkIncluded.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkIncluded.Visible = false;
            this.chkIncluded.CheckedChanged += new System.EventHandler(this.chkIncluded_CheckedChanged);
            // 
            // btnFinish
            // 
            this.btnFinish.CImage = null;
            this.btnFinish.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFinish.IMGLOCK = true;
            this.btnFinish.Location = new System.Drawing.Point(758, 608);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(239, 90);
            this.btnFinish.TabIndex = 20153;
            this.btnFinish.TagEx = null;
            this.btnFinish.Text = "Finish";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.btnFinish.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // pbTitleGroupBox1
            // 
            this.pbTitleGroupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pbTitleGroupBox1.Controls.Add(this.txtPrice);
            this.pbTitleGroupBox1.DrawText = true;
            this.pbTitleGroupBox1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbTitleGroupBox1.ForeColor = System.Drawing.Color.White;
            this.pbTitleGroupBox1.IsPixel = false;
            this.pbTitleGroupBox1.Location = new System.Drawing.Point(757, 492);
            this.pbTitleGroupBox1.Name = "pbTitleGroupBox1";
            this.pbTitleGroupBox1.Size = new System.Drawing.Size(240, 91);
            this.pbTitleGroupBox1.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbTitleGroupBox1.StrokeSize = 1F;
            this.pbTitleGroupBox1.TabIndex = 20152;
            this.pbTitleGroupBox1.TabStop = false;
            this.pbTitleGroupBox1.Text = "Total Amount";
            this.pbTitleGroupBox1.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbTitleGroupBox1.TitlePercent = 0.35F;
            // 
            // txtPrice
            // 
            this.txtPrice.Font = new System.Drawing.Font("Arial", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrice.ForeColor = System.Drawing.Color.Red;
            this.txtPrice.Location = new System.Drawing.Point(7, 38);
            this.txtPrice.Multiline = true;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.ReadOnly = true;
            this.txtPrice.Size = new System.Drawing.Size(227, 44);
            this.txtPrice.TabIndex = 93;
            this.txtPrice.Click += new System.EventHandler(this.txtPrice_Click);
            // 
            // btnPayCash
            // 
            this.btnPayCash.BackColor = System.Drawing.Color.Transparent;
            this.btnPayCash.BackgroundImage = global::POPs.OrderResource._05_order_btn_02_on;
            this.btnPayCash.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPayCash.Checked = false;
            this.btnPayCash.CheckedBackgroundImage = global::POPs.OrderResource._05_order_btn_02_off;
            this.btnPayCash.CheckedIcon = global::POPs.IconResource.BL400_on;
            this.btnPayCash.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnPayCash.DisableImage = global::POPs.OrderResource._05_order_btn_02_die;
            this.btnPayCash.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPayCash.ForeColor = System.Drawing.Color.Snow;
            this.btnPayCash.Icon = global::POPs.IconResource.BL400_off;
            this.btnPayCash.LanguageID = "1584";
            this.btnPayCash.Location = new System.Drawing.Point(757, 110);
            this.btnPayCash.Margin = new System.Windows.Forms.Padding(0);
            this.btnPayCash.Name = "btnPayCash";
            this.btnPayCash.Size = new System.Drawing.Size(167, 63);
            this.btnPayCash.TabIndex = 406;
            this.btnPayCash.TagEx = null;
            this.btnPayCash.Text = "Cash";
            this.btnPayCash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPayCash.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPayCash.Visible = false;
            this.btnPayCash.CheckedChanged += new System.EventHandler(this.btnPayCash_CheckedChanged);
            // 
            // btnPayOther
            // 
            this.btnPayOther.BackColor = System.Drawing.Color.Transparent;
            this.btnPayOther.BackgroundImage = global::POPs.OrderResource._05_order_btn_02_on;
            this.btnPayOther.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPayOther.Checked = false;
            this.btnPayOther.CheckedBackgroundImage = global::POPs.OrderResource._05_order_btn_02_off;
            this.btnPayOther.CheckedIcon = global::POPs.IconResource.BL402_on;
            this.btnPayOther.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnPayOther.DisableImage = null;
            this.btnPayOther.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPayOther.ForeColor = System.Drawing.Color.Snow;
            this.btnPayOther.Icon = global::POPs.IconResource.BL402_off;
            this.btnPayOther.LanguageID = "6896";
            this.btnPayOther.Location = new System.Drawing.Point(758, 179);
            this.btnPayOther.Margin = new System.Windows.Forms.Padding(0);
            this.btnPayOther.Name = "btnPayOther";
            this.btnPayOther.Size = new System.Drawing.Size(167, 63);
            this.btnPayOther.TabIndex = 405;
            this.btnPayOther.TagEx = null;
            this.btnPayOther.Text = "Other";
            this.btnPayOther.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPayOther.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPayOther.Visible = false;
            this.btnPayOther.CheckedChanged += new System.EventHandler(this.btnPayOther_CheckedChanged);
            // 
            // grpInvoice
            // 
            this.grpInvoice.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpInvoice.Controls.Add(this.txtInvNo);
            this.grpInvoice.Controls.Add(this.label1);
            this.grpInvoice.DrawText = false;
            this.grpInvoice.IsPixel = false;
            this.grpInvoice.Location = new System.Drawing.Point(757, 26);
            this.grpInvoice.Name = "grpInvoice";
            this.grpInvoice.Size = new System.Drawing.Size(240, 75);
            this.grpInvoice.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.grpInvoice.StrokeSize = 1F;
            this.grpInvoice.TabIndex = 204;
            this.grpInvoice.TabStop = false;
            this.grpInvoice.Text = "pbTitleGroupBox1";
            this.grpInvoice.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.grpInvoice.TitlePercent = 0.35F;
            this.grpInvoice.Visible = false;
            // 
            // txtInvNo
            // 
            this.txtInvNo.BASDCODE = "";
            this.txtInvNo.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvNo.ForeColor = System.Drawing.Color.Navy;
            this.txtInvNo.Location = new System.Drawing.Point(6, 35);
            this.txtInvNo.Name = "txtInvNo";
            this.txtInvNo.NoEnter = false;
            this.txtInvNo.Size = new System.Drawing.Size(228, 24);
            this.txtInvNo.TabIndex = 483;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(8, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(142, 25);
            this.label1.TabIndex = 203;
            this.label1.Tag = "6216";
            this.label1.Text = "Invoice No";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbTitleGroupBox4
            // 
            this.pbTitleGroupBox4.Controls.Add(this.label2);
            this.pbTitleGroupBox4.Controls.Add(this.txtMemo);
            this.pbTitleGroupBox4.Controls.Add(this.btnMemo);
            this.pbTitleGroupBox4.Controls.Add(this.lbMemo2);
            this.pbTitleGroupBox4.DrawText = false;
            this.pbTitleGroupBox4.IsPixel = false;
            this.pbTitleGroupBox4.Location = new System.Drawing.Point(13, 534);
            this.pbTitleGroupBox4.Name = "pbTitleGroupBox4";
            this.pbTitleGroupBox4.Size = new System.Drawing.Size(738, 170);
            this.pbTitleGroupBox4.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbTitleGroupBox4.StrokeSize = 1F;
            this.pbTitleGroupBox4.TabIndex = 203;
            this.pbTitleGroupBox4.TabStop = false;
            this.pbTitleGroupBox4.Text = "pbTitleGroupBox4";
            this.pbTitleGroupBox4.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbTitleGroupBox4.TitlePercent = 0.18F;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Export = false;
            this.label2.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(11, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 25);
            this.label2.TabIndex = 203;
            this.label2.Tag = "";
            this.label2.Text = "MEMO";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtMemo
            // 
            this.txtMemo.BackColor = System.Drawing.Color.White;
            this.txtMemo.BASDCODE = "";
            this.txtMemo.Font = new System.Drawing.Font("Arial", 12F);
            this.txtMemo.Location = new System.Drawing.Point(6, 32);
            this.txtMemo.MaxLength = 255;
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.NoEnter = false;
            this.txtMemo.Size = new System.Drawing.Size(726, 63);
            this.txtMemo.TabIndex = 201;
            // 
            // btnMemo
            // 
            this.btnMemo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(248)))));
            this.btnMemo.BackgroundImage = POPs.R_Resource.btn_keyboard_off;
            this.btnMemo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnMemo.CImage = POPs.R_Resource.btn_keyboard_on;
            this.btnMemo.IMGLOCK = true;
            this.btnMemo.Location = new System.Drawing.Point(622, 100);
            this.btnMemo.Name = "btnMemo";
            this.btnMemo.Size = new System.Drawing.Size(110, 70);
            this.btnMemo.StrokeColor = System.Drawing.Color.Black;
            this.btnMemo.TabIndex = 202;
            this.btnMemo.TagEx = null;
            this.btnMemo.usepos = false;
            this.btnMemo.UseVisualStyleBackColor = false;
            this.btnMemo.Click += new System.EventHandler(this.btnMemo_Click);
            // 
            // lbMemo2
            // 
            this.lbMemo2.BackColor = System.Drawing.Color.White;
            this.lbMemo2.Export = false;
            this.lbMemo2.Font = new System.Drawing.Font("Arial", 12F);
            this.lbMemo2.IsFlexible = false;
            this.lbMemo2.Location = new System.Drawing.Point(6, 100);
            this.lbMemo2.Name = "lbMemo2";
            this.lbMemo2.Size = new System.Drawing.Size(614, 64);
            this.lbMemo2.TabIndex = 200;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btn01);
            this.flowLayoutPanel1.Controls.Add(this.btn02);
            this.flowLayoutPanel1.Controls.Add(this.btn03);
            this.flowLayoutPanel1.Controls.Add(this.btn04);
            this.flowLayoutPanel1.Controls.Add(this.btn05);
            this.flowLayoutPanel1.Controls.Add(this.btn06);
            this.flowLayoutPanel1.Controls.Add(this.btn07);
            this.flowLayoutPanel1.Controls.Add(this.btn08);
            this.flowLayoutPanel1.Controls.Add(this.btn09);
            this.flowLayoutPanel1.Controls.Add(this.btn10);
            this.flowLayoutPanel1.Controls.Add(this.btn11);
            this.flowLayoutPanel1.Controls.Add(this.btn12);
            this.flowLayoutPanel1.Controls.Add(this.btn13);
            this.flowLayoutPanel1.Controls.Add(this.btn14);
            this.flowLayoutPanel1.Controls.Add(this.btn15);
            this.flowLayoutPanel1.Controls.Add(this.btn16);
            this.flowLayoutPanel1.Controls.Add(this.btn17);
            this.flowLayoutPanel1.Controls.Add(this.btn18);
            this.flowLayoutPanel1.Controls.Add(this.btn19);
            this.flowLayoutPanel1.Controls.Add(this.btnLeft);
            this.flowLayoutPanel1.Controls.Add(this.btnRight);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(13, 233);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(738, 295);
            this.flowLayoutPanel1.TabIndex = 95;
            // 
            // btn01
            // 
            this.btn01.BackColor = System.Drawing.Color.Transparent;
            this.btn01.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btn01.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
            this.btn01.CheckedForeColor = System.Drawing.Color.White;
            this.btn01.DisabledColor = System.Drawing.Color.Gray;
            this.btn01.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn01.ForeColor = System.Drawing.Color.DimGray;
            this.btn01.GradientValue = 10;
            this.btn01.LanguageID = "";
            this.btn01.Location = new System.Drawing.Point(1, 1);
            this.btn01.Margin = new System.Windows.Forms.Padding(1);
            this.btn01.Name = "btn01";
            this.btn01.PressedSumColor = 20;
            this.btn01.Radius = 7;
            this.btn01.Size = new System.Drawing.Size(145, 71);
            this.btn01.TabIndex = 0;
            this.btn01.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn01.UseVisualStyleBackColor = true;
            this.btn01.Click += new System.EventHandler(this.btnAccount_Click);
            // 
            // btn02
            // 
            this.btn02.BackColor = System.Drawing.Color.Transparent;
            this.btn02.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btn02.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
            this.btn02.CheckedForeColor = System.Drawing.Color.White;
            this.btn02.DisabledColor = System.Drawing.Color.Gray;
            this.btn02.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn02.ForeColor = System.Drawing.Color.DimGray;
            this.btn02.GradientValue = 10;
            this.btn02.LanguageID = "";
            this.btn02.Location = new System.Drawing.Point(148, 1);
            this.btn02.Margin = new System.Windows.Forms.Padding(1);
            this.btn02.Name = "btn02";
            this.btn02.PressedSumColor = 20;
            this.btn02.Radius = 7;
            this.btn02.Size = new System.Drawing.Size(145, 71);
            this.btn02.TabIndex = 1;
            this.btn02.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn02.UseVisualStyleBackColor = true;
            this.btn02.Click += new System.EventHandler(this.btnAccount_Click);
            // 
            // btn03
            // 
            this.btn03.BackColor = System.Drawing.Color.Transparent;
            this.btn03.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btn03.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
            this.btn03.CheckedForeColor = System.Drawing.Color.White;
            this.btn03.DisabledColor = System.Drawing.Color.Gray;
            this.btn03.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn03.ForeColor = System.Drawing.Color.DimGray;
            this.btn03.GradientValue = 10;
            this.btn03.LanguageID = "";
            this.btn03.Location = new System.Drawing.Point(295, 1);
            this.btn03.Margin = new System.Windows.Forms.Padding(1);
            this.btn03.Name = "btn03";
            this.btn03.PressedSumColor = 20;
            this.btn03.Radius = 7;
            this.btn03.Size = new System.Drawing.Size(145, 71);
            this.btn03.TabIndex = 2;
            this.btn03.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn03.UseVisualStyleBackColor = true;
            this.btn03.Click += new System.EventHandler(this.btnAccount_Click);
            // 
            // btn04
            // 
            this.btn04.BackColor = System.Drawing.Color.Transparent;
            this.btn04.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btn04.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
            this.btn04.CheckedForeColor = System.Drawing.Color.White;
            this.btn04.DisabledColor = System.Drawing.Color.Gray;
            this.btn04.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn04.ForeColor = System.Drawing.Color.DimGray;
            this.btn04.GradientValue = 10;
            this.btn04.LanguageID = "";
            this.btn04.Location = new System.Drawing.Point(442, 1);
            this.btn04.Margin = new System.Windows.Forms.Padding(1);
            this.btn04.Name = "btn04";
            this.btn04.PressedSumColor = 20;
            this.btn04.Radius = 7;
            this.btn04.Size = new System.Drawing.Size(145, 71);
            this.btn04.TabIndex = 3;
            this.btn04.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn04.UseVisualStyleBackColor = true;
            this.btn04.Click += new System.EventHandler(this.btnAccount_Click);
            // 
            // btn05
            // 
            this.btn05.BackColor = System.Drawing.Color.Transparent;
            this.btn05.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btn05.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
            this.btn05.CheckedForeColor = System.Drawing.Color.White;
            this.btn05.DisabledColor = System.Drawing.Color.Gray;
            this.btn05.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn05.ForeColor = System.Drawing.Color.DimGray;
            this.btn05.GradientValue = 10;
            this.btn05.LanguageID = "";
            this.btn05.Location = new System.Drawing.Point(589, 1);
            this.btn05.Margin = new System.Windows.Forms.Padding(1);
            this.btn05.Name = "btn05";
            this.btn05.PressedSumColor = 20;
            this.btn05.Radius = 7;
            this.btn05.Size = new System.Drawing.Size(145, 71);
            this.btn05.TabIndex = 4;
            this.btn05.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn05.UseVisualStyleBackColor = true;
            this.btn05.Click += new System.EventHandler(this.btnAccount_Click);
            // 
            // btn06
            // 
            this.btn06.BackColor = System.Drawing.Color.Transparent;
            this.btn06.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btn06.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
            this.btn06.CheckedForeColor = System.Drawing.Color.White;
            this.btn06.DisabledColor = System.Drawing.Color.Gray;
            this.btn06.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn06.ForeColor = System.Drawing.Color.DimGray;
            this.btn06.GradientValue = 10;
            this.btn06.LanguageID = "";
            this.btn06.Location = new System.Drawing.Point(1, 74);
            this.btn06.Margin = new System.Windows.Forms.Padding(1);
            this.btn06.Name = "btn06";
            this.btn06.PressedSumColor = 20;
            this.btn06.Radius = 7;
            this.btn06.Size = new System.Drawing.Size(145, 71);
            this.btn06.TabIndex = 5;
            this.btn06.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn06.UseVisualStyleBackColor = true;
            this.btn06.Click += new System.EventHandler(this.btnAccount_Click);
            // 
            // btn07
            // 
            this.btn07.BackColor = System.Drawing.Color.Transparent;
            this.btn07.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btn07.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
            this.btn07.CheckedForeColor = System.Drawing.Color.White;
            this.btn07.DisabledColor = System.Drawing.Color.Gray;
            this.btn07.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn07.ForeColor = System.Drawing.Color.DimGray;
            this.btn07.GradientValue = 10;
            this.btn07.LanguageID = "";
            this.btn07.Location = new System.Drawing.Point(148, 74);
            this.btn07.Margin = new System.Windows.Forms.Padding(1);
            this.btn07.Name = "btn07";
            this.btn07.PressedSumColor = 20;
            this.btn07.Radius = 7;
            this.btn07.Size = new System.Drawing.Size(145, 71);
            this.btn07.TabIndex = 6;
            this.btn07.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn07.UseVisualStyleBackColor = true;
            this.btn07.Click += new System.EventHandler(this.btnAccount_Click);
            // 
            // btn08
            // 
            this.btn08.BackColor = System.Drawing.Color.Transparent;
            this.btn08.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btn08.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
            this.btn08.CheckedForeColor = System.Drawing.Color.White;
            this.btn08.DisabledColor = System.Drawing.Color.Gray;
            this.btn08.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn08.ForeColor = System.Drawing.Color.DimGray;
            this.btn08.GradientValue = 10;
            this.btn08.LanguageID = "";
            this.btn08.Location = new System.Drawing.Point(295, 74);
            this.btn08.Margin = new System.Windows.Forms.Padding(1);
            this.btn08.Name = "btn08";
            this.btn08.PressedSumColor = 20;
            this.btn08.Radius = 7;
            this.btn08.Size = new System.Drawing.Size(145, 71);
            this.btn08.TabIndex = 7;
            this.btn08.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn08.UseVisualStyleBackColor = true;
            this.btn08.Click += new System.EventHandler(this.btnAccount_Click);
            // 
            // btn09
            // 
            this.btn09.BackColor = System.Drawing.Color.Transparent;
            this.btn09.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btn09.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
            this.btn09.CheckedForeColor = System.Drawing.Color.White;
            this.btn09.DisabledColor = System.Drawing.Color.Gray;
            this.btn09.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn09.ForeColor = System.Drawing.Color.DimGray;
            this.btn09.GradientValue = 10;
            this.btn09.LanguageID = "";
            this.btn09.Location = new System.Drawing.Point(442, 74);
            this.btn09.Margin = new System.Windows.Forms.Padding(1);
            this.btn09.Name = "btn09";
            this.btn09.PressedSumColor = 20;
            this.btn09.Radius = 7;
            this.btn09.Size = new System.Drawing.Size(145, 71);
            this.btn09.TabIndex = 8;
            this.btn09.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn09.UseVisualStyleBackColor = true;
            this.btn09.Click += new System.EventHandler(this.btnAccount_Click);
            // 
            // btn10
            // 
            this.btn10.BackColor = System.Drawing.Color.Transparent;
            this.btn10.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btn10.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
            this.btn10.CheckedForeColor = System.Drawing.Color.White;
            this.btn10.DisabledColor = System.Drawing.Color.Gray;
            this.btn10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn10.ForeColor = System.Drawing.Color.DimGray;
            this.btn10.GradientValue = 10;
            this.btn10.LanguageID = "";
            this.btn10.Location = new System.Drawing.Point(589, 74);
            this.btn10.Margin = new System.Windows.Forms.Padding(1);
            this.btn10.Name = "btn10";
            this.btn10.PressedSumColor = 20;
            this.btn10.Radius = 7;
            this.btn10.Size = new System.Drawing.Size(145, 71);
            this.btn10.TabIndex = 9;
            this.btn10.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn10.UseVisualStyleBackColor = true;
            this.btn10.Click += new System.EventHandler(this.btnAccount_Click);
            // 
            // btn11
            // 
            this.btn11.BackColor = System.Drawing.Color.Transparent;
            this.btn11.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btn11.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
            this.btn11.CheckedForeColor = System.Drawing.Color.White;
            this.btn11.DisabledColor = System.Drawing.Color.Gray;
            this.btn11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn11.ForeColor = System.Drawing.Color.DimGray;
            this.btn11.GradientValue = 10;
            this.btn11.LanguageID = "";
            this.btn11.Location = new System.Drawing.Point(1, 147);
            this.btn11.Margin = new System.Windows.Forms.Padding(1);
            this.btn11.Name = "btn11";
            this.btn11.PressedSumColor = 20;
            this.btn11.Radius = 7;
            this.btn11.Size = new System.Drawing.Size(145, 71);
            this.btn11.TabIndex = 10;
            this.btn11.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn11.UseVisualStyleBackColor = true;
            this.btn11.Click += new System.EventHandler(this.btnAccount_Click);
            // 
            // btn12
            // 
            this.btn12.BackColor = System.Drawing.Color.Transparent;
            this.btn12.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btn12.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
            this.btn12.CheckedForeColor = System.Drawing.Color.White;
            this.btn12.DisabledColor = System.Drawing.Color.Gray;
            this.btn12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn12.ForeColor = System.Drawing.Color.DimGray;
            this.btn12.GradientValue = 10;
            this.btn12.LanguageID = "";
            this.btn12.Location = new System.Drawing.Point(148, 147);
            this.btn12.Margin = new System.Windows.Forms.Padding(1);
            this.btn12.Name = "btn12";
            this.btn12.PressedSumColor = 20;
            this.btn12.Radius = 7;
            this.btn12.Size = new System.Drawing.Size(145, 71);
            this.btn12.TabIndex = 11;
            this.btn12.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn12.UseVisualStyleBackColor = true;
            this.btn12.Click += new System.EventHandler(this.btnAccount_Click);
            // 
            // btn13
            // 
            this.btn13.BackColor = System.Drawing.Color.Transparent;
            this.btn13.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btn13.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
            this.btn13.CheckedForeColor = System.Drawing.Color.White;
            this.btn13.DisabledColor = System.Drawing.Color.Gray;
            this.btn13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn13.ForeColor = System.Drawing.Color.DimGray;
            this.btn13.GradientValue = 10;
            this.btn13.LanguageID = "";
            this.btn13.Location = new System.Drawing.Point(295, 147);
            this.btn13.Margin = new System.Windows.Forms.Padding(1);
            this.btn13.Name = "btn13";
            this.btn13.PressedSumColor = 20;
            this.btn13.Radius = 7;
            this.btn13.Size = new System.Drawing.Size(145, 71);
            this.btn13.TabIndex = 12;
            this.btn13.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn13.UseVisualStyleBackColor = true;
            this.btn13.Click += new System.EventHandler(this.btnAccount_Click);
            // 
            // btn14
            // 
            this.btn14.BackColor = System.Drawing.Color.Transparent;
            this.btn14.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btn14.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
            this.btn14.CheckedForeColor = System.Drawing.Color.White;
            this.btn14.DisabledColor = System.Drawing.Color.Gray;
            this.btn14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn14.ForeColor = System.Drawing.Color.DimGray;
            this.btn14.GradientValue = 10;
            this.btn14.LanguageID = "";
            this.btn14.Location = new System.Drawing.Point(442, 147);
            this.btn14.Margin = new System.Windows.Forms.Padding(1);
            this.btn14.Name = "btn14";
            this.btn14.PressedSumColor = 20;
            this.btn14.Radius = 7;
            this.btn14.Size = new System.Drawing.Size(145, 71);
            this.btn14.TabIndex = 13;
            this.btn14.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn14.UseVisualStyleBackColor = true;
            this.btn14.Click += new System.EventHandler(this.btnAccount_Click);
            // 
            // btn15
            // 
            this.btn15.BackColor = System.Drawing.Color.Transparent;
            this.btn15.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btn15.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
            this.btn15.CheckedForeColor = System.Drawing.Color.White;
            this.btn15.DisabledColor = System.Drawing.Color.Gray;
            this.btn15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn15.ForeColor = System.Drawing.Color.DimGray;
            this.btn15.GradientValue = 10;
            this.btn15.LanguageID = "";
            this.btn15.Location = new System.Drawing.Point(589, 147);
            this.btn15.Margin = new System.Windows.Forms.Padding(1);
            this.btn15.Name = "btn15";
            this.btn15.PressedSumColor = 20;
            this.btn15.Radius = 7;
            this.btn15.Size = new System.Drawing.Size(145, 71);
            this.btn15.TabIndex = 14;
            this.btn15.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn15.UseVisualStyleBackColor = true;
            this.btn15.Click += new System.EventHandler(this.btnAccount_Click);
            // 
            // btn16
            // 
            this.btn16.BackColor = System.Drawing.Color.Transparent;
            this.btn16.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btn16.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
            this.btn16.CheckedForeColor = System.Drawing.Color.White;
            this.btn16.DisabledColor = System.Drawing.Color.Gray;
            this.btn16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn16.ForeColor = System.Drawing.Color.DimGray;
            this.btn16.GradientValue = 10;
            this.btn16.LanguageID = "";
            this.btn16.Location = new System.Drawing.Point(1, 220);
            this.btn16.Margin = new System.Windows.Forms.Padding(1);
            this.btn16.Name = "btn16";
            this.btn16.PressedSumColor = 20;
            this.btn16.Radius = 7;
            this.btn16.Size = new System.Drawing.Size(145, 71);
            this.btn16.TabIndex = 15;
            this.btn16.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn16.UseVisualStyleBackColor = true;
            this.btn16.Click += new System.EventHandler(this.btnAccount_Click);
            // 
            // btn17
            // 
            this.btn17.BackColor = System.Drawing.Color.Transparent;
            this.btn17.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btn17.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
            this.btn17.CheckedForeColor = System.Drawing.Color.White;
            this.btn17.DisabledColor = System.Drawing.Color.Gray;
            this.btn17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn17.ForeColor = System.Drawing.Color.DimGray;
            this.btn17.GradientValue = 10;
            this.btn17.LanguageID = "";
            this.btn17.Location = new System.Drawing.Point(148, 220);
            this.btn17.Margin = new System.Windows.Forms.Padding(1);
            this.btn17.Name = "btn17";
            this.btn17.PressedSumColor = 20;
            this.btn17.Radius = 7;
            this.btn17.Size = new System.Drawing.Size(145, 71);
            this.btn17.TabIndex = 16;
            this.btn17.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn17.UseVisualStyleBackColor = true;
            this.btn17.Click += new System.EventHandler(this.btnAccount_Click);
            // 
            // btn18
            // 
            this.btn18.BackColor = System.Drawing.Color.Transparent;
            this.btn18.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btn18.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
            this.btn18.CheckedForeColor = System.Drawing.Color.White;
            this.btn18.DisabledColor = System.Drawing.Color.Gray;
            this.btn18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn18.ForeColor = System.Drawing.Color.DimGray;
            this.btn18.GradientValue = 10;
            this.btn18.LanguageID = "";
            this.btn18.Location = new System.Drawing.Point(295, 220);
            this.btn18.Margin = new System.Windows.Forms.Padding(1);
            this.btn18.Name = "btn18";
            this.btn18.PressedSumColor = 20;
            this.btn18.Radius = 7;
            this.btn18.Size = new System.Drawing.Size(145, 71);
            this.btn18.TabIndex = 17;
            this.btn18.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn18.UseVisualStyleBackColor = true;
            this.btn18.Click += new System.EventHandler(this.btnAccount_Click);
            // 
            // btn19
            // 
            this.btn19.BackColor = System.Drawing.Color.Transparent;
            this.btn19.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btn19.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
            this.btn19.CheckedForeColor = System.Drawing.Color.White;
            this.btn19.DisabledColor = System.Drawing.Color.Gray;
            this.btn19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn19.ForeColor = System.Drawing.Color.DimGray;
            this.btn19.GradientValue = 10;
            this.btn19.LanguageID = "";
            this.btn19.Location = new System.Drawing.Point(442, 220);
            this.btn19.Margin = new System.Windows.Forms.Padding(1);
            this.btn19.Name = "btn19";
            this.btn19.PressedSumColor = 20;
            this.btn19.Radius = 7;
            this.btn19.Size = new System.Drawing.Size(145, 71);
            this.btn19.TabIndex = 18;
            this.btn19.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn19.UseVisualStyleBackColor = true;
            this.btn19.Click += new System.EventHandler(this.btnAccount_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.BackColor = System.Drawing.Color.Transparent;
            this.btnLeft.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnLeft.ForeColor = System.Drawing.Color.DimGray;
            this.btnLeft.Image = ((System.Drawing.Image)(resources.GetObject("btnLeft.Image")));
            this.btnLeft.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLeft.LanguageID = "";
            this.btnLeft.Location = new System.Drawing.Point(589, 220);
            this.btnLeft.Margin = new System.Windows.Forms.Padding(1);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.PressedSumColor = 20;
            this.btnLeft.Size = new System.Drawing.Size(72, 71);
            this.btnLeft.TabIndex = 206;
            this.btnLeft.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnLeft.TextPosition = new System.Drawing.Point(8, 8);
            this.btnLeft.Click += new System.EventHandler(this.btnSide_Click);
            // 
            // btnRight
            // 
            this.btnRight.BackColor = System.Drawing.Color.Transparent;
            this.btnRight.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnRight.ForeColor = System.Drawing.Color.DimGray;
            this.btnRight.Image = ((System.Drawing.Image)(resources.GetObject("btnRight.Image")));
            this.btnRight.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRight.LanguageID = "";
            this.btnRight.Location = new System.Drawing.Point(663, 220);
            this.btnRight.Margin = new System.Windows.Forms.Padding(1);
            this.btnRight.Name = "btnRight";
            this.btnRight.PressedSumColor = 20;
            this.btnRight.Size = new System.Drawing.Size(72, 71);
            this.btnRight.TabIndex = 207;
            this.btnRight.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnRight.TextPosition = new System.Drawing.Point(8, 8);
            this.btnRight.Click += new System.EventHandler(this.btnSide_Click);
            // 
            // lpGroup
            // 
            this.lpGroup.Controls.Add(this.rbtnGroup01);
            this.lpGroup.Controls.Add(this.rbtnGroup02);
            this.lpGroup.Controls.Add(this.rbtnGroup03);
            this.lpGroup.Controls.Add(this.rbtnGroup04);
            this.lpGroup.Controls.Add(this.rbtnGroup05);
            this.lpGroup.Controls.Add(this.rbtnGroup06);
            this.lpGroup.Controls.Add(this.rbtnGroup07);
            this.lpGroup.Controls.Add(this.rbtnGroup08);
            this.lpGroup.Controls.Add(this.rbtnGroup09);
            this.lpGroup.Controls.Add(this.btnGLeft);
            this.lpGroup.Controls.Add(this.btnGRight);
            this.lpGroup.Location = new System.Drawing.Point(13, 80);
            this.lpGroup.Name = "lpGroup";
            this.lpGroup.Size = new System.Drawing.Size(738, 147);
            this.lpGroup.TabIndex = 50;
            // 
            // rbtnGroup01
            // 
            this.rbtnGroup01.BackColor = System.Drawing.Color.Transparent;
            this.rbtnGroup01.BaseColor = System.Drawing.Color.Gainsboro;
            this.rbtnGroup01.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.rbtnGroup01.CheckedForeColor = System.Drawing.Color.Navy;
            this.rbtnGroup01.DisabledColor = System.Drawing.Color.Gray;
            this.rbtnGroup01.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnGroup01.ForeColor = System.Drawing.Color.DimGray;
            this.rbtnGroup01.GradientValue = 10;
            this.rbtnGroup01.LanguageID = "";
            this.rbtnGroup01.Location = new System.Drawing.Point(1, 1);
            this.rbtnGroup01.Margin = new System.Windows.Forms.Padding(1);
            this.rbtnGroup01.Name = "rbtnGroup01";
            this.rbtnGroup01.PressedSumColor = 20;
            this.rbtnGroup01.Radius = 7;
            this.rbtnGroup01.Size = new System.Drawing.Size(145, 71);
            this.rbtnGroup01.TabIndex = 0;
            this.rbtnGroup01.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtnGroup01.UseVisualStyleBackColor = false;
            this.rbtnGroup01.Click += new System.EventHandler(this.rbtnGroup_Click);
            // 
            // rbtnGroup02
            // 
            this.rbtnGroup02.BackColor = System.Drawing.Color.Transparent;
            this.rbtnGroup02.BaseColor = System.Drawing.Color.Gainsboro;
            this.rbtnGroup02.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.rbtnGroup02.CheckedForeColor = System.Drawing.Color.Navy;
            this.rbtnGroup02.DisabledColor = System.Drawing.Color.Gray;
            this.rbtnGroup02.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnGroup02.ForeColor = System.Drawing.Color.DimGray;
            this.rbtnGroup02.GradientValue = 10;
            this.rbtnGroup02.LanguageID = "";
            this.rbtnGroup02.Location = new System.Drawing.Point(148, 1);
            this.rbtnGroup02.Margin = new System.Windows.Forms.Padding(1);
            this.rbtnGroup02.Name = "rbtnGroup02";
            this.rbtnGroup02.PressedSumColor = 20;
            this.rbtnGroup02.Radius = 7;
            this.rbtnGroup02.Size = new System.Drawing.Size(145, 71);
            this.rbtnGroup02.TabIndex = 1;
            this.rbtnGroup02.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtnGroup02.UseVisualStyleBackColor = true;
            this.rbtnGroup02.Click += new System.EventHandler(this.rbtnGroup_Click);
            // 
            // rbtnGroup03
            // 
            this.rbtnGroup03.BackColor = System.Drawing.Color.Transparent;
            this.rbtnGroup03.BaseColor = System.Drawing.Color.Gainsboro;
            this.rbtnGroup03.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.rbtnGroup03.CheckedForeColor = System.Drawing.Color.Navy;
            this.rbtnGroup03.DisabledColor = System.Drawing.Color.Gray;
            this.rbtnGroup03.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnGroup03.ForeColor = System.Drawing.Color.DimGray;
            this.rbtnGroup03.GradientValue = 10;
            this.rbtnGroup03.LanguageID = "";
            this.rbtnGroup03.Location = new System.Drawing.Point(295, 1);
            this.rbtnGroup03.Margin = new System.Windows.Forms.Padding(1);
            this.rbtnGroup03.Name = "rbtnGroup03";
            this.rbtnGroup03.PressedSumColor = 20;
            this.rbtnGroup03.Radius = 7;
            this.rbtnGroup03.Size = new System.Drawing.Size(145, 71);
            this.rbtnGroup03.TabIndex = 2;
            this.rbtnGroup03.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtnGroup03.UseVisualStyleBackColor = true;
            this.rbtnGroup03.Click += new System.EventHandler(this.rbtnGroup_Click);
            // 
            // rbtnGroup04
            // 
            this.rbtnGroup04.BackColor = System.Drawing.Color.Transparent;
            this.rbtnGroup04.BaseColor = System.Drawing.Color.Gainsboro;
            this.rbtnGroup04.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.rbtnGroup04.CheckedForeColor = System.Drawing.Color.Navy;
            this.rbtnGroup04.DisabledColor = System.Drawing.Color.Gray;
            this.rbtnGroup04.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnGroup04.ForeColor = System.Drawing.Color.DimGray;
            this.rbtnGroup04.GradientValue = 10;
            this.rbtnGroup04.LanguageID = "";
            this.rbtnGroup04.Location = new System.Drawing.Point(442, 1);
            this.rbtnGroup04.Margin = new System.Windows.Forms.Padding(1);
            this.rbtnGroup04.Name = "rbtnGroup04";
            this.rbtnGroup04.PressedSumColor = 20;
            this.rbtnGroup04.Radius = 7;
            this.rbtnGroup04.Size = new System.Drawing.Size(145, 71);
            this.rbtnGroup04.TabIndex = 3;
            this.rbtnGroup04.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtnGroup04.UseVisualStyleBackColor = true;
            this.rbtnGroup04.Click += new System.EventHandler(this.rbtnGroup_Click);
            // 
            // rbtnGroup05
            // 
            this.rbtnGroup05.BackColor = System.Drawing.Color.Transparent;
            this.rbtnGroup05.BaseColor = System.Drawing.Color.Gainsboro;
            this.rbtnGroup05.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.rbtnGroup05.CheckedForeColor = System.Drawing.Color.Navy;
            this.rbtnGroup05.DisabledColor = System.Drawing.Color.Gray;
            this.rbtnGroup05.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnGroup05.ForeColor = System.Drawing.Color.DimGray;
            this.rbtnGroup05.GradientValue = 10;
            this.rbtnGroup05.LanguageID = "";
            this.rbtnGroup05.Location = new System.Drawing.Point(589, 1);
            this.rbtnGroup05.Margin = new System.Windows.Forms.Padding(1);
            this.rbtnGroup05.Name = "rbtnGroup05";
            this.rbtnGroup05.PressedSumColor = 20;
            this.rbtnGroup05.Radius = 7;
            this.rbtnGroup05.Size = new System.Drawing.Size(145, 71);
            this.rbtnGroup05.TabIndex = 4;
            this.rbtnGroup05.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtnGroup05.UseVisualStyleBackColor = true;
            this.rbtnGroup05.Click += new System.EventHandler(this.rbtnGroup_Click);
            // 
            // rbtnGroup06
            // 
            this.rbtnGroup06.BackColor = System.Drawing.Color.Transparent;
            this.rbtnGroup06.BaseColor = System.Drawing.Color.Gainsboro;
            this.rbtnGroup06.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.rbtnGroup06.CheckedForeColor = System.Drawing.Color.Navy;
            this.rbtnGroup06.DisabledColor = System.Drawing.Color.Gray;
            this.rbtnGroup06.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnGroup06.ForeColor = System.Drawing.Color.DimGray;
            this.rbtnGroup06.GradientValue = 10;
            this.rbtnGroup06.LanguageID = "";
            this.rbtnGroup06.Location = new System.Drawing.Point(1, 74);
            this.rbtnGroup06.Margin = new System.Windows.Forms.Padding(1);
            this.rbtnGroup06.Name = "rbtnGroup06";
            this.rbtnGroup06.PressedSumColor = 20;
            this.rbtnGroup06.Radius = 7;
            this.rbtnGroup06.Size = new System.Drawing.Size(145, 71);
            this.rbtnGroup06.TabIndex = 5;
            this.rbtnGroup06.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtnGroup06.UseVisualStyleBackColor = true;
            this.rbtnGroup06.Click += new System.EventHandler(this.rbtnGroup_Click);
            // 
            // rbtnGroup07
            // 
            this.rbtnGroup07.BackColor = System.Drawing.Color.Transparent;
            this.rbtnGroup07.BaseColor = System.Drawing.Color.Gainsboro;
            this.rbtnGroup07.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.rbtnGroup07.CheckedForeColor = System.Drawing.Color.Navy;
            this.rbtnGroup07.DisabledColor = System.Drawing.Color.Gray;
            this.rbtnGroup07.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnGroup07.ForeColor = System.Drawing.Color.DimGray;
            this.rbtnGroup07.GradientValue = 10;
            this.rbtnGroup07.LanguageID = "";
            this.rbtnGroup07.Location = new System.Drawing.Point(148, 74);
            this.rbtnGroup07.Margin = new System.Windows.Forms.Padding(1);
            this.rbtnGroup07.Name = "rbtnGroup07";
            this.rbtnGroup07.PressedSumColor = 20;
            this.rbtnGroup07.Radius = 7;
            this.rbtnGroup07.Size = new System.Drawing.Size(145, 71);
            this.rbtnGroup07.TabIndex = 6;
            this.rbtnGroup07.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtnGroup07.UseVisualStyleBackColor = true;
            this.rbtnGroup07.Click += new System.EventHandler(this.rbtnGroup_Click);
            // 
            // rbtnGroup08
            // 
            this.rbtnGroup08.BackColor = System.Drawing.Color.Transparent;
            this.rbtnGroup08.BaseColor = System.Drawing.Color.Gainsboro;
            this.rbtnGroup08.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.rbtnGroup08.CheckedForeColor = System.Drawing.Color.Navy;
            this.rbtnGroup08.DisabledColor = System.Drawing.Color.Gray;
            this.rbtnGroup08.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnGroup08.ForeColor = System.Drawing.Color.DimGray;
            this.rbtnGroup08.GradientValue = 10;
            this.rbtnGroup08.LanguageID = "";
            this.rbtnGroup08.Location = new System.Drawing.Point(295, 74);
            this.rbtnGroup08.Margin = new System.Windows.Forms.Padding(1);
            this.rbtnGroup08.Name = "rbtnGroup08";
            this.rbtnGroup08.PressedSumColor = 20;
            this.rbtnGroup08.Radius = 7;
            this.rbtnGroup08.Size = new System.Drawing.Size(145, 71);
            this.rbtnGroup08.TabIndex = 7;
            this.rbtnGroup08.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtnGroup08.UseVisualStyleBackColor = true;
            this.rbtnGroup08.Click += new System.EventHandler(this.rbtnGroup_Click);
            // 
            // rbtnGroup09
            // 
            this.rbtnGroup09.BackColor = System.Drawing.Color.Transparent;
            this.rbtnGroup09.BaseColor = System.Drawing.Color.Gainsboro;
            this.rbtnGroup09.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.rbtnGroup09.CheckedForeColor = System.Drawing.Color.Navy;
            this.rbtnGroup09.DisabledColor = System.Drawing.Color.Gray;
            this.rbtnGroup09.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnGroup09.ForeColor = System.Drawing.Color.DimGray;
            this.rbtnGroup09.GradientValue = 10;
            this.rbtnGroup09.LanguageID = "";
            this.rbtnGroup09.Location = new System.Drawing.Point(442, 74);
            this.rbtnGroup09.Margin = new System.Windows.Forms.Padding(1);
            this.rbtnGroup09.Name = "rbtnGroup09";
            this.rbtnGroup09.PressedSumColor = 20;
            this.rbtnGroup09.Radius = 7;
            this.rbtnGroup09.Size = new System.Drawing.Size(145, 71);
            this.rbtnGroup09.TabIndex = 8;
            this.rbtnGroup09.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtnGroup09.UseVisualStyleBackColor = true;
            this.rbtnGroup09.Click += new System.EventHandler(this.rbtnGroup_Click);
            // 
            // btnGLeft
            // 
            this.btnGLeft.BackColor = System.Drawing.Color.Transparent;
            this.btnGLeft.BaseColor = System.Drawing.Color.Gainsboro;
            this.btnGLeft.DisableBaseColor = System.Drawing.Color.LightGray;
            this.btnGLeft.ForeColor = System.Drawing.Color.DimGray;
            this.btnGLeft.Image = ((System.Drawing.Image)(resources.GetObject("btnGLeft.Image")));
            this.btnGLeft.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGLeft.LanguageID = "";
            this.btnGLeft.Location = new System.Drawing.Point(589, 74);
            this.btnGLeft.Margin = new System.Windows.Forms.Padding(1);
            this.btnGLeft.Name = "btnGLeft";
            this.btnGLeft.PressedSumColor = 20;
            this.btnGLeft.Size = new System.Drawing.Size(72, 71);
            this.btnGLeft.TabIndex = 204;
            this.btnGLeft.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnGLeft.TextPosition = new System.Drawing.Point(8, 8);
            this.btnGLeft.Click += new System.EventHandler(this.btnSide_Click);
            // 
            // btnGRight
            // 
            this.btnGRight.BackColor = System.Drawing.Color.Transparent;
            this.btnGRight.BaseColor = System.Drawing.Color.Gainsboro;
            this.btnGRight.DisableBaseColor = System.Drawing.Color.LightGray;
            this.btnGRight.ForeColor = System.Drawing.Color.DimGray;
            this.btnGRight.Image = ((System.Drawing.Image)(resources.GetObject("btnGRight.Image")));
            this.btnGRight.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGRight.LanguageID = "";
            this.btnGRight.Location = new System.Drawing.Point(663, 74);
            this.btnGRight.Margin = new System.Windows.Forms.Padding(1);
            this.btnGRight.Name = "btnGRight";
            this.btnGRight.PressedSumColor = 20;
            this.btnGRight.Size = new System.Drawing.Size(72, 71);
            this.btnGRight.TabIndex = 205;
            this.btnGRight.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnGRight.TextPosition = new System.Drawing.Point(8, 8);
            this.btnGRight.Click += new System.EventHandler(this.btnSide_Click);
            // 
            // pbsLinePanel1
            // 
            this.pbsLinePanel1.BackColor = System.Drawing.Color.Transparent;
            this.pbsLinePanel1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.pbsLinePanel1.Controls.Add(this.lbTitle);
            this.pbsLinePanel1.Location = new System.Drawing.Point(13, 23);
            this.pbsLinePanel1.Name = "pbsLinePanel1";
            this.pbsLinePanel1.ShadowColor = System.Drawing.Color.Transparent;
            this.pbsLinePanel1.Size = new System.Drawing.Size(736, 51);
            this.pbsLinePanel1.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.pbsLinePanel1.StrokeSize = 1F;
            this.pbsLinePanel1.TabIndex = 4;
            // 
            // lbTitle
            // 
            this.lbTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTitle.Export = false;
            this.lbTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitle.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lbTitle.IsFlexible = false;
            this.lbTitle.Location = new System.Drawing.Point(9, 3);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(717, 42);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "posLabel1";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.ColumnsPerRow = 0;
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Export = false;
            this.posPanel9.Location = new System.Drawing.Point(1003, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Row = 0;
            this.posPanel9.Size = new System.Drawing.Size(17, 687);
            this.posPanel9.TabIndex = 3;
            this.posPanel9.WidthPercent = 0F;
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
            this.posPanel8.Size = new System.Drawing.Size(17, 687);
            this.posPanel8.TabIndex = 2;
            this.posPanel8.WidthPercent = 0F;
            // 
            // posPanel4
            // 
            this.posPanel4.ColumnsPerRow = 0;
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posPanel4.Export = false;
            this.posPanel4.Location = new System.Drawing.Point(0, 704);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Row = 0;
            this.posPanel4.Size = new System.Drawing.Size(1020, 17);
            this.posPanel4.TabIndex = 1;
            this.posPanel4.WidthPercent = 0F;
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
            this.posPanel5.Size = new System.Drawing.Size(986, 17);
            this.posPanel5.TabIndex = 3;
            this.posPanel5.WidthPercent = 0F;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.ColumnsPerRow = 0;
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Export = false;
            this.posPanel6.Location = new System.Drawing.Point(1003, 0);
            this.posPanel6.Name = "posPanel6";
            this.posPanel6.Row = 0;
            this.posPanel6.Size = new System.Drawing.Size(17, 17);
            this.posPanel6.TabIndex = 1;
            this.posPanel6.WidthPercent = 0F;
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
            this.posPanel7.WidthPercent = 0F;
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
            this.pnlCenterTop.Size = new System.Drawing.Size(1020, 17);
            this.pnlCenterTop.TabIndex = 0;
            this.pnlCenterTop.WidthPercent = 0F;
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
            this.posPanel3.Size = new System.Drawing.Size(986, 17);
            this.posPanel3.TabIndex = 3;
            this.posPanel3.WidthPercent = 0F;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.ColumnsPerRow = 0;
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Export = false;
            this.posPanel2.Location = new System.Drawing.Point(1003, 0);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Row = 0;
            this.posPanel2.Size = new System.Drawing.Size(17, 17);
            this.posPanel2.TabIndex = 1;
            this.posPanel2.WidthPercent = 0F;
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
            this.posPanel1.WidthPercent = 0F;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(963, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(59, 34);
            this.btnClose.TabIndex = 206;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_MAIN_PAYOUT_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lbTopTitle);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_MAIN_PAYOUT_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_MAIN_PAYOUT_Load);
            this.pnlCenter.ResumeLayout(false);
            this.grpNetAmount.ResumeLayout(false);
            this.grpNetAmount.PerformLayout();
            this.grpTax.ResumeLayout(false);
            this.grpTax.PerformLayout();
            this.pbTitleGroupBox1.ResumeLayout(false);
            this.pbTitleGroupBox1.PerformLayout();
            this.grpInvoice.ResumeLayout(false);
            this.grpInvoice.PerformLayout();
            this.pbTitleGroupBox4.ResumeLayout(false);
            this.pbTitleGroupBox4.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.lpGroup.ResumeLayout(false);
            this.pbsLinePanel1.ResumeLayout(false);
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ZENMETOR.Util.POSLabel lbTopTitle;
        private POSPanel pnlCenter;
        private POSPanel posPanel9;
        private POSPanel posPanel8;
        private POSPanel posPanel4;
        private POSPanel posPanel5;
        private POSPanel posPanel6;
        private POSPanel posPanel7;
        private POSPanel pnlCenterTop;
        private POSPanel posPanel3;
        private POSPanel posPanel2;
        private POSPanel posPanel1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.Panels.PBSLinePanel pbsLinePanel1;
        private ZENMETOR.Util.POSLabel lbTitle;
        private System.Windows.Forms.FlowLayoutPanel lpGroup;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbtnGroup01;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbtnGroup02;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbtnGroup03;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbtnGroup04;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbtnGroup05;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbtnGroup06;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbtnGroup07;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbtnGroup08;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbtnGroup09;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnGLeft;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnGRight;
        private System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn01;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn02;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn03;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn04;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn05;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn06;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn07;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn08;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn09;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn10;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn11;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn12;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn13;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn14;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn15;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn16;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn17;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn18;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn19;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnLeft;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnRight;
        private POSTextBox txtMemo;
        private POSLabel lbMemo2;
        private POSButton btnMemo;
        private RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox pbTitleGroupBox4;
        private POSLabel label2;
        private RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox grpInvoice;
        private POSLabel label1;
        private POSTextBox txtInvNo;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton btnPayCash;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton btnPayOther;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkIncluded;
        private RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox pbTitleGroupBox1;
        private POSc1Button btnFinish;
        private RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox grpNetAmount;
        private System.Windows.Forms.TextBox posMaskNetAmt;
        private RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox grpTax;
        private System.Windows.Forms.TextBox posMaskTaxamt;
        private System.Windows.Forms.ComboBox cboTax;
    }
}
