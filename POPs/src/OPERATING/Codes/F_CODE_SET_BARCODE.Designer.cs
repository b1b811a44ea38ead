namespace POPs.OPERATING.Codes
{
    partial class F_CODE_SET_BARCODE
    {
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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CODE_SET_BARCODE));
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnSet = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.cboNotWeightBarcodeFormat = new System.Windows.Forms.ComboBox();
            this.posLabel54 = new ZENMETOR.Util.POSLabel();
            this.posLabel55 = new ZENMETOR.Util.POSLabel();
            this.cbWeightBarcodeFormat = new System.Windows.Forms.ComboBox();
            this.posLabel52 = new ZENMETOR.Util.POSLabel();
            this.posLabel53 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(451, 0);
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
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(314, 32);
            this.label1.TabIndex = 328;
            this.label1.Tag = "";
            this.label1.Text = "Set Barcode";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.cboNotWeightBarcodeFormat);
            this.pnlCenter.Controls.Add(this.posLabel54);
            this.pnlCenter.Controls.Add(this.posLabel55);
            this.pnlCenter.Controls.Add(this.cbWeightBarcodeFormat);
            this.pnlCenter.Controls.Add(this.posLabel52);
            this.pnlCenter.Controls.Add(this.posLabel53);
            this.pnlCenter.Controls.Add(this.btnSet);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(492, 301);
            this.pnlCenter.TabIndex = 331;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnSet
            // 
            this.btnSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSet.BackColor = System.Drawing.Color.Transparent;
            this.btnSet.BackgroundImage = NResource._1btnON_116x58;
            this.btnSet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSet.DisableForeColor = System.Drawing.Color.White;
            this.btnSet.DisableImage = NResource._1btnOFF_116x58;
            this.btnSet.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSet.LanguageID = "";
            this.btnSet.Location = new System.Drawing.Point(368, 234);
            this.btnSet.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSet.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(116, 58);
            this.btnSet.TabIndex = 491;
            this.btnSet.TabStop = false;
            this.btnSet.Text = "Set";
            this.btnSet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.Location = new System.Drawing.Point(449, 11);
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
            this.btnKeyboard.Location = new System.Drawing.Point(395, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 422;
            this.btnKeyboard.TabStop = false;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // cboNotWeightBarcodeFormat
            // 
            this.cboNotWeightBarcodeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNotWeightBarcodeFormat.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboNotWeightBarcodeFormat.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cboNotWeightBarcodeFormat.FormattingEnabled = true;
            this.cboNotWeightBarcodeFormat.Items.AddRange(new object[] {
            "DDIIIIIQQQQQC",
            "DDIIIIIIQQQQC"});
            this.cboNotWeightBarcodeFormat.Location = new System.Drawing.Point(24, 159);
            this.cboNotWeightBarcodeFormat.Name = "cboNotWeightBarcodeFormat";
            this.cboNotWeightBarcodeFormat.Size = new System.Drawing.Size(427, 27);
            this.cboNotWeightBarcodeFormat.TabIndex = 498;
            this.cboNotWeightBarcodeFormat.SelectedIndexChanged += new System.EventHandler(this.cbWeightBarcodeFormat_SelectedIndexChanged);
            // 
            // posLabel54
            // 
            this.posLabel54.Export = false;
            this.posLabel54.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.posLabel54.ForeColor = System.Drawing.Color.Navy;
            this.posLabel54.Location = new System.Drawing.Point(34, 135);
            this.posLabel54.Name = "posLabel54";
            this.posLabel54.Size = new System.Drawing.Size(352, 21);
            this.posLabel54.TabIndex = 496;
            this.posLabel54.Tag = "";
            this.posLabel54.Text = "GTIN (Not Weight) Barcode Format";
            this.posLabel54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel55
            // 
            this.posLabel55.BackColor = System.Drawing.Color.Navy;
            this.posLabel55.Export = false;
            this.posLabel55.Location = new System.Drawing.Point(25, 144);
            this.posLabel55.Name = "posLabel55";
            this.posLabel55.Size = new System.Drawing.Size(4, 4);
            this.posLabel55.TabIndex = 497;
            // 
            // cbWeightBarcodeFormat
            // 
            this.cbWeightBarcodeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWeightBarcodeFormat.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbWeightBarcodeFormat.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbWeightBarcodeFormat.FormattingEnabled = true;
            this.cbWeightBarcodeFormat.Items.AddRange(new object[] {
            "DDIIIIIQQQQQC",
            "DDIIIIIIQQQQC"});
            this.cbWeightBarcodeFormat.Location = new System.Drawing.Point(24, 73);
            this.cbWeightBarcodeFormat.Name = "cbWeightBarcodeFormat";
            this.cbWeightBarcodeFormat.Size = new System.Drawing.Size(427, 27);
            this.cbWeightBarcodeFormat.TabIndex = 494;
            this.cbWeightBarcodeFormat.SelectedIndexChanged += new System.EventHandler(this.cbWeightBarcodeFormat_SelectedIndexChanged);
            // 
            // posLabel52
            // 
            this.posLabel52.Export = false;
            this.posLabel52.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.posLabel52.ForeColor = System.Drawing.Color.Navy;
            this.posLabel52.Location = new System.Drawing.Point(34, 49);
            this.posLabel52.Name = "posLabel52";
            this.posLabel52.Size = new System.Drawing.Size(352, 21);
            this.posLabel52.TabIndex = 492;
            this.posLabel52.Tag = "";
            this.posLabel52.Text = "GTIN (Weight) Barcode Format";
            this.posLabel52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel53
            // 
            this.posLabel53.BackColor = System.Drawing.Color.Navy;
            this.posLabel53.Export = false;
            this.posLabel53.Location = new System.Drawing.Point(25, 58);
            this.posLabel53.Name = "posLabel53";
            this.posLabel53.Size = new System.Drawing.Size(4, 4);
            this.posLabel53.TabIndex = 493;
            // 
            // F_CODE_SET_BARCODE
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(512, 363);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_CODE_SET_BARCODE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.pnlCenter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSet;
        private System.Windows.Forms.ComboBox cboNotWeightBarcodeFormat;
        private ZENMETOR.Util.POSLabel posLabel54;
        private ZENMETOR.Util.POSLabel posLabel55;
        private System.Windows.Forms.ComboBox cbWeightBarcodeFormat;
        private ZENMETOR.Util.POSLabel posLabel52;
        private ZENMETOR.Util.POSLabel posLabel53;
    }
}
