namespace PrinoVio
{
    partial class F_TRAKING_ORDERS_DELIVERY_PROVIDERS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TRAKING_ORDERS_DELIVERY_PROVIDERS));
            this.lbl_FCaption = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.pnTop = new ZENMETOR.Util.POSPanel();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.btnTo = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lbTo = new ZENMETOR.Util.POSLabel();
            this.btnFrom = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lbFrom = new ZENMETOR.Util.POSLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnTender = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSend = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDeselect = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSelect = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCustomer = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.cmbServiceProvider = new ZENMETOR.Util.POSComboBox();
            this.btnOrder = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.cmbEvent = new ZENMETOR.Util.POSComboBox();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdOrders = new ZENMETOR.Util.POSGrid();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter.SuspendLayout();
            this.pnTop.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrders)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_FCaption
            // 
            this.lbl_FCaption.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FCaption.Export = false;
            this.lbl_FCaption.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lbl_FCaption.ForeColor = System.Drawing.Color.White;
            this.lbl_FCaption.IsFlexible = false;
            this.lbl_FCaption.Location = new System.Drawing.Point(12, 6);
            this.lbl_FCaption.Name = "lbl_FCaption";
            this.lbl_FCaption.Size = new System.Drawing.Size(537, 32);
            this.lbl_FCaption.TabIndex = 333;
            this.lbl_FCaption.Tag = "8657";
            this.lbl_FCaption.Text = "Tracking Order (Delivery Providers)";
            this.lbl_FCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.pnTop);
            this.pnlCenter.Controls.Add(this.panel1);
            this.pnlCenter.Controls.Add(this.grdOrders);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(5, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1013, 712);
            this.pnlCenter.TabIndex = 334;
            this.pnlCenter.WidthPercent = 0;
            // 
            // pnTop
            // 
            this.pnTop.BackColor = System.Drawing.Color.Gainsboro;
            this.pnTop.ColumnsPerRow = 0;
            this.pnTop.Controls.Add(this.label4);
            this.pnTop.Controls.Add(this.btnTo);
            this.pnTop.Controls.Add(this.lbTo);
            this.pnTop.Controls.Add(this.btnFrom);
            this.pnTop.Controls.Add(this.lbFrom);
            this.pnTop.Export = false;
            this.pnTop.Location = new System.Drawing.Point(23, 6);
            this.pnTop.Name = "pnTop";
            this.pnTop.Row = 0;
            this.pnTop.Size = new System.Drawing.Size(417, 62);
            this.pnTop.TabIndex = 20075;
            this.pnTop.WidthPercent = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Export = false;
            this.label4.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.IsFlexible = false;
            this.label4.Location = new System.Drawing.Point(195, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(22, 24);
            this.label4.TabIndex = 455;
            this.label4.Text = "~";
            // 
            // btnTo
            // 
            this.btnTo.BackColor = System.Drawing.Color.Transparent;
            this.btnTo.BackgroundImage = global::POPs.NResource.btnCal_on;
            this.btnTo.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnTo.DisableImage = global::POPs.NResource.btnCal_off;
            this.btnTo.LanguageID = "";
            this.btnTo.Location = new System.Drawing.Point(356, 2);
            this.btnTo.MouseDownForeColor = System.Drawing.Color.White;
            this.btnTo.MouseDownImage = global::POPs.NResource.btnCal_click;
            this.btnTo.Name = "btnTo";
            this.btnTo.Size = new System.Drawing.Size(58, 58);
            this.btnTo.TabIndex = 456;
            this.btnTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTo.Click += new System.EventHandler(this.btnTo_Click);
            // 
            // lbTo
            // 
            this.lbTo.Export = false;
            this.lbTo.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTo.ForeColor = System.Drawing.Color.Black;
            this.lbTo.IsFlexible = false;
            this.lbTo.Location = new System.Drawing.Point(225, 2);
            this.lbTo.Name = "lbTo";
            this.lbTo.Size = new System.Drawing.Size(125, 58);
            this.lbTo.TabIndex = 454;
            this.lbTo.Text = "12-25-2008";
            this.lbTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnFrom
            // 
            this.btnFrom.BackColor = System.Drawing.Color.Transparent;
            this.btnFrom.BackgroundImage = global::POPs.NResource.btnCal_on;
            this.btnFrom.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnFrom.DisableImage = global::POPs.NResource.btnCal_off;
            this.btnFrom.LanguageID = "";
            this.btnFrom.Location = new System.Drawing.Point(131, 2);
            this.btnFrom.MouseDownForeColor = System.Drawing.Color.White;
            this.btnFrom.MouseDownImage = global::POPs.NResource.btnCal_click;
            this.btnFrom.Name = "btnFrom";
            this.btnFrom.Size = new System.Drawing.Size(58, 58);
            this.btnFrom.TabIndex = 453;
            this.btnFrom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFrom.Click += new System.EventHandler(this.btnFrom_Click);
            // 
            // lbFrom
            // 
            this.lbFrom.Export = false;
            this.lbFrom.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFrom.ForeColor = System.Drawing.Color.Black;
            this.lbFrom.IsFlexible = false;
            this.lbFrom.Location = new System.Drawing.Point(0, 2);
            this.lbFrom.Name = "lbFrom";
            this.lbFrom.Size = new System.Drawing.Size(125, 58);
            this.lbFrom.TabIndex = 452;
            this.lbFrom.Text = "12-25-2008";
            this.lbFrom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnTender);
            this.panel1.Controls.Add(this.btnSend);
            this.panel1.Controls.Add(this.btnDeselect);
            this.panel1.Controls.Add(this.btnSelect);
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Controls.Add(this.btnUp);
            this.panel1.Controls.Add(this.btnDown);
            this.panel1.Location = new System.Drawing.Point(877, 74);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(119, 621);
            this.panel1.TabIndex = 20067;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = global::POPs.NResource.Button_121x63_off;
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.DisableForeColor = System.Drawing.Color.DarkGray;
            this.btnCancel.DisableImage = global::POPs.NResource.Button_121x63_off;
            this.btnCancel.Enabled = false;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.LanguageID = "1100";
            this.btnCancel.Location = new System.Drawing.Point(4, 407);
            this.btnCancel.MouseDownForeColor = System.Drawing.Color.White;
            this.btnCancel.MouseDownImage = global::POPs.NResource.btnClick;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(108, 49);
            this.btnCancel.TabIndex = 20076;
            this.btnCancel.Tag = "";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnTender
            // 
            this.btnTender.BackColor = System.Drawing.Color.Transparent;
            this.btnTender.BackgroundImage = global::POPs.NResource.Button_121x63_off;
            this.btnTender.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTender.DisableForeColor = System.Drawing.Color.DarkGray;
            this.btnTender.DisableImage = global::POPs.NResource.Button_121x63_off;
            this.btnTender.Enabled = false;
            this.btnTender.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTender.ForeColor = System.Drawing.Color.Black;
            this.btnTender.LanguageID = "1598";
            this.btnTender.Location = new System.Drawing.Point(4, 297);
            this.btnTender.MouseDownForeColor = System.Drawing.Color.White;
            this.btnTender.MouseDownImage = global::POPs.NResource.btnClick;
            this.btnTender.Name = "btnTender";
            this.btnTender.Size = new System.Drawing.Size(108, 49);
            this.btnTender.TabIndex = 20075;
            this.btnTender.Tag = "";
            this.btnTender.Text = "Tender";
            this.btnTender.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTender.Click += new System.EventHandler(this.btnTender_Click);
            // 
            // btnSend
            // 
            this.btnSend.BackColor = System.Drawing.Color.Transparent;
            this.btnSend.BackgroundImage = global::POPs.NResource.Button_121x63_off;
            this.btnSend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSend.DisableForeColor = System.Drawing.Color.DarkGray;
            this.btnSend.DisableImage = global::POPs.NResource.Button_121x63_off;
            this.btnSend.Enabled = false;
            this.btnSend.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSend.ForeColor = System.Drawing.Color.Black;
            this.btnSend.LanguageID = "6043";
            this.btnSend.Location = new System.Drawing.Point(4, 352);
            this.btnSend.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSend.MouseDownImage = global::POPs.NResource.btnClick;
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(108, 49);
            this.btnSend.TabIndex = 20074;
            this.btnSend.Tag = "";
            this.btnSend.Text = "Send";
            this.btnSend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnDeselect
            // 
            this.btnDeselect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDeselect.BackColor = System.Drawing.Color.Transparent;
            this.btnDeselect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDeselect.BackgroundImage")));
            this.btnDeselect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeselect.DisableForeColor = System.Drawing.Color.White;
            this.btnDeselect.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnDeselect.DisableImage")));
            this.btnDeselect.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnDeselect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDeselect.LanguageID = "5311";
            this.btnDeselect.Location = new System.Drawing.Point(4, 571);
            this.btnDeselect.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDeselect.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnDeselect.MouseDownImage")));
            this.btnDeselect.Name = "btnDeselect";
            this.btnDeselect.Size = new System.Drawing.Size(108, 43);
            this.btnDeselect.TabIndex = 20071;
            this.btnDeselect.TabStop = false;
            this.btnDeselect.Tag = "5311";
            this.btnDeselect.Text = "Deselect All";
            this.btnDeselect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeselect.Click += new System.EventHandler(this.btnDeselect_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelect.BackgroundImage")));
            this.btnSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelect.DisableForeColor = System.Drawing.Color.White;
            this.btnSelect.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnSelect.DisableImage")));
            this.btnSelect.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSelect.LanguageID = "1581";
            this.btnSelect.Location = new System.Drawing.Point(4, 522);
            this.btnSelect.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSelect.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnSelect.MouseDownImage")));
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(108, 43);
            this.btnSelect.TabIndex = 20072;
            this.btnSelect.TabStop = false;
            this.btnSelect.Tag = "1581";
            this.btnSelect.Text = "Select All";
            this.btnSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.btnCustomer, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.cmbServiceProvider, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnOrder, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.cmbEvent, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(117, 292);
            this.tableLayoutPanel1.TabIndex = 20070;
            // 
            // btnCustomer
            // 
            this.btnCustomer.BackColor = System.Drawing.Color.White;
            this.btnCustomer.BackgroundImage = global::POPs.NResource.btnOn;
            this.btnCustomer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCustomer.BaseColor = System.Drawing.SystemColors.ControlLight;
            this.btnCustomer.Checked = false;
            this.btnCustomer.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnCustomer.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnCustomer.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCustomer.ForeColor = System.Drawing.Color.Black;
            this.btnCustomer.LanguageID = "6173";
            this.btnCustomer.Location = new System.Drawing.Point(3, 75);
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new System.Drawing.Size(111, 104);
            this.btnCustomer.TabIndex = 316;
            this.btnCustomer.Tag = "";
            this.btnCustomer.TagEx = null;
            this.btnCustomer.Text = "Find By Customer";
            this.btnCustomer.CheckedChanged += new System.EventHandler(this.btnCustomer_CheckedChanged);
            // 
            // cmbServiceProvider
            // 
            this.cmbServiceProvider.BackColor = System.Drawing.Color.White;
            this.cmbServiceProvider.CODE = "";
            this.cmbServiceProvider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbServiceProvider.Font = new System.Drawing.Font("Arial", 14F);
            this.cmbServiceProvider.FormatString = "D";
            this.cmbServiceProvider.FormattingEnabled = true;
            this.cmbServiceProvider.Location = new System.Drawing.Point(3, 3);
            this.cmbServiceProvider.Name = "cmbServiceProvider";
            this.cmbServiceProvider.Size = new System.Drawing.Size(111, 30);
            this.cmbServiceProvider.SQL = "";
            this.cmbServiceProvider.TabIndex = 312;
            this.cmbServiceProvider.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            // 
            // btnOrder
            // 
            this.btnOrder.BackColor = System.Drawing.Color.White;
            this.btnOrder.BackgroundImage = global::POPs.NResource.btnOn;
            this.btnOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOrder.BaseColor = System.Drawing.SystemColors.ControlLight;
            this.btnOrder.Checked = false;
            this.btnOrder.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnOrder.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnOrder.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrder.ForeColor = System.Drawing.Color.Black;
            this.btnOrder.LanguageID = "6396";
            this.btnOrder.Location = new System.Drawing.Point(3, 185);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(111, 104);
            this.btnOrder.TabIndex = 314;
            this.btnOrder.Tag = "";
            this.btnOrder.TagEx = null;
            this.btnOrder.Text = "Find By Local Order No.";
            this.btnOrder.CheckedChanged += new System.EventHandler(this.btnOrder_CheckedChanged);
            // 
            // cmbEvent
            // 
            this.cmbEvent.BackColor = System.Drawing.Color.White;
            this.cmbEvent.CODE = "";
            this.cmbEvent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEvent.Font = new System.Drawing.Font("Arial", 14F);
            this.cmbEvent.FormatString = "D";
            this.cmbEvent.FormattingEnabled = true;
            this.cmbEvent.Location = new System.Drawing.Point(3, 39);
            this.cmbEvent.Name = "cmbEvent";
            this.cmbEvent.Size = new System.Drawing.Size(111, 30);
            this.cmbEvent.SQL = "";
            this.cmbEvent.TabIndex = 315;
            this.cmbEvent.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUp.BackgroundImage")));
            this.btnUp.DisableForeColor = System.Drawing.Color.White;
            this.btnUp.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnUp.DisableImage")));
            this.btnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnUp.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(4, 628);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnUp.MouseDownImage")));
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(52, 45);
            this.btnUp.TabIndex = 20069;
            this.btnUp.Text = "▲";
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDown.BackgroundImage")));
            this.btnDown.DisableForeColor = System.Drawing.Color.White;
            this.btnDown.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnDown.DisableImage")));
            this.btnDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnDown.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(60, 628);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnDown.MouseDownImage")));
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(52, 45);
            this.btnDown.TabIndex = 20068;
            this.btnDown.Text = "▼";
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // grdOrders
            // 
            this.grdOrders.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdOrders.AllowEditing = false;
            this.grdOrders.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdOrders.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdOrders.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdOrders.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdOrders.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.XpThemes;
            this.grdOrders.BRightSearch = false;
            this.grdOrders.ColumnInfo = resources.GetString("grdOrders.ColumnInfo");
            this.grdOrders.Export = false;
            this.grdOrders.ExtendLastCol = true;
            this.grdOrders.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdOrders.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdOrders.IncludeFilter = false;
            this.grdOrders.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdOrders.Location = new System.Drawing.Point(17, 74);
            this.grdOrders.Name = "grdOrders";
            this.grdOrders.RowNumber = 0;
            this.grdOrders.Rows.Count = 1;
            this.grdOrders.Rows.DefaultSize = 18;
            this.grdOrders.Rows.MinSize = 50;
            this.grdOrders.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdOrders.SheetName = null;
            this.grdOrders.Size = new System.Drawing.Size(862, 621);
            this.grdOrders.StyleInfo = resources.GetString("grdOrders.StyleInfo");
            this.grdOrders.TabIndex = 4;
            this.grdOrders.Tag = "1125|5538|6099|6056|1525|6169|6170|8293";
            this.grdOrders.TagEx = null;
            this.grdOrders.UseAutoSizeCol = true;
            this.grdOrders.UserData2 = null;
            this.grdOrders.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdOrders.WidthPercent = 0;
            this.grdOrders.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdOrders_MouseClick);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(959, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(59, 38);
            this.btnClose.TabIndex = 343;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_TRAKING_ORDERS_DELIVERY_PROVIDERS
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lbl_FCaption);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_TRAKING_ORDERS_DELIVERY_PROVIDERS";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_TRAKING_ORDERS_FormClosed);
            this.Load += new System.EventHandler(this.F_TRAKING_ORDERS_DELIVERY_PROVIDERS_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdOrders)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZENMETOR.Util.POSLabel lbl_FCaption;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSGrid grdOrders;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.Panel panel1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ZENMETOR.Util.POSComboBox cmbServiceProvider;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDeselect;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSelect;
        private ZENMETOR.Util.POSComboBox cmbEvent;
        private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnOrder;
        private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnCustomer;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSend;
        protected ZENMETOR.Util.POSPanel pnTop;
        private ZENMETOR.Util.POSLabel label4;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnTo;
        protected ZENMETOR.Util.POSLabel lbTo;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnFrom;
        protected ZENMETOR.Util.POSLabel lbFrom;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnTender;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnCancel;
    }
}
