namespace POPs.OPERATING.Codes
{
    partial class F_CODE_FILTER_DETAIL_SALES_RPT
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CODE_FILTER_DETAIL_SALES_RPT));
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lbTitle = new ZENMETOR.Util.POSLabel();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnFilter = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.posLabel14 = new ZENMETOR.Util.POSLabel();
            this.posLabel15 = new ZENMETOR.Util.POSLabel();
            this.txtPos = new System.Windows.Forms.ComboBox();
            this.pnlMenuType = new ZENMETOR.Util.POSPanel();
            this.posLabel10 = new ZENMETOR.Util.POSLabel();
            this.posLabel13 = new ZENMETOR.Util.POSLabel();
            this.chkDinner = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkLunch = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkBreakfast = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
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
            this.chkDelivery = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkDriveThru = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkCatering = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkEatIn = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTakeOut = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkDineIn = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label31 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.pnlTicket = new System.Windows.Forms.Panel();
            this.tbTicketNo = new ZENMETOR.Util.POSTextBox();
            this.posLabel9 = new ZENMETOR.Util.POSLabel();
            this.posLabel11 = new ZENMETOR.Util.POSLabel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.posLabel12 = new ZENMETOR.Util.POSLabel();
            this.txtInvNo = new ZENMETOR.Util.POSTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pnlCenter.SuspendLayout();
            this.posPanel1.SuspendLayout();
            this.pnlMenuType.SuspendLayout();
            this.pnlEmployee.SuspendLayout();
            this.pnlTicket.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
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
            this.lbTitle.IsFlexible = false;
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
            this.lblLine.IsFlexible = false;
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
            this.pnlCenter.Controls.Add(this.posPanel1);
            this.pnlCenter.Controls.Add(this.btnFilter);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(693, 522);
            this.pnlCenter.TabIndex = 331;
            this.pnlCenter.WidthPercent = 0;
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
            this.btnFilter.Location = new System.Drawing.Point(574, 461);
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
            // posPanel1
            // 
            this.posPanel1.AutoScroll = true;
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Controls.Add(this.panel5);
            this.posPanel1.Controls.Add(this.panel4);
            this.posPanel1.Controls.Add(this.panel3);
            this.posPanel1.Controls.Add(this.panel2);
            this.posPanel1.Controls.Add(this.panel1);
            this.posPanel1.Controls.Add(this.pnlMenuType);
            this.posPanel1.Controls.Add(this.pnlEmployee);
            this.posPanel1.Controls.Add(this.pnlTicket);
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(0, 1);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(690, 443);
            this.posPanel1.TabIndex = 20073;
            this.posPanel1.WidthPercent = 0;
            // 
            // posLabel14
            // 
            this.posLabel14.BackColor = System.Drawing.Color.Navy;
            this.posLabel14.Export = false;
            this.posLabel14.IsFlexible = false;
            this.posLabel14.Location = new System.Drawing.Point(6, 22);
            this.posLabel14.Name = "posLabel14";
            this.posLabel14.Size = new System.Drawing.Size(4, 4);
            this.posLabel14.TabIndex = 20137;
            // 
            // posLabel15
            // 
            this.posLabel15.AutoSize = true;
            this.posLabel15.Export = false;
            this.posLabel15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel15.ForeColor = System.Drawing.Color.Navy;
            this.posLabel15.IsFlexible = false;
            this.posLabel15.Location = new System.Drawing.Point(21, 13);
            this.posLabel15.Name = "posLabel15";
            this.posLabel15.Size = new System.Drawing.Size(50, 16);
            this.posLabel15.TabIndex = 20136;
            this.posLabel15.Tag = "6256";
            this.posLabel15.Text = "POS ID";
            // 
            // txtPos
            // 
            this.txtPos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtPos.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPos.ForeColor = System.Drawing.Color.Navy;
            this.txtPos.FormattingEnabled = true;
            this.txtPos.IntegralHeight = false;
            this.txtPos.ItemHeight = 21;
            this.txtPos.Location = new System.Drawing.Point(382, 6);
            this.txtPos.Name = "txtPos";
            this.txtPos.Size = new System.Drawing.Size(267, 29);
            this.txtPos.TabIndex = 20135;
            // 
            // pnlMenuType
            // 
            this.pnlMenuType.ColumnsPerRow = 0;
            this.pnlMenuType.Controls.Add(this.posLabel10);
            this.pnlMenuType.Controls.Add(this.posLabel13);
            this.pnlMenuType.Controls.Add(this.chkDinner);
            this.pnlMenuType.Controls.Add(this.chkLunch);
            this.pnlMenuType.Controls.Add(this.chkBreakfast);
            this.pnlMenuType.Export = false;
            this.pnlMenuType.Location = new System.Drawing.Point(5, 448);
            this.pnlMenuType.Name = "pnlMenuType";
            this.pnlMenuType.Row = 0;
            this.pnlMenuType.Size = new System.Drawing.Size(658, 95);
            this.pnlMenuType.TabIndex = 20134;
            this.pnlMenuType.Visible = false;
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
            this.posLabel13.Tag = "5679";
            this.posLabel13.Text = "Business Hours";
            this.posLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDinner
            // 
            this.chkDinner.BackColor = System.Drawing.Color.Transparent;
            this.chkDinner.Checked = false;
            this.chkDinner.CheckedBackgroundImage = null;
            this.chkDinner.CheckedIcon = NResource.ChkBtn_on;
            this.chkDinner.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDinner.DisableImage = null;
            this.chkDinner.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDinner.ForeColor = System.Drawing.Color.Navy;
            this.chkDinner.Icon = NResource.ChkBtn_off;
            this.chkDinner.LanguageID = "6756";
            this.chkDinner.Location = new System.Drawing.Point(27, 54);
            this.chkDinner.Name = "chkDinner";
            this.chkDinner.Size = new System.Drawing.Size(297, 39);
            this.chkDinner.TabIndex = 20094;
            this.chkDinner.TagEx = null;
            this.chkDinner.Text = "Dinner";
            this.chkDinner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkLunch
            // 
            this.chkLunch.BackColor = System.Drawing.Color.Transparent;
            this.chkLunch.Checked = false;
            this.chkLunch.CheckedBackgroundImage = null;
            this.chkLunch.CheckedIcon = NResource.ChkBtn_on;
            this.chkLunch.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkLunch.DisableImage = null;
            this.chkLunch.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLunch.ForeColor = System.Drawing.Color.Navy;
            this.chkLunch.Icon = NResource.ChkBtn_off;
            this.chkLunch.LanguageID = "6755";
            this.chkLunch.Location = new System.Drawing.Point(372, 24);
            this.chkLunch.Name = "chkLunch";
            this.chkLunch.Size = new System.Drawing.Size(279, 39);
            this.chkLunch.TabIndex = 20093;
            this.chkLunch.TagEx = null;
            this.chkLunch.Text = "Lunch";
            this.chkLunch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkBreakfast
            // 
            this.chkBreakfast.BackColor = System.Drawing.Color.Transparent;
            this.chkBreakfast.Checked = false;
            this.chkBreakfast.CheckedBackgroundImage = null;
            this.chkBreakfast.CheckedIcon = NResource.ChkBtn_on;
            this.chkBreakfast.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkBreakfast.DisableImage = null;
            this.chkBreakfast.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBreakfast.ForeColor = System.Drawing.Color.Navy;
            this.chkBreakfast.Icon = NResource.ChkBtn_off;
            this.chkBreakfast.LanguageID = "6754";
            this.chkBreakfast.Location = new System.Drawing.Point(26, 24);
            this.chkBreakfast.Name = "chkBreakfast";
            this.chkBreakfast.Size = new System.Drawing.Size(297, 39);
            this.chkBreakfast.TabIndex = 20092;
            this.chkBreakfast.TagEx = null;
            this.chkBreakfast.Text = "Breakfast";
            this.chkBreakfast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.pnlEmployee.Location = new System.Drawing.Point(5, 547);
            this.pnlEmployee.Name = "pnlEmployee";
            this.pnlEmployee.Row = 0;
            this.pnlEmployee.Size = new System.Drawing.Size(658, 87);
            this.pnlEmployee.TabIndex = 20133;
            this.pnlEmployee.WidthPercent = 0;
            // 
            // posLabel6
            // 
            this.posLabel6.BackColor = System.Drawing.Color.Navy;
            this.posLabel6.Export = false;
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new System.Drawing.Point(7, 59);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(4, 4);
            this.posLabel6.TabIndex = 20113;
            // 
            // posLabel7
            // 
            this.posLabel7.Export = false;
            this.posLabel7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel7.ForeColor = System.Drawing.Color.Navy;
            this.posLabel7.IsFlexible = false;
            this.posLabel7.Location = new System.Drawing.Point(23, 51);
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
            this.cboTenderedBy.Location = new System.Drawing.Point(365, 47);
            this.cboTenderedBy.Name = "cboTenderedBy";
            this.cboTenderedBy.Size = new System.Drawing.Size(286, 31);
            this.cboTenderedBy.SQL = "";
            this.cboTenderedBy.TabIndex = 20111;
            // 
            // posLabel8
            // 
            this.posLabel8.BackColor = System.Drawing.Color.Navy;
            this.posLabel8.Export = false;
            this.posLabel8.IsFlexible = false;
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
            this.posLabel1.IsFlexible = false;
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
            this.cboServer.Location = new System.Drawing.Point(365, 3);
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
            this.chkPending.Location = new System.Drawing.Point(371, 25);
            this.chkPending.Name = "chkPending";
            this.chkPending.Size = new System.Drawing.Size(282, 39);
            this.chkPending.TabIndex = 20132;
            this.chkPending.TagEx = null;
            this.chkPending.Text = "Pending Orders";
            this.chkPending.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.chkTendered.Location = new System.Drawing.Point(26, 25);
            this.chkTendered.Name = "chkTendered";
            this.chkTendered.Size = new System.Drawing.Size(297, 39);
            this.chkTendered.TabIndex = 20131;
            this.chkTendered.TagEx = null;
            this.chkTendered.Text = "Tendered";
            this.chkTendered.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel4
            // 
            this.posLabel4.BackColor = System.Drawing.Color.Navy;
            this.posLabel4.Export = false;
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new System.Drawing.Point(7, 16);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(4, 4);
            this.posLabel4.TabIndex = 20130;
            // 
            // posLabel5
            // 
            this.posLabel5.Export = false;
            this.posLabel5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel5.ForeColor = System.Drawing.Color.Navy;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(22, 7);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(197, 21);
            this.posLabel5.TabIndex = 20129;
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
            this.chkPaymentInfo.Location = new System.Drawing.Point(366, 27);
            this.chkPaymentInfo.Name = "chkPaymentInfo";
            this.chkPaymentInfo.Size = new System.Drawing.Size(282, 39);
            this.chkPaymentInfo.TabIndex = 20128;
            this.chkPaymentInfo.TagEx = null;
            this.chkPaymentInfo.Text = "Payment Information";
            this.chkPaymentInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.Navy;
            this.posLabel2.Export = false;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(6, 14);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 20127;
            // 
            // posLabel3
            // 
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel3.ForeColor = System.Drawing.Color.Navy;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(21, 5);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(197, 21);
            this.posLabel3.TabIndex = 20126;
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
            this.chkSubmenu.Location = new System.Drawing.Point(25, 31);
            this.chkSubmenu.Name = "chkSubmenu";
            this.chkSubmenu.Size = new System.Drawing.Size(297, 39);
            this.chkSubmenu.TabIndex = 20125;
            this.chkSubmenu.TagEx = null;
            this.chkSubmenu.Text = "Show Combo Menu";
            this.chkSubmenu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDelivery
            // 
            this.chkDelivery.BackColor = System.Drawing.Color.Transparent;
            this.chkDelivery.Checked = false;
            this.chkDelivery.CheckedBackgroundImage = null;
            this.chkDelivery.CheckedIcon = NResource.ChkBtn_on;
            this.chkDelivery.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDelivery.DisableImage = null;
            this.chkDelivery.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDelivery.ForeColor = System.Drawing.Color.Navy;
            this.chkDelivery.Icon = NResource.ChkBtn_off;
            this.chkDelivery.LanguageID = "1137";
            this.chkDelivery.Location = new System.Drawing.Point(372, 99);
            this.chkDelivery.Name = "chkDelivery";
            this.chkDelivery.Size = new System.Drawing.Size(281, 39);
            this.chkDelivery.TabIndex = 20124;
            this.chkDelivery.TagEx = null;
            this.chkDelivery.Text = "Delivery";
            this.chkDelivery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDriveThru
            // 
            this.chkDriveThru.BackColor = System.Drawing.Color.Transparent;
            this.chkDriveThru.Checked = false;
            this.chkDriveThru.CheckedBackgroundImage = null;
            this.chkDriveThru.CheckedIcon = NResource.ChkBtn_on;
            this.chkDriveThru.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDriveThru.DisableImage = null;
            this.chkDriveThru.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDriveThru.ForeColor = System.Drawing.Color.Navy;
            this.chkDriveThru.Icon = NResource.ChkBtn_off;
            this.chkDriveThru.LanguageID = "1136";
            this.chkDriveThru.Location = new System.Drawing.Point(372, 63);
            this.chkDriveThru.Name = "chkDriveThru";
            this.chkDriveThru.Size = new System.Drawing.Size(281, 39);
            this.chkDriveThru.TabIndex = 20123;
            this.chkDriveThru.TagEx = null;
            this.chkDriveThru.Text = "Drive-Thru";
            this.chkDriveThru.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkCatering
            // 
            this.chkCatering.BackColor = System.Drawing.Color.Transparent;
            this.chkCatering.Checked = false;
            this.chkCatering.CheckedBackgroundImage = null;
            this.chkCatering.CheckedIcon = NResource.ChkBtn_on;
            this.chkCatering.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkCatering.DisableImage = null;
            this.chkCatering.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCatering.ForeColor = System.Drawing.Color.Navy;
            this.chkCatering.Icon = NResource.ChkBtn_off;
            this.chkCatering.LanguageID = "6660";
            this.chkCatering.Location = new System.Drawing.Point(26, 99);
            this.chkCatering.Name = "chkCatering";
            this.chkCatering.Size = new System.Drawing.Size(297, 39);
            this.chkCatering.TabIndex = 20122;
            this.chkCatering.TagEx = null;
            this.chkCatering.Text = "Catering";
            this.chkCatering.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkEatIn
            // 
            this.chkEatIn.BackColor = System.Drawing.Color.Transparent;
            this.chkEatIn.Checked = false;
            this.chkEatIn.CheckedBackgroundImage = null;
            this.chkEatIn.CheckedIcon = NResource.ChkBtn_on;
            this.chkEatIn.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkEatIn.DisableImage = null;
            this.chkEatIn.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEatIn.ForeColor = System.Drawing.Color.Navy;
            this.chkEatIn.Icon = NResource.ChkBtn_off;
            this.chkEatIn.LanguageID = "5451";
            this.chkEatIn.Location = new System.Drawing.Point(26, 63);
            this.chkEatIn.Name = "chkEatIn";
            this.chkEatIn.Size = new System.Drawing.Size(297, 39);
            this.chkEatIn.TabIndex = 20121;
            this.chkEatIn.TagEx = null;
            this.chkEatIn.Text = "Eat In";
            this.chkEatIn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkTakeOut
            // 
            this.chkTakeOut.BackColor = System.Drawing.Color.Transparent;
            this.chkTakeOut.Checked = false;
            this.chkTakeOut.CheckedBackgroundImage = null;
            this.chkTakeOut.CheckedIcon = NResource.ChkBtn_on;
            this.chkTakeOut.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkTakeOut.DisableImage = null;
            this.chkTakeOut.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTakeOut.ForeColor = System.Drawing.Color.Navy;
            this.chkTakeOut.Icon = NResource.ChkBtn_off;
            this.chkTakeOut.LanguageID = "5452";
            this.chkTakeOut.Location = new System.Drawing.Point(372, 27);
            this.chkTakeOut.Name = "chkTakeOut";
            this.chkTakeOut.Size = new System.Drawing.Size(281, 39);
            this.chkTakeOut.TabIndex = 20120;
            this.chkTakeOut.TagEx = null;
            this.chkTakeOut.Text = "Take Out";
            this.chkTakeOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDineIn
            // 
            this.chkDineIn.BackColor = System.Drawing.Color.Transparent;
            this.chkDineIn.Checked = false;
            this.chkDineIn.CheckedBackgroundImage = null;
            this.chkDineIn.CheckedIcon = NResource.ChkBtn_on;
            this.chkDineIn.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDineIn.DisableImage = null;
            this.chkDineIn.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDineIn.ForeColor = System.Drawing.Color.Navy;
            this.chkDineIn.Icon = NResource.ChkBtn_off;
            this.chkDineIn.LanguageID = "1134";
            this.chkDineIn.Location = new System.Drawing.Point(26, 27);
            this.chkDineIn.Name = "chkDineIn";
            this.chkDineIn.Size = new System.Drawing.Size(297, 39);
            this.chkDineIn.TabIndex = 20119;
            this.chkDineIn.TagEx = null;
            this.chkDineIn.Text = "Dine-In";
            this.chkDineIn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.Navy;
            this.label31.Export = false;
            this.label31.IsFlexible = false;
            this.label31.Location = new System.Drawing.Point(8, 12);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(4, 4);
            this.label31.TabIndex = 20118;
            // 
            // label3
            // 
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(23, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(197, 21);
            this.label3.TabIndex = 20117;
            this.label3.Tag = "5013";
            this.label3.Text = "Order Type :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTicket
            // 
            this.pnlTicket.Controls.Add(this.tbTicketNo);
            this.pnlTicket.Controls.Add(this.posLabel9);
            this.pnlTicket.Controls.Add(this.posLabel11);
            this.pnlTicket.Location = new System.Drawing.Point(5, 8);
            this.pnlTicket.Name = "pnlTicket";
            this.pnlTicket.Size = new System.Drawing.Size(658, 42);
            this.pnlTicket.TabIndex = 20116;
            // 
            // tbTicketNo
            // 
            this.tbTicketNo.BASDCODE = "";
            this.tbTicketNo.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTicketNo.ForeColor = System.Drawing.Color.Navy;
            this.tbTicketNo.Location = new System.Drawing.Point(384, 6);
            this.tbTicketNo.Name = "tbTicketNo";
            this.tbTicketNo.NoEnter = false;
            this.tbTicketNo.Size = new System.Drawing.Size(267, 28);
            this.tbTicketNo.TabIndex = 20028;
            // 
            // posLabel9
            // 
            this.posLabel9.BackColor = System.Drawing.Color.Navy;
            this.posLabel9.Export = false;
            this.posLabel9.IsFlexible = false;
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
            this.posLabel11.IsFlexible = false;
            this.posLabel11.Location = new System.Drawing.Point(23, 13);
            this.posLabel11.Name = "posLabel11";
            this.posLabel11.Size = new System.Drawing.Size(65, 16);
            this.posLabel11.TabIndex = 20029;
            this.posLabel11.Tag = "6932";
            this.posLabel11.Text = "Ticket No";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Export = false;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(8, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 20115;
            // 
            // posLabel12
            // 
            this.posLabel12.AutoSize = true;
            this.posLabel12.Export = false;
            this.posLabel12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel12.ForeColor = System.Drawing.Color.Navy;
            this.posLabel12.IsFlexible = false;
            this.posLabel12.Location = new System.Drawing.Point(23, 13);
            this.posLabel12.Name = "posLabel12";
            this.posLabel12.Size = new System.Drawing.Size(74, 16);
            this.posLabel12.TabIndex = 20114;
            this.posLabel12.Tag = "6216";
            this.posLabel12.Text = "Invoice No";
            // 
            // txtInvNo
            // 
            this.txtInvNo.BASDCODE = "";
            this.txtInvNo.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvNo.ForeColor = System.Drawing.Color.Navy;
            this.txtInvNo.Location = new System.Drawing.Point(384, 6);
            this.txtInvNo.Name = "txtInvNo";
            this.txtInvNo.NoEnter = false;
            this.txtInvNo.Size = new System.Drawing.Size(267, 28);
            this.txtInvNo.TabIndex = 20113;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.posLabel12);
            this.panel1.Controls.Add(this.txtInvNo);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(5, 51);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(658, 42);
            this.panel1.TabIndex = 20138;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.posLabel15);
            this.panel2.Controls.Add(this.txtPos);
            this.panel2.Controls.Add(this.posLabel14);
            this.panel2.Location = new System.Drawing.Point(5, 95);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(658, 42);
            this.panel2.TabIndex = 20139;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.label31);
            this.panel3.Controls.Add(this.chkDineIn);
            this.panel3.Controls.Add(this.chkTakeOut);
            this.panel3.Controls.Add(this.chkEatIn);
            this.panel3.Controls.Add(this.chkCatering);
            this.panel3.Controls.Add(this.chkDriveThru);
            this.panel3.Controls.Add(this.chkDelivery);
            this.panel3.Location = new System.Drawing.Point(3, 140);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(659, 150);
            this.panel3.TabIndex = 20140;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.posLabel5);
            this.panel4.Controls.Add(this.posLabel4);
            this.panel4.Controls.Add(this.chkTendered);
            this.panel4.Controls.Add(this.chkPending);
            this.panel4.Location = new System.Drawing.Point(3, 293);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(659, 73);
            this.panel4.TabIndex = 20141;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.chkSubmenu);
            this.panel5.Controls.Add(this.posLabel3);
            this.panel5.Controls.Add(this.posLabel2);
            this.panel5.Controls.Add(this.chkPaymentInfo);
            this.panel5.Location = new System.Drawing.Point(4, 370);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(659, 74);
            this.panel5.TabIndex = 20142;
            // 
            // F_CODE_FILTER_DETAIL_SALES_RPT
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(713, 584);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimumSize = new System.Drawing.Size(713, 584);
            this.Name = "F_CODE_FILTER_DETAIL_SALES_RPT";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_CODE_FILTER_DETAIL_SALES_RPT_Load);
            this.pnlCenter.ResumeLayout(false);
            this.posPanel1.ResumeLayout(false);
            this.pnlMenuType.ResumeLayout(false);
            this.pnlEmployee.ResumeLayout(false);
            this.pnlTicket.ResumeLayout(false);
            this.pnlTicket.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel lbTitle;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnFilter;
        private ZENMETOR.Util.POSPanel posPanel1;
        private ZENMETOR.Util.POSLabel posLabel14;
        private ZENMETOR.Util.POSLabel posLabel15;
        private System.Windows.Forms.ComboBox txtPos;
        private ZENMETOR.Util.POSPanel pnlMenuType;
        private ZENMETOR.Util.POSLabel posLabel10;
        private ZENMETOR.Util.POSLabel posLabel13;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDinner;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkLunch;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkBreakfast;
        private ZENMETOR.Util.POSPanel pnlEmployee;
        private ZENMETOR.Util.POSLabel posLabel6;
        private ZENMETOR.Util.POSLabel posLabel7;
        public ZENMETOR.Util.POSComboBox cboTenderedBy;
        private ZENMETOR.Util.POSLabel posLabel8;
        private ZENMETOR.Util.POSLabel posLabel1;
        public ZENMETOR.Util.POSComboBox cboServer;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPending;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTendered;
        private ZENMETOR.Util.POSLabel posLabel4;
        private ZENMETOR.Util.POSLabel posLabel5;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPaymentInfo;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSLabel posLabel3;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkSubmenu;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDelivery;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDriveThru;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCatering;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkEatIn;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTakeOut;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDineIn;
        private ZENMETOR.Util.POSLabel label31;
        private ZENMETOR.Util.POSLabel label3;
        private System.Windows.Forms.Panel pnlTicket;
        private ZENMETOR.Util.POSTextBox tbTicketNo;
        private ZENMETOR.Util.POSLabel posLabel9;
        private ZENMETOR.Util.POSLabel posLabel11;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel posLabel12;
        private ZENMETOR.Util.POSTextBox txtInvNo;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
    }
}
