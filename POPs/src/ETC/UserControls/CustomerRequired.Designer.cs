namespace POPs.ETC.UserControls
{
    partial class CustomerRequired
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerRequired));
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.btnCancel = new ZENMETOR.Util.POSButton();
            this.btnAdd = new ZENMETOR.Util.POSButton();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.cboCountry = new ZENMETOR.Util.POSComboBox();
            this.tbNumber = new ZENMETOR.Util.POSMaskEdit();
            this.posTextBox1 = new ZENMETOR.Util.POSTextBox();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.posPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // posLabel1
            // 
            this.posLabel1.AutoSize = true;
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(45, 19);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(384, 20);
            this.posLabel1.TabIndex = 0;
            this.posLabel1.Text = "No customer is selected, Please Add Customer";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.CImage = null;
            this.btnCancel.IMGLOCK = true;
            this.btnCancel.Location = new System.Drawing.Point(3, 218);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(114, 49);
            this.btnCancel.StrokeColor = System.Drawing.Color.Black;
            this.btnCancel.TabIndex = 1;
            this.btnCancel.TagEx = null;
            this.btnCancel.Text = "Back";
            this.btnCancel.usepos = false;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.SystemColors.Control;
            this.btnAdd.CImage = null;
            this.btnAdd.IMGLOCK = true;
            this.btnAdd.Location = new System.Drawing.Point(355, 218);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(114, 49);
            this.btnAdd.StrokeColor = System.Drawing.Color.Black;
            this.btnAdd.TabIndex = 2;
            this.btnAdd.TagEx = null;
            this.btnAdd.Text = "New Customer";
            this.btnAdd.usepos = false;
            this.btnAdd.UseVisualStyleBackColor = false;
            // 
            // posPanel1
            // 
            this.posPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Controls.Add(this.cboCountry);
            this.posPanel1.Controls.Add(this.tbNumber);
            this.posPanel1.Controls.Add(this.posTextBox1);
            this.posPanel1.Controls.Add(this.posLabel3);
            this.posPanel1.Controls.Add(this.posLabel2);
            this.posPanel1.Controls.Add(this.posLabel1);
            this.posPanel1.Controls.Add(this.btnAdd);
            this.posPanel1.Controls.Add(this.btnCancel);
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(13, 51);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(472, 270);
            this.posPanel1.TabIndex = 3;
            this.posPanel1.WidthPercent = 0;
            // 
            // cboCountry
            // 
            this.cboCountry.BackColor = System.Drawing.Color.White;
            this.cboCountry.CODE = "";
            this.cboCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCountry.Font = new System.Drawing.Font("Arial", 12F);
            this.cboCountry.FormatString = "D";
            this.cboCountry.FormattingEnabled = true;
            this.cboCountry.Location = new System.Drawing.Point(49, 99);
            this.cboCountry.Name = "cboCountry";
            this.cboCountry.Size = new System.Drawing.Size(78, 26);
            this.cboCountry.SQL = "";
            this.cboCountry.TabIndex = 7;
            // 
            // tbNumber
            // 
            this.tbNumber.BASDCODE = "";
            this.tbNumber.Font = new System.Drawing.Font("Arial", 12F);
            this.tbNumber.FORMATSTRING = null;
            this.tbNumber.Location = new System.Drawing.Point(163, 99);
            this.tbNumber.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Phone;
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.NoEnter = false;
            this.tbNumber.Size = new System.Drawing.Size(234, 26);
            this.tbNumber.TabIndex = 6;
            // 
            // posTextBox1
            // 
            this.posTextBox1.BASDCODE = "";
            this.posTextBox1.Font = new System.Drawing.Font("Arial", 12F);
            this.posTextBox1.Location = new System.Drawing.Point(49, 155);
            this.posTextBox1.Name = "posTextBox1";
            this.posTextBox1.NoEnter = false;
            this.posTextBox1.Size = new System.Drawing.Size(348, 26);
            this.posTextBox1.TabIndex = 5;
            // 
            // posLabel3
            // 
            this.posLabel3.AutoSize = true;
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(49, 134);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(52, 18);
            this.posLabel3.TabIndex = 4;
            this.posLabel3.Text = "Name";
            // 
            // posLabel2
            // 
            this.posLabel2.AutoSize = true;
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.posLabel2.ForeColor = System.Drawing.Color.Red;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(49, 78);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(120, 18);
            this.posLabel2.TabIndex = 3;
            this.posLabel2.Text = "Phone Number";
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(378, 13);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 452;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(426, 11);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(59, 34);
            this.btnClose.TabIndex = 453;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // CustomerRequired
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.posPanel1);
            this.Name = "CustomerRequired";
            this.Size = new System.Drawing.Size(498, 332);
            this.Load += new System.EventHandler(this.CustomerRequired_Load);
            this.posPanel1.ResumeLayout(false);
            this.posPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSButton btnCancel;
        private ZENMETOR.Util.POSButton btnAdd;
        private ZENMETOR.Util.POSPanel posPanel1;
        private ZENMETOR.Util.POSMaskEdit tbNumber;
        private ZENMETOR.Util.POSTextBox posTextBox1;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSLabel posLabel2;        
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSComboBox cboCountry;
    }
}
