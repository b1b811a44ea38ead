namespace POPs.OPERATING.Codes
{
    partial class F_CODE_FILTER_DINE_DETAIL_SALES_RPT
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CODE_FILTER_DINE_DETAIL_SALES_RPT));
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lbTitle = new ZENMETOR.Util.POSLabel();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.cboChargeType = new RENRAVEL.CustomControl.ETC.RichComboBox();
            this.txtSeats = new System.Windows.Forms.NumericUpDown();
            this.posLabel20 = new ZENMETOR.Util.POSLabel();
            this.posLabel21 = new ZENMETOR.Util.POSLabel();
            this.posLabel18 = new ZENMETOR.Util.POSLabel();
            this.posLabel19 = new ZENMETOR.Util.POSLabel();
            this.posLabel16 = new ZENMETOR.Util.POSLabel();
            this.posLabel17 = new ZENMETOR.Util.POSLabel();
            this.posLabel14 = new ZENMETOR.Util.POSLabel();
            this.posLabel15 = new ZENMETOR.Util.POSLabel();
            this.posLabel13 = new ZENMETOR.Util.POSLabel();
            this.posLabel10 = new ZENMETOR.Util.POSLabel();
            this.pnlEmployee = new ZENMETOR.Util.POSPanel();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.cboTenderedBy = new ZENMETOR.Util.POSComboBox();
            this.posLabel8 = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.cboServer = new ZENMETOR.Util.POSComboBox();
            this.chkPending = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTendered = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.chkPaymentInfo = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.chkSubmenu = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.pnlTicket = new System.Windows.Forms.Panel();
            this.tbTicketNo = new ZENMETOR.Util.POSTextBox();
            this.posLabel9 = new ZENMETOR.Util.POSLabel();
            this.posLabel11 = new ZENMETOR.Util.POSLabel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.posLabel12 = new ZENMETOR.Util.POSLabel();
            this.txtInvNo = new ZENMETOR.Util.POSTextBox();
            this.btnFilter = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.cboTableGroup = new RENRAVEL.CustomControl.ETC.RichComboBox();
            this.cboTableType = new RENRAVEL.CustomControl.ETC.RichComboBox();
            this.cboTableName = new RENRAVEL.CustomControl.ETC.RichComboBox();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeats)).BeginInit();
            this.pnlEmployee.SuspendLayout();
            this.pnlTicket.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(652, 0);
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
            this.lbTitle.Location = new System.Drawing.Point(12, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(577, 47);
            this.lbTitle.TabIndex = 328;
            this.lbTitle.Tag = "7741";
            this.lbTitle.Text = "Filter Detail Sales";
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
            this.lblLine.Location = new System.Drawing.Point(649, 10);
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
            this.btnKeyboard.Location = new System.Drawing.Point(595, 7);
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
            this.pnlCenter.Controls.Add(this.cboTableName);
            this.pnlCenter.Controls.Add(this.cboTableType);
            this.pnlCenter.Controls.Add(this.cboTableGroup);
            this.pnlCenter.Controls.Add(this.cboChargeType);
            this.pnlCenter.Controls.Add(this.txtSeats);
            this.pnlCenter.Controls.Add(this.posLabel20);
            this.pnlCenter.Controls.Add(this.posLabel21);
            this.pnlCenter.Controls.Add(this.posLabel18);
            this.pnlCenter.Controls.Add(this.posLabel19);
            this.pnlCenter.Controls.Add(this.posLabel16);
            this.pnlCenter.Controls.Add(this.posLabel17);
            this.pnlCenter.Controls.Add(this.posLabel14);
            this.pnlCenter.Controls.Add(this.posLabel15);
            this.pnlCenter.Controls.Add(this.posLabel13);
            this.pnlCenter.Controls.Add(this.posLabel10);
            this.pnlCenter.Controls.Add(this.pnlEmployee);
            this.pnlCenter.Controls.Add(this.chkPending);
            this.pnlCenter.Controls.Add(this.chkTendered);
            this.pnlCenter.Controls.Add(this.posLabel4);
            this.pnlCenter.Controls.Add(this.posLabel5);
            this.pnlCenter.Controls.Add(this.chkPaymentInfo);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.posLabel3);
            this.pnlCenter.Controls.Add(this.chkSubmenu);
            this.pnlCenter.Controls.Add(this.pnlTicket);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.posLabel12);
            this.pnlCenter.Controls.Add(this.txtInvNo);
            this.pnlCenter.Controls.Add(this.btnFilter);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(693, 644);
            this.pnlCenter.TabIndex = 331;
            this.pnlCenter.WidthPercent = 0;
            // 
            // cboChargeType
            // 
            this.cboChargeType.AllowResizeDropDown = true;
            this.cboChargeType.ControlSize = new System.Drawing.Size(1, 1);
            this.cboChargeType.DropDownControl = null;
            this.cboChargeType.DropDownSizeMode = RENRAVEL.CustomControl.ETC.RichComboBox.SizeMode.UseDropSize;
            this.cboChargeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChargeType.DropSize = new System.Drawing.Size(121, 106);
            this.cboChargeType.Font = new System.Drawing.Font("Tahoma", 14.75F);
            this.cboChargeType.FormattingEnabled = true;
            this.cboChargeType.Location = new System.Drawing.Point(389, 334);
            this.cboChargeType.Name = "cboChargeType";
            this.cboChargeType.ShowDropDownAboveCombo = true;
            this.cboChargeType.ShowDropDownFromRight = false;
            this.cboChargeType.Size = new System.Drawing.Size(286, 32);
            this.cboChargeType.TabIndex = 20132;
            // 
            // txtSeats
            // 
            this.txtSeats.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold);
            this.txtSeats.Location = new System.Drawing.Point(389, 482);
            this.txtSeats.Name = "txtSeats";
            this.txtSeats.Size = new System.Drawing.Size(286, 28);
            this.txtSeats.TabIndex = 20127;
            // 
            // posLabel20
            // 
            this.posLabel20.BackColor = System.Drawing.Color.Navy;
            this.posLabel20.Export = false;
            this.posLabel20.Location = new System.Drawing.Point(11, 492);
            this.posLabel20.Name = "posLabel20";
            this.posLabel20.Size = new System.Drawing.Size(4, 4);
            this.posLabel20.TabIndex = 20126;
            // 
            // posLabel21
            // 
            this.posLabel21.Export = false;
            this.posLabel21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel21.ForeColor = System.Drawing.Color.Navy;
            this.posLabel21.Location = new System.Drawing.Point(28, 482);
            this.posLabel21.Name = "posLabel21";
            this.posLabel21.Size = new System.Drawing.Size(167, 22);
            this.posLabel21.TabIndex = 20125;
            this.posLabel21.Tag = "1169";
            this.posLabel21.Text = "Seats";
            this.posLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel18
            // 
            this.posLabel18.BackColor = System.Drawing.Color.Navy;
            this.posLabel18.Export = false;
            this.posLabel18.Location = new System.Drawing.Point(11, 455);
            this.posLabel18.Name = "posLabel18";
            this.posLabel18.Size = new System.Drawing.Size(4, 4);
            this.posLabel18.TabIndex = 20123;
            // 
            // posLabel19
            // 
            this.posLabel19.Export = false;
            this.posLabel19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel19.ForeColor = System.Drawing.Color.Navy;
            this.posLabel19.Location = new System.Drawing.Point(28, 445);
            this.posLabel19.Name = "posLabel19";
            this.posLabel19.Size = new System.Drawing.Size(167, 22);
            this.posLabel19.TabIndex = 20121;
            this.posLabel19.Tag = "8210";
            this.posLabel19.Text = "Table Type";
            this.posLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel16
            // 
            this.posLabel16.BackColor = System.Drawing.Color.Navy;
            this.posLabel16.Export = false;
            this.posLabel16.Location = new System.Drawing.Point(11, 418);
            this.posLabel16.Name = "posLabel16";
            this.posLabel16.Size = new System.Drawing.Size(4, 4);
            this.posLabel16.TabIndex = 20120;
            // 
            // posLabel17
            // 
            this.posLabel17.Export = false;
            this.posLabel17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel17.ForeColor = System.Drawing.Color.Navy;
            this.posLabel17.Location = new System.Drawing.Point(28, 408);
            this.posLabel17.Name = "posLabel17";
            this.posLabel17.Size = new System.Drawing.Size(167, 22);
            this.posLabel17.TabIndex = 20118;
            this.posLabel17.Tag = "1551";
            this.posLabel17.Text = "Table Name";
            this.posLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel14
            // 
            this.posLabel14.BackColor = System.Drawing.Color.Navy;
            this.posLabel14.Export = false;
            this.posLabel14.Location = new System.Drawing.Point(12, 381);
            this.posLabel14.Name = "posLabel14";
            this.posLabel14.Size = new System.Drawing.Size(4, 4);
            this.posLabel14.TabIndex = 20117;
            // 
            // posLabel15
            // 
            this.posLabel15.Export = false;
            this.posLabel15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel15.ForeColor = System.Drawing.Color.Navy;
            this.posLabel15.Location = new System.Drawing.Point(29, 371);
            this.posLabel15.Name = "posLabel15";
            this.posLabel15.Size = new System.Drawing.Size(167, 22);
            this.posLabel15.TabIndex = 20115;
            this.posLabel15.Tag = "2003";
            this.posLabel15.Text = "Table Group";
            this.posLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel13
            // 
            this.posLabel13.BackColor = System.Drawing.Color.Navy;
            this.posLabel13.Export = false;
            this.posLabel13.Location = new System.Drawing.Point(13, 344);
            this.posLabel13.Name = "posLabel13";
            this.posLabel13.Size = new System.Drawing.Size(4, 4);
            this.posLabel13.TabIndex = 20114;
            // 
            // posLabel10
            // 
            this.posLabel10.Export = false;
            this.posLabel10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel10.ForeColor = System.Drawing.Color.Navy;
            this.posLabel10.Location = new System.Drawing.Point(30, 334);
            this.posLabel10.Name = "posLabel10";
            this.posLabel10.Size = new System.Drawing.Size(167, 22);
            this.posLabel10.TabIndex = 20109;
            this.posLabel10.Tag = "6632";
            this.posLabel10.Text = "Charge Type";
            this.posLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlEmployee
            // 
            this.pnlEmployee.ColumnsPerRow = 0;
            this.pnlEmployee.Controls.Add(this.posLabel6);
            this.pnlEmployee.Controls.Add(this.posLabel7);
            this.pnlEmployee.Controls.Add(this.cboTenderedBy);
            this.pnlEmployee.Controls.Add(this.posLabel8);
            this.pnlEmployee.Controls.Add(this.posLabel1);
            this.pnlEmployee.Controls.Add(this.cboServer);
            this.pnlEmployee.Export = false;
            this.pnlEmployee.Location = new System.Drawing.Point(7, 249);
            this.pnlEmployee.Name = "pnlEmployee";
            this.pnlEmployee.Row = 0;
            this.pnlEmployee.Size = new System.Drawing.Size(683, 76);
            this.pnlEmployee.TabIndex = 20108;
            this.pnlEmployee.WidthPercent = 0;
            // 
            // posLabel6
            // 
            this.posLabel6.BackColor = System.Drawing.Color.Navy;
            this.posLabel6.Export = false;
            this.posLabel6.Location = new System.Drawing.Point(7, 52);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(4, 4);
            this.posLabel6.TabIndex = 20113;
            // 
            // posLabel7
            // 
            this.posLabel7.Export = false;
            this.posLabel7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel7.ForeColor = System.Drawing.Color.Navy;
            this.posLabel7.Location = new System.Drawing.Point(23, 44);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(274, 21);
            this.posLabel7.TabIndex = 20112;
            this.posLabel7.Tag = "1935";
            this.posLabel7.Text = "Tendered By";
            this.posLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboTenderedBy
            // 
            this.cboTenderedBy.BackColor = System.Drawing.Color.White;
            this.cboTenderedBy.CODE = "";
            this.cboTenderedBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTenderedBy.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cboTenderedBy.FormatString = "D";
            this.cboTenderedBy.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cboTenderedBy.Location = new System.Drawing.Point(384, 40);
            this.cboTenderedBy.Name = "cboTenderedBy";
            this.cboTenderedBy.Size = new System.Drawing.Size(286, 31);
            this.cboTenderedBy.SQL = "";
            this.cboTenderedBy.TabIndex = 20111;
            // 
            // posLabel8
            // 
            this.posLabel8.BackColor = System.Drawing.Color.Navy;
            this.posLabel8.Export = false;
            this.posLabel8.Location = new System.Drawing.Point(8, 15);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new System.Drawing.Size(4, 4);
            this.posLabel8.TabIndex = 20110;
            // 
            // posLabel1
            // 
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.Location = new System.Drawing.Point(24, 7);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(274, 21);
            this.posLabel1.TabIndex = 20109;
            this.posLabel1.Tag = "6011";
            this.posLabel1.Text = "Server Name";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboServer
            // 
            this.cboServer.BackColor = System.Drawing.Color.White;
            this.cboServer.CODE = "";
            this.cboServer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboServer.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cboServer.FormatString = "D";
            this.cboServer.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cboServer.Location = new System.Drawing.Point(384, 3);
            this.cboServer.Name = "cboServer";
            this.cboServer.Size = new System.Drawing.Size(286, 31);
            this.cboServer.SQL = "";
            this.cboServer.TabIndex = 20108;
            // 
            // chkPending
            // 
            this.chkPending.BackColor = System.Drawing.Color.Transparent;
            this.chkPending.Checked = false;
            this.chkPending.CheckedBackgroundImage = null;
            this.chkPending.CheckedIcon = NResource.ChkBtn_on;
            this.chkPending.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkPending.DisableImage = null;
            this.chkPending.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPending.ForeColor = System.Drawing.Color.Navy;
            this.chkPending.Icon = NResource.ChkBtn_off;
            this.chkPending.LanguageID = "6152";
            this.chkPending.Location = new System.Drawing.Point(378, 126);
            this.chkPending.Name = "chkPending";
            this.chkPending.Size = new System.Drawing.Size(297, 39);
            this.chkPending.TabIndex = 20104;
            this.chkPending.TagEx = null;
            this.chkPending.Text = "Pending Orders";
            this.chkPending.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkPending.CheckedChanged += new System.EventHandler(this.chkPending_CheckedChanged);
            // 
            // chkTendered
            // 
            this.chkTendered.BackColor = System.Drawing.Color.Transparent;
            this.chkTendered.Checked = false;
            this.chkTendered.CheckedBackgroundImage = null;
            this.chkTendered.CheckedIcon = NResource.ChkBtn_on;
            this.chkTendered.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkTendered.DisableImage = null;
            this.chkTendered.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTendered.ForeColor = System.Drawing.Color.Navy;
            this.chkTendered.Icon = NResource.ChkBtn_off;
            this.chkTendered.LanguageID = "5577";
            this.chkTendered.Location = new System.Drawing.Point(33, 126);
            this.chkTendered.Name = "chkTendered";
            this.chkTendered.Size = new System.Drawing.Size(297, 39);
            this.chkTendered.TabIndex = 20103;
            this.chkTendered.TagEx = null;
            this.chkTendered.Text = "Tendered";
            this.chkTendered.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkTendered.CheckedChanged += new System.EventHandler(this.chkTendered_CheckedChanged);
            // 
            // posLabel4
            // 
            this.posLabel4.BackColor = System.Drawing.Color.Navy;
            this.posLabel4.Export = false;
            this.posLabel4.Location = new System.Drawing.Point(14, 111);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(4, 4);
            this.posLabel4.TabIndex = 20102;
            // 
            // posLabel5
            // 
            this.posLabel5.Export = false;
            this.posLabel5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel5.ForeColor = System.Drawing.Color.Navy;
            this.posLabel5.Location = new System.Drawing.Point(29, 102);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(197, 21);
            this.posLabel5.TabIndex = 20101;
            this.posLabel5.Tag = "1936";
            this.posLabel5.Text = "Order Status";
            this.posLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkPaymentInfo
            // 
            this.chkPaymentInfo.BackColor = System.Drawing.Color.Transparent;
            this.chkPaymentInfo.Checked = false;
            this.chkPaymentInfo.CheckedBackgroundImage = null;
            this.chkPaymentInfo.CheckedIcon = NResource.ChkBtn_on;
            this.chkPaymentInfo.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkPaymentInfo.DisableImage = null;
            this.chkPaymentInfo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPaymentInfo.ForeColor = System.Drawing.Color.Navy;
            this.chkPaymentInfo.Icon = NResource.ChkBtn_off;
            this.chkPaymentInfo.LanguageID = "1638";
            this.chkPaymentInfo.Location = new System.Drawing.Point(378, 204);
            this.chkPaymentInfo.Name = "chkPaymentInfo";
            this.chkPaymentInfo.Size = new System.Drawing.Size(297, 39);
            this.chkPaymentInfo.TabIndex = 20100;
            this.chkPaymentInfo.TagEx = null;
            this.chkPaymentInfo.Text = "Payment Information";
            this.chkPaymentInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.Navy;
            this.posLabel2.Export = false;
            this.posLabel2.Location = new System.Drawing.Point(14, 189);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 20099;
            // 
            // posLabel3
            // 
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel3.ForeColor = System.Drawing.Color.Navy;
            this.posLabel3.Location = new System.Drawing.Point(29, 180);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(197, 21);
            this.posLabel3.TabIndex = 20098;
            this.posLabel3.Tag = "7742";
            this.posLabel3.Text = "More Information";
            this.posLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkSubmenu
            // 
            this.chkSubmenu.BackColor = System.Drawing.Color.Transparent;
            this.chkSubmenu.Checked = false;
            this.chkSubmenu.CheckedBackgroundImage = null;
            this.chkSubmenu.CheckedIcon = NResource.ChkBtn_on;
            this.chkSubmenu.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSubmenu.DisableImage = null;
            this.chkSubmenu.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSubmenu.ForeColor = System.Drawing.Color.Navy;
            this.chkSubmenu.Icon = NResource.ChkBtn_off;
            this.chkSubmenu.LanguageID = "5926";
            this.chkSubmenu.Location = new System.Drawing.Point(33, 204);
            this.chkSubmenu.Name = "chkSubmenu";
            this.chkSubmenu.Size = new System.Drawing.Size(297, 39);
            this.chkSubmenu.TabIndex = 20097;
            this.chkSubmenu.TagEx = null;
            this.chkSubmenu.Text = "Show Combo Menu";
            this.chkSubmenu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTicket
            // 
            this.pnlTicket.Controls.Add(this.tbTicketNo);
            this.pnlTicket.Controls.Add(this.posLabel9);
            this.pnlTicket.Controls.Add(this.posLabel11);
            this.pnlTicket.Location = new System.Drawing.Point(7, 13);
            this.pnlTicket.Name = "pnlTicket";
            this.pnlTicket.Size = new System.Drawing.Size(670, 42);
            this.pnlTicket.TabIndex = 20087;
            // 
            // tbTicketNo
            // 
            this.tbTicketNo.BASDCODE = "";
            this.tbTicketNo.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTicketNo.ForeColor = System.Drawing.Color.Navy;
            this.tbTicketNo.Location = new System.Drawing.Point(384, 6);
            this.tbTicketNo.Name = "tbTicketNo";
            this.tbTicketNo.NoEnter = false;
            this.tbTicketNo.Size = new System.Drawing.Size(285, 28);
            this.tbTicketNo.TabIndex = 20028;
            // 
            // posLabel9
            // 
            this.posLabel9.BackColor = System.Drawing.Color.Navy;
            this.posLabel9.Export = false;
            this.posLabel9.Location = new System.Drawing.Point(8, 21);
            this.posLabel9.Name = "posLabel9";
            this.posLabel9.Size = new System.Drawing.Size(4, 4);
            this.posLabel9.TabIndex = 20030;
            // 
            // posLabel11
            // 
            this.posLabel11.AutoSize = true;
            this.posLabel11.Export = false;
            this.posLabel11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel11.ForeColor = System.Drawing.Color.Navy;
            this.posLabel11.Location = new System.Drawing.Point(23, 13);
            this.posLabel11.Name = "posLabel11";
            this.posLabel11.Size = new System.Drawing.Size(66, 16);
            this.posLabel11.TabIndex = 20029;
            this.posLabel11.Tag = "6932";
            this.posLabel11.Text = "Ticket No";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Export = false;
            this.label2.Location = new System.Drawing.Point(15, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 20086;
            // 
            // posLabel12
            // 
            this.posLabel12.AutoSize = true;
            this.posLabel12.Export = false;
            this.posLabel12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel12.ForeColor = System.Drawing.Color.Navy;
            this.posLabel12.Location = new System.Drawing.Point(30, 68);
            this.posLabel12.Name = "posLabel12";
            this.posLabel12.Size = new System.Drawing.Size(75, 16);
            this.posLabel12.TabIndex = 20085;
            this.posLabel12.Tag = "6216";
            this.posLabel12.Text = "Invoice No";
            // 
            // txtInvNo
            // 
            this.txtInvNo.BASDCODE = "";
            this.txtInvNo.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvNo.ForeColor = System.Drawing.Color.Navy;
            this.txtInvNo.Location = new System.Drawing.Point(391, 61);
            this.txtInvNo.Name = "txtInvNo";
            this.txtInvNo.NoEnter = false;
            this.txtInvNo.Size = new System.Drawing.Size(285, 28);
            this.txtInvNo.TabIndex = 20084;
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
            this.btnFilter.Location = new System.Drawing.Point(560, 572);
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
            // cboTableGroup
            // 
            this.cboTableGroup.AllowResizeDropDown = true;
            this.cboTableGroup.ControlSize = new System.Drawing.Size(1, 1);
            this.cboTableGroup.DropDownControl = null;
            this.cboTableGroup.DropDownSizeMode = RENRAVEL.CustomControl.ETC.RichComboBox.SizeMode.UseDropSize;
            this.cboTableGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTableGroup.DropSize = new System.Drawing.Size(121, 106);
            this.cboTableGroup.Font = new System.Drawing.Font("Tahoma", 14.75F);
            this.cboTableGroup.FormattingEnabled = true;
            this.cboTableGroup.Location = new System.Drawing.Point(389, 370);
            this.cboTableGroup.Name = "cboTableGroup";
            this.cboTableGroup.ShowDropDownAboveCombo = true;
            this.cboTableGroup.ShowDropDownFromRight = false;
            this.cboTableGroup.Size = new System.Drawing.Size(286, 32);
            this.cboTableGroup.TabIndex = 20133;
            this.cboTableGroup.DropDownClosed += new System.EventHandler(this.cboTableGroup_DropDownClosed);
            // 
            // cboTableType
            // 
            this.cboTableType.AllowResizeDropDown = true;
            this.cboTableType.ControlSize = new System.Drawing.Size(1, 1);
            this.cboTableType.DropDownControl = null;
            this.cboTableType.DropDownSizeMode = RENRAVEL.CustomControl.ETC.RichComboBox.SizeMode.UseDropSize;
            this.cboTableType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTableType.DropSize = new System.Drawing.Size(121, 106);
            this.cboTableType.Font = new System.Drawing.Font("Tahoma", 14.75F);
            this.cboTableType.FormattingEnabled = true;
            this.cboTableType.Location = new System.Drawing.Point(389, 444);
            this.cboTableType.Name = "cboTableType";
            this.cboTableType.ShowDropDownAboveCombo = true;
            this.cboTableType.ShowDropDownFromRight = false;
            this.cboTableType.Size = new System.Drawing.Size(286, 32);
            this.cboTableType.TabIndex = 20134;
            // 
            // cboTableName
            // 
            this.cboTableName.AllowResizeDropDown = true;
            this.cboTableName.ControlSize = new System.Drawing.Size(1, 1);
            this.cboTableName.DropDownControl = null;
            this.cboTableName.DropDownSizeMode = RENRAVEL.CustomControl.ETC.RichComboBox.SizeMode.UseDropSize;
            this.cboTableName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTableName.DropSize = new System.Drawing.Size(121, 106);
            this.cboTableName.Font = new System.Drawing.Font("Tahoma", 14.75F);
            this.cboTableName.FormattingEnabled = true;
            this.cboTableName.Location = new System.Drawing.Point(389, 406);
            this.cboTableName.Name = "cboTableName";
            this.cboTableName.ShowDropDownAboveCombo = true;
            this.cboTableName.ShowDropDownFromRight = false;
            this.cboTableName.Size = new System.Drawing.Size(286, 32);
            this.cboTableName.TabIndex = 20135;
            // 
            // F_CODE_FILTER_DINE_DETAIL_SALES_RPT
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(713, 706);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_CODE_FILTER_DINE_DETAIL_SALES_RPT";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_CODE_FILTER_DETAIL_SALES_RPT_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeats)).EndInit();
            this.pnlEmployee.ResumeLayout(false);
            this.pnlTicket.ResumeLayout(false);
            this.pnlTicket.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel lbTitle;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnFilter;
        private System.Windows.Forms.Panel pnlTicket;
        private ZENMETOR.Util.POSTextBox tbTicketNo;
        private ZENMETOR.Util.POSLabel posLabel9;
        private ZENMETOR.Util.POSLabel posLabel11;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel posLabel12;
        private ZENMETOR.Util.POSTextBox txtInvNo;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPaymentInfo;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSLabel posLabel3;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkSubmenu;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPending;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTendered;
        private ZENMETOR.Util.POSLabel posLabel4;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSPanel pnlEmployee;
        private ZENMETOR.Util.POSLabel posLabel6;
        private ZENMETOR.Util.POSLabel posLabel7;
        public ZENMETOR.Util.POSComboBox cboTenderedBy;
        private ZENMETOR.Util.POSLabel posLabel8;
        private ZENMETOR.Util.POSLabel posLabel1;
        public ZENMETOR.Util.POSComboBox cboServer;
        private ZENMETOR.Util.POSLabel posLabel13;
        private ZENMETOR.Util.POSLabel posLabel10;
        private ZENMETOR.Util.POSLabel posLabel14;
        private ZENMETOR.Util.POSLabel posLabel15;
        private ZENMETOR.Util.POSLabel posLabel16;
        private ZENMETOR.Util.POSLabel posLabel17;
        private ZENMETOR.Util.POSLabel posLabel18;
        private ZENMETOR.Util.POSLabel posLabel19;
        private ZENMETOR.Util.POSLabel posLabel20;
        private ZENMETOR.Util.POSLabel posLabel21;
        private System.Windows.Forms.NumericUpDown txtSeats;
        private RENRAVEL.CustomControl.ETC.RichComboBox cboChargeType;
        private RENRAVEL.CustomControl.ETC.RichComboBox cboTableGroup;
        private RENRAVEL.CustomControl.ETC.RichComboBox cboTableType;
        private RENRAVEL.CustomControl.ETC.RichComboBox cboTableName;
    }
}
