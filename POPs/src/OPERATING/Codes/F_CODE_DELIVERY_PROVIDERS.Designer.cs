namespace POPs.OPERATING.Codes
{
    partial class F_CODE_DELIVERY_PROVIDERS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CODE_DELIVERY_PROVIDERS));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.pnlAreas = new ZENMETOR.Util.POSFlowLayoutPanel();
            this.btnArea = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbLineTextPanel16 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.rdoBlocks = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoCities = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.posLabel33 = new ZENMETOR.Util.POSLabel();
            this.rdoAuto = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoManual = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.posTableLayoutPanel1 = new ZENMETOR.Util.POSTableLayoutPanel();
            this.chkEnable = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.cboProvider = new ZENMETOR.Util.POSComboBox();
            this.btnLogin = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            this.pbLineTextPanel16.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(314, 32);
            this.label1.TabIndex = 328;
            this.label1.Tag = "8645";
            this.label1.Text = "Delivery Providers";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.pnlAreas);
            this.pnlCenter.Controls.Add(this.btnArea);
            this.pnlCenter.Controls.Add(this.pbLineTextPanel16);
            this.pnlCenter.Controls.Add(this.posTableLayoutPanel1);
            this.pnlCenter.Controls.Add(this.chkEnable);
            this.pnlCenter.Controls.Add(this.posLabel5);
            this.pnlCenter.Controls.Add(this.posLabel6);
            this.pnlCenter.Controls.Add(this.cboProvider);
            this.pnlCenter.Controls.Add(this.btnLogin);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(853, 608);
            this.pnlCenter.TabIndex = 331;
            this.pnlCenter.WidthPercent = 0;
            // 
            // pnlAreas
            // 
            this.pnlAreas.AutoScroll = true;
            this.pnlAreas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAreas.Location = new System.Drawing.Point(257, 136);
            this.pnlAreas.Name = "pnlAreas";
            this.pnlAreas.Searchable = false;
            this.pnlAreas.SearchControl = null;
            this.pnlAreas.Size = new System.Drawing.Size(583, 129);
            this.pnlAreas.TabIndex = 20073;
            this.pnlAreas.Visible = false;
            // 
            // btnArea
            // 
            this.btnArea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnArea.BackColor = System.Drawing.Color.Transparent;
            this.btnArea.BackgroundImage = NResource._1btnON_116x58;
            this.btnArea.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnArea.DisableForeColor = System.Drawing.Color.White;
            this.btnArea.DisableImage = NResource._1btnOFF_116x58;
            this.btnArea.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnArea.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnArea.LanguageID = "8650";
            this.btnArea.Location = new System.Drawing.Point(263, 72);
            this.btnArea.MouseDownForeColor = System.Drawing.Color.White;
            this.btnArea.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnArea.Name = "btnArea";
            this.btnArea.Size = new System.Drawing.Size(116, 58);
            this.btnArea.TabIndex = 20072;
            this.btnArea.TabStop = false;
            this.btnArea.Text = "Cities";
            this.btnArea.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnArea.Visible = false;
            this.btnArea.Click += new System.EventHandler(this.btnArea_Click);
            // 
            // pbLineTextPanel16
            // 
            this.pbLineTextPanel16.BackColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel16.BaseColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel16.Controls.Add(this.rdoBlocks);
            this.pbLineTextPanel16.Controls.Add(this.rdoCities);
            this.pbLineTextPanel16.Controls.Add(this.posLabel33);
            this.pbLineTextPanel16.Controls.Add(this.rdoAuto);
            this.pbLineTextPanel16.Controls.Add(this.rdoManual);
            this.pbLineTextPanel16.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbLineTextPanel16.LineWidth = 1F;
            this.pbLineTextPanel16.Location = new System.Drawing.Point(33, 77);
            this.pbLineTextPanel16.Name = "pbLineTextPanel16";
            this.pbLineTextPanel16.Radius = 8;
            this.pbLineTextPanel16.Size = new System.Drawing.Size(218, 188);
            this.pbLineTextPanel16.TabIndex = 20069;
            // 
            // rdoBlocks
            // 
            this.rdoBlocks.BackColor = System.Drawing.Color.Transparent;
            this.rdoBlocks.CheckedBackgroundImage = null;
            this.rdoBlocks.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoBlocks.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoBlocks.CheckedIcon")));
            this.rdoBlocks.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoBlocks.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoBlocks.Icon = ((System.Drawing.Image)(resources.GetObject("rdoBlocks.Icon")));
            this.rdoBlocks.LanguageID = "8649";
            this.rdoBlocks.Location = new System.Drawing.Point(11, 105);
            this.rdoBlocks.Name = "rdoBlocks";
            this.rdoBlocks.Size = new System.Drawing.Size(195, 28);
            this.rdoBlocks.TabIndex = 464;
            this.rdoBlocks.Tag = "";
            this.rdoBlocks.Text = "For Selected Blocks";
            this.rdoBlocks.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoBlocks.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoBlocks.UseVisualStyleBackColor = true;
            this.rdoBlocks.CheckedChanged += new System.EventHandler(this.rdoSendStrategy_CheckedChanged);
            // 
            // rdoCities
            // 
            this.rdoCities.BackColor = System.Drawing.Color.Transparent;
            this.rdoCities.CheckedBackgroundImage = null;
            this.rdoCities.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoCities.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoCities.CheckedIcon")));
            this.rdoCities.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCities.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoCities.Icon = ((System.Drawing.Image)(resources.GetObject("rdoCities.Icon")));
            this.rdoCities.LanguageID = "8648";
            this.rdoCities.Location = new System.Drawing.Point(11, 71);
            this.rdoCities.Name = "rdoCities";
            this.rdoCities.Size = new System.Drawing.Size(195, 28);
            this.rdoCities.TabIndex = 463;
            this.rdoCities.Tag = "";
            this.rdoCities.Text = "For Selected Cities";
            this.rdoCities.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoCities.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoCities.UseVisualStyleBackColor = true;
            this.rdoCities.CheckedChanged += new System.EventHandler(this.rdoSendStrategy_CheckedChanged);
            // 
            // posLabel33
            // 
            this.posLabel33.Export = false;
            this.posLabel33.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel33.ForeColor = System.Drawing.Color.Black;
            this.posLabel33.IsFlexible = false;
            this.posLabel33.Location = new System.Drawing.Point(12, 11);
            this.posLabel33.Name = "posLabel33";
            this.posLabel33.Size = new System.Drawing.Size(322, 21);
            this.posLabel33.TabIndex = 462;
            this.posLabel33.Tag = "8647";
            this.posLabel33.Text = "Send Order Strategy";
            this.posLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdoAuto
            // 
            this.rdoAuto.BackColor = System.Drawing.Color.Transparent;
            this.rdoAuto.Checked = true;
            this.rdoAuto.CheckedBackgroundImage = null;
            this.rdoAuto.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoAuto.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoAuto.CheckedIcon")));
            this.rdoAuto.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoAuto.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoAuto.Icon = ((System.Drawing.Image)(resources.GetObject("rdoAuto.Icon")));
            this.rdoAuto.LanguageID = "7148";
            this.rdoAuto.Location = new System.Drawing.Point(11, 37);
            this.rdoAuto.Name = "rdoAuto";
            this.rdoAuto.Size = new System.Drawing.Size(195, 28);
            this.rdoAuto.TabIndex = 459;
            this.rdoAuto.TabStop = true;
            this.rdoAuto.Tag = "";
            this.rdoAuto.Text = "Automatically";
            this.rdoAuto.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoAuto.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoAuto.UseVisualStyleBackColor = true;
            this.rdoAuto.CheckedChanged += new System.EventHandler(this.rdoSendStrategy_CheckedChanged);
            // 
            // rdoManual
            // 
            this.rdoManual.BackColor = System.Drawing.Color.Transparent;
            this.rdoManual.CheckedBackgroundImage = null;
            this.rdoManual.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoManual.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoManual.CheckedIcon")));
            this.rdoManual.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoManual.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoManual.Icon = ((System.Drawing.Image)(resources.GetObject("rdoManual.Icon")));
            this.rdoManual.LanguageID = "7149";
            this.rdoManual.Location = new System.Drawing.Point(11, 139);
            this.rdoManual.Name = "rdoManual";
            this.rdoManual.Size = new System.Drawing.Size(195, 28);
            this.rdoManual.TabIndex = 458;
            this.rdoManual.Tag = "";
            this.rdoManual.Text = "Manually";
            this.rdoManual.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoManual.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoManual.UseVisualStyleBackColor = true;
            this.rdoManual.CheckedChanged += new System.EventHandler(this.rdoSendStrategy_CheckedChanged);
            // 
            // posTableLayoutPanel1
            // 
            this.posTableLayoutPanel1.ColumnCount = 2;
            this.posTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.posTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.posTableLayoutPanel1.Location = new System.Drawing.Point(33, 306);
            this.posTableLayoutPanel1.Name = "posTableLayoutPanel1";
            this.posTableLayoutPanel1.RowCount = 2;
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.posTableLayoutPanel1.Size = new System.Drawing.Size(807, 220);
            this.posTableLayoutPanel1.TabIndex = 20068;
            // 
            // chkEnable
            // 
            this.chkEnable.BackColor = System.Drawing.Color.Transparent;
            this.chkEnable.Checked = false;
            this.chkEnable.CheckedBackgroundImage = null;
            this.chkEnable.CheckedIcon = NResource.ChkBtn_on;
            this.chkEnable.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkEnable.DisableImage = null;
            this.chkEnable.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnable.ForeColor = System.Drawing.Color.Navy;
            this.chkEnable.Icon = NResource.ChkBtn_off;
            this.chkEnable.LanguageID = "6135";
            this.chkEnable.Location = new System.Drawing.Point(24, 544);
            this.chkEnable.Name = "chkEnable";
            this.chkEnable.Size = new System.Drawing.Size(197, 28);
            this.chkEnable.TabIndex = 20067;
            this.chkEnable.TagEx = null;
            this.chkEnable.Text = "Enable";
            this.chkEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkEnable.Click += new System.EventHandler(this.chkEnable_Click);
            // 
            // posLabel5
            // 
            this.posLabel5.BackColor = System.Drawing.Color.Navy;
            this.posLabel5.Export = false;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(30, 20);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(4, 4);
            this.posLabel5.TabIndex = 20065;
            // 
            // posLabel6
            // 
            this.posLabel6.Export = false;
            this.posLabel6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel6.ForeColor = System.Drawing.Color.Navy;
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new System.Drawing.Point(40, 11);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(258, 21);
            this.posLabel6.TabIndex = 20064;
            this.posLabel6.Tag = "8646";
            this.posLabel6.Text = "Delivery Provider";
            this.posLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboProvider
            // 
            this.cboProvider.BackColor = System.Drawing.Color.White;
            this.cboProvider.CODE = "";
            this.cboProvider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProvider.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboProvider.FormatString = "D";
            this.cboProvider.FormattingEnabled = true;
            this.cboProvider.ItemHeight = 23;
            this.cboProvider.Location = new System.Drawing.Point(33, 35);
            this.cboProvider.Name = "cboProvider";
            this.cboProvider.Size = new System.Drawing.Size(807, 31);
            this.cboProvider.SQL = "";
            this.cboProvider.TabIndex = 20063;
            this.cboProvider.SelectedIndexChanged += new System.EventHandler(this.cboProvider_SelectedIndexChanged);
            // 
            // btnLogin
            // 
            this.btnLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLogin.BackColor = System.Drawing.Color.Transparent;
            this.btnLogin.BackgroundImage = NResource._1btnON_116x58;
            this.btnLogin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLogin.DisableForeColor = System.Drawing.Color.White;
            this.btnLogin.DisableImage = NResource._1btnOFF_116x58;
            this.btnLogin.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnLogin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnLogin.LanguageID = "5314";
            this.btnLogin.Location = new System.Drawing.Point(724, 537);
            this.btnLogin.MouseDownForeColor = System.Drawing.Color.White;
            this.btnLogin.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(116, 58);
            this.btnLogin.TabIndex = 491;
            this.btnLogin.TabStop = false;
            this.btnLogin.Text = "Save";
            this.btnLogin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLogin.Click += new System.EventHandler(this.btnSave);
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(810, 11);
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
            this.btnKeyboard.Location = new System.Drawing.Point(756, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 422;
            this.btnKeyboard.TabStop = false;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(812, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 326;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // posLabel1
            // 
            this.posLabel1.AutoSize = true;
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(39, 284);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(174, 19);
            this.posLabel1.TabIndex = 20074;
            this.posLabel1.Tag = "6451";
            this.posLabel1.Text = "Integration Settings";
            // 
            // F_CODE_DELIVERY_PROVIDERS
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(873, 670);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_CODE_DELIVERY_PROVIDERS";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_CODE_DELIVERY_PROVIDERS_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.pbLineTextPanel16.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnLogin;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSLabel posLabel6;
        private ZENMETOR.Util.POSComboBox cboProvider;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkEnable;
        private ZENMETOR.Util.POSTableLayoutPanel posTableLayoutPanel1;
        private ZENMETOR.Util.POSFlowLayoutPanel pnlAreas;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnArea;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbLineTextPanel16;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoBlocks;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoCities;
        private ZENMETOR.Util.POSLabel posLabel33;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoAuto;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoManual;
        private ZENMETOR.Util.POSLabel posLabel1;
    }
}
