namespace POPs.OPERATING.Settings
{
    partial class F_SET_DATAINIT_VERFIY_METHOD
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_DATAINIT_VERFIY_METHOD));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.rdoEmail = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoAdmin = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.lbldatainitmethode = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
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
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(432, 39);
            this.label1.TabIndex = 438;
            this.label1.Tag = "7701";
            this.label1.Text = "Administrator Password Setting";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.rdoEmail);
            this.pnlCenter.Controls.Add(this.rdoAdmin);
            this.pnlCenter.Controls.Add(this.lbldatainitmethode);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(563, 214);
            this.pnlCenter.TabIndex = 436;
            this.pnlCenter.WidthPercent = 0;
            // 
            // rdoEmail
            // 
            this.rdoEmail.BackColor = System.Drawing.Color.Transparent;
            this.rdoEmail.Checked = true;
            this.rdoEmail.CheckedBackgroundImage = null;
            this.rdoEmail.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoEmail.CheckedIcon = global::POPs.NResource.Radio_on;
            this.rdoEmail.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.rdoEmail.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.rdoEmail.Icon = global::POPs.NResource.Radio_off;
            this.rdoEmail.LanguageID = "7703";
            this.rdoEmail.Location = new System.Drawing.Point(43, 60);
            this.rdoEmail.Name = "rdoEmail";
            this.rdoEmail.Size = new System.Drawing.Size(220, 28);
            this.rdoEmail.TabIndex = 20063;
            this.rdoEmail.TabStop = true;
            this.rdoEmail.Tag = "";
            this.rdoEmail.Text = "by Email";
            this.rdoEmail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoEmail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoEmail.UseVisualStyleBackColor = true;
            // 
            // rdoAdmin
            // 
            this.rdoAdmin.BackColor = System.Drawing.Color.Transparent;
            this.rdoAdmin.CheckedBackgroundImage = null;
            this.rdoAdmin.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoAdmin.CheckedIcon = global::POPs.NResource.Radio_on;
            this.rdoAdmin.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.rdoAdmin.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.rdoAdmin.Icon = global::POPs.NResource.Radio_off;
            this.rdoAdmin.LanguageID = "7702";
            this.rdoAdmin.Location = new System.Drawing.Point(269, 60);
            this.rdoAdmin.Name = "rdoAdmin";
            this.rdoAdmin.Size = new System.Drawing.Size(225, 28);
            this.rdoAdmin.TabIndex = 20064;
            this.rdoAdmin.Tag = "";
            this.rdoAdmin.Text = "Admin Password";
            this.rdoAdmin.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoAdmin.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoAdmin.UseVisualStyleBackColor = true;
            // 
            // lbldatainitmethode
            // 
            this.lbldatainitmethode.Export = false;
            this.lbldatainitmethode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbldatainitmethode.ForeColor = System.Drawing.Color.Navy;
            this.lbldatainitmethode.Location = new System.Drawing.Point(50, 21);
            this.lbldatainitmethode.Name = "lbldatainitmethode";
            this.lbldatainitmethode.Size = new System.Drawing.Size(396, 21);
            this.lbldatainitmethode.TabIndex = 474;
            this.lbldatainitmethode.Tag = "7701";
            this.lbldatainitmethode.Text = "Data Initialization method";
            this.lbldatainitmethode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Navy;
            this.label3.Export = false;
            this.label3.Location = new System.Drawing.Point(40, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(4, 4);
            this.label3.TabIndex = 473;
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
            this.btnSave.Location = new System.Drawing.Point(429, 143);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 411;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(524, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(55, 42);
            this.btnClose.TabIndex = 437;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_SET_DATAINIT_VERFIY_METHOD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(583, 276);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_DATAINIT_VERFIY_METHOD";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "F_SET_ADMINPASSWORD";
            this.Load += new System.EventHandler(this.F_SET_ADMINPASSWORD_Load);
            this.pnlCenter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private ZENMETOR.Util.POSLabel lbldatainitmethode;
        private ZENMETOR.Util.POSLabel label3;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoEmail;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoAdmin;
    }
}
