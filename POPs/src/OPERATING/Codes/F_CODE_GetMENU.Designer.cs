namespace POPs.OPERATING.Codes
{
    partial class F_CODE_GetMENU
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CODE_GetMENU));
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnUpload = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCallCenter = new System.Windows.Forms.Panel();
            this.tbProduct = new ZENMETOR.Util.POSMaskEdit();
            this.tbBusiPhone = new ZENMETOR.Util.POSMaskEdit();
            this.label11 = new ZENMETOR.Util.POSLabel();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label23 = new ZENMETOR.Util.POSLabel();
            this.label27 = new ZENMETOR.Util.POSLabel();
            this.cboSource = new System.Windows.Forms.ComboBox();
            this.btnDownload = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            this.pnlCallCenter.SuspendLayout();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(438, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 326;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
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
            this.label1.Size = new System.Drawing.Size(314, 32);
            this.label1.TabIndex = 328;
            this.label1.Tag = "";
            this.label1.Text = "Sync Menu";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnUpload);
            this.pnlCenter.Controls.Add(this.pnlCallCenter);
            this.pnlCenter.Controls.Add(this.label23);
            this.pnlCenter.Controls.Add(this.label27);
            this.pnlCenter.Controls.Add(this.cboSource);
            this.pnlCenter.Controls.Add(this.btnDownload);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(479, 323);
            this.pnlCenter.TabIndex = 331;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnUpload
            // 
            this.btnUpload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpload.BackColor = System.Drawing.Color.Transparent;
            this.btnUpload.BackgroundImage = NResource._1btnON_116x58;
            this.btnUpload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUpload.DisableForeColor = System.Drawing.Color.White;
            this.btnUpload.DisableImage = NResource._1btnOFF_116x58;
            this.btnUpload.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnUpload.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnUpload.LanguageID = "7853";
            this.btnUpload.Location = new System.Drawing.Point(165, 251);
            this.btnUpload.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUpload.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(148, 58);
            this.btnUpload.TabIndex = 20095;
            this.btnUpload.TabStop = false;
            this.btnUpload.Text = "Upload Menu";
            this.btnUpload.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUpload.Visible = false;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // pnlCallCenter
            // 
            this.pnlCallCenter.Controls.Add(this.tbProduct);
            this.pnlCallCenter.Controls.Add(this.tbBusiPhone);
            this.pnlCallCenter.Controls.Add(this.label11);
            this.pnlCallCenter.Controls.Add(this.label9);
            this.pnlCallCenter.Controls.Add(this.label3);
            this.pnlCallCenter.Controls.Add(this.label2);
            this.pnlCallCenter.Location = new System.Drawing.Point(8, 83);
            this.pnlCallCenter.Name = "pnlCallCenter";
            this.pnlCallCenter.Size = new System.Drawing.Size(467, 155);
            this.pnlCallCenter.TabIndex = 20094;
            // 
            // tbProduct
            // 
            this.tbProduct.BackColor = System.Drawing.Color.White;
            this.tbProduct.BASDCODE = "";
            this.tbProduct.CausesValidation = false;
            this.tbProduct.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbProduct.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbProduct.FORMATSTRING = null;
            this.tbProduct.HideSelection = false;
            this.tbProduct.Location = new System.Drawing.Point(13, 35);
            this.tbProduct.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Text;
            this.tbProduct.MaxLength = 200;
            this.tbProduct.Name = "tbProduct";
            this.tbProduct.NoEnter = false;
            this.tbProduct.Size = new System.Drawing.Size(434, 30);
            this.tbProduct.TabIndex = 0;
            this.tbProduct.WordWrap = false;
            // 
            // tbBusiPhone
            // 
            this.tbBusiPhone.BackColor = System.Drawing.Color.White;
            this.tbBusiPhone.BASDCODE = "";
            this.tbBusiPhone.CausesValidation = false;
            this.tbBusiPhone.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbBusiPhone.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbBusiPhone.FORMATSTRING = null;
            this.tbBusiPhone.HideSelection = false;
            this.tbBusiPhone.Location = new System.Drawing.Point(13, 103);
            this.tbBusiPhone.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Text;
            this.tbBusiPhone.MaxLength = 100;
            this.tbBusiPhone.Name = "tbBusiPhone";
            this.tbBusiPhone.NoEnter = false;
            this.tbBusiPhone.Size = new System.Drawing.Size(434, 30);
            this.tbBusiPhone.TabIndex = 1;
            this.tbBusiPhone.WordWrap = false;
            // 
            // label11
            // 
            this.label11.Export = false;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.IsFlexible = false;
            this.label11.Location = new System.Drawing.Point(19, 11);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(258, 21);
            this.label11.TabIndex = 357;
            this.label11.Tag = "";
            this.label11.Text = "Product Key";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Navy;
            this.label9.Export = false;
            this.label9.IsFlexible = false;
            this.label9.Location = new System.Drawing.Point(12, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(4, 4);
            this.label9.TabIndex = 358;
            // 
            // label3
            // 
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(19, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(258, 21);
            this.label3.TabIndex = 359;
            this.label3.Tag = "";
            this.label3.Text = "Business Phone";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Export = false;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(12, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 360;
            // 
            // label23
            // 
            this.label23.Export = false;
            this.label23.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.OrangeRed;
            this.label23.IsFlexible = false;
            this.label23.Location = new System.Drawing.Point(27, 17);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(141, 21);
            this.label23.TabIndex = 20092;
            this.label23.Tag = "";
            this.label23.Text = "Menu Source";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.OrangeRed;
            this.label27.Export = false;
            this.label27.IsFlexible = false;
            this.label27.Location = new System.Drawing.Point(18, 25);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(4, 4);
            this.label27.TabIndex = 20093;
            // 
            // cboSource
            // 
            this.cboSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSource.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSource.FormattingEnabled = true;
            this.cboSource.Items.AddRange(new object[] {
            "Call Center",
            "Ordering Platform",
            "Welnetec"});
            this.cboSource.Location = new System.Drawing.Point(17, 41);
            this.cboSource.Name = "cboSource";
            this.cboSource.Size = new System.Drawing.Size(438, 31);
            this.cboSource.TabIndex = 20091;
            this.cboSource.SelectedIndexChanged += new System.EventHandler(this.cboSource_SelectedIndexChanged);
            // 
            // btnDownload
            // 
            this.btnDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDownload.BackColor = System.Drawing.Color.Transparent;
            this.btnDownload.BackgroundImage = NResource._1btnON_116x58;
            this.btnDownload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDownload.DisableForeColor = System.Drawing.Color.White;
            this.btnDownload.DisableImage = NResource._1btnOFF_116x58;
            this.btnDownload.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDownload.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDownload.LanguageID = "8316";
            this.btnDownload.Location = new System.Drawing.Point(322, 251);
            this.btnDownload.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDownload.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(142, 58);
            this.btnDownload.TabIndex = 491;
            this.btnDownload.TabStop = false;
            this.btnDownload.Text = "Download Menu";
            this.btnDownload.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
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
            this.posPanel11.Location = new System.Drawing.Point(10, 383);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Row = 0;
            this.posPanel11.Size = new System.Drawing.Size(479, 55);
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
            this.lblMessage.Size = new System.Drawing.Size(405, 43);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "";
            this.lblMessage.Text = "Get menu from source";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(436, 11);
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
            this.btnKeyboard.Location = new System.Drawing.Point(382, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 422;
            this.btnKeyboard.TabStop = false;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // F_CODE_GetMENU
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(499, 448);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_CODE_GetMENU";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.pnlCenter.ResumeLayout(false);
            this.pnlCallCenter.ResumeLayout(false);
            this.pnlCallCenter.PerformLayout();
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.ResumeLayout(false);

        }

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSPanel posPanel11;
        private ZENMETOR.Util.POSLabel lblMessage;
        private System.Windows.Forms.PictureBox lbl_memoicon;
        private ZENMETOR.Util.POSMaskEdit tbProduct;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel label9;
        private ZENMETOR.Util.POSLabel label11;
        private ZENMETOR.Util.POSMaskEdit tbBusiPhone;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDownload;
        private System.Windows.Forms.Panel pnlCallCenter;
        private ZENMETOR.Util.POSLabel label23;
        private ZENMETOR.Util.POSLabel label27;
        private System.Windows.Forms.ComboBox cboSource;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUpload;
    }
}
