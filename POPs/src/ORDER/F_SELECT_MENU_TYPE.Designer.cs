namespace POPs.ORDER
{
    partial class F_SELECT_MENU_TYPE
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SELECT_MENU_TYPE));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.chkDefault = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnPrev = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.tpMenus = new ZENMETOR.Util.POSTableLayoutPanel();
            this.poschkButton9 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.poschkButton8 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.poschkButton7 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.poschkButton6 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.poschkButton5 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.poschkButton4 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.poschkButton3 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.poschkButton2 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.poschkButton1 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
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
            this.pnlCenter.SuspendLayout();
            this.tpMenus.SuspendLayout();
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
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.chkDefault);
            this.pnlCenter.Controls.Add(this.btnNext);
            this.pnlCenter.Controls.Add(this.btnPrev);
            this.pnlCenter.Controls.Add(this.tpMenus);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(4, 45);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(701, 557);
            this.pnlCenter.TabIndex = 151;
            this.pnlCenter.WidthPercent = 0;
            // 
            // chkDefault
            // 
            this.chkDefault.BackColor = System.Drawing.Color.Transparent;
            this.chkDefault.Checked = false;
            this.chkDefault.CheckedBackgroundImage = null;
            this.chkDefault.CheckedIcon = NResource.ChkBtn_on;
            this.chkDefault.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDefault.DisableImage = null;
            this.chkDefault.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDefault.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkDefault.Icon = NResource.ChkBtn_off;
            this.chkDefault.LanguageID = "8433";
            this.chkDefault.Location = new System.Drawing.Point(23, 42);
            this.chkDefault.Name = "chkDefault";
            this.chkDefault.Size = new System.Drawing.Size(290, 24);
            this.chkDefault.TabIndex = 505;
            this.chkDefault.Tag = "";
            this.chkDefault.TagEx = null;
            this.chkDefault.Text = "Set as default";
            this.chkDefault.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // tpMenus
            // 
            this.tpMenus.ColumnCount = 3;
            this.tpMenus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tpMenus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tpMenus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tpMenus.Controls.Add(this.poschkButton9, 3, 1);
            this.tpMenus.Controls.Add(this.poschkButton8, 2, 1);
            this.tpMenus.Controls.Add(this.poschkButton7, 1, 1);
            this.tpMenus.Controls.Add(this.poschkButton6, 0, 1);
            this.tpMenus.Controls.Add(this.poschkButton5, 4, 0);
            this.tpMenus.Controls.Add(this.poschkButton4, 3, 0);
            this.tpMenus.Controls.Add(this.poschkButton3, 2, 0);
            this.tpMenus.Controls.Add(this.poschkButton2, 1, 0);
            this.tpMenus.Controls.Add(this.poschkButton1, 0, 0);
            this.tpMenus.Location = new System.Drawing.Point(17, 111);
            this.tpMenus.Name = "tpMenus";
            this.tpMenus.RowCount = 3;
            this.tpMenus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpMenus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpMenus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpMenus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpMenus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tpMenus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tpMenus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tpMenus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tpMenus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tpMenus.Size = new System.Drawing.Size(667, 367);
            this.tpMenus.TabIndex = 151;
            // 
            // poschkButton9
            // 
            this.poschkButton9.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton9.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.poschkButton9.CheckedBackgroundImage = global::POPs.NResource._1btnCLICK_116x58;
            this.poschkButton9.CheckedBackgroundImage = null;
            this.poschkButton9.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton9.CheckedIcon = null;
            this.poschkButton9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton9.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton9.Icon = null;
            this.poschkButton9.LanguageID = "";
            this.poschkButton9.Location = new System.Drawing.Point(447, 247);
            this.poschkButton9.Name = "poschkButton9";
            this.poschkButton9.Size = new System.Drawing.Size(217, 117);
            this.poschkButton9.TabIndex = 266;
            this.poschkButton9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.poschkButton9.UseVisualStyleBackColor = true;
            this.poschkButton9.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // poschkButton8
            // 
            this.poschkButton8.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton8.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.poschkButton8.CheckedBackgroundImage = global::POPs.NResource._1btnCLICK_116x58;
            this.poschkButton8.CheckedBackgroundImage = null;
            this.poschkButton8.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton8.CheckedIcon = null;
            this.poschkButton8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton8.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton8.Icon = null;
            this.poschkButton8.LanguageID = "";
            this.poschkButton8.Location = new System.Drawing.Point(225, 247);
            this.poschkButton8.Name = "poschkButton8";
            this.poschkButton8.Size = new System.Drawing.Size(216, 117);
            this.poschkButton8.TabIndex = 265;
            this.poschkButton8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.poschkButton8.UseVisualStyleBackColor = true;
            this.poschkButton8.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // poschkButton7
            // 
            this.poschkButton7.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton7.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.poschkButton7.CheckedBackgroundImage = global::POPs.NResource._1btnCLICK_116x58;
            this.poschkButton7.CheckedBackgroundImage = null;
            this.poschkButton7.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton7.CheckedIcon = null;
            this.poschkButton7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton7.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton7.Icon = null;
            this.poschkButton7.LanguageID = "";
            this.poschkButton7.Location = new System.Drawing.Point(3, 247);
            this.poschkButton7.Name = "poschkButton7";
            this.poschkButton7.Size = new System.Drawing.Size(216, 117);
            this.poschkButton7.TabIndex = 264;
            this.poschkButton7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.poschkButton7.UseVisualStyleBackColor = true;
            this.poschkButton7.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // poschkButton6
            // 
            this.poschkButton6.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton6.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.poschkButton6.CheckedBackgroundImage = global::POPs.NResource._1btnCLICK_116x58;
            this.poschkButton6.CheckedBackgroundImage = null;
            this.poschkButton6.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton6.CheckedIcon = null;
            this.poschkButton6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton6.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton6.Icon = null;
            this.poschkButton6.LanguageID = "";
            this.poschkButton6.Location = new System.Drawing.Point(447, 125);
            this.poschkButton6.Name = "poschkButton6";
            this.poschkButton6.Size = new System.Drawing.Size(217, 116);
            this.poschkButton6.TabIndex = 263;
            this.poschkButton6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.poschkButton6.UseVisualStyleBackColor = true;
            this.poschkButton6.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // poschkButton5
            // 
            this.poschkButton5.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton5.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.poschkButton5.CheckedBackgroundImage = global::POPs.NResource._1btnCLICK_116x58;
            this.poschkButton5.CheckedBackgroundImage = null;
            this.poschkButton5.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton5.CheckedIcon = null;
            this.poschkButton5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton5.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton5.Icon = null;
            this.poschkButton5.LanguageID = "";
            this.poschkButton5.Location = new System.Drawing.Point(225, 125);
            this.poschkButton5.Name = "poschkButton5";
            this.poschkButton5.Size = new System.Drawing.Size(216, 116);
            this.poschkButton5.TabIndex = 262;
            this.poschkButton5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.poschkButton5.UseVisualStyleBackColor = true;
            this.poschkButton5.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // poschkButton4
            // 
            this.poschkButton4.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton4.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.poschkButton4.CheckedBackgroundImage = global::POPs.NResource._1btnCLICK_116x58;
            this.poschkButton4.CheckedBackgroundImage = null;
            this.poschkButton4.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton4.CheckedIcon = null;
            this.poschkButton4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton4.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton4.Icon = null;
            this.poschkButton4.LanguageID = "";
            this.poschkButton4.Location = new System.Drawing.Point(3, 125);
            this.poschkButton4.Name = "poschkButton4";
            this.poschkButton4.Size = new System.Drawing.Size(216, 116);
            this.poschkButton4.TabIndex = 261;
            this.poschkButton4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.poschkButton4.UseVisualStyleBackColor = true;
            this.poschkButton4.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // poschkButton3
            // 
            this.poschkButton3.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton3.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.poschkButton3.CheckedBackgroundImage = global::POPs.NResource._1btnCLICK_116x58;
            this.poschkButton3.CheckedBackgroundImage = null;
            this.poschkButton3.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton3.CheckedIcon = null;
            this.poschkButton3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton3.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton3.Icon = null;
            this.poschkButton3.LanguageID = "";
            this.poschkButton3.Location = new System.Drawing.Point(447, 3);
            this.poschkButton3.Name = "poschkButton3";
            this.poschkButton3.Size = new System.Drawing.Size(217, 116);
            this.poschkButton3.TabIndex = 260;
            this.poschkButton3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.poschkButton3.UseVisualStyleBackColor = true;
            this.poschkButton3.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // poschkButton2
            // 
            this.poschkButton2.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton2.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.poschkButton2.CheckedBackgroundImage = global::POPs.NResource._1btnCLICK_116x58;
            this.poschkButton2.CheckedBackgroundImage = null;
            this.poschkButton2.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton2.CheckedIcon = null;
            this.poschkButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton2.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton2.Icon = null;
            this.poschkButton2.LanguageID = "";
            this.poschkButton2.Location = new System.Drawing.Point(225, 3);
            this.poschkButton2.Name = "poschkButton2";
            this.poschkButton2.Size = new System.Drawing.Size(216, 116);
            this.poschkButton2.TabIndex = 259;
            this.poschkButton2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.poschkButton2.UseVisualStyleBackColor = true;
            this.poschkButton2.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // poschkButton1
            // 
            this.poschkButton1.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton1.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.poschkButton1.CheckedBackgroundImage = global::POPs.NResource._1btnCLICK_116x58;
            this.poschkButton1.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton1.CheckedIcon = null;
            this.poschkButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poschkButton1.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton1.Icon = null;
            this.poschkButton1.LanguageID = "";
            this.poschkButton1.Location = new System.Drawing.Point(3, 3);
            this.poschkButton1.Name = "poschkButton1";
            this.poschkButton1.Size = new System.Drawing.Size(216, 116);
            this.poschkButton1.TabIndex = 258;
            this.poschkButton1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.poschkButton1.UseVisualStyleBackColor = true;
            this.poschkButton1.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.ColumnsPerRow = 0;
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Export = false;
            this.posPanel9.Location = new System.Drawing.Point(684, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Row = 0;
            this.posPanel9.Size = new System.Drawing.Size(17, 523);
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
            this.posPanel8.Size = new System.Drawing.Size(17, 523);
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
            this.posPanel4.Location = new System.Drawing.Point(0, 540);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Row = 0;
            this.posPanel4.Size = new System.Drawing.Size(701, 17);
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
            this.posPanel5.Size = new System.Drawing.Size(667, 17);
            this.posPanel5.TabIndex = 3;
            this.posPanel5.WidthPercent = 0;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.ColumnsPerRow = 0;
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Export = false;
            this.posPanel6.Location = new System.Drawing.Point(684, 0);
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
            this.pnlCenterTop.Size = new System.Drawing.Size(701, 17);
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
            this.posPanel3.Size = new System.Drawing.Size(667, 17);
            this.posPanel3.TabIndex = 3;
            this.posPanel3.WidthPercent = 0;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.ColumnsPerRow = 0;
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Export = false;
            this.posPanel2.Location = new System.Drawing.Point(684, 0);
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
            // lbl_FCaption
            // 
            this.lbl_FCaption.AutoSize = true;
            this.lbl_FCaption.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FCaption.Export = false;
            this.lbl_FCaption.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lbl_FCaption.ForeColor = System.Drawing.Color.White;
            this.lbl_FCaption.IsFlexible = false;
            this.lbl_FCaption.Location = new System.Drawing.Point(12, 6);
            this.lbl_FCaption.Name = "lbl_FCaption";
            this.lbl_FCaption.Size = new System.Drawing.Size(223, 29);
            this.lbl_FCaption.TabIndex = 154;
            this.lbl_FCaption.Tag = "8040";
            this.lbl_FCaption.Text = "Select Menu Type";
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
            this.btnClose.TabIndex = 156;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_SELECT_MENU_TYPE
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
            this.Name = "F_SELECT_MENU_TYPE";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SELECT_MENU_TYPE_Load);
            this.pnlCenter.ResumeLayout(false);
            this.tpMenus.ResumeLayout(false);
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
        private ZENMETOR.Util.POSTableLayoutPanel tpMenus;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton poschkButton1;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton poschkButton9;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton poschkButton8;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton poschkButton7;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton poschkButton6;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton poschkButton5;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton poschkButton4;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton poschkButton3;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton poschkButton2;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNext;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPrev;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDefault;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
    }
}
