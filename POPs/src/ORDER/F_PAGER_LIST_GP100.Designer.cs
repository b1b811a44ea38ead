namespace POPs.ORDER
{
    partial class F_PAGER_LIST_GP100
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PAGER_LIST_GP100));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnPrev = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posTableLayoutPanel1 = new ZENMETOR.Util.POSTableLayoutPanel();
            this.pbRadioButton2 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.pbRadioButton1 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.pbRadioButton0 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.pbRadioButton9 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.pbRadioButton8 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.pbRadioButton7 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.pbRadioButton6 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.pbRadioButton5 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.pbRadioButton4 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.pbRadioButton3 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.u_BAS_NUMLOCK_N1 = new ZENMETOR.Util.BASE.U_BAS_NUMLOCK_N();
            this.btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnCallPager = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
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
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.posTableLayoutPanel1.SuspendLayout();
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
            this.pnlCenter.Controls.Add(this.groupBox1);
            this.pnlCenter.Controls.Add(this.u_BAS_NUMLOCK_N1);
            this.pnlCenter.Controls.Add(this.btnDelete);
            this.pnlCenter.Controls.Add(this.btnCallPager);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Controls.Add(this.textBox1);
            this.pnlCenter.Controls.Add(this.posLabel4);
            this.pnlCenter.Controls.Add(this.lblMessage);
            this.pnlCenter.Location = new System.Drawing.Point(2, 46);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(636, 640);
            this.pnlCenter.TabIndex = 156;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnPrev);
            this.groupBox1.Controls.Add(this.btnNext);
            this.groupBox1.Controls.Add(this.posTableLayoutPanel1);
            this.groupBox1.Location = new System.Drawing.Point(11, 42);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(334, 585);
            this.groupBox1.TabIndex = 228;
            this.groupBox1.TabStop = false;
            // 
            // btnPrev
            // 
            this.btnPrev.BackColor = System.Drawing.Color.Transparent;
            this.btnPrev.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrev.BackgroundImage")));
            this.btnPrev.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnPrev.DisableImage = null;
            this.btnPrev.LanguageID = "";
            this.btnPrev.Location = new System.Drawing.Point(6, 537);
            this.btnPrev.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrev.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPrev.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnPrev.MouseDownImage")));
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(160, 45);
            this.btnPrev.TabIndex = 102;
            this.btnPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNext.BackgroundImage")));
            this.btnNext.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnNext.DisableImage = null;
            this.btnNext.LanguageID = "";
            this.btnNext.Location = new System.Drawing.Point(169, 537);
            this.btnNext.Margin = new System.Windows.Forms.Padding(0);
            this.btnNext.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNext.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnNext.MouseDownImage")));
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(160, 45);
            this.btnNext.TabIndex = 103;
            this.btnNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // posTableLayoutPanel1
            // 
            this.posTableLayoutPanel1.ColumnCount = 1;
            this.posTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.posTableLayoutPanel1.Controls.Add(this.pbRadioButton2, 0, 2);
            this.posTableLayoutPanel1.Controls.Add(this.pbRadioButton1, 0, 1);
            this.posTableLayoutPanel1.Controls.Add(this.pbRadioButton0, 0, 0);
            this.posTableLayoutPanel1.Controls.Add(this.pbRadioButton9, 0, 9);
            this.posTableLayoutPanel1.Controls.Add(this.pbRadioButton8, 0, 8);
            this.posTableLayoutPanel1.Controls.Add(this.pbRadioButton7, 0, 7);
            this.posTableLayoutPanel1.Controls.Add(this.pbRadioButton6, 0, 6);
            this.posTableLayoutPanel1.Controls.Add(this.pbRadioButton5, 0, 5);
            this.posTableLayoutPanel1.Controls.Add(this.pbRadioButton4, 0, 4);
            this.posTableLayoutPanel1.Controls.Add(this.pbRadioButton3, 0, 3);
            this.posTableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.posTableLayoutPanel1.Location = new System.Drawing.Point(6, 14);
            this.posTableLayoutPanel1.Name = "posTableLayoutPanel1";
            this.posTableLayoutPanel1.RowCount = 10;
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.posTableLayoutPanel1.Size = new System.Drawing.Size(324, 520);
            this.posTableLayoutPanel1.TabIndex = 101;
            // 
            // pbRadioButton2
            // 
            this.pbRadioButton2.BackColor = System.Drawing.Color.Transparent;
            this.pbRadioButton2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(204)))), ((int)(((byte)(252)))));
            this.pbRadioButton2.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(43)))), ((int)(((byte)(149)))));
            this.pbRadioButton2.CheckedForeColor = System.Drawing.Color.White;
            this.pbRadioButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbRadioButton2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbRadioButton2.ForeColor = System.Drawing.Color.Navy;
            this.pbRadioButton2.GradientValue = 30;
            this.pbRadioButton2.LanguageID = "";
            this.pbRadioButton2.Location = new System.Drawing.Point(2, 106);
            this.pbRadioButton2.Margin = new System.Windows.Forms.Padding(2);
            this.pbRadioButton2.Name = "pbRadioButton2";
            this.pbRadioButton2.PressedSumColor = 10;
            this.pbRadioButton2.Radius = 2;
            this.pbRadioButton2.Size = new System.Drawing.Size(320, 48);
            this.pbRadioButton2.TabIndex = 240;
            this.pbRadioButton2.TabStop = true;
            this.pbRadioButton2.Text = "pbRadioButton1";
            this.pbRadioButton2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbRadioButton2.UseVisualStyleBackColor = true;
            // 
            // pbRadioButton1
            // 
            this.pbRadioButton1.BackColor = System.Drawing.Color.Transparent;
            this.pbRadioButton1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(204)))), ((int)(((byte)(252)))));
            this.pbRadioButton1.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(43)))), ((int)(((byte)(149)))));
            this.pbRadioButton1.CheckedForeColor = System.Drawing.Color.White;
            this.pbRadioButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbRadioButton1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbRadioButton1.ForeColor = System.Drawing.Color.Navy;
            this.pbRadioButton1.GradientValue = 30;
            this.pbRadioButton1.LanguageID = "";
            this.pbRadioButton1.Location = new System.Drawing.Point(2, 54);
            this.pbRadioButton1.Margin = new System.Windows.Forms.Padding(2);
            this.pbRadioButton1.Name = "pbRadioButton1";
            this.pbRadioButton1.PressedSumColor = 10;
            this.pbRadioButton1.Radius = 2;
            this.pbRadioButton1.Size = new System.Drawing.Size(320, 48);
            this.pbRadioButton1.TabIndex = 239;
            this.pbRadioButton1.TabStop = true;
            this.pbRadioButton1.Text = "pbRadioButton1";
            this.pbRadioButton1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbRadioButton1.UseVisualStyleBackColor = true;
            // 
            // pbRadioButton0
            // 
            this.pbRadioButton0.BackColor = System.Drawing.Color.Transparent;
            this.pbRadioButton0.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(204)))), ((int)(((byte)(252)))));
            this.pbRadioButton0.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(43)))), ((int)(((byte)(149)))));
            this.pbRadioButton0.CheckedForeColor = System.Drawing.Color.White;
            this.pbRadioButton0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbRadioButton0.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbRadioButton0.ForeColor = System.Drawing.Color.Navy;
            this.pbRadioButton0.GradientValue = 30;
            this.pbRadioButton0.LanguageID = "";
            this.pbRadioButton0.Location = new System.Drawing.Point(2, 2);
            this.pbRadioButton0.Margin = new System.Windows.Forms.Padding(2);
            this.pbRadioButton0.Name = "pbRadioButton0";
            this.pbRadioButton0.PressedSumColor = 10;
            this.pbRadioButton0.Radius = 2;
            this.pbRadioButton0.Size = new System.Drawing.Size(320, 48);
            this.pbRadioButton0.TabIndex = 230;
            this.pbRadioButton0.TabStop = true;
            this.pbRadioButton0.Text = "pbRadioButton1";
            this.pbRadioButton0.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbRadioButton0.UseVisualStyleBackColor = true;
            this.pbRadioButton0.CheckedChanged += new System.EventHandler(this.pbRadioButton_CheckedChanged);
            // 
            // pbRadioButton9
            // 
            this.pbRadioButton9.BackColor = System.Drawing.Color.Transparent;
            this.pbRadioButton9.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(204)))), ((int)(((byte)(252)))));
            this.pbRadioButton9.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(43)))), ((int)(((byte)(149)))));
            this.pbRadioButton9.CheckedForeColor = System.Drawing.Color.White;
            this.pbRadioButton9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbRadioButton9.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbRadioButton9.ForeColor = System.Drawing.Color.Navy;
            this.pbRadioButton9.GradientValue = 30;
            this.pbRadioButton9.LanguageID = "";
            this.pbRadioButton9.Location = new System.Drawing.Point(2, 470);
            this.pbRadioButton9.Margin = new System.Windows.Forms.Padding(2);
            this.pbRadioButton9.Name = "pbRadioButton9";
            this.pbRadioButton9.PressedSumColor = 10;
            this.pbRadioButton9.Radius = 2;
            this.pbRadioButton9.Size = new System.Drawing.Size(320, 48);
            this.pbRadioButton9.TabIndex = 238;
            this.pbRadioButton9.TabStop = true;
            this.pbRadioButton9.Text = "pbRadioButton9";
            this.pbRadioButton9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbRadioButton9.UseVisualStyleBackColor = true;
            this.pbRadioButton9.CheckedChanged += new System.EventHandler(this.pbRadioButton_CheckedChanged);
            // 
            // pbRadioButton8
            // 
            this.pbRadioButton8.BackColor = System.Drawing.Color.Transparent;
            this.pbRadioButton8.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(204)))), ((int)(((byte)(252)))));
            this.pbRadioButton8.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(43)))), ((int)(((byte)(149)))));
            this.pbRadioButton8.CheckedForeColor = System.Drawing.Color.White;
            this.pbRadioButton8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbRadioButton8.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbRadioButton8.ForeColor = System.Drawing.Color.Navy;
            this.pbRadioButton8.GradientValue = 30;
            this.pbRadioButton8.LanguageID = "";
            this.pbRadioButton8.Location = new System.Drawing.Point(2, 418);
            this.pbRadioButton8.Margin = new System.Windows.Forms.Padding(2);
            this.pbRadioButton8.Name = "pbRadioButton8";
            this.pbRadioButton8.PressedSumColor = 10;
            this.pbRadioButton8.Radius = 2;
            this.pbRadioButton8.Size = new System.Drawing.Size(320, 48);
            this.pbRadioButton8.TabIndex = 237;
            this.pbRadioButton8.TabStop = true;
            this.pbRadioButton8.Text = "pbRadioButton8";
            this.pbRadioButton8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbRadioButton8.UseVisualStyleBackColor = true;
            this.pbRadioButton8.CheckedChanged += new System.EventHandler(this.pbRadioButton_CheckedChanged);
            // 
            // pbRadioButton7
            // 
            this.pbRadioButton7.BackColor = System.Drawing.Color.Transparent;
            this.pbRadioButton7.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(204)))), ((int)(((byte)(252)))));
            this.pbRadioButton7.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(43)))), ((int)(((byte)(149)))));
            this.pbRadioButton7.CheckedForeColor = System.Drawing.Color.White;
            this.pbRadioButton7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbRadioButton7.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbRadioButton7.ForeColor = System.Drawing.Color.Navy;
            this.pbRadioButton7.GradientValue = 30;
            this.pbRadioButton7.LanguageID = "";
            this.pbRadioButton7.Location = new System.Drawing.Point(2, 366);
            this.pbRadioButton7.Margin = new System.Windows.Forms.Padding(2);
            this.pbRadioButton7.Name = "pbRadioButton7";
            this.pbRadioButton7.PressedSumColor = 10;
            this.pbRadioButton7.Radius = 2;
            this.pbRadioButton7.Size = new System.Drawing.Size(320, 48);
            this.pbRadioButton7.TabIndex = 236;
            this.pbRadioButton7.TabStop = true;
            this.pbRadioButton7.Text = "pbRadioButton7";
            this.pbRadioButton7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbRadioButton7.UseVisualStyleBackColor = true;
            this.pbRadioButton7.CheckedChanged += new System.EventHandler(this.pbRadioButton_CheckedChanged);
            // 
            // pbRadioButton6
            // 
            this.pbRadioButton6.BackColor = System.Drawing.Color.Transparent;
            this.pbRadioButton6.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(204)))), ((int)(((byte)(252)))));
            this.pbRadioButton6.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(43)))), ((int)(((byte)(149)))));
            this.pbRadioButton6.CheckedForeColor = System.Drawing.Color.White;
            this.pbRadioButton6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbRadioButton6.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbRadioButton6.ForeColor = System.Drawing.Color.Navy;
            this.pbRadioButton6.GradientValue = 30;
            this.pbRadioButton6.LanguageID = "";
            this.pbRadioButton6.Location = new System.Drawing.Point(2, 314);
            this.pbRadioButton6.Margin = new System.Windows.Forms.Padding(2);
            this.pbRadioButton6.Name = "pbRadioButton6";
            this.pbRadioButton6.PressedSumColor = 10;
            this.pbRadioButton6.Radius = 2;
            this.pbRadioButton6.Size = new System.Drawing.Size(320, 48);
            this.pbRadioButton6.TabIndex = 235;
            this.pbRadioButton6.TabStop = true;
            this.pbRadioButton6.Text = "pbRadioButton6";
            this.pbRadioButton6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbRadioButton6.UseVisualStyleBackColor = true;
            this.pbRadioButton6.CheckedChanged += new System.EventHandler(this.pbRadioButton_CheckedChanged);
            // 
            // pbRadioButton5
            // 
            this.pbRadioButton5.BackColor = System.Drawing.Color.Transparent;
            this.pbRadioButton5.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(204)))), ((int)(((byte)(252)))));
            this.pbRadioButton5.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(43)))), ((int)(((byte)(149)))));
            this.pbRadioButton5.CheckedForeColor = System.Drawing.Color.White;
            this.pbRadioButton5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbRadioButton5.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbRadioButton5.ForeColor = System.Drawing.Color.Navy;
            this.pbRadioButton5.GradientValue = 30;
            this.pbRadioButton5.LanguageID = "";
            this.pbRadioButton5.Location = new System.Drawing.Point(2, 262);
            this.pbRadioButton5.Margin = new System.Windows.Forms.Padding(2);
            this.pbRadioButton5.Name = "pbRadioButton5";
            this.pbRadioButton5.PressedSumColor = 10;
            this.pbRadioButton5.Radius = 2;
            this.pbRadioButton5.Size = new System.Drawing.Size(320, 48);
            this.pbRadioButton5.TabIndex = 234;
            this.pbRadioButton5.TabStop = true;
            this.pbRadioButton5.Text = "pbRadioButton5";
            this.pbRadioButton5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbRadioButton5.UseVisualStyleBackColor = true;
            this.pbRadioButton5.CheckedChanged += new System.EventHandler(this.pbRadioButton_CheckedChanged);
            // 
            // pbRadioButton4
            // 
            this.pbRadioButton4.BackColor = System.Drawing.Color.Transparent;
            this.pbRadioButton4.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(204)))), ((int)(((byte)(252)))));
            this.pbRadioButton4.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(43)))), ((int)(((byte)(149)))));
            this.pbRadioButton4.CheckedForeColor = System.Drawing.Color.White;
            this.pbRadioButton4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbRadioButton4.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbRadioButton4.ForeColor = System.Drawing.Color.Navy;
            this.pbRadioButton4.GradientValue = 30;
            this.pbRadioButton4.LanguageID = "";
            this.pbRadioButton4.Location = new System.Drawing.Point(2, 210);
            this.pbRadioButton4.Margin = new System.Windows.Forms.Padding(2);
            this.pbRadioButton4.Name = "pbRadioButton4";
            this.pbRadioButton4.PressedSumColor = 10;
            this.pbRadioButton4.Radius = 2;
            this.pbRadioButton4.Size = new System.Drawing.Size(320, 48);
            this.pbRadioButton4.TabIndex = 233;
            this.pbRadioButton4.TabStop = true;
            this.pbRadioButton4.Text = "pbRadioButton4";
            this.pbRadioButton4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbRadioButton4.UseVisualStyleBackColor = true;
            this.pbRadioButton4.CheckedChanged += new System.EventHandler(this.pbRadioButton_CheckedChanged);
            // 
            // pbRadioButton3
            // 
            this.pbRadioButton3.BackColor = System.Drawing.Color.Transparent;
            this.pbRadioButton3.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(204)))), ((int)(((byte)(252)))));
            this.pbRadioButton3.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(43)))), ((int)(((byte)(149)))));
            this.pbRadioButton3.CheckedForeColor = System.Drawing.Color.White;
            this.pbRadioButton3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbRadioButton3.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbRadioButton3.ForeColor = System.Drawing.Color.Navy;
            this.pbRadioButton3.GradientValue = 30;
            this.pbRadioButton3.LanguageID = "";
            this.pbRadioButton3.Location = new System.Drawing.Point(2, 158);
            this.pbRadioButton3.Margin = new System.Windows.Forms.Padding(2);
            this.pbRadioButton3.Name = "pbRadioButton3";
            this.pbRadioButton3.PressedSumColor = 10;
            this.pbRadioButton3.Radius = 2;
            this.pbRadioButton3.Size = new System.Drawing.Size(320, 48);
            this.pbRadioButton3.TabIndex = 232;
            this.pbRadioButton3.TabStop = true;
            this.pbRadioButton3.Text = "pbRadioButton3";
            this.pbRadioButton3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbRadioButton3.UseVisualStyleBackColor = true;
            this.pbRadioButton3.CheckedChanged += new System.EventHandler(this.pbRadioButton_CheckedChanged);
            // 
            // u_BAS_NUMLOCK_N1
            // 
            this.u_BAS_NUMLOCK_N1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.u_BAS_NUMLOCK_N1.BackColor = System.Drawing.Color.Transparent;
            this.u_BAS_NUMLOCK_N1.Location = new System.Drawing.Point(366, 56);
            this.u_BAS_NUMLOCK_N1.Name = "u_BAS_NUMLOCK_N1";
            this.u_BAS_NUMLOCK_N1.Size = new System.Drawing.Size(253, 327);
            this.u_BAS_NUMLOCK_N1.TabIndex = 90;
            this.u_BAS_NUMLOCK_N1.POSKeyPadClick += new ZENMETOR.Util.BASE.U_BAS_NUMLOCK_N.POSKeyPadClickHandler(this.u_BAS_NUMLOCK_N1_POSKeyPadClick);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDelete.DisableImage = null;
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.LanguageID = "1160";
            this.btnDelete.Location = new System.Drawing.Point(479, 484);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(0);
            this.btnDelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDelete.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.MouseDownImage")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(145, 69);
            this.btnDelete.TabIndex = 227;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCallPager
            // 
            this.btnCallPager.BackColor = System.Drawing.Color.Transparent;
            this.btnCallPager.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCallPager.BackgroundImage")));
            this.btnCallPager.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnCallPager.DisableImage = null;
            this.btnCallPager.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCallPager.ForeColor = System.Drawing.Color.White;
            this.btnCallPager.LanguageID = "6139";
            this.btnCallPager.Location = new System.Drawing.Point(479, 555);
            this.btnCallPager.Margin = new System.Windows.Forms.Padding(0);
            this.btnCallPager.MouseDownForeColor = System.Drawing.Color.White;
            this.btnCallPager.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnCallPager.MouseDownImage")));
            this.btnCallPager.Name = "btnCallPager";
            this.btnCallPager.Size = new System.Drawing.Size(145, 69);
            this.btnCallPager.TabIndex = 226;
            this.btnCallPager.Text = "Page a Pager";
            this.btnCallPager.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCallPager.Click += new System.EventHandler(this.btnCallPager_Click);
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Location = new System.Drawing.Point(619, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Size = new System.Drawing.Size(17, 606);
            this.posPanel9.TabIndex = 20050;
            // 
            // posPanel8
            // 
            this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
            this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel8.Location = new System.Drawing.Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Size = new System.Drawing.Size(17, 606);
            this.posPanel8.TabIndex = 20049;
            // 
            // posPanel4
            // 
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posPanel4.Location = new System.Drawing.Point(0, 623);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Size = new System.Drawing.Size(636, 17);
            this.posPanel4.TabIndex = 20048;
            // 
            // posPanel5
            // 
            this.posPanel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel5.BackgroundImage")));
            this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel5.Location = new System.Drawing.Point(17, 0);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Size = new System.Drawing.Size(602, 17);
            this.posPanel5.TabIndex = 3;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Location = new System.Drawing.Point(619, 0);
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
            this.pnlCenterTop.Size = new System.Drawing.Size(636, 17);
            this.pnlCenterTop.TabIndex = 20047;
            // 
            // posPanel3
            // 
            this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
            this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel3.Location = new System.Drawing.Point(17, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Size = new System.Drawing.Size(602, 17);
            this.posPanel3.TabIndex = 3;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Location = new System.Drawing.Point(619, 0);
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
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.Gainsboro;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.ForeColor = System.Drawing.Color.Black;
            this.textBox1.Location = new System.Drawing.Point(107, 21);
            this.textBox1.MaxLength = 12;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(232, 23);
            this.textBox1.TabIndex = 229;
            // 
            // posLabel4
            // 
            this.posLabel4.AutoSize = true;
            this.posLabel4.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.posLabel4.Location = new System.Drawing.Point(19, 20);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(82, 23);
            this.posLabel4.TabIndex = 100;
            this.posLabel4.Tag = "1443";
            this.posLabel4.Text = "Receipt";
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblMessage.Location = new System.Drawing.Point(159, 456);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(0, 18);
            this.lblMessage.TabIndex = 19;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(572, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(64, 42);
            this.btnClose.TabIndex = 158;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 29);
            this.label1.TabIndex = 233;
            this.label1.Tag = "5388";
            this.label1.Text = "Pager";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_PAGER_LIST_GP100
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(640, 690);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_PAGER_LIST_GP100";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.F_PAGER_LIST_GP100_Shown);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.posTableLayoutPanel1.ResumeLayout(false);
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel lblMessage;
        private ZENMETOR.Util.BASE.U_BAS_NUMLOCK_N u_BAS_NUMLOCK_N1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSTableLayoutPanel posTableLayoutPanel1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNext;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPrev;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDelete;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnCallPager;
        private ZENMETOR.Util.POSLabel label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private ZENMETOR.Util.POSLabel posLabel4;
        private System.Windows.Forms.TextBox textBox1;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton pbRadioButton0;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton pbRadioButton7;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton pbRadioButton6;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton pbRadioButton5;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton pbRadioButton4;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton pbRadioButton3;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton pbRadioButton2;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton pbRadioButton1;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton pbRadioButton9;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton pbRadioButton8;
        private ZENMETOR.Util.POSPanel pnlCenterTop;
        private ZENMETOR.Util.POSPanel posPanel3;
        private ZENMETOR.Util.POSPanel posPanel2;
        private ZENMETOR.Util.POSPanel posPanel1;
        private ZENMETOR.Util.POSPanel posPanel4;
        private ZENMETOR.Util.POSPanel posPanel5;
        private ZENMETOR.Util.POSPanel posPanel6;
        private ZENMETOR.Util.POSPanel posPanel7;
        private ZENMETOR.Util.POSPanel posPanel8;
        private ZENMETOR.Util.POSPanel posPanel9;
    }
}
