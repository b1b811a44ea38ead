namespace POP.ETC
{
    partial class F_SEL_MEM_ADDRESS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SEL_MEM_ADDRESS));
            this.panel1 = new System.Windows.Forms.Panel();
            this.grdList = new ZENMETOR.Util.POSGrid();
            this.lblSearchname = new ZENMETOR.Util.POSLabel();
            this.lblinfo5 = new ZENMETOR.Util.POSLabel();
            this.lblinfo4 = new ZENMETOR.Util.POSLabel();
            this.lblinfo2 = new ZENMETOR.Util.POSLabel();
            this.lblinfo1 = new ZENMETOR.Util.POSLabel();
            this.txtMeminfo = new System.Windows.Forms.TextBox();
            this.lbl_panel = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.pbVirtualKeyboard1 = new ZENMETOR.Util.BASE.PBVirtualKeyboard();
            this.groupBox1 = new RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox();
            this.cboZip = new System.Windows.Forms.ComboBox();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.txtAddress = new ZENMETOR.Util.POSMaskEdit();
            this.btnAddAddress = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtStreet = new ZENMETOR.Util.POSMaskEdit();
            this.pbbImgButton2 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posGrid1 = new ZENMETOR.Util.POSGrid();
            this.txtDeliveryCharge = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.lblStreetState = new ZENMETOR.Util.POSLabel();
            this.txtZipp = new ZENMETOR.Util.POSMaskEdit();
            this.txtState = new ZENMETOR.Util.POSTextBox();
            this.txtCity = new ZENMETOR.Util.POSTextBox();
            this.lblCityZip = new ZENMETOR.Util.POSLabel();
            this.lblAddressTitle = new ZENMETOR.Util.POSLabel();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnCustomer = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSelect = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posPanel9 = new ZENMETOR.Util.POSPanel();
            this.posPanel8 = new ZENMETOR.Util.POSPanel();
            this.posPanel4 = new ZENMETOR.Util.POSPanel();
            this.posPanel5 = new ZENMETOR.Util.POSPanel();
            this.posPanel6 = new ZENMETOR.Util.POSPanel();
            this.posPanel7 = new ZENMETOR.Util.POSPanel();
            this.pnlCenterTop = new ZENMETOR.Util.POSPanel();
            this.posPanel3 = new ZENMETOR.Util.POSPanel();
            this.posPanel2 = new ZENMETOR.Util.POSPanel();
            this.posPanel10 = new ZENMETOR.Util.POSPanel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posGrid1)).BeginInit();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.grdList);
            this.panel1.Location = new System.Drawing.Point(18, 83);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(875, 308);
            this.panel1.TabIndex = 134;
            // 
            // grdList
            // 
            this.grdList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdList.AllowEditing = false;
            this.grdList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdList.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdList.BackColor = System.Drawing.Color.White;
            this.grdList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdList.BRightSearch = false;
            this.grdList.ColumnInfo = resources.GetString("grdList.ColumnInfo");
            this.grdList.Export = false;
            this.grdList.ExtendLastCol = true;
            this.grdList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdList.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdList.IncludeFilter = false;
            this.grdList.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdList.Location = new System.Drawing.Point(387, 4);
            this.grdList.Name = "grdList";
            this.grdList.RowNumber = 0;
            this.grdList.Rows.Count = 1;
            this.grdList.Rows.DefaultSize = 18;
            this.grdList.Rows.MinSize = 49;
            this.grdList.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdList.SheetName = null;
            this.grdList.Size = new System.Drawing.Size(485, 297);
            this.grdList.StyleInfo = resources.GetString("grdList.StyleInfo");
            this.grdList.TabIndex = 20;
            this.grdList.TabStop = false;
            this.grdList.Tag = "|1649|1267|9095|5308|1475";
            this.grdList.TagEx = null;
            this.grdList.UseAutoSizeCol = false;
            this.grdList.UserData2 = null;
            this.grdList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdList.WidthPercent = 0;
            this.grdList.Click += new System.EventHandler(this.grdList_Click);
            this.grdList.DoubleClick += new System.EventHandler(this.grdList_DoubleClick);
            // 
            // lblSearchname
            // 
            this.lblSearchname.BackColor = System.Drawing.Color.Transparent;
            this.lblSearchname.Export = false;
            this.lblSearchname.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchname.ForeColor = System.Drawing.Color.Black;
            this.lblSearchname.IsFlexible = false;
            this.lblSearchname.Location = new System.Drawing.Point(23, 38);
            this.lblSearchname.Name = "lblSearchname";
            this.lblSearchname.Size = new System.Drawing.Size(249, 22);
            this.lblSearchname.TabIndex = 28;
            this.lblSearchname.Tag = "1720";
            this.lblSearchname.Text = "Search by customer information";
            this.lblSearchname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblinfo5
            // 
            this.lblinfo5.AutoSize = true;
            this.lblinfo5.Export = false;
            this.lblinfo5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblinfo5.ForeColor = System.Drawing.Color.Navy;
            this.lblinfo5.IsFlexible = false;
            this.lblinfo5.Location = new System.Drawing.Point(685, 53);
            this.lblinfo5.Name = "lblinfo5";
            this.lblinfo5.Size = new System.Drawing.Size(42, 13);
            this.lblinfo5.TabIndex = 27;
            this.lblinfo5.Text = "points";
            this.lblinfo5.Visible = false;
            // 
            // lblinfo4
            // 
            this.lblinfo4.AutoSize = true;
            this.lblinfo4.Export = false;
            this.lblinfo4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblinfo4.ForeColor = System.Drawing.Color.Navy;
            this.lblinfo4.IsFlexible = false;
            this.lblinfo4.Location = new System.Drawing.Point(562, 53);
            this.lblinfo4.Name = "lblinfo4";
            this.lblinfo4.Size = new System.Drawing.Size(58, 13);
            this.lblinfo4.TabIndex = 26;
            this.lblinfo4.Text = "Last visit";
            this.lblinfo4.Visible = false;
            // 
            // lblinfo2
            // 
            this.lblinfo2.AutoSize = true;
            this.lblinfo2.Export = false;
            this.lblinfo2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblinfo2.ForeColor = System.Drawing.Color.Navy;
            this.lblinfo2.IsFlexible = false;
            this.lblinfo2.Location = new System.Drawing.Point(685, 32);
            this.lblinfo2.Name = "lblinfo2";
            this.lblinfo2.Size = new System.Drawing.Size(62, 13);
            this.lblinfo2.TabIndex = 24;
            this.lblinfo2.Text = "Cellphone";
            // 
            // lblinfo1
            // 
            this.lblinfo1.AutoSize = true;
            this.lblinfo1.Export = false;
            this.lblinfo1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblinfo1.ForeColor = System.Drawing.Color.Navy;
            this.lblinfo1.IsFlexible = false;
            this.lblinfo1.Location = new System.Drawing.Point(560, 32);
            this.lblinfo1.Name = "lblinfo1";
            this.lblinfo1.Size = new System.Drawing.Size(39, 13);
            this.lblinfo1.TabIndex = 23;
            this.lblinfo1.Text = "Name";
            // 
            // txtMeminfo
            // 
            this.txtMeminfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMeminfo.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMeminfo.Location = new System.Drawing.Point(281, 38);
            this.txtMeminfo.Name = "txtMeminfo";
            this.txtMeminfo.Size = new System.Drawing.Size(247, 25);
            this.txtMeminfo.TabIndex = 0;
            this.txtMeminfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMeminfo.TextChanged += new System.EventHandler(this.txtMeminfo_TextChanged);
            // 
            // lbl_panel
            // 
            this.lbl_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_panel.Export = false;
            this.lbl_panel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_panel.IsFlexible = false;
            this.lbl_panel.Location = new System.Drawing.Point(278, 26);
            this.lbl_panel.Name = "lbl_panel";
            this.lbl_panel.Size = new System.Drawing.Size(254, 47);
            this.lbl_panel.TabIndex = 21;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.pbVirtualKeyboard1);
            this.pnlCenter.Controls.Add(this.groupBox1);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.lblSearchname);
            this.pnlCenter.Controls.Add(this.lblinfo5);
            this.pnlCenter.Controls.Add(this.btnCustomer);
            this.pnlCenter.Controls.Add(this.lblinfo4);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.lblinfo2);
            this.pnlCenter.Controls.Add(this.btnSelect);
            this.pnlCenter.Controls.Add(this.lblinfo1);
            this.pnlCenter.Controls.Add(this.panel1);
            this.pnlCenter.Controls.Add(this.txtMeminfo);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.lbl_panel);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(5, 44);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1014, 712);
            this.pnlCenter.TabIndex = 150;
            this.pnlCenter.WidthPercent = 0;
            // 
            // pbVirtualKeyboard1
            // 
            this.pbVirtualKeyboard1.BackColor = System.Drawing.Color.Transparent;
            this.pbVirtualKeyboard1.BackgroundImage = global::POPs.R_Resource.KeyboardBack;
            this.pbVirtualKeyboard1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbVirtualKeyboard1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbVirtualKeyboard1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.pbVirtualKeyboard1.Location = new System.Drawing.Point(18, 420);
            this.pbVirtualKeyboard1.Name = "pbVirtualKeyboard1";
            this.pbVirtualKeyboard1.Size = new System.Drawing.Size(991, 272);
            this.pbVirtualKeyboard1.TabIndex = 412;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboZip);
            this.groupBox1.Controls.Add(this.posLabel2);
            this.groupBox1.Controls.Add(this.txtAddress);
            this.groupBox1.Controls.Add(this.btnAddAddress);
            this.groupBox1.Controls.Add(this.txtStreet);
            this.groupBox1.Controls.Add(this.pbbImgButton2);
            this.groupBox1.Controls.Add(this.posLabel1);
            this.groupBox1.Controls.Add(this.posGrid1);
            this.groupBox1.Controls.Add(this.txtDeliveryCharge);
            this.groupBox1.Controls.Add(this.posLabel6);
            this.groupBox1.Controls.Add(this.lblStreetState);
            this.groupBox1.Controls.Add(this.txtZipp);
            this.groupBox1.Controls.Add(this.txtState);
            this.groupBox1.Controls.Add(this.txtCity);
            this.groupBox1.Controls.Add(this.lblCityZip);
            this.groupBox1.Controls.Add(this.lblAddressTitle);
            this.groupBox1.DrawText = false;
            this.groupBox1.IsPixel = false;
            this.groupBox1.Location = new System.Drawing.Point(17, 86);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(385, 301);
            this.groupBox1.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.groupBox1.StrokeSize = 1F;
            this.groupBox1.TabIndex = 411;
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "5530";
            this.groupBox1.Text = "Delivery Address";
            this.groupBox1.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.groupBox1.TitlePercent = 0.11F;
            // 
            // cboZip
            // 
            this.cboZip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboZip.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboZip.FormattingEnabled = true;
            this.cboZip.Location = new System.Drawing.Point(287, 190);
            this.cboZip.Name = "cboZip";
            this.cboZip.Size = new System.Drawing.Size(91, 31);
            this.cboZip.TabIndex = 499;
            this.cboZip.Visible = false;
            this.cboZip.SelectedIndexChanged += new System.EventHandler(this.cboZip_SelectedIndexChanged);
            // 
            // posLabel2
            // 
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
            this.posLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(9, 144);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(107, 44);
            this.posLabel2.TabIndex = 497;
            this.posLabel2.Tag = "1263";
            this.posLabel2.Text = "Address";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAddress
            // 
            this.txtAddress.BASDCODE = "";
            this.txtAddress.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.txtAddress.FORMATSTRING = null;
            this.txtAddress.Location = new System.Drawing.Point(120, 153);
            this.txtAddress.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtAddress.MaxLength = 127;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.NoEnter = false;
            this.txtAddress.Size = new System.Drawing.Size(258, 29);
            this.txtAddress.TabIndex = 1;
            // 
            // btnAddAddress
            // 
            this.btnAddAddress.BackColor = System.Drawing.Color.Transparent;
            this.btnAddAddress.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnAddAddress.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddAddress.DisableForeColor = System.Drawing.Color.White;
            this.btnAddAddress.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnAddAddress.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnAddAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnAddAddress.LanguageID = "6126";
            this.btnAddAddress.Location = new System.Drawing.Point(287, 264);
            this.btnAddAddress.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnAddAddress.MouseDownForeColor = System.Drawing.Color.White;
            this.btnAddAddress.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnAddAddress.Name = "btnAddAddress";
            this.btnAddAddress.Size = new System.Drawing.Size(92, 29);
            this.btnAddAddress.TabIndex = 15;
            this.btnAddAddress.TabStop = false;
            this.btnAddAddress.Tag = "6126";
            this.btnAddAddress.Text = "Save Address";
            this.btnAddAddress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddAddress.Click += new System.EventHandler(this.btnAddAddress_Click);
            // 
            // txtStreet
            // 
            this.txtStreet.BASDCODE = "";
            this.txtStreet.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.txtStreet.FORMATSTRING = null;
            this.txtStreet.Location = new System.Drawing.Point(120, 225);
            this.txtStreet.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtStreet.MaxLength = 127;
            this.txtStreet.Name = "txtStreet";
            this.txtStreet.NoEnter = false;
            this.txtStreet.Size = new System.Drawing.Size(159, 29);
            this.txtStreet.TabIndex = 4;
            // 
            // pbbImgButton2
            // 
            this.pbbImgButton2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbbImgButton2.BackColor = System.Drawing.Color.Transparent;
            this.pbbImgButton2.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.pbbImgButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbbImgButton2.DisableForeColor = System.Drawing.Color.White;
            this.pbbImgButton2.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.pbbImgButton2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbbImgButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbbImgButton2.LanguageID = "6037";
            this.pbbImgButton2.Location = new System.Drawing.Point(9, 42);
            this.pbbImgButton2.MouseDownForeColor = System.Drawing.Color.White;
            this.pbbImgButton2.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.pbbImgButton2.Name = "pbbImgButton2";
            this.pbbImgButton2.Size = new System.Drawing.Size(98, 29);
            this.pbbImgButton2.TabIndex = 494;
            this.pbbImgButton2.TabStop = false;
            this.pbbImgButton2.Text = "Add | Edit";
            this.pbbImgButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbbImgButton2.Click += new System.EventHandler(this.pbbImgButton2_Click);
            // 
            // posLabel1
            // 
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
            this.posLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(10, 94);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(104, 34);
            this.posLabel1.TabIndex = 19;
            this.posLabel1.Tag = "6075";
            this.posLabel1.Text = "Location";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posGrid1
            // 
            this.posGrid1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.posGrid1.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.posGrid1.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.posGrid1.BackColor = System.Drawing.Color.White;
            this.posGrid1.BRightSearch = false;
            this.posGrid1.ColumnInfo = resources.GetString("posGrid1.ColumnInfo");
            this.posGrid1.Export = false;
            this.posGrid1.ExtendLastCol = true;
            this.posGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.posGrid1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posGrid1.IncludeFilter = false;
            this.posGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.posGrid1.Location = new System.Drawing.Point(120, 42);
            this.posGrid1.Name = "posGrid1";
            this.posGrid1.RowNumber = 0;
            this.posGrid1.Rows.Count = 1;
            this.posGrid1.Rows.DefaultSize = 18;
            this.posGrid1.Rows.MinSize = 25;
            this.posGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.posGrid1.SheetName = null;
            this.posGrid1.Size = new System.Drawing.Size(258, 105);
            this.posGrid1.StyleInfo = resources.GetString("posGrid1.StyleInfo");
            this.posGrid1.TabIndex = 18;
            this.posGrid1.TagEx = null;
            this.posGrid1.UseAutoSizeCol = false;
            this.posGrid1.UserData2 = null;
            this.posGrid1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.posGrid1.WidthPercent = 0;
            this.posGrid1.Click += new System.EventHandler(this.posGrid1_Click);
            // 
            // txtDeliveryCharge
            // 
            this.txtDeliveryCharge.BASDCODE = "";
            this.txtDeliveryCharge.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.txtDeliveryCharge.FORMATSTRING = null;
            this.txtDeliveryCharge.Location = new System.Drawing.Point(120, 264);
            this.txtDeliveryCharge.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Amount;
            this.txtDeliveryCharge.MaxLength = 10;
            this.txtDeliveryCharge.Name = "txtDeliveryCharge";
            this.txtDeliveryCharge.NoEnter = false;
            this.txtDeliveryCharge.Size = new System.Drawing.Size(159, 29);
            this.txtDeliveryCharge.TabIndex = 6;
            this.txtDeliveryCharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // posLabel6
            // 
            this.posLabel6.Export = false;
            this.posLabel6.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new System.Drawing.Point(10, 261);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(104, 31);
            this.posLabel6.TabIndex = 6;
            this.posLabel6.Tag = "1517";
            this.posLabel6.Text = "Delivery Charge";
            this.posLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStreetState
            // 
            this.lblStreetState.Export = false;
            this.lblStreetState.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblStreetState.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStreetState.IsFlexible = false;
            this.lblStreetState.Location = new System.Drawing.Point(10, 221);
            this.lblStreetState.Name = "lblStreetState";
            this.lblStreetState.Size = new System.Drawing.Size(99, 37);
            this.lblStreetState.TabIndex = 4;
            this.lblStreetState.Tag = "5525";
            this.lblStreetState.Text = "Street / State";
            this.lblStreetState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtZipp
            // 
            this.txtZipp.BASDCODE = "";
            this.txtZipp.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.txtZipp.FORMATSTRING = null;
            this.txtZipp.Location = new System.Drawing.Point(287, 192);
            this.txtZipp.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtZipp.MaxLength = 127;
            this.txtZipp.Name = "txtZipp";
            this.txtZipp.NoEnter = false;
            this.txtZipp.Size = new System.Drawing.Size(91, 29);
            this.txtZipp.TabIndex = 3;
            this.txtZipp.TextChanged += new System.EventHandler(this.txtZipp_TextChanged);
            // 
            // txtState
            // 
            this.txtState.BASDCODE = "";
            this.txtState.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.txtState.Location = new System.Drawing.Point(287, 227);
            this.txtState.MaxLength = 40;
            this.txtState.Name = "txtState";
            this.txtState.NoEnter = false;
            this.txtState.Size = new System.Drawing.Size(92, 29);
            this.txtState.TabIndex = 5;
            // 
            // txtCity
            // 
            this.txtCity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtCity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtCity.BASDCODE = "";
            this.txtCity.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.txtCity.Location = new System.Drawing.Point(120, 190);
            this.txtCity.MaxLength = 127;
            this.txtCity.Name = "txtCity";
            this.txtCity.NoEnter = false;
            this.txtCity.Size = new System.Drawing.Size(159, 29);
            this.txtCity.TabIndex = 2;
            this.txtCity.TextChanged += new System.EventHandler(this.txtCity_TextChanged);
            // 
            // lblCityZip
            // 
            this.lblCityZip.Export = false;
            this.lblCityZip.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblCityZip.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCityZip.IsFlexible = false;
            this.lblCityZip.Location = new System.Drawing.Point(9, 182);
            this.lblCityZip.Name = "lblCityZip";
            this.lblCityZip.Size = new System.Drawing.Size(107, 44);
            this.lblCityZip.TabIndex = 3;
            this.lblCityZip.Tag = "6092";
            this.lblCityZip.Text = "City / Zip ";
            this.lblCityZip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAddressTitle
            // 
            this.lblAddressTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblAddressTitle.Export = false;
            this.lblAddressTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblAddressTitle.ForeColor = System.Drawing.Color.White;
            this.lblAddressTitle.IsFlexible = false;
            this.lblAddressTitle.Location = new System.Drawing.Point(15, 7);
            this.lblAddressTitle.Name = "lblAddressTitle";
            this.lblAddressTitle.Size = new System.Drawing.Size(199, 19);
            this.lblAddressTitle.TabIndex = 0;
            this.lblAddressTitle.Tag = "5530";
            this.lblAddressTitle.Text = "Delivery Address";
            this.lblAddressTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = global::POPs.NResource.btnDown_on_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown.DisableImage = global::POPs.NResource.btnDown_off_116x58;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(896, 333);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = global::POPs.NResource.btnDown_click_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(93, 58);
            this.btnDown.TabIndex = 363;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnCustomer
            // 
            this.btnCustomer.BackColor = System.Drawing.Color.Transparent;
            this.btnCustomer.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnCustomer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCustomer.DisableForeColor = System.Drawing.Color.White;
            this.btnCustomer.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnCustomer.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCustomer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnCustomer.LanguageID = "1660";
            this.btnCustomer.Location = new System.Drawing.Point(896, 146);
            this.btnCustomer.Margin = new System.Windows.Forms.Padding(0);
            this.btnCustomer.MouseDownForeColor = System.Drawing.Color.White;
            this.btnCustomer.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new System.Drawing.Size(93, 58);
            this.btnCustomer.TabIndex = 410;
            this.btnCustomer.Text = "New";
            this.btnCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCustomer.Click += new System.EventHandler(this.btnCustomer_Click);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = global::POPs.NResource.btnUp_on_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = global::POPs.NResource.btnUp_off_116x58;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(896, 268);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = global::POPs.NResource.btnUp_click_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(93, 58);
            this.btnUp.TabIndex = 362;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnSelect.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelect.DisableForeColor = System.Drawing.Color.White;
            this.btnSelect.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnSelect.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSelect.LanguageID = "1125";
            this.btnSelect.Location = new System.Drawing.Point(896, 83);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelect.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSelect.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(93, 58);
            this.btnSelect.TabIndex = 409;
            this.btnSelect.Text = "Select";
            this.btnSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.ColumnsPerRow = 0;
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Export = false;
            this.posPanel9.Location = new System.Drawing.Point(997, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Row = 0;
            this.posPanel9.Size = new System.Drawing.Size(17, 678);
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
            this.posPanel8.Size = new System.Drawing.Size(17, 678);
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
            this.posPanel4.Location = new System.Drawing.Point(0, 695);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Row = 0;
            this.posPanel4.Size = new System.Drawing.Size(1014, 17);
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
            this.posPanel5.Size = new System.Drawing.Size(980, 17);
            this.posPanel5.TabIndex = 3;
            this.posPanel5.WidthPercent = 0;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.ColumnsPerRow = 0;
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Export = false;
            this.posPanel6.Location = new System.Drawing.Point(997, 0);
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
            this.pnlCenterTop.Controls.Add(this.posPanel10);
            this.pnlCenterTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCenterTop.Export = false;
            this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
            this.pnlCenterTop.Name = "pnlCenterTop";
            this.pnlCenterTop.Row = 0;
            this.pnlCenterTop.Size = new System.Drawing.Size(1014, 17);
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
            this.posPanel3.Size = new System.Drawing.Size(980, 17);
            this.posPanel3.TabIndex = 3;
            this.posPanel3.WidthPercent = 0;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.ColumnsPerRow = 0;
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Export = false;
            this.posPanel2.Location = new System.Drawing.Point(997, 0);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Row = 0;
            this.posPanel2.Size = new System.Drawing.Size(17, 17);
            this.posPanel2.TabIndex = 1;
            this.posPanel2.WidthPercent = 0;
            // 
            // posPanel10
            // 
            this.posPanel10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel10.BackgroundImage")));
            this.posPanel10.ColumnsPerRow = 0;
            this.posPanel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel10.Export = false;
            this.posPanel10.Location = new System.Drawing.Point(0, 0);
            this.posPanel10.Name = "posPanel10";
            this.posPanel10.Row = 0;
            this.posPanel10.Size = new System.Drawing.Size(17, 17);
            this.posPanel10.TabIndex = 0;
            this.posPanel10.WidthPercent = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(968, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(51, 42);
            this.btnClose.TabIndex = 151;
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
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(275, 32);
            this.label1.TabIndex = 206;
            this.label1.Tag = "1720";
            this.label1.Text = "Customer Search";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_SEL_MEM_ADDRESS
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SEL_MEM_ADDRESS";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SEL_MEM_ADDRESS_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.F_SEL_MEM_ADDRESS_KeyPress);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posGrid1)).EndInit();
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private ZENMETOR.Util.POSGrid grdList;
        private ZENMETOR.Util.POSLabel lbl_panel;
        private System.Windows.Forms.TextBox txtMeminfo;
        private ZENMETOR.Util.POSLabel lblinfo2;
        private ZENMETOR.Util.POSLabel lblinfo1;
        private ZENMETOR.Util.POSLabel lblinfo5;
        private ZENMETOR.Util.POSLabel lblinfo4;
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
        private ZENMETOR.Util.POSPanel posPanel10;
        private ZENMETOR.Util.POSLabel lblSearchname;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnCustomer;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSelect;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox groupBox1;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSMaskEdit txtAddress;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnAddAddress;
        private ZENMETOR.Util.POSMaskEdit txtStreet;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton pbbImgButton2;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSGrid posGrid1;
        public ZENMETOR.Util.POSMaskEdit txtDeliveryCharge;
        private ZENMETOR.Util.POSLabel posLabel6;
        private ZENMETOR.Util.POSLabel lblStreetState;
        private ZENMETOR.Util.POSMaskEdit txtZipp;
        private ZENMETOR.Util.POSTextBox txtState;
        private ZENMETOR.Util.POSTextBox txtCity;
        private ZENMETOR.Util.POSLabel lblCityZip;
        private ZENMETOR.Util.POSLabel lblAddressTitle;
        private ZENMETOR.Util.BASE.PBVirtualKeyboard pbVirtualKeyboard1;
        private System.Windows.Forms.ComboBox cboZip;
    }
}
