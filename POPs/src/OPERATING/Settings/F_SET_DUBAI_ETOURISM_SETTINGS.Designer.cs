namespace POPs.OPERATING.Settings
{
    partial class F_SET_DUBAI_ETOURISM_SETTINGS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_DUBAI_ETOURISM_SETTINGS));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnUploadPreviousRecords = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.chkETourismEnabled = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblPassword = new ZENMETOR.Util.POSLabel();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.lblUsername = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.txtGroupId = new System.Windows.Forms.TextBox();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblGroupId = new ZENMETOR.Util.POSLabel();
            this.label12 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnUploadPreviousRecords);
            this.pnlCenter.Controls.Add(this.chkETourismEnabled);
            this.pnlCenter.Controls.Add(this.txtPassword);
            this.pnlCenter.Controls.Add(this.lblPassword);
            this.pnlCenter.Controls.Add(this.posLabel3);
            this.pnlCenter.Controls.Add(this.txtUsername);
            this.pnlCenter.Controls.Add(this.lblUsername);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.txtGroupId);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.lblGroupId);
            this.pnlCenter.Controls.Add(this.label12);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(620, 420);
            this.pnlCenter.TabIndex = 337;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnUploadPreviousRecords
            // 
            this.btnUploadPreviousRecords.BackColor = System.Drawing.Color.Transparent;
            this.btnUploadPreviousRecords.BackgroundImage = NResource._1btnON_116x58;
            this.btnUploadPreviousRecords.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUploadPreviousRecords.DisableForeColor = System.Drawing.Color.White;
            this.btnUploadPreviousRecords.DisableImage = NResource._1btnOFF_116x58;
            this.btnUploadPreviousRecords.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnUploadPreviousRecords.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnUploadPreviousRecords.LanguageID = "9160";
            this.btnUploadPreviousRecords.Location = new System.Drawing.Point(27, 337);
            this.btnUploadPreviousRecords.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUploadPreviousRecords.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnUploadPreviousRecords.Name = "btnUploadPreviousRecords";
            this.btnUploadPreviousRecords.Size = new System.Drawing.Size(116, 58);
            this.btnUploadPreviousRecords.TabIndex = 20097;
            this.btnUploadPreviousRecords.Text = "Update Previous Records";
            this.btnUploadPreviousRecords.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUploadPreviousRecords.Click += new System.EventHandler(this.btnUploadPreviousRecords_Click);
            // 
            // chkETourismEnabled
            // 
            this.chkETourismEnabled.BackColor = System.Drawing.Color.Transparent;
            this.chkETourismEnabled.Checked = false;
            this.chkETourismEnabled.CheckedBackgroundImage = null;
            this.chkETourismEnabled.CheckedIcon = NResource.ChkBtn_on;
            this.chkETourismEnabled.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkETourismEnabled.DisableImage = null;
            this.chkETourismEnabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkETourismEnabled.ForeColor = System.Drawing.Color.Navy;
            this.chkETourismEnabled.Icon = NResource.ChkBtn_off;
            this.chkETourismEnabled.LanguageID = "6135";
            this.chkETourismEnabled.Location = new System.Drawing.Point(34, 226);
            this.chkETourismEnabled.Name = "chkETourismEnabled";
            this.chkETourismEnabled.Size = new System.Drawing.Size(393, 24);
            this.chkETourismEnabled.TabIndex = 20096;
            this.chkETourismEnabled.Tag = "6096";
            this.chkETourismEnabled.TagEx = null;
            this.chkETourismEnabled.Text = "Enable";
            this.chkETourismEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPassword
            // 
            this.txtPassword.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPassword.Location = new System.Drawing.Point(34, 176);
            this.txtPassword.MaxLength = 64;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(393, 30);
            this.txtPassword.TabIndex = 417;
            // 
            // lblPassword
            // 
            this.lblPassword.Export = false;
            this.lblPassword.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassword.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblPassword.IsFlexible = false;
            this.lblPassword.Location = new System.Drawing.Point(31, 152);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(267, 21);
            this.lblPassword.TabIndex = 415;
            this.lblPassword.Tag = "8476";
            this.lblPassword.Text = "SFTP Password";
            this.lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel3
            // 
            this.posLabel3.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel3.Export = false;
            this.posLabel3.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(24, 161);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(4, 4);
            this.posLabel3.TabIndex = 416;
            // 
            // txtUsername
            // 
            this.txtUsername.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUsername.Location = new System.Drawing.Point(34, 110);
            this.txtUsername.MaxLength = 64;
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(393, 30);
            this.txtUsername.TabIndex = 414;
            // 
            // lblUsername
            // 
            this.lblUsername.Export = false;
            this.lblUsername.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsername.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblUsername.IsFlexible = false;
            this.lblUsername.Location = new System.Drawing.Point(31, 86);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(267, 21);
            this.lblUsername.TabIndex = 412;
            this.lblUsername.Tag = "8475";
            this.lblUsername.Text = "SFTP Username";
            this.lblUsername.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel2.Export = false;
            this.posLabel2.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(24, 95);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 413;
            // 
            // txtGroupId
            // 
            this.txtGroupId.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGroupId.Location = new System.Drawing.Point(34, 45);
            this.txtGroupId.MaxLength = 64;
            this.txtGroupId.Name = "txtGroupId";
            this.txtGroupId.Size = new System.Drawing.Size(393, 30);
            this.txtGroupId.TabIndex = 411;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(477, 337);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 410;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // lblGroupId
            // 
            this.lblGroupId.Export = false;
            this.lblGroupId.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupId.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblGroupId.IsFlexible = false;
            this.lblGroupId.Location = new System.Drawing.Point(31, 21);
            this.lblGroupId.Name = "lblGroupId";
            this.lblGroupId.Size = new System.Drawing.Size(267, 21);
            this.lblGroupId.TabIndex = 391;
            this.lblGroupId.Tag = "9100";
            this.lblGroupId.Text = "Group ID";
            this.lblGroupId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.OrangeRed;
            this.label12.Export = false;
            this.label12.ForeColor = System.Drawing.Color.OrangeRed;
            this.label12.IsFlexible = false;
            this.label12.Location = new System.Drawing.Point(24, 30);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(4, 4);
            this.label12.TabIndex = 392;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(577, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 336;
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
            this.label1.Size = new System.Drawing.Size(559, 32);
            this.label1.TabIndex = 335;
            this.label1.Tag = "8473";
            this.label1.Text = "Tourism Electronic Statistics System";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_SET_DUBAI_ETOURISM_SETTINGS
            // 
            this.BackColor = System.Drawing.Color.FromArgb(42, 42, 42);
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_DUBAI_ETOURISM_SETTINGS";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_DUBAI_ETOURISM_SETTINGS_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.ResumeLayout(false);
        }

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel label12;
        private ZENMETOR.Util.POSLabel lblGroupId;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private System.Windows.Forms.TextBox txtGroupId;
        private System.Windows.Forms.TextBox txtUsername;
        private ZENMETOR.Util.POSLabel lblUsername;
        private ZENMETOR.Util.POSLabel posLabel2;
        private System.Windows.Forms.TextBox txtPassword;
        private ZENMETOR.Util.POSLabel lblPassword;
        private ZENMETOR.Util.POSLabel posLabel3;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkETourismEnabled;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUploadPreviousRecords;
    }
}
