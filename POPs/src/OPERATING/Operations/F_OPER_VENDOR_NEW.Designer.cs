namespace POPs.OPERATING.Operations
{
    partial class F_OPER_VENDOR_NEW
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        //-------
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        protected ZENMETOR.Util.POSLabel lblLine;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private System.Windows.Forms.ComboBox cboVendorGroup;
        private ZENMETOR.Util.POSLabel label30;
        private ZENMETOR.Util.POSLabel label31;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private System.Windows.Forms.TextBox txtTaxNo;
        private ZENMETOR.Util.POSLabel label8;
        private ZENMETOR.Util.POSLabel label9;
        private System.Windows.Forms.TextBox txtAddress;
        private ZENMETOR.Util.POSLabel label6;
        private ZENMETOR.Util.POSLabel label7;
        private System.Windows.Forms.TextBox txtPhone;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel label5;
        private System.Windows.Forms.TextBox txtVendorName;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSPanel pnlGroup;
        private System.Windows.Forms.TextBox txtPic;
        private ZENMETOR.Util.POSLabel label10;
        private ZENMETOR.Util.POSLabel label11;
        private System.Windows.Forms.RichTextBox txtEmails;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;

        /// <summary> 
        /// 사용중인 모든 리소스를 정리합니다.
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

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OPER_VENDOR_NEW));
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.txtEmails = new System.Windows.Forms.RichTextBox();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.txtPic = new System.Windows.Forms.TextBox();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.label11 = new ZENMETOR.Util.POSLabel();
            this.pnlGroup = new ZENMETOR.Util.POSPanel();
            this.label30 = new ZENMETOR.Util.POSLabel();
            this.label31 = new ZENMETOR.Util.POSLabel();
            this.cboVendorGroup = new System.Windows.Forms.ComboBox();
            this.txtTaxNo = new System.Windows.Forms.TextBox();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.txtVendorName = new System.Windows.Forms.TextBox();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            this.pnlGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(525, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 410;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.Location = new System.Drawing.Point(520, 10);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 413;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(275, 32);
            this.label1.TabIndex = 409;
            this.label1.Tag = "1260";
            this.label1.Text = "Vendor Manager";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.txtEmails);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.txtPic);
            this.pnlCenter.Controls.Add(this.label10);
            this.pnlCenter.Controls.Add(this.label11);
            this.pnlCenter.Controls.Add(this.pnlGroup);
            this.pnlCenter.Controls.Add(this.txtTaxNo);
            this.pnlCenter.Controls.Add(this.label8);
            this.pnlCenter.Controls.Add(this.label9);
            this.pnlCenter.Controls.Add(this.txtAddress);
            this.pnlCenter.Controls.Add(this.label6);
            this.pnlCenter.Controls.Add(this.label7);
            this.pnlCenter.Controls.Add(this.txtPhone);
            this.pnlCenter.Controls.Add(this.label4);
            this.pnlCenter.Controls.Add(this.label5);
            this.pnlCenter.Controls.Add(this.txtVendorName);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(566, 540);
            this.pnlCenter.TabIndex = 411;
            this.pnlCenter.WidthPercent = 0;
            // 
            // txtEmails
            // 
            this.txtEmails.Font = new System.Drawing.Font("Tahoma", 15.75F);
            this.txtEmails.Location = new System.Drawing.Point(33, 243);
            this.txtEmails.MaxLength = 500;
            this.txtEmails.Name = "txtEmails";
            this.txtEmails.Size = new System.Drawing.Size(365, 87);
            this.txtEmails.TabIndex = 20079;
            this.txtEmails.Text = "";
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.Navy;
            this.posLabel1.Export = false;
            this.posLabel1.Location = new System.Drawing.Point(23, 228);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(4, 4);
            this.posLabel1.TabIndex = 20078;
            // 
            // posLabel2
            // 
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.Location = new System.Drawing.Point(30, 219);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(368, 21);
            this.posLabel2.TabIndex = 20077;
            this.posLabel2.Tag = "6045";
            this.posLabel2.Text = "Email";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPic
            // 
            this.txtPic.Font = new System.Drawing.Font("Tahoma", 15.75F);
            this.txtPic.Location = new System.Drawing.Point(33, 498);
            this.txtPic.MaxLength = 16;
            this.txtPic.Name = "txtPic";
            this.txtPic.ReadOnly = true;
            this.txtPic.Size = new System.Drawing.Size(365, 33);
            this.txtPic.TabIndex = 20076;
            this.txtPic.Click += new System.EventHandler(this.txtPic_Click);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Navy;
            this.label10.Export = false;
            this.label10.Location = new System.Drawing.Point(23, 483);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(4, 4);
            this.label10.TabIndex = 20075;
            // 
            // label11
            // 
            this.label11.Export = false;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(30, 474);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(368, 21);
            this.label11.TabIndex = 20074;
            this.label11.Tag = "6215";
            this.label11.Text = "Tax Record Image";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlGroup
            // 
            this.pnlGroup.BackColor = System.Drawing.Color.Transparent;
            this.pnlGroup.ColumnsPerRow = 0;
            this.pnlGroup.Controls.Add(this.label30);
            this.pnlGroup.Controls.Add(this.label31);
            this.pnlGroup.Controls.Add(this.cboVendorGroup);
            this.pnlGroup.Export = false;
            this.pnlGroup.Location = new System.Drawing.Point(19, 10);
            this.pnlGroup.Name = "pnlGroup";
            this.pnlGroup.Row = 0;
            this.pnlGroup.Size = new System.Drawing.Size(395, 72);
            this.pnlGroup.TabIndex = 20073;
            this.pnlGroup.WidthPercent = 0;
            // 
            // label30
            // 
            this.label30.Export = false;
            this.label30.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label30.ForeColor = System.Drawing.Color.Navy;
            this.label30.Location = new System.Drawing.Point(15, 8);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(243, 21);
            this.label30.TabIndex = 195;
            this.label30.Tag = "1028";
            this.label30.Text = "Vendor Group";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.Navy;
            this.label31.Export = false;
            this.label31.Location = new System.Drawing.Point(6, 17);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(4, 4);
            this.label31.TabIndex = 196;
            // 
            // cboVendorGroup
            // 
            this.cboVendorGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVendorGroup.Font = new System.Drawing.Font("Tahoma", 18F);
            this.cboVendorGroup.FormattingEnabled = true;
            this.cboVendorGroup.Location = new System.Drawing.Point(18, 31);
            this.cboVendorGroup.Name = "cboVendorGroup";
            this.cboVendorGroup.Size = new System.Drawing.Size(365, 37);
            this.cboVendorGroup.TabIndex = 197;
            // 
            // txtTaxNo
            // 
            this.txtTaxNo.Font = new System.Drawing.Font("Tahoma", 15.75F);
            this.txtTaxNo.Location = new System.Drawing.Point(33, 430);
            this.txtTaxNo.MaxLength = 16;
            this.txtTaxNo.Name = "txtTaxNo";
            this.txtTaxNo.Size = new System.Drawing.Size(365, 33);
            this.txtTaxNo.TabIndex = 20072;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Navy;
            this.label8.Export = false;
            this.label8.Location = new System.Drawing.Point(23, 415);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(4, 4);
            this.label8.TabIndex = 20071;
            // 
            // label9
            // 
            this.label9.Export = false;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(30, 406);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(368, 21);
            this.label9.TabIndex = 20070;
            this.label9.Tag = "6214";
            this.label9.Text = "Tax Number";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAddress
            // 
            this.txtAddress.Font = new System.Drawing.Font("Tahoma", 15.75F);
            this.txtAddress.Location = new System.Drawing.Point(33, 357);
            this.txtAddress.MaxLength = 64;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(365, 33);
            this.txtAddress.TabIndex = 20069;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Navy;
            this.label6.Export = false;
            this.label6.Location = new System.Drawing.Point(23, 342);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(4, 4);
            this.label6.TabIndex = 20068;
            // 
            // label7
            // 
            this.label7.Export = false;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(30, 333);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(368, 21);
            this.label7.TabIndex = 20067;
            this.label7.Tag = "8397";
            this.label7.Text = "Address";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPhone
            // 
            this.txtPhone.Font = new System.Drawing.Font("Tahoma", 15.75F);
            this.txtPhone.Location = new System.Drawing.Point(33, 179);
            this.txtPhone.MaxLength = 16;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(365, 33);
            this.txtPhone.TabIndex = 20066;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Navy;
            this.label4.Export = false;
            this.label4.Location = new System.Drawing.Point(23, 164);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(4, 4);
            this.label4.TabIndex = 20065;
            // 
            // label5
            // 
            this.label5.Export = false;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(30, 155);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(368, 21);
            this.label5.TabIndex = 20064;
            this.label5.Tag = "1267";
            this.label5.Text = "Phone Number";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtVendorName
            // 
            this.txtVendorName.Font = new System.Drawing.Font("Tahoma", 15.75F);
            this.txtVendorName.Location = new System.Drawing.Point(33, 109);
            this.txtVendorName.MaxLength = 100;
            this.txtVendorName.Name = "txtVendorName";
            this.txtVendorName.Size = new System.Drawing.Size(365, 33);
            this.txtVendorName.TabIndex = 20063;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Export = false;
            this.label2.Location = new System.Drawing.Point(23, 94);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 20062;
            // 
            // label3
            // 
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(30, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(250, 21);
            this.label3.TabIndex = 20061;
            this.label3.Tag = "1262";
            this.label3.Text = "Vendor Name";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(441, 219);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 20044;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(469, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 412;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // F_OPER_VENDOR_NEW
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(586, 600);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnKeyboard);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_OPER_VENDOR_NEW";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_OPER_VENDOR_NEW_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.pnlGroup.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
