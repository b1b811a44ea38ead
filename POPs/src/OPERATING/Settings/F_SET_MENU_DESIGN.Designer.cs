
namespace POPs.OPERATING.Settings
{
    partial class F_SET_MENU_DESIGN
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_MENU_DESIGN));
            this.panel8 = new System.Windows.Forms.Panel();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.btnCancel = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lblTitle = new ZENMETOR.Util.POSLabel();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.chkMenuGroup1 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup2 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup0 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.tlpMenuGroup = new System.Windows.Forms.TableLayoutPanel();
            this.chkMenuGroup3 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup4 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup5 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup6 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup7 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup8 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup9 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnMenuGroupNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnMenuGroupPrev = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnMenuNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnMenuPrev = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.tlpMenu = new ZENMETOR.Util.POSTableLayoutPanel();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.btnRestoreSizes = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbTitleGroupBox1 = new RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox();
            this.cmbMenuSize = new ZENMETOR.Util.POSComboBox();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.pbButton2 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.label16 = new ZENMETOR.Util.POSLabel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pbButton1 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.label13 = new ZENMETOR.Util.POSLabel();
            this.label14 = new ZENMETOR.Util.POSLabel();
            this.label15 = new ZENMETOR.Util.POSLabel();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.tgrpMenuGroup = new RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox();
            this.btnEditMenuPicture = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.label26 = new ZENMETOR.Util.POSLabel();
            this.label27 = new ZENMETOR.Util.POSLabel();
            this.label11 = new ZENMETOR.Util.POSLabel();
            this.label12 = new ZENMETOR.Util.POSLabel();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.cboBusinessTime = new ZENMETOR.Util.POSComboBox();
            this.panel8.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.posPanel11.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tlpMenuGroup.SuspendLayout();
            this.posPanel1.SuspendLayout();
            this.pbTitleGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            this.tgrpMenuGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel8
            // 
            this.panel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel8.BackgroundImage")));
            this.panel8.Controls.Add(this.cboBusinessTime);
            this.panel8.Controls.Add(this.label10);
            this.panel8.Controls.Add(this.btnCancel);
            this.panel8.Controls.Add(this.lblTitle);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1024, 43);
            this.panel8.TabIndex = 119;
            // 
            // label10
            // 
            this.label10.Export = false;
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
            this.lblTitle.Export = false;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(11, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(445, 32);
            this.lblTitle.TabIndex = 69;
            this.lblTitle.Tag = "";
            this.lblTitle.Text = "Menu Font && Color";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage.Export = false;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.Location = new System.Drawing.Point(-4, 2);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(933, 47);
            this.lblMessage.TabIndex = 6;
            this.lblMessage.Tag = "5803";
            this.lblMessage.Text = " - Description - ";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.panel10.Size = new System.Drawing.Size(954, 51);
            this.panel10.TabIndex = 4;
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
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackColor = System.Drawing.Color.White;
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.posPanel11.ColumnsPerRow = 0;
            this.posPanel11.Controls.Add(this.panel10);
            this.posPanel11.Controls.Add(this.panel4);
            this.posPanel11.Controls.Add(this.panel3);
            this.posPanel11.Controls.Add(this.panel2);
            this.posPanel11.Controls.Add(this.panel1);
            this.posPanel11.Export = false;
            this.posPanel11.Location = new System.Drawing.Point(11, 690);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Row = 0;
            this.posPanel11.Size = new System.Drawing.Size(1001, 77);
            this.posPanel11.TabIndex = 124;
            this.posPanel11.WidthPercent = 0;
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
            // chkMenuGroup1
            // 
            this.chkMenuGroup1.AllowDrop = true;
            this.chkMenuGroup1.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup1.BackgroundImage = OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup1.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup1.CheckedImage = OrderResource._05_order_btn_bg01_on;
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
            // 
            // chkMenuGroup2
            // 
            this.chkMenuGroup2.AllowDrop = true;
            this.chkMenuGroup2.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup2.BackgroundImage = OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup2.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup2.CheckedImage = OrderResource._05_order_btn_bg01_on;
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
            // 
            // chkMenuGroup0
            // 
            this.chkMenuGroup0.AllowDrop = true;
            this.chkMenuGroup0.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup0.BackgroundImage = OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup0.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup0.CheckedImage = OrderResource._05_order_btn_bg01_on;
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
            this.tlpMenuGroup.TabIndex = 121;
            // 
            // chkMenuGroup3
            // 
            this.chkMenuGroup3.AllowDrop = true;
            this.chkMenuGroup3.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup3.BackgroundImage = OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup3.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup3.CheckedImage = OrderResource._05_order_btn_bg01_on;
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
            // 
            // chkMenuGroup4
            // 
            this.chkMenuGroup4.AllowDrop = true;
            this.chkMenuGroup4.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup4.BackgroundImage = OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup4.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup4.CheckedImage = OrderResource._05_order_btn_bg01_on;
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
            // 
            // chkMenuGroup5
            // 
            this.chkMenuGroup5.AllowDrop = true;
            this.chkMenuGroup5.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup5.BackgroundImage = OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup5.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup5.CheckedImage = OrderResource._05_order_btn_bg01_on;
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
            // 
            // chkMenuGroup6
            // 
            this.chkMenuGroup6.AllowDrop = true;
            this.chkMenuGroup6.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup6.BackgroundImage = OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup6.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup6.CheckedImage = OrderResource._05_order_btn_bg01_on;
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
            // 
            // chkMenuGroup7
            // 
            this.chkMenuGroup7.AllowDrop = true;
            this.chkMenuGroup7.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup7.BackgroundImage = OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup7.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup7.CheckedImage = OrderResource._05_order_btn_bg01_on;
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
            // 
            // chkMenuGroup8
            // 
            this.chkMenuGroup8.AllowDrop = true;
            this.chkMenuGroup8.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup8.BackgroundImage = OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup8.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup8.CheckedImage = OrderResource._05_order_btn_bg01_on;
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
            // 
            // chkMenuGroup9
            // 
            this.chkMenuGroup9.AllowDrop = true;
            this.chkMenuGroup9.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup9.BackgroundImage = OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup9.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup9.CheckedImage = OrderResource._05_order_btn_bg01_on;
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
            // 
            // btnMenuGroupNext
            // 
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
            this.btnMenuGroupNext.TabIndex = 123;
            this.btnMenuGroupNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenuGroupNext.Click += new System.EventHandler(this.btnMenuGroupNext_Click);
            // 
            // btnMenuGroupPrev
            // 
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
            this.btnMenuGroupPrev.TabIndex = 122;
            this.btnMenuGroupPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenuGroupPrev.Click += new System.EventHandler(this.btnMenuGroupPrev_Click);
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
            // tlpMenu
            // 
            this.tlpMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tlpMenu.ColumnCount = 5;
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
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
            // posPanel1
            // 
            this.posPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel1.BackgroundImage")));
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Controls.Add(this.btnRestoreSizes);
            this.posPanel1.Controls.Add(this.pbTitleGroupBox1);
            this.posPanel1.Controls.Add(this.tlpMenu);
            this.posPanel1.Controls.Add(this.btnMenuNext);
            this.posPanel1.Controls.Add(this.btnMenuPrev);
            this.posPanel1.Controls.Add(this.tgrpMenuGroup);
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(166, 47);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(856, 639);
            this.posPanel1.TabIndex = 120;
            this.posPanel1.WidthPercent = 0;
            // 
            // btnRestoreSizes
            // 
            this.btnRestoreSizes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRestoreSizes.BackColor = System.Drawing.Color.Transparent;
            this.btnRestoreSizes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRestoreSizes.BackgroundImage")));
            this.btnRestoreSizes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRestoreSizes.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnRestoreSizes.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnRestoreSizes.DisableImage")));
            this.btnRestoreSizes.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRestoreSizes.ForeColor = System.Drawing.Color.White;
            this.btnRestoreSizes.LanguageID = "7489";
            this.btnRestoreSizes.Location = new System.Drawing.Point(628, 424);
            this.btnRestoreSizes.MouseDownForeColor = System.Drawing.Color.White;
            this.btnRestoreSizes.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnRestoreSizes.MouseDownImage")));
            this.btnRestoreSizes.Name = "btnRestoreSizes";
            this.btnRestoreSizes.Size = new System.Drawing.Size(159, 64);
            this.btnRestoreSizes.TabIndex = 210;
            this.btnRestoreSizes.Text = "Restore Menu Button Size";
            this.btnRestoreSizes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRestoreSizes.Visible = false;
            this.btnRestoreSizes.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRestoreSizes_MouseClick);
            // 
            // pbTitleGroupBox1
            // 
            this.pbTitleGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.pbTitleGroupBox1.Controls.Add(this.cmbMenuSize);
            this.pbTitleGroupBox1.Controls.Add(this.posLabel1);
            this.pbTitleGroupBox1.Controls.Add(this.posLabel2);
            this.pbTitleGroupBox1.Controls.Add(this.pbButton2);
            this.pbTitleGroupBox1.Controls.Add(this.label16);
            this.pbTitleGroupBox1.Controls.Add(this.label17);
            this.pbTitleGroupBox1.Controls.Add(this.pbButton1);
            this.pbTitleGroupBox1.Controls.Add(this.label9);
            this.pbTitleGroupBox1.Controls.Add(this.label13);
            this.pbTitleGroupBox1.Controls.Add(this.label14);
            this.pbTitleGroupBox1.Controls.Add(this.label15);
            this.pbTitleGroupBox1.Controls.Add(this.numericUpDown3);
            this.pbTitleGroupBox1.Controls.Add(this.label1);
            this.pbTitleGroupBox1.Location = new System.Drawing.Point(557, 7);
            this.pbTitleGroupBox1.Name = "pbTitleGroupBox1";
            this.pbTitleGroupBox1.Size = new System.Drawing.Size(284, 230);
            this.pbTitleGroupBox1.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbTitleGroupBox1.StrokeSize = 1F;
            this.pbTitleGroupBox1.TabIndex = 209;
            this.pbTitleGroupBox1.TabStop = false;
            this.pbTitleGroupBox1.Text = "pbTitleGroupBox1";
            this.pbTitleGroupBox1.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.pbTitleGroupBox1.TitlePercent = 0.19F;
            // 
            // cmbMenuSize
            // 
            this.cmbMenuSize.BackColor = System.Drawing.Color.White;
            this.cmbMenuSize.CODE = "";
            this.cmbMenuSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMenuSize.Font = new System.Drawing.Font("Arial", 14F);
            this.cmbMenuSize.FormatString = "D";
            this.cmbMenuSize.FormattingEnabled = true;
            this.cmbMenuSize.Location = new System.Drawing.Point(126, 98);
            this.cmbMenuSize.Name = "cmbMenuSize";
            this.cmbMenuSize.Size = new System.Drawing.Size(138, 30);
            this.cmbMenuSize.SQL = "";
            this.cmbMenuSize.TabIndex = 373;
            this.cmbMenuSize.SelectedIndexChanged += new System.EventHandler(this.cmbMenuSize_SelectedIndexChanged);
            // 
            // posLabel1
            // 
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.Location = new System.Drawing.Point(18, 103);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(102, 21);
            this.posLabel1.TabIndex = 371;
            this.posLabel1.Tag = "7243";
            this.posLabel1.Text = "Button Size";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.Navy;
            this.posLabel2.Export = false;
            this.posLabel2.Location = new System.Drawing.Point(9, 112);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 372;
            // 
            // pbButton2
            // 
            this.pbButton2.BackColor = System.Drawing.Color.White;
            this.pbButton2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(199)))), ((int)(((byte)(251)))));
            this.pbButton2.DisableBaseColor = System.Drawing.Color.Gainsboro;
            this.pbButton2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.pbButton2.LanguageID = "";
            this.pbButton2.Location = new System.Drawing.Point(126, 184);
            this.pbButton2.Name = "pbButton2";
            this.pbButton2.Radius = 2;
            this.pbButton2.Size = new System.Drawing.Size(57, 30);
            this.pbButton2.TabIndex = 369;
            this.pbButton2.Tag = "";
            this.pbButton2.Text = "...";
            this.pbButton2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbButton2_MouseClick);
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Navy;
            this.label16.Export = false;
            this.label16.Location = new System.Drawing.Point(12, 197);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(4, 4);
            this.label16.TabIndex = 368;
            // 
            // label17
            // 
            this.label17.Export = false;
            this.label17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.Location = new System.Drawing.Point(18, 187);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(102, 22);
            this.label17.TabIndex = 367;
            this.label17.Tag = "1189";
            this.label17.Text = "Button Color";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbButton1
            // 
            this.pbButton1.BackColor = System.Drawing.Color.White;
            this.pbButton1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(199)))), ((int)(((byte)(251)))));
            this.pbButton1.DisableBaseColor = System.Drawing.Color.Gainsboro;
            this.pbButton1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.pbButton1.LanguageID = "";
            this.pbButton1.Location = new System.Drawing.Point(126, 142);
            this.pbButton1.Name = "pbButton1";
            this.pbButton1.Radius = 2;
            this.pbButton1.Size = new System.Drawing.Size(57, 30);
            this.pbButton1.TabIndex = 366;
            this.pbButton1.Tag = "";
            this.pbButton1.Text = "...";
            this.pbButton1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbButton1_MouseClick);
            // 
            // label9
            // 
            this.label9.Export = false;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(18, 61);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(102, 21);
            this.label9.TabIndex = 364;
            this.label9.Tag = "1505";
            this.label9.Text = "Text Size";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Navy;
            this.label13.Export = false;
            this.label13.Location = new System.Drawing.Point(9, 70);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(4, 4);
            this.label13.TabIndex = 365;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Navy;
            this.label14.Export = false;
            this.label14.Location = new System.Drawing.Point(12, 155);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(4, 4);
            this.label14.TabIndex = 363;
            // 
            // label15
            // 
            this.label15.Export = false;
            this.label15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(18, 145);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(102, 22);
            this.label15.TabIndex = 362;
            this.label15.Tag = "1190";
            this.label15.Text = "Font Color";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown3.Location = new System.Drawing.Point(126, 57);
            this.numericUpDown3.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown3.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(138, 30);
            this.numericUpDown3.TabIndex = 0;
            this.numericUpDown3.Tag = "100";
            this.numericUpDown3.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numericUpDown3.ValueChanged += new System.EventHandler(this.numericUpDown3_ValueChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(8, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(268, 23);
            this.label1.TabIndex = 71;
            this.label1.Tag = "5682";
            this.label1.Text = "Menu Design Setting";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tgrpMenuGroup
            // 
            this.tgrpMenuGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tgrpMenuGroup.Controls.Add(this.btnEditMenuPicture);
            this.tgrpMenuGroup.Controls.Add(this.label26);
            this.tgrpMenuGroup.Controls.Add(this.label27);
            this.tgrpMenuGroup.Controls.Add(this.label11);
            this.tgrpMenuGroup.Controls.Add(this.label12);
            this.tgrpMenuGroup.Controls.Add(this.numericUpDown1);
            this.tgrpMenuGroup.Controls.Add(this.label2);
            this.tgrpMenuGroup.Location = new System.Drawing.Point(557, 243);
            this.tgrpMenuGroup.Name = "tgrpMenuGroup";
            this.tgrpMenuGroup.Size = new System.Drawing.Size(284, 175);
            this.tgrpMenuGroup.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.tgrpMenuGroup.StrokeSize = 1F;
            this.tgrpMenuGroup.TabIndex = 208;
            this.tgrpMenuGroup.TabStop = false;
            this.tgrpMenuGroup.Text = "pbTitleGroupBox1";
            this.tgrpMenuGroup.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.tgrpMenuGroup.TitlePercent = 0.25F;
            // 
            // btnEditMenuPicture
            // 
            this.btnEditMenuPicture.BackColor = System.Drawing.Color.White;
            this.btnEditMenuPicture.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(199)))), ((int)(((byte)(251)))));
            this.btnEditMenuPicture.DisableBaseColor = System.Drawing.Color.Gainsboro;
            this.btnEditMenuPicture.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditMenuPicture.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.btnEditMenuPicture.LanguageID = "";
            this.btnEditMenuPicture.Location = new System.Drawing.Point(126, 98);
            this.btnEditMenuPicture.Name = "btnEditMenuPicture";
            this.btnEditMenuPicture.Radius = 2;
            this.btnEditMenuPicture.Size = new System.Drawing.Size(57, 30);
            this.btnEditMenuPicture.TabIndex = 360;
            this.btnEditMenuPicture.Tag = "";
            this.btnEditMenuPicture.Text = "...";
            this.btnEditMenuPicture.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnEditMenuPicture_MouseClick);
            // 
            // label26
            // 
            this.label26.Export = false;
            this.label26.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.Navy;
            this.label26.Location = new System.Drawing.Point(18, 60);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(102, 21);
            this.label26.TabIndex = 158;
            this.label26.Tag = "1505";
            this.label26.Text = "Text Size";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Navy;
            this.label27.Export = false;
            this.label27.Location = new System.Drawing.Point(9, 69);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(4, 4);
            this.label27.TabIndex = 159;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Navy;
            this.label11.Export = false;
            this.label11.Location = new System.Drawing.Point(12, 111);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(4, 4);
            this.label11.TabIndex = 155;
            // 
            // label12
            // 
            this.label12.Export = false;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(18, 101);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(86, 22);
            this.label12.TabIndex = 154;
            this.label12.Tag = "1190";
            this.label12.Text = "Font Color";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown1.Location = new System.Drawing.Point(126, 56);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(138, 30);
            this.numericUpDown1.TabIndex = 0;
            this.numericUpDown1.Tag = "100";
            this.numericUpDown1.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Export = false;
            this.label2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(8, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(268, 23);
            this.label2.TabIndex = 71;
            this.label2.Tag = "5681";
            this.label2.Text = "Menu Group Design Setting";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.cboBusinessTime.TabIndex = 462;
            this.cboBusinessTime.SelectedIndexChanged += new System.EventHandler(this.cboBusinessTime_SelectedIndexChanged);
            // 
            // F_SET_MENU_DESIGN
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.tlpMenuGroup);
            this.Controls.Add(this.btnMenuGroupNext);
            this.Controls.Add(this.btnMenuGroupPrev);
            this.Controls.Add(this.posPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_MENU_DESIGN";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_MENU_DESIGN_Load);
            this.panel8.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.posPanel11.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tlpMenuGroup.ResumeLayout(false);
            this.posPanel1.ResumeLayout(false);
            this.pbTitleGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            this.tgrpMenuGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel8;
        private ZENMETOR.Util.POSLabel label10;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnCancel;
        private ZENMETOR.Util.POSLabel lblTitle;
        private ZENMETOR.Util.POSLabel lblMessage;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.PictureBox pictureBox2;
        private ZENMETOR.Util.POSPanel posPanel11;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton chkMenuGroup1;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton chkMenuGroup2;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton chkMenuGroup0;
        private System.Windows.Forms.TableLayoutPanel tlpMenuGroup;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton chkMenuGroup3;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton chkMenuGroup4;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton chkMenuGroup5;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton chkMenuGroup6;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton chkMenuGroup7;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton chkMenuGroup8;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton chkMenuGroup9;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnMenuGroupNext;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnMenuGroupPrev;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnMenuNext;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnMenuPrev;
        private ZENMETOR.Util.POSTableLayoutPanel tlpMenu;
        private ZENMETOR.Util.POSPanel posPanel1;
        private RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox tgrpMenuGroup;
        private ZENMETOR.Util.POSLabel label2;
        private RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox pbTitleGroupBox1;
        private ZENMETOR.Util.POSLabel label1;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private ZENMETOR.Util.POSLabel label11;
        private ZENMETOR.Util.POSLabel label12;
        private ZENMETOR.Util.POSLabel label26;
        private ZENMETOR.Util.POSLabel label27;
        private RENRAVEL.CustomControl.Buttons.PBButton btnEditMenuPicture;
        private RENRAVEL.CustomControl.Buttons.PBButton pbButton2;
        private ZENMETOR.Util.POSLabel label16;
        private ZENMETOR.Util.POSLabel label17;
        private RENRAVEL.CustomControl.Buttons.PBButton pbButton1;
        private ZENMETOR.Util.POSLabel label9;
        private ZENMETOR.Util.POSLabel label13;
        private ZENMETOR.Util.POSLabel label14;
        private ZENMETOR.Util.POSLabel label15;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSComboBox cmbMenuSize;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnRestoreSizes;
        private ZENMETOR.Util.POSComboBox cboBusinessTime;
    }
}
