namespace POPs.OPERATING.Operations
{
    partial class F_OPER_VENDOR_PAYMENT_N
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OPER_VENDOR_PAYMENT_N));
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnFilter = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnCancel = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnNew = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnVendor = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtVendor = new System.Windows.Forms.TextBox();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.btnTo = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblTo = new ZENMETOR.Util.POSLabel();
            this.btnFrom = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblFrom = new ZENMETOR.Util.POSLabel();
            this.Grid1 = new ZENMETOR.Util.POSGrid();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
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
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(505, 32);
            this.label1.TabIndex = 341;
            this.label1.Tag = "8987";
            this.label1.Text = "Vendor Payment Management";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnFilter);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnCancel);
            this.pnlCenter.Controls.Add(this.btnNew);
            this.pnlCenter.Controls.Add(this.btnVendor);
            this.pnlCenter.Controls.Add(this.txtVendor);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.btnTo);
            this.pnlCenter.Controls.Add(this.lblTo);
            this.pnlCenter.Controls.Add(this.btnFrom);
            this.pnlCenter.Controls.Add(this.lblFrom);
            this.pnlCenter.Controls.Add(this.Grid1);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 343;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnFilter
            // 
            this.btnFilter.BackColor = System.Drawing.Color.Transparent;
            this.btnFilter.BackgroundImage = NResource.btnFilter;
            this.btnFilter.BaseColor = System.Drawing.Color.Transparent;
            this.btnFilter.Checked = false;
            this.btnFilter.CheckedBackgroundImage = NResource.btnFilter_clicked;
            this.btnFilter.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(94)))), ((int)(((byte)(189)))));
            this.btnFilter.CheckedIcon = null;
            this.btnFilter.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnFilter.DisableImage = null;
            this.btnFilter.Icon = null;
            this.btnFilter.LanguageID = "";
            this.btnFilter.Location = new System.Drawing.Point(930, 71);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(74, 59);
            this.btnFilter.TabIndex = 20110;
            this.btnFilter.TagEx = null;
            this.btnFilter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = NResource.btnDown_on_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown.DisableImage = NResource.btnDown_off_116x58;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(930, 207);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource.btnDown_click_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(74, 58);
            this.btnDown.TabIndex = 496;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = NResource.btnUp_on_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = NResource.btnUp_off_116x58;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(930, 143);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource.btnUp_click_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(74, 58);
            this.btnUp.TabIndex = 495;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = NResource._1btnON_116x58;
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.DisableForeColor = System.Drawing.Color.White;
            this.btnCancel.DisableImage = NResource._1btnOFF_116x58;
            this.btnCancel.Enabled = false;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnCancel.LanguageID = "1100";
            this.btnCancel.Location = new System.Drawing.Point(930, 572);
            this.btnCancel.MouseDownForeColor = System.Drawing.Color.White;
            this.btnCancel.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(74, 58);
            this.btnCancel.TabIndex = 486;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCancel_MouseClick);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.BackgroundImage = NResource._1btnON_116x58;
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNew.DisableForeColor = System.Drawing.Color.White;
            this.btnNew.DisableImage = NResource._1btnOFF_116x58;
            this.btnNew.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnNew.LanguageID = "1660";
            this.btnNew.Location = new System.Drawing.Point(930, 508);
            this.btnNew.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNew.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(74, 58);
            this.btnNew.TabIndex = 485;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "New";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNew.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnNew_MouseClick);
            // 
            // btnVendor
            // 
            this.btnVendor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnVendor.BackColor = System.Drawing.Color.Transparent;
            this.btnVendor.BackgroundImage = NResource._1btnON_116x58;
            this.btnVendor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnVendor.DisableForeColor = System.Drawing.Color.White;
            this.btnVendor.DisableImage = NResource._1btnOFF_116x58;
            this.btnVendor.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnVendor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnVendor.LanguageID = "5049";
            this.btnVendor.Location = new System.Drawing.Point(888, 11);
            this.btnVendor.MouseDownForeColor = System.Drawing.Color.White;
            this.btnVendor.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnVendor.Name = "btnVendor";
            this.btnVendor.Size = new System.Drawing.Size(116, 40);
            this.btnVendor.TabIndex = 483;
            this.btnVendor.TabStop = false;
            this.btnVendor.Text = "Vendor";
            this.btnVendor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnVendor.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnVendor_MouseClick);
            // 
            // txtVendor
            // 
            this.txtVendor.Enabled = false;
            this.txtVendor.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVendor.Location = new System.Drawing.Point(524, 11);
            this.txtVendor.Name = "txtVendor";
            this.txtVendor.Size = new System.Drawing.Size(358, 28);
            this.txtVendor.TabIndex = 440;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(213, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 24);
            this.label3.TabIndex = 434;
            this.label3.Text = "~";
            // 
            // btnTo
            // 
            this.btnTo.BackColor = System.Drawing.Color.Transparent;
            this.btnTo.BackgroundImage = NResource.btnCal_on;
            this.btnTo.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnTo.DisableImage = NResource.btnCal_off;
            this.btnTo.LanguageID = "";
            this.btnTo.Location = new System.Drawing.Point(369, 11);
            this.btnTo.MouseDownForeColor = System.Drawing.Color.White;
            this.btnTo.MouseDownImage = NResource.btnCal_click;
            this.btnTo.Name = "btnTo";
            this.btnTo.Size = new System.Drawing.Size(58, 58);
            this.btnTo.TabIndex = 434;
            this.btnTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTo.Click += new System.EventHandler(this.btnTo_Click);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Export = false;
            this.lblTo.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTo.IsFlexible = false;
            this.lblTo.Location = new System.Drawing.Point(243, 27);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(118, 24);
            this.lblTo.TabIndex = 433;
            this.lblTo.Text = "12/25/2008";
            // 
            // btnFrom
            // 
            this.btnFrom.BackColor = System.Drawing.Color.Transparent;
            this.btnFrom.BackgroundImage = NResource.btnCal_on;
            this.btnFrom.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnFrom.DisableImage = NResource.btnCal_off;
            this.btnFrom.LanguageID = "";
            this.btnFrom.Location = new System.Drawing.Point(145, 11);
            this.btnFrom.MouseDownForeColor = System.Drawing.Color.White;
            this.btnFrom.MouseDownImage = NResource.btnCal_click;
            this.btnFrom.Name = "btnFrom";
            this.btnFrom.Size = new System.Drawing.Size(58, 58);
            this.btnFrom.TabIndex = 432;
            this.btnFrom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFrom.Click += new System.EventHandler(this.btnFrom_Click);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Export = false;
            this.lblFrom.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrom.IsFlexible = false;
            this.lblFrom.Location = new System.Drawing.Point(19, 27);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(118, 24);
            this.lblFrom.TabIndex = 431;
            this.lblFrom.Text = "12/25/2008";
            // 
            // Grid1
            // 
            this.Grid1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.Grid1.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.Grid1.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.Grid1.BackColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.Grid1.BRightSearch = false;
            this.Grid1.ColumnInfo = resources.GetString("Grid1.ColumnInfo");
            this.Grid1.Export = false;
            this.Grid1.ExtendLastCol = true;
            this.Grid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Solid;
            this.Grid1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid1.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            this.Grid1.IncludeFilter = false;
            this.Grid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.Grid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.Grid1.Location = new System.Drawing.Point(14, 71);
            this.Grid1.Margin = new System.Windows.Forms.Padding(0);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowNumber = 0;
            this.Grid1.Rows.Count = 1;
            this.Grid1.Rows.DefaultSize = 18;
            this.Grid1.Rows.MinSize = 42;
            this.Grid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.Grid1.SheetName = null;
            this.Grid1.Size = new System.Drawing.Size(913, 623);
            this.Grid1.StyleInfo = resources.GetString("Grid1.StyleInfo");
            this.Grid1.TabIndex = 6;
            this.Grid1.Tag = "1774|5032|1027|7573|6216|5339|8981|8262|1107|8980";
            this.Grid1.TagEx = null;
            this.Grid1.UseAutoSizeCol = true;
            this.Grid1.UserData2 = null;
            this.Grid1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.Grid1.WidthPercent = 0;
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20054;
            // 
            // label17
            // 
            this.label17.Export = false;
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.IsFlexible = false;
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // F_OPER_VENDOR_PAYMENT_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_OPER_VENDOR_PAYMENT_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSGrid Grid1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnTo;
        private ZENMETOR.Util.POSLabel lblTo;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnFrom;
        private ZENMETOR.Util.POSLabel lblFrom;
        private ZENMETOR.Util.POSLabel label3;
        private System.Windows.Forms.TextBox txtVendor;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnCancel;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNew;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnVendor;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
        protected RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton btnFilter;
    }
}
