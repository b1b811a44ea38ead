namespace POPs.OPERATING.Codes
{
    partial class F_CODE_SEND_REPORTS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CODE_SEND_REPORTS));
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lbTitle = new ZENMETOR.Util.POSLabel();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.c1DockingTab1 = new C1.Win.C1Command.C1DockingTab();
            this.tabEmailReports = new C1.Win.C1Command.C1DockingTabPage();
            this.pnlEmailReports = new System.Windows.Forms.Panel();
            this.chkJounral = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkAdvancedDialySales = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkEmpOperations = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.checkBox12 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.checkBox7 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.checkBox2 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.checkBox11 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.checkBox3 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.checkBox10 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.checkBox1 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.checkBox8 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.checkBox4 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.checkBox5 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.checkBox9 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.checkBox6 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.tabSMSReports = new C1.Win.C1Command.C1DockingTabPage();
            this.pnlSMSReports = new System.Windows.Forms.Panel();
            this.chkOverShortCO = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkSmsCashierOut = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.groupSMS = new System.Windows.Forms.GroupBox();
            this.chkRefundCO = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkCancelledCO = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkDiscountCO = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkVoidCO = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTotalOtherCO = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTotalPointCO = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTotalGiftCO = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTotalHouseCO = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTotalCheckCO = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTotalCardsCO = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTotalCashCO = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTotalSalesCO = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.txtPhoneNumber = new ZENMETOR.Util.POSTextBox();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.btnSend = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnApply = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtEmail = new ZENMETOR.Util.POSTextBox();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.cboSchedual = new ZENMETOR.Util.POSComboBox();
            this.pnlEInvoice = new ZENMETOR.Util.POSFlowLayoutPanel();
            this.chkKSAUFailedReport = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).BeginInit();
            this.c1DockingTab1.SuspendLayout();
            this.tabEmailReports.SuspendLayout();
            this.pnlEmailReports.SuspendLayout();
            this.tabSMSReports.SuspendLayout();
            this.pnlSMSReports.SuspendLayout();
            this.groupSMS.SuspendLayout();
            this.pnlEInvoice.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(825, 0);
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
            this.lbTitle.Location = new System.Drawing.Point(12, 6);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(314, 32);
            this.lbTitle.TabIndex = 328;
            this.lbTitle.Tag = "6089";
            this.lbTitle.Text = "Send Reports To Email";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackColor = System.Drawing.Color.Gainsboro;
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel11.ColumnsPerRow = 0;
            this.posPanel11.Controls.Add(this.lbl_memoicon);
            this.posPanel11.Controls.Add(this.lblMessage);
            this.posPanel11.Export = false;
            this.posPanel11.Location = new System.Drawing.Point(10, 735);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Row = 0;
            this.posPanel11.Size = new System.Drawing.Size(866, 55);
            this.posPanel11.TabIndex = 357;
            this.posPanel11.WidthPercent = 0;
            // 
            // lbl_memoicon
            // 
            this.lbl_memoicon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lbl_memoicon.BackgroundImage")));
            this.lbl_memoicon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lbl_memoicon.Location = new System.Drawing.Point(13, 13);
            this.lbl_memoicon.Name = "lbl_memoicon";
            this.lbl_memoicon.Size = new System.Drawing.Size(30, 33);
            this.lbl_memoicon.TabIndex = 11;
            this.lbl_memoicon.TabStop = false;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Export = false;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.IsFlexible = false;
            this.lblMessage.Location = new System.Drawing.Point(50, 6);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(816, 43);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "6072";
            this.lblMessage.Text = "You may schedule reports for emailing ";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(822, 10);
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
            this.btnKeyboard.Location = new System.Drawing.Point(768, 7);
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
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.c1DockingTab1);
            this.pnlCenter.Controls.Add(this.txtPhoneNumber);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.btnSend);
            this.pnlCenter.Controls.Add(this.btnApply);
            this.pnlCenter.Controls.Add(this.txtEmail);
            this.pnlCenter.Controls.Add(this.label1);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.cboSchedual);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(866, 675);
            this.pnlCenter.TabIndex = 331;
            this.pnlCenter.WidthPercent = 0;
            // 
            // c1DockingTab1
            // 
            this.c1DockingTab1.Controls.Add(this.tabEmailReports);
            this.c1DockingTab1.Controls.Add(this.tabSMSReports);
            this.c1DockingTab1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1DockingTab1.Location = new System.Drawing.Point(13, 240);
            this.c1DockingTab1.MultiLine = true;
            this.c1DockingTab1.Name = "c1DockingTab1";
            this.c1DockingTab1.Padding = new System.Drawing.Point(6, 8);
            this.c1DockingTab1.SelectedTabBold = true;
            this.c1DockingTab1.Size = new System.Drawing.Size(839, 382);
            this.c1DockingTab1.TabAreaSpacing = 3;
            this.c1DockingTab1.TabIndex = 20064;
            this.c1DockingTab1.TabsShowFocusCues = false;
            this.c1DockingTab1.TabsSpacing = 8;
            this.c1DockingTab1.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2010;
            this.c1DockingTab1.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Blue;
            this.c1DockingTab1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Blue;
            // 
            // tabEmailReports
            // 
            this.tabEmailReports.Controls.Add(this.pnlEmailReports);
            this.tabEmailReports.Location = new System.Drawing.Point(1, 38);
            this.tabEmailReports.Name = "tabEmailReports";
            this.tabEmailReports.Size = new System.Drawing.Size(837, 343);
            this.tabEmailReports.TabIndex = 8;
            this.tabEmailReports.Tag = "7165";
            this.tabEmailReports.Text = "Reports By Email";
            // 
            // pnlEmailReports
            // 
            this.pnlEmailReports.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlEmailReports.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEmailReports.Controls.Add(this.pnlEInvoice);
            this.pnlEmailReports.Controls.Add(this.chkJounral);
            this.pnlEmailReports.Controls.Add(this.chkAdvancedDialySales);
            this.pnlEmailReports.Controls.Add(this.chkEmpOperations);
            this.pnlEmailReports.Controls.Add(this.checkBox12);
            this.pnlEmailReports.Controls.Add(this.checkBox7);
            this.pnlEmailReports.Controls.Add(this.checkBox2);
            this.pnlEmailReports.Controls.Add(this.checkBox11);
            this.pnlEmailReports.Controls.Add(this.checkBox3);
            this.pnlEmailReports.Controls.Add(this.checkBox10);
            this.pnlEmailReports.Controls.Add(this.checkBox1);
            this.pnlEmailReports.Controls.Add(this.checkBox8);
            this.pnlEmailReports.Controls.Add(this.checkBox4);
            this.pnlEmailReports.Controls.Add(this.checkBox5);
            this.pnlEmailReports.Controls.Add(this.checkBox9);
            this.pnlEmailReports.Controls.Add(this.checkBox6);
            this.pnlEmailReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEmailReports.Location = new System.Drawing.Point(0, 0);
            this.pnlEmailReports.Name = "pnlEmailReports";
            this.pnlEmailReports.Size = new System.Drawing.Size(837, 343);
            this.pnlEmailReports.TabIndex = 345;
            // 
            // chkJounral
            // 
            this.chkJounral.BackColor = System.Drawing.Color.Transparent;
            this.chkJounral.Checked = false;
            this.chkJounral.CheckedBackgroundImage = null;
            this.chkJounral.CheckedIcon = NResource.ChkBtn_on;
            this.chkJounral.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkJounral.DisableImage = null;
            this.chkJounral.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkJounral.ForeColor = System.Drawing.Color.Navy;
            this.chkJounral.Icon = NResource.ChkBtn_off;
            this.chkJounral.LanguageID = "8346";
            this.chkJounral.Location = new System.Drawing.Point(419, 244);
            this.chkJounral.Name = "chkJounral";
            this.chkJounral.Size = new System.Drawing.Size(198, 57);
            this.chkJounral.TabIndex = 20068;
            this.chkJounral.TagEx = null;
            this.chkJounral.Text = "Journals";
            this.chkJounral.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAdvancedDialySales
            // 
            this.chkAdvancedDialySales.BackColor = System.Drawing.Color.Transparent;
            this.chkAdvancedDialySales.Checked = false;
            this.chkAdvancedDialySales.CheckedBackgroundImage = null;
            this.chkAdvancedDialySales.CheckedIcon = NResource.ChkBtn_on;
            this.chkAdvancedDialySales.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkAdvancedDialySales.DisableImage = null;
            this.chkAdvancedDialySales.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAdvancedDialySales.ForeColor = System.Drawing.Color.Navy;
            this.chkAdvancedDialySales.Icon = NResource.ChkBtn_off;
            this.chkAdvancedDialySales.LanguageID = "8355";
            this.chkAdvancedDialySales.Location = new System.Drawing.Point(215, 244);
            this.chkAdvancedDialySales.Name = "chkAdvancedDialySales";
            this.chkAdvancedDialySales.Size = new System.Drawing.Size(198, 57);
            this.chkAdvancedDialySales.TabIndex = 20067;
            this.chkAdvancedDialySales.TagEx = null;
            this.chkAdvancedDialySales.Text = "Advanced Daily Sales";
            this.chkAdvancedDialySales.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkEmpOperations
            // 
            this.chkEmpOperations.BackColor = System.Drawing.Color.Transparent;
            this.chkEmpOperations.Checked = false;
            this.chkEmpOperations.CheckedBackgroundImage = null;
            this.chkEmpOperations.CheckedIcon = NResource.ChkBtn_on;
            this.chkEmpOperations.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkEmpOperations.DisableImage = null;
            this.chkEmpOperations.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEmpOperations.ForeColor = System.Drawing.Color.Navy;
            this.chkEmpOperations.Icon = NResource.ChkBtn_off;
            this.chkEmpOperations.LanguageID = "7554";
            this.chkEmpOperations.Location = new System.Drawing.Point(11, 244);
            this.chkEmpOperations.Name = "chkEmpOperations";
            this.chkEmpOperations.Size = new System.Drawing.Size(178, 57);
            this.chkEmpOperations.TabIndex = 20066;
            this.chkEmpOperations.TagEx = null;
            this.chkEmpOperations.Text = "Employee Operations Details Report";
            this.chkEmpOperations.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkEmpOperations.CheckedChanged += new System.EventHandler(this.emailReport_CheckedChanged);
            // 
            // checkBox12
            // 
            this.checkBox12.BackColor = System.Drawing.Color.Transparent;
            this.checkBox12.Checked = true;
            this.checkBox12.CheckedBackgroundImage = null;
            this.checkBox12.CheckedIcon = NResource.ChkBtn_on;
            this.checkBox12.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox12.DisableImage = null;
            this.checkBox12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox12.ForeColor = System.Drawing.Color.Navy;
            this.checkBox12.Icon = NResource.ChkBtn_off;
            this.checkBox12.LanguageID = "6059";
            this.checkBox12.Location = new System.Drawing.Point(11, 12);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(198, 67);
            this.checkBox12.TabIndex = 20064;
            this.checkBox12.TagEx = null;
            this.checkBox12.Text = "Summery";
            this.checkBox12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBox12.CheckedChanged += new System.EventHandler(this.emailReport_CheckedChanged);
            // 
            // checkBox7
            // 
            this.checkBox7.BackColor = System.Drawing.Color.Transparent;
            this.checkBox7.Checked = false;
            this.checkBox7.CheckedBackgroundImage = null;
            this.checkBox7.CheckedIcon = NResource.ChkBtn_on;
            this.checkBox7.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkBox7.DisableImage = null;
            this.checkBox7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox7.ForeColor = System.Drawing.Color.Navy;
            this.checkBox7.Icon = NResource.ChkBtn_off;
            this.checkBox7.LanguageID = "5802";
            this.checkBox7.Location = new System.Drawing.Point(419, 85);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(198, 67);
            this.checkBox7.TabIndex = 20063;
            this.checkBox7.TagEx = null;
            this.checkBox7.Text = "Sales by Employees";
            this.checkBox7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBox7.CheckedChanged += new System.EventHandler(this.emailReport_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.BackColor = System.Drawing.Color.Transparent;
            this.checkBox2.Checked = false;
            this.checkBox2.CheckedBackgroundImage = null;
            this.checkBox2.CheckedIcon = NResource.ChkBtn_on;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkBox2.DisableImage = null;
            this.checkBox2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox2.ForeColor = System.Drawing.Color.Navy;
            this.checkBox2.Icon = NResource.ChkBtn_off;
            this.checkBox2.LanguageID = "6064";
            this.checkBox2.Location = new System.Drawing.Point(215, 85);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(198, 67);
            this.checkBox2.TabIndex = 20054;
            this.checkBox2.TagEx = null;
            this.checkBox2.Text = "Detail Sales";
            this.checkBox2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.emailReport_CheckedChanged);
            // 
            // checkBox11
            // 
            this.checkBox11.BackColor = System.Drawing.Color.Transparent;
            this.checkBox11.Checked = false;
            this.checkBox11.CheckedBackgroundImage = null;
            this.checkBox11.CheckedIcon = NResource.ChkBtn_on;
            this.checkBox11.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkBox11.DisableImage = null;
            this.checkBox11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox11.ForeColor = System.Drawing.Color.Navy;
            this.checkBox11.Icon = NResource.ChkBtn_off;
            this.checkBox11.LanguageID = "1612";
            this.checkBox11.Location = new System.Drawing.Point(623, 158);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(198, 67);
            this.checkBox11.TabIndex = 20062;
            this.checkBox11.TagEx = null;
            this.checkBox11.Text = "Discount";
            this.checkBox11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBox11.CheckedChanged += new System.EventHandler(this.emailReport_CheckedChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.BackColor = System.Drawing.Color.Transparent;
            this.checkBox3.Checked = false;
            this.checkBox3.CheckedBackgroundImage = null;
            this.checkBox3.CheckedIcon = NResource.ChkBtn_on;
            this.checkBox3.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkBox3.DisableImage = null;
            this.checkBox3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox3.ForeColor = System.Drawing.Color.Navy;
            this.checkBox3.Icon = NResource.ChkBtn_off;
            this.checkBox3.LanguageID = "1875";
            this.checkBox3.Location = new System.Drawing.Point(419, 12);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(198, 67);
            this.checkBox3.TabIndex = 20055;
            this.checkBox3.TagEx = null;
            this.checkBox3.Text = "Sales Report for the day";
            this.checkBox3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.emailReport_CheckedChanged);
            // 
            // checkBox10
            // 
            this.checkBox10.BackColor = System.Drawing.Color.Transparent;
            this.checkBox10.Checked = false;
            this.checkBox10.CheckedBackgroundImage = null;
            this.checkBox10.CheckedIcon = NResource.ChkBtn_on;
            this.checkBox10.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkBox10.DisableImage = null;
            this.checkBox10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox10.ForeColor = System.Drawing.Color.Navy;
            this.checkBox10.Icon = NResource.ChkBtn_off;
            this.checkBox10.LanguageID = "6069";
            this.checkBox10.Location = new System.Drawing.Point(419, 158);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(198, 67);
            this.checkBox10.TabIndex = 20061;
            this.checkBox10.TagEx = null;
            this.checkBox10.Text = "Cancelled Order History";
            this.checkBox10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBox10.CheckedChanged += new System.EventHandler(this.emailReport_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.Checked = false;
            this.checkBox1.CheckedBackgroundImage = null;
            this.checkBox1.CheckedIcon = NResource.ChkBtn_on;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkBox1.DisableImage = null;
            this.checkBox1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.ForeColor = System.Drawing.Color.Navy;
            this.checkBox1.Icon = NResource.ChkBtn_off;
            this.checkBox1.LanguageID = "6060";
            this.checkBox1.Location = new System.Drawing.Point(215, 12);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(198, 67);
            this.checkBox1.TabIndex = 20053;
            this.checkBox1.TagEx = null;
            this.checkBox1.Text = "Total Sales";
            this.checkBox1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.emailReport_CheckedChanged);
            // 
            // checkBox8
            // 
            this.checkBox8.BackColor = System.Drawing.Color.Transparent;
            this.checkBox8.Checked = false;
            this.checkBox8.CheckedBackgroundImage = null;
            this.checkBox8.CheckedIcon = NResource.ChkBtn_on;
            this.checkBox8.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkBox8.DisableImage = null;
            this.checkBox8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox8.ForeColor = System.Drawing.Color.Navy;
            this.checkBox8.Icon = NResource.ChkBtn_off;
            this.checkBox8.LanguageID = "1137";
            this.checkBox8.Location = new System.Drawing.Point(623, 85);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(198, 67);
            this.checkBox8.TabIndex = 20060;
            this.checkBox8.TagEx = null;
            this.checkBox8.Text = "Delivery";
            this.checkBox8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBox8.CheckedChanged += new System.EventHandler(this.emailReport_CheckedChanged);
            // 
            // checkBox4
            // 
            this.checkBox4.BackColor = System.Drawing.Color.Transparent;
            this.checkBox4.Checked = false;
            this.checkBox4.CheckedBackgroundImage = null;
            this.checkBox4.CheckedIcon = NResource.ChkBtn_on;
            this.checkBox4.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkBox4.DisableImage = null;
            this.checkBox4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox4.ForeColor = System.Drawing.Color.Navy;
            this.checkBox4.Icon = NResource.ChkBtn_off;
            this.checkBox4.LanguageID = "6062";
            this.checkBox4.Location = new System.Drawing.Point(623, 12);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(198, 67);
            this.checkBox4.TabIndex = 20056;
            this.checkBox4.TagEx = null;
            this.checkBox4.Text = "Cashier Out";
            this.checkBox4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.emailReport_CheckedChanged);
            // 
            // checkBox5
            // 
            this.checkBox5.BackColor = System.Drawing.Color.Transparent;
            this.checkBox5.Checked = false;
            this.checkBox5.CheckedBackgroundImage = null;
            this.checkBox5.CheckedIcon = NResource.ChkBtn_on;
            this.checkBox5.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkBox5.DisableImage = null;
            this.checkBox5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox5.ForeColor = System.Drawing.Color.Navy;
            this.checkBox5.Icon = NResource.ChkBtn_off;
            this.checkBox5.LanguageID = "6063";
            this.checkBox5.Location = new System.Drawing.Point(11, 85);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(198, 67);
            this.checkBox5.TabIndex = 20059;
            this.checkBox5.TagEx = null;
            this.checkBox5.Text = "Cash-In/Out";
            this.checkBox5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.emailReport_CheckedChanged);
            // 
            // checkBox9
            // 
            this.checkBox9.BackColor = System.Drawing.Color.Transparent;
            this.checkBox9.Checked = false;
            this.checkBox9.CheckedBackgroundImage = null;
            this.checkBox9.CheckedIcon = NResource.ChkBtn_on;
            this.checkBox9.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkBox9.DisableImage = null;
            this.checkBox9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox9.ForeColor = System.Drawing.Color.Navy;
            this.checkBox9.Icon = NResource.ChkBtn_off;
            this.checkBox9.LanguageID = "6067";
            this.checkBox9.Location = new System.Drawing.Point(11, 158);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(198, 67);
            this.checkBox9.TabIndex = 20057;
            this.checkBox9.TagEx = null;
            this.checkBox9.Text = "Sales By Card Types";
            this.checkBox9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBox9.CheckedChanged += new System.EventHandler(this.emailReport_CheckedChanged);
            // 
            // checkBox6
            // 
            this.checkBox6.BackColor = System.Drawing.Color.Transparent;
            this.checkBox6.Checked = false;
            this.checkBox6.CheckedBackgroundImage = null;
            this.checkBox6.CheckedIcon = NResource.ChkBtn_on;
            this.checkBox6.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkBox6.DisableImage = null;
            this.checkBox6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox6.ForeColor = System.Drawing.Color.Navy;
            this.checkBox6.Icon = NResource.ChkBtn_off;
            this.checkBox6.LanguageID = "5257";
            this.checkBox6.Location = new System.Drawing.Point(215, 158);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(198, 67);
            this.checkBox6.TabIndex = 20058;
            this.checkBox6.TagEx = null;
            this.checkBox6.Text = "Gratuity";
            this.checkBox6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBox6.CheckedChanged += new System.EventHandler(this.emailReport_CheckedChanged);
            // 
            // tabSMSReports
            // 
            this.tabSMSReports.Controls.Add(this.pnlSMSReports);
            this.tabSMSReports.Location = new System.Drawing.Point(1, 38);
            this.tabSMSReports.Name = "tabSMSReports";
            this.tabSMSReports.Size = new System.Drawing.Size(837, 343);
            this.tabSMSReports.TabIndex = 12;
            this.tabSMSReports.Tag = "7166";
            this.tabSMSReports.Text = "Reports By SMS";
            // 
            // pnlSMSReports
            // 
            this.pnlSMSReports.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlSMSReports.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSMSReports.Controls.Add(this.chkOverShortCO);
            this.pnlSMSReports.Controls.Add(this.chkSmsCashierOut);
            this.pnlSMSReports.Controls.Add(this.groupSMS);
            this.pnlSMSReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSMSReports.Location = new System.Drawing.Point(0, 0);
            this.pnlSMSReports.Name = "pnlSMSReports";
            this.pnlSMSReports.Size = new System.Drawing.Size(837, 343);
            this.pnlSMSReports.TabIndex = 346;
            // 
            // chkOverShortCO
            // 
            this.chkOverShortCO.BackColor = System.Drawing.Color.Transparent;
            this.chkOverShortCO.Checked = true;
            this.chkOverShortCO.CheckedBackgroundImage = null;
            this.chkOverShortCO.CheckedIcon = NResource.ChkBtn_on;
            this.chkOverShortCO.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOverShortCO.DisableImage = null;
            this.chkOverShortCO.Enabled = false;
            this.chkOverShortCO.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOverShortCO.ForeColor = System.Drawing.Color.Red;
            this.chkOverShortCO.Icon = NResource.ChkBtn_off;
            this.chkOverShortCO.LanguageID = "6008";
            this.chkOverShortCO.Location = new System.Drawing.Point(625, 82);
            this.chkOverShortCO.Name = "chkOverShortCO";
            this.chkOverShortCO.Size = new System.Drawing.Size(198, 34);
            this.chkOverShortCO.TabIndex = 20068;
            this.chkOverShortCO.TagEx = null;
            this.chkOverShortCO.Text = "Cash Over/Short";
            this.chkOverShortCO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkSmsCashierOut
            // 
            this.chkSmsCashierOut.BackColor = System.Drawing.Color.Transparent;
            this.chkSmsCashierOut.Checked = false;
            this.chkSmsCashierOut.CheckedBackgroundImage = null;
            this.chkSmsCashierOut.CheckedIcon = NResource.ChkBtn_on;
            this.chkSmsCashierOut.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSmsCashierOut.DisableImage = null;
            this.chkSmsCashierOut.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSmsCashierOut.ForeColor = System.Drawing.Color.Navy;
            this.chkSmsCashierOut.Icon = NResource.ChkBtn_off;
            this.chkSmsCashierOut.LanguageID = "6062";
            this.chkSmsCashierOut.Location = new System.Drawing.Point(7, 9);
            this.chkSmsCashierOut.Name = "chkSmsCashierOut";
            this.chkSmsCashierOut.Size = new System.Drawing.Size(248, 45);
            this.chkSmsCashierOut.TabIndex = 20057;
            this.chkSmsCashierOut.TagEx = null;
            this.chkSmsCashierOut.Text = "Cashier Out";
            this.chkSmsCashierOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkSmsCashierOut.CheckedChanged += new System.EventHandler(this.chkSmsCashierOut_CheckedChanged);
            // 
            // groupSMS
            // 
            this.groupSMS.Controls.Add(this.chkRefundCO);
            this.groupSMS.Controls.Add(this.chkCancelledCO);
            this.groupSMS.Controls.Add(this.chkDiscountCO);
            this.groupSMS.Controls.Add(this.chkVoidCO);
            this.groupSMS.Controls.Add(this.chkTotalOtherCO);
            this.groupSMS.Controls.Add(this.chkTotalPointCO);
            this.groupSMS.Controls.Add(this.chkTotalGiftCO);
            this.groupSMS.Controls.Add(this.chkTotalHouseCO);
            this.groupSMS.Controls.Add(this.chkTotalCheckCO);
            this.groupSMS.Controls.Add(this.chkTotalCardsCO);
            this.groupSMS.Controls.Add(this.chkTotalCashCO);
            this.groupSMS.Controls.Add(this.chkTotalSalesCO);
            this.groupSMS.Enabled = false;
            this.groupSMS.Location = new System.Drawing.Point(7, 60);
            this.groupSMS.Name = "groupSMS";
            this.groupSMS.Size = new System.Drawing.Size(816, 178);
            this.groupSMS.TabIndex = 455;
            this.groupSMS.TabStop = false;
            this.groupSMS.Tag = "7167";
            this.groupSMS.Text = "Sending Options";
            // 
            // chkRefundCO
            // 
            this.chkRefundCO.BackColor = System.Drawing.Color.Transparent;
            this.chkRefundCO.Checked = false;
            this.chkRefundCO.CheckedBackgroundImage = null;
            this.chkRefundCO.CheckedIcon = NResource.ChkBtn_on;
            this.chkRefundCO.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkRefundCO.DisableImage = null;
            this.chkRefundCO.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRefundCO.ForeColor = System.Drawing.Color.SaddleBrown;
            this.chkRefundCO.Icon = NResource.ChkBtn_off;
            this.chkRefundCO.LanguageID = "5998";
            this.chkRefundCO.Location = new System.Drawing.Point(414, 142);
            this.chkRefundCO.Name = "chkRefundCO";
            this.chkRefundCO.Size = new System.Drawing.Size(198, 34);
            this.chkRefundCO.TabIndex = 20069;
            this.chkRefundCO.TagEx = null;
            this.chkRefundCO.Text = "Refund Total";
            this.chkRefundCO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkCancelledCO
            // 
            this.chkCancelledCO.BackColor = System.Drawing.Color.Transparent;
            this.chkCancelledCO.Checked = false;
            this.chkCancelledCO.CheckedBackgroundImage = null;
            this.chkCancelledCO.CheckedIcon = NResource.ChkBtn_on;
            this.chkCancelledCO.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkCancelledCO.DisableImage = null;
            this.chkCancelledCO.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCancelledCO.ForeColor = System.Drawing.Color.SaddleBrown;
            this.chkCancelledCO.Icon = NResource.ChkBtn_off;
            this.chkCancelledCO.LanguageID = "7073";
            this.chkCancelledCO.Location = new System.Drawing.Point(414, 102);
            this.chkCancelledCO.Name = "chkCancelledCO";
            this.chkCancelledCO.Size = new System.Drawing.Size(198, 34);
            this.chkCancelledCO.TabIndex = 20068;
            this.chkCancelledCO.TagEx = null;
            this.chkCancelledCO.Text = "Cancelled Total";
            this.chkCancelledCO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDiscountCO
            // 
            this.chkDiscountCO.BackColor = System.Drawing.Color.Transparent;
            this.chkDiscountCO.Checked = false;
            this.chkDiscountCO.CheckedBackgroundImage = null;
            this.chkDiscountCO.CheckedIcon = NResource.ChkBtn_on;
            this.chkDiscountCO.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDiscountCO.DisableImage = null;
            this.chkDiscountCO.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDiscountCO.ForeColor = System.Drawing.Color.SaddleBrown;
            this.chkDiscountCO.Icon = NResource.ChkBtn_off;
            this.chkDiscountCO.LanguageID = "6046";
            this.chkDiscountCO.Location = new System.Drawing.Point(414, 22);
            this.chkDiscountCO.Name = "chkDiscountCO";
            this.chkDiscountCO.Size = new System.Drawing.Size(198, 34);
            this.chkDiscountCO.TabIndex = 20067;
            this.chkDiscountCO.TagEx = null;
            this.chkDiscountCO.Text = "Discount Total";
            this.chkDiscountCO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkVoidCO
            // 
            this.chkVoidCO.BackColor = System.Drawing.Color.Transparent;
            this.chkVoidCO.Checked = false;
            this.chkVoidCO.CheckedBackgroundImage = null;
            this.chkVoidCO.CheckedIcon = NResource.ChkBtn_on;
            this.chkVoidCO.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkVoidCO.DisableImage = null;
            this.chkVoidCO.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkVoidCO.ForeColor = System.Drawing.Color.SaddleBrown;
            this.chkVoidCO.Icon = NResource.ChkBtn_off;
            this.chkVoidCO.LanguageID = "5999";
            this.chkVoidCO.Location = new System.Drawing.Point(414, 62);
            this.chkVoidCO.Name = "chkVoidCO";
            this.chkVoidCO.Size = new System.Drawing.Size(198, 34);
            this.chkVoidCO.TabIndex = 20066;
            this.chkVoidCO.TagEx = null;
            this.chkVoidCO.Text = "Void Total";
            this.chkVoidCO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkTotalOtherCO
            // 
            this.chkTotalOtherCO.BackColor = System.Drawing.Color.Transparent;
            this.chkTotalOtherCO.Checked = false;
            this.chkTotalOtherCO.CheckedBackgroundImage = null;
            this.chkTotalOtherCO.CheckedIcon = NResource.ChkBtn_on;
            this.chkTotalOtherCO.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkTotalOtherCO.DisableImage = null;
            this.chkTotalOtherCO.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTotalOtherCO.ForeColor = System.Drawing.Color.DarkBlue;
            this.chkTotalOtherCO.Icon = NResource.ChkBtn_off;
            this.chkTotalOtherCO.LanguageID = "7173";
            this.chkTotalOtherCO.Location = new System.Drawing.Point(210, 142);
            this.chkTotalOtherCO.Name = "chkTotalOtherCO";
            this.chkTotalOtherCO.Size = new System.Drawing.Size(198, 34);
            this.chkTotalOtherCO.TabIndex = 20065;
            this.chkTotalOtherCO.TagEx = null;
            this.chkTotalOtherCO.Text = "Total Other Sales";
            this.chkTotalOtherCO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkTotalPointCO
            // 
            this.chkTotalPointCO.BackColor = System.Drawing.Color.Transparent;
            this.chkTotalPointCO.Checked = false;
            this.chkTotalPointCO.CheckedBackgroundImage = null;
            this.chkTotalPointCO.CheckedIcon = NResource.ChkBtn_on;
            this.chkTotalPointCO.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkTotalPointCO.DisableImage = null;
            this.chkTotalPointCO.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTotalPointCO.ForeColor = System.Drawing.Color.DarkBlue;
            this.chkTotalPointCO.Icon = NResource.ChkBtn_off;
            this.chkTotalPointCO.LanguageID = "7172";
            this.chkTotalPointCO.Location = new System.Drawing.Point(210, 102);
            this.chkTotalPointCO.Name = "chkTotalPointCO";
            this.chkTotalPointCO.Size = new System.Drawing.Size(198, 34);
            this.chkTotalPointCO.TabIndex = 20064;
            this.chkTotalPointCO.TagEx = null;
            this.chkTotalPointCO.Text = "Total Point Sales";
            this.chkTotalPointCO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkTotalGiftCO
            // 
            this.chkTotalGiftCO.BackColor = System.Drawing.Color.Transparent;
            this.chkTotalGiftCO.Checked = false;
            this.chkTotalGiftCO.CheckedBackgroundImage = null;
            this.chkTotalGiftCO.CheckedIcon = NResource.ChkBtn_on;
            this.chkTotalGiftCO.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkTotalGiftCO.DisableImage = null;
            this.chkTotalGiftCO.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTotalGiftCO.ForeColor = System.Drawing.Color.DarkBlue;
            this.chkTotalGiftCO.Icon = NResource.ChkBtn_off;
            this.chkTotalGiftCO.LanguageID = "7170";
            this.chkTotalGiftCO.Location = new System.Drawing.Point(210, 22);
            this.chkTotalGiftCO.Name = "chkTotalGiftCO";
            this.chkTotalGiftCO.Size = new System.Drawing.Size(198, 34);
            this.chkTotalGiftCO.TabIndex = 20063;
            this.chkTotalGiftCO.TagEx = null;
            this.chkTotalGiftCO.Text = "Total Gift Card Sales";
            this.chkTotalGiftCO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkTotalHouseCO
            // 
            this.chkTotalHouseCO.BackColor = System.Drawing.Color.Transparent;
            this.chkTotalHouseCO.Checked = false;
            this.chkTotalHouseCO.CheckedBackgroundImage = null;
            this.chkTotalHouseCO.CheckedIcon = NResource.ChkBtn_on;
            this.chkTotalHouseCO.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkTotalHouseCO.DisableImage = null;
            this.chkTotalHouseCO.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTotalHouseCO.ForeColor = System.Drawing.Color.DarkBlue;
            this.chkTotalHouseCO.Icon = NResource.ChkBtn_off;
            this.chkTotalHouseCO.LanguageID = "7171";
            this.chkTotalHouseCO.Location = new System.Drawing.Point(210, 62);
            this.chkTotalHouseCO.Name = "chkTotalHouseCO";
            this.chkTotalHouseCO.Size = new System.Drawing.Size(198, 34);
            this.chkTotalHouseCO.TabIndex = 20062;
            this.chkTotalHouseCO.TagEx = null;
            this.chkTotalHouseCO.Text = "Total House Account Sales";
            this.chkTotalHouseCO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkTotalCheckCO
            // 
            this.chkTotalCheckCO.BackColor = System.Drawing.Color.Transparent;
            this.chkTotalCheckCO.Checked = false;
            this.chkTotalCheckCO.CheckedBackgroundImage = null;
            this.chkTotalCheckCO.CheckedIcon = NResource.ChkBtn_on;
            this.chkTotalCheckCO.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkTotalCheckCO.DisableImage = null;
            this.chkTotalCheckCO.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTotalCheckCO.ForeColor = System.Drawing.Color.DarkBlue;
            this.chkTotalCheckCO.Icon = NResource.ChkBtn_off;
            this.chkTotalCheckCO.LanguageID = "7169";
            this.chkTotalCheckCO.Location = new System.Drawing.Point(6, 142);
            this.chkTotalCheckCO.Name = "chkTotalCheckCO";
            this.chkTotalCheckCO.Size = new System.Drawing.Size(198, 34);
            this.chkTotalCheckCO.TabIndex = 20061;
            this.chkTotalCheckCO.TagEx = null;
            this.chkTotalCheckCO.Text = "Total Check Sales";
            this.chkTotalCheckCO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkTotalCardsCO
            // 
            this.chkTotalCardsCO.BackColor = System.Drawing.Color.Transparent;
            this.chkTotalCardsCO.Checked = false;
            this.chkTotalCardsCO.CheckedBackgroundImage = null;
            this.chkTotalCardsCO.CheckedIcon = NResource.ChkBtn_on;
            this.chkTotalCardsCO.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkTotalCardsCO.DisableImage = null;
            this.chkTotalCardsCO.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTotalCardsCO.ForeColor = System.Drawing.Color.DarkBlue;
            this.chkTotalCardsCO.Icon = NResource.ChkBtn_off;
            this.chkTotalCardsCO.LanguageID = "7168";
            this.chkTotalCardsCO.Location = new System.Drawing.Point(6, 102);
            this.chkTotalCardsCO.Name = "chkTotalCardsCO";
            this.chkTotalCardsCO.Size = new System.Drawing.Size(198, 34);
            this.chkTotalCardsCO.TabIndex = 20060;
            this.chkTotalCardsCO.TagEx = null;
            this.chkTotalCardsCO.Text = "Total Card Sales";
            this.chkTotalCardsCO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkTotalCashCO
            // 
            this.chkTotalCashCO.BackColor = System.Drawing.Color.Transparent;
            this.chkTotalCashCO.Checked = false;
            this.chkTotalCashCO.CheckedBackgroundImage = null;
            this.chkTotalCashCO.CheckedIcon = NResource.ChkBtn_on;
            this.chkTotalCashCO.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkTotalCashCO.DisableImage = null;
            this.chkTotalCashCO.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTotalCashCO.ForeColor = System.Drawing.Color.DarkBlue;
            this.chkTotalCashCO.Icon = NResource.ChkBtn_off;
            this.chkTotalCashCO.LanguageID = "5406";
            this.chkTotalCashCO.Location = new System.Drawing.Point(6, 62);
            this.chkTotalCashCO.Name = "chkTotalCashCO";
            this.chkTotalCashCO.Size = new System.Drawing.Size(198, 34);
            this.chkTotalCashCO.TabIndex = 20059;
            this.chkTotalCashCO.TagEx = null;
            this.chkTotalCashCO.Text = "Total Cash Sales";
            this.chkTotalCashCO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkTotalSalesCO
            // 
            this.chkTotalSalesCO.BackColor = System.Drawing.Color.Transparent;
            this.chkTotalSalesCO.Checked = true;
            this.chkTotalSalesCO.CheckedBackgroundImage = null;
            this.chkTotalSalesCO.CheckedIcon = NResource.ChkBtn_on;
            this.chkTotalSalesCO.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTotalSalesCO.DisableImage = null;
            this.chkTotalSalesCO.Enabled = false;
            this.chkTotalSalesCO.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTotalSalesCO.ForeColor = System.Drawing.Color.DarkBlue;
            this.chkTotalSalesCO.Icon = NResource.ChkBtn_off;
            this.chkTotalSalesCO.LanguageID = "6060";
            this.chkTotalSalesCO.Location = new System.Drawing.Point(6, 22);
            this.chkTotalSalesCO.Name = "chkTotalSalesCO";
            this.chkTotalSalesCO.Size = new System.Drawing.Size(198, 34);
            this.chkTotalSalesCO.TabIndex = 20058;
            this.chkTotalSalesCO.TagEx = null;
            this.chkTotalSalesCO.Text = "Total Sales";
            this.chkTotalSalesCO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPhoneNumber
            // 
            this.txtPhoneNumber.BASDCODE = "";
            this.txtPhoneNumber.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtPhoneNumber.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtPhoneNumber.Location = new System.Drawing.Point(252, 96);
            this.txtPhoneNumber.MaxLength = 5000;
            this.txtPhoneNumber.Multiline = true;
            this.txtPhoneNumber.Name = "txtPhoneNumber";
            this.txtPhoneNumber.NoEnter = false;
            this.txtPhoneNumber.Size = new System.Drawing.Size(286, 80);
            this.txtPhoneNumber.TabIndex = 20063;
            // 
            // posLabel1
            // 
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(38, 112);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(159, 21);
            this.posLabel1.TabIndex = 20062;
            this.posLabel1.Tag = "1267";
            this.posLabel1.Text = "Phone Number";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSend
            // 
            this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSend.BackColor = System.Drawing.Color.Transparent;
            this.btnSend.BackgroundImage = NResource._1btnON_116x58;
            this.btnSend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSend.DisableForeColor = System.Drawing.Color.White;
            this.btnSend.DisableImage = NResource._1btnOFF_116x58;
            this.btnSend.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSend.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSend.LanguageID = "6051";
            this.btnSend.Location = new System.Drawing.Point(614, 628);
            this.btnSend.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSend.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(116, 38);
            this.btnSend.TabIndex = 20061;
            this.btnSend.TabStop = false;
            this.btnSend.Text = "Force Send";
            this.btnSend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.BackColor = System.Drawing.Color.Transparent;
            this.btnApply.BackgroundImage = NResource._1btnON_116x58;
            this.btnApply.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnApply.DisableForeColor = System.Drawing.Color.White;
            this.btnApply.DisableImage = NResource._1btnOFF_116x58;
            this.btnApply.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnApply.LanguageID = "1162";
            this.btnApply.Location = new System.Drawing.Point(736, 628);
            this.btnApply.MouseDownForeColor = System.Drawing.Color.White;
            this.btnApply.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(116, 38);
            this.btnApply.TabIndex = 20060;
            this.btnApply.TabStop = false;
            this.btnApply.Text = "Apply";
            this.btnApply.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // txtEmail
            // 
            this.txtEmail.BASDCODE = "";
            this.txtEmail.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtEmail.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtEmail.Location = new System.Drawing.Point(252, 10);
            this.txtEmail.MaxLength = 5000;
            this.txtEmail.Multiline = true;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.NoEnter = false;
            this.txtEmail.Size = new System.Drawing.Size(286, 80);
            this.txtEmail.TabIndex = 20057;
            // 
            // label1
            // 
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(38, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(159, 21);
            this.label1.TabIndex = 20056;
            this.label1.Tag = "6045";
            this.label1.Text = "Email";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(38, 194);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(154, 21);
            this.label3.TabIndex = 20055;
            this.label3.Tag = "6052";
            this.label3.Text = "Send Schedule";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboSchedual
            // 
            this.cboSchedual.BackColor = System.Drawing.Color.White;
            this.cboSchedual.CODE = "";
            this.cboSchedual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSchedual.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cboSchedual.FormatString = "D";
            this.cboSchedual.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cboSchedual.Location = new System.Drawing.Point(252, 187);
            this.cboSchedual.Name = "cboSchedual";
            this.cboSchedual.Size = new System.Drawing.Size(286, 31);
            this.cboSchedual.SQL = "";
            this.cboSchedual.TabIndex = 20054;
            this.cboSchedual.SelectedIndexChanged += new System.EventHandler(this.cboSchedual_SelectedIndexChanged);
            // 
            // pnlEInvoice
            // 
            this.pnlEInvoice.Controls.Add(this.chkKSAUFailedReport);
            this.pnlEInvoice.Location = new System.Drawing.Point(615, 243);
            this.pnlEInvoice.Name = "pnlEInvoice";
            this.pnlEInvoice.Searchable = false;
            this.pnlEInvoice.SearchControl = null;
            this.pnlEInvoice.Size = new System.Drawing.Size(222, 100);
            this.pnlEInvoice.TabIndex = 20069;
            // 
            // chkKSAUFailedReport
            // 
            this.chkKSAUFailedReport.BackColor = System.Drawing.Color.Transparent;
            this.chkKSAUFailedReport.Checked = false;
            this.chkKSAUFailedReport.CheckedBackgroundImage = null;
            this.chkKSAUFailedReport.CheckedIcon = NResource.ChkBtn_on;
            this.chkKSAUFailedReport.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkKSAUFailedReport.DisableImage = null;
            this.chkKSAUFailedReport.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkKSAUFailedReport.ForeColor = System.Drawing.Color.Navy;
            this.chkKSAUFailedReport.Icon = NResource.ChkBtn_off;
            this.chkKSAUFailedReport.LanguageID = "9065";
            this.chkKSAUFailedReport.Location = new System.Drawing.Point(3, 3);
            this.chkKSAUFailedReport.Name = "chkKSAUFailedReport";
            this.chkKSAUFailedReport.Size = new System.Drawing.Size(198, 57);
            this.chkKSAUFailedReport.TabIndex = 20069;
            this.chkKSAUFailedReport.TagEx = null;
            this.chkKSAUFailedReport.Text = "KSA E-Invoice Failed Report";
            this.chkKSAUFailedReport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_CODE_SEND_REPORTS
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(886, 800);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_CODE_SEND_REPORTS";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.F_CODE_SEND_REPORTS_Load);
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).EndInit();
            this.c1DockingTab1.ResumeLayout(false);
            this.tabEmailReports.ResumeLayout(false);
            this.pnlEmailReports.ResumeLayout(false);
            this.tabSMSReports.ResumeLayout(false);
            this.pnlSMSReports.ResumeLayout(false);
            this.groupSMS.ResumeLayout(false);
            this.pnlEInvoice.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel lbTitle;
        private ZENMETOR.Util.POSPanel posPanel11;
        private ZENMETOR.Util.POSLabel lblMessage;
        private System.Windows.Forms.PictureBox lbl_memoicon;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSend;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnApply;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton checkBox1;
        public ZENMETOR.Util.POSComboBox cboSchedual;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton checkBox3;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton checkBox2;
        public ZENMETOR.Util.POSTextBox txtEmail;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton checkBox11;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton checkBox10;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton checkBox8;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton checkBox5;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton checkBox6;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton checkBox9;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton checkBox4;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton checkBox7;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton checkBox12;
        public ZENMETOR.Util.POSTextBox txtPhoneNumber;
        private ZENMETOR.Util.POSLabel posLabel1;
        private C1.Win.C1Command.C1DockingTab c1DockingTab1;
        private C1.Win.C1Command.C1DockingTabPage tabEmailReports;
        private System.Windows.Forms.Panel pnlEmailReports;
        private C1.Win.C1Command.C1DockingTabPage tabSMSReports;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkSmsCashierOut;
        private System.Windows.Forms.GroupBox groupSMS;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTotalSalesCO;
        private System.Windows.Forms.Panel pnlSMSReports;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkRefundCO;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCancelledCO;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDiscountCO;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkVoidCO;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTotalOtherCO;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTotalPointCO;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTotalGiftCO;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTotalHouseCO;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTotalCheckCO;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTotalCardsCO;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTotalCashCO;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkOverShortCO;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkEmpOperations;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkJounral;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkAdvancedDialySales;
        private ZENMETOR.Util.POSFlowLayoutPanel pnlEInvoice;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkKSAUFailedReport;
    }
}
