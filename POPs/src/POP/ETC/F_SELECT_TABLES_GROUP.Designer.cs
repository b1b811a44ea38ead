namespace POP.ETC
{
    partial class F_SELECT_TABLES_GROUP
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SELECT_TABLES_GROUP));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnSelectAll = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnPrev = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnRun = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblcurrencyname = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.tpEmps = new ZENMETOR.Util.POSTableLayoutPanel();
            this.poschkButton25 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton24 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton23 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton22 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton21 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton20 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton19 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton18 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton17 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton16 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton15 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton14 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton13 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton12 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton11 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton10 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton9 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton8 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton7 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton6 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton5 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton4 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton3 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton2 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton1 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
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
            RENRAVEL.CustomControl.CheckedButtons.PBRadioButton[] groupButtons = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton[]
            {
                this.poschkButton1, this.poschkButton2, this.poschkButton3, this.poschkButton4, this.poschkButton5,
                this.poschkButton6, this.poschkButton7, this.poschkButton8, this.poschkButton9, this.poschkButton10,
                this.poschkButton11, this.poschkButton12, this.poschkButton13, this.poschkButton14, this.poschkButton15,
                this.poschkButton16, this.poschkButton17, this.poschkButton18, this.poschkButton19, this.poschkButton20,
                this.poschkButton21, this.poschkButton22, this.poschkButton23, this.poschkButton24, this.poschkButton25
            };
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
            this.pnlCenter.Controls.Add(this.btnSelectAll);
            this.pnlCenter.Controls.Add(this.btnNext);
            this.pnlCenter.Controls.Add(this.btnPrev);
            this.pnlCenter.Controls.Add(this.btnRun);
            this.pnlCenter.Controls.Add(this.lblcurrencyname);
            this.pnlCenter.Controls.Add(this.label1);
            this.pnlCenter.Controls.Add(this.tpEmps);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Location = new System.Drawing.Point(4, 45);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(701, 557);
            this.pnlCenter.TabIndex = 151;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectAll.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnSelectAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelectAll.DisableForeColor = System.Drawing.Color.White;
            this.btnSelectAll.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnSelectAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSelectAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSelectAll.LanguageID = "2213";
            this.btnSelectAll.Location = new System.Drawing.Point(439, 486);
            this.btnSelectAll.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelectAll.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSelectAll.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(116, 58);
            this.btnSelectAll.TabIndex = 414;
            this.btnSelectAll.Text = "select all";
            this.btnSelectAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSelectAll.Visible = false;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.BackgroundImage = global::POPs.NResource.btnRight_on_116x58;
            this.btnNext.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnNext.DisableImage = global::POPs.NResource.btnRight_off_116x58;
            this.btnNext.LanguageID = "";
            this.btnNext.Location = new System.Drawing.Point(145, 486);
            this.btnNext.Margin = new System.Windows.Forms.Padding(0);
            this.btnNext.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNext.MouseDownImage = global::POPs.NResource.btnRight_click_116x58;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(116, 58);
            this.btnNext.TabIndex = 413;
            this.btnNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.BackColor = System.Drawing.Color.Transparent;
            this.btnPrev.BackgroundImage = global::POPs.NResource.btnLeft_on_116x58;
            this.btnPrev.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnPrev.DisableImage = global::POPs.NResource.btnLeft_off_116x58;
            this.btnPrev.LanguageID = "";
            this.btnPrev.Location = new System.Drawing.Point(20, 486);
            this.btnPrev.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrev.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPrev.MouseDownImage = global::POPs.NResource.btnLeft_click_116x58;
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(116, 58);
            this.btnPrev.TabIndex = 412;
            this.btnPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnRun
            // 
            this.btnRun.BackColor = System.Drawing.Color.Transparent;
            this.btnRun.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnRun.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRun.DisableForeColor = System.Drawing.Color.White;
            this.btnRun.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnRun.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRun.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnRun.LanguageID = "2251";
            this.btnRun.Location = new System.Drawing.Point(565, 486);
            this.btnRun.Margin = new System.Windows.Forms.Padding(0);
            this.btnRun.MouseDownForeColor = System.Drawing.Color.White;
            this.btnRun.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(116, 58);
            this.btnRun.TabIndex = 411;
            this.btnRun.Text = "Finish";
            this.btnRun.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // lblcurrencyname
            // 
            this.lblcurrencyname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblcurrencyname.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcurrencyname.Location = new System.Drawing.Point(249, 20);
            this.lblcurrencyname.Name = "lblcurrencyname";
            this.lblcurrencyname.Size = new System.Drawing.Size(435, 50);
            this.lblcurrencyname.TabIndex = 0;
            this.lblcurrencyname.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(17, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(233, 50);
            this.label1.TabIndex = 152;
            this.label1.Tag = "6768";
            this.label1.Text = "Tables Group";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tpEmps
            // 
            this.tpEmps.ColumnCount = 5;
            this.tpEmps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            for (int index = groupButtons.Length - 1; index >= 0; index--)
            {
                this.tpEmps.Controls.Add(groupButtons[index], index % 5, index / 5);
            }
            this.tpEmps.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tpEmps.Location = new System.Drawing.Point(17, 77);
            this.tpEmps.Name = "tpEmps";
            this.tpEmps.RowCount = 5;
            this.tpEmps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.Size = new System.Drawing.Size(667, 401);
            this.tpEmps.TabIndex = 151;
            // 
            // poschkButton1 .. poschkButton25
            // 
            for (int index = groupButtons.Length - 1; index >= 0; index--)
            {
                this.InitGroupButton(groupButtons[index], index);
            }
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Location = new System.Drawing.Point(684, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Size = new System.Drawing.Size(17, 523);
            this.posPanel9.TabIndex = 3;
            // 
            // posPanel8
            // 
            this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
            this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel8.Location = new System.Drawing.Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Size = new System.Drawing.Size(17, 523);
            this.posPanel8.TabIndex = 2;
            // 
            // posPanel4
            // 
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posPanel4.Location = new System.Drawing.Point(0, 540);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Size = new System.Drawing.Size(701, 17);
            this.posPanel4.TabIndex = 1;
            // 
            // posPanel5
            // 
            this.posPanel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel5.BackgroundImage")));
            this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel5.Location = new System.Drawing.Point(17, 0);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Size = new System.Drawing.Size(667, 17);
            this.posPanel5.TabIndex = 3;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Location = new System.Drawing.Point(684, 0);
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
            this.pnlCenterTop.Size = new System.Drawing.Size(701, 17);
            this.pnlCenterTop.TabIndex = 0;
            // 
            // posPanel3
            // 
            this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
            this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel3.Location = new System.Drawing.Point(17, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Size = new System.Drawing.Size(667, 17);
            this.posPanel3.TabIndex = 3;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Location = new System.Drawing.Point(684, 0);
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
            this.lbl_FCaption.Size = new System.Drawing.Size(250, 29);
            this.lbl_FCaption.TabIndex = 154;
            this.lbl_FCaption.Tag = "6767";
            this.lbl_FCaption.Text = "Select Tables Group";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(657, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(51, 42);
            this.btnClose.TabIndex = 155;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_SELECT_TABLES_GROUP
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(709, 606);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lbl_FCaption);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_SELECT_TABLES_GROUP";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SELECT_TABLES_GROUP_Load);
            this.pnlCenter.ResumeLayout(false);
            this.tpEmps.ResumeLayout(false);
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void InitGroupButton(RENRAVEL.CustomControl.CheckedButtons.PBRadioButton button, int index)
        {
            int column = index % 5;
            int row = index / 5;
            button.BackColor = System.Drawing.Color.Transparent;
            button.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            button.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            button.CheckedForeColor = System.Drawing.Color.White;
            button.Dock = System.Windows.Forms.DockStyle.Fill;
            button.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button.ForeColor = System.Drawing.Color.DimGray;
            button.GradientValue = 30;
            button.LanguageID = "";
            button.Location = new System.Drawing.Point(3 + column * 133, 3 + row * 80);
            button.Name = "poschkButton" + (index + 1).ToString();
            button.PressedSumColor = 30;
            button.Radius = 2;
            button.Size = new System.Drawing.Size(column == 4 ? 129 : 127, row == 4 ? 75 : 74);
            button.TabIndex = 258 + index;
            button.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            button.UseVisualStyleBackColor = true;
            button.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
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
        private ZENMETOR.Util.POSLabel lblcurrencyname;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSTableLayoutPanel tpEmps;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton1;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton25;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton24;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton23;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton22;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton21;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton20;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton19;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton18;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton17;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton16;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton15;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton14;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton13;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton12;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton11;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton10;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton9;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton8;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton7;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton6;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton5;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton4;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton3;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton2;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnRun;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNext;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPrev;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSelectAll;
    }
}
