namespace POPs.OPERATING.Settings
{
    partial class F_UPLOAD_ETOURISM_RECORDS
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_UPLOAD_ETOURISM_RECORDS));
			this.pnlCenter = new ZENMETOR.Util.POSPanel();
			this.btnUpload = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.posLabel2 = new ZENMETOR.Util.POSLabel();
			this.posLabel1 = new ZENMETOR.Util.POSLabel();
			this.dtpTo = new System.Windows.Forms.DateTimePicker();
			this.dtpFrom = new System.Windows.Forms.DateTimePicker();
			this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
			this.lblTitle = new ZENMETOR.Util.POSLabel();
			this.lblViewReport = new System.Windows.Forms.LinkLabel();
			this.pnlCenter.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlCenter
			// 
			this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
			this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
			this.pnlCenter.ColumnsPerRow = 0;
			this.pnlCenter.Controls.Add(this.lblViewReport);
			this.pnlCenter.Controls.Add(this.btnUpload);
			this.pnlCenter.Controls.Add(this.posLabel2);
			this.pnlCenter.Controls.Add(this.posLabel1);
			this.pnlCenter.Controls.Add(this.dtpTo);
			this.pnlCenter.Controls.Add(this.dtpFrom);
			this.pnlCenter.Export = false;
			this.pnlCenter.Location = new System.Drawing.Point(10, 50);
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.Row = 0;
			this.pnlCenter.Size = new System.Drawing.Size(481, 352);
			this.pnlCenter.TabIndex = 337;
			this.pnlCenter.WidthPercent = 0;
			// 
			// btnUpload
			// 
			this.btnUpload.BackColor = System.Drawing.Color.Transparent;
			this.btnUpload.BackgroundImage = global::POPs.NResource._1btnON_116x58;
			this.btnUpload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnUpload.DisableForeColor = System.Drawing.Color.White;
			this.btnUpload.DisableImage = global::POPs.NResource._1btnOFF_116x58;
			this.btnUpload.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnUpload.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.btnUpload.LanguageID = "9093";
			this.btnUpload.Location = new System.Drawing.Point(182, 261);
			this.btnUpload.MouseDownForeColor = System.Drawing.Color.White;
			this.btnUpload.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
			this.btnUpload.Name = "btnUpload";
			this.btnUpload.Size = new System.Drawing.Size(116, 58);
			this.btnUpload.TabIndex = 415;
			this.btnUpload.Text = "Upload";
			this.btnUpload.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
			// 
			// posLabel2
			// 
			this.posLabel2.BackColor = System.Drawing.Color.Transparent;
			this.posLabel2.Export = false;
			this.posLabel2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.posLabel2.ForeColor = System.Drawing.Color.Black;
			this.posLabel2.IsFlexible = false;
			this.posLabel2.Location = new System.Drawing.Point(20, 147);
			this.posLabel2.Name = "posLabel2";
			this.posLabel2.Size = new System.Drawing.Size(99, 32);
			this.posLabel2.TabIndex = 414;
			this.posLabel2.Tag = "9163";
			this.posLabel2.Text = "To Date";
			this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// posLabel1
			// 
			this.posLabel1.BackColor = System.Drawing.Color.Transparent;
			this.posLabel1.Export = false;
			this.posLabel1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.posLabel1.ForeColor = System.Drawing.Color.Black;
			this.posLabel1.IsFlexible = false;
			this.posLabel1.Location = new System.Drawing.Point(19, 38);
			this.posLabel1.Name = "posLabel1";
			this.posLabel1.Size = new System.Drawing.Size(99, 32);
			this.posLabel1.TabIndex = 413;
			this.posLabel1.Tag = "9162";
			this.posLabel1.Text = "From Date";
			this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dtpTo
			// 
			this.dtpTo.CalendarFont = new System.Drawing.Font("Tahoma", 16F);
			this.dtpTo.Font = new System.Drawing.Font("Tahoma", 16F);
			this.dtpTo.Location = new System.Drawing.Point(24, 182);
			this.dtpTo.Name = "dtpTo";
			this.dtpTo.Size = new System.Drawing.Size(362, 33);
			this.dtpTo.TabIndex = 412;
			this.dtpTo.ValueChanged += new System.EventHandler(this.DateTime_ValueChanged);
			// 
			// dtpFrom
			// 
			this.dtpFrom.CalendarFont = new System.Drawing.Font("Tahoma", 16F);
			this.dtpFrom.Font = new System.Drawing.Font("Tahoma", 16F);
			this.dtpFrom.Location = new System.Drawing.Point(24, 73);
			this.dtpFrom.Name = "dtpFrom";
			this.dtpFrom.Size = new System.Drawing.Size(362, 33);
			this.dtpFrom.TabIndex = 411;
			this.dtpFrom.ValueChanged += new System.EventHandler(this.DateTime_ValueChanged);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.BackColor = System.Drawing.Color.Transparent;
			this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
			this.btnClose.LanguageID = "";
			this.btnClose.Location = new System.Drawing.Point(438, 0);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(60, 42);
			this.btnClose.TabIndex = 336;
			this.btnClose.Text = "pbIconButton1";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblTitle.Export = false;
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
			this.lblTitle.ForeColor = System.Drawing.Color.White;
			this.lblTitle.IsFlexible = false;
			this.lblTitle.Location = new System.Drawing.Point(12, 6);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(217, 32);
			this.lblTitle.TabIndex = 335;
			this.lblTitle.Tag = "9161";
			this.lblTitle.Text = "E-Tourism Upload";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblViewReport
			// 
			this.lblViewReport.AutoSize = true;
			this.lblViewReport.Font = new System.Drawing.Font("Tahoma", 11F);
			this.lblViewReport.Location = new System.Drawing.Point(373, 281);
			this.lblViewReport.Name = "lblViewReport";
			this.lblViewReport.Size = new System.Drawing.Size(85, 18);
			this.lblViewReport.TabIndex = 416;
			this.lblViewReport.TabStop = true;
			this.lblViewReport.Text = "View Report";
			this.lblViewReport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblViewReport_LinkClicked);
			// 
			// F_UPLOAD_DUBAI_ETOURISM_RECORDS
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
			this.ClientSize = new System.Drawing.Size(501, 412);
			this.Controls.Add(this.pnlCenter);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.lblTitle);
			this.Font = new System.Drawing.Font("Tahoma", 9F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "F_UPLOAD_DUBAI_ETOURISM_RECORDS";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.F_UPLOAD_DUBAI_ETOURISM_RECORDS_Load);
			this.pnlCenter.ResumeLayout(false);
			this.pnlCenter.PerformLayout();
			this.ResumeLayout(false);

        }

		#endregion

		private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
		private ZENMETOR.Util.POSLabel lblTitle;
		private ZENMETOR.Util.POSPanel pnlCenter;
		private System.Windows.Forms.DateTimePicker dtpTo;
		private System.Windows.Forms.DateTimePicker dtpFrom;
		private ZENMETOR.Util.POSLabel posLabel2;
		private ZENMETOR.Util.POSLabel posLabel1;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUpload;
		private System.Windows.Forms.LinkLabel lblViewReport;
	}
}
