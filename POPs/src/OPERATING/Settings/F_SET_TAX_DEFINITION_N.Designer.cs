namespace POPs.OPERATING.Settings
{
    partial class F_SET_TAX_DEFINITION_N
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_TAX_DEFINITION_N));
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.pbLineTextPanel1 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.grdTaxes = new ZENMETOR.Util.POSGrid();
            this.btnTaxGroups = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnTaxes = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.chkShowDeleted = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkShowSingleTaxes = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkShowTaxGroups = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.txtTAX1ID = new System.Windows.Forms.TextBox();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cboTax1Delivery = new ZENMETOR.Util.POSComboBox();
            this.cboTax1Surcharge = new ZENMETOR.Util.POSComboBox();
            this.cboTax1TableCharge = new ZENMETOR.Util.POSComboBox();
            this.posLabel13 = new ZENMETOR.Util.POSLabel();
            this.lblDelChargeTitle = new ZENMETOR.Util.POSLabel();
            this.lblSurchargeTitle = new ZENMETOR.Util.POSLabel();
            this.dotTax1 = new ZENMETOR.Util.POSLabel();
            this.lblTax1Title = new ZENMETOR.Util.POSLabel();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbPanel = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.chkTaxCatering = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTaxDriveThru = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTaxDelivery = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkPrintItemTaxInBill = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.rdoRoundTotal = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.chkApplySuggestedTipOnTotalAmount = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkOptDiscount = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.rdoRoundItem = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.chkTaxSubT = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTaxSubE = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTaxTakeout = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTaxDinein = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter.SuspendLayout();
            this.pbLineTextPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTaxes)).BeginInit();
            this.panel1.SuspendLayout();
            this.pbPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(960, 12);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 455;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.pbLineTextPanel1);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.pbPanel);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1004, 708);
            this.pnlCenter.TabIndex = 338;
            this.pnlCenter.WidthPercent = 0;
            // 
            // pbLineTextPanel1
            // 
            this.pbLineTextPanel1.BackColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel1.BaseColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel1.Controls.Add(this.grdTaxes);
            this.pbLineTextPanel1.Controls.Add(this.btnTaxGroups);
            this.pbLineTextPanel1.Controls.Add(this.btnTaxes);
            this.pbLineTextPanel1.Controls.Add(this.chkShowDeleted);
            this.pbLineTextPanel1.Controls.Add(this.chkShowSingleTaxes);
            this.pbLineTextPanel1.Controls.Add(this.chkShowTaxGroups);
            this.pbLineTextPanel1.Controls.Add(this.posLabel3);
            this.pbLineTextPanel1.Controls.Add(this.txtTAX1ID);
            this.pbLineTextPanel1.Controls.Add(this.label17);
            this.pbLineTextPanel1.Controls.Add(this.panel1);
            this.pbLineTextPanel1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbLineTextPanel1.LineWidth = 1F;
            this.pbLineTextPanel1.Location = new System.Drawing.Point(7, 8);
            this.pbLineTextPanel1.Name = "pbLineTextPanel1";
            this.pbLineTextPanel1.Radius = 0;
            this.pbLineTextPanel1.Size = new System.Drawing.Size(985, 447);
            this.pbLineTextPanel1.TabIndex = 412;
            // 
            // grdTaxes
            // 
            this.grdTaxes.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdTaxes.AllowEditing = false;
            this.grdTaxes.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdTaxes.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdTaxes.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdTaxes.BackColor = System.Drawing.Color.White;
            this.grdTaxes.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdTaxes.BRightSearch = false;
            this.grdTaxes.busepos = true;
            this.grdTaxes.ColumnInfo = resources.GetString("grdTaxes.ColumnInfo");
            this.grdTaxes.Export = false;
            this.grdTaxes.ExtendLastCol = true;
            this.grdTaxes.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdTaxes.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdTaxes.IncludeFilter = false;
            this.grdTaxes.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdTaxes.Location = new System.Drawing.Point(4, 89);
            this.grdTaxes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdTaxes.Name = "grdTaxes";
            this.grdTaxes.RowNumber = 0;
            this.grdTaxes.Rows.Count = 1;
            this.grdTaxes.Rows.DefaultSize = 18;
            this.grdTaxes.Rows.MinSize = 42;
            this.grdTaxes.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.AlwaysVisible;
            this.grdTaxes.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdTaxes.SheetName = null;
            this.grdTaxes.Size = new System.Drawing.Size(978, 270);
            this.grdTaxes.StyleInfo = resources.GetString("grdTaxes.StyleInfo");
            this.grdTaxes.TabIndex = 20052;
            this.grdTaxes.Tag = "8048|1111|8049|7941";
            this.grdTaxes.TagEx = null;
            this.grdTaxes.UseAutoSizeCol = false;
            this.grdTaxes.UserData2 = null;
            this.grdTaxes.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdTaxes.WidthPercent = 0;
            this.grdTaxes.SelChange += new System.EventHandler(this.grdTaxes_SelChange);
            // 
            // btnTaxGroups
            // 
            this.btnTaxGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTaxGroups.BackColor = System.Drawing.Color.Transparent;
            this.btnTaxGroups.BackgroundImage = NResource._1btnON_116x58;
            this.btnTaxGroups.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTaxGroups.DisableForeColor = System.Drawing.Color.White;
            this.btnTaxGroups.DisableImage = NResource._1btnOFF_116x58;
            this.btnTaxGroups.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnTaxGroups.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnTaxGroups.LanguageID = "8050";
            this.btnTaxGroups.Location = new System.Drawing.Point(857, 24);
            this.btnTaxGroups.MouseDownForeColor = System.Drawing.Color.White;
            this.btnTaxGroups.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnTaxGroups.Name = "btnTaxGroups";
            this.btnTaxGroups.Size = new System.Drawing.Size(116, 58);
            this.btnTaxGroups.TabIndex = 468;
            this.btnTaxGroups.Text = "Tax Groups";
            this.btnTaxGroups.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTaxGroups.Click += new System.EventHandler(this.btnTaxGroups_Click);
            // 
            // btnTaxes
            // 
            this.btnTaxes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTaxes.BackColor = System.Drawing.Color.Transparent;
            this.btnTaxes.BackgroundImage = NResource._1btnON_116x58;
            this.btnTaxes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTaxes.DisableForeColor = System.Drawing.Color.White;
            this.btnTaxes.DisableImage = NResource._1btnOFF_116x58;
            this.btnTaxes.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnTaxes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnTaxes.LanguageID = "6470";
            this.btnTaxes.Location = new System.Drawing.Point(735, 24);
            this.btnTaxes.MouseDownForeColor = System.Drawing.Color.White;
            this.btnTaxes.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnTaxes.Name = "btnTaxes";
            this.btnTaxes.Size = new System.Drawing.Size(116, 58);
            this.btnTaxes.TabIndex = 467;
            this.btnTaxes.Text = "Taxes";
            this.btnTaxes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTaxes.Click += new System.EventHandler(this.btnTaxes_Click);
            // 
            // chkShowDeleted
            // 
            this.chkShowDeleted.BackColor = System.Drawing.Color.Transparent;
            this.chkShowDeleted.Checked = false;
            this.chkShowDeleted.CheckedBackgroundImage = null;
            this.chkShowDeleted.CheckedIcon = NResource.ChkBtn_on;
            this.chkShowDeleted.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkShowDeleted.DisableImage = null;
            this.chkShowDeleted.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowDeleted.ForeColor = System.Drawing.Color.Navy;
            this.chkShowDeleted.Icon = NResource.ChkBtn_off;
            this.chkShowDeleted.LanguageID = "8053";
            this.chkShowDeleted.Location = new System.Drawing.Point(444, 48);
            this.chkShowDeleted.Name = "chkShowDeleted";
            this.chkShowDeleted.Size = new System.Drawing.Size(285, 34);
            this.chkShowDeleted.TabIndex = 466;
            this.chkShowDeleted.TagEx = null;
            this.chkShowDeleted.Text = "Show Deleted Taxes/Tax Groups";
            this.chkShowDeleted.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkShowDeleted.CheckedChanged += new System.EventHandler(this.chkShowDeleted_CheckedChanged);
            // 
            // chkShowSingleTaxes
            // 
            this.chkShowSingleTaxes.BackColor = System.Drawing.Color.Transparent;
            this.chkShowSingleTaxes.Checked = true;
            this.chkShowSingleTaxes.CheckedBackgroundImage = null;
            this.chkShowSingleTaxes.CheckedIcon = NResource.ChkBtn_on;
            this.chkShowSingleTaxes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowSingleTaxes.DisableImage = null;
            this.chkShowSingleTaxes.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowSingleTaxes.ForeColor = System.Drawing.Color.Navy;
            this.chkShowSingleTaxes.Icon = NResource.ChkBtn_off;
            this.chkShowSingleTaxes.LanguageID = "8052";
            this.chkShowSingleTaxes.Location = new System.Drawing.Point(228, 48);
            this.chkShowSingleTaxes.Name = "chkShowSingleTaxes";
            this.chkShowSingleTaxes.Size = new System.Drawing.Size(210, 34);
            this.chkShowSingleTaxes.TabIndex = 465;
            this.chkShowSingleTaxes.TagEx = null;
            this.chkShowSingleTaxes.Text = "Show Single Taxes";
            this.chkShowSingleTaxes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkShowSingleTaxes.CheckedChanged += new System.EventHandler(this.chkShowSingleTaxes_CheckedChanged);
            // 
            // chkShowTaxGroups
            // 
            this.chkShowTaxGroups.BackColor = System.Drawing.Color.Transparent;
            this.chkShowTaxGroups.Checked = true;
            this.chkShowTaxGroups.CheckedBackgroundImage = null;
            this.chkShowTaxGroups.CheckedIcon = NResource.ChkBtn_on;
            this.chkShowTaxGroups.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowTaxGroups.DisableImage = null;
            this.chkShowTaxGroups.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowTaxGroups.ForeColor = System.Drawing.Color.Navy;
            this.chkShowTaxGroups.Icon = NResource.ChkBtn_off;
            this.chkShowTaxGroups.LanguageID = "8051";
            this.chkShowTaxGroups.Location = new System.Drawing.Point(12, 48);
            this.chkShowTaxGroups.Name = "chkShowTaxGroups";
            this.chkShowTaxGroups.Size = new System.Drawing.Size(210, 34);
            this.chkShowTaxGroups.TabIndex = 464;
            this.chkShowTaxGroups.TagEx = null;
            this.chkShowTaxGroups.Text = "Show Tax Groups";
            this.chkShowTaxGroups.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkShowTaxGroups.CheckedChanged += new System.EventHandler(this.chkShowTaxGroups_CheckedChanged);
            // 
            // posLabel3
            // 
            this.posLabel3.BackColor = System.Drawing.Color.Navy;
            this.posLabel3.Export = false;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(9, 27);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(4, 4);
            this.posLabel3.TabIndex = 457;
            // 
            // txtTAX1ID
            // 
            this.txtTAX1ID.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTAX1ID.Location = new System.Drawing.Point(121, 12);
            this.txtTAX1ID.Name = "txtTAX1ID";
            this.txtTAX1ID.Size = new System.Drawing.Size(386, 30);
            this.txtTAX1ID.TabIndex = 441;
            // 
            // label17
            // 
            this.label17.AutoEllipsis = true;
            this.label17.Export = false;
            this.label17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.IsFlexible = false;
            this.label17.Location = new System.Drawing.Point(16, 19);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(129, 21);
            this.label17.TabIndex = 433;
            this.label17.Tag = "6214";
            this.label17.Text = "Tax Number";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.cboTax1Delivery);
            this.panel1.Controls.Add(this.cboTax1Surcharge);
            this.panel1.Controls.Add(this.cboTax1TableCharge);
            this.panel1.Controls.Add(this.posLabel13);
            this.panel1.Controls.Add(this.lblDelChargeTitle);
            this.panel1.Controls.Add(this.lblSurchargeTitle);
            this.panel1.Controls.Add(this.dotTax1);
            this.panel1.Controls.Add(this.lblTax1Title);
            this.panel1.Location = new System.Drawing.Point(5, 365);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(977, 78);
            this.panel1.TabIndex = 463;
            // 
            // cboTax1Delivery
            // 
            this.cboTax1Delivery.BackColor = System.Drawing.Color.White;
            this.cboTax1Delivery.CODE = "";
            this.cboTax1Delivery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTax1Delivery.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTax1Delivery.FormatString = "D";
            this.cboTax1Delivery.FormattingEnabled = true;
            this.cboTax1Delivery.Location = new System.Drawing.Point(443, 41);
            this.cboTax1Delivery.Name = "cboTax1Delivery";
            this.cboTax1Delivery.Size = new System.Drawing.Size(211, 27);
            this.cboTax1Delivery.SQL = "";
            this.cboTax1Delivery.TabIndex = 20078;
            this.cboTax1Delivery.Tag = "";
            // 
            // cboTax1Surcharge
            // 
            this.cboTax1Surcharge.BackColor = System.Drawing.Color.White;
            this.cboTax1Surcharge.CODE = "";
            this.cboTax1Surcharge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTax1Surcharge.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTax1Surcharge.FormatString = "D";
            this.cboTax1Surcharge.FormattingEnabled = true;
            this.cboTax1Surcharge.Location = new System.Drawing.Point(215, 41);
            this.cboTax1Surcharge.Name = "cboTax1Surcharge";
            this.cboTax1Surcharge.Size = new System.Drawing.Size(211, 27);
            this.cboTax1Surcharge.SQL = "";
            this.cboTax1Surcharge.TabIndex = 20081;
            this.cboTax1Surcharge.Tag = "";
            // 
            // cboTax1TableCharge
            // 
            this.cboTax1TableCharge.BackColor = System.Drawing.Color.White;
            this.cboTax1TableCharge.CODE = "";
            this.cboTax1TableCharge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTax1TableCharge.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTax1TableCharge.FormatString = "D";
            this.cboTax1TableCharge.FormattingEnabled = true;
            this.cboTax1TableCharge.Location = new System.Drawing.Point(671, 41);
            this.cboTax1TableCharge.Name = "cboTax1TableCharge";
            this.cboTax1TableCharge.Size = new System.Drawing.Size(211, 27);
            this.cboTax1TableCharge.SQL = "";
            this.cboTax1TableCharge.TabIndex = 20072;
            this.cboTax1TableCharge.Tag = "";
            // 
            // posLabel13
            // 
            this.posLabel13.AutoEllipsis = true;
            this.posLabel13.Export = false;
            this.posLabel13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel13.ForeColor = System.Drawing.Color.Navy;
            this.posLabel13.IsFlexible = false;
            this.posLabel13.Location = new System.Drawing.Point(670, 13);
            this.posLabel13.Name = "posLabel13";
            this.posLabel13.Size = new System.Drawing.Size(212, 21);
            this.posLabel13.TabIndex = 458;
            this.posLabel13.Tag = "6631";
            this.posLabel13.Text = "Table Charge";
            this.posLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDelChargeTitle
            // 
            this.lblDelChargeTitle.AutoEllipsis = true;
            this.lblDelChargeTitle.Export = false;
            this.lblDelChargeTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDelChargeTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblDelChargeTitle.IsFlexible = false;
            this.lblDelChargeTitle.Location = new System.Drawing.Point(443, 13);
            this.lblDelChargeTitle.Name = "lblDelChargeTitle";
            this.lblDelChargeTitle.Size = new System.Drawing.Size(211, 21);
            this.lblDelChargeTitle.TabIndex = 418;
            this.lblDelChargeTitle.Tag = "1517";
            this.lblDelChargeTitle.Text = "Delivery Charge";
            this.lblDelChargeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSurchargeTitle
            // 
            this.lblSurchargeTitle.AutoEllipsis = true;
            this.lblSurchargeTitle.Export = false;
            this.lblSurchargeTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSurchargeTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblSurchargeTitle.IsFlexible = false;
            this.lblSurchargeTitle.Location = new System.Drawing.Point(215, 13);
            this.lblSurchargeTitle.Name = "lblSurchargeTitle";
            this.lblSurchargeTitle.Size = new System.Drawing.Size(211, 21);
            this.lblSurchargeTitle.TabIndex = 417;
            this.lblSurchargeTitle.Tag = "1376";
            this.lblSurchargeTitle.Text = "Surcharge";
            this.lblSurchargeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dotTax1
            // 
            this.dotTax1.BackColor = System.Drawing.Color.Navy;
            this.dotTax1.Export = false;
            this.dotTax1.IsFlexible = false;
            this.dotTax1.Location = new System.Drawing.Point(6, 54);
            this.dotTax1.Name = "dotTax1";
            this.dotTax1.Size = new System.Drawing.Size(4, 4);
            this.dotTax1.TabIndex = 445;
            // 
            // lblTax1Title
            // 
            this.lblTax1Title.AutoEllipsis = true;
            this.lblTax1Title.Export = false;
            this.lblTax1Title.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTax1Title.ForeColor = System.Drawing.Color.Navy;
            this.lblTax1Title.IsFlexible = false;
            this.lblTax1Title.Location = new System.Drawing.Point(12, 41);
            this.lblTax1Title.Name = "lblTax1Title";
            this.lblTax1Title.Size = new System.Drawing.Size(197, 27);
            this.lblTax1Title.TabIndex = 444;
            this.lblTax1Title.Tag = "8054";
            this.lblTax1Title.Text = "Tax/Tax Group";
            this.lblTax1Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(876, 645);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 410;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // pbPanel
            // 
            this.pbPanel.BackColor = System.Drawing.Color.Transparent;
            this.pbPanel.BaseColor = System.Drawing.Color.Transparent;
            this.pbPanel.Controls.Add(this.chkTaxCatering);
            this.pbPanel.Controls.Add(this.chkTaxDriveThru);
            this.pbPanel.Controls.Add(this.chkTaxDelivery);
            this.pbPanel.Controls.Add(this.chkPrintItemTaxInBill);
            this.pbPanel.Controls.Add(this.rdoRoundTotal);
            this.pbPanel.Controls.Add(this.chkApplySuggestedTipOnTotalAmount);
            this.pbPanel.Controls.Add(this.chkOptDiscount);
            this.pbPanel.Controls.Add(this.rdoRoundItem);
            this.pbPanel.Controls.Add(this.chkTaxSubT);
            this.pbPanel.Controls.Add(this.chkTaxSubE);
            this.pbPanel.Controls.Add(this.chkTaxTakeout);
            this.pbPanel.Controls.Add(this.chkTaxDinein);
            this.pbPanel.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbPanel.LineWidth = 1F;
            this.pbPanel.Location = new System.Drawing.Point(7, 461);
            this.pbPanel.Name = "pbPanel";
            this.pbPanel.Radius = 0;
            this.pbPanel.Size = new System.Drawing.Size(985, 177);
            this.pbPanel.TabIndex = 406;
            // 
            // chkTaxCatering
            // 
            this.chkTaxCatering.BackColor = System.Drawing.Color.Transparent;
            this.chkTaxCatering.Checked = false;
            this.chkTaxCatering.CheckedBackgroundImage = null;
            this.chkTaxCatering.CheckedIcon = NResource.ChkBtn_on;
            this.chkTaxCatering.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkTaxCatering.DisableImage = null;
            this.chkTaxCatering.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTaxCatering.ForeColor = System.Drawing.Color.Navy;
            this.chkTaxCatering.Icon = NResource.ChkBtn_off;
            this.chkTaxCatering.LanguageID = "8177";
            this.chkTaxCatering.Location = new System.Drawing.Point(745, 103);
            this.chkTaxCatering.Name = "chkTaxCatering";
            this.chkTaxCatering.Size = new System.Drawing.Size(237, 35);
            this.chkTaxCatering.TabIndex = 20070;
            this.chkTaxCatering.TagEx = null;
            this.chkTaxCatering.Text = "No Catering Tax";
            this.chkTaxCatering.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkTaxDriveThru
            // 
            this.chkTaxDriveThru.BackColor = System.Drawing.Color.Transparent;
            this.chkTaxDriveThru.Checked = false;
            this.chkTaxDriveThru.CheckedBackgroundImage = null;
            this.chkTaxDriveThru.CheckedIcon = NResource.ChkBtn_on;
            this.chkTaxDriveThru.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkTaxDriveThru.DisableImage = null;
            this.chkTaxDriveThru.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTaxDriveThru.ForeColor = System.Drawing.Color.Navy;
            this.chkTaxDriveThru.Icon = NResource.ChkBtn_off;
            this.chkTaxDriveThru.LanguageID = "8176";
            this.chkTaxDriveThru.Location = new System.Drawing.Point(745, 72);
            this.chkTaxDriveThru.Name = "chkTaxDriveThru";
            this.chkTaxDriveThru.Size = new System.Drawing.Size(237, 35);
            this.chkTaxDriveThru.TabIndex = 20069;
            this.chkTaxDriveThru.TagEx = null;
            this.chkTaxDriveThru.Text = "No Drive-Thru Tax";
            this.chkTaxDriveThru.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkTaxDelivery
            // 
            this.chkTaxDelivery.BackColor = System.Drawing.Color.Transparent;
            this.chkTaxDelivery.Checked = false;
            this.chkTaxDelivery.CheckedBackgroundImage = null;
            this.chkTaxDelivery.CheckedIcon = NResource.ChkBtn_on;
            this.chkTaxDelivery.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkTaxDelivery.DisableImage = null;
            this.chkTaxDelivery.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTaxDelivery.ForeColor = System.Drawing.Color.Navy;
            this.chkTaxDelivery.Icon = NResource.ChkBtn_off;
            this.chkTaxDelivery.LanguageID = "8174";
            this.chkTaxDelivery.Location = new System.Drawing.Point(745, 40);
            this.chkTaxDelivery.Name = "chkTaxDelivery";
            this.chkTaxDelivery.Size = new System.Drawing.Size(237, 35);
            this.chkTaxDelivery.TabIndex = 20068;
            this.chkTaxDelivery.TagEx = null;
            this.chkTaxDelivery.Text = "No Delivery Tax";
            this.chkTaxDelivery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkPrintItemTaxInBill
            // 
            this.chkPrintItemTaxInBill.BackColor = System.Drawing.Color.Transparent;
            this.chkPrintItemTaxInBill.Checked = false;
            this.chkPrintItemTaxInBill.CheckedBackgroundImage = null;
            this.chkPrintItemTaxInBill.CheckedIcon = NResource.ChkBtn_on;
            this.chkPrintItemTaxInBill.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkPrintItemTaxInBill.DisableImage = null;
            this.chkPrintItemTaxInBill.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrintItemTaxInBill.ForeColor = System.Drawing.Color.Navy;
            this.chkPrintItemTaxInBill.Icon = NResource.ChkBtn_off;
            this.chkPrintItemTaxInBill.LanguageID = "6848";
            this.chkPrintItemTaxInBill.Location = new System.Drawing.Point(14, 40);
            this.chkPrintItemTaxInBill.Name = "chkPrintItemTaxInBill";
            this.chkPrintItemTaxInBill.Size = new System.Drawing.Size(324, 35);
            this.chkPrintItemTaxInBill.TabIndex = 395;
            this.chkPrintItemTaxInBill.TagEx = null;
            this.chkPrintItemTaxInBill.Text = "Print Tax for each item in receipts";
            this.chkPrintItemTaxInBill.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkPrintItemTaxInBill.CheckedChanged += new System.EventHandler(this.chkPrintItemTaxInBill_CheckedChanged);
            // 
            // rdoRoundTotal
            // 
            this.rdoRoundTotal.BackColor = System.Drawing.Color.Transparent;
            this.rdoRoundTotal.CheckedBackgroundImage = null;
            this.rdoRoundTotal.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoRoundTotal.CheckedIcon = NResource.Radio_on;
            this.rdoRoundTotal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoRoundTotal.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.rdoRoundTotal.Icon = NResource.Radio_off;
            this.rdoRoundTotal.LanguageID = "8179";
            this.rdoRoundTotal.Location = new System.Drawing.Point(14, 113);
            this.rdoRoundTotal.Name = "rdoRoundTotal";
            this.rdoRoundTotal.Size = new System.Drawing.Size(349, 28);
            this.rdoRoundTotal.TabIndex = 20067;
            this.rdoRoundTotal.Tag = "";
            this.rdoRoundTotal.Text = "Round Total Tax Amount In Receipt";
            this.rdoRoundTotal.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoRoundTotal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoRoundTotal.UseVisualStyleBackColor = true;
            this.rdoRoundTotal.CheckedChanged += new System.EventHandler(this.rdoRoundTotal_CheckedChanged);
            // 
            // chkApplySuggestedTipOnTotalAmount
            // 
            this.chkApplySuggestedTipOnTotalAmount.BackColor = System.Drawing.Color.Transparent;
            this.chkApplySuggestedTipOnTotalAmount.Checked = false;
            this.chkApplySuggestedTipOnTotalAmount.CheckedBackgroundImage = null;
            this.chkApplySuggestedTipOnTotalAmount.CheckedIcon = NResource.ChkBtn_on;
            this.chkApplySuggestedTipOnTotalAmount.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkApplySuggestedTipOnTotalAmount.DisableImage = null;
            this.chkApplySuggestedTipOnTotalAmount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkApplySuggestedTipOnTotalAmount.ForeColor = System.Drawing.Color.Navy;
            this.chkApplySuggestedTipOnTotalAmount.Icon = NResource.ChkBtn_off;
            this.chkApplySuggestedTipOnTotalAmount.LanguageID = "7796";
            this.chkApplySuggestedTipOnTotalAmount.Location = new System.Drawing.Point(370, 7);
            this.chkApplySuggestedTipOnTotalAmount.Name = "chkApplySuggestedTipOnTotalAmount";
            this.chkApplySuggestedTipOnTotalAmount.Size = new System.Drawing.Size(369, 35);
            this.chkApplySuggestedTipOnTotalAmount.TabIndex = 397;
            this.chkApplySuggestedTipOnTotalAmount.TagEx = null;
            this.chkApplySuggestedTipOnTotalAmount.Text = "Apply Suggested Gratuity On Total Amount";
            this.chkApplySuggestedTipOnTotalAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkOptDiscount
            // 
            this.chkOptDiscount.BackColor = System.Drawing.Color.Transparent;
            this.chkOptDiscount.Checked = false;
            this.chkOptDiscount.CheckedBackgroundImage = null;
            this.chkOptDiscount.CheckedIcon = NResource.ChkBtn_on;
            this.chkOptDiscount.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkOptDiscount.DisableImage = null;
            this.chkOptDiscount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOptDiscount.ForeColor = System.Drawing.Color.Navy;
            this.chkOptDiscount.Icon = NResource.ChkBtn_off;
            this.chkOptDiscount.LanguageID = "1379";
            this.chkOptDiscount.Location = new System.Drawing.Point(14, 7);
            this.chkOptDiscount.Name = "chkOptDiscount";
            this.chkOptDiscount.Size = new System.Drawing.Size(232, 35);
            this.chkOptDiscount.TabIndex = 392;
            this.chkOptDiscount.TagEx = null;
            this.chkOptDiscount.Text = "Apply Tax before Discount";
            this.chkOptDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkOptDiscount.CheckedChanged += new System.EventHandler(this.chkOptDiscount_CheckedChanged);
            // 
            // rdoRoundItem
            // 
            this.rdoRoundItem.BackColor = System.Drawing.Color.Transparent;
            this.rdoRoundItem.Checked = true;
            this.rdoRoundItem.CheckedBackgroundImage = null;
            this.rdoRoundItem.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoRoundItem.CheckedIcon = NResource.Radio_on;
            this.rdoRoundItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoRoundItem.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.rdoRoundItem.Icon = NResource.Radio_off;
            this.rdoRoundItem.LanguageID = "8178";
            this.rdoRoundItem.Location = new System.Drawing.Point(14, 79);
            this.rdoRoundItem.Name = "rdoRoundItem";
            this.rdoRoundItem.Size = new System.Drawing.Size(349, 28);
            this.rdoRoundItem.TabIndex = 20066;
            this.rdoRoundItem.TabStop = true;
            this.rdoRoundItem.Tag = "";
            this.rdoRoundItem.Text = "Round Tax Amount Per Item In Receipt";
            this.rdoRoundItem.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoRoundItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoRoundItem.UseVisualStyleBackColor = true;
            this.rdoRoundItem.CheckedChanged += new System.EventHandler(this.rdoRoundItem_CheckedChanged);
            // 
            // chkTaxSubT
            // 
            this.chkTaxSubT.BackColor = System.Drawing.Color.Transparent;
            this.chkTaxSubT.Checked = false;
            this.chkTaxSubT.CheckedBackgroundImage = null;
            this.chkTaxSubT.CheckedIcon = NResource.ChkBtn_on;
            this.chkTaxSubT.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkTaxSubT.DisableImage = null;
            this.chkTaxSubT.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTaxSubT.ForeColor = System.Drawing.Color.Navy;
            this.chkTaxSubT.Icon = NResource.ChkBtn_off;
            this.chkTaxSubT.LanguageID = "5456";
            this.chkTaxSubT.Location = new System.Drawing.Point(400, 100);
            this.chkTaxSubT.Name = "chkTaxSubT";
            this.chkTaxSubT.Size = new System.Drawing.Size(276, 35);
            this.chkTaxSubT.TabIndex = 391;
            this.chkTaxSubT.TagEx = null;
            this.chkTaxSubT.Text = "No Take-Out Tax";
            this.chkTaxSubT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkTaxSubT.CheckedChanged += new System.EventHandler(this.chkTax_CheckedChanged);
            // 
            // chkTaxSubE
            // 
            this.chkTaxSubE.BackColor = System.Drawing.Color.Transparent;
            this.chkTaxSubE.Checked = false;
            this.chkTaxSubE.CheckedBackgroundImage = null;
            this.chkTaxSubE.CheckedIcon = NResource.ChkBtn_on;
            this.chkTaxSubE.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkTaxSubE.DisableImage = null;
            this.chkTaxSubE.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTaxSubE.ForeColor = System.Drawing.Color.Navy;
            this.chkTaxSubE.Icon = NResource.ChkBtn_off;
            this.chkTaxSubE.LanguageID = "5455";
            this.chkTaxSubE.Location = new System.Drawing.Point(400, 68);
            this.chkTaxSubE.Name = "chkTaxSubE";
            this.chkTaxSubE.Size = new System.Drawing.Size(276, 35);
            this.chkTaxSubE.TabIndex = 390;
            this.chkTaxSubE.TagEx = null;
            this.chkTaxSubE.Text = "No Eat-In Tax";
            this.chkTaxSubE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkTaxSubE.CheckedChanged += new System.EventHandler(this.chkTax_CheckedChanged);
            // 
            // chkTaxTakeout
            // 
            this.chkTaxTakeout.BackColor = System.Drawing.Color.Transparent;
            this.chkTaxTakeout.Checked = false;
            this.chkTaxTakeout.CheckedBackgroundImage = null;
            this.chkTaxTakeout.CheckedIcon = NResource.ChkBtn_on;
            this.chkTaxTakeout.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkTaxTakeout.DisableImage = null;
            this.chkTaxTakeout.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTaxTakeout.ForeColor = System.Drawing.Color.Navy;
            this.chkTaxTakeout.Icon = NResource.ChkBtn_off;
            this.chkTaxTakeout.LanguageID = "5454";
            this.chkTaxTakeout.Location = new System.Drawing.Point(370, 39);
            this.chkTaxTakeout.Name = "chkTaxTakeout";
            this.chkTaxTakeout.Size = new System.Drawing.Size(340, 35);
            this.chkTaxTakeout.TabIndex = 389;
            this.chkTaxTakeout.TagEx = null;
            this.chkTaxTakeout.Text = "No Quick Serve Tax";
            this.chkTaxTakeout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkTaxTakeout.CheckedChanged += new System.EventHandler(this.chkTaxTakeout_CheckedChanged);
            // 
            // chkTaxDinein
            // 
            this.chkTaxDinein.BackColor = System.Drawing.Color.Transparent;
            this.chkTaxDinein.Checked = false;
            this.chkTaxDinein.CheckedBackgroundImage = null;
            this.chkTaxDinein.CheckedIcon = NResource.ChkBtn_on;
            this.chkTaxDinein.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkTaxDinein.DisableImage = null;
            this.chkTaxDinein.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTaxDinein.ForeColor = System.Drawing.Color.Navy;
            this.chkTaxDinein.Icon = NResource.ChkBtn_off;
            this.chkTaxDinein.LanguageID = "5453";
            this.chkTaxDinein.Location = new System.Drawing.Point(745, 7);
            this.chkTaxDinein.Name = "chkTaxDinein";
            this.chkTaxDinein.Size = new System.Drawing.Size(237, 35);
            this.chkTaxDinein.TabIndex = 388;
            this.chkTaxDinein.TagEx = null;
            this.chkTaxDinein.Text = "No Dine-In Tax";
            this.chkTaxDinein.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(425, 32);
            this.label1.TabIndex = 336;
            this.label1.Tag = "1373";
            this.label1.Text = "Tax";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(906, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 454;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(963, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 337;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_SET_TAX_DEFINITION_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_TAX_DEFINITION_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_TAX_NEW_N_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pbLineTextPanel1.ResumeLayout(false);
            this.pbLineTextPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTaxes)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pbPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbPanel;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTaxDinein;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkOptDiscount;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTaxSubT;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTaxSubE;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTaxTakeout;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPrintItemTaxInBill;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbLineTextPanel1;
        private System.Windows.Forms.TextBox txtTAX1ID;
        private ZENMETOR.Util.POSLabel label17;
        private ZENMETOR.Util.POSLabel posLabel3;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkApplySuggestedTipOnTotalAmount;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnTaxGroups;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnTaxes;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkShowDeleted;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkShowSingleTaxes;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkShowTaxGroups;
        private System.Windows.Forms.Panel panel1;
        private ZENMETOR.Util.POSComboBox cboTax1Delivery;
        private ZENMETOR.Util.POSComboBox cboTax1Surcharge;
        private ZENMETOR.Util.POSComboBox cboTax1TableCharge;
        private ZENMETOR.Util.POSLabel posLabel13;
        private ZENMETOR.Util.POSLabel lblDelChargeTitle;
        private ZENMETOR.Util.POSLabel lblSurchargeTitle;
        private ZENMETOR.Util.POSLabel dotTax1;
        private ZENMETOR.Util.POSLabel lblTax1Title;
        private ZENMETOR.Util.POSGrid grdTaxes;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoRoundTotal;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoRoundItem;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTaxDriveThru;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTaxDelivery;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTaxCatering;
    }
}
