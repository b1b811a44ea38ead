namespace POPs.OPERATING.Settings
{
    partial class F_SET_WEIGHT_SCALE_BARCODE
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_WEIGHT_SCALE_BARCODE));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnClear = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblFormatPriceExample = new ZENMETOR.Util.POSLabel();
            this.cbFormatPrice = new System.Windows.Forms.ComboBox();
            this.lblFormatTitle = new ZENMETOR.Util.POSLabel();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.tblPanel = new ZENMETOR.Util.POSTableLayoutPanel();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.lblSelect = new ZENMETOR.Util.POSLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnHelp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter.SuspendLayout();
            this.tblPanel.SuspendLayout();
            this.panel1.SuspendLayout();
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
            this.label1.Size = new System.Drawing.Size(572, 32);
            this.label1.TabIndex = 370;
            this.label1.Tag = "7236";
            this.label1.Text = "Label Barcode Settings";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnClear);
            this.pnlCenter.Controls.Add(this.lblFormatPriceExample);
            this.pnlCenter.Controls.Add(this.cbFormatPrice);
            this.pnlCenter.Controls.Add(this.lblFormatTitle);
            this.pnlCenter.Controls.Add(this.label9);
            this.pnlCenter.Controls.Add(this.tblPanel);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(887, 529);
            this.pnlCenter.TabIndex = 371;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.BackgroundImage = NResource._1btnON_116x58;
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.DisableForeColor = System.Drawing.Color.White;
            this.btnClear.DisableImage = NResource._1btnOFF_116x58;
            this.btnClear.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnClear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnClear.LanguageID = "5923";
            this.btnClear.Location = new System.Drawing.Point(637, 456);
            this.btnClear.MouseDownForeColor = System.Drawing.Color.White;
            this.btnClear.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(116, 58);
            this.btnClear.TabIndex = 443;
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblFormatPriceExample
            // 
            this.lblFormatPriceExample.Export = false;
            this.lblFormatPriceExample.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblFormatPriceExample.ForeColor = System.Drawing.Color.Navy;
            this.lblFormatPriceExample.Location = new System.Drawing.Point(218, 470);
            this.lblFormatPriceExample.Name = "lblFormatPriceExample";
            this.lblFormatPriceExample.Size = new System.Drawing.Size(198, 21);
            this.lblFormatPriceExample.TabIndex = 438;
            this.lblFormatPriceExample.Tag = "";
            this.lblFormatPriceExample.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbFormatPrice
            // 
            this.cbFormatPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormatPrice.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFormatPrice.ForeColor = System.Drawing.Color.Red;
            this.cbFormatPrice.FormattingEnabled = true;
            this.cbFormatPrice.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.cbFormatPrice.Location = new System.Drawing.Point(16, 467);
            this.cbFormatPrice.Name = "cbFormatPrice";
            this.cbFormatPrice.Size = new System.Drawing.Size(191, 26);
            this.cbFormatPrice.TabIndex = 437;
            this.cbFormatPrice.SelectedIndexChanged += new System.EventHandler(this.CbFormatPrice_SelectedIndexChanged);
            // 
            // lblFormatTitle
            // 
            this.lblFormatTitle.Export = false;
            this.lblFormatTitle.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblFormatTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblFormatTitle.Location = new System.Drawing.Point(26, 443);
            this.lblFormatTitle.Name = "lblFormatTitle";
            this.lblFormatTitle.Size = new System.Drawing.Size(352, 21);
            this.lblFormatTitle.TabIndex = 435;
            this.lblFormatTitle.Tag = "7541";
            this.lblFormatTitle.Text = "No. of Decimal Places";
            this.lblFormatTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Navy;
            this.label9.Export = false;
            this.label9.Location = new System.Drawing.Point(17, 452);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(4, 4);
            this.label9.TabIndex = 436;
            // 
            // tblPanel
            // 
            this.tblPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tblPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tblPanel.ColumnCount = 4;
            this.tblPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tblPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tblPanel.Controls.Add(this.label4, 2, 0);
            this.tblPanel.Controls.Add(this.label3, 1, 0);
            this.tblPanel.Controls.Add(this.lblSelect, 0, 0);
            this.tblPanel.Controls.Add(this.panel1, 3, 0);
            this.tblPanel.Location = new System.Drawing.Point(12, 13);
            this.tblPanel.Name = "tblPanel";
            this.tblPanel.RowCount = 10;
            this.tblPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tblPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tblPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tblPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tblPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tblPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tblPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tblPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tblPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tblPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tblPanel.Size = new System.Drawing.Size(864, 417);
            this.tblPanel.TabIndex = 415;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.SystemColors.Info;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Export = false;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(173, 1);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(389, 40);
            this.label4.TabIndex = 2;
            this.label4.Tag = "1106";
            this.label4.Text = "Description";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.SystemColors.Info;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(72, 1);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 40);
            this.label3.TabIndex = 1;
            this.label3.Tag = "1525";
            this.label3.Text = "Type";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSelect
            // 
            this.lblSelect.AutoSize = true;
            this.lblSelect.BackColor = System.Drawing.SystemColors.Info;
            this.lblSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSelect.Export = false;
            this.lblSelect.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelect.Location = new System.Drawing.Point(1, 1);
            this.lblSelect.Margin = new System.Windows.Forms.Padding(0);
            this.lblSelect.Name = "lblSelect";
            this.lblSelect.Size = new System.Drawing.Size(70, 40);
            this.lblSelect.TabIndex = 0;
            this.lblSelect.Tag = "1125";
            this.lblSelect.Text = "Select";
            this.lblSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Info;
            this.panel1.Controls.Add(this.btnHelp);
            this.panel1.Controls.Add(this.posLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(563, 1);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 40);
            this.panel1.TabIndex = 425;
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.Color.Transparent;
            this.btnHelp.BackgroundImage = NResource.question_mark;
            this.btnHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHelp.DisableForeColor = System.Drawing.Color.White;
            this.btnHelp.DisableImage = null;
            this.btnHelp.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnHelp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnHelp.LanguageID = "";
            this.btnHelp.Location = new System.Drawing.Point(267, 9);
            this.btnHelp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnHelp.MouseDownImage = null;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(24, 24);
            this.btnHelp.TabIndex = 424;
            this.btnHelp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.Transparent;
            this.posLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.Location = new System.Drawing.Point(0, 0);
            this.posLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(300, 40);
            this.posLabel1.TabIndex = 3;
            this.posLabel1.Tag = "7241";
            this.posLabel1.Text = "Barcode Format";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(759, 456);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 414;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(845, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 368;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnClose_MouseClick);
            // 
            // F_SET_WEIGHT_SCALE_BARCODE
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(907, 591);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_WEIGHT_SCALE_BARCODE";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_WEIGHT_SCALE_N_Load);
            this.pnlCenter.ResumeLayout(false);
            this.tblPanel.ResumeLayout(false);
            this.tblPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private ZENMETOR.Util.POSTableLayoutPanel tblPanel;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel lblSelect;
        private ZENMETOR.Util.POSLabel posLabel1;
        private System.Windows.Forms.Panel panel1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnHelp;
        private System.Windows.Forms.ComboBox cbFormatPrice;
        private ZENMETOR.Util.POSLabel lblFormatTitle;
        private ZENMETOR.Util.POSLabel label9;
        private ZENMETOR.Util.POSLabel lblFormatPriceExample;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnClear;
    }
}
