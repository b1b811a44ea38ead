namespace POPs.OPERATING.Operations {
    partial class F_OPER_HOUSE_ACCOUNT_LIST_N {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OPER_HOUSE_ACCOUNT_LIST_N));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.label29 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnRefresh = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnCustomer = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtCustomerName = new System.Windows.Forms.TextBox();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.grdList = new ZENMETOR.Util.POSGrid();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnExcel = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.btnPrint = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(635, 32);
            this.label1.TabIndex = 417;
            this.label1.Tag = "1644";
            this.label1.Text = "House Account";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Navy;
            this.label29.Location = new System.Drawing.Point(18, 23);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(4, 4);
            this.label29.TabIndex = 163;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.btnPrint);
            this.pnlCenter.Controls.Add(this.btnRefresh);
            this.pnlCenter.Controls.Add(this.btnCustomer);
            this.pnlCenter.Controls.Add(this.txtCustomerName);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.grdList);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnExcel);
            this.pnlCenter.Controls.Add(this.label29);
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(940, 660);
            this.pnlCenter.TabIndex = 419;
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.BackgroundImage = NResource.btnRefresh_on;
            this.btnRefresh.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnRefresh.DisableImage = NResource.btnRefresh_off;
            this.btnRefresh.LanguageID = "";
            this.btnRefresh.Location = new System.Drawing.Point(870, 71);
            this.btnRefresh.MouseDownForeColor = System.Drawing.Color.White;
            this.btnRefresh.MouseDownImage = NResource.btnRefresh_click;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(58, 58);
            this.btnRefresh.TabIndex = 510;
            this.btnRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRefresh.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            // 
            // btnCustomer
            // 
            this.btnCustomer.BackColor = System.Drawing.Color.Transparent;
            this.btnCustomer.BackgroundImage = NResource._1btnON_116x58;
            this.btnCustomer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCustomer.DisableForeColor = System.Drawing.Color.White;
            this.btnCustomer.DisableImage = NResource._1btnOFF_116x58;
            this.btnCustomer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnCustomer.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnCustomer.LanguageID = "5007";
            this.btnCustomer.Location = new System.Drawing.Point(212, 38);
            this.btnCustomer.MouseDownForeColor = System.Drawing.Color.White;
            this.btnCustomer.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new System.Drawing.Size(101, 30);
            this.btnCustomer.TabIndex = 509;
            this.btnCustomer.Tag = "";
            this.btnCustomer.Text = "Search";
            this.btnCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCustomer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCustomer_MouseClick);
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.BackColor = System.Drawing.Color.FromArgb(228, 242, 247);
            this.txtCustomerName.Enabled = false;
            this.txtCustomerName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustomerName.Location = new System.Drawing.Point(32, 38);
            this.txtCustomerName.MaxLength = 16;
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(174, 30);
            this.txtCustomerName.TabIndex = 508;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(28, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(163, 21);
            this.label2.TabIndex = 507;
            this.label2.Tag = "1720";
            this.label2.Text = "Customer Search";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdList
            // 
            this.grdList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdList.AllowEditing = false;
            this.grdList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdList.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdList.BackColor = System.Drawing.Color.White;
            this.grdList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdList.BRightSearch = false;
            this.grdList.busepos = true;
            this.grdList.ColumnInfo = resources.GetString("grdList.ColumnInfo");
            this.grdList.ExtendLastCol = true;
            this.grdList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdList.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdList.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdList.Location = new System.Drawing.Point(32, 71);
            this.grdList.Margin = new System.Windows.Forms.Padding(0);
            this.grdList.Name = "grdList";
            this.grdList.Rows.Count = 1;
            this.grdList.Rows.DefaultSize = 18;
            this.grdList.Rows.MinSize = 42;
            this.grdList.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdList.ShowSort = false;
            this.grdList.Size = new System.Drawing.Size(831, 566);
            this.grdList.StyleInfo = resources.GetString("grdList.StyleInfo");
            this.grdList.TabIndex = 472;
            this.grdList.TabStop = false;
            this.grdList.Tag = "1649|1503|1267|5069|2148|1609";
            this.grdList.TagEx = null;
            this.grdList.UseAutoSizeCol = false;
            this.grdList.UserData2 = null;
            this.grdList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = NResource.btnDown_on_png;
            this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown.DisableImage = NResource.btnDown_off_png;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(870, 198);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource.btnDown_click;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(58, 57);
            this.btnDown.TabIndex = 471;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = NResource.btnUp_on;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = NResource.btnUp_off;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(870, 135);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource.btnUp_click;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(58, 57);
            this.btnUp.TabIndex = 470;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.Transparent;
            this.btnExcel.BackgroundImage = NResource.btnExcel_on;
            this.btnExcel.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnExcel.DisableImage = NResource.btnExcel_off;
            this.btnExcel.LanguageID = "";
            this.btnExcel.Location = new System.Drawing.Point(870, 261);
            this.btnExcel.MouseDownForeColor = System.Drawing.Color.White;
            this.btnExcel.MouseDownImage = NResource.btnExcel_click;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(58, 58);
            this.btnExcel.TabIndex = 469;
            this.btnExcel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnExcel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnExcel_MouseClick);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(899, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 418;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BackgroundImage = NResource.btnPrint_on;
            this.btnPrint.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnPrint.DisableImage = NResource.btnPrint_off;
            this.btnPrint.LanguageID = "";
            this.btnPrint.Location = new System.Drawing.Point(870, 325);
            this.btnPrint.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPrint.MouseDownImage = NResource.btnPrint_click;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(58, 58);
            this.btnPrint.TabIndex = 511;
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // F_OPER_HOUSE_ACCOUNT_LIST_N
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(42, 42, 42);
            this.ClientSize = new System.Drawing.Size(960, 720);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlCenter);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "F_OPER_HOUSE_ACCOUNT_LIST_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_OPER_HOUSE_ACCOUNT_LIST_N_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            this.ResumeLayout(false);
        }

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSLabel label29;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnExcel;
        private ZENMETOR.Util.POSGrid grdList;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnCustomer;
        private System.Windows.Forms.TextBox txtCustomerName;
        private ZENMETOR.Util.POSLabel label2;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnRefresh;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPrint;
    }
}
