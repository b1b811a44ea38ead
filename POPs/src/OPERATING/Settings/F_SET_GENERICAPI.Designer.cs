namespace POPs.OPERATING.Settings
{
    partial class F_SET_GENERICAPI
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_GENERICAPI));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.pbPanel = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.pnlAgent = new System.Windows.Forms.Panel();
            this.tbAgentCode = new ZENMETOR.Util.POSTextBox();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.rdoDemo = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnRelease = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnActive = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.linkLblRequest = new System.Windows.Forms.LinkLabel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.tbApi = new ZENMETOR.Util.POSMaskEdit();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            this.pbPanel.SuspendLayout();
            this.pnlAgent.SuspendLayout();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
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
            this.label1.Size = new System.Drawing.Size(348, 32);
            this.label1.TabIndex = 328;
            this.label1.Tag = "7081";
            this.label1.Text = "API License";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.pbPanel);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(780, 283);
            this.pnlCenter.TabIndex = 331;
            this.pnlCenter.WidthPercent = 0;
            // 
            // pbPanel
            // 
            this.pbPanel.BackColor = System.Drawing.Color.Transparent;
            this.pbPanel.BaseColor = System.Drawing.Color.Transparent;
            this.pbPanel.Controls.Add(this.pnlAgent);
            this.pbPanel.Controls.Add(this.rdoDemo);
            this.pbPanel.Controls.Add(this.btnRelease);
            this.pbPanel.Controls.Add(this.btnActive);
            this.pbPanel.Controls.Add(this.linkLblRequest);
            this.pbPanel.Controls.Add(this.lblStatus);
            this.pbPanel.Controls.Add(this.posLabel1);
            this.pbPanel.Controls.Add(this.posLabel2);
            this.pbPanel.Controls.Add(this.tbApi);
            this.pbPanel.Controls.Add(this.label2);
            this.pbPanel.Controls.Add(this.label3);
            this.pbPanel.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbPanel.LineWidth = 1F;
            this.pbPanel.Location = new System.Drawing.Point(12, 13);
            this.pbPanel.Name = "pbPanel";
            this.pbPanel.Radius = 0;
            this.pbPanel.Size = new System.Drawing.Size(757, 252);
            this.pbPanel.TabIndex = 387;
            // 
            // pnlAgent
            // 
            this.pnlAgent.Controls.Add(this.tbAgentCode);
            this.pnlAgent.Controls.Add(this.posLabel6);
            this.pnlAgent.Controls.Add(this.posLabel5);
            this.pnlAgent.Location = new System.Drawing.Point(26, 85);
            this.pnlAgent.Name = "pnlAgent";
            this.pnlAgent.Size = new System.Drawing.Size(701, 44);
            this.pnlAgent.TabIndex = 20109;
            // 
            // tbAgentCode
            // 
            this.tbAgentCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAgentCode.BASDCODE = "";
            this.tbAgentCode.Enabled = true;
            this.tbAgentCode.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAgentCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbAgentCode.Location = new System.Drawing.Point(140, 8);
            this.tbAgentCode.MaxLength = 100;
            this.tbAgentCode.Name = "tbAgentCode";
            this.tbAgentCode.NoEnter = false;
            this.tbAgentCode.Size = new System.Drawing.Size(467, 26);
            this.tbAgentCode.TabIndex = 20105;
            // 
            // posLabel6
            // 
            this.posLabel6.Export = false;
            this.posLabel6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel6.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel6.Location = new System.Drawing.Point(8, 3);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(130, 24);
            this.posLabel6.TabIndex = 20106;
            this.posLabel6.Tag = "";
            this.posLabel6.Text = "Agent Code";
            this.posLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel5
            // 
            this.posLabel5.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel5.Export = false;
            this.posLabel5.Location = new System.Drawing.Point(1, 14);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(4, 4);
            this.posLabel5.TabIndex = 20107;
            // 
            // rdoDemo
            // 
            this.rdoDemo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoDemo.BackColor = System.Drawing.Color.Transparent;
            this.rdoDemo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoDemo.BackgroundImage")));
            this.rdoDemo.Checked = false;
            this.rdoDemo.CheckedForeColor = System.Drawing.Color.White;
            this.rdoDemo.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoDemo.CheckedImage")));
            this.rdoDemo.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.rdoDemo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoDemo.LanguageID = "";
            this.rdoDemo.Location = new System.Drawing.Point(649, 28);
            this.rdoDemo.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
            this.rdoDemo.Name = "rdoDemo";
            this.rdoDemo.Size = new System.Drawing.Size(95, 33);
            this.rdoDemo.TabIndex = 20095;
            this.rdoDemo.TagEx = null;
            this.rdoDemo.Text = "Demo";
            this.rdoDemo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoDemo.Visible = false;
            // 
            // btnRelease
            // 
            this.btnRelease.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRelease.BackColor = System.Drawing.Color.Transparent;
            this.btnRelease.BackgroundImage = NResource._1btnON_116x58;
            this.btnRelease.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRelease.DisableForeColor = System.Drawing.Color.White;
            this.btnRelease.DisableImage = NResource._1btnOFF_116x58;
            this.btnRelease.Enabled = false;
            this.btnRelease.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRelease.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnRelease.LanguageID = "6517";
            this.btnRelease.Location = new System.Drawing.Point(506, 181);
            this.btnRelease.MouseDownForeColor = System.Drawing.Color.White;
            this.btnRelease.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnRelease.Name = "btnRelease";
            this.btnRelease.Size = new System.Drawing.Size(116, 58);
            this.btnRelease.TabIndex = 20094;
            this.btnRelease.Text = "Release";
            this.btnRelease.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRelease.Click += new System.EventHandler(this.btnRelease_Click);
            // 
            // btnActive
            // 
            this.btnActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActive.BackColor = System.Drawing.Color.Transparent;
            this.btnActive.BackgroundImage = NResource._1btnON_116x58;
            this.btnActive.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnActive.DisableForeColor = System.Drawing.Color.White;
            this.btnActive.DisableImage = NResource._1btnOFF_116x58;
            this.btnActive.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnActive.LanguageID = "6518";
            this.btnActive.Location = new System.Drawing.Point(628, 181);
            this.btnActive.MouseDownForeColor = System.Drawing.Color.White;
            this.btnActive.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnActive.Name = "btnActive";
            this.btnActive.Size = new System.Drawing.Size(116, 58);
            this.btnActive.TabIndex = 20093;
            this.btnActive.Tag = "";
            this.btnActive.Text = "Activate";
            this.btnActive.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnActive.Click += new System.EventHandler(this.btnActive_Click);
            // 
            // linkLblRequest
            // 
            this.linkLblRequest.AutoSize = true;
            this.linkLblRequest.Location = new System.Drawing.Point(13, 209);
            this.linkLblRequest.Name = "linkLblRequest";
            this.linkLblRequest.Size = new System.Drawing.Size(96, 14);
            this.linkLblRequest.TabIndex = 20092;
            this.linkLblRequest.TabStop = true;
            this.linkLblRequest.Tag = "7082";
            this.linkLblRequest.Text = "Request License";
            this.linkLblRequest.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblRequest_LinkClicked);
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(244, 141);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(306, 25);
            this.lblStatus.TabIndex = 20091;
            this.lblStatus.Text = "-";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.Navy;
            this.posLabel1.Export = false;
            this.posLabel1.Location = new System.Drawing.Point(26, 155);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(4, 4);
            this.posLabel1.TabIndex = 20090;
            // 
            // posLabel2
            // 
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.Location = new System.Drawing.Point(38, 146);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(152, 21);
            this.posLabel2.TabIndex = 20089;
            this.posLabel2.Tag = "5033";
            this.posLabel2.Text = "Status";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbApi
            // 
            this.tbApi.BASDCODE = "";
            this.tbApi.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbApi.FORMATSTRING = null;
            this.tbApi.Location = new System.Drawing.Point(166, 30);
            this.tbApi.Masked = default(ZENMETOR.Util.POSMaskEdit.PMask);
            this.tbApi.MaxLength = 10000;
            this.tbApi.Name = "tbApi";
            this.tbApi.NoEnter = false;
            this.tbApi.Size = new System.Drawing.Size(467, 30);
            this.tbApi.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Export = false;
            this.label2.Location = new System.Drawing.Point(26, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 390;
            // 
            // label3
            // 
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(38, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(122, 21);
            this.label3.TabIndex = 389;
            this.label3.Tag = "7081";
            this.label3.Text = "API License";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.posPanel11.Location = new System.Drawing.Point(10, 343);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Row = 0;
            this.posPanel11.Size = new System.Drawing.Size(780, 55);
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
            this.lblMessage.Location = new System.Drawing.Point(50, 6);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(706, 43);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "7083";
            this.lblMessage.Text = "You may manage the API license";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(739, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 326;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.Location = new System.Drawing.Point(736, 10);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 431;
            // 
            // F_SET_GENERICAPI
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(800, 408);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_GENERICAPI";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_GENERICAPI_Load);
            this.Shown += new System.EventHandler(this.F_SET_GENERICAPI_Shown);
            this.pnlCenter.ResumeLayout(false);
            this.pbPanel.ResumeLayout(false);
            this.pbPanel.PerformLayout();
            this.pnlAgent.ResumeLayout(false);
            this.pnlAgent.PerformLayout();
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSPanel posPanel11;
        private ZENMETOR.Util.POSLabel lblMessage;
        private System.Windows.Forms.PictureBox lbl_memoicon;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbPanel;
        private ZENMETOR.Util.POSMaskEdit tbApi;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label3;
        protected ZENMETOR.Util.POSLabel lblLine;
        private System.Windows.Forms.LinkLabel linkLblRequest;
        private System.Windows.Forms.Label lblStatus;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnRelease;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnActive;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton rdoDemo;
        private System.Windows.Forms.Panel pnlAgent;
        private ZENMETOR.Util.POSTextBox tbAgentCode;
        private ZENMETOR.Util.POSLabel posLabel6;
        private ZENMETOR.Util.POSLabel posLabel5;
    }
}
