namespace POP.ETC
{
    partial class F_ORD_SEARCH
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ORD_SEARCH));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.tpEmps = new ZENMETOR.Util.POSTableLayoutPanel();
            this.btnServiceProvider = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnTable = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnCheckNum = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnCustomer = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnCarNumber = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnOrderType = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnStatus = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnSource = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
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
            this.btnDriver = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.pnlCenter.SuspendLayout();
            this.tpEmps.SuspendLayout();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.Controls.Add(this.tpEmps);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Location = new System.Drawing.Point(4, 45);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(442, 446);
            this.pnlCenter.TabIndex = 151;
            // 
            // tpEmps
            // 
            this.tpEmps.AutoSize = true;
            this.tpEmps.ColumnCount = 2;
            this.tpEmps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tpEmps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tpEmps.Controls.Add(this.btnDriver, 8, 0);
            this.tpEmps.Controls.Add(this.btnServiceProvider, 7, 0);
            this.tpEmps.Controls.Add(this.btnTable, 6, 0);
            this.tpEmps.Controls.Add(this.btnCheckNum, 0, 0);
            this.tpEmps.Controls.Add(this.btnCustomer, 1, 0);
            this.tpEmps.Controls.Add(this.btnCarNumber, 2, 0);
            this.tpEmps.Controls.Add(this.btnOrderType, 3, 0);
            this.tpEmps.Controls.Add(this.btnStatus, 4, 0);
            this.tpEmps.Controls.Add(this.btnSource, 5, 0);
            this.tpEmps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpEmps.Location = new System.Drawing.Point(17, 17);
            this.tpEmps.Name = "tpEmps";
            this.tpEmps.RowCount = 5;
            this.tpEmps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpEmps.Size = new System.Drawing.Size(408, 412);
            this.tpEmps.TabIndex = 151;
            // 
            // btnServiceProvider
            // 
            this.btnServiceProvider.BackColor = System.Drawing.Color.Transparent;
            this.btnServiceProvider.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnServiceProvider.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.btnServiceProvider.CheckedForeColor = System.Drawing.Color.White;
            this.btnServiceProvider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnServiceProvider.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnServiceProvider.ForeColor = System.Drawing.Color.DimGray;
            this.btnServiceProvider.GradientValue = 30;
            this.btnServiceProvider.LanguageID = "6099";
            this.btnServiceProvider.Location = new System.Drawing.Point(207, 249);
            this.btnServiceProvider.Name = "btnServiceProvider";
            this.btnServiceProvider.PressedSumColor = 30;
            this.btnServiceProvider.Radius = 2;
            this.btnServiceProvider.Size = new System.Drawing.Size(198, 76);
            this.btnServiceProvider.TabIndex = 264;
            this.btnServiceProvider.Tag = "";
            this.btnServiceProvider.Text = "Service Provider";
            this.btnServiceProvider.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnServiceProvider.UseVisualStyleBackColor = true;
            this.btnServiceProvider.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSearch_MouseClick);
            // 
            // btnTable
            // 
            this.btnTable.BackColor = System.Drawing.Color.Transparent;
            this.btnTable.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnTable.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.btnTable.CheckedForeColor = System.Drawing.Color.White;
            this.btnTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTable.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTable.ForeColor = System.Drawing.Color.DimGray;
            this.btnTable.GradientValue = 30;
            this.btnTable.LanguageID = "1167";
            this.btnTable.Location = new System.Drawing.Point(3, 249);
            this.btnTable.Name = "btnTable";
            this.btnTable.PressedSumColor = 30;
            this.btnTable.Radius = 2;
            this.btnTable.Size = new System.Drawing.Size(198, 76);
            this.btnTable.TabIndex = 263;
            this.btnTable.Tag = "";
            this.btnTable.Text = "Table Name";
            this.btnTable.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTable.UseVisualStyleBackColor = true;
            this.btnTable.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSearch_MouseClick);
            // 
            // btnCheckNum
            // 
            this.btnCheckNum.BackColor = System.Drawing.Color.Transparent;
            this.btnCheckNum.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnCheckNum.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.btnCheckNum.CheckedForeColor = System.Drawing.Color.White;
            this.btnCheckNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCheckNum.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheckNum.ForeColor = System.Drawing.Color.DimGray;
            this.btnCheckNum.GradientValue = 30;
            this.btnCheckNum.LanguageID = "1550";
            this.btnCheckNum.Location = new System.Drawing.Point(3, 3);
            this.btnCheckNum.Name = "btnCheckNum";
            this.btnCheckNum.PressedSumColor = 30;
            this.btnCheckNum.Radius = 2;
            this.btnCheckNum.Size = new System.Drawing.Size(198, 76);
            this.btnCheckNum.TabIndex = 258;
            this.btnCheckNum.Tag = "";
            this.btnCheckNum.Text = "Check Number";
            this.btnCheckNum.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCheckNum.UseVisualStyleBackColor = true;
            this.btnCheckNum.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSearch_MouseClick);
            // 
            // btnCustomer
            // 
            this.btnCustomer.BackColor = System.Drawing.Color.Transparent;
            this.btnCustomer.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnCustomer.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.btnCustomer.CheckedForeColor = System.Drawing.Color.White;
            this.btnCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCustomer.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCustomer.ForeColor = System.Drawing.Color.DimGray;
            this.btnCustomer.GradientValue = 30;
            this.btnCustomer.LanguageID = "1056";
            this.btnCustomer.Location = new System.Drawing.Point(207, 3);
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.PressedSumColor = 30;
            this.btnCustomer.Radius = 2;
            this.btnCustomer.Size = new System.Drawing.Size(198, 76);
            this.btnCustomer.TabIndex = 259;
            this.btnCustomer.Tag = "";
            this.btnCustomer.Text = "Customer Information";
            this.btnCustomer.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCustomer.UseVisualStyleBackColor = true;
            this.btnCustomer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSearch_MouseClick);
            // 
            // btnCarNumber
            // 
            this.btnCarNumber.BackColor = System.Drawing.Color.Transparent;
            this.btnCarNumber.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnCarNumber.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.btnCarNumber.CheckedForeColor = System.Drawing.Color.White;
            this.btnCarNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCarNumber.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCarNumber.ForeColor = System.Drawing.Color.DimGray;
            this.btnCarNumber.GradientValue = 30;
            this.btnCarNumber.LanguageID = "6428";
            this.btnCarNumber.Location = new System.Drawing.Point(3, 85);
            this.btnCarNumber.Name = "btnCarNumber";
            this.btnCarNumber.PressedSumColor = 30;
            this.btnCarNumber.Radius = 2;
            this.btnCarNumber.Size = new System.Drawing.Size(198, 76);
            this.btnCarNumber.TabIndex = 261;
            this.btnCarNumber.Tag = "";
            this.btnCarNumber.Text = "Car Plate Number";
            this.btnCarNumber.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCarNumber.UseVisualStyleBackColor = true;
            this.btnCarNumber.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSearch_MouseClick);
            // 
            // btnOrderType
            // 
            this.btnOrderType.BackColor = System.Drawing.Color.Transparent;
            this.btnOrderType.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnOrderType.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.btnOrderType.CheckedForeColor = System.Drawing.Color.White;
            this.btnOrderType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOrderType.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrderType.ForeColor = System.Drawing.Color.DimGray;
            this.btnOrderType.GradientValue = 30;
            this.btnOrderType.LanguageID = "5013";
            this.btnOrderType.Location = new System.Drawing.Point(207, 85);
            this.btnOrderType.Name = "btnOrderType";
            this.btnOrderType.PressedSumColor = 30;
            this.btnOrderType.Radius = 2;
            this.btnOrderType.Size = new System.Drawing.Size(198, 76);
            this.btnOrderType.TabIndex = 260;
            this.btnOrderType.Tag = "";
            this.btnOrderType.Text = "Order Type";
            this.btnOrderType.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOrderType.UseVisualStyleBackColor = true;
            this.btnOrderType.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSearch_MouseClick);
            // 
            // btnStatus
            // 
            this.btnStatus.BackColor = System.Drawing.Color.Transparent;
            this.btnStatus.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnStatus.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.btnStatus.CheckedForeColor = System.Drawing.Color.White;
            this.btnStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnStatus.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStatus.ForeColor = System.Drawing.Color.DimGray;
            this.btnStatus.GradientValue = 30;
            this.btnStatus.LanguageID = "1936";
            this.btnStatus.Location = new System.Drawing.Point(3, 167);
            this.btnStatus.Name = "btnStatus";
            this.btnStatus.PressedSumColor = 30;
            this.btnStatus.Radius = 2;
            this.btnStatus.Size = new System.Drawing.Size(198, 76);
            this.btnStatus.TabIndex = 261;
            this.btnStatus.Tag = "";
            this.btnStatus.Text = "Order Status";
            this.btnStatus.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStatus.UseVisualStyleBackColor = true;
            this.btnStatus.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSearch_MouseClick);
            // 
            // btnSource
            // 
            this.btnSource.BackColor = System.Drawing.Color.Transparent;
            this.btnSource.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnSource.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.btnSource.CheckedForeColor = System.Drawing.Color.White;
            this.btnSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSource.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSource.ForeColor = System.Drawing.Color.DimGray;
            this.btnSource.GradientValue = 30;
            this.btnSource.LanguageID = "6414";
            this.btnSource.Location = new System.Drawing.Point(207, 167);
            this.btnSource.Name = "btnSource";
            this.btnSource.PressedSumColor = 30;
            this.btnSource.Radius = 2;
            this.btnSource.Size = new System.Drawing.Size(198, 76);
            this.btnSource.TabIndex = 262;
            this.btnSource.Tag = "";
            this.btnSource.Text = "Source type";
            this.btnSource.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSource.UseVisualStyleBackColor = true;
            this.btnSource.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSearch_MouseClick);
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Location = new System.Drawing.Point(425, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Size = new System.Drawing.Size(17, 412);
            this.posPanel9.TabIndex = 3;
            // 
            // posPanel8
            // 
            this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
            this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel8.Location = new System.Drawing.Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Size = new System.Drawing.Size(17, 412);
            this.posPanel8.TabIndex = 2;
            // 
            // posPanel4
            // 
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posPanel4.Location = new System.Drawing.Point(0, 429);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Size = new System.Drawing.Size(442, 17);
            this.posPanel4.TabIndex = 1;
            // 
            // posPanel5
            // 
            this.posPanel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel5.BackgroundImage")));
            this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel5.Location = new System.Drawing.Point(17, 0);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Size = new System.Drawing.Size(408, 17);
            this.posPanel5.TabIndex = 3;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Location = new System.Drawing.Point(425, 0);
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
            this.pnlCenterTop.Size = new System.Drawing.Size(442, 17);
            this.pnlCenterTop.TabIndex = 0;
            // 
            // posPanel3
            // 
            this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
            this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel3.Location = new System.Drawing.Point(17, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Size = new System.Drawing.Size(408, 17);
            this.posPanel3.TabIndex = 3;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Location = new System.Drawing.Point(425, 0);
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
            this.lbl_FCaption.Size = new System.Drawing.Size(191, 29);
            this.lbl_FCaption.TabIndex = 154;
            this.lbl_FCaption.Tag = "1726";
            this.lbl_FCaption.Text = "Search Method";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(398, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(51, 42);
            this.btnClose.TabIndex = 155;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDriver
            // 
            this.btnDriver.BackColor = System.Drawing.Color.Transparent;
            this.btnDriver.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnDriver.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.btnDriver.CheckedForeColor = System.Drawing.Color.White;
            this.btnDriver.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDriver.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDriver.ForeColor = System.Drawing.Color.DimGray;
            this.btnDriver.GradientValue = 30;
            this.btnDriver.LanguageID = "6748";
            this.btnDriver.Location = new System.Drawing.Point(3, 331);
            this.btnDriver.Name = "btnDriver";
            this.btnDriver.PressedSumColor = 30;
            this.btnDriver.Radius = 2;
            this.btnDriver.Size = new System.Drawing.Size(198, 78);
            this.btnDriver.TabIndex = 265;
            this.btnDriver.Tag = "";
            this.btnDriver.Text = "Driver";
            this.btnDriver.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDriver.UseVisualStyleBackColor = true;
            this.btnDriver.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSearch_MouseClick);
            // 
            // F_ORD_SEARCH
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(450, 503);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lbl_FCaption);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_ORD_SEARCH";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "~";
            this.Load += new System.EventHandler(this.F_ORD_SEARCH_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.tpEmps.ResumeLayout(false);
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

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
        private ZENMETOR.Util.POSTableLayoutPanel tpEmps;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCustomer;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCheckNum;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCarNumber;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnOrderType;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnStatus;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnSource;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnTable;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnServiceProvider;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnDriver;
    }
}
