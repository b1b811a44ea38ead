namespace POPs.OPERATING.Settings
{
    partial class F_SET_VOUCHERS_LIST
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
            if (this.IsDisposed)
                return;
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_VOUCHERS_LIST));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.cboFilter = new ZENMETOR.Util.POSComboBox();
            this.pnlDateRange = new ZENMETOR.Util.POSPanel();
            this.lblEndDate = new ZENMETOR.Util.POSLabel();
            this.lblStartDate = new ZENMETOR.Util.POSLabel();
            this.btnEndDate = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnStartDate = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.txtRefNo = new ZENMETOR.Util.POSTextBox();
            this.btnToggle = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnEdit = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdVouchers = new ZENMETOR.Util.POSGrid();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.chkShowDeleted = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.pnlCenter.SuspendLayout();
            this.pnlDateRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVouchers)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.chkShowDeleted);
            this.pnlCenter.Controls.Add(this.cboFilter);
            this.pnlCenter.Controls.Add(this.pnlDateRange);
            this.pnlCenter.Controls.Add(this.posLabel4);
            this.pnlCenter.Controls.Add(this.posLabel5);
            this.pnlCenter.Controls.Add(this.txtRefNo);
            this.pnlCenter.Controls.Add(this.btnToggle);
            this.pnlCenter.Controls.Add(this.btnEdit);
            this.pnlCenter.Controls.Add(this.grdVouchers);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(6, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1013, 705);
            this.pnlCenter.TabIndex = 20055;
            this.pnlCenter.WidthPercent = 0;
            // 
            // cboFilter
            // 
            this.cboFilter.BackColor = System.Drawing.Color.White;
            this.cboFilter.CODE = "";
            this.cboFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFilter.Font = new System.Drawing.Font("Tahoma", 13.75F);
            this.cboFilter.ForeColor = System.Drawing.Color.Black;
            this.cboFilter.FormatString = "D";
            this.cboFilter.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cboFilter.Location = new System.Drawing.Point(459, 32);
            this.cboFilter.Name = "cboFilter";
            this.cboFilter.Size = new System.Drawing.Size(253, 30);
            this.cboFilter.SQL = "";
            this.cboFilter.TabIndex = 20066;
            this.cboFilter.SelectedIndexChanged += new System.EventHandler(this.cboFilter_SelectedIndexChanged);
            // 
            // pnlDateRange
            // 
            this.pnlDateRange.ColumnsPerRow = 0;
            this.pnlDateRange.Controls.Add(this.lblEndDate);
            this.pnlDateRange.Controls.Add(this.lblStartDate);
            this.pnlDateRange.Controls.Add(this.btnEndDate);
            this.pnlDateRange.Controls.Add(this.btnStartDate);
            this.pnlDateRange.Export = false;
            this.pnlDateRange.Location = new System.Drawing.Point(10, 5);
            this.pnlDateRange.Name = "pnlDateRange";
            this.pnlDateRange.Row = 0;
            this.pnlDateRange.Size = new System.Drawing.Size(443, 62);
            this.pnlDateRange.TabIndex = 20065;
            this.pnlDateRange.Visible = false;
            this.pnlDateRange.WidthPercent = 0;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Export = false;
            this.lblEndDate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblEndDate.Location = new System.Drawing.Point(237, 3);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(125, 58);
            this.lblEndDate.TabIndex = 20065;
            this.lblEndDate.Text = "05-21-2019";
            this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStartDate
            // 
            this.lblStartDate.Export = false;
            this.lblStartDate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblStartDate.Location = new System.Drawing.Point(17, 2);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(125, 58);
            this.lblStartDate.TabIndex = 20064;
            this.lblStartDate.Text = "05-21-2019";
            this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnEndDate
            // 
            this.btnEndDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEndDate.BackColor = System.Drawing.Color.Transparent;
            this.btnEndDate.BackgroundImage = global::POPs.NResource.btnCal_on;
            this.btnEndDate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEndDate.DisableForeColor = System.Drawing.Color.White;
            this.btnEndDate.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnEndDate.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnEndDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnEndDate.LanguageID = "";
            this.btnEndDate.Location = new System.Drawing.Point(371, 3);
            this.btnEndDate.MouseDownForeColor = System.Drawing.Color.White;
            this.btnEndDate.MouseDownImage = global::POPs.NResource.btnCal_click;
            this.btnEndDate.Name = "btnEndDate";
            this.btnEndDate.Size = new System.Drawing.Size(58, 58);
            this.btnEndDate.TabIndex = 20063;
            this.btnEndDate.TabStop = false;
            this.btnEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEndDate.Click += new System.EventHandler(this.BtnEndDate_Click);
            // 
            // btnStartDate
            // 
            this.btnStartDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnStartDate.BackColor = System.Drawing.Color.Transparent;
            this.btnStartDate.BackgroundImage = global::POPs.NResource.btnCal_on;
            this.btnStartDate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnStartDate.DisableForeColor = System.Drawing.Color.White;
            this.btnStartDate.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnStartDate.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnStartDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnStartDate.LanguageID = "";
            this.btnStartDate.Location = new System.Drawing.Point(146, 3);
            this.btnStartDate.MouseDownForeColor = System.Drawing.Color.White;
            this.btnStartDate.MouseDownImage = global::POPs.NResource.btnCal_click;
            this.btnStartDate.Name = "btnStartDate";
            this.btnStartDate.Size = new System.Drawing.Size(58, 58);
            this.btnStartDate.TabIndex = 20062;
            this.btnStartDate.TabStop = false;
            this.btnStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStartDate.Click += new System.EventHandler(this.BtnStartDate_Click);
            // 
            // posLabel4
            // 
            this.posLabel4.BackColor = System.Drawing.Color.Navy;
            this.posLabel4.Export = false;
            this.posLabel4.Location = new System.Drawing.Point(721, 20);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(4, 4);
            this.posLabel4.TabIndex = 20064;
            // 
            // posLabel5
            // 
            this.posLabel5.AutoSize = true;
            this.posLabel5.Export = false;
            this.posLabel5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel5.ForeColor = System.Drawing.Color.Navy;
            this.posLabel5.Location = new System.Drawing.Point(726, 13);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(82, 16);
            this.posLabel5.TabIndex = 20063;
            this.posLabel5.Tag = "7226";
            this.posLabel5.Text = "Voucher No";
            // 
            // txtRefNo
            // 
            this.txtRefNo.BASDCODE = "";
            this.txtRefNo.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRefNo.ForeColor = System.Drawing.Color.Navy;
            this.txtRefNo.Location = new System.Drawing.Point(718, 34);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.NoEnter = false;
            this.txtRefNo.Size = new System.Drawing.Size(137, 28);
            this.txtRefNo.TabIndex = 20062;
            this.txtRefNo.TextChanged += new System.EventHandler(this.txtRefNo_TextChanged);
            // 
            // btnToggle
            // 
            this.btnToggle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnToggle.BackColor = System.Drawing.Color.Transparent;
            this.btnToggle.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnToggle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnToggle.DisableForeColor = System.Drawing.Color.White;
            this.btnToggle.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnToggle.Enabled = false;
            this.btnToggle.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnToggle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnToggle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnToggle.LanguageID = "1160";
            this.btnToggle.Location = new System.Drawing.Point(899, 342);
            this.btnToggle.MouseDownForeColor = System.Drawing.Color.White;
            this.btnToggle.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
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
            this.btnEdit.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEdit.DisableForeColor = System.Drawing.Color.White;
            this.btnEdit.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnEdit.Enabled = false;
            this.btnEdit.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnEdit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnEdit.LanguageID = "7234";
            this.btnEdit.Location = new System.Drawing.Point(899, 276);
            this.btnEdit.MouseDownForeColor = System.Drawing.Color.White;
            this.btnEdit.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(107, 60);
            this.btnEdit.TabIndex = 20056;
            this.btnEdit.TabStop = false;
            this.btnEdit.Text = "Edit Expiry Date";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // grdVouchers
            // 
            this.grdVouchers.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdVouchers.AllowEditing = false;
            this.grdVouchers.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdVouchers.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdVouchers.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdVouchers.BackColor = System.Drawing.Color.White;
            this.grdVouchers.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdVouchers.BRightSearch = false;
            this.grdVouchers.busepos = true;
            this.grdVouchers.ColumnInfo = resources.GetString("grdVouchers.ColumnInfo");
            this.grdVouchers.Export = false;
            this.grdVouchers.ExtendLastCol = true;
            this.grdVouchers.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdVouchers.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdVouchers.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdVouchers.Location = new System.Drawing.Point(10, 74);
            this.grdVouchers.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdVouchers.Name = "grdVouchers";
            this.grdVouchers.RowNumber = 0;
            this.grdVouchers.Rows.Count = 1;
            this.grdVouchers.Rows.DefaultSize = 18;
            this.grdVouchers.Rows.MinSize = 42;
            this.grdVouchers.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.AlwaysVisible;
            this.grdVouchers.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdVouchers.Size = new System.Drawing.Size(883, 608);
            this.grdVouchers.StyleInfo = resources.GetString("grdVouchers.StyleInfo");
            this.grdVouchers.TabIndex = 20051;
            this.grdVouchers.Tag = "1125|1690|7190|7227|7226|1530|1107";
            this.grdVouchers.TagEx = null;
            this.grdVouchers.UseAutoSizeCol = false;
            this.grdVouchers.UserData2 = null;
            this.grdVouchers.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdVouchers.WidthPercent = 0;
            this.grdVouchers.Click += new System.EventHandler(this.grdVouchers_Click);
            this.grdVouchers.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdVouchers_MouseClick);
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
            this.label17.Export = false;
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
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(729, 32);
            this.label1.TabIndex = 341;
            this.label1.Tag = "7231";
            this.label1.Text = "Vouchers List";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkShowDeleted
            // 
            this.chkShowDeleted.BackColor = System.Drawing.Color.Transparent;
            this.chkShowDeleted.Checked = false;
            this.chkShowDeleted.CheckedBackgroundImage = null;
            this.chkShowDeleted.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkShowDeleted.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkShowDeleted.DisableImage = null;
            this.chkShowDeleted.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowDeleted.ForeColor = System.Drawing.Color.Red;
            this.chkShowDeleted.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkShowDeleted.LanguageID = "7188";
            this.chkShowDeleted.Location = new System.Drawing.Point(861, 34);
            this.chkShowDeleted.Name = "chkShowDeleted";
            this.chkShowDeleted.Size = new System.Drawing.Size(145, 28);
            this.chkShowDeleted.TabIndex = 20070;
            this.chkShowDeleted.TagEx = null;
            this.chkShowDeleted.Text = "Show Deleted";
            this.chkShowDeleted.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkShowDeleted.CheckedChanged += new System.EventHandler(this.chkShowDeleted_CheckedChanged);
            // 
            // F_SET_VOUCHERS_LIST
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_VOUCHERS_LIST";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_VOUCHERS_LIST_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.pnlDateRange.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdVouchers)).EndInit();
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
        private ZENMETOR.Util.POSGrid grdVouchers;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnToggle;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnEdit;
        private ZENMETOR.Util.POSLabel posLabel4;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSTextBox txtRefNo;
        private ZENMETOR.Util.POSPanel pnlDateRange;
        private ZENMETOR.Util.POSLabel lblEndDate;
        private ZENMETOR.Util.POSLabel lblStartDate;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnEndDate;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnStartDate;
        private ZENMETOR.Util.POSComboBox cboFilter;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkShowDeleted;
    }
}
