namespace POPs.OPERATING.Settings {
    partial class F_KANGAROO_REWARDS_SETTINGS {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KANGAROO_REWARDS_SETTINGS));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.tbLocationId = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel15 = new ZENMETOR.Util.POSLabel();
            this.posLabel16 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.ckPrintonReceipt = new ZENMETOR.Util.POSCheckBox();
            this.ckPrintonCustomerSlip = new ZENMETOR.Util.POSCheckBox();
            this.ckEnable = new ZENMETOR.Util.POSCheckBox();
            this.tbBusinessId = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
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
            this.label1.Size = new System.Drawing.Size(355, 32);
            this.label1.TabIndex = 347;
            this.label1.Tag = "9192";
            this.label1.Text = "Kangaroo Rewards Settings";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(799, 12);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 457;
            // 
            // tbLocationId
            // 
            this.tbLocationId.BackColor = System.Drawing.Color.White;
            this.tbLocationId.BASDCODE = "";
            this.tbLocationId.CausesValidation = false;
            this.tbLocationId.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbLocationId.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbLocationId.FORMATSTRING = null;
            this.tbLocationId.HideSelection = false;
            this.tbLocationId.Location = new System.Drawing.Point(443, 73);
            this.tbLocationId.Masked = ZENMETOR.Util.POSMaskEdit.PMask.text;
            this.tbLocationId.MaxLength = 100;
            this.tbLocationId.Name = "tbLocationId";
            this.tbLocationId.NoEnter = false;
            this.tbLocationId.Size = new System.Drawing.Size(360, 30);
            this.tbLocationId.TabIndex = 2;
            this.tbLocationId.WordWrap = false;
            // 
            // posLabel15
            // 
            this.posLabel15.Export = false;
            this.posLabel15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel15.ForeColor = System.Drawing.Color.Navy;
            this.posLabel15.IsFlexible = false;
            this.posLabel15.Location = new System.Drawing.Point(456, 49);
            this.posLabel15.Name = "posLabel15";
            this.posLabel15.Size = new System.Drawing.Size(258, 21);
            this.posLabel15.TabIndex = 497;
            this.posLabel15.Tag = "9189";
            this.posLabel15.Text = "Location Id";
            this.posLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel16
            // 
            this.posLabel16.BackColor = System.Drawing.Color.Navy;
            this.posLabel16.Export = false;
            this.posLabel16.IsFlexible = false;
            this.posLabel16.Location = new System.Drawing.Point(446, 58);
            this.posLabel16.Name = "posLabel16";
            this.posLabel16.Size = new System.Drawing.Size(4, 4);
            this.posLabel16.TabIndex = 495;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.ckPrintonReceipt);
            this.pnlCenter.Controls.Add(this.ckPrintonCustomerSlip);
            this.pnlCenter.Controls.Add(this.ckEnable);
            this.pnlCenter.Controls.Add(this.tbBusinessId);
            this.pnlCenter.Controls.Add(this.posLabel3);
            this.pnlCenter.Controls.Add(this.posLabel4);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.posLabel16);
            this.pnlCenter.Controls.Add(this.posLabel15);
            this.pnlCenter.Controls.Add(this.tbLocationId);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(843, 203);
            this.pnlCenter.TabIndex = 349;
            this.pnlCenter.WidthPercent = 0;
            // 
            // ckPrintonReceipt
            // 
            this.ckPrintonReceipt.AutoSize = true;
            this.ckPrintonReceipt.Checked = true;
            this.ckPrintonReceipt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckPrintonReceipt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckPrintonReceipt.Location = new System.Drawing.Point(443, 109);
            this.ckPrintonReceipt.Name = "ckPrintonReceipt";
            this.ckPrintonReceipt.Size = new System.Drawing.Size(113, 19);
            this.ckPrintonReceipt.TabIndex = 20144;
            this.ckPrintonReceipt.Tag = "9191";
            this.ckPrintonReceipt.Text = "Print on Receipt";
            this.ckPrintonReceipt.UseVisualStyleBackColor = true;
            // 
            // ckPrintonCustomerSlip
            // 
            this.ckPrintonCustomerSlip.AutoSize = true;
            this.ckPrintonCustomerSlip.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckPrintonCustomerSlip.Location = new System.Drawing.Point(15, 109);
            this.ckPrintonCustomerSlip.Name = "ckPrintonCustomerSlip";
            this.ckPrintonCustomerSlip.Size = new System.Drawing.Size(150, 19);
            this.ckPrintonCustomerSlip.TabIndex = 20141;
            this.ckPrintonCustomerSlip.Tag = "9190";
            this.ckPrintonCustomerSlip.Text = "Print on Customer Slip";
            this.ckPrintonCustomerSlip.UseVisualStyleBackColor = true;
            // 
            // ckEnable
            // 
            this.ckEnable.AutoSize = true;
            this.ckEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckEnable.Location = new System.Drawing.Point(15, 17);
            this.ckEnable.Name = "ckEnable";
            this.ckEnable.Size = new System.Drawing.Size(72, 19);
            this.ckEnable.TabIndex = 20138;
            this.ckEnable.Tag = "6135";
            this.ckEnable.Text = "Enabled";
            this.ckEnable.UseVisualStyleBackColor = true;
            // 
            // tbBusinessId
            // 
            this.tbBusinessId.BackColor = System.Drawing.Color.White;
            this.tbBusinessId.BASDCODE = "";
            this.tbBusinessId.CausesValidation = false;
            this.tbBusinessId.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbBusinessId.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbBusinessId.FORMATSTRING = null;
            this.tbBusinessId.HideSelection = false;
            this.tbBusinessId.Location = new System.Drawing.Point(15, 73);
            this.tbBusinessId.Masked = ZENMETOR.Util.POSMaskEdit.PMask.text;
            this.tbBusinessId.MaxLength = 50;
            this.tbBusinessId.Name = "tbBusinessId";
            this.tbBusinessId.NoEnter = false;
            this.tbBusinessId.Size = new System.Drawing.Size(360, 30);
            this.tbBusinessId.TabIndex = 1;
            this.tbBusinessId.WordWrap = false;
            // 
            // posLabel3
            // 
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel3.ForeColor = System.Drawing.Color.Navy;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(27, 49);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(258, 21);
            this.posLabel3.TabIndex = 20121;
            this.posLabel3.Tag = "9188";
            this.posLabel3.Text = "Business Id";
            this.posLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel4
            // 
            this.posLabel4.BackColor = System.Drawing.Color.Navy;
            this.posLabel4.Export = false;
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new System.Drawing.Point(17, 58);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(4, 4);
            this.posLabel4.TabIndex = 20122;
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
            this.btnSave.LanguageID = "1006";
            this.btnSave.Location = new System.Drawing.Point(687, 146);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 43);
            this.btnSave.TabIndex = 411;
            this.btnSave.TabStop = false;
            this.btnSave.Tag = "1006";
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(745, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 456;
            this.btnKeyboard.TabStop = false;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(801, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 41);
            this.btnClose.TabIndex = 348;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_KANGAROO_REWARDS_SETTINGS
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(863, 265);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_KANGAROO_REWARDS_SETTINGS";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_KANGAROO_REWARDS_OPTIONS_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
