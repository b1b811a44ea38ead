namespace POPs.Settle
{
	partial class F_VERIFY_CUSTOMER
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_VERIFY_CUSTOMER));
			this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.lbl_FCaption = new ZENMETOR.Util.POSLabel();
			this.pnlCenter = new ZENMETOR.Util.POSPanel();
			this.posLabel2 = new ZENMETOR.Util.POSLabel();
			this.lblLoyaltyPoints = new ZENMETOR.Util.POSLabel();
			this.posLabel9 = new ZENMETOR.Util.POSLabel();
			this.txtVerificationNo = new ZENMETOR.Util.POSTextBox();
			this.btnResend = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.posLabel7 = new ZENMETOR.Util.POSLabel();
			this.lblNoSentToCustomer = new ZENMETOR.Util.POSLabel();
			this.u_BAS_NUMLOCK_N1 = new ZENMETOR.Util.BASE.U_BAS_NUMLOCK_N();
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
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.flowLayoutPanel1.SuspendLayout();
			this.pnlCenter.SuspendLayout();
			this.posPanel4.SuspendLayout();
			this.pnlCenterTop.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.BackColor = System.Drawing.Color.Transparent;
			this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
			this.btnClose.LanguageID = "";
			this.btnClose.Location = new System.Drawing.Point(661, 2);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(42, 42);
			this.btnClose.TabIndex = 115;
			this.btnClose.Text = "pbIconButton1";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
			this.flowLayoutPanel1.Controls.Add(this.lbl_FCaption);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 6);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(507, 24);
			this.flowLayoutPanel1.TabIndex = 114;
			// 
			// lbl_FCaption
			// 
			this.lbl_FCaption.AutoSize = true;
			this.lbl_FCaption.BackColor = System.Drawing.Color.Transparent;
			this.lbl_FCaption.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
			this.lbl_FCaption.ForeColor = System.Drawing.Color.White;
			this.lbl_FCaption.Location = new System.Drawing.Point(3, 0);
			this.lbl_FCaption.Name = "lbl_FCaption";
			this.lbl_FCaption.Size = new System.Drawing.Size(272, 29);
			this.lbl_FCaption.TabIndex = 4;
			this.lbl_FCaption.Tag = "7309";
			this.lbl_FCaption.Text = "Customer Verification";
			this.lbl_FCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlCenter
			// 
			this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlCenter.BackColor = System.Drawing.Color.White;
			this.pnlCenter.Controls.Add(this.posLabel2);
			this.pnlCenter.Controls.Add(this.lblLoyaltyPoints);
			this.pnlCenter.Controls.Add(this.posLabel9);
			this.pnlCenter.Controls.Add(this.txtVerificationNo);
			this.pnlCenter.Controls.Add(this.btnResend);
			this.pnlCenter.Controls.Add(this.posLabel7);
			this.pnlCenter.Controls.Add(this.lblNoSentToCustomer);
			this.pnlCenter.Controls.Add(this.u_BAS_NUMLOCK_N1);
			this.pnlCenter.Controls.Add(this.posPanel9);
			this.pnlCenter.Controls.Add(this.posPanel8);
			this.pnlCenter.Controls.Add(this.posPanel4);
			this.pnlCenter.Controls.Add(this.pnlCenterTop);
			this.pnlCenter.Location = new System.Drawing.Point(9, 44);
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.Size = new System.Drawing.Size(689, 430);
			this.pnlCenter.TabIndex = 116;
			// 
			// posLabel2
			// 
			this.posLabel2.AutoSize = true;
			this.posLabel2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.posLabel2.ForeColor = System.Drawing.Color.Navy;
			this.posLabel2.Location = new System.Drawing.Point(118, 230);
			this.posLabel2.Name = "posLabel2";
			this.posLabel2.Size = new System.Drawing.Size(202, 23);
			this.posLabel2.TabIndex = 312;
			this.posLabel2.Tag = "7305";
			this.posLabel2.Text = "Verification Number";
			// 
			// lblLoyaltyPoints
			// 
			this.lblLoyaltyPoints.AutoSize = true;
			this.lblLoyaltyPoints.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLoyaltyPoints.ForeColor = System.Drawing.Color.Navy;
			this.lblLoyaltyPoints.Location = new System.Drawing.Point(118, 162);
			this.lblLoyaltyPoints.Name = "lblLoyaltyPoints";
			this.lblLoyaltyPoints.Size = new System.Drawing.Size(195, 23);
			this.lblLoyaltyPoints.TabIndex = 311;
			this.lblLoyaltyPoints.Tag = "7304";
			this.lblLoyaltyPoints.Text = "Loyalty Points: {0}";
			// 
			// posLabel9
			// 
			this.posLabel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
			this.posLabel9.Location = new System.Drawing.Point(29, 304);
			this.posLabel9.Name = "posLabel9";
			this.posLabel9.Size = new System.Drawing.Size(390, 1);
			this.posLabel9.TabIndex = 306;
			// 
			// txtVerificationNo
			// 
			this.txtVerificationNo.BASDCODE = "";
			this.txtVerificationNo.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
			this.txtVerificationNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.txtVerificationNo.Location = new System.Drawing.Point(103, 270);
			this.txtVerificationNo.Multiline = true;
			this.txtVerificationNo.Name = "txtVerificationNo";
			this.txtVerificationNo.NoEnter = true;
			this.txtVerificationNo.Size = new System.Drawing.Size(235, 31);
			this.txtVerificationNo.TabIndex = 111;
			this.txtVerificationNo.WordWrap = false;
			// 
			// btnResend
			// 
			this.btnResend.BackColor = System.Drawing.Color.Transparent;
			this.btnResend.BackgroundImage = NResource._1btnON_116x58;
			this.btnResend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnResend.DisableForeColor = System.Drawing.Color.White;
			this.btnResend.DisableImage = NResource._1btnOFF_116x58;
			this.btnResend.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnResend.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.btnResend.LanguageID = "6407";
			this.btnResend.Location = new System.Drawing.Point(155, 317);
			this.btnResend.MouseDownForeColor = System.Drawing.Color.White;
			this.btnResend.MouseDownImage = NResource._1btnCLICK_116x58;
			this.btnResend.Name = "btnResend";
			this.btnResend.Size = new System.Drawing.Size(132, 62);
			this.btnResend.TabIndex = 110;
			this.btnResend.Text = "Resend";
			this.btnResend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnResend.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnResend_MouseClick);
			// 
			// posLabel7
			// 
			this.posLabel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
			this.posLabel7.Location = new System.Drawing.Point(23, 213);
			this.posLabel7.Name = "posLabel7";
			this.posLabel7.Size = new System.Drawing.Size(389, 1);
			this.posLabel7.TabIndex = 99;
			// 
			// lblNoSentToCustomer
			// 
			this.lblNoSentToCustomer.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNoSentToCustomer.ForeColor = System.Drawing.Color.Navy;
			this.lblNoSentToCustomer.Location = new System.Drawing.Point(32, 66);
			this.lblNoSentToCustomer.Name = "lblNoSentToCustomer";
			this.lblNoSentToCustomer.Size = new System.Drawing.Size(386, 67);
			this.lblNoSentToCustomer.TabIndex = 94;
			this.lblNoSentToCustomer.Tag = "7303";
			this.lblNoSentToCustomer.Text = "Verification Number has been sent to the customer number which is: {0}";
			// 
			// u_BAS_NUMLOCK_N1
			// 
			this.u_BAS_NUMLOCK_N1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.u_BAS_NUMLOCK_N1.BackColor = System.Drawing.Color.Transparent;
			this.u_BAS_NUMLOCK_N1.Location = new System.Drawing.Point(424, 54);
			this.u_BAS_NUMLOCK_N1.Name = "u_BAS_NUMLOCK_N1";
			this.u_BAS_NUMLOCK_N1.Size = new System.Drawing.Size(253, 327);
			this.u_BAS_NUMLOCK_N1.TabIndex = 90;
			this.u_BAS_NUMLOCK_N1.POSKeyPadClick += new ZENMETOR.Util.BASE.U_BAS_NUMLOCK_N.POSKeyPadClickHandler(this.u_BAS_NUMLOCK_N1_POSKeyPadClick);
			// 
			// posPanel9
			// 
			this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
			this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
			this.posPanel9.Location = new System.Drawing.Point(672, 17);
			this.posPanel9.Name = "posPanel9";
			this.posPanel9.Size = new System.Drawing.Size(17, 396);
			this.posPanel9.TabIndex = 3;
			// 
			// posPanel8
			// 
			this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
			this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
			this.posPanel8.Location = new System.Drawing.Point(0, 17);
			this.posPanel8.Name = "posPanel8";
			this.posPanel8.Size = new System.Drawing.Size(17, 396);
			this.posPanel8.TabIndex = 2;
			// 
			// posPanel4
			// 
			this.posPanel4.Controls.Add(this.posPanel5);
			this.posPanel4.Controls.Add(this.posPanel6);
			this.posPanel4.Controls.Add(this.posPanel7);
			this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.posPanel4.Location = new System.Drawing.Point(0, 413);
			this.posPanel4.Name = "posPanel4";
			this.posPanel4.Size = new System.Drawing.Size(689, 17);
			this.posPanel4.TabIndex = 1;
			// 
			// posPanel5
			// 
			this.posPanel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel5.BackgroundImage")));
			this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.posPanel5.Location = new System.Drawing.Point(17, 0);
			this.posPanel5.Name = "posPanel5";
			this.posPanel5.Size = new System.Drawing.Size(655, 17);
			this.posPanel5.TabIndex = 3;
			// 
			// posPanel6
			// 
			this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
			this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
			this.posPanel6.Location = new System.Drawing.Point(672, 0);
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
			this.pnlCenterTop.Size = new System.Drawing.Size(689, 17);
			this.pnlCenterTop.TabIndex = 0;
			// 
			// posPanel3
			// 
			this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
			this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.posPanel3.Location = new System.Drawing.Point(17, 0);
			this.posPanel3.Name = "posPanel3";
			this.posPanel3.Size = new System.Drawing.Size(655, 17);
			this.posPanel3.TabIndex = 3;
			// 
			// posPanel2
			// 
			this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
			this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.posPanel2.Location = new System.Drawing.Point(672, 0);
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
			// timer
			// 
			this.timer.Interval = 1000;
			this.timer.Tick += new System.EventHandler(this.timer_Tick);
			// 
			// F_VERIFY_CUSTOMER
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.ClientSize = new System.Drawing.Size(706, 486);
			this.Controls.Add(this.pnlCenter);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.flowLayoutPanel1);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "F_VERIFY_CUSTOMER";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.F_VERIFY_CUSTOMER_Load);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.pnlCenter.ResumeLayout(false);
			this.pnlCenter.PerformLayout();
			this.posPanel4.ResumeLayout(false);
			this.pnlCenterTop.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private ZENMETOR.Util.POSLabel lbl_FCaption;
		private ZENMETOR.Util.POSPanel pnlCenter;
		private ZENMETOR.Util.POSLabel posLabel7;
		private ZENMETOR.Util.POSLabel lblNoSentToCustomer;
		private ZENMETOR.Util.BASE.U_BAS_NUMLOCK_N u_BAS_NUMLOCK_N1;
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
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnResend;
		private ZENMETOR.Util.POSLabel posLabel9;
		private ZENMETOR.Util.POSTextBox txtVerificationNo;
		private ZENMETOR.Util.POSLabel posLabel2;
		private ZENMETOR.Util.POSLabel lblLoyaltyPoints;
		private System.Windows.Forms.Timer timer;
	}
}
