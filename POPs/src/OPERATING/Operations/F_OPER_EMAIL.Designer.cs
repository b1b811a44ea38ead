namespace POPs.OPERATING.Operations
{
    partial class F_OPER_EMAIL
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

        #region Windows Form Designer generated code
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OPER_EMAIL));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnAttatchFile = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblAttatchFile = new ZENMETOR.Util.POSLabel();
            this.txtAttatchFile = new ZENMETOR.Util.POSTextBox();
            this.chkAnniversary = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkBirthday = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.cbGroup = new ZENMETOR.Util.POSComboBox();
            this.lblEmailSubject = new ZENMETOR.Util.POSLabel();
            this.txtEmailSubject = new ZENMETOR.Util.POSTextBox();
            this.txtMessage = new ZENMETOR.Util.POSLabel();
            this.btnShowMail = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.chkCustomerNameUse = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtEmailMessage = new ZENMETOR.Util.POSTextBox();
            this.grdList = new ZENMETOR.Util.POSGrid();
            this.btnSend = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.eMailBrowser = new System.Windows.Forms.WebBrowser();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pbIconButton1 = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            this.posPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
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
            this.pnlCenter.Controls.Add(this.btnAttatchFile);
            this.pnlCenter.Controls.Add(this.lblAttatchFile);
            this.pnlCenter.Controls.Add(this.txtAttatchFile);
            this.pnlCenter.Controls.Add(this.chkAnniversary);
            this.pnlCenter.Controls.Add(this.chkBirthday);
            this.pnlCenter.Controls.Add(this.cbGroup);
            this.pnlCenter.Controls.Add(this.lblEmailSubject);
            this.pnlCenter.Controls.Add(this.txtEmailSubject);
            this.pnlCenter.Controls.Add(this.txtMessage);
            this.pnlCenter.Controls.Add(this.btnShowMail);
            this.pnlCenter.Controls.Add(this.chkCustomerNameUse);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.txtEmailMessage);
            this.pnlCenter.Controls.Add(this.grdList);
            this.pnlCenter.Controls.Add(this.btnSend);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 650);
            this.pnlCenter.TabIndex = 472;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnAttatchFile
            // 
            this.btnAttatchFile.BackColor = System.Drawing.Color.Transparent;
            this.btnAttatchFile.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnAttatchFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAttatchFile.DisableForeColor = System.Drawing.Color.White;
            this.btnAttatchFile.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnAttatchFile.Font = new System.Drawing.Font("Tahoma", 11.75F, System.Drawing.FontStyle.Bold);
            this.btnAttatchFile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnAttatchFile.LanguageID = "";
            this.btnAttatchFile.Location = new System.Drawing.Point(714, 551);
            this.btnAttatchFile.MouseDownForeColor = System.Drawing.Color.White;
            this.btnAttatchFile.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnAttatchFile.Name = "btnAttatchFile";
            this.btnAttatchFile.Size = new System.Drawing.Size(85, 26);
            this.btnAttatchFile.TabIndex = 505;
            this.btnAttatchFile.Tag = "";
            this.btnAttatchFile.Text = "...";
            this.btnAttatchFile.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAttatchFile.Click += new System.EventHandler(this.btnAttatchFile_Click);
            // 
            // lblAttatchFile
            // 
            this.lblAttatchFile.AutoSize = true;
            this.lblAttatchFile.Export = false;
            this.lblAttatchFile.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblAttatchFile.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAttatchFile.IsFlexible = false;
            this.lblAttatchFile.Location = new System.Drawing.Point(14, 557);
            this.lblAttatchFile.Name = "lblAttatchFile";
            this.lblAttatchFile.Size = new System.Drawing.Size(86, 17);
            this.lblAttatchFile.TabIndex = 504;
            this.lblAttatchFile.Tag = "5898";
            this.lblAttatchFile.Text = "Attatch File";
            // 
            // txtAttatchFile
            // 
            this.txtAttatchFile.BASDCODE = "";
            this.txtAttatchFile.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtAttatchFile.Location = new System.Drawing.Point(121, 555);
            this.txtAttatchFile.Name = "txtAttatchFile";
            this.txtAttatchFile.NoEnter = false;
            this.txtAttatchFile.Size = new System.Drawing.Size(578, 22);
            this.txtAttatchFile.TabIndex = 5;
            // 
            // chkAnniversary
            // 
            this.chkAnniversary.BackColor = System.Drawing.Color.Transparent;
            this.chkAnniversary.Checked = false;
            this.chkAnniversary.CheckedBackgroundImage = null;
            this.chkAnniversary.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkAnniversary.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkAnniversary.DisableImage = null;
            this.chkAnniversary.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAnniversary.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkAnniversary.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkAnniversary.LanguageID = "1316";
            this.chkAnniversary.Location = new System.Drawing.Point(641, 8);
            this.chkAnniversary.Name = "chkAnniversary";
            this.chkAnniversary.Size = new System.Drawing.Size(213, 34);
            this.chkAnniversary.TabIndex = 7;
            this.chkAnniversary.TagEx = null;
            this.chkAnniversary.Text = "Anniversary";
            this.chkAnniversary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkAnniversary.CheckedChanged += new System.EventHandler(this.chkAnniversay_CheckedChanged);
            // 
            // chkBirthday
            // 
            this.chkBirthday.BackColor = System.Drawing.Color.Transparent;
            this.chkBirthday.Checked = false;
            this.chkBirthday.CheckedBackgroundImage = null;
            this.chkBirthday.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkBirthday.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkBirthday.DisableImage = null;
            this.chkBirthday.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBirthday.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkBirthday.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkBirthday.LanguageID = "5879";
            this.chkBirthday.Location = new System.Drawing.Point(393, 8);
            this.chkBirthday.Name = "chkBirthday";
            this.chkBirthday.Size = new System.Drawing.Size(229, 34);
            this.chkBirthday.TabIndex = 6;
            this.chkBirthday.Tag = "";
            this.chkBirthday.TagEx = null;
            this.chkBirthday.Text = "Birthday";
            this.chkBirthday.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkBirthday.CheckedChanged += new System.EventHandler(this.chkBirthday_CheckedChanged);
            // 
            // cbGroup
            // 
            this.cbGroup.BackColor = System.Drawing.Color.White;
            this.cbGroup.CODE = "";
            this.cbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGroup.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.cbGroup.FormatString = "D";
            this.cbGroup.FormattingEnabled = true;
            this.cbGroup.Location = new System.Drawing.Point(17, 8);
            this.cbGroup.Name = "cbGroup";
            this.cbGroup.Size = new System.Drawing.Size(336, 33);
            this.cbGroup.SQL = "";
            this.cbGroup.TabIndex = 5;
            this.cbGroup.SelectedIndexChanged += new System.EventHandler(this.cbGroup_SelectedIndexChanged);
            // 
            // lblEmailSubject
            // 
            this.lblEmailSubject.AutoSize = true;
            this.lblEmailSubject.Export = false;
            this.lblEmailSubject.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblEmailSubject.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEmailSubject.IsFlexible = false;
            this.lblEmailSubject.Location = new System.Drawing.Point(14, 313);
            this.lblEmailSubject.Name = "lblEmailSubject";
            this.lblEmailSubject.Size = new System.Drawing.Size(61, 17);
            this.lblEmailSubject.TabIndex = 495;
            this.lblEmailSubject.Tag = "5880";
            this.lblEmailSubject.Text = "Subject";
            // 
            // txtEmailSubject
            // 
            this.txtEmailSubject.BASDCODE = "";
            this.txtEmailSubject.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmailSubject.Location = new System.Drawing.Point(17, 333);
            this.txtEmailSubject.Name = "txtEmailSubject";
            this.txtEmailSubject.NoEnter = false;
            this.txtEmailSubject.Size = new System.Drawing.Size(834, 26);
            this.txtEmailSubject.TabIndex = 0;
            // 
            // txtMessage
            // 
            this.txtMessage.AutoSize = true;
            this.txtMessage.Export = false;
            this.txtMessage.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtMessage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtMessage.IsFlexible = false;
            this.txtMessage.Location = new System.Drawing.Point(14, 366);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(67, 17);
            this.txtMessage.TabIndex = 484;
            this.txtMessage.Tag = "1651";
            this.txtMessage.Text = "Message";
            // 
            // btnShowMail
            // 
            this.btnShowMail.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnShowMail.BackColor = System.Drawing.Color.Transparent;
            this.btnShowMail.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnShowMail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnShowMail.DisableForeColor = System.Drawing.Color.White;
            this.btnShowMail.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnShowMail.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnShowMail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnShowMail.LanguageID = "5085";
            this.btnShowMail.Location = new System.Drawing.Point(873, 452);
            this.btnShowMail.MouseDownForeColor = System.Drawing.Color.White;
            this.btnShowMail.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnShowMail.Name = "btnShowMail";
            this.btnShowMail.Size = new System.Drawing.Size(116, 58);
            this.btnShowMail.TabIndex = 482;
            this.btnShowMail.TabStop = false;
            this.btnShowMail.Text = "Preview";
            this.btnShowMail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowMail.Click += new System.EventHandler(this.btnShowMail_Click);
            // 
            // chkCustomerNameUse
            // 
            this.chkCustomerNameUse.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomerNameUse.Checked = false;
            this.chkCustomerNameUse.CheckedBackgroundImage = null;
            this.chkCustomerNameUse.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkCustomerNameUse.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkCustomerNameUse.DisableImage = null;
            this.chkCustomerNameUse.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCustomerNameUse.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkCustomerNameUse.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkCustomerNameUse.LanguageID = "5882";
            this.chkCustomerNameUse.Location = new System.Drawing.Point(654, 364);
            this.chkCustomerNameUse.Name = "chkCustomerNameUse";
            this.chkCustomerNameUse.Size = new System.Drawing.Size(207, 24);
            this.chkCustomerNameUse.TabIndex = 478;
            this.chkCustomerNameUse.TagEx = null;
            this.chkCustomerNameUse.Text = "Use Customer\'s Name";
            this.chkCustomerNameUse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(873, 580);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 477;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtEmailMessage
            // 
            this.txtEmailMessage.BASDCODE = "";
            this.txtEmailMessage.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.txtEmailMessage.Location = new System.Drawing.Point(17, 392);
            this.txtEmailMessage.Multiline = true;
            this.txtEmailMessage.Name = "txtEmailMessage";
            this.txtEmailMessage.NoEnter = false;
            this.txtEmailMessage.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtEmailMessage.Size = new System.Drawing.Size(837, 141);
            this.txtEmailMessage.TabIndex = 1;
            // 
            // grdList
            // 
            this.grdList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdList.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdList.BackColor = System.Drawing.Color.White;
            this.grdList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdList.BRightSearch = false;
            this.grdList.ColumnInfo = resources.GetString("grdList.ColumnInfo");
            this.grdList.Export = false;
            this.grdList.ExtendLastCol = true;
            this.grdList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdList.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.grdList.IncludeFilter = false;
            this.grdList.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdList.Location = new System.Drawing.Point(17, 47);
            this.grdList.Name = "grdList";
            this.grdList.RowNumber = 0;
            this.grdList.Rows.Count = 1;
            this.grdList.Rows.DefaultSize = 23;
            this.grdList.Rows.MinSize = 30;
            this.grdList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdList.SheetName = null;
            this.grdList.Size = new System.Drawing.Size(837, 263);
            this.grdList.StyleInfo = resources.GetString("grdList.StyleInfo");
            this.grdList.TabIndex = 471;
            this.grdList.TabStop = false;
            this.grdList.Tag = "5844|1031|1608|1269";
            this.grdList.TagEx = null;
            this.grdList.UseAutoSizeCol = false;
            this.grdList.UserData2 = null;
            this.grdList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdList.WidthPercent = 0;
            // 
            // btnSend
            // 
            this.btnSend.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSend.BackColor = System.Drawing.Color.Transparent;
            this.btnSend.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnSend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSend.DisableForeColor = System.Drawing.Color.White;
            this.btnSend.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnSend.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSend.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSend.LanguageID = "5157";
            this.btnSend.Location = new System.Drawing.Point(873, 516);
            this.btnSend.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSend.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(116, 58);
            this.btnSend.TabIndex = 469;
            this.btnSend.TabStop = false;
            this.btnSend.Text = "Send Mail";
            this.btnSend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSend.Click += new System.EventHandler(this.btnSendMail_Click);
            // 
            // eMailBrowser
            // 
            this.eMailBrowser.Location = new System.Drawing.Point(8, 54);
            this.eMailBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.eMailBrowser.Name = "eMailBrowser";
            this.eMailBrowser.Size = new System.Drawing.Size(1008, 646);
            this.eMailBrowser.TabIndex = 470;
            this.eMailBrowser.TabStop = false;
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
            this.label1.Size = new System.Drawing.Size(610, 32);
            this.label1.TabIndex = 477;
            this.label1.Tag = "1269";
            this.label1.Text = "E-Mail";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.pbIconButton1.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // posPanel1
            // 
            this.posPanel1.BackColor = System.Drawing.Color.Gainsboro;
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Controls.Add(this.lblMessage);
            this.posPanel1.Controls.Add(this.pictureBox2);
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(8, 713);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(1008, 47);
            this.posPanel1.TabIndex = 478;
            this.posPanel1.WidthPercent = 0;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage.Export = false;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.lblMessage.IsFlexible = false;
            this.lblMessage.Location = new System.Drawing.Point(56, 10);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(933, 30);
            this.lblMessage.TabIndex = 8;
            this.lblMessage.Tag = "5888";
            this.lblMessage.Text = "Sending an email may take times.";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox2.Location = new System.Drawing.Point(20, 10);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 33);
            this.pictureBox2.TabIndex = 7;
            this.pictureBox2.TabStop = false;
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.pbIconButton1);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20054;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(905, 3);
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
            // F_OPER_EMAIL
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.posPanel1);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.eMailBrowser);
            this.Controls.Add(this.pnlTopLine);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_OPER_EMAIL";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "...";
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            this.posPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBIconButton pbIconButton1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSend;
        private ZENMETOR.Util.POSGrid grdList;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSLabel txtMessage;
        private System.Windows.Forms.WebBrowser eMailBrowser;
        private ZENMETOR.Util.POSTextBox txtEmailMessage;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCustomerNameUse;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnShowMail;
        private ZENMETOR.Util.POSLabel lblEmailSubject;
        private ZENMETOR.Util.POSTextBox txtEmailSubject;
        private ZENMETOR.Util.POSComboBox cbGroup;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkBirthday;
        private ZENMETOR.Util.POSPanel posPanel1;
        private ZENMETOR.Util.POSLabel lblMessage;
        private System.Windows.Forms.PictureBox pictureBox2;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkAnniversary;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnAttatchFile;
        private ZENMETOR.Util.POSLabel lblAttatchFile;
        private ZENMETOR.Util.POSTextBox txtAttatchFile;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
    }
}
