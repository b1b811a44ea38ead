namespace POPs.OPERATING.Settings
{
    partial class F_SET_ACC_SYS_INTEGRATION2
    {        
        #region Windows Form Designer generated code
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_ACC_SYS_INTEGRATION2));
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.btnModifierSettingByMenu = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnAdditionalItemSetting = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnModifierGroupSetting = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnApplyModifierItem = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnModifierItemSetting = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.rdoBaseModifierSetting = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rdoModifierSettingByMenu = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.btnCancel = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lblTitle = new ZENMETOR.Util.POSLabel();
            this.posPanel1.SuspendLayout();
            this.panel11.SuspendLayout();
            this.posPanel11.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // posPanel1
            // 
            this.posPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.posPanel1.BackColor = System.Drawing.Color.Gainsboro;
            this.posPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.posPanel1.Controls.Add(this.panel11);
            this.posPanel1.Location = new System.Drawing.Point(8, 54);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Size = new System.Drawing.Size(1008, 636);
            this.posPanel1.TabIndex = 131;
            // 
            // panel11
            // 
            this.panel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel11.BackColor = System.Drawing.Color.Transparent;
            this.panel11.Controls.Add(this.btnModifierSettingByMenu);
            this.panel11.Controls.Add(this.btnAdditionalItemSetting);
            this.panel11.Controls.Add(this.btnModifierGroupSetting);
            this.panel11.Controls.Add(this.btnApplyModifierItem);
            this.panel11.Controls.Add(this.btnModifierItemSetting);
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(1008, 95);
            this.panel11.TabIndex = 4;
            // 
            // btnModifierSettingByMenu
            // 
            this.btnModifierSettingByMenu.BackColor = System.Drawing.Color.Transparent;
            this.btnModifierSettingByMenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModifierSettingByMenu.BackgroundImage")));
            this.btnModifierSettingByMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModifierSettingByMenu.DisableForeColor = System.Drawing.Color.White;
            this.btnModifierSettingByMenu.DisableImage = null;
            this.btnModifierSettingByMenu.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifierSettingByMenu.ForeColor = System.Drawing.Color.Navy;
            this.btnModifierSettingByMenu.LanguageID = "5818";
            this.btnModifierSettingByMenu.Location = new System.Drawing.Point(796, 23);
            this.btnModifierSettingByMenu.MouseDownForeColor = System.Drawing.Color.White;
            this.btnModifierSettingByMenu.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnModifierSettingByMenu.MouseDownImage")));
            this.btnModifierSettingByMenu.Name = "btnModifierSettingByMenu";
            this.btnModifierSettingByMenu.Size = new System.Drawing.Size(187, 51);
            this.btnModifierSettingByMenu.TabIndex = 20057;
            this.btnModifierSettingByMenu.Text = "Sync";
            this.btnModifierSettingByMenu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnAdditionalItemSetting
            // 
            this.btnAdditionalItemSetting.BackColor = System.Drawing.Color.Transparent;
            this.btnAdditionalItemSetting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdditionalItemSetting.BackgroundImage")));
            this.btnAdditionalItemSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAdditionalItemSetting.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnAdditionalItemSetting.DisableImage = null;
            this.btnAdditionalItemSetting.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdditionalItemSetting.ForeColor = System.Drawing.Color.Navy;
            this.btnAdditionalItemSetting.LanguageID = "1215";
            this.btnAdditionalItemSetting.Location = new System.Drawing.Point(16, 23);
            this.btnAdditionalItemSetting.MouseDownForeColor = System.Drawing.Color.White;
            this.btnAdditionalItemSetting.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnAdditionalItemSetting.MouseDownImage")));
            this.btnAdditionalItemSetting.Name = "btnAdditionalItemSetting";
            this.btnAdditionalItemSetting.Size = new System.Drawing.Size(187, 51);
            this.btnAdditionalItemSetting.TabIndex = 20044;
            this.btnAdditionalItemSetting.Text = "Connections";
            this.btnAdditionalItemSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnModifierGroupSetting
            // 
            this.btnModifierGroupSetting.BackColor = System.Drawing.Color.Transparent;
            this.btnModifierGroupSetting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModifierGroupSetting.BackgroundImage")));
            this.btnModifierGroupSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModifierGroupSetting.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnModifierGroupSetting.DisableImage = null;
            this.btnModifierGroupSetting.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifierGroupSetting.ForeColor = System.Drawing.Color.Navy;
            this.btnModifierGroupSetting.LanguageID = "1564";
            this.btnModifierGroupSetting.Location = new System.Drawing.Point(211, 23);
            this.btnModifierGroupSetting.MouseDownForeColor = System.Drawing.Color.White;
            this.btnModifierGroupSetting.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnModifierGroupSetting.MouseDownImage")));
            this.btnModifierGroupSetting.Name = "btnModifierGroupSetting";
            this.btnModifierGroupSetting.Size = new System.Drawing.Size(187, 51);
            this.btnModifierGroupSetting.TabIndex = 20046;
            this.btnModifierGroupSetting.Text = "Workflow";
            this.btnModifierGroupSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnApplyModifierItem
            // 
            this.btnApplyModifierItem.BackColor = System.Drawing.Color.Transparent;
            this.btnApplyModifierItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnApplyModifierItem.BackgroundImage")));
            this.btnApplyModifierItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnApplyModifierItem.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnApplyModifierItem.DisableImage = null;
            this.btnApplyModifierItem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApplyModifierItem.ForeColor = System.Drawing.Color.Navy;
            this.btnApplyModifierItem.LanguageID = "5816";
            this.btnApplyModifierItem.Location = new System.Drawing.Point(601, 23);
            this.btnApplyModifierItem.MouseDownForeColor = System.Drawing.Color.White;
            this.btnApplyModifierItem.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnApplyModifierItem.MouseDownImage")));
            this.btnApplyModifierItem.Name = "btnApplyModifierItem";
            this.btnApplyModifierItem.Size = new System.Drawing.Size(187, 51);
            this.btnApplyModifierItem.TabIndex = 20047;
            this.btnApplyModifierItem.Text = "Items Settings";
            this.btnApplyModifierItem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnModifierItemSetting
            // 
            this.btnModifierItemSetting.BackColor = System.Drawing.Color.Transparent;
            this.btnModifierItemSetting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModifierItemSetting.BackgroundImage")));
            this.btnModifierItemSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModifierItemSetting.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnModifierItemSetting.DisableImage = null;
            this.btnModifierItemSetting.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifierItemSetting.ForeColor = System.Drawing.Color.Navy;
            this.btnModifierItemSetting.LanguageID = "1567";
            this.btnModifierItemSetting.Location = new System.Drawing.Point(406, 23);
            this.btnModifierItemSetting.MouseDownForeColor = System.Drawing.Color.White;
            this.btnModifierItemSetting.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnModifierItemSetting.MouseDownImage")));
            this.btnModifierItemSetting.Name = "btnModifierItemSetting";
            this.btnModifierItemSetting.Size = new System.Drawing.Size(187, 51);
            this.btnModifierItemSetting.TabIndex = 20045;
            this.btnModifierItemSetting.Text = "Mapping";
            this.btnModifierItemSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackColor = System.Drawing.Color.Gainsboro;
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.posPanel11.Controls.Add(this.panel10);
            this.posPanel11.Location = new System.Drawing.Point(8, 696);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Size = new System.Drawing.Size(1008, 64);
            this.posPanel11.TabIndex = 130;
            // 
            // panel10
            // 
            this.panel10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel10.Controls.Add(this.lblMessage);
            this.panel10.Controls.Add(this.pictureBox2);
            this.panel10.Location = new System.Drawing.Point(13, 15);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(984, 38);
            this.panel10.TabIndex = 4;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.Location = new System.Drawing.Point(49, 2);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(933, 34);
            this.lblMessage.TabIndex = 6;
            this.lblMessage.Tag = "";
            this.lblMessage.Text = "- Description -";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox2.Location = new System.Drawing.Point(6, 4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 33);
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            // 
            // rdoBaseModifierSetting
            // 
            this.rdoBaseModifierSetting.BackColor = System.Drawing.Color.Gainsboro;
            this.rdoBaseModifierSetting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoBaseModifierSetting.BackgroundImage")));
            this.rdoBaseModifierSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rdoBaseModifierSetting.CheckedForeColor = System.Drawing.Color.Gainsboro;
            this.rdoBaseModifierSetting.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoBaseModifierSetting.CheckedImage")));
            this.rdoBaseModifierSetting.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.rdoBaseModifierSetting.ForeColor = System.Drawing.Color.White;
            this.rdoBaseModifierSetting.LanguageID = "5817";
            this.rdoBaseModifierSetting.Location = new System.Drawing.Point(29, 60);
            this.rdoBaseModifierSetting.Margin = new System.Windows.Forms.Padding(0);
            this.rdoBaseModifierSetting.Name = "rdoBaseModifierSetting";
            this.rdoBaseModifierSetting.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.rdoBaseModifierSetting.Size = new System.Drawing.Size(191, 50);
            this.rdoBaseModifierSetting.TabIndex = 20033;
            this.rdoBaseModifierSetting.Text = "Base Modifier Setting";
            this.rdoBaseModifierSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoBaseModifierSetting.UseVisualStyleBackColor = false;
            this.rdoBaseModifierSetting.Visible = false;
            // 
            // rdoModifierSettingByMenu
            // 
            this.rdoModifierSettingByMenu.BackColor = System.Drawing.Color.Gainsboro;
            this.rdoModifierSettingByMenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoModifierSettingByMenu.BackgroundImage")));
            this.rdoModifierSettingByMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rdoModifierSettingByMenu.CheckedForeColor = System.Drawing.Color.Gainsboro;
            this.rdoModifierSettingByMenu.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoModifierSettingByMenu.CheckedImage")));
            this.rdoModifierSettingByMenu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.rdoModifierSettingByMenu.ForeColor = System.Drawing.Color.White;
            this.rdoModifierSettingByMenu.LanguageID = "5818";
            this.rdoModifierSettingByMenu.Location = new System.Drawing.Point(220, 60);
            this.rdoModifierSettingByMenu.Margin = new System.Windows.Forms.Padding(0);
            this.rdoModifierSettingByMenu.Name = "rdoModifierSettingByMenu";
            this.rdoModifierSettingByMenu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.rdoModifierSettingByMenu.Size = new System.Drawing.Size(191, 50);
            this.rdoModifierSettingByMenu.TabIndex = 20032;
            this.rdoModifierSettingByMenu.Text = "Modifier Setting by Menu";
            this.rdoModifierSettingByMenu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoModifierSettingByMenu.UseVisualStyleBackColor = false;
            this.rdoModifierSettingByMenu.Visible = false;
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.label10);
            this.pnlTopLine.Controls.Add(this.btnCancel);
            this.pnlTopLine.Controls.Add(this.lblTitle);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 125;
            // 
            // label10
            // 
            this.label10.Image = ((System.Drawing.Image)(resources.GetObject("label10.Image")));
            this.label10.Location = new System.Drawing.Point(963, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(1, 43);
            this.label10.TabIndex = 205;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.Icon = ((System.Drawing.Image)(resources.GetObject("btnCancel.Icon")));
            this.btnCancel.LanguageID = "";
            this.btnCancel.Location = new System.Drawing.Point(964, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(60, 42);
            this.btnCancel.TabIndex = 204;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(11, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(562, 32);
            this.lblTitle.TabIndex = 69;
            this.lblTitle.Tag = "6447";
            this.lblTitle.Text = "Accouting Integration";
            // 
            // F_SET_ACC_SYS_INTEGRATION
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.posPanel1);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlTopLine);
            this.Controls.Add(this.rdoBaseModifierSetting);
            this.Controls.Add(this.rdoModifierSettingByMenu);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_ACC_SYS_INTEGRATION";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.posPanel1.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.posPanel11.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.IContainer components=null;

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
        private ZENMETOR.Util.POSPanel posPanel11;
        private System.Windows.Forms.Panel panel10;
        private ZENMETOR.Util.POSLabel lblMessage;
        private System.Windows.Forms.PictureBox pictureBox2;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnCancel;
        private ZENMETOR.Util.POSLabel label10;
        private ZENMETOR.Util.POSLabel lblTitle;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSPanel posPanel1;
        private System.Windows.Forms.Panel panel11;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoModifierSettingByMenu;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoBaseModifierSetting;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnAdditionalItemSetting;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnApplyModifierItem;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnModifierItemSetting;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnModifierGroupSetting;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnModifierSettingByMenu;
    }
}
