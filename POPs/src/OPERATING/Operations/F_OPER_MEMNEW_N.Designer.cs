namespace POPs.OPERATING.Operations
{
    partial class F_OPER_MEMNEW_N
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OPER_MEMNEW_N));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.c1DockingTab1 = new C1.Win.C1Command.C1DockingTab();
            this.tabGeneralInfo = new C1.Win.C1Command.C1DockingTabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.posLabel17 = new ZENMETOR.Util.POSLabel();
            this.tbBRN = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel16 = new ZENMETOR.Util.POSLabel();
            this.tbCountryCode = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.tbEportalNum = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.tbTRN = new ZENMETOR.Util.POSMaskEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkTextMessage = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkEmail = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.lbShift = new ZENMETOR.Util.POSLabel();
            this.lbEmail = new ZENMETOR.Util.POSLabel();
            this.txtEmail = new ZENMETOR.Util.POSMaskEdit();
            this.lbPhoneNumber = new ZENMETOR.Util.POSLabel();
            this.lbMobile = new ZENMETOR.Util.POSLabel();
            this.txtMobile = new ZENMETOR.Util.POSMaskEdit();
            this.txtTel = new ZENMETOR.Util.POSMaskEdit();
            this.chkNotUse = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.rtnFemale = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rtnMale = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.posLabel24 = new ZENMETOR.Util.POSLabel();
            this.posLabel23 = new ZENMETOR.Util.POSLabel();
            this.lbFirstName = new ZENMETOR.Util.POSLabel();
            this.lbSex = new ZENMETOR.Util.POSLabel();
            this.lbMembershipCard = new ZENMETOR.Util.POSLabel();
            this.lbMiddleName = new ZENMETOR.Util.POSLabel();
            this.lbLastName = new ZENMETOR.Util.POSLabel();
            this.lbMemberGroup = new ZENMETOR.Util.POSLabel();
            this.cbGroup = new ZENMETOR.Util.POSComboBox();
            this.txtMemCard = new ZENMETOR.Util.POSMaskEdit();
            this.txtMidname = new ZENMETOR.Util.POSMaskEdit();
            this.txtFirstname = new ZENMETOR.Util.POSMaskEdit();
            this.txtLastname = new ZENMETOR.Util.POSMaskEdit();
            this.tabAddresses = new C1.Win.C1Command.C1DockingTabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lsv_locations = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.pbbImgButton2 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lbStreet = new ZENMETOR.Util.POSLabel();
            this.tabMembershipInfo = new C1.Win.C1Command.C1DockingTabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.txtHouseAcctLimit = new ZENMETOR.Util.POSMaskEdit();
            this.btnCustomer = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lbOccupation = new ZENMETOR.Util.POSLabel();
            this.lbMemo = new ZENMETOR.Util.POSLabel();
            this.lbEmployee = new ZENMETOR.Util.POSLabel();
            this.lbAnniversary = new ZENMETOR.Util.POSLabel();
            this.lbBirthday = new ZENMETOR.Util.POSLabel();
            this.lbNameShown = new ZENMETOR.Util.POSLabel();
            this.txtMemo = new ZENMETOR.Util.POSMaskEdit();
            this.dtAniver = new ZENMETOR.Util.POSDTPicker();
            this.dtBirth = new ZENMETOR.Util.POSDTPicker();
            this.cbJob = new ZENMETOR.Util.POSComboBox();
            this.txtEmp = new ZENMETOR.Util.POSMaskEdit();
            this.txtNameShown = new ZENMETOR.Util.POSMaskEdit();
            this.lbTotalPoint = new ZENMETOR.Util.POSLabel();
            this.lbRedeemedPoint = new ZENMETOR.Util.POSLabel();
            this.lbRemainingPoint = new ZENMETOR.Util.POSLabel();
            this.txtRemainpoint = new ZENMETOR.Util.POSMaskEdit();
            this.txtUsepoint = new ZENMETOR.Util.POSMaskEdit();
            this.txtAddpoint = new ZENMETOR.Util.POSMaskEdit();
            this.chkHouseAccount = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbVirtualKeyboard1 = new ZENMETOR.Util.BASE.PBVirtualKeyboard();
            this.posLabel29 = new ZENMETOR.Util.POSLabel();
            this.posLabel28 = new ZENMETOR.Util.POSLabel();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.posPanel10 = new ZENMETOR.Util.POSPanel();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.posLabel8 = new ZENMETOR.Util.POSLabel();
            this.posLabel9 = new ZENMETOR.Util.POSLabel();
            this.posLabel10 = new ZENMETOR.Util.POSLabel();
            this.posLabel11 = new ZENMETOR.Util.POSLabel();
            this.posLabel12 = new ZENMETOR.Util.POSLabel();
            this.posLabel13 = new ZENMETOR.Util.POSLabel();
            this.posLabel14 = new ZENMETOR.Util.POSLabel();
            this.posLabel15 = new ZENMETOR.Util.POSLabel();
            this.poSc1Button1 = new ZENMETOR.Util.POSc1Button();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.posTableLayoutPanel1 = new ZENMETOR.Util.POSTableLayoutPanel();
            this.PBBImgButton1 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).BeginInit();
            this.c1DockingTab1.SuspendLayout();
            this.tabGeneralInfo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabAddresses.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabMembershipInfo.SuspendLayout();
            this.panel5.SuspendLayout();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.c1DockingTab1);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.pbVirtualKeyboard1);
            this.pnlCenter.Controls.Add(this.posLabel29);
            this.pnlCenter.Controls.Add(this.posLabel28);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 330;
            this.pnlCenter.WidthPercent = 0;
            // 
            // c1DockingTab1
            // 
            this.c1DockingTab1.Controls.Add(this.tabGeneralInfo);
            this.c1DockingTab1.Controls.Add(this.tabAddresses);
            this.c1DockingTab1.Controls.Add(this.tabMembershipInfo);
            this.c1DockingTab1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1DockingTab1.Location = new System.Drawing.Point(11, 3);
            this.c1DockingTab1.MultiLine = true;
            this.c1DockingTab1.Name = "c1DockingTab1";
            this.c1DockingTab1.Padding = new System.Drawing.Point(6, 8);
            this.c1DockingTab1.SelectedTabBold = true;
            this.c1DockingTab1.Size = new System.Drawing.Size(887, 420);
            this.c1DockingTab1.TabAreaSpacing = 3;
            this.c1DockingTab1.TabIndex = 20059;
            this.c1DockingTab1.TabsShowFocusCues = false;
            this.c1DockingTab1.TabsSpacing = 8;
            this.c1DockingTab1.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2010;
            this.c1DockingTab1.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Black;
            this.c1DockingTab1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Black;
            // 
            // tabGeneralInfo
            // 
            this.tabGeneralInfo.Controls.Add(this.panel3);
            this.tabGeneralInfo.Location = new System.Drawing.Point(1, 38);
            this.tabGeneralInfo.Name = "tabGeneralInfo";
            this.tabGeneralInfo.Size = new System.Drawing.Size(885, 381);
            this.tabGeneralInfo.TabIndex = 0;
            this.tabGeneralInfo.Text = "General Information";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Gainsboro;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.posLabel17);
            this.panel3.Controls.Add(this.tbBRN);
            this.panel3.Controls.Add(this.posLabel16);
            this.panel3.Controls.Add(this.tbCountryCode);
            this.panel3.Controls.Add(this.posLabel5);
            this.panel3.Controls.Add(this.tbEportalNum);
            this.panel3.Controls.Add(this.posLabel2);
            this.panel3.Controls.Add(this.tbTRN);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.chkTextMessage);
            this.panel3.Controls.Add(this.chkEmail);
            this.panel3.Controls.Add(this.lbShift);
            this.panel3.Controls.Add(this.lbEmail);
            this.panel3.Controls.Add(this.txtEmail);
            this.panel3.Controls.Add(this.lbPhoneNumber);
            this.panel3.Controls.Add(this.lbMobile);
            this.panel3.Controls.Add(this.txtMobile);
            this.panel3.Controls.Add(this.txtTel);
            this.panel3.Controls.Add(this.chkNotUse);
            this.panel3.Controls.Add(this.rtnFemale);
            this.panel3.Controls.Add(this.rtnMale);
            this.panel3.Controls.Add(this.posLabel24);
            this.panel3.Controls.Add(this.posLabel23);
            this.panel3.Controls.Add(this.lbFirstName);
            this.panel3.Controls.Add(this.lbSex);
            this.panel3.Controls.Add(this.lbMembershipCard);
            this.panel3.Controls.Add(this.lbMiddleName);
            this.panel3.Controls.Add(this.lbLastName);
            this.panel3.Controls.Add(this.lbMemberGroup);
            this.panel3.Controls.Add(this.cbGroup);
            this.panel3.Controls.Add(this.txtMemCard);
            this.panel3.Controls.Add(this.txtMidname);
            this.panel3.Controls.Add(this.txtFirstname);
            this.panel3.Controls.Add(this.txtLastname);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(885, 381);
            this.panel3.TabIndex = 341;
            // 
            // posLabel17
            // 
            this.posLabel17.AutoSize = true;
            this.posLabel17.Export = false;
            this.posLabel17.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.posLabel17.ForeColor = System.Drawing.Color.Navy;
            this.posLabel17.IsFlexible = false;
            this.posLabel17.Location = new System.Drawing.Point(464, 158);
            this.posLabel17.Name = "posLabel17";
            this.posLabel17.Size = new System.Drawing.Size(29, 13);
            this.posLabel17.TabIndex = 533;
            this.posLabel17.Tag = "";
            this.posLabel17.Text = "BRN";
            // 
            // tbBRN
            // 
            this.tbBRN.BackColor = System.Drawing.Color.White;
            this.tbBRN.BASDCODE = "";
            this.tbBRN.Font = new System.Drawing.Font("Arial", 14F);
            this.tbBRN.FORMATSTRING = null;
            this.tbBRN.Location = new System.Drawing.Point(568, 149);
            this.tbBRN.Masked = ZENMETOR.Util.POSMaskEdit.PMask.NONE;
            this.tbBRN.MaxLength = 16;
            this.tbBRN.Name = "tbBRN";
            this.tbBRN.NoEnter = true;
            this.tbBRN.Size = new System.Drawing.Size(308, 29);
            this.tbBRN.TabIndex = 532;
            // 
            // posLabel16
            // 
            this.posLabel16.AutoSize = true;
            this.posLabel16.Export = false;
            this.posLabel16.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.posLabel16.ForeColor = System.Drawing.Color.Navy;
            this.posLabel16.IsFlexible = false;
            this.posLabel16.Location = new System.Drawing.Point(9, 304);
            this.posLabel16.Name = "posLabel16";
            this.posLabel16.Size = new System.Drawing.Size(83, 13);
            this.posLabel16.TabIndex = 531;
            this.posLabel16.Tag = "6174";
            this.posLabel16.Text = "Country Code";
            // 
            // tbCountryCode
            // 
            this.tbCountryCode.BackColor = System.Drawing.Color.White;
            this.tbCountryCode.BASDCODE = "";
            this.tbCountryCode.Font = new System.Drawing.Font("Arial", 14F);
            this.tbCountryCode.FORMATSTRING = null;
            this.tbCountryCode.Location = new System.Drawing.Point(135, 296);
            this.tbCountryCode.Masked = ZENMETOR.Util.POSMaskEdit.PMask.DIGIT;
            this.tbCountryCode.MaxLength = 16;
            this.tbCountryCode.Name = "tbCountryCode";
            this.tbCountryCode.NoEnter = true;
            this.tbCountryCode.Size = new System.Drawing.Size(305, 29);
            this.tbCountryCode.TabIndex = 530;
            // 
            // posLabel5
            // 
            this.posLabel5.AutoSize = true;
            this.posLabel5.Export = false;
            this.posLabel5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.posLabel5.ForeColor = System.Drawing.Color.Navy;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(464, 183);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(163, 13);
            this.posLabel5.TabIndex = 529;
            this.posLabel5.Tag = "8698";
            this.posLabel5.Text = "Egypt E-Portal Id (14 digits)";
            this.posLabel5.Visible = false;
            // 
            // tbEportalNum
            // 
            this.tbEportalNum.BackColor = System.Drawing.Color.White;
            this.tbEportalNum.BASDCODE = "";
            this.tbEportalNum.Font = new System.Drawing.Font("Arial", 14F);
            this.tbEportalNum.FORMATSTRING = null;
            this.tbEportalNum.Location = new System.Drawing.Point(567, 199);
            this.tbEportalNum.Masked = ZENMETOR.Util.POSMaskEdit.PMask.NUMBER;
            this.tbEportalNum.MaxLength = 14;
            this.tbEportalNum.Name = "tbEportalNum";
            this.tbEportalNum.NoEnter = true;
            this.tbEportalNum.Size = new System.Drawing.Size(308, 29);
            this.tbEportalNum.TabIndex = 528;
            this.tbEportalNum.Visible = false;
            // 
            // posLabel2
            // 
            this.posLabel2.AutoSize = true;
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(464, 122);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(29, 13);
            this.posLabel2.TabIndex = 527;
            this.posLabel2.Tag = "8094";
            this.posLabel2.Text = "TRN";
            // 
            // tbTRN
            // 
            this.tbTRN.BackColor = System.Drawing.Color.White;
            this.tbTRN.BASDCODE = "";
            this.tbTRN.Font = new System.Drawing.Font("Arial", 14F);
            this.tbTRN.FORMATSTRING = null;
            this.tbTRN.Location = new System.Drawing.Point(568, 113);
            this.tbTRN.Masked = ZENMETOR.Util.POSMaskEdit.PMask.DIGIT;
            this.tbTRN.MaxLength = 16;
            this.tbTRN.Name = "tbTRN";
            this.tbTRN.NoEnter = true;
            this.tbTRN.Size = new System.Drawing.Size(308, 29);
            this.tbTRN.TabIndex = 526;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gray;
            this.panel1.Location = new System.Drawing.Point(453, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1, 347);
            this.panel1.TabIndex = 525;
            // 
            // chkTextMessage
            // 
            this.chkTextMessage.BackColor = System.Drawing.Color.Transparent;
            this.chkTextMessage.Checked = false;
            this.chkTextMessage.CheckedBackgroundImage = null;
            this.chkTextMessage.CheckedIcon = NResource.ChkBtn_on;
            this.chkTextMessage.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkTextMessage.DisableImage = null;
            this.chkTextMessage.Enabled = false;
            this.chkTextMessage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTextMessage.ForeColor = System.Drawing.Color.Navy;
            this.chkTextMessage.Icon = NResource.ChkBtn_off;
            this.chkTextMessage.LanguageID = "6484";
            this.chkTextMessage.Location = new System.Drawing.Point(730, 59);
            this.chkTextMessage.Name = "chkTextMessage";
            this.chkTextMessage.Size = new System.Drawing.Size(147, 34);
            this.chkTextMessage.TabIndex = 522;
            this.chkTextMessage.TagEx = null;
            this.chkTextMessage.Text = "Text Receiving";
            this.chkTextMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkEmail
            // 
            this.chkEmail.BackColor = System.Drawing.Color.Transparent;
            this.chkEmail.Checked = false;
            this.chkEmail.CheckedBackgroundImage = null;
            this.chkEmail.CheckedIcon = NResource.ChkBtn_on;
            this.chkEmail.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkEmail.DisableImage = null;
            this.chkEmail.Enabled = false;
            this.chkEmail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEmail.ForeColor = System.Drawing.Color.Navy;
            this.chkEmail.Icon = NResource.ChkBtn_off;
            this.chkEmail.LanguageID = "6483";
            this.chkEmail.Location = new System.Drawing.Point(568, 59);
            this.chkEmail.Name = "chkEmail";
            this.chkEmail.Size = new System.Drawing.Size(156, 34);
            this.chkEmail.TabIndex = 521;
            this.chkEmail.TagEx = null;
            this.chkEmail.Text = "E-mail Receiving";
            this.chkEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbShift
            // 
            this.lbShift.AutoSize = true;
            this.lbShift.Export = false;
            this.lbShift.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbShift.ForeColor = System.Drawing.Color.OrangeRed;
            this.lbShift.IsFlexible = false;
            this.lbShift.Location = new System.Drawing.Point(485, 43);
            this.lbShift.Name = "lbShift";
            this.lbShift.Size = new System.Drawing.Size(391, 13);
            this.lbShift.TabIndex = 524;
            this.lbShift.Tag = "";
            this.lbShift.Text = "( If you want to type special characters, please press the shift key. )";
            // 
            // lbEmail
            // 
            this.lbEmail.AutoSize = true;
            this.lbEmail.Export = false;
            this.lbEmail.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbEmail.ForeColor = System.Drawing.Color.Navy;
            this.lbEmail.IsFlexible = false;
            this.lbEmail.Location = new System.Drawing.Point(461, 19);
            this.lbEmail.Name = "lbEmail";
            this.lbEmail.Size = new System.Drawing.Size(42, 13);
            this.lbEmail.TabIndex = 523;
            this.lbEmail.Tag = "1269";
            this.lbEmail.Text = "E-mail";
            // 
            // txtEmail
            // 
            this.txtEmail.BackColor = System.Drawing.Color.White;
            this.txtEmail.BASDCODE = "";
            this.txtEmail.Font = new System.Drawing.Font("Arial", 14F);
            this.txtEmail.FORMATSTRING = null;
            this.txtEmail.Location = new System.Drawing.Point(567, 10);
            this.txtEmail.Masked = ZENMETOR.Util.POSMaskEdit.PMask.NONE;
            this.txtEmail.MaxLength = 64;
            this.txtEmail.Multiline = true;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.NoEnter = true;
            this.txtEmail.Size = new System.Drawing.Size(309, 30);
            this.txtEmail.TabIndex = 520;
            this.txtEmail.TextChanged += new System.EventHandler(this.txtEmail_TextChanged);
            // 
            // lbPhoneNumber
            // 
            this.lbPhoneNumber.AutoSize = true;
            this.lbPhoneNumber.Export = false;
            this.lbPhoneNumber.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbPhoneNumber.ForeColor = System.Drawing.Color.OrangeRed;
            this.lbPhoneNumber.IsFlexible = false;
            this.lbPhoneNumber.Location = new System.Drawing.Point(9, 239);
            this.lbPhoneNumber.Name = "lbPhoneNumber";
            this.lbPhoneNumber.Size = new System.Drawing.Size(89, 13);
            this.lbPhoneNumber.TabIndex = 294;
            this.lbPhoneNumber.Tag = "1267";
            this.lbPhoneNumber.Text = "Phone Number";
            // 
            // lbMobile
            // 
            this.lbMobile.AutoSize = true;
            this.lbMobile.Export = false;
            this.lbMobile.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbMobile.ForeColor = System.Drawing.Color.Navy;
            this.lbMobile.IsFlexible = false;
            this.lbMobile.Location = new System.Drawing.Point(9, 272);
            this.lbMobile.Name = "lbMobile";
            this.lbMobile.Size = new System.Drawing.Size(44, 13);
            this.lbMobile.TabIndex = 293;
            this.lbMobile.Tag = "1475";
            this.lbMobile.Text = "Mobile";
            // 
            // txtMobile
            // 
            this.txtMobile.BackColor = System.Drawing.Color.White;
            this.txtMobile.BASDCODE = "";
            this.txtMobile.Font = new System.Drawing.Font("Arial", 14F);
            this.txtMobile.FORMATSTRING = null;
            this.txtMobile.Location = new System.Drawing.Point(135, 263);
            this.txtMobile.Masked = ZENMETOR.Util.POSMaskEdit.PMask.DIGIT;
            this.txtMobile.MaxLength = 16;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.NoEnter = true;
            this.txtMobile.Size = new System.Drawing.Size(305, 29);
            this.txtMobile.TabIndex = 292;
            this.txtMobile.TextChanged += new System.EventHandler(this.txtPhone_TextChanged);
            // 
            // txtTel
            // 
            this.txtTel.BackColor = System.Drawing.Color.White;
            this.txtTel.BASDCODE = "";
            this.txtTel.Font = new System.Drawing.Font("Arial", 14F);
            this.txtTel.FORMATSTRING = null;
            this.txtTel.Location = new System.Drawing.Point(135, 230);
            this.txtTel.Masked = ZENMETOR.Util.POSMaskEdit.PMask.DIGIT;
            this.txtTel.MaxLength = 16;
            this.txtTel.Name = "txtTel";
            this.txtTel.NoEnter = true;
            this.txtTel.Size = new System.Drawing.Size(305, 29);
            this.txtTel.TabIndex = 291;
            this.txtTel.TextChanged += new System.EventHandler(this.txtPhone_TextChanged);
            // 
            // chkNotUse
            // 
            this.chkNotUse.BackColor = System.Drawing.Color.Transparent;
            this.chkNotUse.Checked = false;
            this.chkNotUse.CheckedBackgroundImage = null;
            this.chkNotUse.CheckedIcon = NResource.ChkBtn_on;
            this.chkNotUse.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkNotUse.DisableImage = null;
            this.chkNotUse.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNotUse.ForeColor = System.Drawing.Color.Navy;
            this.chkNotUse.Icon = NResource.ChkBtn_off;
            this.chkNotUse.LanguageID = "2276";
            this.chkNotUse.Location = new System.Drawing.Point(328, 7);
            this.chkNotUse.Name = "chkNotUse";
            this.chkNotUse.Size = new System.Drawing.Size(118, 32);
            this.chkNotUse.TabIndex = 276;
            this.chkNotUse.TagEx = null;
            this.chkNotUse.Text = "Not Used";
            this.chkNotUse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkNotUse.Visible = false;
            // 
            // rtnFemale
            // 
            this.rtnFemale.BackColor = System.Drawing.Color.Transparent;
            this.rtnFemale.CheckedBackgroundImage = null;
            this.rtnFemale.CheckedForeColor = System.Drawing.Color.Navy;
            this.rtnFemale.CheckedIcon = NResource.Radio_on;
            this.rtnFemale.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtnFemale.ForeColor = System.Drawing.Color.Navy;
            this.rtnFemale.Icon = NResource.Radio_off;
            this.rtnFemale.LanguageID = "1947";
            this.rtnFemale.Location = new System.Drawing.Point(300, 192);
            this.rtnFemale.Name = "rtnFemale";
            this.rtnFemale.Size = new System.Drawing.Size(145, 28);
            this.rtnFemale.TabIndex = 282;
            this.rtnFemale.Tag = "";
            this.rtnFemale.Text = "FeMale";
            this.rtnFemale.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rtnFemale.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rtnFemale.UseVisualStyleBackColor = true;
            // 
            // rtnMale
            // 
            this.rtnMale.BackColor = System.Drawing.Color.Transparent;
            this.rtnMale.CheckedBackgroundImage = null;
            this.rtnMale.CheckedForeColor = System.Drawing.Color.Navy;
            this.rtnMale.CheckedIcon = NResource.Radio_on;
            this.rtnMale.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtnMale.ForeColor = System.Drawing.Color.Navy;
            this.rtnMale.Icon = NResource.Radio_off;
            this.rtnMale.LanguageID = "1948";
            this.rtnMale.Location = new System.Drawing.Point(140, 192);
            this.rtnMale.Name = "rtnMale";
            this.rtnMale.Size = new System.Drawing.Size(154, 28);
            this.rtnMale.TabIndex = 281;
            this.rtnMale.Tag = "";
            this.rtnMale.Text = "Male";
            this.rtnMale.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rtnMale.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rtnMale.UseVisualStyleBackColor = true;
            // 
            // posLabel24
            // 
            this.posLabel24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel24.Export = false;
            this.posLabel24.IsFlexible = false;
            this.posLabel24.Location = new System.Drawing.Point(14, 42);
            this.posLabel24.Name = "posLabel24";
            this.posLabel24.Size = new System.Drawing.Size(432, 1);
            this.posLabel24.TabIndex = 290;
            // 
            // posLabel23
            // 
            this.posLabel23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel23.Export = false;
            this.posLabel23.IsFlexible = false;
            this.posLabel23.Location = new System.Drawing.Point(14, 151);
            this.posLabel23.Name = "posLabel23";
            this.posLabel23.Size = new System.Drawing.Size(432, 1);
            this.posLabel23.TabIndex = 289;
            // 
            // lbFirstName
            // 
            this.lbFirstName.AutoSize = true;
            this.lbFirstName.Export = false;
            this.lbFirstName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbFirstName.ForeColor = System.Drawing.Color.Navy;
            this.lbFirstName.IsFlexible = false;
            this.lbFirstName.Location = new System.Drawing.Point(14, 123);
            this.lbFirstName.Name = "lbFirstName";
            this.lbFirstName.Size = new System.Drawing.Size(67, 13);
            this.lbFirstName.TabIndex = 288;
            this.lbFirstName.Tag = "1315";
            this.lbFirstName.Text = "First Name";
            // 
            // lbSex
            // 
            this.lbSex.AutoSize = true;
            this.lbSex.Export = false;
            this.lbSex.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbSex.ForeColor = System.Drawing.Color.Navy;
            this.lbSex.IsFlexible = false;
            this.lbSex.Location = new System.Drawing.Point(14, 199);
            this.lbSex.Name = "lbSex";
            this.lbSex.Size = new System.Drawing.Size(48, 13);
            this.lbSex.TabIndex = 287;
            this.lbSex.Tag = "5735";
            this.lbSex.Text = "Gender";
            // 
            // lbMembershipCard
            // 
            this.lbMembershipCard.AutoSize = true;
            this.lbMembershipCard.Export = false;
            this.lbMembershipCard.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbMembershipCard.ForeColor = System.Drawing.Color.Navy;
            this.lbMembershipCard.IsFlexible = false;
            this.lbMembershipCard.Location = new System.Drawing.Point(14, 165);
            this.lbMembershipCard.Name = "lbMembershipCard";
            this.lbMembershipCard.Size = new System.Drawing.Size(118, 13);
            this.lbMembershipCard.TabIndex = 286;
            this.lbMembershipCard.Tag = "1270";
            this.lbMembershipCard.Text = "Membership Card #";
            // 
            // lbMiddleName
            // 
            this.lbMiddleName.AutoSize = true;
            this.lbMiddleName.Export = false;
            this.lbMiddleName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbMiddleName.ForeColor = System.Drawing.Color.Navy;
            this.lbMiddleName.IsFlexible = false;
            this.lbMiddleName.Location = new System.Drawing.Point(14, 89);
            this.lbMiddleName.Name = "lbMiddleName";
            this.lbMiddleName.Size = new System.Drawing.Size(79, 13);
            this.lbMiddleName.TabIndex = 285;
            this.lbMiddleName.Tag = "1314";
            this.lbMiddleName.Text = "Middle Name";
            // 
            // lbLastName
            // 
            this.lbLastName.AutoSize = true;
            this.lbLastName.Export = false;
            this.lbLastName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbLastName.ForeColor = System.Drawing.Color.OrangeRed;
            this.lbLastName.IsFlexible = false;
            this.lbLastName.Location = new System.Drawing.Point(14, 54);
            this.lbLastName.Name = "lbLastName";
            this.lbLastName.Size = new System.Drawing.Size(66, 13);
            this.lbLastName.TabIndex = 284;
            this.lbLastName.Tag = "1313";
            this.lbLastName.Text = "Last Name";
            // 
            // lbMemberGroup
            // 
            this.lbMemberGroup.AutoSize = true;
            this.lbMemberGroup.Export = false;
            this.lbMemberGroup.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbMemberGroup.ForeColor = System.Drawing.Color.Navy;
            this.lbMemberGroup.IsFlexible = false;
            this.lbMemberGroup.Location = new System.Drawing.Point(13, 16);
            this.lbMemberGroup.Name = "lbMemberGroup";
            this.lbMemberGroup.Size = new System.Drawing.Size(91, 13);
            this.lbMemberGroup.TabIndex = 283;
            this.lbMemberGroup.Tag = "1317";
            this.lbMemberGroup.Text = "Member Group";
            // 
            // cbGroup
            // 
            this.cbGroup.BackColor = System.Drawing.Color.White;
            this.cbGroup.CODE = "";
            this.cbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGroup.Font = new System.Drawing.Font("Arial", 14F);
            this.cbGroup.FormatString = "D";
            this.cbGroup.FormattingEnabled = true;
            this.cbGroup.Location = new System.Drawing.Point(140, 8);
            this.cbGroup.Name = "cbGroup";
            this.cbGroup.Size = new System.Drawing.Size(178, 30);
            this.cbGroup.SQL = "";
            this.cbGroup.TabIndex = 275;
            this.cbGroup.DropDown += new System.EventHandler(this.cbGroup_DropDown);
            this.cbGroup.SelectedValueChanged += new System.EventHandler(this.cbGroup_SelectedValueChanged);
            // 
            // txtMemCard
            // 
            this.txtMemCard.BackColor = System.Drawing.Color.White;
            this.txtMemCard.BASDCODE = "";
            this.txtMemCard.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMemCard.FORMATSTRING = null;
            this.txtMemCard.Location = new System.Drawing.Point(140, 158);
            this.txtMemCard.Masked = ZENMETOR.Util.POSMaskEdit.PMask.NONE;
            this.txtMemCard.MaxLength = 30;
            this.txtMemCard.Name = "txtMemCard";
            this.txtMemCard.NoEnter = true;
            this.txtMemCard.Size = new System.Drawing.Size(305, 29);
            this.txtMemCard.TabIndex = 280;
            // 
            // txtMidname
            // 
            this.txtMidname.BackColor = System.Drawing.Color.White;
            this.txtMidname.BASDCODE = "";
            this.txtMidname.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMidname.FORMATSTRING = null;
            this.txtMidname.Location = new System.Drawing.Point(140, 82);
            this.txtMidname.Masked = ZENMETOR.Util.POSMaskEdit.PMask.NONE;
            this.txtMidname.MaxLength = 100;
            this.txtMidname.Name = "txtMidname";
            this.txtMidname.NoEnter = true;
            this.txtMidname.Size = new System.Drawing.Size(305, 29);
            this.txtMidname.TabIndex = 278;
            // 
            // txtFirstname
            // 
            this.txtFirstname.BackColor = System.Drawing.Color.White;
            this.txtFirstname.BASDCODE = "";
            this.txtFirstname.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFirstname.FORMATSTRING = null;
            this.txtFirstname.Location = new System.Drawing.Point(140, 116);
            this.txtFirstname.Masked = ZENMETOR.Util.POSMaskEdit.PMask.NONE;
            this.txtFirstname.MaxLength = 100;
            this.txtFirstname.Name = "txtFirstname";
            this.txtFirstname.NoEnter = true;
            this.txtFirstname.Size = new System.Drawing.Size(305, 29);
            this.txtFirstname.TabIndex = 279;
            // 
            // txtLastname
            // 
            this.txtLastname.BackColor = System.Drawing.Color.White;
            this.txtLastname.BASDCODE = "";
            this.txtLastname.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastname.FORMATSTRING = "";
            this.txtLastname.Location = new System.Drawing.Point(140, 47);
            this.txtLastname.Masked = ZENMETOR.Util.POSMaskEdit.PMask.NONE;
            this.txtLastname.MaxLength = 100;
            this.txtLastname.Name = "txtLastname";
            this.txtLastname.NoEnter = true;
            this.txtLastname.Size = new System.Drawing.Size(305, 29);
            this.txtLastname.TabIndex = 277;
            // 
            // tabAddresses
            // 
            this.tabAddresses.Controls.Add(this.panel4);
            this.tabAddresses.Location = new System.Drawing.Point(1, 38);
            this.tabAddresses.Name = "tabAddresses";
            this.tabAddresses.Size = new System.Drawing.Size(885, 381);
            this.tabAddresses.TabIndex = 1;
            this.tabAddresses.Text = "Addresses";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Gainsboro;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.lsv_locations);
            this.panel4.Controls.Add(this.pbbImgButton2);
            this.panel4.Controls.Add(this.lbStreet);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(885, 381);
            this.panel4.TabIndex = 342;
            // 
            // lsv_locations
            // 
            this.lsv_locations.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader5,
            this.columnHeader4,
            this.columnHeader6});
            this.lsv_locations.FullRowSelect = true;
            this.lsv_locations.HideSelection = false;
            this.lsv_locations.Location = new System.Drawing.Point(10, 42);
            this.lsv_locations.Name = "lsv_locations";
            this.lsv_locations.Size = new System.Drawing.Size(870, 334);
            this.lsv_locations.TabIndex = 497;
            this.lsv_locations.UseCompatibleStateImageBehavior = false;
            this.lsv_locations.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "#";
            this.columnHeader1.Width = 30;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Address";
            this.columnHeader2.Width = 310;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Street";
            this.columnHeader3.Width = 155;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "City";
            this.columnHeader5.Width = 135;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "State";
            this.columnHeader4.Width = 126;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Zip";
            this.columnHeader6.Width = 108;
            // 
            // pbbImgButton2
            // 
            this.pbbImgButton2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbbImgButton2.BackColor = System.Drawing.Color.Transparent;
            this.pbbImgButton2.BackgroundImage = NResource._1btnON_116x58;
            this.pbbImgButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbbImgButton2.DisableForeColor = System.Drawing.Color.White;
            this.pbbImgButton2.DisableImage = NResource._1btnOFF_116x58;
            this.pbbImgButton2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbbImgButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbbImgButton2.LanguageID = "6037";
            this.pbbImgButton2.Location = new System.Drawing.Point(782, 8);
            this.pbbImgButton2.MouseDownForeColor = System.Drawing.Color.White;
            this.pbbImgButton2.MouseDownImage = NResource._1btnCLICK_116x58;
            this.pbbImgButton2.Name = "pbbImgButton2";
            this.pbbImgButton2.Size = new System.Drawing.Size(98, 21);
            this.pbbImgButton2.TabIndex = 496;
            this.pbbImgButton2.TabStop = false;
            this.pbbImgButton2.Text = "Add | Edit";
            this.pbbImgButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbbImgButton2.Click += new System.EventHandler(this.pbbImgButton2_Click);
            // 
            // lbStreet
            // 
            this.lbStreet.AutoSize = true;
            this.lbStreet.Export = false;
            this.lbStreet.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbStreet.ForeColor = System.Drawing.Color.Navy;
            this.lbStreet.IsFlexible = false;
            this.lbStreet.Location = new System.Drawing.Point(7, 16);
            this.lbStreet.Name = "lbStreet";
            this.lbStreet.Size = new System.Drawing.Size(61, 13);
            this.lbStreet.TabIndex = 495;
            this.lbStreet.Tag = "6075";
            this.lbStreet.Text = "Locations";
            // 
            // tabMembershipInfo
            // 
            this.tabMembershipInfo.Controls.Add(this.panel5);
            this.tabMembershipInfo.Location = new System.Drawing.Point(1, 38);
            this.tabMembershipInfo.Name = "tabMembershipInfo";
            this.tabMembershipInfo.Size = new System.Drawing.Size(885, 381);
            this.tabMembershipInfo.TabIndex = 2;
            this.tabMembershipInfo.Text = "Membership Info";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Gainsboro;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.panel2);
            this.panel5.Controls.Add(this.posLabel1);
            this.panel5.Controls.Add(this.txtHouseAcctLimit);
            this.panel5.Controls.Add(this.btnCustomer);
            this.panel5.Controls.Add(this.lbOccupation);
            this.panel5.Controls.Add(this.lbMemo);
            this.panel5.Controls.Add(this.lbEmployee);
            this.panel5.Controls.Add(this.lbAnniversary);
            this.panel5.Controls.Add(this.lbBirthday);
            this.panel5.Controls.Add(this.lbNameShown);
            this.panel5.Controls.Add(this.txtMemo);
            this.panel5.Controls.Add(this.dtAniver);
            this.panel5.Controls.Add(this.dtBirth);
            this.panel5.Controls.Add(this.cbJob);
            this.panel5.Controls.Add(this.txtEmp);
            this.panel5.Controls.Add(this.txtNameShown);
            this.panel5.Controls.Add(this.lbTotalPoint);
            this.panel5.Controls.Add(this.lbRedeemedPoint);
            this.panel5.Controls.Add(this.lbRemainingPoint);
            this.panel5.Controls.Add(this.txtRemainpoint);
            this.panel5.Controls.Add(this.txtUsepoint);
            this.panel5.Controls.Add(this.txtAddpoint);
            this.panel5.Controls.Add(this.chkHouseAccount);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(885, 381);
            this.panel5.TabIndex = 343;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gray;
            this.panel2.Location = new System.Drawing.Point(437, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1, 347);
            this.panel2.TabIndex = 526;
            // 
            // posLabel1
            // 
            this.posLabel1.AutoSize = true;
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.posLabel1.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(8, 58);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(122, 13);
            this.posLabel1.TabIndex = 519;
            this.posLabel1.Tag = "6735";
            this.posLabel1.Text = "House Account Limit";
            // 
            // txtHouseAcctLimit
            // 
            this.txtHouseAcctLimit.BackColor = System.Drawing.Color.White;
            this.txtHouseAcctLimit.BASDCODE = "";
            this.txtHouseAcctLimit.Font = new System.Drawing.Font("Arial", 14F);
            this.txtHouseAcctLimit.FORMATSTRING = null;
            this.txtHouseAcctLimit.Location = new System.Drawing.Point(206, 48);
            this.txtHouseAcctLimit.Masked = ZENMETOR.Util.POSMaskEdit.PMask.PRICE;
            this.txtHouseAcctLimit.MaxLength = 16;
            this.txtHouseAcctLimit.Name = "txtHouseAcctLimit";
            this.txtHouseAcctLimit.NoEnter = true;
            this.txtHouseAcctLimit.Size = new System.Drawing.Size(223, 29);
            this.txtHouseAcctLimit.TabIndex = 518;
            // 
            // btnCustomer
            // 
            this.btnCustomer.BackColor = System.Drawing.Color.Transparent;
            this.btnCustomer.BackgroundImage = NResource._1btnON_116x58;
            this.btnCustomer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCustomer.DisableForeColor = System.Drawing.Color.White;
            this.btnCustomer.DisableImage = NResource._1btnOFF_116x58;
            this.btnCustomer.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnCustomer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnCustomer.LanguageID = "5161";
            this.btnCustomer.Location = new System.Drawing.Point(349, 197);
            this.btnCustomer.MouseDownForeColor = System.Drawing.Color.White;
            this.btnCustomer.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new System.Drawing.Size(85, 31);
            this.btnCustomer.TabIndex = 510;
            this.btnCustomer.Tag = "";
            this.btnCustomer.Text = "Employee";
            this.btnCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbOccupation
            // 
            this.lbOccupation.AutoSize = true;
            this.lbOccupation.Export = false;
            this.lbOccupation.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbOccupation.ForeColor = System.Drawing.Color.Navy;
            this.lbOccupation.IsFlexible = false;
            this.lbOccupation.Location = new System.Drawing.Point(446, 123);
            this.lbOccupation.Name = "lbOccupation";
            this.lbOccupation.Size = new System.Drawing.Size(70, 13);
            this.lbOccupation.TabIndex = 517;
            this.lbOccupation.Tag = "5753";
            this.lbOccupation.Text = "Occupation";
            // 
            // lbMemo
            // 
            this.lbMemo.AutoSize = true;
            this.lbMemo.Export = false;
            this.lbMemo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbMemo.ForeColor = System.Drawing.Color.Navy;
            this.lbMemo.IsFlexible = false;
            this.lbMemo.Location = new System.Drawing.Point(4, 232);
            this.lbMemo.Name = "lbMemo";
            this.lbMemo.Size = new System.Drawing.Size(42, 13);
            this.lbMemo.TabIndex = 516;
            this.lbMemo.Tag = "5037";
            this.lbMemo.Text = "Memo";
            // 
            // lbEmployee
            // 
            this.lbEmployee.AutoSize = true;
            this.lbEmployee.Export = false;
            this.lbEmployee.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbEmployee.ForeColor = System.Drawing.Color.Navy;
            this.lbEmployee.IsFlexible = false;
            this.lbEmployee.Location = new System.Drawing.Point(3, 207);
            this.lbEmployee.Name = "lbEmployee";
            this.lbEmployee.Size = new System.Drawing.Size(119, 13);
            this.lbEmployee.TabIndex = 515;
            this.lbEmployee.Tag = "1478";
            this.lbEmployee.Text = "Employee in-charge";
            // 
            // lbAnniversary
            // 
            this.lbAnniversary.AutoSize = true;
            this.lbAnniversary.Export = false;
            this.lbAnniversary.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbAnniversary.ForeColor = System.Drawing.Color.Navy;
            this.lbAnniversary.IsFlexible = false;
            this.lbAnniversary.Location = new System.Drawing.Point(446, 91);
            this.lbAnniversary.Name = "lbAnniversary";
            this.lbAnniversary.Size = new System.Drawing.Size(76, 13);
            this.lbAnniversary.TabIndex = 514;
            this.lbAnniversary.Tag = "1316";
            this.lbAnniversary.Text = "Anniversary";
            // 
            // lbBirthday
            // 
            this.lbBirthday.AutoSize = true;
            this.lbBirthday.Export = false;
            this.lbBirthday.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbBirthday.ForeColor = System.Drawing.Color.Navy;
            this.lbBirthday.IsFlexible = false;
            this.lbBirthday.Location = new System.Drawing.Point(446, 58);
            this.lbBirthday.Name = "lbBirthday";
            this.lbBirthday.Size = new System.Drawing.Size(55, 13);
            this.lbBirthday.TabIndex = 513;
            this.lbBirthday.Tag = "5879";
            this.lbBirthday.Text = "Birthday";
            // 
            // lbNameShown
            // 
            this.lbNameShown.AutoSize = true;
            this.lbNameShown.Export = false;
            this.lbNameShown.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbNameShown.ForeColor = System.Drawing.Color.Navy;
            this.lbNameShown.IsFlexible = false;
            this.lbNameShown.Location = new System.Drawing.Point(446, 24);
            this.lbNameShown.Name = "lbNameShown";
            this.lbNameShown.Size = new System.Drawing.Size(79, 13);
            this.lbNameShown.TabIndex = 512;
            this.lbNameShown.Tag = "1271";
            this.lbNameShown.Text = "Name Shown";
            this.lbNameShown.Visible = false;
            // 
            // txtMemo
            // 
            this.txtMemo.BackColor = System.Drawing.Color.White;
            this.txtMemo.BASDCODE = "";
            this.txtMemo.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMemo.FORMATSTRING = null;
            this.txtMemo.Location = new System.Drawing.Point(125, 237);
            this.txtMemo.Masked = ZENMETOR.Util.POSMaskEdit.PMask.NONE;
            this.txtMemo.MaxLength = 256;
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.NoEnter = true;
            this.txtMemo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMemo.Size = new System.Drawing.Size(310, 50);
            this.txtMemo.TabIndex = 511;
            // 
            // dtAniver
            // 
            this.dtAniver.CalendarFont = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtAniver.CustomFormat = "";
            this.dtAniver.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtAniver.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtAniver.Location = new System.Drawing.Point(570, 82);
            this.dtAniver.Name = "dtAniver";
            this.dtAniver.Size = new System.Drawing.Size(310, 29);
            this.dtAniver.TabIndex = 504;
            this.dtAniver.Value = new System.DateTime(2099, 1, 1, 0, 0, 0, 0);
            // 
            // dtBirth
            // 
            this.dtBirth.CalendarFont = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtBirth.CustomFormat = "";
            this.dtBirth.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtBirth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBirth.Location = new System.Drawing.Point(570, 49);
            this.dtBirth.Name = "dtBirth";
            this.dtBirth.Size = new System.Drawing.Size(310, 29);
            this.dtBirth.TabIndex = 503;
            this.dtBirth.Value = new System.DateTime(2099, 1, 1, 0, 0, 0, 0);
            // 
            // cbJob
            // 
            this.cbJob.BackColor = System.Drawing.Color.White;
            this.cbJob.CODE = "";
            this.cbJob.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJob.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbJob.FormatString = "D";
            this.cbJob.FormattingEnabled = true;
            this.cbJob.Location = new System.Drawing.Point(570, 115);
            this.cbJob.Name = "cbJob";
            this.cbJob.Size = new System.Drawing.Size(309, 26);
            this.cbJob.SQL = "";
            this.cbJob.TabIndex = 505;
            // 
            // txtEmp
            // 
            this.txtEmp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.txtEmp.BASDCODE = "";
            this.txtEmp.Font = new System.Drawing.Font("Arial", 14F);
            this.txtEmp.FORMATSTRING = null;
            this.txtEmp.Location = new System.Drawing.Point(125, 198);
            this.txtEmp.Masked = ZENMETOR.Util.POSMaskEdit.PMask.NONE;
            this.txtEmp.MaxLength = 20;
            this.txtEmp.Multiline = true;
            this.txtEmp.Name = "txtEmp";
            this.txtEmp.NoEnter = true;
            this.txtEmp.ReadOnly = true;
            this.txtEmp.Size = new System.Drawing.Size(218, 30);
            this.txtEmp.TabIndex = 509;
            this.txtEmp.TabStop = false;
            // 
            // txtNameShown
            // 
            this.txtNameShown.BackColor = System.Drawing.Color.White;
            this.txtNameShown.BASDCODE = "";
            this.txtNameShown.Font = new System.Drawing.Font("Arial", 14F);
            this.txtNameShown.FORMATSTRING = null;
            this.txtNameShown.Location = new System.Drawing.Point(570, 16);
            this.txtNameShown.Masked = ZENMETOR.Util.POSMaskEdit.PMask.NONE;
            this.txtNameShown.MaxLength = 32;
            this.txtNameShown.Name = "txtNameShown";
            this.txtNameShown.NoEnter = true;
            this.txtNameShown.Size = new System.Drawing.Size(310, 29);
            this.txtNameShown.TabIndex = 502;
            this.txtNameShown.Visible = false;
            // 
            // lbTotalPoint
            // 
            this.lbTotalPoint.AutoSize = true;
            this.lbTotalPoint.Export = false;
            this.lbTotalPoint.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbTotalPoint.ForeColor = System.Drawing.Color.Navy;
            this.lbTotalPoint.IsFlexible = false;
            this.lbTotalPoint.Location = new System.Drawing.Point(4, 96);
            this.lbTotalPoint.Name = "lbTotalPoint";
            this.lbTotalPoint.Size = new System.Drawing.Size(68, 13);
            this.lbTotalPoint.TabIndex = 501;
            this.lbTotalPoint.Tag = "2052";
            this.lbTotalPoint.Text = "Total Point";
            // 
            // lbRedeemedPoint
            // 
            this.lbRedeemedPoint.AutoSize = true;
            this.lbRedeemedPoint.Export = false;
            this.lbRedeemedPoint.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbRedeemedPoint.ForeColor = System.Drawing.Color.Navy;
            this.lbRedeemedPoint.IsFlexible = false;
            this.lbRedeemedPoint.Location = new System.Drawing.Point(4, 127);
            this.lbRedeemedPoint.Name = "lbRedeemedPoint";
            this.lbRedeemedPoint.Size = new System.Drawing.Size(100, 13);
            this.lbRedeemedPoint.TabIndex = 500;
            this.lbRedeemedPoint.Tag = "2053";
            this.lbRedeemedPoint.Text = "Redeemed Point";
            // 
            // lbRemainingPoint
            // 
            this.lbRemainingPoint.AutoSize = true;
            this.lbRemainingPoint.Export = false;
            this.lbRemainingPoint.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbRemainingPoint.ForeColor = System.Drawing.Color.Navy;
            this.lbRemainingPoint.IsFlexible = false;
            this.lbRemainingPoint.Location = new System.Drawing.Point(4, 160);
            this.lbRemainingPoint.Name = "lbRemainingPoint";
            this.lbRemainingPoint.Size = new System.Drawing.Size(99, 13);
            this.lbRemainingPoint.TabIndex = 499;
            this.lbRemainingPoint.Tag = "5332";
            this.lbRemainingPoint.Text = "Remaining point";
            // 
            // txtRemainpoint
            // 
            this.txtRemainpoint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.txtRemainpoint.BASDCODE = "";
            this.txtRemainpoint.Font = new System.Drawing.Font("Arial", 14F);
            this.txtRemainpoint.FORMATSTRING = null;
            this.txtRemainpoint.Location = new System.Drawing.Point(206, 152);
            this.txtRemainpoint.Masked = ZENMETOR.Util.POSMaskEdit.PMask.NONE;
            this.txtRemainpoint.MaxLength = 32;
            this.txtRemainpoint.Name = "txtRemainpoint";
            this.txtRemainpoint.NoEnter = true;
            this.txtRemainpoint.ReadOnly = true;
            this.txtRemainpoint.Size = new System.Drawing.Size(223, 29);
            this.txtRemainpoint.TabIndex = 498;
            this.txtRemainpoint.TabStop = false;
            this.txtRemainpoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUsepoint
            // 
            this.txtUsepoint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.txtUsepoint.BASDCODE = "";
            this.txtUsepoint.Font = new System.Drawing.Font("Arial", 14F);
            this.txtUsepoint.FORMATSTRING = null;
            this.txtUsepoint.Location = new System.Drawing.Point(206, 119);
            this.txtUsepoint.Masked = ZENMETOR.Util.POSMaskEdit.PMask.NONE;
            this.txtUsepoint.MaxLength = 32;
            this.txtUsepoint.Name = "txtUsepoint";
            this.txtUsepoint.NoEnter = true;
            this.txtUsepoint.ReadOnly = true;
            this.txtUsepoint.Size = new System.Drawing.Size(223, 29);
            this.txtUsepoint.TabIndex = 497;
            this.txtUsepoint.TabStop = false;
            this.txtUsepoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAddpoint
            // 
            this.txtAddpoint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.txtAddpoint.BASDCODE = "";
            this.txtAddpoint.Font = new System.Drawing.Font("Arial", 14F);
            this.txtAddpoint.FORMATSTRING = null;
            this.txtAddpoint.Location = new System.Drawing.Point(206, 87);
            this.txtAddpoint.Masked = ZENMETOR.Util.POSMaskEdit.PMask.NONE;
            this.txtAddpoint.MaxLength = 32;
            this.txtAddpoint.Name = "txtAddpoint";
            this.txtAddpoint.NoEnter = true;
            this.txtAddpoint.ReadOnly = true;
            this.txtAddpoint.Size = new System.Drawing.Size(223, 29);
            this.txtAddpoint.TabIndex = 496;
            this.txtAddpoint.TabStop = false;
            this.txtAddpoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkHouseAccount
            // 
            this.chkHouseAccount.BackColor = System.Drawing.Color.Transparent;
            this.chkHouseAccount.Checked = false;
            this.chkHouseAccount.CheckedBackgroundImage = null;
            this.chkHouseAccount.CheckedIcon = NResource.ChkBtn_on;
            this.chkHouseAccount.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkHouseAccount.DisableImage = null;
            this.chkHouseAccount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHouseAccount.ForeColor = System.Drawing.Color.Navy;
            this.chkHouseAccount.Icon = NResource.ChkBtn_off;
            this.chkHouseAccount.LanguageID = "1644";
            this.chkHouseAccount.Location = new System.Drawing.Point(10, 21);
            this.chkHouseAccount.Name = "chkHouseAccount";
            this.chkHouseAccount.Size = new System.Drawing.Size(201, 20);
            this.chkHouseAccount.TabIndex = 495;
            this.chkHouseAccount.Tag = "1644";
            this.chkHouseAccount.TagEx = null;
            this.chkHouseAccount.Text = "House Account";
            this.chkHouseAccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkHouseAccount.CheckedChanged += new System.EventHandler(this.chkHouseAccount_CheckedChanged);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(904, 14);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(96, 68);
            this.btnSave.TabIndex = 492;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // pbVirtualKeyboard1
            // 
            this.pbVirtualKeyboard1.BackColor = System.Drawing.Color.Transparent;
            this.pbVirtualKeyboard1.BackgroundImage = R_Resource.KeyboardBack;
            this.pbVirtualKeyboard1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbVirtualKeyboard1.FocusedTextBox = null;
            this.pbVirtualKeyboard1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbVirtualKeyboard1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.pbVirtualKeyboard1.Location = new System.Drawing.Point(9, 426);
            this.pbVirtualKeyboard1.Name = "pbVirtualKeyboard1";
            this.pbVirtualKeyboard1.Size = new System.Drawing.Size(991, 272);
            this.pbVirtualKeyboard1.TabIndex = 244;
            // 
            // posLabel29
            // 
            this.posLabel29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel29.Export = false;
            this.posLabel29.IsFlexible = false;
            this.posLabel29.Location = new System.Drawing.Point(464, 422);
            this.posLabel29.Name = "posLabel29";
            this.posLabel29.Size = new System.Drawing.Size(434, 1);
            this.posLabel29.TabIndex = 276;
            // 
            // posLabel28
            // 
            this.posLabel28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel28.Export = false;
            this.posLabel28.IsFlexible = false;
            this.posLabel28.Location = new System.Drawing.Point(20, 422);
            this.posLabel28.Name = "posLabel28";
            this.posLabel28.Size = new System.Drawing.Size(432, 1);
            this.posLabel28.TabIndex = 275;
            // 
            // posLabel3
            // 
            this.posLabel3.AutoSize = true;
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.posLabel3.ForeColor = System.Drawing.Color.Navy;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(23, 285);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(56, 17);
            this.posLabel3.TabIndex = 260;
            this.posLabel3.Tag = "1266";
            this.posLabel3.Text = "우편번호";
            // 
            // posLabel4
            // 
            this.posLabel4.AutoSize = true;
            this.posLabel4.Export = false;
            this.posLabel4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.posLabel4.ForeColor = System.Drawing.Color.Navy;
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new System.Drawing.Point(23, 317);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(56, 17);
            this.posLabel4.TabIndex = 259;
            this.posLabel4.Tag = "1267";
            this.posLabel4.Text = "전화번호";
            // 
            // posPanel10
            // 
            this.posPanel10.ColumnsPerRow = 0;
            this.posPanel10.Export = false;
            this.posPanel10.Location = new System.Drawing.Point(0, 0);
            this.posPanel10.Name = "posPanel10";
            this.posPanel10.Row = 0;
            this.posPanel10.Size = new System.Drawing.Size(200, 100);
            this.posPanel10.TabIndex = 0;
            this.posPanel10.WidthPercent = 0;
            // 
            // posLabel6
            // 
            this.posLabel6.AutoSize = true;
            this.posLabel6.Export = false;
            this.posLabel6.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.posLabel6.ForeColor = System.Drawing.Color.Navy;
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new System.Drawing.Point(23, 349);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(44, 17);
            this.posLabel6.TabIndex = 258;
            this.posLabel6.Tag = "1475";
            this.posLabel6.Text = "휴대폰";
            // 
            // posLabel7
            // 
            this.posLabel7.AutoSize = true;
            this.posLabel7.Export = false;
            this.posLabel7.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.posLabel7.ForeColor = System.Drawing.Color.Navy;
            this.posLabel7.IsFlexible = false;
            this.posLabel7.Location = new System.Drawing.Point(23, 382);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(44, 17);
            this.posLabel7.TabIndex = 257;
            this.posLabel7.Tag = "1269";
            this.posLabel7.Text = "이메일";
            // 
            // posLabel8
            // 
            this.posLabel8.AutoSize = true;
            this.posLabel8.Export = false;
            this.posLabel8.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.posLabel8.ForeColor = System.Drawing.Color.Navy;
            this.posLabel8.IsFlexible = false;
            this.posLabel8.Location = new System.Drawing.Point(23, 125);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new System.Drawing.Size(32, 17);
            this.posLabel8.TabIndex = 256;
            this.posLabel8.Tag = "1315";
            this.posLabel8.Text = "이름";
            // 
            // posLabel9
            // 
            this.posLabel9.AutoSize = true;
            this.posLabel9.Export = false;
            this.posLabel9.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.posLabel9.ForeColor = System.Drawing.Color.Navy;
            this.posLabel9.IsFlexible = false;
            this.posLabel9.Location = new System.Drawing.Point(23, 189);
            this.posLabel9.Name = "posLabel9";
            this.posLabel9.Size = new System.Drawing.Size(32, 17);
            this.posLabel9.TabIndex = 255;
            this.posLabel9.Tag = "1946";
            this.posLabel9.Text = "성별";
            // 
            // posLabel10
            // 
            this.posLabel10.AutoSize = true;
            this.posLabel10.Export = false;
            this.posLabel10.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.posLabel10.ForeColor = System.Drawing.Color.Navy;
            this.posLabel10.IsFlexible = false;
            this.posLabel10.Location = new System.Drawing.Point(23, 157);
            this.posLabel10.Name = "posLabel10";
            this.posLabel10.Size = new System.Drawing.Size(100, 17);
            this.posLabel10.TabIndex = 254;
            this.posLabel10.Tag = "1270";
            this.posLabel10.Text = "멤버쉽 카드 번호";
            // 
            // posLabel11
            // 
            this.posLabel11.AutoSize = true;
            this.posLabel11.Export = false;
            this.posLabel11.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.posLabel11.ForeColor = System.Drawing.Color.Navy;
            this.posLabel11.IsFlexible = false;
            this.posLabel11.Location = new System.Drawing.Point(23, 221);
            this.posLabel11.Name = "posLabel11";
            this.posLabel11.Size = new System.Drawing.Size(75, 17);
            this.posLabel11.TabIndex = 253;
            this.posLabel11.Tag = "5523";
            this.posLabel11.Text = "Street No";
            // 
            // posLabel12
            // 
            this.posLabel12.AutoSize = true;
            this.posLabel12.Export = false;
            this.posLabel12.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.posLabel12.ForeColor = System.Drawing.Color.Navy;
            this.posLabel12.IsFlexible = false;
            this.posLabel12.Location = new System.Drawing.Point(23, 253);
            this.posLabel12.Name = "posLabel12";
            this.posLabel12.Size = new System.Drawing.Size(95, 17);
            this.posLabel12.TabIndex = 252;
            this.posLabel12.Tag = "5524";
            this.posLabel12.Text = "Street Name";
            // 
            // posLabel13
            // 
            this.posLabel13.AutoSize = true;
            this.posLabel13.Export = false;
            this.posLabel13.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.posLabel13.ForeColor = System.Drawing.Color.Navy;
            this.posLabel13.IsFlexible = false;
            this.posLabel13.Location = new System.Drawing.Point(23, 93);
            this.posLabel13.Name = "posLabel13";
            this.posLabel13.Size = new System.Drawing.Size(60, 17);
            this.posLabel13.TabIndex = 251;
            this.posLabel13.Tag = "1314";
            this.posLabel13.Text = "중간 이름";
            // 
            // posLabel14
            // 
            this.posLabel14.AutoSize = true;
            this.posLabel14.Export = false;
            this.posLabel14.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.posLabel14.ForeColor = System.Drawing.Color.Navy;
            this.posLabel14.IsFlexible = false;
            this.posLabel14.Location = new System.Drawing.Point(23, 61);
            this.posLabel14.Name = "posLabel14";
            this.posLabel14.Size = new System.Drawing.Size(20, 17);
            this.posLabel14.TabIndex = 250;
            this.posLabel14.Tag = "1313";
            this.posLabel14.Text = "성";
            // 
            // posLabel15
            // 
            this.posLabel15.AutoSize = true;
            this.posLabel15.Export = false;
            this.posLabel15.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.posLabel15.ForeColor = System.Drawing.Color.Navy;
            this.posLabel15.IsFlexible = false;
            this.posLabel15.Location = new System.Drawing.Point(23, 29);
            this.posLabel15.Name = "posLabel15";
            this.posLabel15.Size = new System.Drawing.Size(60, 17);
            this.posLabel15.TabIndex = 249;
            this.posLabel15.Tag = "1055";
            this.posLabel15.Text = "회원 그룹";
            // 
            // poSc1Button1
            // 
            this.poSc1Button1.CImage = null;
            this.poSc1Button1.Font = new System.Drawing.Font("Arial", 9F);
            this.poSc1Button1.IMGLOCK = true;
            this.poSc1Button1.Location = new System.Drawing.Point(806, 153);
            this.poSc1Button1.Name = "poSc1Button1";
            this.poSc1Button1.Size = new System.Drawing.Size(75, 30);
            this.poSc1Button1.TabIndex = 248;
            this.poSc1Button1.Tag = "5161";
            this.poSc1Button1.TagEx = null;
            this.poSc1Button1.Text = "직원";
            this.poSc1Button1.UseVisualStyleBackColor = true;
            this.poSc1Button1.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.poSc1Button1.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            // 
            // radioButton1
            // 
            this.radioButton1.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton1.AutoEllipsis = true;
            this.radioButton1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.radioButton1.FlatAppearance.CheckedBackColor = System.Drawing.Color.Green;
            this.radioButton1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton1.Location = new System.Drawing.Point(147, 182);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(149, 30);
            this.radioButton1.TabIndex = 247;
            this.radioButton1.TabStop = true;
            this.radioButton1.Tag = "1948";
            this.radioButton1.Text = "남성";
            this.radioButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton1.UseVisualStyleBackColor = false;
            // 
            // radioButton2
            // 
            this.radioButton2.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton2.AutoEllipsis = true;
            this.radioButton2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.radioButton2.FlatAppearance.CheckedBackColor = System.Drawing.Color.Green;
            this.radioButton2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton2.Location = new System.Drawing.Point(303, 182);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(149, 30);
            this.radioButton2.TabIndex = 246;
            this.radioButton2.TabStop = true;
            this.radioButton2.Tag = "1947";
            this.radioButton2.Text = "여성";
            this.radioButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton2.UseVisualStyleBackColor = false;
            // 
            // posTableLayoutPanel1
            // 
            this.posTableLayoutPanel1.ColumnCount = 1;
            this.posTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.posTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.posTableLayoutPanel1.Name = "posTableLayoutPanel1";
            this.posTableLayoutPanel1.RowCount = 3;
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.posTableLayoutPanel1.Size = new System.Drawing.Size(200, 100);
            this.posTableLayoutPanel1.TabIndex = 0;
            // 
            // PBBImgButton1
            // 
            this.PBBImgButton1.BackColor = System.Drawing.Color.White;
            this.PBBImgButton1.DisableForeColor = System.Drawing.Color.DimGray;
            this.PBBImgButton1.DisableImage = null;
            this.PBBImgButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PBBImgButton1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PBBImgButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(83)))), ((int)(((byte)(114)))));
            this.PBBImgButton1.LanguageID = "";
            this.PBBImgButton1.Location = new System.Drawing.Point(3, 3);
            this.PBBImgButton1.MouseDownForeColor = System.Drawing.Color.White;
            this.PBBImgButton1.MouseDownImage = null;
            this.PBBImgButton1.Name = "PBBImgButton1";
            this.PBBImgButton1.Size = new System.Drawing.Size(107, 81);
            this.PBBImgButton1.TabIndex = 336;
            this.PBBImgButton1.Tag = "1099";
            this.PBBImgButton1.Text = "저장";
            this.PBBImgButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(964, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 329;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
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
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(323, 32);
            this.label1.TabIndex = 328;
            this.label1.Tag = "5695";
            this.label1.Text = "Customer Registration";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_OPER_MEMNEW_N
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 764);
            this.ControlBox = false;
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "F_OPER_MEMNEW_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_OPER_MEMNEW_N_Load);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).EndInit();
            this.c1DockingTab1.ResumeLayout(false);
            this.tabGeneralInfo.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabAddresses.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabMembershipInfo.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSLabel posLabel4;
        private ZENMETOR.Util.POSPanel posPanel10;
        private ZENMETOR.Util.POSLabel posLabel6;
        private ZENMETOR.Util.POSLabel posLabel7;
        private ZENMETOR.Util.POSLabel posLabel8;
        private ZENMETOR.Util.POSLabel posLabel9;
        private ZENMETOR.Util.POSLabel posLabel10;
        private ZENMETOR.Util.POSLabel posLabel11;
        private ZENMETOR.Util.POSLabel posLabel12;
        private ZENMETOR.Util.POSLabel posLabel13;
        private ZENMETOR.Util.POSLabel posLabel14;
        private ZENMETOR.Util.POSLabel posLabel15;
        private ZENMETOR.Util.POSc1Button poSc1Button1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private ZENMETOR.Util.POSTableLayoutPanel posTableLayoutPanel1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton PBBImgButton1;
        private ZENMETOR.Util.POSLabel posLabel29;
        private ZENMETOR.Util.POSLabel posLabel28;
        private System.Windows.Forms.ToolTip toolTip1;
        private ZENMETOR.Util.BASE.PBVirtualKeyboard pbVirtualKeyboard1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkHouseAccount;
        private C1.Win.C1Command.C1DockingTab c1DockingTab1;
        private C1.Win.C1Command.C1DockingTabPage tabGeneralInfo;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTextMessage;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkEmail;
        private ZENMETOR.Util.POSLabel lbShift;
        private ZENMETOR.Util.POSLabel lbEmail;
        private ZENMETOR.Util.POSMaskEdit txtEmail;
        private ZENMETOR.Util.POSLabel lbPhoneNumber;
        private ZENMETOR.Util.POSLabel lbMobile;
        private ZENMETOR.Util.POSMaskEdit txtMobile;
        private ZENMETOR.Util.POSMaskEdit txtTel;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkNotUse;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rtnFemale;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rtnMale;
        private ZENMETOR.Util.POSLabel posLabel24;
        private ZENMETOR.Util.POSLabel posLabel23;
        private ZENMETOR.Util.POSLabel lbFirstName;
        private ZENMETOR.Util.POSLabel lbSex;
        private ZENMETOR.Util.POSLabel lbMembershipCard;
        private ZENMETOR.Util.POSLabel lbMiddleName;
        private ZENMETOR.Util.POSLabel lbLastName;
        private ZENMETOR.Util.POSLabel lbMemberGroup;
        private ZENMETOR.Util.POSComboBox cbGroup;
        private ZENMETOR.Util.POSMaskEdit txtMemCard;
        private ZENMETOR.Util.POSMaskEdit txtMidname;
        private ZENMETOR.Util.POSMaskEdit txtFirstname;
        private ZENMETOR.Util.POSMaskEdit txtLastname;
        private C1.Win.C1Command.C1DockingTabPage tabAddresses;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ListView lsv_locations;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton pbbImgButton2;
        private ZENMETOR.Util.POSLabel lbStreet;
        private C1.Win.C1Command.C1DockingTabPage tabMembershipInfo;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel2;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSMaskEdit txtHouseAcctLimit;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnCustomer;
        private ZENMETOR.Util.POSLabel lbOccupation;
        private ZENMETOR.Util.POSLabel lbMemo;
        private ZENMETOR.Util.POSLabel lbEmployee;
        private ZENMETOR.Util.POSLabel lbAnniversary;
        private ZENMETOR.Util.POSLabel lbBirthday;
        private ZENMETOR.Util.POSLabel lbNameShown;
        private ZENMETOR.Util.POSMaskEdit txtMemo;
        private ZENMETOR.Util.POSDTPicker dtAniver;
        private ZENMETOR.Util.POSDTPicker dtBirth;
        private ZENMETOR.Util.POSComboBox cbJob;
        private ZENMETOR.Util.POSMaskEdit txtEmp;
        private ZENMETOR.Util.POSMaskEdit txtNameShown;
        private ZENMETOR.Util.POSLabel lbTotalPoint;
        private ZENMETOR.Util.POSLabel lbRedeemedPoint;
        private ZENMETOR.Util.POSLabel lbRemainingPoint;
        private ZENMETOR.Util.POSMaskEdit txtRemainpoint;
        private ZENMETOR.Util.POSMaskEdit txtUsepoint;
        private ZENMETOR.Util.POSMaskEdit txtAddpoint;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSMaskEdit tbTRN;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSMaskEdit tbEportalNum;
        private ZENMETOR.Util.POSLabel posLabel16;
        private ZENMETOR.Util.POSMaskEdit tbCountryCode;
        private ZENMETOR.Util.POSLabel posLabel17;
        private ZENMETOR.Util.POSMaskEdit tbBRN;
    }
}
