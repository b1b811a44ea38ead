namespace POPs.OPERATING.Settings
{
    partial class F_SET_CREDIT_NOTES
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_CREDIT_NOTES));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnSettings = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.pnlFilterColumn = new ZENMETOR.Util.POSPanel();
            this.rdoExpDate = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoDateAdded = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoByDateRange = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoShowAll = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.label11 = new ZENMETOR.Util.POSLabel();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.dotGenerateCouponNo = new ZENMETOR.Util.POSLabel();
            this.chkShowDeleted = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.lblExpiryDate = new ZENMETOR.Util.POSLabel();
            this.lblStartDate = new ZENMETOR.Util.POSLabel();
            this.btnExpiryDate = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnStartDate = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnToggle = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnEdit = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdCreditNotes = new ZENMETOR.Util.POSGrid();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            this.posPanel11.SuspendLayout();
            this.pnlFilterColumn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCreditNotes)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.btnSettings);
            this.pnlCenter.Controls.Add(this.posPanel11);
            this.pnlCenter.Controls.Add(this.posLabel7);
            this.pnlCenter.Controls.Add(this.posLabel5);
            this.pnlCenter.Controls.Add(this.posLabel4);
            this.pnlCenter.Controls.Add(this.posLabel3);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.dotGenerateCouponNo);
            this.pnlCenter.Controls.Add(this.chkShowDeleted);
            this.pnlCenter.Controls.Add(this.lblExpiryDate);
            this.pnlCenter.Controls.Add(this.lblStartDate);
            this.pnlCenter.Controls.Add(this.btnExpiryDate);
            this.pnlCenter.Controls.Add(this.btnStartDate);
            this.pnlCenter.Controls.Add(this.btnToggle);
            this.pnlCenter.Controls.Add(this.btnEdit);
            this.pnlCenter.Controls.Add(this.grdCreditNotes);
            this.pnlCenter.Location = new System.Drawing.Point(6, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(1013, 705);
            this.pnlCenter.TabIndex = 20055;
            // 
            // btnSettings
            // 
            this.btnSettings.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSettings.BackColor = System.Drawing.Color.Transparent;
            this.btnSettings.BackgroundImage = NResource._1btnON_116x58;
            this.btnSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSettings.DisableForeColor = System.Drawing.Color.White;
            this.btnSettings.DisableImage = NResource._1btnOFF_116x58;
            this.btnSettings.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSettings.LanguageID = "1089";
            this.btnSettings.Location = new System.Drawing.Point(899, 262);
            this.btnSettings.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSettings.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(107, 60);
            this.btnSettings.TabIndex = 20104;
            this.btnSettings.TabStop = false;
            this.btnSettings.Text = "Settings";
            this.btnSettings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSettings.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSettings_MouseClick);
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackColor = System.Drawing.Color.Gainsboro;
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel11.Controls.Add(this.pnlFilterColumn);
            this.posPanel11.Controls.Add(this.rdoByDateRange);
            this.posPanel11.Controls.Add(this.rdoShowAll);
            this.posPanel11.Controls.Add(this.label10);
            this.posPanel11.Controls.Add(this.label11);
            this.posPanel11.Location = new System.Drawing.Point(437, 3);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Size = new System.Drawing.Size(397, 91);
            this.posPanel11.TabIndex = 20103;
            // 
            // pnlFilterColumn
            // 
            this.pnlFilterColumn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFilterColumn.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlFilterColumn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlFilterColumn.Controls.Add(this.rdoExpDate);
            this.pnlFilterColumn.Controls.Add(this.rdoDateAdded);
            this.pnlFilterColumn.Location = new System.Drawing.Point(6, 23);
            this.pnlFilterColumn.Name = "pnlFilterColumn";
            this.pnlFilterColumn.Size = new System.Drawing.Size(383, 33);
            this.pnlFilterColumn.TabIndex = 20105;
            // 
            // rdoExpDate
            // 
            this.rdoExpDate.BackColor = System.Drawing.Color.Transparent;
            this.rdoExpDate.CheckedBackgroundImage = null;
            this.rdoExpDate.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoExpDate.CheckedIcon = NResource.Radio_on;
            this.rdoExpDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.rdoExpDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoExpDate.Icon = NResource.Radio_off;
            this.rdoExpDate.LanguageID = "7365";
            this.rdoExpDate.Location = new System.Drawing.Point(198, 0);
            this.rdoExpDate.Name = "rdoExpDate";
            this.rdoExpDate.Size = new System.Drawing.Size(185, 33);
            this.rdoExpDate.TabIndex = 20132;
            this.rdoExpDate.Tag = "ExpiryDate";
            this.rdoExpDate.Text = "Expiry Date";
            this.rdoExpDate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoExpDate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoExpDate.UseVisualStyleBackColor = true;
            // 
            // rdoDateAdded
            // 
            this.rdoDateAdded.BackColor = System.Drawing.Color.Transparent;
            this.rdoDateAdded.Checked = true;
            this.rdoDateAdded.CheckedBackgroundImage = null;
            this.rdoDateAdded.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoDateAdded.CheckedIcon = NResource.Radio_on;
            this.rdoDateAdded.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdoDateAdded.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoDateAdded.Icon = NResource.Radio_off;
            this.rdoDateAdded.LanguageID = "1276";
            this.rdoDateAdded.Location = new System.Drawing.Point(0, 0);
            this.rdoDateAdded.Name = "rdoDateAdded";
            this.rdoDateAdded.Size = new System.Drawing.Size(185, 33);
            this.rdoDateAdded.TabIndex = 20131;
            this.rdoDateAdded.TabStop = true;
            this.rdoDateAdded.Tag = "REG_DATE";
            this.rdoDateAdded.Text = "Date Added";
            this.rdoDateAdded.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoDateAdded.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoDateAdded.UseVisualStyleBackColor = true;
            this.rdoDateAdded.CheckedChanged += new System.EventHandler(this.RdoShowAll_CheckedChanged);
            // 
            // rdoByDateRange
            // 
            this.rdoByDateRange.BackColor = System.Drawing.Color.Transparent;
            this.rdoByDateRange.CheckedBackgroundImage = null;
            this.rdoByDateRange.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoByDateRange.CheckedIcon = NResource.Radio_on;
            this.rdoByDateRange.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoByDateRange.Icon = NResource.Radio_off;
            this.rdoByDateRange.LanguageID = "7237";
            this.rdoByDateRange.Location = new System.Drawing.Point(204, 58);
            this.rdoByDateRange.Name = "rdoByDateRange";
            this.rdoByDateRange.Size = new System.Drawing.Size(185, 28);
            this.rdoByDateRange.TabIndex = 20126;
            this.rdoByDateRange.Tag = "";
            this.rdoByDateRange.Text = "By Date Range";
            this.rdoByDateRange.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoByDateRange.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoByDateRange.UseVisualStyleBackColor = true;
            // 
            // rdoShowAll
            // 
            this.rdoShowAll.BackColor = System.Drawing.Color.Transparent;
            this.rdoShowAll.Checked = true;
            this.rdoShowAll.CheckedBackgroundImage = null;
            this.rdoShowAll.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoShowAll.CheckedIcon = NResource.Radio_on;
            this.rdoShowAll.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoShowAll.Icon = NResource.Radio_off;
            this.rdoShowAll.LanguageID = "5547";
            this.rdoShowAll.Location = new System.Drawing.Point(6, 58);
            this.rdoShowAll.Name = "rdoShowAll";
            this.rdoShowAll.Size = new System.Drawing.Size(185, 28);
            this.rdoShowAll.TabIndex = 20125;
            this.rdoShowAll.TabStop = true;
            this.rdoShowAll.Tag = "";
            this.rdoShowAll.Text = "Show All";
            this.rdoShowAll.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoShowAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoShowAll.UseVisualStyleBackColor = true;
            this.rdoShowAll.CheckedChanged += new System.EventHandler(this.RdoShowAll_CheckedChanged);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(24, 3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(101, 21);
            this.label10.TabIndex = 20127;
            this.label10.Tag = "7394";
            this.label10.Text = "Filter By";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(15, 12);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(4, 4);
            this.label11.TabIndex = 20128;
            // 
            // posLabel7
            // 
            this.posLabel7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.posLabel7.Location = new System.Drawing.Point(915, 161);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(88, 20);
            this.posLabel7.TabIndex = 20100;
            this.posLabel7.Tag = "7049";
            this.posLabel7.Text = "Deleted";
            this.posLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // posLabel5
            // 
            this.posLabel5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.posLabel5.Location = new System.Drawing.Point(915, 131);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(88, 20);
            this.posLabel5.TabIndex = 20098;
            this.posLabel5.Tag = "7197";
            this.posLabel5.Text = "Used";
            this.posLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // posLabel4
            // 
            this.posLabel4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.posLabel4.Location = new System.Drawing.Point(915, 101);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(88, 20);
            this.posLabel4.TabIndex = 20097;
            this.posLabel4.Tag = "2276";
            this.posLabel4.Text = "Not Used";
            this.posLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // posLabel3
            // 
            this.posLabel3.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel3.Location = new System.Drawing.Point(899, 161);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(10, 20);
            this.posLabel3.TabIndex = 20096;
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.Gray;
            this.posLabel1.Location = new System.Drawing.Point(899, 131);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(10, 20);
            this.posLabel1.TabIndex = 20094;
            // 
            // dotGenerateCouponNo
            // 
            this.dotGenerateCouponNo.BackColor = System.Drawing.Color.Black;
            this.dotGenerateCouponNo.Location = new System.Drawing.Point(899, 101);
            this.dotGenerateCouponNo.Name = "dotGenerateCouponNo";
            this.dotGenerateCouponNo.Size = new System.Drawing.Size(10, 20);
            this.dotGenerateCouponNo.TabIndex = 20093;
            // 
            // chkShowDeleted
            // 
            this.chkShowDeleted.BackColor = System.Drawing.Color.Transparent;
            this.chkShowDeleted.Checked = false;
            this.chkShowDeleted.CheckedBackgroundImage = null;
            this.chkShowDeleted.CheckedIcon = NResource.ChkBtn_on;
            this.chkShowDeleted.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkShowDeleted.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowDeleted.ForeColor = System.Drawing.Color.Red;
            this.chkShowDeleted.Icon = NResource.ChkBtn_off;
            this.chkShowDeleted.LanguageID = "7188";
            this.chkShowDeleted.Location = new System.Drawing.Point(861, 38);
            this.chkShowDeleted.Name = "chkShowDeleted";
            this.chkShowDeleted.Size = new System.Drawing.Size(145, 28);
            this.chkShowDeleted.TabIndex = 20069;
            this.chkShowDeleted.TagEx = null;
            this.chkShowDeleted.Text = "Show Deleted";
            this.chkShowDeleted.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkShowDeleted.CheckedChanged += new System.EventHandler(this.Chks_CheckedChanged);
            // 
            // lblExpiryDate
            // 
            this.lblExpiryDate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblExpiryDate.Location = new System.Drawing.Point(229, 22);
            this.lblExpiryDate.Name = "lblExpiryDate";
            this.lblExpiryDate.Size = new System.Drawing.Size(125, 58);
            this.lblExpiryDate.TabIndex = 20061;
            this.lblExpiryDate.Text = "05-21-2019";
            this.lblExpiryDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblExpiryDate.Click += new System.EventHandler(this.BtnExpiryDate_Click);
            // 
            // lblStartDate
            // 
            this.lblStartDate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblStartDate.Location = new System.Drawing.Point(9, 21);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(125, 58);
            this.lblStartDate.TabIndex = 20060;
            this.lblStartDate.Text = "05-21-2019";
            this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStartDate.Click += new System.EventHandler(this.BtnStartDate_Click);
            // 
            // btnExpiryDate
            // 
            this.btnExpiryDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExpiryDate.BackColor = System.Drawing.Color.Transparent;
            this.btnExpiryDate.BackgroundImage = NResource.btnCal_on;
            this.btnExpiryDate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExpiryDate.DisableForeColor = System.Drawing.Color.White;
            this.btnExpiryDate.DisableImage = NResource._1btnOFF_116x58;
            this.btnExpiryDate.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnExpiryDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnExpiryDate.LanguageID = "";
            this.btnExpiryDate.Location = new System.Drawing.Point(366, 22);
            this.btnExpiryDate.MouseDownForeColor = System.Drawing.Color.White;
            this.btnExpiryDate.MouseDownImage = NResource.btnCal_click;
            this.btnExpiryDate.Name = "btnExpiryDate";
            this.btnExpiryDate.Size = new System.Drawing.Size(58, 58);
            this.btnExpiryDate.TabIndex = 20059;
            this.btnExpiryDate.TabStop = false;
            this.btnExpiryDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnExpiryDate.Click += new System.EventHandler(this.BtnExpiryDate_Click);
            // 
            // btnStartDate
            // 
            this.btnStartDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnStartDate.BackColor = System.Drawing.Color.Transparent;
            this.btnStartDate.BackgroundImage = NResource.btnCal_on;
            this.btnStartDate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnStartDate.DisableForeColor = System.Drawing.Color.White;
            this.btnStartDate.DisableImage = NResource._1btnOFF_116x58;
            this.btnStartDate.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnStartDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnStartDate.LanguageID = "";
            this.btnStartDate.Location = new System.Drawing.Point(141, 22);
            this.btnStartDate.MouseDownForeColor = System.Drawing.Color.White;
            this.btnStartDate.MouseDownImage = NResource.btnCal_click;
            this.btnStartDate.Name = "btnStartDate";
            this.btnStartDate.Size = new System.Drawing.Size(58, 58);
            this.btnStartDate.TabIndex = 20058;
            this.btnStartDate.TabStop = false;
            this.btnStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStartDate.Click += new System.EventHandler(this.BtnStartDate_Click);
            // 
            // btnToggle
            // 
            this.btnToggle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnToggle.BackColor = System.Drawing.Color.Transparent;
            this.btnToggle.BackgroundImage = NResource._1btnON_116x58;
            this.btnToggle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnToggle.DisableForeColor = System.Drawing.Color.White;
            this.btnToggle.DisableImage = NResource._1btnOFF_116x58;
            this.btnToggle.Enabled = false;
            this.btnToggle.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnToggle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnToggle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnToggle.LanguageID = "1160";
            this.btnToggle.Location = new System.Drawing.Point(899, 394);
            this.btnToggle.MouseDownForeColor = System.Drawing.Color.White;
            this.btnToggle.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnToggle.Name = "btnToggle";
            this.btnToggle.Size = new System.Drawing.Size(107, 60);
            this.btnToggle.TabIndex = 20057;
            this.btnToggle.TabStop = false;
            this.btnToggle.Text = "Delete";
            this.btnToggle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnToggle.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnEdit.BackgroundImage = NResource._1btnON_116x58;
            this.btnEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEdit.DisableForeColor = System.Drawing.Color.White;
            this.btnEdit.DisableImage = NResource._1btnOFF_116x58;
            this.btnEdit.Enabled = false;
            this.btnEdit.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnEdit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnEdit.LanguageID = "1007";
            this.btnEdit.Location = new System.Drawing.Point(899, 328);
            this.btnEdit.MouseDownForeColor = System.Drawing.Color.White;
            this.btnEdit.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(107, 60);
            this.btnEdit.TabIndex = 20056;
            this.btnEdit.TabStop = false;
            this.btnEdit.Text = "Edit";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // grdCreditNotes
            // 
            this.grdCreditNotes.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdCreditNotes.AllowEditing = false;
            this.grdCreditNotes.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdCreditNotes.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdCreditNotes.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdCreditNotes.BackColor = System.Drawing.Color.White;
            this.grdCreditNotes.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdCreditNotes.BRightSearch = false;
            this.grdCreditNotes.busepos = true;
            this.grdCreditNotes.ColumnInfo = resources.GetString("grdCreditNotes.ColumnInfo");
            this.grdCreditNotes.ExtendLastCol = true;
            this.grdCreditNotes.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdCreditNotes.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCreditNotes.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdCreditNotes.Location = new System.Drawing.Point(10, 101);
            this.grdCreditNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdCreditNotes.Name = "grdCreditNotes";
            this.grdCreditNotes.Rows.Count = 1;
            this.grdCreditNotes.Rows.DefaultSize = 18;
            this.grdCreditNotes.Rows.MinSize = 42;
            this.grdCreditNotes.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdCreditNotes.Size = new System.Drawing.Size(883, 581);
            this.grdCreditNotes.StyleInfo = resources.GetString("grdCreditNotes.StyleInfo");
            this.grdCreditNotes.TabIndex = 20051;
            this.grdCreditNotes.Tag = "1125|7211|1276|7365|1148";
            this.grdCreditNotes.TagEx = null;
            this.grdCreditNotes.UseAutoSizeCol = false;
            this.grdCreditNotes.UserData2 = null;
            this.grdCreditNotes.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdCreditNotes.Click += new System.EventHandler(this.grdCreditNotes_Click);
            this.grdCreditNotes.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdCreditNotes_MouseClick);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20054;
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
            this.btnClose.TabIndex = 342;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(905, 3);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 434;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // label17
            // 
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(729, 32);
            this.label1.TabIndex = 341;
            this.label1.Tag = "7358";
            this.label1.Text = "Credit Notes";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_SET_CREDIT_NOTES
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_CREDIT_NOTES";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_CREDIT_NOTES_Load);
            this.pnlCenter.ResumeLayout(false);
            this.posPanel11.ResumeLayout(false);
            this.pnlFilterColumn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCreditNotes)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTopLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSLabel label17;
        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSGrid grdCreditNotes;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnToggle;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnEdit;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnStartDate;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnExpiryDate;
        private ZENMETOR.Util.POSLabel lblStartDate;
        private ZENMETOR.Util.POSLabel lblExpiryDate;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkShowDeleted;
        private ZENMETOR.Util.POSLabel posLabel4;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel dotGenerateCouponNo;
        private ZENMETOR.Util.POSLabel posLabel7;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSPanel posPanel11;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoByDateRange;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoShowAll;
        private ZENMETOR.Util.POSLabel label10;
        private ZENMETOR.Util.POSLabel label11;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSettings;
        private ZENMETOR.Util.POSPanel pnlFilterColumn;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoExpDate;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoDateAdded;
    }
}
