namespace POPs.ETC
{
    partial class F_SEL_ITEMS_ORDER_SCREEN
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SEL_ITEMS_ORDER_SCREEN));
            this.panel8 = new System.Windows.Forms.Panel();
            this.pageLabel = new ZENMETOR.Util.POSLabel();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.btnCancel = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lblTitle = new ZENMETOR.Util.POSLabel();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.tlpMenu = new ZENMETOR.Util.POSTableLayoutPanel();
            this.btnMenuNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnMenuPrev = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnMenuGroupPrev = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnMenuGroupNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.tlpMenuGroup = new System.Windows.Forms.TableLayoutPanel();
            this.chkMenuGroup0 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup1 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup2 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup3 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup4 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup5 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup6 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup7 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup8 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup9 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.cboBusinessTime = new ZENMETOR.Util.POSComboBox();
            this.panel8.SuspendLayout();
            this.posPanel1.SuspendLayout();
            this.tlpMenuGroup.SuspendLayout();
            this.posPanel11.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel8
            // 
            this.panel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel8.BackgroundImage")));
            this.panel8.Controls.Add(this.cboBusinessTime);
            this.panel8.Controls.Add(this.pageLabel);
            this.panel8.Controls.Add(this.label10);
            this.panel8.Controls.Add(this.btnCancel);
            this.panel8.Controls.Add(this.lblTitle);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1024, 43);
            this.panel8.TabIndex = 4;
            // 
            // pageLabel
            // 
            this.pageLabel.AutoSize = true;
            this.pageLabel.BackColor = System.Drawing.Color.Transparent;
            this.pageLabel.Font = new System.Drawing.Font("Tahoma", 14F);
            this.pageLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.pageLabel.Location = new System.Drawing.Point(824, 9);
            this.pageLabel.Name = "pageLabel";
            this.pageLabel.Size = new System.Drawing.Size(57, 23);
            this.pageLabel.TabIndex = 448;
            this.pageLabel.Text = "Page ";
            // 
            // label10
            // 
            this.label10.Image = ((System.Drawing.Image)(resources.GetObject("label10.Image")));
            this.label10.Location = new System.Drawing.Point(963, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(1, 43);
            this.label10.TabIndex = 205;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.Icon = ((System.Drawing.Image)(resources.GetObject("btnCancel.Icon")));
            this.btnCancel.LanguageID = "";
            this.btnCancel.Location = new System.Drawing.Point(964, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(60, 42);
            this.btnCancel.TabIndex = 204;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(11, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(445, 32);
            this.lblTitle.TabIndex = 69;
            this.lblTitle.Tag = "2038";
            this.lblTitle.Text = "Order Screen";
            // 
            // posPanel1
            // 
            this.posPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel1.BackgroundImage")));
            this.posPanel1.Controls.Add(this.tlpMenu);
            this.posPanel1.Controls.Add(this.btnMenuNext);
            this.posPanel1.Controls.Add(this.btnMenuPrev);
            this.posPanel1.Location = new System.Drawing.Point(166, 47);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Size = new System.Drawing.Size(856, 639);
            this.posPanel1.TabIndex = 5;
            // 
            // tlpMenu
            // 
            this.tlpMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tlpMenu.ColumnCount = 5;
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpMenu.Location = new System.Drawing.Point(6, 6);
            this.tlpMenu.Name = "tlpMenu";
            this.tlpMenu.RowCount = 6;
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpMenu.Size = new System.Drawing.Size(545, 569);
            this.tlpMenu.TabIndex = 207;
            // 
            // btnMenuNext
            // 
            this.btnMenuNext.BackColor = System.Drawing.Color.Transparent;
            this.btnMenuNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuNext.BackgroundImage")));
            this.btnMenuNext.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnMenuNext.DisableImage = null;
            this.btnMenuNext.LanguageID = "";
            this.btnMenuNext.Location = new System.Drawing.Point(280, 580);
            this.btnMenuNext.Margin = new System.Windows.Forms.Padding(0);
            this.btnMenuNext.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMenuNext.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnMenuNext.MouseDownImage")));
            this.btnMenuNext.Name = "btnMenuNext";
            this.btnMenuNext.Size = new System.Drawing.Size(273, 45);
            this.btnMenuNext.TabIndex = 15;
            this.btnMenuNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenuNext.Click += new System.EventHandler(this.btnMenuNext_Click);
            // 
            // btnMenuPrev
            // 
            this.btnMenuPrev.BackColor = System.Drawing.Color.Transparent;
            this.btnMenuPrev.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuPrev.BackgroundImage")));
            this.btnMenuPrev.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnMenuPrev.DisableImage = null;
            this.btnMenuPrev.LanguageID = "";
            this.btnMenuPrev.Location = new System.Drawing.Point(7, 580);
            this.btnMenuPrev.Margin = new System.Windows.Forms.Padding(0);
            this.btnMenuPrev.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMenuPrev.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnMenuPrev.MouseDownImage")));
            this.btnMenuPrev.Name = "btnMenuPrev";
            this.btnMenuPrev.Size = new System.Drawing.Size(273, 45);
            this.btnMenuPrev.TabIndex = 14;
            this.btnMenuPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenuPrev.Click += new System.EventHandler(this.btnMenuPrev_Click);
            // 
            // btnMenuGroupPrev
            // 
            this.btnMenuGroupPrev.AllowDrop = true;
            this.btnMenuGroupPrev.BackColor = System.Drawing.Color.Transparent;
            this.btnMenuGroupPrev.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuGroupPrev.BackgroundImage")));
            this.btnMenuGroupPrev.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnMenuGroupPrev.DisableImage = null;
            this.btnMenuGroupPrev.LanguageID = "";
            this.btnMenuGroupPrev.Location = new System.Drawing.Point(7, 44);
            this.btnMenuGroupPrev.Margin = new System.Windows.Forms.Padding(0);
            this.btnMenuGroupPrev.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMenuGroupPrev.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnMenuGroupPrev.MouseDownImage")));
            this.btnMenuGroupPrev.Name = "btnMenuGroupPrev";
            this.btnMenuGroupPrev.Size = new System.Drawing.Size(159, 51);
            this.btnMenuGroupPrev.TabIndex = 98;
            this.btnMenuGroupPrev.Tag = "Prev";
            this.btnMenuGroupPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenuGroupPrev.Click += new System.EventHandler(this.btnMenuGroupPrev_Click);
            // 
            // btnMenuGroupNext
            // 
            this.btnMenuGroupNext.AllowDrop = true;
            this.btnMenuGroupNext.BackColor = System.Drawing.Color.Transparent;
            this.btnMenuGroupNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuGroupNext.BackgroundImage")));
            this.btnMenuGroupNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMenuGroupNext.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnMenuGroupNext.DisableImage = null;
            this.btnMenuGroupNext.LanguageID = "";
            this.btnMenuGroupNext.Location = new System.Drawing.Point(7, 629);
            this.btnMenuGroupNext.Margin = new System.Windows.Forms.Padding(0);
            this.btnMenuGroupNext.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMenuGroupNext.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnMenuGroupNext.MouseDownImage")));
            this.btnMenuGroupNext.Name = "btnMenuGroupNext";
            this.btnMenuGroupNext.Size = new System.Drawing.Size(159, 58);
            this.btnMenuGroupNext.TabIndex = 99;
            this.btnMenuGroupNext.Tag = "Next";
            this.btnMenuGroupNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenuGroupNext.Click += new System.EventHandler(this.btnMenuGroupNext_Click);
            // 
            // tlpMenuGroup
            // 
            this.tlpMenuGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.tlpMenuGroup.ColumnCount = 1;
            this.tlpMenuGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenuGroup.Controls.Add(this.chkMenuGroup0, 0, 0);
            this.tlpMenuGroup.Controls.Add(this.chkMenuGroup1, 0, 1);
            this.tlpMenuGroup.Controls.Add(this.chkMenuGroup2, 0, 2);
            this.tlpMenuGroup.Controls.Add(this.chkMenuGroup3, 0, 3);
            this.tlpMenuGroup.Controls.Add(this.chkMenuGroup4, 0, 4);
            this.tlpMenuGroup.Controls.Add(this.chkMenuGroup5, 0, 5);
            this.tlpMenuGroup.Controls.Add(this.chkMenuGroup6, 0, 6);
            this.tlpMenuGroup.Controls.Add(this.chkMenuGroup7, 0, 7);
            this.tlpMenuGroup.Controls.Add(this.chkMenuGroup8, 0, 8);
            this.tlpMenuGroup.Controls.Add(this.chkMenuGroup9, 0, 9);
            this.tlpMenuGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlpMenuGroup.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpMenuGroup.Location = new System.Drawing.Point(7, 95);
            this.tlpMenuGroup.Name = "tlpMenuGroup";
            this.tlpMenuGroup.RowCount = 10;
            this.tlpMenuGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpMenuGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpMenuGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpMenuGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpMenuGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpMenuGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tlpMenuGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tlpMenuGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tlpMenuGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tlpMenuGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tlpMenuGroup.Size = new System.Drawing.Size(159, 534);
            this.tlpMenuGroup.TabIndex = 97;
            // 
            // chkMenuGroup0
            // 
            this.chkMenuGroup0.AllowDrop = true;
            this.chkMenuGroup0.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup0.BackgroundImage = global::POPs.OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup0.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup0.CheckedImage = global::POPs.OrderResource._05_order_btn_bg01_on;
            this.chkMenuGroup0.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenuGroup0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkMenuGroup0.LanguageID = "";
            this.chkMenuGroup0.Location = new System.Drawing.Point(0, 0);
            this.chkMenuGroup0.Margin = new System.Windows.Forms.Padding(0);
            this.chkMenuGroup0.Name = "chkMenuGroup0";
            this.chkMenuGroup0.Padding = new System.Windows.Forms.Padding(14);
            this.chkMenuGroup0.Size = new System.Drawing.Size(159, 54);
            this.chkMenuGroup0.TabIndex = 0;
            this.chkMenuGroup0.UseVisualStyleBackColor = true;
            this.chkMenuGroup0.CheckedChanged += new System.EventHandler(this.chkMenuGroup_CheckedChanged);
            this.chkMenuGroup0.Click += new System.EventHandler(this.chkMenuGroup_Click);
            this.chkMenuGroup0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseDown);
            this.chkMenuGroup0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseMove);
            this.chkMenuGroup0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseUp);
            // 
            // chkMenuGroup1
            // 
            this.chkMenuGroup1.AllowDrop = true;
            this.chkMenuGroup1.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup1.BackgroundImage = global::POPs.OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup1.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup1.CheckedImage = global::POPs.OrderResource._05_order_btn_bg01_on;
            this.chkMenuGroup1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenuGroup1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkMenuGroup1.LanguageID = "";
            this.chkMenuGroup1.Location = new System.Drawing.Point(0, 54);
            this.chkMenuGroup1.Margin = new System.Windows.Forms.Padding(0);
            this.chkMenuGroup1.Name = "chkMenuGroup1";
            this.chkMenuGroup1.Padding = new System.Windows.Forms.Padding(14);
            this.chkMenuGroup1.Size = new System.Drawing.Size(159, 54);
            this.chkMenuGroup1.TabIndex = 2;
            this.chkMenuGroup1.UseVisualStyleBackColor = true;
            this.chkMenuGroup1.CheckedChanged += new System.EventHandler(this.chkMenuGroup_CheckedChanged);
            this.chkMenuGroup1.Click += new System.EventHandler(this.chkMenuGroup_Click);
            this.chkMenuGroup1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseDown);
            this.chkMenuGroup1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseMove);
            this.chkMenuGroup1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseUp);
            // 
            // chkMenuGroup2
            // 
            this.chkMenuGroup2.AllowDrop = true;
            this.chkMenuGroup2.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup2.BackgroundImage = global::POPs.OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup2.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup2.CheckedImage = global::POPs.OrderResource._05_order_btn_bg01_on;
            this.chkMenuGroup2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenuGroup2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkMenuGroup2.LanguageID = "";
            this.chkMenuGroup2.Location = new System.Drawing.Point(0, 108);
            this.chkMenuGroup2.Margin = new System.Windows.Forms.Padding(0);
            this.chkMenuGroup2.Name = "chkMenuGroup2";
            this.chkMenuGroup2.Padding = new System.Windows.Forms.Padding(14);
            this.chkMenuGroup2.Size = new System.Drawing.Size(159, 54);
            this.chkMenuGroup2.TabIndex = 3;
            this.chkMenuGroup2.UseVisualStyleBackColor = true;
            this.chkMenuGroup2.CheckedChanged += new System.EventHandler(this.chkMenuGroup_CheckedChanged);
            this.chkMenuGroup2.Click += new System.EventHandler(this.chkMenuGroup_Click);
            this.chkMenuGroup2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseDown);
            this.chkMenuGroup2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseMove);
            this.chkMenuGroup2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseUp);
            // 
            // chkMenuGroup3
            // 
            this.chkMenuGroup3.AllowDrop = true;
            this.chkMenuGroup3.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup3.BackgroundImage = global::POPs.OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup3.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup3.CheckedImage = global::POPs.OrderResource._05_order_btn_bg01_on;
            this.chkMenuGroup3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenuGroup3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkMenuGroup3.LanguageID = "";
            this.chkMenuGroup3.Location = new System.Drawing.Point(0, 162);
            this.chkMenuGroup3.Margin = new System.Windows.Forms.Padding(0);
            this.chkMenuGroup3.Name = "chkMenuGroup3";
            this.chkMenuGroup3.Padding = new System.Windows.Forms.Padding(14);
            this.chkMenuGroup3.Size = new System.Drawing.Size(159, 54);
            this.chkMenuGroup3.TabIndex = 4;
            this.chkMenuGroup3.UseVisualStyleBackColor = true;
            this.chkMenuGroup3.CheckedChanged += new System.EventHandler(this.chkMenuGroup_CheckedChanged);
            this.chkMenuGroup3.Click += new System.EventHandler(this.chkMenuGroup_Click);
            this.chkMenuGroup3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseDown);
            this.chkMenuGroup3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseMove);
            this.chkMenuGroup3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseUp);
            // 
            // chkMenuGroup4
            // 
            this.chkMenuGroup4.AllowDrop = true;
            this.chkMenuGroup4.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup4.BackgroundImage = global::POPs.OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup4.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup4.CheckedImage = global::POPs.OrderResource._05_order_btn_bg01_on;
            this.chkMenuGroup4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenuGroup4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkMenuGroup4.LanguageID = "";
            this.chkMenuGroup4.Location = new System.Drawing.Point(0, 216);
            this.chkMenuGroup4.Margin = new System.Windows.Forms.Padding(0);
            this.chkMenuGroup4.Name = "chkMenuGroup4";
            this.chkMenuGroup4.Padding = new System.Windows.Forms.Padding(14);
            this.chkMenuGroup4.Size = new System.Drawing.Size(159, 54);
            this.chkMenuGroup4.TabIndex = 5;
            this.chkMenuGroup4.UseVisualStyleBackColor = true;
            this.chkMenuGroup4.CheckedChanged += new System.EventHandler(this.chkMenuGroup_CheckedChanged);
            this.chkMenuGroup4.Click += new System.EventHandler(this.chkMenuGroup_Click);
            this.chkMenuGroup4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseDown);
            this.chkMenuGroup4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseMove);
            this.chkMenuGroup4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseUp);
            // 
            // chkMenuGroup5
            // 
            this.chkMenuGroup5.AllowDrop = true;
            this.chkMenuGroup5.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup5.BackgroundImage = global::POPs.OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup5.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup5.CheckedImage = global::POPs.OrderResource._05_order_btn_bg01_on;
            this.chkMenuGroup5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenuGroup5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkMenuGroup5.LanguageID = "";
            this.chkMenuGroup5.Location = new System.Drawing.Point(0, 270);
            this.chkMenuGroup5.Margin = new System.Windows.Forms.Padding(0);
            this.chkMenuGroup5.Name = "chkMenuGroup5";
            this.chkMenuGroup5.Padding = new System.Windows.Forms.Padding(14);
            this.chkMenuGroup5.Size = new System.Drawing.Size(159, 53);
            this.chkMenuGroup5.TabIndex = 6;
            this.chkMenuGroup5.UseVisualStyleBackColor = true;
            this.chkMenuGroup5.CheckedChanged += new System.EventHandler(this.chkMenuGroup_CheckedChanged);
            this.chkMenuGroup5.Click += new System.EventHandler(this.chkMenuGroup_Click);
            this.chkMenuGroup5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseDown);
            this.chkMenuGroup5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseMove);
            this.chkMenuGroup5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseUp);
            // 
            // chkMenuGroup6
            // 
            this.chkMenuGroup6.AllowDrop = true;
            this.chkMenuGroup6.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup6.BackgroundImage = global::POPs.OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup6.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup6.CheckedImage = global::POPs.OrderResource._05_order_btn_bg01_on;
            this.chkMenuGroup6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenuGroup6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkMenuGroup6.LanguageID = "";
            this.chkMenuGroup6.Location = new System.Drawing.Point(0, 323);
            this.chkMenuGroup6.Margin = new System.Windows.Forms.Padding(0);
            this.chkMenuGroup6.Name = "chkMenuGroup6";
            this.chkMenuGroup6.Padding = new System.Windows.Forms.Padding(14);
            this.chkMenuGroup6.Size = new System.Drawing.Size(159, 53);
            this.chkMenuGroup6.TabIndex = 7;
            this.chkMenuGroup6.UseVisualStyleBackColor = true;
            this.chkMenuGroup6.CheckedChanged += new System.EventHandler(this.chkMenuGroup_CheckedChanged);
            this.chkMenuGroup6.Click += new System.EventHandler(this.chkMenuGroup_Click);
            this.chkMenuGroup6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseDown);
            this.chkMenuGroup6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseMove);
            this.chkMenuGroup6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseUp);
            // 
            // chkMenuGroup7
            // 
            this.chkMenuGroup7.AllowDrop = true;
            this.chkMenuGroup7.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup7.BackgroundImage = global::POPs.OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup7.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup7.CheckedImage = global::POPs.OrderResource._05_order_btn_bg01_on;
            this.chkMenuGroup7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenuGroup7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkMenuGroup7.LanguageID = "";
            this.chkMenuGroup7.Location = new System.Drawing.Point(0, 376);
            this.chkMenuGroup7.Margin = new System.Windows.Forms.Padding(0);
            this.chkMenuGroup7.Name = "chkMenuGroup7";
            this.chkMenuGroup7.Padding = new System.Windows.Forms.Padding(14);
            this.chkMenuGroup7.Size = new System.Drawing.Size(159, 53);
            this.chkMenuGroup7.TabIndex = 8;
            this.chkMenuGroup7.UseVisualStyleBackColor = true;
            this.chkMenuGroup7.CheckedChanged += new System.EventHandler(this.chkMenuGroup_CheckedChanged);
            this.chkMenuGroup7.Click += new System.EventHandler(this.chkMenuGroup_Click);
            this.chkMenuGroup7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseDown);
            this.chkMenuGroup7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseMove);
            this.chkMenuGroup7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseUp);
            // 
            // chkMenuGroup8
            // 
            this.chkMenuGroup8.AllowDrop = true;
            this.chkMenuGroup8.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup8.BackgroundImage = global::POPs.OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup8.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup8.CheckedImage = global::POPs.OrderResource._05_order_btn_bg01_on;
            this.chkMenuGroup8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenuGroup8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkMenuGroup8.LanguageID = "";
            this.chkMenuGroup8.Location = new System.Drawing.Point(0, 429);
            this.chkMenuGroup8.Margin = new System.Windows.Forms.Padding(0);
            this.chkMenuGroup8.Name = "chkMenuGroup8";
            this.chkMenuGroup8.Padding = new System.Windows.Forms.Padding(14);
            this.chkMenuGroup8.Size = new System.Drawing.Size(159, 53);
            this.chkMenuGroup8.TabIndex = 9;
            this.chkMenuGroup8.UseVisualStyleBackColor = true;
            this.chkMenuGroup8.CheckedChanged += new System.EventHandler(this.chkMenuGroup_CheckedChanged);
            this.chkMenuGroup8.Click += new System.EventHandler(this.chkMenuGroup_Click);
            this.chkMenuGroup8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseDown);
            this.chkMenuGroup8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseMove);
            this.chkMenuGroup8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseUp);
            // 
            // chkMenuGroup9
            // 
            this.chkMenuGroup9.AllowDrop = true;
            this.chkMenuGroup9.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup9.BackgroundImage = global::POPs.OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup9.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup9.CheckedImage = global::POPs.OrderResource._05_order_btn_bg01_on;
            this.chkMenuGroup9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenuGroup9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkMenuGroup9.LanguageID = "";
            this.chkMenuGroup9.Location = new System.Drawing.Point(0, 482);
            this.chkMenuGroup9.Margin = new System.Windows.Forms.Padding(0);
            this.chkMenuGroup9.Name = "chkMenuGroup9";
            this.chkMenuGroup9.Padding = new System.Windows.Forms.Padding(14);
            this.chkMenuGroup9.Size = new System.Drawing.Size(159, 53);
            this.chkMenuGroup9.TabIndex = 10;
            this.chkMenuGroup9.UseVisualStyleBackColor = true;
            this.chkMenuGroup9.CheckedChanged += new System.EventHandler(this.chkMenuGroup_CheckedChanged);
            this.chkMenuGroup9.Click += new System.EventHandler(this.chkMenuGroup_Click);
            this.chkMenuGroup9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseDown);
            this.chkMenuGroup9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseMove);
            this.chkMenuGroup9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseUp);
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackColor = System.Drawing.Color.White;
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.posPanel11.Controls.Add(this.panel10);
            this.posPanel11.Controls.Add(this.panel4);
            this.posPanel11.Controls.Add(this.panel3);
            this.posPanel11.Controls.Add(this.panel2);
            this.posPanel11.Controls.Add(this.panel1);
            this.posPanel11.Location = new System.Drawing.Point(12, 685);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Size = new System.Drawing.Size(1001, 77);
            this.posPanel11.TabIndex = 118;
            // 
            // panel10
            // 
            this.panel10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel10.Controls.Add(this.lblMessage);
            this.panel10.Controls.Add(this.pictureBox2);
            this.panel10.Location = new System.Drawing.Point(13, 15);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(977, 51);
            this.panel10.TabIndex = 4;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.Location = new System.Drawing.Point(42, 2);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(933, 47);
            this.lblMessage.TabIndex = 6;
            this.lblMessage.Text = " - Description - ";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox2.Location = new System.Drawing.Point(6, 9);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 33);
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel4.BackgroundImage")));
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(984, 17);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(17, 43);
            this.panel4.TabIndex = 3;
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 17);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(17, 43);
            this.panel3.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.panel9);
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 60);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1001, 17);
            this.panel2.TabIndex = 1;
            // 
            // panel9
            // 
            this.panel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel9.BackgroundImage")));
            this.panel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel9.Location = new System.Drawing.Point(984, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(17, 17);
            this.panel9.TabIndex = 2;
            // 
            // panel7
            // 
            this.panel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel7.BackgroundImage")));
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(17, 17);
            this.panel7.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1001, 17);
            this.panel1.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel6.BackgroundImage")));
            this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel6.Location = new System.Drawing.Point(984, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(17, 17);
            this.panel6.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(17, 17);
            this.panel5.TabIndex = 0;
            // 
            // cboBusinessTime
            // 
            this.cboBusinessTime.BackColor = System.Drawing.Color.White;
            this.cboBusinessTime.CODE = "";
            this.cboBusinessTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBusinessTime.Font = new System.Drawing.Font("Tahoma", 13.75F);
            this.cboBusinessTime.ForeColor = System.Drawing.Color.Black;
            this.cboBusinessTime.FormatString = "D";
            this.cboBusinessTime.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cboBusinessTime.Location = new System.Drawing.Point(682, 7);
            this.cboBusinessTime.Name = "cboBusinessTime";
            this.cboBusinessTime.Size = new System.Drawing.Size(121, 30);
            this.cboBusinessTime.SQL = "";
            this.cboBusinessTime.TabIndex = 461;
            this.cboBusinessTime.SelectedIndexChanged += new System.EventHandler(this.cboBusinessTime_SelectedIndexChanged);
            // 
            // F_SEL_ITEMS_ORDER_SCREEN
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.btnMenuGroupPrev);
            this.Controls.Add(this.btnMenuGroupNext);
            this.Controls.Add(this.tlpMenuGroup);
            this.Controls.Add(this.posPanel1);
            this.Controls.Add(this.panel8);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SEL_ITEMS_ORDER_SCREEN";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SEL_ITEMS_ORDER_SCREEN_Load);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.posPanel1.ResumeLayout(false);
            this.tlpMenuGroup.ResumeLayout(false);
            this.posPanel11.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel8;
        private ZENMETOR.Util.POSLabel label10;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnCancel;
        private ZENMETOR.Util.POSLabel lblTitle;
        private ZENMETOR.Util.POSPanel posPanel1;
        private ZENMETOR.Util.POSTableLayoutPanel tlpMenu;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnMenuNext;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnMenuPrev;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnMenuGroupPrev;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnMenuGroupNext;
        private System.Windows.Forms.TableLayoutPanel tlpMenuGroup;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton chkMenuGroup0;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton chkMenuGroup1;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton chkMenuGroup2;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton chkMenuGroup3;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton chkMenuGroup4;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton chkMenuGroup5;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton chkMenuGroup6;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton chkMenuGroup7;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton chkMenuGroup8;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton chkMenuGroup9;
        private ZENMETOR.Util.POSPanel posPanel11;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.PictureBox pictureBox2;
        private ZENMETOR.Util.POSLabel lblMessage;
        private ZENMETOR.Util.POSLabel pageLabel;
        private ZENMETOR.Util.POSComboBox cboBusinessTime;
    }
}
