namespace POPs.OPERATING.Reports
{
    
    public partial class F_REP_FOREIGNCASHOUT_DETAILS
    {
        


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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_FOREIGNCASHOUT_DETAILS));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.c1DockingTab1 = new C1.Win.C1Command.C1DockingTab();
            this.tabCashInOut = new C1.Win.C1Command.C1DockingTabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lbACashOverShortTitle = new ZENMETOR.Util.POSLabel();
            this.lbACashierOutTitle = new ZENMETOR.Util.POSLabel();
            this.lbACashierOut = new ZENMETOR.Util.POSLabel();
            this.lbACashOverShort = new ZENMETOR.Util.POSLabel();
            this.label61 = new ZENMETOR.Util.POSLabel();
            this.lbATotalCashinRegister = new ZENMETOR.Util.POSLabel();
            this.lbATotalCashinRegisterTitle = new ZENMETOR.Util.POSLabel();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.ReportTitle = new ZENMETOR.Util.POSLabel();
            this.chkACashInOut = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).BeginInit();
            this.c1DockingTab1.SuspendLayout();
            this.tabCashInOut.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.c1DockingTab1);
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(466, 467);
            this.pnlCenter.TabIndex = 20054;
            // 
            // c1DockingTab1
            // 
            this.c1DockingTab1.Controls.Add(this.tabCashInOut);
            this.c1DockingTab1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1DockingTab1.Location = new System.Drawing.Point(8, 12);
            this.c1DockingTab1.MultiLine = true;
            this.c1DockingTab1.Name = "c1DockingTab1";
            this.c1DockingTab1.Padding = new System.Drawing.Point(6, 8);
            this.c1DockingTab1.SelectedTabBold = true;
            this.c1DockingTab1.Size = new System.Drawing.Size(447, 435);
            this.c1DockingTab1.TabAreaSpacing = 3;
            this.c1DockingTab1.TabIndex = 20058;
            this.c1DockingTab1.TabsShowFocusCues = false;
            this.c1DockingTab1.TabsSpacing = 8;
            this.c1DockingTab1.TabStyle = C1.Win.C1Command.TabStyleEnum.Office12;
            this.c1DockingTab1.VisualStyle = C1.Win.C1Command.VisualStyle.Office2010Blue;
            this.c1DockingTab1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Blue;
            // 
            // tabCashInOut
            // 
            this.tabCashInOut.Controls.Add(this.panel3);
            this.tabCashInOut.Location = new System.Drawing.Point(1, 38);
            this.tabCashInOut.Name = "tabCashInOut";
            this.tabCashInOut.Size = new System.Drawing.Size(445, 396);
            this.tabCashInOut.TabIndex = 0;
            this.tabCashInOut.Tag = "5186";
            this.tabCashInOut.Text = "Cash In/Out";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Ivory;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.chkACashInOut);
            this.panel3.Controls.Add(this.lbACashOverShortTitle);
            this.panel3.Controls.Add(this.lbACashierOutTitle);
            this.panel3.Controls.Add(this.lbACashierOut);
            this.panel3.Controls.Add(this.lbACashOverShort);
            this.panel3.Controls.Add(this.label61);
            this.panel3.Controls.Add(this.lbATotalCashinRegister);
            this.panel3.Controls.Add(this.lbATotalCashinRegisterTitle);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(445, 396);
            this.panel3.TabIndex = 341;
            // 
            // lbACashOverShortTitle
            // 
            this.lbACashOverShortTitle.AutoSize = true;
            this.lbACashOverShortTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbACashOverShortTitle.ForeColor = System.Drawing.Color.Navy;
            this.lbACashOverShortTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbACashOverShortTitle.Location = new System.Drawing.Point(15, 77);
            this.lbACashOverShortTitle.Name = "lbACashOverShortTitle";
            this.lbACashOverShortTitle.Size = new System.Drawing.Size(109, 13);
            this.lbACashOverShortTitle.TabIndex = 543;
            this.lbACashOverShortTitle.Tag = "";
            this.lbACashOverShortTitle.Text = "- Cash Over/Short";
            this.lbACashOverShortTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbACashierOutTitle
            // 
            this.lbACashierOutTitle.AutoSize = true;
            this.lbACashierOutTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbACashierOutTitle.ForeColor = System.Drawing.Color.Navy;
            this.lbACashierOutTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbACashierOutTitle.Location = new System.Drawing.Point(15, 59);
            this.lbACashierOutTitle.Name = "lbACashierOutTitle";
            this.lbACashierOutTitle.Size = new System.Drawing.Size(82, 13);
            this.lbACashierOutTitle.TabIndex = 541;
            this.lbACashierOutTitle.Tag = "";
            this.lbACashierOutTitle.Text = "- Cashier-Out";
            this.lbACashierOutTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbACashierOut
            // 
            this.lbACashierOut.BackColor = System.Drawing.Color.Ivory;
            this.lbACashierOut.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbACashierOut.ForeColor = System.Drawing.Color.Navy;
            this.lbACashierOut.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbACashierOut.Location = new System.Drawing.Point(290, 59);
            this.lbACashierOut.Name = "lbACashierOut";
            this.lbACashierOut.Size = new System.Drawing.Size(139, 13);
            this.lbACashierOut.TabIndex = 540;
            this.lbACashierOut.Text = "0.00";
            this.lbACashierOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbACashOverShort
            // 
            this.lbACashOverShort.BackColor = System.Drawing.Color.Ivory;
            this.lbACashOverShort.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbACashOverShort.ForeColor = System.Drawing.Color.Navy;
            this.lbACashOverShort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbACashOverShort.Location = new System.Drawing.Point(290, 77);
            this.lbACashOverShort.Name = "lbACashOverShort";
            this.lbACashOverShort.Size = new System.Drawing.Size(139, 13);
            this.lbACashOverShort.TabIndex = 539;
            this.lbACashOverShort.Text = "0.00";
            this.lbACashOverShort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label61
            // 
            this.label61.BackColor = System.Drawing.Color.Black;
            this.label61.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label61.Location = new System.Drawing.Point(6, 28);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(430, 2);
            this.label61.TabIndex = 536;
            // 
            // lbATotalCashinRegister
            // 
            this.lbATotalCashinRegister.BackColor = System.Drawing.Color.Ivory;
            this.lbATotalCashinRegister.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbATotalCashinRegister.ForeColor = System.Drawing.Color.Maroon;
            this.lbATotalCashinRegister.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbATotalCashinRegister.Location = new System.Drawing.Point(290, 38);
            this.lbATotalCashinRegister.Name = "lbATotalCashinRegister";
            this.lbATotalCashinRegister.Size = new System.Drawing.Size(139, 13);
            this.lbATotalCashinRegister.TabIndex = 527;
            this.lbATotalCashinRegister.Text = "0.00";
            this.lbATotalCashinRegister.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbATotalCashinRegisterTitle
            // 
            this.lbATotalCashinRegisterTitle.AutoSize = true;
            this.lbATotalCashinRegisterTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbATotalCashinRegisterTitle.ForeColor = System.Drawing.Color.Maroon;
            this.lbATotalCashinRegisterTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbATotalCashinRegisterTitle.Location = new System.Drawing.Point(15, 38);
            this.lbATotalCashinRegisterTitle.Name = "lbATotalCashinRegisterTitle";
            this.lbATotalCashinRegisterTitle.Size = new System.Drawing.Size(138, 13);
            this.lbATotalCashinRegisterTitle.TabIndex = 528;
            this.lbATotalCashinRegisterTitle.Tag = "";
            this.lbATotalCashinRegisterTitle.Text = "- Total Cash in Register";
            this.lbATotalCashinRegisterTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 23);
            this.label10.TabIndex = 0;
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label2);
            this.pnlTopLine.Controls.Add(this.ReportTitle);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(483, 43);
            this.pnlTopLine.TabIndex = 20053;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(423, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 478;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label2
            // 
            this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
            this.label2.Location = new System.Drawing.Point(963, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1, 43);
            this.label2.TabIndex = 205;
            // 
            // ReportTitle
            // 
            this.ReportTitle.BackColor = System.Drawing.Color.Transparent;
            this.ReportTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.ReportTitle.ForeColor = System.Drawing.Color.White;
            this.ReportTitle.Location = new System.Drawing.Point(11, 5);
            this.ReportTitle.Name = "ReportTitle";
            this.ReportTitle.Size = new System.Drawing.Size(423, 32);
            this.ReportTitle.TabIndex = 328;
            this.ReportTitle.Tag = "2444";
            this.ReportTitle.Text = "End Of Day Report";
            this.ReportTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkACashInOut
            // 
            this.chkACashInOut.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkACashInOut.BackColor = System.Drawing.Color.Transparent;
            this.chkACashInOut.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkACashInOut.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.chkACashInOut.Location = new System.Drawing.Point(6, 5);
            this.chkACashInOut.Name = "chkACashInOut";
            this.chkACashInOut.Size = new System.Drawing.Size(176, 18);
            this.chkACashInOut.TabIndex = 544;
            this.chkACashInOut.Text = "Cash In/Out";
            this.chkACashInOut.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // F_REP_FOREIGNCASHOUT_DETAILS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(483, 533);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_REP_FOREIGNCASHOUT_DETAILS";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "F_REP_ENDOFDAY";
            this.Load += new System.EventHandler(this.F_REP_FOREIGNCASHOUT_DETAILS_Load);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).EndInit();
            this.c1DockingTab1.ResumeLayout(false);
            this.tabCashInOut.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlTopLine;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel ReportTitle;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel label10;
        private C1.Win.C1Command.C1DockingTab c1DockingTab1;
        private C1.Win.C1Command.C1DockingTabPage tabCashInOut;
        private System.Windows.Forms.Panel panel3;
        private ZENMETOR.Util.POSLabel lbACashOverShortTitle;
        private ZENMETOR.Util.POSLabel lbACashierOutTitle;
        private ZENMETOR.Util.POSLabel lbACashierOut;
        private ZENMETOR.Util.POSLabel lbACashOverShort;
        private ZENMETOR.Util.POSLabel label61;
        private ZENMETOR.Util.POSLabel lbATotalCashinRegister;
        private ZENMETOR.Util.POSLabel lbATotalCashinRegisterTitle;
        private ZENMETOR.Util.POSLabel chkACashInOut;
    }
}
