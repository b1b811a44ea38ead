namespace POPs.ETC
{
    partial class F_CHANGE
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CHANGE));
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.posPanel4 = new ZENMETOR.Util.POSPanel();
            this.pnlCenterTop = new ZENMETOR.Util.POSPanel();
            this.lbMsg = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.pbLinePanel1 = new RENRAVEL.CustomControl.Panels.PBLinePanel();
            this.progressBarEx2 = new ProgressODoom.ProgressBarEx();
            this.plainBackgroundPainter1 = new ProgressODoom.PlainBackgroundPainter();
            this.gradientGlossPainter1 = new ProgressODoom.GradientGlossPainter();
            this.plainBorderPainter1 = new ProgressODoom.PlainBorderPainter();
            this.plainProgressPainter1 = new ProgressODoom.PlainProgressPainter();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.chkPouse = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posPanel9 = new ZENMETOR.Util.POSPanel();
            this.btnMsg03 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posPanel8 = new ZENMETOR.Util.POSPanel();
            this.btnMsg02 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posPanel5 = new ZENMETOR.Util.POSPanel();
            this.posPanel6 = new ZENMETOR.Util.POSPanel();
            this.posPanel7 = new ZENMETOR.Util.POSPanel();
            this.btnMsg01 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posPanel3 = new ZENMETOR.Util.POSPanel();
            this.posPanel2 = new ZENMETOR.Util.POSPanel();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            this.pbLinePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.label2.Location = new System.Drawing.Point(57, 366);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(611, 1);
            this.label2.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label1.Location = new System.Drawing.Point(46, 365);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(629, 1);
            this.label1.TabIndex = 15;
            // 
            // posPanel4
            // 
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posPanel4.Location = new System.Drawing.Point(0, 458);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Size = new System.Drawing.Size(722, 17);
            this.posPanel4.TabIndex = 1;
            // 
            // pnlCenterTop
            // 
            this.pnlCenterTop.Controls.Add(this.posPanel3);
            this.pnlCenterTop.Controls.Add(this.posPanel2);
            this.pnlCenterTop.Controls.Add(this.posPanel1);
            this.pnlCenterTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
            this.pnlCenterTop.Name = "pnlCenterTop";
            this.pnlCenterTop.Size = new System.Drawing.Size(722, 17);
            this.pnlCenterTop.TabIndex = 0;
            // 
            // lbMsg
            // 
            this.lbMsg.AutoEllipsis = true;
            this.lbMsg.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMsg.Location = new System.Drawing.Point(49, 31);
            this.lbMsg.Name = "lbMsg";
            this.lbMsg.Size = new System.Drawing.Size(626, 253);
            this.lbMsg.TabIndex = 1;
            this.lbMsg.Text = "메세지 박스";
            this.lbMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.Controls.Add(this.pbLinePanel1);
            this.pnlCenter.Controls.Add(this.chkPouse);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label1);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.btnMsg03);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.btnMsg02);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.btnMsg01);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Controls.Add(this.lbMsg);
            this.pnlCenter.Location = new System.Drawing.Point(2, 45);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(722, 475);
            this.pnlCenter.TabIndex = 120;
            // 
            // pbLinePanel1
            // 
            this.pbLinePanel1.BackColor = System.Drawing.Color.Transparent;
            this.pbLinePanel1.BaseColor = System.Drawing.Color.FromArgb(221, 229, 241);
            this.pbLinePanel1.Controls.Add(this.progressBarEx2);
            this.pbLinePanel1.LineColor = System.Drawing.Color.FromArgb(144, 153, 160);
            this.pbLinePanel1.LineWidth = 1F;
            this.pbLinePanel1.Location = new System.Drawing.Point(100, 298);
            this.pbLinePanel1.Name = "pbLinePanel1";
            this.pbLinePanel1.Radius = 18;
            this.pbLinePanel1.Size = new System.Drawing.Size(439, 48);
            this.pbLinePanel1.TabIndex = 34;
            // 
            // progressBarEx2
            // 
            this.progressBarEx2.BackgroundPainter = this.plainBackgroundPainter1;
            this.progressBarEx2.BorderPainter = this.plainBorderPainter1;
            this.progressBarEx2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.progressBarEx2.Location = new System.Drawing.Point(14, 3);
            this.progressBarEx2.MarqueePercentage = 25;
            this.progressBarEx2.MarqueeSpeed = 30;
            this.progressBarEx2.MarqueeStep = 1;
            this.progressBarEx2.Maximum = 100;
            this.progressBarEx2.Minimum = 0;
            this.progressBarEx2.Name = "progressBarEx2";
            this.progressBarEx2.ProgressPadding = 0;
            this.progressBarEx2.ProgressPainter = this.plainProgressPainter1;
            this.progressBarEx2.ProgressType = ProgressODoom.ProgressType.Smooth;
            this.progressBarEx2.ShowPercentage = false;
            this.progressBarEx2.Size = new System.Drawing.Size(409, 42);
            this.progressBarEx2.TabIndex = 0;
            this.progressBarEx2.Value = 0;
            // 
            // plainBackgroundPainter1
            // 
            this.plainBackgroundPainter1.Color = System.Drawing.Color.FromArgb(221, 229, 241);
            this.plainBackgroundPainter1.GlossPainter = this.gradientGlossPainter1;
            // 
            // gradientGlossPainter1
            // 
            this.gradientGlossPainter1.AlphaHigh = 150;
            this.gradientGlossPainter1.AlphaLow = 0;
            this.gradientGlossPainter1.Angle = 70F;
            this.gradientGlossPainter1.Color = System.Drawing.Color.FromArgb(221, 229, 241);
            this.gradientGlossPainter1.PercentageCovered = 55;
            this.gradientGlossPainter1.Style = ProgressODoom.GlossStyle.Both;
            this.gradientGlossPainter1.Successor = null;
            // 
            // plainBorderPainter1
            // 
            this.plainBorderPainter1.Color = System.Drawing.Color.FromArgb(221, 229, 241);
            this.plainBorderPainter1.RoundedCorners = true;
            this.plainBorderPainter1.Style = ProgressODoom.PlainBorderPainter.PlainBorderStyle.Flat;
            // 
            // plainProgressPainter1
            // 
            this.plainProgressPainter1.Color = System.Drawing.Color.FromArgb(36, 123, 215);
            this.plainProgressPainter1.GlossPainter = this.gradientGlossPainter1;
            this.plainProgressPainter1.LeadingEdge = System.Drawing.Color.FromArgb(224, 224, 224);
            this.plainProgressPainter1.ProgressBorderPainter = this.plainBorderPainter1;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = NResource.Dot;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.TabIndex = 121;
            this.pictureBox1.TabStop = false;
            // 
            // chkPouse
            // 
            this.chkPouse.BackColor = System.Drawing.Color.Transparent;
            this.chkPouse.BackgroundImage = NResource.Pause_on_2;
            this.chkPouse.Checked = false;
            this.chkPouse.CheckedBackgroundImage = NResource.Play_on;
            this.chkPouse.CheckedIcon = null;
            this.chkPouse.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkPouse.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.chkPouse.ForeColor = System.Drawing.Color.DarkBlue;
            this.chkPouse.Icon = null;
            this.chkPouse.LanguageID = "";
            this.chkPouse.Location = new System.Drawing.Point(559, 292);
            this.chkPouse.Name = "chkPouse";
            this.chkPouse.Size = new System.Drawing.Size(58, 58);
            this.chkPouse.TabIndex = 33;
            this.chkPouse.TagEx = null;
            this.chkPouse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkPouse.CheckedChanged += new System.EventHandler(this.chkPouse_CheckedChanged);
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Location = new System.Drawing.Point(705, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Size = new System.Drawing.Size(17, 441);
            this.posPanel9.TabIndex = 3;
            // 
            // btnMsg03
            // 
            this.btnMsg03.BackColor = System.Drawing.Color.Transparent;
            this.btnMsg03.BackgroundImage = NResource._07_popup_massege_btn_01_bg_off;
            this.btnMsg03.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnMsg03.DisableImage = NResource._07_popup_massege_btn_01_bg_die;
            this.btnMsg03.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMsg03.ForeColor = System.Drawing.Color.FromArgb(96, 0, 240);
            this.btnMsg03.LanguageID = "";
            this.btnMsg03.Location = new System.Drawing.Point(446, 383);
            this.btnMsg03.MouseDownForeColor = System.Drawing.Color.FromArgb(55, 89, 147);
            this.btnMsg03.MouseDownImage = NResource._07_popup_massege_btn_01_bg_on;
            this.btnMsg03.Name = "btnMsg03";
            this.btnMsg03.Size = new System.Drawing.Size(149, 69);
            this.btnMsg03.TabIndex = 14;
            this.btnMsg03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMsg03.Click += new System.EventHandler(this.btnMsg_Click);
            // 
            // posPanel8
            // 
            this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
            this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel8.Location = new System.Drawing.Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Size = new System.Drawing.Size(17, 441);
            this.posPanel8.TabIndex = 2;
            // 
            // btnMsg02
            // 
            this.btnMsg02.BackColor = System.Drawing.Color.Transparent;
            this.btnMsg02.BackgroundImage = NResource._07_popup_massege_btn_01_bg_off;
            this.btnMsg02.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnMsg02.DisableImage = NResource._07_popup_massege_btn_01_bg_die;
            this.btnMsg02.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMsg02.ForeColor = System.Drawing.Color.FromArgb(96, 0, 240);
            this.btnMsg02.LanguageID = "";
            this.btnMsg02.Location = new System.Drawing.Point(290, 383);
            this.btnMsg02.MouseDownForeColor = System.Drawing.Color.FromArgb(55, 89, 147);
            this.btnMsg02.MouseDownImage = NResource._07_popup_massege_btn_01_bg_on;
            this.btnMsg02.Name = "btnMsg02";
            this.btnMsg02.Size = new System.Drawing.Size(149, 69);
            this.btnMsg02.TabIndex = 13;
            this.btnMsg02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMsg02.Click += new System.EventHandler(this.btnMsg_Click);
            // 
            // posPanel5
            // 
            this.posPanel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel5.BackgroundImage")));
            this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel5.Location = new System.Drawing.Point(17, 0);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Size = new System.Drawing.Size(688, 17);
            this.posPanel5.TabIndex = 3;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Location = new System.Drawing.Point(705, 0);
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
            // btnMsg01
            // 
            this.btnMsg01.BackColor = System.Drawing.Color.Transparent;
            this.btnMsg01.BackgroundImage = NResource._07_popup_massege_btn_01_bg_off;
            this.btnMsg01.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnMsg01.DisableImage = NResource._07_popup_massege_btn_01_bg_die;
            this.btnMsg01.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMsg01.ForeColor = System.Drawing.Color.FromArgb(96, 0, 240);
            this.btnMsg01.LanguageID = "";
            this.btnMsg01.Location = new System.Drawing.Point(135, 383);
            this.btnMsg01.MouseDownForeColor = System.Drawing.Color.FromArgb(55, 89, 147);
            this.btnMsg01.MouseDownImage = NResource._07_popup_massege_btn_01_bg_on;
            this.btnMsg01.Name = "btnMsg01";
            this.btnMsg01.Size = new System.Drawing.Size(149, 69);
            this.btnMsg01.TabIndex = 12;
            this.btnMsg01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMsg01.Click += new System.EventHandler(this.btnMsg_Click);
            // 
            // posPanel3
            // 
            this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
            this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel3.Location = new System.Drawing.Point(17, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Size = new System.Drawing.Size(688, 17);
            this.posPanel3.TabIndex = 3;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Location = new System.Drawing.Point(705, 0);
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
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(671, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(55, 43);
            this.btnClose.TabIndex = 122;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_CHANGE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.ClientSize = new System.Drawing.Size(728, 522);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_CHANGE";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_CHANGE_Load);
            this.Shown += new System.EventHandler(this.F_CHANGE_Shown);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.F_CHANGE_PreviewKeyDown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_CHANGE_KeyDown);
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.pbLinePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel posPanel9;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnMsg03;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnMsg02;
        private ZENMETOR.Util.POSPanel posPanel3;
        private ZENMETOR.Util.POSPanel posPanel2;
        private ZENMETOR.Util.POSPanel posPanel8;
        private ZENMETOR.Util.POSPanel posPanel4;
        private ZENMETOR.Util.POSPanel posPanel5;
        private ZENMETOR.Util.POSPanel posPanel6;
        private ZENMETOR.Util.POSPanel posPanel7;
        private ZENMETOR.Util.POSPanel pnlCenterTop;
        private ZENMETOR.Util.POSPanel posPanel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnMsg01;
        private ZENMETOR.Util.POSLabel lbMsg;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ProgressODoom.ProgressBarEx progressBarEx2;
        private System.Windows.Forms.Timer timer1;
        private ProgressODoom.PlainProgressPainter plainProgressPainter1;
        private ProgressODoom.GradientGlossPainter gradientGlossPainter1;
        private ProgressODoom.PlainBorderPainter plainBorderPainter1;
        private ProgressODoom.PlainBackgroundPainter plainBackgroundPainter1;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPouse;
        private RENRAVEL.CustomControl.Panels.PBLinePanel pbLinePanel1;
    }
}
