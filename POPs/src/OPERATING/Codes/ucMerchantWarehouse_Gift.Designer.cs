namespace POPs.OPERATING.Codes
{
    partial class ucMerchantWarehouse_Gift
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelProcessor = new System.Windows.Forms.Label();
            this.textBoxMerchantKey = new ZENMETOR.Util.POSMaskEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxMerchantName = new ZENMETOR.Util.POSMaskEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxMerchantID = new ZENMETOR.Util.POSMaskEdit();
            this.label22 = new System.Windows.Forms.Label();
            this.checkBoxProcessor = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxBalance = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxKeyedIn = new System.Windows.Forms.CheckBox();
            this.txtAmount = new ZENMETOR.Util.POSMaskEdit();
            this.textBoxCardNo = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.buttonSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbButtonGetBalance = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbButtonAddValue = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbButtonActive = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(27, 182);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(91, 14);
            this.label8.TabIndex = 39;
            this.label8.Text = "Merchant Key";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(27, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Gift Card Company";
            // 
            // labelProcessor
            // 
            this.labelProcessor.AutoSize = true;
            this.labelProcessor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProcessor.ForeColor = System.Drawing.Color.Navy;
            this.labelProcessor.Location = new System.Drawing.Point(160, 14);
            this.labelProcessor.Name = "labelProcessor";
            this.labelProcessor.Size = new System.Drawing.Size(137, 14);
            this.labelProcessor.TabIndex = 41;
            this.labelProcessor.Text = "Merchant Warehouse";
            // 
            // textBoxMerchantKey
            // 
            this.textBoxMerchantKey.BackColor = System.Drawing.Color.White;
            this.textBoxMerchantKey.BASDCODE = "";
            this.textBoxMerchantKey.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.textBoxMerchantKey.FORMATSTRING = null;
            this.textBoxMerchantKey.Location = new System.Drawing.Point(163, 172);
            this.textBoxMerchantKey.Masked = ZENMETOR.Util.POSMaskEdit.PMask.NORMAL;
            this.textBoxMerchantKey.MaxLength = 100;
            this.textBoxMerchantKey.Name = "textBoxMerchantKey";
            this.textBoxMerchantKey.NoEnter = false;
            this.textBoxMerchantKey.Size = new System.Drawing.Size(292, 31);
            this.textBoxMerchantKey.TabIndex = 3;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(18, 20);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(4, 4);
            this.label19.TabIndex = 431;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Navy;
            this.label18.Location = new System.Drawing.Point(18, 188);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(4, 4);
            this.label18.TabIndex = 437;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(18, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 442;
            // 
            // textBoxMerchantName
            // 
            this.textBoxMerchantName.BackColor = System.Drawing.Color.White;
            this.textBoxMerchantName.BASDCODE = "";
            this.textBoxMerchantName.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.textBoxMerchantName.FORMATSTRING = null;
            this.textBoxMerchantName.Location = new System.Drawing.Point(163, 88);
            this.textBoxMerchantName.Masked = ZENMETOR.Util.POSMaskEdit.PMask.NORMAL;
            this.textBoxMerchantName.MaxLength = 100;
            this.textBoxMerchantName.Name = "textBoxMerchantName";
            this.textBoxMerchantName.NoEnter = false;
            this.textBoxMerchantName.Size = new System.Drawing.Size(292, 31);
            this.textBoxMerchantName.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(27, 98);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(102, 14);
            this.label10.TabIndex = 441;
            this.label10.Text = "Merchant Name";
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(18, 146);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(4, 4);
            this.label13.TabIndex = 445;
            // 
            // textBoxMerchantID
            // 
            this.textBoxMerchantID.BackColor = System.Drawing.Color.White;
            this.textBoxMerchantID.BASDCODE = "";
            this.textBoxMerchantID.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.textBoxMerchantID.FORMATSTRING = null;
            this.textBoxMerchantID.Location = new System.Drawing.Point(163, 130);
            this.textBoxMerchantID.Masked = ZENMETOR.Util.POSMaskEdit.PMask.NORMAL;
            this.textBoxMerchantID.MaxLength = 100;
            this.textBoxMerchantID.Name = "textBoxMerchantID";
            this.textBoxMerchantID.NoEnter = false;
            this.textBoxMerchantID.Size = new System.Drawing.Size(292, 31);
            this.textBoxMerchantID.TabIndex = 2;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Navy;
            this.label22.Location = new System.Drawing.Point(27, 140);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(83, 14);
            this.label22.TabIndex = 444;
            this.label22.Text = "Merchant ID";
            // 
            // checkBoxProcessor
            // 
            this.checkBoxProcessor.AutoSize = true;
            this.checkBoxProcessor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.checkBoxProcessor.Location = new System.Drawing.Point(163, 58);
            this.checkBoxProcessor.Name = "checkBoxProcessor";
            this.checkBoxProcessor.Size = new System.Drawing.Size(213, 18);
            this.checkBoxProcessor.TabIndex = 0;
            this.checkBoxProcessor.Text = "Use this company as processor";
            this.checkBoxProcessor.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pbButtonGetBalance);
            this.groupBox1.Controls.Add(this.pbButtonAddValue);
            this.groupBox1.Controls.Add(this.pbButtonActive);
            this.groupBox1.Controls.Add(this.txtAmount);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.textBoxBalance);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBoxCardNo);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.checkBoxKeyedIn);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.groupBox1.ForeColor = System.Drawing.Color.Navy;
            this.groupBox1.Location = new System.Drawing.Point(18, 230);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(866, 212);
            this.groupBox1.TabIndex = 449;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Card Account Management";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(23, 160);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(4, 4);
            this.label9.TabIndex = 460;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(23, 119);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(4, 4);
            this.label7.TabIndex = 459;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(23, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(4, 4);
            this.label6.TabIndex = 458;
            // 
            // textBoxBalance
            // 
            this.textBoxBalance.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.textBoxBalance.Location = new System.Drawing.Point(156, 145);
            this.textBoxBalance.Name = "textBoxBalance";
            this.textBoxBalance.ReadOnly = true;
            this.textBoxBalance.Size = new System.Drawing.Size(100, 31);
            this.textBoxBalance.TabIndex = 3;
            this.textBoxBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(42, 155);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 14);
            this.label5.TabIndex = 456;
            this.label5.Text = "Balance";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(42, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 14);
            this.label4.TabIndex = 454;
            this.label4.Text = "Amounts to add";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(42, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 14);
            this.label3.TabIndex = 452;
            this.label3.Text = "Card Number";
            // 
            // checkBoxKeyedIn
            // 
            this.checkBoxKeyedIn.AutoSize = true;
            this.checkBoxKeyedIn.ForeColor = System.Drawing.Color.Black;
            this.checkBoxKeyedIn.Location = new System.Drawing.Point(47, 31);
            this.checkBoxKeyedIn.Name = "checkBoxKeyedIn";
            this.checkBoxKeyedIn.Size = new System.Drawing.Size(64, 18);
            this.checkBoxKeyedIn.TabIndex = 0;
            this.checkBoxKeyedIn.Text = "Key-in";
            this.checkBoxKeyedIn.UseVisualStyleBackColor = true;
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.White;
            this.txtAmount.BASDCODE = "";
            this.txtAmount.CausesValidation = false;
            this.txtAmount.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtAmount.FORMATSTRING = null;
            this.txtAmount.HideSelection = false;
            this.txtAmount.Location = new System.Drawing.Point(156, 104);
            this.txtAmount.Masked = ZENMETOR.Util.POSMaskEdit.PMask.AMOUNT;
            this.txtAmount.MaxLength = 18;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.NoEnter = false;
            this.txtAmount.Size = new System.Drawing.Size(128, 30);
            this.txtAmount.TabIndex = 2;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.WordWrap = false;
            // 
            // textBoxCardNo
            // 
            this.textBoxCardNo.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.textBoxCardNo.Location = new System.Drawing.Point(156, 62);
            this.textBoxCardNo.Name = "textBoxCardNo";
            this.textBoxCardNo.Size = new System.Drawing.Size(278, 31);
            this.textBoxCardNo.TabIndex = 1;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label23.ForeColor = System.Drawing.Color.Navy;
            this.label23.Location = new System.Drawing.Point(715, 20);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(161, 14);
            this.label23.TabIndex = 453;
            this.label23.Text = "merchantwarehouse.com";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(671, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(205, 14);
            this.label11.TabIndex = 452;
            this.label11.Text = "Tech Support : 1-800-498-0823";
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonSave.BackColor = System.Drawing.Color.Transparent;
            this.buttonSave.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.buttonSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonSave.DisableForeColor = System.Drawing.Color.White;
            this.buttonSave.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.buttonSave.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.buttonSave.LanguageID = "1099";
            this.buttonSave.Location = new System.Drawing.Point(760, 453);
            this.buttonSave.MouseDownForeColor = System.Drawing.Color.White;
            this.buttonSave.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(116, 58);
            this.buttonSave.TabIndex = 20031;
            this.buttonSave.TabStop = false;
            this.buttonSave.Text = "Save";
            this.buttonSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonSave_MouseClick);
            // 
            // pbButtonGetBalance
            // 
            this.pbButtonGetBalance.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbButtonGetBalance.BackColor = System.Drawing.Color.Transparent;
            this.pbButtonGetBalance.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.pbButtonGetBalance.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbButtonGetBalance.DisableForeColor = System.Drawing.Color.White;
            this.pbButtonGetBalance.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.pbButtonGetBalance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbButtonGetBalance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbButtonGetBalance.LanguageID = "";
            this.pbButtonGetBalance.Location = new System.Drawing.Point(742, 141);
            this.pbButtonGetBalance.MouseDownForeColor = System.Drawing.Color.White;
            this.pbButtonGetBalance.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.pbButtonGetBalance.Name = "pbButtonGetBalance";
            this.pbButtonGetBalance.Size = new System.Drawing.Size(116, 58);
            this.pbButtonGetBalance.TabIndex = 20032;
            this.pbButtonGetBalance.TabStop = false;
            this.pbButtonGetBalance.Text = "Get Balance";
            this.pbButtonGetBalance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbButtonGetBalance.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbButtonGetBalance_MouseClick);
            // 
            // pbButtonAddValue
            // 
            this.pbButtonAddValue.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbButtonAddValue.BackColor = System.Drawing.Color.Transparent;
            this.pbButtonAddValue.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.pbButtonAddValue.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbButtonAddValue.DisableForeColor = System.Drawing.Color.White;
            this.pbButtonAddValue.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.pbButtonAddValue.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbButtonAddValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbButtonAddValue.LanguageID = "";
            this.pbButtonAddValue.Location = new System.Drawing.Point(742, 76);
            this.pbButtonAddValue.MouseDownForeColor = System.Drawing.Color.White;
            this.pbButtonAddValue.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.pbButtonAddValue.Name = "pbButtonAddValue";
            this.pbButtonAddValue.Size = new System.Drawing.Size(116, 58);
            this.pbButtonAddValue.TabIndex = 20033;
            this.pbButtonAddValue.TabStop = false;
            this.pbButtonAddValue.Text = "Add Value";
            this.pbButtonAddValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbButtonAddValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbButtonAddValue_MouseClick);
            // 
            // pbButtonActive
            // 
            this.pbButtonActive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbButtonActive.BackColor = System.Drawing.Color.Transparent;
            this.pbButtonActive.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.pbButtonActive.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbButtonActive.DisableForeColor = System.Drawing.Color.White;
            this.pbButtonActive.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.pbButtonActive.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbButtonActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbButtonActive.LanguageID = "";
            this.pbButtonActive.Location = new System.Drawing.Point(742, 12);
            this.pbButtonActive.MouseDownForeColor = System.Drawing.Color.White;
            this.pbButtonActive.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.pbButtonActive.Name = "pbButtonActive";
            this.pbButtonActive.Size = new System.Drawing.Size(116, 58);
            this.pbButtonActive.TabIndex = 20034;
            this.pbButtonActive.TabStop = false;
            this.pbButtonActive.Text = "Activate & Add Value";
            this.pbButtonActive.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbButtonActive.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbButtonActivate_MouseClick);
            // 
            // ucMerchantWarehouse_Gift
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.checkBoxProcessor);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.textBoxMerchantID);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxMerchantName);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.textBoxMerchantKey);
            this.Controls.Add(this.labelProcessor);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label1);
            this.Name = "MerchantWarehouse_Gift";
            this.Size = new System.Drawing.Size(898, 529);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelProcessor;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label22;
        public ZENMETOR.Util.POSMaskEdit textBoxMerchantKey;
        public ZENMETOR.Util.POSMaskEdit textBoxMerchantName;
        public ZENMETOR.Util.POSMaskEdit textBoxMerchantID;
        public System.Windows.Forms.CheckBox checkBoxProcessor;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxBalance;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBoxKeyedIn;
        private ZENMETOR.Util.POSMaskEdit txtAmount;
        public System.Windows.Forms.TextBox textBoxCardNo;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label11;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton buttonSave;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton pbButtonGetBalance;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton pbButtonAddValue;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton pbButtonActive;

    }
}
