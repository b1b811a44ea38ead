namespace POPs.ORDER
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using ZENMETOR.Util;
    using RENRAVEL.CustomControl.Buttons;
    partial class F_DISCOUNTCHO : global::ZENMETOR.Util.POSForm
    {
        private System.ComponentModel.IContainer components = null;
        private global::ZENMETOR.Util.POSTableLayoutPanel tpButtons;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton chkManual;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton chkAmouontDue;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton chkItem;
        private POSPanel pnlCenter;
        private POSPanel posPanel9;
        private POSPanel posPanel8;
        private POSPanel posPanel4;
        private POSPanel posPanel5;
        private POSPanel posPanel6;
        private POSPanel posPanel7;
        private POSPanel pnlCenterTop;
        private POSPanel posPanel3;
        private POSPanel posPanel2;
        private POSPanel posPanel1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton pbButton1;
        private global::ZENMETOR.Util.POSTableLayoutPanel posTableLayoutPanel1;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton chkCategory;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton chkUserDefined;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_DISCOUNTCHO));
            this.tpButtons = new ZENMETOR.Util.POSTableLayoutPanel();
            this.chkManual = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.chkAmouontDue = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.chkItem = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.posTableLayoutPanel1 = new ZENMETOR.Util.POSTableLayoutPanel();
            this.chkCategory = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.chkUserDefined = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.pbButton1 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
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
            this.tpButtons.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            this.posTableLayoutPanel1.SuspendLayout();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // tpButtons
            // 
            this.tpButtons.ColumnCount = 3;
            this.tpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33332F));
            this.tpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tpButtons.Controls.Add(this.chkManual, 2, 0);
            this.tpButtons.Controls.Add(this.chkAmouontDue, 1, 0);
            this.tpButtons.Controls.Add(this.chkItem, 0, 0);
            this.tpButtons.Location = new System.Drawing.Point(17, 19);
            this.tpButtons.Name = "tpButtons";
            this.tpButtons.RowCount = 1;
            this.tpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tpButtons.Size = new System.Drawing.Size(665, 70);
            this.tpButtons.TabIndex = 0;
            // 
            // chkManual
            // 
            this.chkManual.BackColor = System.Drawing.Color.Transparent;
            this.chkManual.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkManual.BackgroundImage")));
            this.chkManual.Checked = false;
            this.chkManual.CheckedForeColor = System.Drawing.Color.White;
            this.chkManual.CheckedImage = ((System.Drawing.Image)(resources.GetObject("chkManual.CheckedImage")));
            this.chkManual.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkManual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkManual.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkManual.ForeColor = System.Drawing.Color.White;
            this.chkManual.LanguageID = "5758";
            this.chkManual.Location = new System.Drawing.Point(442, 0);
            this.chkManual.Margin = new System.Windows.Forms.Padding(0);
            this.chkManual.Name = "chkManual";
            this.chkManual.Size = new System.Drawing.Size(223, 70);
            this.chkManual.TabIndex = 221;
            this.chkManual.TagEx = null;
            this.chkManual.Text = "Manual Discount";
            this.chkManual.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkManual.Click += new System.EventHandler(this.btnCashDisc_Click);
            // 
            // chkAmouontDue
            // 
            this.chkAmouontDue.BackColor = System.Drawing.Color.Transparent;
            this.chkAmouontDue.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkAmouontDue.BackgroundImage")));
            this.chkAmouontDue.Checked = false;
            this.chkAmouontDue.CheckedForeColor = System.Drawing.Color.White;
            this.chkAmouontDue.CheckedImage = ((System.Drawing.Image)(resources.GetObject("chkAmouontDue.CheckedImage")));
            this.chkAmouontDue.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkAmouontDue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkAmouontDue.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAmouontDue.ForeColor = System.Drawing.Color.White;
            this.chkAmouontDue.LanguageID = "5757";
            this.chkAmouontDue.Location = new System.Drawing.Point(221, 0);
            this.chkAmouontDue.Margin = new System.Windows.Forms.Padding(0);
            this.chkAmouontDue.Name = "chkAmouontDue";
            this.chkAmouontDue.Size = new System.Drawing.Size(221, 70);
            this.chkAmouontDue.TabIndex = 220;
            this.chkAmouontDue.TagEx = null;
            this.chkAmouontDue.Text = "Amount Due Discount";
            this.chkAmouontDue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAmouontDue.CheckedChanged += new System.EventHandler(this.chkAmouontDue_CheckedChanged);
            this.chkAmouontDue.Click += new System.EventHandler(this.btnAllDisc_Click);
            // 
            // chkItem
            // 
            this.chkItem.BackColor = System.Drawing.Color.Transparent;
            this.chkItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkItem.BackgroundImage")));
            this.chkItem.Checked = false;
            this.chkItem.CheckedForeColor = System.Drawing.Color.White;
            this.chkItem.CheckedImage = ((System.Drawing.Image)(resources.GetObject("chkItem.CheckedImage")));
            this.chkItem.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkItem.ForeColor = System.Drawing.Color.White;
            this.chkItem.LanguageID = "5443";
            this.chkItem.Location = new System.Drawing.Point(0, 0);
            this.chkItem.Margin = new System.Windows.Forms.Padding(0);
            this.chkItem.Name = "chkItem";
            this.chkItem.Size = new System.Drawing.Size(221, 70);
            this.chkItem.TabIndex = 219;
            this.chkItem.TagEx = null;
            this.chkItem.Text = "Item Discount";
            this.chkItem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkItem.Click += new System.EventHandler(this.chkItem_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.posTableLayoutPanel1);
            this.pnlCenter.Controls.Add(this.pbButton1);
            this.pnlCenter.Controls.Add(this.tpButtons);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(7, 42);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(699, 650);
            this.pnlCenter.TabIndex = 10;
            this.pnlCenter.WidthPercent = 0;
            // 
            // posTableLayoutPanel1
            // 
            this.posTableLayoutPanel1.ColumnCount = 3;
            this.posTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33332F));
            this.posTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.posTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.posTableLayoutPanel1.Controls.Add(this.chkCategory, 0, 0);
            this.posTableLayoutPanel1.Controls.Add(this.chkUserDefined, 0, 0);
            this.posTableLayoutPanel1.Location = new System.Drawing.Point(17, 92);
            this.posTableLayoutPanel1.Name = "posTableLayoutPanel1";
            this.posTableLayoutPanel1.RowCount = 1;
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.posTableLayoutPanel1.Size = new System.Drawing.Size(665, 70);
            this.posTableLayoutPanel1.TabIndex = 217;
            // 
            // chkCategory
            // 
            this.chkCategory.BackColor = System.Drawing.Color.Transparent;
            this.chkCategory.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkCategory.BackgroundImage")));
            this.chkCategory.Checked = false;
            this.chkCategory.CheckedForeColor = System.Drawing.Color.White;
            this.chkCategory.CheckedImage = ((System.Drawing.Image)(resources.GetObject("chkCategory.CheckedImage")));
            this.chkCategory.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkCategory.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCategory.ForeColor = System.Drawing.Color.White;
            this.chkCategory.LanguageID = "8491";
            this.chkCategory.Location = new System.Drawing.Point(221, 0);
            this.chkCategory.Margin = new System.Windows.Forms.Padding(0);
            this.chkCategory.Name = "chkCategory";
            this.chkCategory.Size = new System.Drawing.Size(221, 70);
            this.chkCategory.TabIndex = 220;
            this.chkCategory.TagEx = null;
            this.chkCategory.Text = "Discount By Category";
            this.chkCategory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkCategory.Click += new System.EventHandler(this.chkCategory_Click);
            // 
            // chkUserDefined
            // 
            this.chkUserDefined.BackColor = System.Drawing.Color.Transparent;
            this.chkUserDefined.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkUserDefined.BackgroundImage")));
            this.chkUserDefined.Checked = false;
            this.chkUserDefined.CheckedForeColor = System.Drawing.Color.White;
            this.chkUserDefined.CheckedImage = ((System.Drawing.Image)(resources.GetObject("chkUserDefined.CheckedImage")));
            this.chkUserDefined.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkUserDefined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkUserDefined.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUserDefined.ForeColor = System.Drawing.Color.White;
            this.chkUserDefined.LanguageID = "8490";
            this.chkUserDefined.Location = new System.Drawing.Point(0, 0);
            this.chkUserDefined.Margin = new System.Windows.Forms.Padding(0);
            this.chkUserDefined.Name = "chkUserDefined";
            this.chkUserDefined.Size = new System.Drawing.Size(221, 70);
            this.chkUserDefined.TabIndex = 219;
            this.chkUserDefined.TagEx = null;
            this.chkUserDefined.Text = "Discount By User Defined";
            this.chkUserDefined.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkUserDefined.Click += new System.EventHandler(this.chkUserDefined_Click);
            // 
            // pbButton1
            // 
            this.pbButton1.BackColor = System.Drawing.Color.Transparent;
            this.pbButton1.BackgroundImage = ((System.Drawing.Image)(NResource.btnOn));
            this.pbButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbButton1.DisableForeColor = System.Drawing.Color.White;
            this.pbButton1.DisableImage = ((System.Drawing.Image)(NResource.btnOff));
            this.pbButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbButton1.LanguageID = "";
            this.pbButton1.Location = new System.Drawing.Point(577, 555);
            this.pbButton1.MouseDownForeColor = System.Drawing.Color.White;
            this.pbButton1.MouseDownImage = ((System.Drawing.Image)(NResource.btnClick));
            this.pbButton1.Name = "pbButton1";
            this.pbButton1.Size = new System.Drawing.Size(105, 78);
            this.pbButton1.TabIndex = 216;
            this.pbButton1.Text = "Close";
            this.pbButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbButton1.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.ColumnsPerRow = 0;
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Export = false;
            this.posPanel9.Location = new System.Drawing.Point(682, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Row = 0;
            this.posPanel9.Size = new System.Drawing.Size(17, 616);
            this.posPanel9.TabIndex = 3;
            this.posPanel9.WidthPercent = 0;
            // 
            // posPanel8
            // 
            this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
            this.posPanel8.ColumnsPerRow = 0;
            this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel8.Export = false;
            this.posPanel8.Location = new System.Drawing.Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Row = 0;
            this.posPanel8.Size = new System.Drawing.Size(17, 616);
            this.posPanel8.TabIndex = 2;
            this.posPanel8.WidthPercent = 0;
            // 
            // posPanel4
            // 
            this.posPanel4.ColumnsPerRow = 0;
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posPanel4.Export = false;
            this.posPanel4.Location = new System.Drawing.Point(0, 633);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Row = 0;
            this.posPanel4.Size = new System.Drawing.Size(699, 17);
            this.posPanel4.TabIndex = 1;
            this.posPanel4.WidthPercent = 0;
            // 
            // posPanel5
            // 
            this.posPanel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel5.BackgroundImage")));
            this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel5.ColumnsPerRow = 0;
            this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel5.Export = false;
            this.posPanel5.Location = new System.Drawing.Point(17, 0);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Row = 0;
            this.posPanel5.Size = new System.Drawing.Size(665, 17);
            this.posPanel5.TabIndex = 3;
            this.posPanel5.WidthPercent = 0;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.ColumnsPerRow = 0;
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Export = false;
            this.posPanel6.Location = new System.Drawing.Point(682, 0);
            this.posPanel6.Name = "posPanel6";
            this.posPanel6.Row = 0;
            this.posPanel6.Size = new System.Drawing.Size(17, 17);
            this.posPanel6.TabIndex = 1;
            this.posPanel6.WidthPercent = 0;
            // 
            // posPanel7
            // 
            this.posPanel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel7.BackgroundImage")));
            this.posPanel7.ColumnsPerRow = 0;
            this.posPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel7.Export = false;
            this.posPanel7.Location = new System.Drawing.Point(0, 0);
            this.posPanel7.Name = "posPanel7";
            this.posPanel7.Row = 0;
            this.posPanel7.Size = new System.Drawing.Size(17, 17);
            this.posPanel7.TabIndex = 0;
            this.posPanel7.WidthPercent = 0;
            // 
            // pnlCenterTop
            // 
            this.pnlCenterTop.ColumnsPerRow = 0;
            this.pnlCenterTop.Controls.Add(this.posPanel3);
            this.pnlCenterTop.Controls.Add(this.posPanel2);
            this.pnlCenterTop.Controls.Add(this.posPanel1);
            this.pnlCenterTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCenterTop.Export = false;
            this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
            this.pnlCenterTop.Name = "pnlCenterTop";
            this.pnlCenterTop.Row = 0;
            this.pnlCenterTop.Size = new System.Drawing.Size(699, 17);
            this.pnlCenterTop.TabIndex = 0;
            this.pnlCenterTop.WidthPercent = 0;
            // 
            // posPanel3
            // 
            this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
            this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel3.ColumnsPerRow = 0;
            this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel3.Export = false;
            this.posPanel3.Location = new System.Drawing.Point(17, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Row = 0;
            this.posPanel3.Size = new System.Drawing.Size(665, 17);
            this.posPanel3.TabIndex = 3;
            this.posPanel3.WidthPercent = 0;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.ColumnsPerRow = 0;
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Export = false;
            this.posPanel2.Location = new System.Drawing.Point(682, 0);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Row = 0;
            this.posPanel2.Size = new System.Drawing.Size(17, 17);
            this.posPanel2.TabIndex = 1;
            this.posPanel2.WidthPercent = 0;
            // 
            // posPanel1
            // 
            this.posPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel1.BackgroundImage")));
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(0, 0);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(17, 17);
            this.posPanel1.TabIndex = 0;
            this.posPanel1.WidthPercent = 0;
            // 
            // F_DISCOUNTCHO
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(713, 700);
            this.ControlBox = false;
            this.Controls.Add(this.pnlCenter);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_DISCOUNTCHO";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.F_SELMOD_Load);
            this.Shown += new System.EventHandler(this.F_SELMOD_Shown);
            this.tpButtons.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.posTableLayoutPanel1.ResumeLayout(false);
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
