namespace POPs.OPERATING.Codes
{
    partial class F_CODE_FILTER_DETAIL_SALES_ANALYSIS_RPT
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CODE_FILTER_DETAIL_SALES_ANALYSIS_RPT));
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lbTitle = new ZENMETOR.Util.POSLabel();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.pnlMenuType = new ZENMETOR.Util.POSPanel();
            this.posLabel10 = new ZENMETOR.Util.POSLabel();
            this.posLabel13 = new ZENMETOR.Util.POSLabel();
            this.chkDinner = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkLunch = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkBreakfast = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.pnlEmployee = new ZENMETOR.Util.POSPanel();
            this.btnCustomer = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.posLabel14 = new ZENMETOR.Util.POSLabel();
            this.posLabel15 = new ZENMETOR.Util.POSLabel();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.cboTenderedBy = new ZENMETOR.Util.POSComboBox();
            this.posLabel8 = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.cboServer = new ZENMETOR.Util.POSComboBox();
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
            this.btnFilter = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            this.pnlMenuType.SuspendLayout();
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
            this.lbTitle.Tag = "7864";
            this.lbTitle.Text = "Filter Sales Details Analysis";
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
            this.pnlCenter.Controls.Add(this.pnlMenuType);
            this.pnlCenter.Controls.Add(this.pnlEmployee);
            this.pnlCenter.Controls.Add(this.chkPaymentInfo);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.posLabel3);
            this.pnlCenter.Controls.Add(this.chkSubmenu);
            this.pnlCenter.Controls.Add(this.chkDelivery);
            this.pnlCenter.Controls.Add(this.chkDriveThru);
            this.pnlCenter.Controls.Add(this.chkCatering);
            this.pnlCenter.Controls.Add(this.chkEatIn);
            this.pnlCenter.Controls.Add(this.chkTakeOut);
            this.pnlCenter.Controls.Add(this.chkDineIn);
            this.pnlCenter.Controls.Add(this.label31);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.pnlTicket);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.posLabel12);
            this.pnlCenter.Controls.Add(this.txtInvNo);
            this.pnlCenter.Controls.Add(this.btnFilter);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(693, 636);
            this.pnlCenter.TabIndex = 331;
            this.pnlCenter.WidthPercent = 0;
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
            this.pnlMenuType.Location = new System.Drawing.Point(7, 311);
            this.pnlMenuType.Name = "pnlMenuType";
            this.pnlMenuType.Row = 0;
            this.pnlMenuType.Size = new System.Drawing.Size(683, 128);
            this.pnlMenuType.TabIndex = 20109;
            this.pnlMenuType.Visible = false;
            this.pnlMenuType.WidthPercent = 0;
            // 
            // posLabel10
            // 
            this.posLabel10.BackColor = System.Drawing.Color.Navy;
            this.posLabel10.Export = false;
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
            this.chkDinner.Location = new System.Drawing.Point(27, 85);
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
            this.chkLunch.Location = new System.Drawing.Point(372, 43);
            this.chkLunch.Name = "chkLunch";
            this.chkLunch.Size = new System.Drawing.Size(297, 39);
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
            this.chkBreakfast.Location = new System.Drawing.Point(26, 43);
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
            this.pnlEmployee.Controls.Add(this.btnCustomer);
            this.pnlEmployee.Controls.Add(this.txtCustomer);
            this.pnlEmployee.Controls.Add(this.posLabel14);
            this.pnlEmployee.Controls.Add(this.posLabel15);
            this.pnlEmployee.Controls.Add(this.posLabel6);
            this.pnlEmployee.Controls.Add(this.posLabel7);
            this.pnlEmployee.Controls.Add(this.cboTenderedBy);
            this.pnlEmployee.Controls.Add(this.posLabel8);
            this.pnlEmployee.Controls.Add(this.posLabel1);
            this.pnlEmployee.Controls.Add(this.cboServer);
            this.pnlEmployee.Export = false;
            this.pnlEmployee.Location = new System.Drawing.Point(7, 445);
            this.pnlEmployee.Name = "pnlEmployee";
            this.pnlEmployee.Row = 0;
            this.pnlEmployee.Size = new System.Drawing.Size(683, 115);
            this.pnlEmployee.TabIndex = 20108;
            this.pnlEmployee.WidthPercent = 0;
            // 
            // btnCustomer
            // 
            this.btnCustomer.BackColor = System.Drawing.Color.Transparent;
            this.btnCustomer.BackgroundImage = NResource._1btnON_116x58;
            this.btnCustomer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCustomer.DisableForeColor = System.Drawing.Color.White;
            this.btnCustomer.DisableImage = NResource._1btnOFF_116x58;
            this.btnCustomer.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnCustomer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnCustomer.LanguageID = "1183";
            this.btnCustomer.Location = new System.Drawing.Point(554, 77);
            this.btnCustomer.MouseDownForeColor = System.Drawing.Color.White;
            this.btnCustomer.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new System.Drawing.Size(116, 31);
            this.btnCustomer.TabIndex = 20117;
            this.btnCustomer.Tag = "";
            this.btnCustomer.Text = "Customer";
            this.btnCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCustomer.Click += new System.EventHandler(this.btnCustomer_Click);
            // 
            // txtCustomer
            // 
            this.txtCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.txtCustomer.Enabled = false;
            this.txtCustomer.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustomer.Location = new System.Drawing.Point(350, 78);
            this.txtCustomer.MaxLength = 16;
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Size = new System.Drawing.Size(201, 30);
            this.txtCustomer.TabIndex = 20116;
            // 
            // posLabel14
            // 
            this.posLabel14.BackColor = System.Drawing.Color.Navy;
            this.posLabel14.Export = false;
            this.posLabel14.Location = new System.Drawing.Point(7, 91);
            this.posLabel14.Name = "posLabel14";
            this.posLabel14.Size = new System.Drawing.Size(4, 4);
            this.posLabel14.TabIndex = 20115;
            // 
            // posLabel15
            // 
            this.posLabel15.Export = false;
            this.posLabel15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel15.ForeColor = System.Drawing.Color.Navy;
            this.posLabel15.Location = new System.Drawing.Point(23, 83);
            this.posLabel15.Name = "posLabel15";
            this.posLabel15.Size = new System.Drawing.Size(274, 21);
            this.posLabel15.TabIndex = 20114;
            this.posLabel15.Tag = "1183";
            this.posLabel15.Text = "Customer";
            this.posLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.cboTenderedBy.Location = new System.Drawing.Point(350, 40);
            this.cboTenderedBy.Name = "cboTenderedBy";
            this.cboTenderedBy.Size = new System.Drawing.Size(320, 31);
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
            this.cboServer.Location = new System.Drawing.Point(350, 3);
            this.cboServer.Name = "cboServer";
            this.cboServer.Size = new System.Drawing.Size(320, 31);
            this.cboServer.SQL = "";
            this.cboServer.TabIndex = 20108;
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
            this.chkPaymentInfo.Location = new System.Drawing.Point(379, 266);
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
            this.posLabel2.Location = new System.Drawing.Point(15, 251);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 20099;
            // 
            // posLabel3
            // 
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel3.ForeColor = System.Drawing.Color.Navy;
            this.posLabel3.Location = new System.Drawing.Point(30, 242);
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
            this.chkSubmenu.Location = new System.Drawing.Point(34, 266);
            this.chkSubmenu.Name = "chkSubmenu";
            this.chkSubmenu.Size = new System.Drawing.Size(297, 39);
            this.chkSubmenu.TabIndex = 20097;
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
            this.chkDelivery.Location = new System.Drawing.Point(379, 192);
            this.chkDelivery.Name = "chkDelivery";
            this.chkDelivery.Size = new System.Drawing.Size(297, 39);
            this.chkDelivery.TabIndex = 20096;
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
            this.chkDriveThru.Location = new System.Drawing.Point(379, 156);
            this.chkDriveThru.Name = "chkDriveThru";
            this.chkDriveThru.Size = new System.Drawing.Size(297, 39);
            this.chkDriveThru.TabIndex = 20095;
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
            this.chkCatering.Location = new System.Drawing.Point(33, 192);
            this.chkCatering.Name = "chkCatering";
            this.chkCatering.Size = new System.Drawing.Size(297, 39);
            this.chkCatering.TabIndex = 20093;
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
            this.chkEatIn.Location = new System.Drawing.Point(33, 156);
            this.chkEatIn.Name = "chkEatIn";
            this.chkEatIn.Size = new System.Drawing.Size(297, 39);
            this.chkEatIn.TabIndex = 20092;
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
            this.chkTakeOut.Location = new System.Drawing.Point(379, 120);
            this.chkTakeOut.Name = "chkTakeOut";
            this.chkTakeOut.Size = new System.Drawing.Size(297, 39);
            this.chkTakeOut.TabIndex = 20091;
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
            this.chkDineIn.Location = new System.Drawing.Point(33, 120);
            this.chkDineIn.Name = "chkDineIn";
            this.chkDineIn.Size = new System.Drawing.Size(297, 39);
            this.chkDineIn.TabIndex = 20090;
            this.chkDineIn.TagEx = null;
            this.chkDineIn.Text = "Dine-In";
            this.chkDineIn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.Navy;
            this.label31.Export = false;
            this.label31.Location = new System.Drawing.Point(15, 105);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(4, 4);
            this.label31.TabIndex = 20089;
            // 
            // label3
            // 
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(30, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(197, 21);
            this.label3.TabIndex = 20088;
            this.label3.Tag = "5013";
            this.label3.Text = "Order Type :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.btnFilter.Location = new System.Drawing.Point(561, 571);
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
            // F_CODE_FILTER_DETAIL_SALES_ANALYSIS_RPT
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(713, 698);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_CODE_FILTER_DETAIL_SALES_ANALYSIS_RPT";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_CODE_FILTER_DETAIL_SALES_RPT_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.pnlMenuType.ResumeLayout(false);
            this.pnlEmployee.ResumeLayout(false);
            this.pnlEmployee.PerformLayout();
            this.pnlTicket.ResumeLayout(false);
            this.pnlTicket.PerformLayout();
            this.ResumeLayout(false);

        }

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
        private ZENMETOR.Util.POSLabel label31;
        private ZENMETOR.Util.POSLabel label3;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDelivery;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDriveThru;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCatering;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkEatIn;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTakeOut;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDineIn;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPaymentInfo;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSLabel posLabel3;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkSubmenu;
        private ZENMETOR.Util.POSPanel pnlMenuType;
        private ZENMETOR.Util.POSPanel pnlEmployee;
        private ZENMETOR.Util.POSLabel posLabel6;
        private ZENMETOR.Util.POSLabel posLabel7;
        public ZENMETOR.Util.POSComboBox cboTenderedBy;
        private ZENMETOR.Util.POSLabel posLabel8;
        private ZENMETOR.Util.POSLabel posLabel1;
        public ZENMETOR.Util.POSComboBox cboServer;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDinner;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkLunch;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkBreakfast;
        private ZENMETOR.Util.POSLabel posLabel10;
        private ZENMETOR.Util.POSLabel posLabel13;
        private ZENMETOR.Util.POSLabel posLabel14;
        private ZENMETOR.Util.POSLabel posLabel15;
        private System.Windows.Forms.TextBox txtCustomer;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnCustomer;
    }
}
