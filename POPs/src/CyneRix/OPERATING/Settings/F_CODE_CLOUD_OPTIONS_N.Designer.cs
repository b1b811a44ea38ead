using ZENMETOR.Util;

namespace CyneRix.OPERATING.Settings
{
    partial class F_CODE_CLOUD_OPTIONS_N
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CODE_CLOUD_OPTIONS_N));
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label1 = new POSLabel();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter = new POSPanel();
            this.pbLineTextPanel3 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.posLabel2 = new POSLabel();
            this.chkCloudVouchers = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.pbLineTextPanel2 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.posLabel1 = new POSLabel();
            this.chkCloudCoupons = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.pbLineTextPanel1 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.label10 = new POSLabel();
            this.chkReceiptQR = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.pbLineTextPanel4 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.posLabel3 = new POSLabel();
            this.chkCloudPoints = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.pnlTopLine.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            this.pbLineTextPanel3.SuspendLayout();
            this.pbLineTextPanel2.SuspendLayout();
            this.pbLineTextPanel1.SuspendLayout();
            this.pbLineTextPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20056;
            // 
            // label17
            // 
            this.label17.Export = false;
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(964, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 340;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnClose_MouseClick);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(455, 32);
            this.label1.TabIndex = 0;
            this.label1.Tag = "7338";
            this.label1.Text = "CyneRix Cloud Options";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnSave.DisableImage")));
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(882, 629);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnSave.MouseDownImage")));
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 1;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.pbLineTextPanel4);
            this.pnlCenter.Controls.Add(this.pbLineTextPanel3);
            this.pnlCenter.Controls.Add(this.pbLineTextPanel2);
            this.pnlCenter.Controls.Add(this.pbLineTextPanel1);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 58);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 698);
            this.pnlCenter.TabIndex = 20055;
            this.pnlCenter.WidthPercent = 0;
            // 
            // pbLineTextPanel3
            // 
            this.pbLineTextPanel3.BackColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel3.BaseColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel3.Controls.Add(this.posLabel2);
            this.pbLineTextPanel3.Controls.Add(this.chkCloudVouchers);
            this.pbLineTextPanel3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbLineTextPanel3.LineWidth = 1F;
            this.pbLineTextPanel3.Location = new System.Drawing.Point(8, 183);
            this.pbLineTextPanel3.Name = "pbLineTextPanel3";
            this.pbLineTextPanel3.Radius = 0;
            this.pbLineTextPanel3.Size = new System.Drawing.Size(603, 75);
            this.pbLineTextPanel3.TabIndex = 444;
            // 
            // posLabel2
            // 
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.Location = new System.Drawing.Point(15, 7);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(458, 21);
            this.posLabel2.TabIndex = 436;
            this.posLabel2.Tag = "7673";
            this.posLabel2.Text = "Vouchers Processing";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkCloudVouchers
            // 
            this.chkCloudVouchers.BackColor = System.Drawing.Color.Transparent;
            this.chkCloudVouchers.Checked = false;
            this.chkCloudVouchers.CheckedBackgroundImage = null;
            this.chkCloudVouchers.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkCloudVouchers.CheckedIcon")));
            this.chkCloudVouchers.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkCloudVouchers.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCloudVouchers.ForeColor = System.Drawing.Color.Navy;
            this.chkCloudVouchers.Icon = ((System.Drawing.Image)(resources.GetObject("chkCloudVouchers.Icon")));
            this.chkCloudVouchers.LanguageID = "7674";
            this.chkCloudVouchers.Location = new System.Drawing.Point(18, 40);
            this.chkCloudVouchers.Name = "chkCloudVouchers";
            this.chkCloudVouchers.Size = new System.Drawing.Size(570, 28);
            this.chkCloudVouchers.TabIndex = 435;
            this.chkCloudVouchers.TabStop = false;
            this.chkCloudVouchers.TagEx = null;
            this.chkCloudVouchers.Text = "Manage Vouchers via CyneRix Cloud";
            this.chkCloudVouchers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbLineTextPanel2
            // 
            this.pbLineTextPanel2.BackColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel2.BaseColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel2.Controls.Add(this.posLabel1);
            this.pbLineTextPanel2.Controls.Add(this.chkCloudCoupons);
            this.pbLineTextPanel2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbLineTextPanel2.LineWidth = 1F;
            this.pbLineTextPanel2.Location = new System.Drawing.Point(8, 102);
            this.pbLineTextPanel2.Name = "pbLineTextPanel2";
            this.pbLineTextPanel2.Radius = 0;
            this.pbLineTextPanel2.Size = new System.Drawing.Size(603, 75);
            this.pbLineTextPanel2.TabIndex = 443;
            // 
            // posLabel1
            // 
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.Location = new System.Drawing.Point(15, 7);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(458, 21);
            this.posLabel1.TabIndex = 436;
            this.posLabel1.Tag = "7671";
            this.posLabel1.Text = "Coupons Processing";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkCloudCoupons
            // 
            this.chkCloudCoupons.BackColor = System.Drawing.Color.Transparent;
            this.chkCloudCoupons.Checked = false;
            this.chkCloudCoupons.CheckedBackgroundImage = null;
            this.chkCloudCoupons.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkCloudCoupons.CheckedIcon")));
            this.chkCloudCoupons.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkCloudCoupons.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCloudCoupons.ForeColor = System.Drawing.Color.Navy;
            this.chkCloudCoupons.Icon = ((System.Drawing.Image)(resources.GetObject("chkCloudCoupons.Icon")));
            this.chkCloudCoupons.LanguageID = "7672";
            this.chkCloudCoupons.Location = new System.Drawing.Point(18, 40);
            this.chkCloudCoupons.Name = "chkCloudCoupons";
            this.chkCloudCoupons.Size = new System.Drawing.Size(570, 28);
            this.chkCloudCoupons.TabIndex = 435;
            this.chkCloudCoupons.TabStop = false;
            this.chkCloudCoupons.TagEx = null;
            this.chkCloudCoupons.Text = "Manage Coupons via CyneRix Cloud";
            this.chkCloudCoupons.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbLineTextPanel1
            // 
            this.pbLineTextPanel1.BackColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel1.BaseColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel1.Controls.Add(this.label10);
            this.pbLineTextPanel1.Controls.Add(this.chkReceiptQR);
            this.pbLineTextPanel1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbLineTextPanel1.LineWidth = 1F;
            this.pbLineTextPanel1.Location = new System.Drawing.Point(8, 21);
            this.pbLineTextPanel1.Name = "pbLineTextPanel1";
            this.pbLineTextPanel1.Radius = 0;
            this.pbLineTextPanel1.Size = new System.Drawing.Size(603, 75);
            this.pbLineTextPanel1.TabIndex = 442;
            // 
            // label10
            // 
            this.label10.Export = false;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(15, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(458, 21);
            this.label10.TabIndex = 436;
            this.label10.Tag = "7339";
            this.label10.Text = "Receipt QR Code";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkReceiptQR
            // 
            this.chkReceiptQR.BackColor = System.Drawing.Color.Transparent;
            this.chkReceiptQR.Checked = false;
            this.chkReceiptQR.CheckedBackgroundImage = null;
            this.chkReceiptQR.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkReceiptQR.CheckedIcon")));
            this.chkReceiptQR.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkReceiptQR.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReceiptQR.ForeColor = System.Drawing.Color.Navy;
            this.chkReceiptQR.Icon = ((System.Drawing.Image)(resources.GetObject("chkReceiptQR.Icon")));
            this.chkReceiptQR.LanguageID = "7340";
            this.chkReceiptQR.Location = new System.Drawing.Point(18, 40);
            this.chkReceiptQR.Name = "chkReceiptQR";
            this.chkReceiptQR.Size = new System.Drawing.Size(570, 28);
            this.chkReceiptQR.TabIndex = 435;
            this.chkReceiptQR.TabStop = false;
            this.chkReceiptQR.TagEx = null;
            this.chkReceiptQR.Text = "Print QR Code to visit CyneRix Cloud to receive the receipt by email";
            this.chkReceiptQR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbLineTextPanel4
            // 
            this.pbLineTextPanel4.BackColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel4.BaseColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel4.Controls.Add(this.posLabel3);
            this.pbLineTextPanel4.Controls.Add(this.chkCloudPoints);
            this.pbLineTextPanel4.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbLineTextPanel4.LineWidth = 1F;
            this.pbLineTextPanel4.Location = new System.Drawing.Point(8, 264);
            this.pbLineTextPanel4.Name = "pbLineTextPanel4";
            this.pbLineTextPanel4.Radius = 0;
            this.pbLineTextPanel4.Size = new System.Drawing.Size(603, 75);
            this.pbLineTextPanel4.TabIndex = 445;
            // 
            // posLabel3
            // 
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel3.ForeColor = System.Drawing.Color.Navy;
            this.posLabel3.Location = new System.Drawing.Point(15, 7);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(458, 21);
            this.posLabel3.TabIndex = 436;
            this.posLabel3.Tag = "7685";
            this.posLabel3.Text = "Customer Points Processing";
            this.posLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkCloudPoints
            // 
            this.chkCloudPoints.BackColor = System.Drawing.Color.Transparent;
            this.chkCloudPoints.Checked = false;
            this.chkCloudPoints.CheckedBackgroundImage = null;
            this.chkCloudPoints.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkCloudPoints.CheckedIcon")));
            this.chkCloudPoints.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkCloudPoints.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCloudPoints.ForeColor = System.Drawing.Color.Navy;
            this.chkCloudPoints.Icon = ((System.Drawing.Image)(resources.GetObject("chkCloudPoints.Icon")));
            this.chkCloudPoints.LanguageID = "7686";
            this.chkCloudPoints.Location = new System.Drawing.Point(18, 40);
            this.chkCloudPoints.Name = "chkCloudPoints";
            this.chkCloudPoints.Size = new System.Drawing.Size(570, 28);
            this.chkCloudPoints.TabIndex = 435;
            this.chkCloudPoints.TabStop = false;
            this.chkCloudPoints.TagEx = null;
            this.chkCloudPoints.Text = "Manage Customer Points via CyneRix Cloud";
            this.chkCloudPoints.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_CODE_CLOUD_OPTIONS_N
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlTopLine);
            this.Controls.Add(this.pnlCenter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_CODE_CLOUD_OPTIONS_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_CODE_CLOUD_OPTIONS_N_Load);
            this.pnlTopLine.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.pbLineTextPanel3.ResumeLayout(false);
            this.pbLineTextPanel2.ResumeLayout(false);
            this.pbLineTextPanel1.ResumeLayout(false);
            this.pbLineTextPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTopLine;
        private POSLabel label17;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbLineTextPanel1;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptQR;
        private POSLabel label10;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbLineTextPanel2;
        private POSLabel posLabel1;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCloudCoupons;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbLineTextPanel3;
        private POSLabel posLabel2;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCloudVouchers;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbLineTextPanel4;
        private POSLabel posLabel3;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCloudPoints;
    }
}
