namespace POPs.OPERATING.Operations
{
    partial class F_OPER_SMS
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OPER_SMS));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.manualSMS = new System.Windows.Forms.TabPage();
            this.btnDeselect = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSelect = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.cboGroup = new ZENMETOR.Util.POSComboBox();
            this.lblSearchname = new ZENMETOR.Util.POSLabel();
            this.txtMeminfo = new System.Windows.Forms.TextBox();
            this.grdList = new ZENMETOR.Util.POSGrid();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.btnSend = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtMessage = new ZENMETOR.Util.POSTextBox();
            this.autoSMS = new System.Windows.Forms.TabPage();
            this.saveDeliverySMSOption = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.chkSendSMSForDelivery = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.arrivalMessage = new ZENMETOR.Util.POSTextBox();
            this.departureMessage = new ZENMETOR.Util.POSTextBox();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pbIconButton1 = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.manualSMS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            this.autoSMS.SuspendLayout();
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
            this.pnlCenter.Controls.Add(this.tabControl1);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(656, 576);
            this.pnlCenter.TabIndex = 472;
            this.pnlCenter.WidthPercent = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.manualSMS);
            this.tabControl1.Controls.Add(this.autoSMS);
            this.tabControl1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.ItemSize = new System.Drawing.Size(140, 36);
            this.tabControl1.Location = new System.Drawing.Point(12, 10);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(641, 563);
            this.tabControl1.TabIndex = 504;
            this.tabControl1.Tag = "8641|8642";
            // 
            // manualSMS
            // 
            this.manualSMS.BackColor = System.Drawing.Color.Gainsboro;
            this.manualSMS.Controls.Add(this.btnDeselect);
            this.manualSMS.Controls.Add(this.btnSelect);
            this.manualSMS.Controls.Add(this.posLabel1);
            this.manualSMS.Controls.Add(this.cboGroup);
            this.manualSMS.Controls.Add(this.lblSearchname);
            this.manualSMS.Controls.Add(this.txtMeminfo);
            this.manualSMS.Controls.Add(this.grdList);
            this.manualSMS.Controls.Add(this.label8);
            this.manualSMS.Controls.Add(this.btnSend);
            this.manualSMS.Controls.Add(this.txtMessage);
            this.manualSMS.Location = new System.Drawing.Point(4, 40);
            this.manualSMS.Name = "manualSMS";
            this.manualSMS.Padding = new System.Windows.Forms.Padding(3);
            this.manualSMS.Size = new System.Drawing.Size(633, 519);
            this.manualSMS.TabIndex = 0;
            this.manualSMS.Tag = "1000";
            this.manualSMS.Text = "Manual SMS";
            // 
            // btnDeselect
            // 
            this.btnDeselect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDeselect.BackColor = System.Drawing.Color.Transparent;
            this.btnDeselect.BackgroundImage = global::POPs.NResource.Button_119x40_on;
            this.btnDeselect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeselect.DisableForeColor = System.Drawing.Color.White;
            this.btnDeselect.DisableImage = null;
            this.btnDeselect.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnDeselect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDeselect.LanguageID = "5311";
            this.btnDeselect.Location = new System.Drawing.Point(525, 242);
            this.btnDeselect.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDeselect.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnDeselect.Name = "btnDeselect";
            this.btnDeselect.Size = new System.Drawing.Size(102, 59);
            this.btnDeselect.TabIndex = 513;
            this.btnDeselect.TabStop = false;
            this.btnDeselect.Text = "DeSelect All";
            this.btnDeselect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeselect.Click += new System.EventHandler(this.btnDeselect_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnSelect.BackgroundImage = global::POPs.NResource.Button_119x40_on;
            this.btnSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelect.DisableForeColor = System.Drawing.Color.White;
            this.btnSelect.DisableImage = null;
            this.btnSelect.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSelect.LanguageID = "2213";
            this.btnSelect.Location = new System.Drawing.Point(525, 146);
            this.btnSelect.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSelect.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(102, 59);
            this.btnSelect.TabIndex = 512;
            this.btnSelect.TabStop = false;
            this.btnSelect.Text = "Select All";
            this.btnSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.Transparent;
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Black;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(232, 8);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(212, 23);
            this.posLabel1.TabIndex = 511;
            this.posLabel1.Tag = "5927";
            this.posLabel1.Text = "Membership Group";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboGroup
            // 
            this.cboGroup.BackColor = System.Drawing.Color.White;
            this.cboGroup.CODE = "";
            this.cboGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGroup.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.cboGroup.FormatString = "D";
            this.cboGroup.FormattingEnabled = true;
            this.cboGroup.Items.AddRange(new object[] {
            "ALL"});
            this.cboGroup.Location = new System.Drawing.Point(230, 35);
            this.cboGroup.Name = "cboGroup";
            this.cboGroup.Size = new System.Drawing.Size(280, 33);
            this.cboGroup.SQL = "";
            this.cboGroup.TabIndex = 510;
            this.cboGroup.SelectedIndexChanged += new System.EventHandler(this.cboGroup_SelectedIndexChanged);
            // 
            // lblSearchname
            // 
            this.lblSearchname.BackColor = System.Drawing.Color.Transparent;
            this.lblSearchname.Export = false;
            this.lblSearchname.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchname.ForeColor = System.Drawing.Color.Black;
            this.lblSearchname.IsFlexible = false;
            this.lblSearchname.Location = new System.Drawing.Point(16, 10);
            this.lblSearchname.Name = "lblSearchname";
            this.lblSearchname.Size = new System.Drawing.Size(212, 23);
            this.lblSearchname.TabIndex = 509;
            this.lblSearchname.Tag = "1773";
            this.lblSearchname.Text = "Search by customer information";
            this.lblSearchname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMeminfo
            // 
            this.txtMeminfo.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMeminfo.Location = new System.Drawing.Point(10, 35);
            this.txtMeminfo.Name = "txtMeminfo";
            this.txtMeminfo.Size = new System.Drawing.Size(210, 32);
            this.txtMeminfo.TabIndex = 508;
            this.txtMeminfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMeminfo.TextChanged += new System.EventHandler(this.txtMeminfo_TextChanged);
            // 
            // grdList
            // 
            this.grdList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdList.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdList.BackColor = System.Drawing.Color.White;
            this.grdList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdList.BRightSearch = false;
            this.grdList.ColumnInfo = resources.GetString("grdList.ColumnInfo");
            this.grdList.Export = false;
            this.grdList.ExtendLastCol = true;
            this.grdList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdList.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdList.IncludeFilter = false;
            this.grdList.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdList.Location = new System.Drawing.Point(11, 74);
            this.grdList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdList.Name = "grdList";
            this.grdList.RowNumber = 0;
            this.grdList.Rows.Count = 1;
            this.grdList.Rows.DefaultSize = 18;
            this.grdList.Rows.MinSize = 42;
            this.grdList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdList.SheetName = null;
            this.grdList.Size = new System.Drawing.Size(499, 266);
            this.grdList.StyleInfo = resources.GetString("grdList.StyleInfo");
            this.grdList.TabIndex = 507;
            this.grdList.Tag = "1125|1608|1267";
            this.grdList.TagEx = null;
            this.grdList.UseAutoSizeCol = false;
            this.grdList.UserData2 = null;
            this.grdList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdList.WidthPercent = 0;
            this.grdList.Click += new System.EventHandler(this.grdList_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Export = false;
            this.label8.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.IsFlexible = false;
            this.label8.Location = new System.Drawing.Point(12, 412);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 17);
            this.label8.TabIndex = 506;
            this.label8.Tag = "1651";
            this.label8.Text = "Message";
            // 
            // btnSend
            // 
            this.btnSend.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSend.BackColor = System.Drawing.Color.Transparent;
            this.btnSend.BackgroundImage = global::POPs.NResource.icons8_send_96;
            this.btnSend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSend.DisableForeColor = System.Drawing.Color.White;
            this.btnSend.DisableImage = global::POPs.NResource.SendDisabled;
            this.btnSend.Enabled = false;
            this.btnSend.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSend.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSend.LanguageID = "";
            this.btnSend.Location = new System.Drawing.Point(434, 429);
            this.btnSend.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSend.MouseDownImage = global::POPs.NResource.btnSent;
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(76, 76);
            this.btnSend.TabIndex = 505;
            this.btnSend.TabStop = false;
            this.btnSend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSend.Click += new System.EventHandler(this.btnSendMail_Click);
            // 
            // txtMessage
            // 
            this.txtMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.txtMessage.BASDCODE = "";
            this.txtMessage.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.txtMessage.Location = new System.Drawing.Point(10, 433);
            this.txtMessage.MaxLength = 70;
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.NoEnter = false;
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtMessage.Size = new System.Drawing.Size(379, 76);
            this.txtMessage.TabIndex = 504;
            // 
            // autoSMS
            // 
            this.autoSMS.BackColor = System.Drawing.Color.Gainsboro;
            this.autoSMS.Controls.Add(this.saveDeliverySMSOption);
            this.autoSMS.Controls.Add(this.chkSendSMSForDelivery);
            this.autoSMS.Controls.Add(this.posLabel3);
            this.autoSMS.Controls.Add(this.posLabel2);
            this.autoSMS.Controls.Add(this.arrivalMessage);
            this.autoSMS.Controls.Add(this.departureMessage);
            this.autoSMS.Location = new System.Drawing.Point(4, 40);
            this.autoSMS.Name = "autoSMS";
            this.autoSMS.Padding = new System.Windows.Forms.Padding(3);
            this.autoSMS.Size = new System.Drawing.Size(633, 519);
            this.autoSMS.TabIndex = 1;
            this.autoSMS.Text = "Auto SMS";
            // 
            // saveDeliverySMSOption
            // 
            this.saveDeliverySMSOption.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.saveDeliverySMSOption.BackColor = System.Drawing.Color.Transparent;
            this.saveDeliverySMSOption.BackgroundImage = global::POPs.NResource.Button_119x40_on;
            this.saveDeliverySMSOption.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.saveDeliverySMSOption.DisableForeColor = System.Drawing.Color.White;
            this.saveDeliverySMSOption.DisableImage = null;
            this.saveDeliverySMSOption.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.saveDeliverySMSOption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.saveDeliverySMSOption.LanguageID = "1237";
            this.saveDeliverySMSOption.Location = new System.Drawing.Point(31, 413);
            this.saveDeliverySMSOption.MouseDownForeColor = System.Drawing.Color.White;
            this.saveDeliverySMSOption.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.saveDeliverySMSOption.Name = "saveDeliverySMSOption";
            this.saveDeliverySMSOption.Size = new System.Drawing.Size(102, 59);
            this.saveDeliverySMSOption.TabIndex = 513;
            this.saveDeliverySMSOption.TabStop = false;
            this.saveDeliverySMSOption.Tag = "";
            this.saveDeliverySMSOption.Text = "Save";
            this.saveDeliverySMSOption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.saveDeliverySMSOption.Click += new System.EventHandler(this.saveDeliverySMSOption_Click);
            // 
            // chkSendSMSForDelivery
            // 
            this.chkSendSMSForDelivery.BackColor = System.Drawing.Color.Transparent;
            this.chkSendSMSForDelivery.Checked = false;
            this.chkSendSMSForDelivery.CheckedBackgroundImage = null;
            this.chkSendSMSForDelivery.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkSendSMSForDelivery.CheckedIcon")));
            this.chkSendSMSForDelivery.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSendSMSForDelivery.DisableImage = null;
            this.chkSendSMSForDelivery.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSendSMSForDelivery.ForeColor = System.Drawing.Color.Navy;
            this.chkSendSMSForDelivery.Icon = ((System.Drawing.Image)(resources.GetObject("chkSendSMSForDelivery.Icon")));
            this.chkSendSMSForDelivery.LanguageID = "8644";
            this.chkSendSMSForDelivery.Location = new System.Drawing.Point(27, 31);
            this.chkSendSMSForDelivery.Name = "chkSendSMSForDelivery";
            this.chkSendSMSForDelivery.Size = new System.Drawing.Size(476, 28);
            this.chkSendSMSForDelivery.TabIndex = 509;
            this.chkSendSMSForDelivery.TabStop = false;
            this.chkSendSMSForDelivery.TagEx = null;
            this.chkSendSMSForDelivery.Text = "Send Message to Customer Phone When Delivery Order Changed";
            this.chkSendSMSForDelivery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel3
            // 
            this.posLabel3.AutoSize = true;
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.posLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(32, 262);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(115, 17);
            this.posLabel3.TabIndex = 508;
            this.posLabel3.Tag = "8640";
            this.posLabel3.Text = "Arrival Message";
            // 
            // posLabel2
            // 
            this.posLabel2.AutoSize = true;
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.posLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(32, 144);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(141, 17);
            this.posLabel2.TabIndex = 507;
            this.posLabel2.Tag = "8639";
            this.posLabel2.Text = "Departure Message";
            // 
            // arrivalMessage
            // 
            this.arrivalMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.arrivalMessage.BASDCODE = "";
            this.arrivalMessage.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.arrivalMessage.Location = new System.Drawing.Point(35, 286);
            this.arrivalMessage.MaxLength = 70;
            this.arrivalMessage.Multiline = true;
            this.arrivalMessage.Name = "arrivalMessage";
            this.arrivalMessage.NoEnter = false;
            this.arrivalMessage.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.arrivalMessage.Size = new System.Drawing.Size(379, 76);
            this.arrivalMessage.TabIndex = 506;
            // 
            // departureMessage
            // 
            this.departureMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.departureMessage.BASDCODE = "";
            this.departureMessage.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.departureMessage.Location = new System.Drawing.Point(35, 168);
            this.departureMessage.MaxLength = 70;
            this.departureMessage.Multiline = true;
            this.departureMessage.Name = "departureMessage";
            this.departureMessage.NoEnter = false;
            this.departureMessage.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.departureMessage.Size = new System.Drawing.Size(379, 76);
            this.departureMessage.TabIndex = 505;
            // 
            // posPanel1
            // 
            this.posPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel1.BackColor = System.Drawing.Color.Gainsboro;
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(8, 640);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(656, 47);
            this.posPanel1.TabIndex = 478;
            this.posPanel1.WidthPercent = 0;
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.pbIconButton1);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(676, 43);
            this.pnlTopLine.TabIndex = 20054;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(612, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(61, 37);
            this.btnClose.TabIndex = 20055;
            this.btnClose.TabStop = false;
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
            this.btnKeyboard.Location = new System.Drawing.Point(574, 3);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 478;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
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
            // pbIconButton1
            // 
            this.pbIconButton1.BackColor = System.Drawing.Color.Transparent;
            this.pbIconButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbIconButton1.Icon = ((System.Drawing.Image)(resources.GetObject("pbIconButton1.Icon")));
            this.pbIconButton1.LanguageID = "";
            this.pbIconButton1.Location = new System.Drawing.Point(964, 0);
            this.pbIconButton1.Margin = new System.Windows.Forms.Padding(0);
            this.pbIconButton1.Name = "pbIconButton1";
            this.pbIconButton1.Size = new System.Drawing.Size(60, 42);
            this.pbIconButton1.TabIndex = 476;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(337, 32);
            this.label1.TabIndex = 477;
            this.label1.Tag = "6204";
            this.label1.Text = "E-Mail";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_OPER_SMS
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(676, 694);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Controls.Add(this.posPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_OPER_SMS";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "...";
            this.pnlCenter.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.manualSMS.ResumeLayout(false);
            this.manualSMS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            this.autoSMS.ResumeLayout(false);
            this.autoSMS.PerformLayout();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBIconButton pbIconButton1;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel posPanel1;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage manualSMS;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDeselect;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSelect;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSComboBox cboGroup;
        private ZENMETOR.Util.POSLabel lblSearchname;
        private System.Windows.Forms.TextBox txtMeminfo;
        private ZENMETOR.Util.POSGrid grdList;
        private ZENMETOR.Util.POSLabel label8;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSend;
        private ZENMETOR.Util.POSTextBox txtMessage;
        private System.Windows.Forms.TabPage autoSMS;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSTextBox arrivalMessage;
        private ZENMETOR.Util.POSTextBox departureMessage;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkSendSMSForDelivery;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton saveDeliverySMSOption;


    }
}
