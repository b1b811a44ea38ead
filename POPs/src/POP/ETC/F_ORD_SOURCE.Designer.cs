namespace POP.ETC
{
    partial class F_ORD_SOURCE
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ORD_SOURCE));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.tpEmps = new ZENMETOR.Util.POSTableLayoutPanel();
            this.btnSelf = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnCallServer = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnCallClient = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnPOPsWPlus = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnMyPOPs = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.posPanel9 = new ZENMETOR.Util.POSPanel();
            this.posPanel8 = new ZENMETOR.Util.POSPanel();
            this.posPanel4 = new ZENMETOR.Util.POSPanel();
            this.posPanel5 = new ZENMETOR.Util.POSPanel();
            this.posPanel6 = new ZENMETOR.Util.POSPanel();
            this.posPanel7 = new ZENMETOR.Util.POSPanel();
            this.pnlCenterTop = new ZENMETOR.Util.POSPanel();
            this.posPanel3 = new ZENMETOR.Util.POSPanel();
            this.posPanel2 = new ZENMETOR.Util.POSPanel();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.lbl_FCaption = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter.SuspendLayout();
            this.tpEmps.SuspendLayout();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.Controls.Add(this.tpEmps);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Location = new System.Drawing.Point(4, 45);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(442, 446);
            this.pnlCenter.TabIndex = 151;
            // 
            // tpEmps
            // 
            this.tpEmps.ColumnCount = 3;
            this.tpEmps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.Controls.Add(this.btnSelf, 0, 0);
            this.tpEmps.Controls.Add(this.btnCallServer, 1, 0);
            this.tpEmps.Controls.Add(this.btnCallClient, 2, 0);
            this.tpEmps.Controls.Add(this.btnPOPsWPlus, 0, 1);
            this.tpEmps.Controls.Add(this.btnMyPOPs, 1, 1);
            this.tpEmps.Location = new System.Drawing.Point(17, 17);
            this.tpEmps.Name = "tpEmps";
            this.tpEmps.RowCount = 3;
            this.tpEmps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.Size = new System.Drawing.Size(408, 412);
            this.tpEmps.TabIndex = 151;
            // 
            // btnSelf
            // 
            this.btnSelf.BackColor = System.Drawing.Color.Transparent;
            this.btnSelf.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnSelf.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.btnSelf.CheckedForeColor = System.Drawing.Color.White;
            this.btnSelf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSelf.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelf.ForeColor = System.Drawing.Color.DimGray;
            this.btnSelf.GradientValue = 30;
            this.btnSelf.LanguageID = "";
            this.btnSelf.Location = new System.Drawing.Point(3, 3);
            this.btnSelf.Name = "btnSelf";
            this.btnSelf.PressedSumColor = 30;
            this.btnSelf.Radius = 2;
            this.btnSelf.Size = new System.Drawing.Size(130, 131);
            this.btnSelf.TabIndex = 259;
            this.btnSelf.Tag = "6440";
            this.btnSelf.Text = "Locally";
            this.btnSelf.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSelf.UseVisualStyleBackColor = true;
            this.btnSelf.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnOrderStatus_MouseClick);
            // 
            // btnCallServer
            // 
            this.btnCallServer.BackColor = System.Drawing.Color.Transparent;
            this.btnCallServer.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnCallServer.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.btnCallServer.CheckedForeColor = System.Drawing.Color.White;
            this.btnCallServer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCallServer.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCallServer.ForeColor = System.Drawing.Color.DimGray;
            this.btnCallServer.GradientValue = 30;
            this.btnCallServer.LanguageID = "";
            this.btnCallServer.Location = new System.Drawing.Point(139, 3);
            this.btnCallServer.Name = "btnCallServer";
            this.btnCallServer.PressedSumColor = 30;
            this.btnCallServer.Radius = 2;
            this.btnCallServer.Size = new System.Drawing.Size(130, 131);
            this.btnCallServer.TabIndex = 260;
            this.btnCallServer.Tag = "6153";
            this.btnCallServer.Text = "Call Center (Server)";
            this.btnCallServer.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCallServer.UseVisualStyleBackColor = true;
            this.btnCallServer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnOrderStatus_MouseClick);
            // 
            // btnCallClient
            // 
            this.btnCallClient.BackColor = System.Drawing.Color.Transparent;
            this.btnCallClient.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnCallClient.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.btnCallClient.CheckedForeColor = System.Drawing.Color.White;
            this.btnCallClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCallClient.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCallClient.ForeColor = System.Drawing.Color.DimGray;
            this.btnCallClient.GradientValue = 30;
            this.btnCallClient.LanguageID = "";
            this.btnCallClient.Location = new System.Drawing.Point(275, 3);
            this.btnCallClient.Name = "btnCallClient";
            this.btnCallClient.PressedSumColor = 30;
            this.btnCallClient.Radius = 2;
            this.btnCallClient.Size = new System.Drawing.Size(130, 131);
            this.btnCallClient.TabIndex = 261;
            this.btnCallClient.Tag = "6154";
            this.btnCallClient.Text = "Call Center (Client)";
            this.btnCallClient.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCallClient.UseVisualStyleBackColor = true;
            this.btnCallClient.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnOrderStatus_MouseClick);
            // 
            // btnPOPsWPlus
            // 
            this.btnPOPsWPlus.BackColor = System.Drawing.Color.Transparent;
            this.btnPOPsWPlus.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnPOPsWPlus.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.btnPOPsWPlus.CheckedForeColor = System.Drawing.Color.White;
            this.btnPOPsWPlus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPOPsWPlus.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPOPsWPlus.ForeColor = System.Drawing.Color.DimGray;
            this.btnPOPsWPlus.GradientValue = 30;
            this.btnPOPsWPlus.LanguageID = "";
            this.btnPOPsWPlus.Location = new System.Drawing.Point(3, 140);
            this.btnPOPsWPlus.Name = "btnPOPsWPlus";
            this.btnPOPsWPlus.PressedSumColor = 30;
            this.btnPOPsWPlus.Radius = 2;
            this.btnPOPsWPlus.Size = new System.Drawing.Size(130, 131);
            this.btnPOPsWPlus.TabIndex = 263;
            this.btnPOPsWPlus.Tag = "6347";
            this.btnPOPsWPlus.Text = "POPs W+";
            this.btnPOPsWPlus.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPOPsWPlus.UseVisualStyleBackColor = true;
            this.btnPOPsWPlus.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnOrderStatus_MouseClick);
            // 
            // btnMyPOPs
            // 
            this.btnMyPOPs.BackColor = System.Drawing.Color.Transparent;
            this.btnMyPOPs.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnMyPOPs.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.btnMyPOPs.CheckedForeColor = System.Drawing.Color.White;
            this.btnMyPOPs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMyPOPs.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMyPOPs.ForeColor = System.Drawing.Color.DimGray;
            this.btnMyPOPs.GradientValue = 30;
            this.btnMyPOPs.LanguageID = "";
            this.btnMyPOPs.Location = new System.Drawing.Point(139, 140);
            this.btnMyPOPs.Name = "btnMyPOPs";
            this.btnMyPOPs.PressedSumColor = 30;
            this.btnMyPOPs.Radius = 2;
            this.btnMyPOPs.Size = new System.Drawing.Size(130, 131);
            this.btnMyPOPs.TabIndex = 265;
            this.btnMyPOPs.Tag = "6403";
            this.btnMyPOPs.Text = "MyPOPs";
            this.btnMyPOPs.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMyPOPs.UseVisualStyleBackColor = true;
            this.btnMyPOPs.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnOrderStatus_MouseClick);
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Location = new System.Drawing.Point(425, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Size = new System.Drawing.Size(17, 412);
            this.posPanel9.TabIndex = 3;
            // 
            // posPanel8
            // 
            this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
            this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel8.Location = new System.Drawing.Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Size = new System.Drawing.Size(17, 412);
            this.posPanel8.TabIndex = 2;
            // 
            // posPanel4
            // 
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posPanel4.Location = new System.Drawing.Point(0, 429);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Size = new System.Drawing.Size(442, 17);
            this.posPanel4.TabIndex = 1;
            // 
            // posPanel5
            // 
            this.posPanel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel5.BackgroundImage")));
            this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel5.Location = new System.Drawing.Point(17, 0);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Size = new System.Drawing.Size(408, 17);
            this.posPanel5.TabIndex = 3;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Location = new System.Drawing.Point(425, 0);
            this.posPanel6.Name = "posPanel6";
            this.posPanel6.Size = new System.Drawing.Size(17, 17);
            this.posPanel6.TabIndex = 1;
            // 
            // posPanel7
            // 
            this.posPanel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel7.BackgroundImage")));
            this.posPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel7.Location = new System.Drawing.Point(0, 0);
            this.posPanel7.Name = "posPanel7";
            this.posPanel7.Size = new System.Drawing.Size(17, 17);
            this.posPanel7.TabIndex = 0;
            // 
            // pnlCenterTop
            // 
            this.pnlCenterTop.Controls.Add(this.posPanel3);
            this.pnlCenterTop.Controls.Add(this.posPanel2);
            this.pnlCenterTop.Controls.Add(this.posPanel1);
            this.pnlCenterTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
            this.pnlCenterTop.Name = "pnlCenterTop";
            this.pnlCenterTop.Size = new System.Drawing.Size(442, 17);
            this.pnlCenterTop.TabIndex = 0;
            // 
            // posPanel3
            // 
            this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
            this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel3.Location = new System.Drawing.Point(17, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Size = new System.Drawing.Size(408, 17);
            this.posPanel3.TabIndex = 3;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Location = new System.Drawing.Point(425, 0);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Size = new System.Drawing.Size(17, 17);
            this.posPanel2.TabIndex = 1;
            // 
            // posPanel1
            // 
            this.posPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel1.BackgroundImage")));
            this.posPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel1.Location = new System.Drawing.Point(0, 0);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Size = new System.Drawing.Size(17, 17);
            this.posPanel1.TabIndex = 0;
            // 
            // lbl_FCaption
            // 
            this.lbl_FCaption.AutoSize = true;
            this.lbl_FCaption.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FCaption.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lbl_FCaption.ForeColor = System.Drawing.Color.White;
            this.lbl_FCaption.Location = new System.Drawing.Point(12, 6);
            this.lbl_FCaption.Name = "lbl_FCaption";
            this.lbl_FCaption.Size = new System.Drawing.Size(163, 29);
            this.lbl_FCaption.TabIndex = 154;
            this.lbl_FCaption.Tag = "1936";
            this.lbl_FCaption.Text = "Order Status";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(398, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(51, 42);
            this.btnClose.TabIndex = 155;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_ORD_SOURCE
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(450, 503);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lbl_FCaption);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_ORD_SOURCE";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_ORD_SOURCE_Load);
            this.pnlCenter.ResumeLayout(false);
            this.tpEmps.ResumeLayout(false);
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSPanel posPanel9;
        private ZENMETOR.Util.POSPanel posPanel8;
        private ZENMETOR.Util.POSPanel posPanel4;
        private ZENMETOR.Util.POSPanel posPanel5;
        private ZENMETOR.Util.POSPanel posPanel6;
        private ZENMETOR.Util.POSPanel posPanel7;
        private ZENMETOR.Util.POSPanel pnlCenterTop;
        private ZENMETOR.Util.POSPanel posPanel3;
        private ZENMETOR.Util.POSPanel posPanel2;
        private ZENMETOR.Util.POSPanel posPanel1;
        private ZENMETOR.Util.POSLabel lbl_FCaption;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnSelf;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCallServer;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCallClient;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnPOPsWPlus;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnMyPOPs;
        private ZENMETOR.Util.POSTableLayoutPanel tpEmps;
    }
}
