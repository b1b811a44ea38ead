namespace POPs.OPERATING.Codes
{
    partial class F_CODE_FILTER_JOURNAL_REPORT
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CODE_FILTER_JOURNAL_REPORT));
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lbTitle = new ZENMETOR.Util.POSLabel();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.rdoByCategoriesOverBusinessHours = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoByCategories = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoNoBreakdown = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.pnlMenuType = new ZENMETOR.Util.POSPanel();
            this.posLabel10 = new ZENMETOR.Util.POSLabel();
            this.posLabel13 = new ZENMETOR.Util.POSLabel();
            this.chkExpense = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkIncome = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnFilter = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posPanel3 = new ZENMETOR.Util.POSPanel();
            this.rdoGroupByUsrDefined = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoGroupByCategories = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            this.posPanel1.SuspendLayout();
            this.pnlMenuType.SuspendLayout();
            this.posPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(631, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 326;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lbTitle
            // 
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.Export = false;
            this.lbTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.IsFlexible = false;
            this.lbTitle.Location = new System.Drawing.Point(12, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(577, 47);
            this.lbTitle.TabIndex = 328;
            this.lbTitle.Tag = "6819";
            this.lbTitle.Text = "Filter";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbTitle_MouseDown);
            this.lbTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbTitle_MouseMove);
            this.lbTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lbTitle_MouseUp);
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(628, 10);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 419;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(574, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 418;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.posPanel3);
            this.pnlCenter.Controls.Add(this.posPanel1);
            this.pnlCenter.Controls.Add(this.pnlMenuType);
            this.pnlCenter.Controls.Add(this.btnFilter);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(672, 493);
            this.pnlCenter.TabIndex = 331;
            this.pnlCenter.WidthPercent = 0;
            // 
            // posPanel1
            // 
            this.posPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Controls.Add(this.rdoByCategoriesOverBusinessHours);
            this.posPanel1.Controls.Add(this.rdoByCategories);
            this.posPanel1.Controls.Add(this.rdoNoBreakdown);
            this.posPanel1.Controls.Add(this.posLabel1);
            this.posPanel1.Controls.Add(this.posLabel2);
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(14, 138);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(642, 160);
            this.posPanel1.TabIndex = 20110;
            this.posPanel1.WidthPercent = 0;
            // 
            // rdoByCategoriesOverBusinessHours
            // 
            this.rdoByCategoriesOverBusinessHours.BackColor = System.Drawing.Color.Transparent;
            this.rdoByCategoriesOverBusinessHours.CheckedBackgroundImage = null;
            this.rdoByCategoriesOverBusinessHours.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoByCategoriesOverBusinessHours.CheckedIcon = NResource.Radio_on;
            this.rdoByCategoriesOverBusinessHours.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoByCategoriesOverBusinessHours.ForeColor = System.Drawing.Color.Navy;
            this.rdoByCategoriesOverBusinessHours.Icon = NResource.Radio_off;
            this.rdoByCategoriesOverBusinessHours.LanguageID = "8354";
            this.rdoByCategoriesOverBusinessHours.Location = new System.Drawing.Point(26, 112);
            this.rdoByCategoriesOverBusinessHours.Name = "rdoByCategoriesOverBusinessHours";
            this.rdoByCategoriesOverBusinessHours.Size = new System.Drawing.Size(578, 28);
            this.rdoByCategoriesOverBusinessHours.TabIndex = 20104;
            this.rdoByCategoriesOverBusinessHours.Tag = "";
            this.rdoByCategoriesOverBusinessHours.Text = "Breakdown by Categories over Business Hours";
            this.rdoByCategoriesOverBusinessHours.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoByCategoriesOverBusinessHours.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoByCategoriesOverBusinessHours.UseVisualStyleBackColor = true;
            // 
            // rdoByCategories
            // 
            this.rdoByCategories.BackColor = System.Drawing.Color.Transparent;
            this.rdoByCategories.CheckedBackgroundImage = null;
            this.rdoByCategories.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoByCategories.CheckedIcon = NResource.Radio_on;
            this.rdoByCategories.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoByCategories.ForeColor = System.Drawing.Color.Navy;
            this.rdoByCategories.Icon = NResource.Radio_off;
            this.rdoByCategories.LanguageID = "8353";
            this.rdoByCategories.Location = new System.Drawing.Point(27, 78);
            this.rdoByCategories.Name = "rdoByCategories";
            this.rdoByCategories.Size = new System.Drawing.Size(477, 28);
            this.rdoByCategories.TabIndex = 20103;
            this.rdoByCategories.Tag = "";
            this.rdoByCategories.Text = "Breakdown by Categories";
            this.rdoByCategories.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoByCategories.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoByCategories.UseVisualStyleBackColor = true;
            // 
            // rdoNoBreakdown
            // 
            this.rdoNoBreakdown.BackColor = System.Drawing.Color.Transparent;
            this.rdoNoBreakdown.Checked = true;
            this.rdoNoBreakdown.CheckedBackgroundImage = null;
            this.rdoNoBreakdown.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoNoBreakdown.CheckedIcon = NResource.Radio_on;
            this.rdoNoBreakdown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoNoBreakdown.ForeColor = System.Drawing.Color.Navy;
            this.rdoNoBreakdown.Icon = NResource.Radio_off;
            this.rdoNoBreakdown.LanguageID = "8352";
            this.rdoNoBreakdown.Location = new System.Drawing.Point(27, 44);
            this.rdoNoBreakdown.Name = "rdoNoBreakdown";
            this.rdoNoBreakdown.Size = new System.Drawing.Size(260, 28);
            this.rdoNoBreakdown.TabIndex = 20102;
            this.rdoNoBreakdown.TabStop = true;
            this.rdoNoBreakdown.Tag = "";
            this.rdoNoBreakdown.Text = "No Breakdown";
            this.rdoNoBreakdown.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoNoBreakdown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoNoBreakdown.UseVisualStyleBackColor = true;
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.Navy;
            this.posLabel1.Export = false;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(9, 19);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(4, 4);
            this.posLabel1.TabIndex = 20101;
            // 
            // posLabel2
            // 
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(24, 10);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(197, 21);
            this.posLabel2.TabIndex = 20100;
            this.posLabel2.Tag = "8351";
            this.posLabel2.Text = "Show Sales Breakdown";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlMenuType
            // 
            this.pnlMenuType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMenuType.ColumnsPerRow = 0;
            this.pnlMenuType.Controls.Add(this.posLabel10);
            this.pnlMenuType.Controls.Add(this.posLabel13);
            this.pnlMenuType.Controls.Add(this.chkExpense);
            this.pnlMenuType.Controls.Add(this.chkIncome);
            this.pnlMenuType.Export = false;
            this.pnlMenuType.Location = new System.Drawing.Point(14, 17);
            this.pnlMenuType.Name = "pnlMenuType";
            this.pnlMenuType.Row = 0;
            this.pnlMenuType.Size = new System.Drawing.Size(642, 106);
            this.pnlMenuType.TabIndex = 20109;
            this.pnlMenuType.WidthPercent = 0;
            // 
            // posLabel10
            // 
            this.posLabel10.BackColor = System.Drawing.Color.Navy;
            this.posLabel10.Export = false;
            this.posLabel10.IsFlexible = false;
            this.posLabel10.Location = new System.Drawing.Point(9, 19);
            this.posLabel10.Name = "posLabel10";
            this.posLabel10.Size = new System.Drawing.Size(4, 4);
            this.posLabel10.TabIndex = 20101;
            // 
            // posLabel13
            // 
            this.posLabel13.Export = false;
            this.posLabel13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel13.ForeColor = System.Drawing.Color.Navy;
            this.posLabel13.IsFlexible = false;
            this.posLabel13.Location = new System.Drawing.Point(24, 10);
            this.posLabel13.Name = "posLabel13";
            this.posLabel13.Size = new System.Drawing.Size(197, 21);
            this.posLabel13.TabIndex = 20100;
            this.posLabel13.Tag = "5017";
            this.posLabel13.Text = "Display";
            this.posLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkExpense
            // 
            this.chkExpense.BackColor = System.Drawing.Color.Transparent;
            this.chkExpense.Checked = false;
            this.chkExpense.CheckedBackgroundImage = null;
            this.chkExpense.CheckedIcon = NResource.ChkBtn_on;
            this.chkExpense.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkExpense.DisableImage = null;
            this.chkExpense.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExpense.ForeColor = System.Drawing.Color.Navy;
            this.chkExpense.Icon = NResource.ChkBtn_off;
            this.chkExpense.LanguageID = "8350";
            this.chkExpense.Location = new System.Drawing.Point(303, 45);
            this.chkExpense.Name = "chkExpense";
            this.chkExpense.Size = new System.Drawing.Size(234, 39);
            this.chkExpense.TabIndex = 20093;
            this.chkExpense.TagEx = null;
            this.chkExpense.Text = "Expense Journal";
            this.chkExpense.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkIncome
            // 
            this.chkIncome.BackColor = System.Drawing.Color.Transparent;
            this.chkIncome.Checked = false;
            this.chkIncome.CheckedBackgroundImage = null;
            this.chkIncome.CheckedIcon = NResource.ChkBtn_on;
            this.chkIncome.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkIncome.DisableImage = null;
            this.chkIncome.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIncome.ForeColor = System.Drawing.Color.Navy;
            this.chkIncome.Icon = NResource.ChkBtn_off;
            this.chkIncome.LanguageID = "8349";
            this.chkIncome.Location = new System.Drawing.Point(26, 45);
            this.chkIncome.Name = "chkIncome";
            this.chkIncome.Size = new System.Drawing.Size(224, 39);
            this.chkIncome.TabIndex = 20092;
            this.chkIncome.TagEx = null;
            this.chkIncome.Text = "Income Journal";
            this.chkIncome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilter.BackColor = System.Drawing.Color.Transparent;
            this.btnFilter.BackgroundImage = NResource._1btnON_116x58;
            this.btnFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFilter.DisableForeColor = System.Drawing.Color.White;
            this.btnFilter.DisableImage = NResource._1btnOFF_116x58;
            this.btnFilter.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnFilter.LanguageID = "6819";
            this.btnFilter.Location = new System.Drawing.Point(540, 420);
            this.btnFilter.MouseDownForeColor = System.Drawing.Color.White;
            this.btnFilter.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(116, 58);
            this.btnFilter.TabIndex = 20072;
            this.btnFilter.TabStop = false;
            this.btnFilter.Text = "Filter";
            this.btnFilter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // posPanel3
            // 
            this.posPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.posPanel3.ColumnsPerRow = 0;
            this.posPanel3.Controls.Add(this.rdoGroupByUsrDefined);
            this.posPanel3.Controls.Add(this.rdoGroupByCategories);
            this.posPanel3.Controls.Add(this.posLabel5);
            this.posPanel3.Controls.Add(this.posLabel6);
            this.posPanel3.Export = false;
            this.posPanel3.Location = new System.Drawing.Point(14, 313);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Row = 0;
            this.posPanel3.Size = new System.Drawing.Size(317, 116);
            this.posPanel3.TabIndex = 20114;
            this.posPanel3.WidthPercent = 0;
            // 
            // rdoGroupByUsrDefined
            // 
            this.rdoGroupByUsrDefined.BackColor = System.Drawing.Color.Transparent;
            this.rdoGroupByUsrDefined.CheckedBackgroundImage = null;
            this.rdoGroupByUsrDefined.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoGroupByUsrDefined.CheckedIcon = NResource.Radio_on;
            this.rdoGroupByUsrDefined.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroupByUsrDefined.ForeColor = System.Drawing.Color.Navy;
            this.rdoGroupByUsrDefined.Icon = NResource.Radio_off;
            this.rdoGroupByUsrDefined.LanguageID = "1124";
            this.rdoGroupByUsrDefined.Location = new System.Drawing.Point(27, 72);
            this.rdoGroupByUsrDefined.Name = "rdoGroupByUsrDefined";
            this.rdoGroupByUsrDefined.Size = new System.Drawing.Size(260, 28);
            this.rdoGroupByUsrDefined.TabIndex = 20104;
            this.rdoGroupByUsrDefined.Tag = "";
            this.rdoGroupByUsrDefined.Text = "User Defined Type";
            this.rdoGroupByUsrDefined.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoGroupByUsrDefined.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoGroupByUsrDefined.UseVisualStyleBackColor = true;
            // 
            // rdoGroupByCategories
            // 
            this.rdoGroupByCategories.BackColor = System.Drawing.Color.Transparent;
            this.rdoGroupByCategories.Checked = true;
            this.rdoGroupByCategories.CheckedBackgroundImage = null;
            this.rdoGroupByCategories.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoGroupByCategories.CheckedIcon = NResource.Radio_on;
            this.rdoGroupByCategories.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroupByCategories.ForeColor = System.Drawing.Color.Navy;
            this.rdoGroupByCategories.Icon = NResource.Radio_off;
            this.rdoGroupByCategories.LanguageID = "8367";
            this.rdoGroupByCategories.Location = new System.Drawing.Point(27, 43);
            this.rdoGroupByCategories.Name = "rdoGroupByCategories";
            this.rdoGroupByCategories.Size = new System.Drawing.Size(260, 28);
            this.rdoGroupByCategories.TabIndex = 20103;
            this.rdoGroupByCategories.TabStop = true;
            this.rdoGroupByCategories.Tag = "";
            this.rdoGroupByCategories.Text = "Categories";
            this.rdoGroupByCategories.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoGroupByCategories.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoGroupByCategories.UseVisualStyleBackColor = true;
            // 
            // posLabel5
            // 
            this.posLabel5.BackColor = System.Drawing.Color.Navy;
            this.posLabel5.Export = false;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(9, 19);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(4, 4);
            this.posLabel5.TabIndex = 20101;
            // 
            // posLabel6
            // 
            this.posLabel6.Export = false;
            this.posLabel6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel6.ForeColor = System.Drawing.Color.Navy;
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new System.Drawing.Point(24, 10);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(255, 21);
            this.posLabel6.TabIndex = 20100;
            this.posLabel6.Tag = "8366";
            this.posLabel6.Text = "Group Items Sales By";
            this.posLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_CODE_FILTER_JOURNAL_REPORT
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(692, 555);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_CODE_FILTER_JOURNAL_REPORT";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.pnlCenter.ResumeLayout(false);
            this.posPanel1.ResumeLayout(false);
            this.pnlMenuType.ResumeLayout(false);
            this.posPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel lbTitle;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnFilter;
        private ZENMETOR.Util.POSPanel pnlMenuType;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkExpense;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkIncome;
        private ZENMETOR.Util.POSLabel posLabel10;
        private ZENMETOR.Util.POSLabel posLabel13;
        private ZENMETOR.Util.POSPanel posPanel1;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoByCategoriesOverBusinessHours;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoByCategories;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoNoBreakdown;
        private ZENMETOR.Util.POSPanel posPanel3;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoGroupByUsrDefined;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoGroupByCategories;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSLabel posLabel6;
    }
}
