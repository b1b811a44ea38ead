namespace POPs.OPERATING.Codes
{
    partial class F_CODE_CARDCOMPANY_N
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CODE_CARDCOMPANY_N));
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.tbName2 = new ZENMETOR.Util.POSPanel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnUndelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.chkShowAllList = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnNew = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbLineTextPanel1 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.picCardLogo = new ZENMETOR.Util.POSPictureBox();
            this.btnAddCardLogo = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtLogoPath = new ZENMETOR.Util.POSTextBox();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.lblLogoPath = new ZENMETOR.Util.POSLabel();
            this.pnlSort = new System.Windows.Forms.Panel();
            this.upDwnSort = new System.Windows.Forms.NumericUpDown();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.txtSecondName = new ZENMETOR.Util.POSTextBox();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.txtCreditCardCom = new ZENMETOR.Util.POSTextBox();
            this.txtCardIssuingCom = new ZENMETOR.Util.POSTextBox();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.lbCreditCardCom = new ZENMETOR.Util.POSLabel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.lbCardIssuingCom = new ZENMETOR.Util.POSLabel();
            this.TPCPS = new ZENMETOR.Util.POSTableLayoutPanel();
            this.btnCP15 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnCP14 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnCP13 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnCP12 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnCP11 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnCP10 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnCP9 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnCP8 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnCP7 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnCP6 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnCP5 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnCP4 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnCP3 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnCP2 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnCP1 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.lbTitle = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.upDwnCommisionRate = new System.Windows.Forms.NumericUpDown();
            this.tbName2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.pbLineTextPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCardLogo)).BeginInit();
            this.pnlSort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upDwnSort)).BeginInit();
            this.TPCPS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upDwnCommisionRate)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(736, 10);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 417;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(682, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 416;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // tbName2
            // 
            this.tbName2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbName2.BackColor = System.Drawing.Color.Gainsboro;
            this.tbName2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbName2.ColumnsPerRow = 0;
            this.tbName2.Controls.Add(this.lbl_memoicon);
            this.tbName2.Controls.Add(this.lblMessage);
            this.tbName2.Export = false;
            this.tbName2.Location = new System.Drawing.Point(10, 625);
            this.tbName2.Name = "tbName2";
            this.tbName2.Row = 0;
            this.tbName2.Size = new System.Drawing.Size(780, 55);
            this.tbName2.TabIndex = 357;
            this.tbName2.WidthPercent = 0;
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
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Export = false;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.lblMessage.IsFlexible = false;
            this.lblMessage.Location = new System.Drawing.Point(50, 6);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(706, 43);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "5645";
            this.lblMessage.Text = "You may register or edit a credit card company.";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnUndelete);
            this.pnlCenter.Controls.Add(this.chkShowAllList);
            this.pnlCenter.Controls.Add(this.btnDelete);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.btnNew);
            this.pnlCenter.Controls.Add(this.pbLineTextPanel1);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(780, 565);
            this.pnlCenter.TabIndex = 331;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnUndelete
            // 
            this.btnUndelete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnUndelete.BackColor = System.Drawing.Color.Transparent;
            this.btnUndelete.BackgroundImage = NResource._1btnON_116x58;
            this.btnUndelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUndelete.DisableForeColor = System.Drawing.Color.White;
            this.btnUndelete.DisableImage = NResource._1btnOFF_116x58;
            this.btnUndelete.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnUndelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnUndelete.LanguageID = "";
            this.btnUndelete.Location = new System.Drawing.Point(651, 302);
            this.btnUndelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUndelete.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnUndelete.Name = "btnUndelete";
            this.btnUndelete.Size = new System.Drawing.Size(116, 58);
            this.btnUndelete.TabIndex = 20055;
            this.btnUndelete.TabStop = false;
            this.btnUndelete.Text = "Undelete";
            this.btnUndelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUndelete.Visible = false;
            this.btnUndelete.Click += new System.EventHandler(this.btnCtrl_Click);
            // 
            // chkShowAllList
            // 
            this.chkShowAllList.BackColor = System.Drawing.Color.Transparent;
            this.chkShowAllList.Checked = false;
            this.chkShowAllList.CheckedBackgroundImage = null;
            this.chkShowAllList.CheckedIcon = NResource.ChkBtn_on;
            this.chkShowAllList.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkShowAllList.DisableImage = null;
            this.chkShowAllList.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowAllList.ForeColor = System.Drawing.Color.Navy;
            this.chkShowAllList.Icon = NResource.ChkBtn_off;
            this.chkShowAllList.LanguageID = "1097";
            this.chkShowAllList.Location = new System.Drawing.Point(636, 21);
            this.chkShowAllList.Name = "chkShowAllList";
            this.chkShowAllList.Size = new System.Drawing.Size(141, 28);
            this.chkShowAllList.TabIndex = 20054;
            this.chkShowAllList.TagEx = null;
            this.chkShowAllList.Text = "Show All List";
            this.chkShowAllList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkShowAllList.CheckedChanged += new System.EventHandler(this.chkShowAllList_CheckedChanged);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackgroundImage = NResource._1btnON_116x58;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.DisableForeColor = System.Drawing.Color.White;
            this.btnDelete.DisableImage = NResource._1btnOFF_116x58;
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDelete.LanguageID = "1160";
            this.btnDelete.Location = new System.Drawing.Point(651, 491);
            this.btnDelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDelete.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(116, 58);
            this.btnDelete.TabIndex = 20033;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.Click += new System.EventHandler(this.btnCtrl_Click);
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
            this.btnSave.Location = new System.Drawing.Point(651, 430);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 20032;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Click += new System.EventHandler(this.btnCtrl_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.BackgroundImage = NResource._1btnON_116x58;
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNew.DisableForeColor = System.Drawing.Color.White;
            this.btnNew.DisableImage = NResource._1btnOFF_116x58;
            this.btnNew.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnNew.LanguageID = "1660";
            this.btnNew.Location = new System.Drawing.Point(651, 366);
            this.btnNew.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNew.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(116, 58);
            this.btnNew.TabIndex = 20031;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "New";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNew.Click += new System.EventHandler(this.btnCtrl_Click);
            // 
            // pbLineTextPanel1
            // 
            this.pbLineTextPanel1.BackColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel1.BaseColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel1.Controls.Add(this.upDwnCommisionRate);
            this.pbLineTextPanel1.Controls.Add(this.posLabel6);
            this.pbLineTextPanel1.Controls.Add(this.posLabel7);
            this.pbLineTextPanel1.Controls.Add(this.picCardLogo);
            this.pbLineTextPanel1.Controls.Add(this.btnAddCardLogo);
            this.pbLineTextPanel1.Controls.Add(this.txtLogoPath);
            this.pbLineTextPanel1.Controls.Add(this.posLabel5);
            this.pbLineTextPanel1.Controls.Add(this.lblLogoPath);
            this.pbLineTextPanel1.Controls.Add(this.pnlSort);
            this.pbLineTextPanel1.Controls.Add(this.txtSecondName);
            this.pbLineTextPanel1.Controls.Add(this.posLabel1);
            this.pbLineTextPanel1.Controls.Add(this.posLabel2);
            this.pbLineTextPanel1.Controls.Add(this.txtCreditCardCom);
            this.pbLineTextPanel1.Controls.Add(this.txtCardIssuingCom);
            this.pbLineTextPanel1.Controls.Add(this.label4);
            this.pbLineTextPanel1.Controls.Add(this.lbCreditCardCom);
            this.pbLineTextPanel1.Controls.Add(this.label2);
            this.pbLineTextPanel1.Controls.Add(this.lbCardIssuingCom);
            this.pbLineTextPanel1.Controls.Add(this.TPCPS);
            this.pbLineTextPanel1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbLineTextPanel1.LineWidth = 1F;
            this.pbLineTextPanel1.Location = new System.Drawing.Point(11, 10);
            this.pbLineTextPanel1.Name = "pbLineTextPanel1";
            this.pbLineTextPanel1.Radius = 0;
            this.pbLineTextPanel1.Size = new System.Drawing.Size(619, 544);
            this.pbLineTextPanel1.TabIndex = 357;
            // 
            // picCardLogo
            // 
            this.picCardLogo.Location = new System.Drawing.Point(507, 398);
            this.picCardLogo.Name = "picCardLogo";
            this.picCardLogo.Size = new System.Drawing.Size(90, 90);
            this.picCardLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCardLogo.TabIndex = 20064;
            this.picCardLogo.TabStop = false;
            // 
            // btnAddCardLogo
            // 
            this.btnAddCardLogo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAddCardLogo.BackColor = System.Drawing.Color.Transparent;
            this.btnAddCardLogo.BackgroundImage = NResource._1btnON_116x58;
            this.btnAddCardLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddCardLogo.DisableForeColor = System.Drawing.Color.White;
            this.btnAddCardLogo.DisableImage = NResource._1btnOFF_116x58;
            this.btnAddCardLogo.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnAddCardLogo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnAddCardLogo.LanguageID = "8905";
            this.btnAddCardLogo.Location = new System.Drawing.Point(508, 492);
            this.btnAddCardLogo.MouseDownForeColor = System.Drawing.Color.White;
            this.btnAddCardLogo.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnAddCardLogo.Name = "btnAddCardLogo";
            this.btnAddCardLogo.Size = new System.Drawing.Size(90, 36);
            this.btnAddCardLogo.TabIndex = 20063;
            this.btnAddCardLogo.TabStop = false;
            this.btnAddCardLogo.Text = "Browse";
            this.btnAddCardLogo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddCardLogo.Click += new System.EventHandler(this.btnAddCardLogo_Click);
            // 
            // txtLogoPath
            // 
            this.txtLogoPath.BASDCODE = "";
            this.txtLogoPath.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtLogoPath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtLogoPath.Location = new System.Drawing.Point(35, 492);
            this.txtLogoPath.Name = "txtLogoPath";
            this.txtLogoPath.NoEnter = false;
            this.txtLogoPath.ReadOnly = true;
            this.txtLogoPath.Size = new System.Drawing.Size(460, 26);
            this.txtLogoPath.TabIndex = 20062;
            this.txtLogoPath.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLogoPath.TextChanged += new System.EventHandler(this.txtLogoPath_TextChanged);
            // 
            // posLabel5
            // 
            this.posLabel5.BackColor = System.Drawing.Color.Navy;
            this.posLabel5.Export = false;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(25, 477);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(4, 4);
            this.posLabel5.TabIndex = 20061;
            // 
            // lblLogoPath
            // 
            this.lblLogoPath.Export = false;
            this.lblLogoPath.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogoPath.ForeColor = System.Drawing.Color.Navy;
            this.lblLogoPath.IsFlexible = false;
            this.lblLogoPath.Location = new System.Drawing.Point(32, 468);
            this.lblLogoPath.Name = "lblLogoPath";
            this.lblLogoPath.Size = new System.Drawing.Size(258, 21);
            this.lblLogoPath.TabIndex = 20060;
            this.lblLogoPath.Tag = "8906";
            this.lblLogoPath.Text = "Logo Path";
            this.lblLogoPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlSort
            // 
            this.pnlSort.Controls.Add(this.upDwnSort);
            this.pnlSort.Controls.Add(this.posLabel3);
            this.pnlSort.Controls.Add(this.posLabel4);
            this.pnlSort.Location = new System.Drawing.Point(346, 313);
            this.pnlSort.Name = "pnlSort";
            this.pnlSort.Size = new System.Drawing.Size(200, 75);
            this.pnlSort.TabIndex = 20059;
            this.pnlSort.Visible = false;
            // 
            // upDwnSort
            // 
            this.upDwnSort.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.upDwnSort.Location = new System.Drawing.Point(22, 27);
            this.upDwnSort.Name = "upDwnSort";
            this.upDwnSort.Size = new System.Drawing.Size(120, 26);
            this.upDwnSort.TabIndex = 20056;
            // 
            // posLabel3
            // 
            this.posLabel3.BackColor = System.Drawing.Color.Navy;
            this.posLabel3.Export = false;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(12, 12);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(4, 4);
            this.posLabel3.TabIndex = 20058;
            // 
            // posLabel4
            // 
            this.posLabel4.Export = false;
            this.posLabel4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel4.ForeColor = System.Drawing.Color.Navy;
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new System.Drawing.Point(19, 3);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(123, 21);
            this.posLabel4.TabIndex = 20057;
            this.posLabel4.Tag = "5008";
            this.posLabel4.Text = "Sort";
            this.posLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSecondName
            // 
            this.txtSecondName.BASDCODE = "";
            this.txtSecondName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtSecondName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtSecondName.Location = new System.Drawing.Point(35, 413);
            this.txtSecondName.Name = "txtSecondName";
            this.txtSecondName.NoEnter = false;
            this.txtSecondName.Size = new System.Drawing.Size(279, 26);
            this.txtSecondName.TabIndex = 372;
            this.txtSecondName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.Navy;
            this.posLabel1.Export = false;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(25, 398);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(4, 4);
            this.posLabel1.TabIndex = 371;
            // 
            // posLabel2
            // 
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(32, 389);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(258, 21);
            this.posLabel2.TabIndex = 370;
            this.posLabel2.Tag = "1108";
            this.posLabel2.Text = "Second Name";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCreditCardCom
            // 
            this.txtCreditCardCom.BASDCODE = "";
            this.txtCreditCardCom.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtCreditCardCom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtCreditCardCom.Location = new System.Drawing.Point(35, 343);
            this.txtCreditCardCom.Name = "txtCreditCardCom";
            this.txtCreditCardCom.NoEnter = false;
            this.txtCreditCardCom.Size = new System.Drawing.Size(279, 26);
            this.txtCreditCardCom.TabIndex = 369;
            this.txtCreditCardCom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCardIssuingCom
            // 
            this.txtCardIssuingCom.BASDCODE = "";
            this.txtCardIssuingCom.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtCardIssuingCom.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtCardIssuingCom.Location = new System.Drawing.Point(35, 281);
            this.txtCardIssuingCom.Name = "txtCardIssuingCom";
            this.txtCardIssuingCom.NoEnter = false;
            this.txtCardIssuingCom.Size = new System.Drawing.Size(279, 26);
            this.txtCardIssuingCom.TabIndex = 368;
            this.txtCardIssuingCom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Navy;
            this.label4.Export = false;
            this.label4.IsFlexible = false;
            this.label4.Location = new System.Drawing.Point(25, 328);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(4, 4);
            this.label4.TabIndex = 367;
            // 
            // lbCreditCardCom
            // 
            this.lbCreditCardCom.Export = false;
            this.lbCreditCardCom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCreditCardCom.ForeColor = System.Drawing.Color.Navy;
            this.lbCreditCardCom.IsFlexible = false;
            this.lbCreditCardCom.Location = new System.Drawing.Point(32, 319);
            this.lbCreditCardCom.Name = "lbCreditCardCom";
            this.lbCreditCardCom.Size = new System.Drawing.Size(258, 21);
            this.lbCreditCardCom.TabIndex = 366;
            this.lbCreditCardCom.Tag = "5665";
            this.lbCreditCardCom.Text = "Credit Card Company";
            this.lbCreditCardCom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Export = false;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(25, 266);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 365;
            // 
            // lbCardIssuingCom
            // 
            this.lbCardIssuingCom.Export = false;
            this.lbCardIssuingCom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCardIssuingCom.ForeColor = System.Drawing.Color.Navy;
            this.lbCardIssuingCom.IsFlexible = false;
            this.lbCardIssuingCom.Location = new System.Drawing.Point(32, 257);
            this.lbCardIssuingCom.Name = "lbCardIssuingCom";
            this.lbCardIssuingCom.Size = new System.Drawing.Size(258, 21);
            this.lbCardIssuingCom.TabIndex = 364;
            this.lbCardIssuingCom.Tag = "5664";
            this.lbCardIssuingCom.Text = "Card Issuing Company";
            this.lbCardIssuingCom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TPCPS
            // 
            this.TPCPS.ColumnCount = 5;
            this.TPCPS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.TPCPS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.TPCPS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.TPCPS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.TPCPS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.TPCPS.Controls.Add(this.btnCP15, 4, 2);
            this.TPCPS.Controls.Add(this.btnCP14, 3, 2);
            this.TPCPS.Controls.Add(this.btnCP13, 2, 2);
            this.TPCPS.Controls.Add(this.btnCP12, 1, 2);
            this.TPCPS.Controls.Add(this.btnCP11, 0, 2);
            this.TPCPS.Controls.Add(this.btnCP10, 4, 1);
            this.TPCPS.Controls.Add(this.btnCP9, 3, 1);
            this.TPCPS.Controls.Add(this.btnCP8, 2, 1);
            this.TPCPS.Controls.Add(this.btnCP7, 1, 1);
            this.TPCPS.Controls.Add(this.btnCP6, 0, 1);
            this.TPCPS.Controls.Add(this.btnCP5, 4, 0);
            this.TPCPS.Controls.Add(this.btnCP4, 3, 0);
            this.TPCPS.Controls.Add(this.btnCP3, 2, 0);
            this.TPCPS.Controls.Add(this.btnCP2, 1, 0);
            this.TPCPS.Controls.Add(this.btnCP1, 0, 0);
            this.TPCPS.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.TPCPS.Location = new System.Drawing.Point(15, 11);
            this.TPCPS.Name = "TPCPS";
            this.TPCPS.RowCount = 3;
            this.TPCPS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.TPCPS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.TPCPS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.TPCPS.Size = new System.Drawing.Size(583, 234);
            this.TPCPS.TabIndex = 111;
            // 
            // btnCP15
            // 
            this.btnCP15.BackColor = System.Drawing.Color.Transparent;
            this.btnCP15.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnCP15.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.btnCP15.CheckedForeColor = System.Drawing.Color.Black;
            this.btnCP15.DisabledColor = System.Drawing.Color.Gray;
            this.btnCP15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP15.Enabled = false;
            this.btnCP15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP15.ForeColor = System.Drawing.Color.DimGray;
            this.btnCP15.GradientValue = 35;
            this.btnCP15.LanguageID = "";
            this.btnCP15.Location = new System.Drawing.Point(465, 157);
            this.btnCP15.Margin = new System.Windows.Forms.Padding(1);
            this.btnCP15.Name = "btnCP15";
            this.btnCP15.PressedSumColor = 7;
            this.btnCP15.Radius = 3;
            this.btnCP15.Size = new System.Drawing.Size(117, 76);
            this.btnCP15.TabIndex = 21;
            this.btnCP15.TabStop = true;
            this.btnCP15.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCP15.UseVisualStyleBackColor = false;
            this.btnCP15.CheckedChanged += new System.EventHandler(this.btnCP_CheckedChanged);
            // 
            // btnCP14
            // 
            this.btnCP14.BackColor = System.Drawing.Color.Transparent;
            this.btnCP14.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnCP14.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.btnCP14.CheckedForeColor = System.Drawing.Color.Black;
            this.btnCP14.DisabledColor = System.Drawing.Color.Gray;
            this.btnCP14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP14.Enabled = false;
            this.btnCP14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP14.ForeColor = System.Drawing.Color.DimGray;
            this.btnCP14.GradientValue = 35;
            this.btnCP14.LanguageID = "";
            this.btnCP14.Location = new System.Drawing.Point(349, 157);
            this.btnCP14.Margin = new System.Windows.Forms.Padding(1);
            this.btnCP14.Name = "btnCP14";
            this.btnCP14.PressedSumColor = 7;
            this.btnCP14.Radius = 3;
            this.btnCP14.Size = new System.Drawing.Size(114, 76);
            this.btnCP14.TabIndex = 20;
            this.btnCP14.TabStop = true;
            this.btnCP14.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCP14.UseVisualStyleBackColor = false;
            this.btnCP14.CheckedChanged += new System.EventHandler(this.btnCP_CheckedChanged);
            // 
            // btnCP13
            // 
            this.btnCP13.BackColor = System.Drawing.Color.Transparent;
            this.btnCP13.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnCP13.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.btnCP13.CheckedForeColor = System.Drawing.Color.Black;
            this.btnCP13.DisabledColor = System.Drawing.Color.Gray;
            this.btnCP13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP13.Enabled = false;
            this.btnCP13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP13.ForeColor = System.Drawing.Color.DimGray;
            this.btnCP13.GradientValue = 35;
            this.btnCP13.LanguageID = "";
            this.btnCP13.Location = new System.Drawing.Point(233, 157);
            this.btnCP13.Margin = new System.Windows.Forms.Padding(1);
            this.btnCP13.Name = "btnCP13";
            this.btnCP13.PressedSumColor = 7;
            this.btnCP13.Radius = 3;
            this.btnCP13.Size = new System.Drawing.Size(114, 76);
            this.btnCP13.TabIndex = 19;
            this.btnCP13.TabStop = true;
            this.btnCP13.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCP13.UseVisualStyleBackColor = false;
            this.btnCP13.CheckedChanged += new System.EventHandler(this.btnCP_CheckedChanged);
            // 
            // btnCP12
            // 
            this.btnCP12.BackColor = System.Drawing.Color.Transparent;
            this.btnCP12.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnCP12.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.btnCP12.CheckedForeColor = System.Drawing.Color.Black;
            this.btnCP12.DisabledColor = System.Drawing.Color.Gray;
            this.btnCP12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP12.Enabled = false;
            this.btnCP12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP12.ForeColor = System.Drawing.Color.DimGray;
            this.btnCP12.GradientValue = 35;
            this.btnCP12.LanguageID = "";
            this.btnCP12.Location = new System.Drawing.Point(117, 157);
            this.btnCP12.Margin = new System.Windows.Forms.Padding(1);
            this.btnCP12.Name = "btnCP12";
            this.btnCP12.PressedSumColor = 7;
            this.btnCP12.Radius = 3;
            this.btnCP12.Size = new System.Drawing.Size(114, 76);
            this.btnCP12.TabIndex = 18;
            this.btnCP12.TabStop = true;
            this.btnCP12.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCP12.UseVisualStyleBackColor = false;
            this.btnCP12.CheckedChanged += new System.EventHandler(this.btnCP_CheckedChanged);
            // 
            // btnCP11
            // 
            this.btnCP11.BackColor = System.Drawing.Color.Transparent;
            this.btnCP11.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnCP11.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.btnCP11.CheckedForeColor = System.Drawing.Color.Black;
            this.btnCP11.DisabledColor = System.Drawing.Color.Gray;
            this.btnCP11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP11.Enabled = false;
            this.btnCP11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP11.ForeColor = System.Drawing.Color.DimGray;
            this.btnCP11.GradientValue = 35;
            this.btnCP11.LanguageID = "";
            this.btnCP11.Location = new System.Drawing.Point(1, 157);
            this.btnCP11.Margin = new System.Windows.Forms.Padding(1);
            this.btnCP11.Name = "btnCP11";
            this.btnCP11.PressedSumColor = 7;
            this.btnCP11.Radius = 3;
            this.btnCP11.Size = new System.Drawing.Size(114, 76);
            this.btnCP11.TabIndex = 17;
            this.btnCP11.TabStop = true;
            this.btnCP11.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCP11.UseVisualStyleBackColor = false;
            this.btnCP11.CheckedChanged += new System.EventHandler(this.btnCP_CheckedChanged);
            // 
            // btnCP10
            // 
            this.btnCP10.BackColor = System.Drawing.Color.Transparent;
            this.btnCP10.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnCP10.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.btnCP10.CheckedForeColor = System.Drawing.Color.Black;
            this.btnCP10.DisabledColor = System.Drawing.Color.Gray;
            this.btnCP10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP10.Enabled = false;
            this.btnCP10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP10.ForeColor = System.Drawing.Color.DimGray;
            this.btnCP10.GradientValue = 35;
            this.btnCP10.LanguageID = "";
            this.btnCP10.Location = new System.Drawing.Point(465, 79);
            this.btnCP10.Margin = new System.Windows.Forms.Padding(1);
            this.btnCP10.Name = "btnCP10";
            this.btnCP10.PressedSumColor = 7;
            this.btnCP10.Radius = 3;
            this.btnCP10.Size = new System.Drawing.Size(117, 76);
            this.btnCP10.TabIndex = 16;
            this.btnCP10.TabStop = true;
            this.btnCP10.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCP10.UseVisualStyleBackColor = false;
            this.btnCP10.CheckedChanged += new System.EventHandler(this.btnCP_CheckedChanged);
            // 
            // btnCP9
            // 
            this.btnCP9.BackColor = System.Drawing.Color.Transparent;
            this.btnCP9.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnCP9.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.btnCP9.CheckedForeColor = System.Drawing.Color.Black;
            this.btnCP9.DisabledColor = System.Drawing.Color.Gray;
            this.btnCP9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP9.Enabled = false;
            this.btnCP9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP9.ForeColor = System.Drawing.Color.DimGray;
            this.btnCP9.GradientValue = 35;
            this.btnCP9.LanguageID = "";
            this.btnCP9.Location = new System.Drawing.Point(349, 79);
            this.btnCP9.Margin = new System.Windows.Forms.Padding(1);
            this.btnCP9.Name = "btnCP9";
            this.btnCP9.PressedSumColor = 7;
            this.btnCP9.Radius = 3;
            this.btnCP9.Size = new System.Drawing.Size(114, 76);
            this.btnCP9.TabIndex = 15;
            this.btnCP9.TabStop = true;
            this.btnCP9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCP9.UseVisualStyleBackColor = false;
            this.btnCP9.CheckedChanged += new System.EventHandler(this.btnCP_CheckedChanged);
            // 
            // btnCP8
            // 
            this.btnCP8.BackColor = System.Drawing.Color.Transparent;
            this.btnCP8.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnCP8.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.btnCP8.CheckedForeColor = System.Drawing.Color.Black;
            this.btnCP8.DisabledColor = System.Drawing.Color.Gray;
            this.btnCP8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP8.Enabled = false;
            this.btnCP8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP8.ForeColor = System.Drawing.Color.DimGray;
            this.btnCP8.GradientValue = 35;
            this.btnCP8.LanguageID = "";
            this.btnCP8.Location = new System.Drawing.Point(233, 79);
            this.btnCP8.Margin = new System.Windows.Forms.Padding(1);
            this.btnCP8.Name = "btnCP8";
            this.btnCP8.PressedSumColor = 7;
            this.btnCP8.Radius = 3;
            this.btnCP8.Size = new System.Drawing.Size(114, 76);
            this.btnCP8.TabIndex = 14;
            this.btnCP8.TabStop = true;
            this.btnCP8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCP8.UseVisualStyleBackColor = false;
            this.btnCP8.CheckedChanged += new System.EventHandler(this.btnCP_CheckedChanged);
            // 
            // btnCP7
            // 
            this.btnCP7.BackColor = System.Drawing.Color.Transparent;
            this.btnCP7.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnCP7.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.btnCP7.CheckedForeColor = System.Drawing.Color.Black;
            this.btnCP7.DisabledColor = System.Drawing.Color.Gray;
            this.btnCP7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP7.Enabled = false;
            this.btnCP7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP7.ForeColor = System.Drawing.Color.DimGray;
            this.btnCP7.GradientValue = 35;
            this.btnCP7.LanguageID = "";
            this.btnCP7.Location = new System.Drawing.Point(117, 79);
            this.btnCP7.Margin = new System.Windows.Forms.Padding(1);
            this.btnCP7.Name = "btnCP7";
            this.btnCP7.PressedSumColor = 7;
            this.btnCP7.Radius = 3;
            this.btnCP7.Size = new System.Drawing.Size(114, 76);
            this.btnCP7.TabIndex = 13;
            this.btnCP7.TabStop = true;
            this.btnCP7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCP7.UseVisualStyleBackColor = false;
            this.btnCP7.CheckedChanged += new System.EventHandler(this.btnCP_CheckedChanged);
            // 
            // btnCP6
            // 
            this.btnCP6.BackColor = System.Drawing.Color.Transparent;
            this.btnCP6.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnCP6.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.btnCP6.CheckedForeColor = System.Drawing.Color.Black;
            this.btnCP6.DisabledColor = System.Drawing.Color.Gray;
            this.btnCP6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP6.Enabled = false;
            this.btnCP6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP6.ForeColor = System.Drawing.Color.DimGray;
            this.btnCP6.GradientValue = 35;
            this.btnCP6.LanguageID = "";
            this.btnCP6.Location = new System.Drawing.Point(1, 79);
            this.btnCP6.Margin = new System.Windows.Forms.Padding(1);
            this.btnCP6.Name = "btnCP6";
            this.btnCP6.PressedSumColor = 7;
            this.btnCP6.Radius = 3;
            this.btnCP6.Size = new System.Drawing.Size(114, 76);
            this.btnCP6.TabIndex = 11;
            this.btnCP6.TabStop = true;
            this.btnCP6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCP6.UseVisualStyleBackColor = false;
            this.btnCP6.CheckedChanged += new System.EventHandler(this.btnCP_CheckedChanged);
            // 
            // btnCP5
            // 
            this.btnCP5.BackColor = System.Drawing.Color.Transparent;
            this.btnCP5.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnCP5.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.btnCP5.CheckedForeColor = System.Drawing.Color.Black;
            this.btnCP5.DisabledColor = System.Drawing.Color.Gray;
            this.btnCP5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP5.Enabled = false;
            this.btnCP5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP5.ForeColor = System.Drawing.Color.DimGray;
            this.btnCP5.GradientValue = 35;
            this.btnCP5.LanguageID = "";
            this.btnCP5.Location = new System.Drawing.Point(465, 1);
            this.btnCP5.Margin = new System.Windows.Forms.Padding(1);
            this.btnCP5.Name = "btnCP5";
            this.btnCP5.PressedSumColor = 7;
            this.btnCP5.Radius = 3;
            this.btnCP5.Size = new System.Drawing.Size(117, 76);
            this.btnCP5.TabIndex = 10;
            this.btnCP5.TabStop = true;
            this.btnCP5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCP5.UseVisualStyleBackColor = false;
            this.btnCP5.CheckedChanged += new System.EventHandler(this.btnCP_CheckedChanged);
            // 
            // btnCP4
            // 
            this.btnCP4.BackColor = System.Drawing.Color.Transparent;
            this.btnCP4.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnCP4.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.btnCP4.CheckedForeColor = System.Drawing.Color.Black;
            this.btnCP4.DisabledColor = System.Drawing.Color.Gray;
            this.btnCP4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP4.Enabled = false;
            this.btnCP4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP4.ForeColor = System.Drawing.Color.DimGray;
            this.btnCP4.GradientValue = 35;
            this.btnCP4.LanguageID = "";
            this.btnCP4.Location = new System.Drawing.Point(349, 1);
            this.btnCP4.Margin = new System.Windows.Forms.Padding(1);
            this.btnCP4.Name = "btnCP4";
            this.btnCP4.PressedSumColor = 7;
            this.btnCP4.Radius = 3;
            this.btnCP4.Size = new System.Drawing.Size(114, 76);
            this.btnCP4.TabIndex = 9;
            this.btnCP4.TabStop = true;
            this.btnCP4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCP4.UseVisualStyleBackColor = false;
            this.btnCP4.CheckedChanged += new System.EventHandler(this.btnCP_CheckedChanged);
            // 
            // btnCP3
            // 
            this.btnCP3.BackColor = System.Drawing.Color.Transparent;
            this.btnCP3.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnCP3.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.btnCP3.CheckedForeColor = System.Drawing.Color.Black;
            this.btnCP3.DisabledColor = System.Drawing.Color.Gray;
            this.btnCP3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP3.Enabled = false;
            this.btnCP3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP3.ForeColor = System.Drawing.Color.DimGray;
            this.btnCP3.GradientValue = 35;
            this.btnCP3.LanguageID = "";
            this.btnCP3.Location = new System.Drawing.Point(233, 1);
            this.btnCP3.Margin = new System.Windows.Forms.Padding(1);
            this.btnCP3.Name = "btnCP3";
            this.btnCP3.PressedSumColor = 7;
            this.btnCP3.Radius = 3;
            this.btnCP3.Size = new System.Drawing.Size(114, 76);
            this.btnCP3.TabIndex = 2;
            this.btnCP3.TabStop = true;
            this.btnCP3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCP3.UseVisualStyleBackColor = false;
            this.btnCP3.CheckedChanged += new System.EventHandler(this.btnCP_CheckedChanged);
            // 
            // btnCP2
            // 
            this.btnCP2.BackColor = System.Drawing.Color.Transparent;
            this.btnCP2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnCP2.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.btnCP2.CheckedForeColor = System.Drawing.Color.Black;
            this.btnCP2.DisabledColor = System.Drawing.Color.Gray;
            this.btnCP2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP2.Enabled = false;
            this.btnCP2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP2.ForeColor = System.Drawing.Color.DimGray;
            this.btnCP2.GradientValue = 35;
            this.btnCP2.LanguageID = "";
            this.btnCP2.Location = new System.Drawing.Point(117, 1);
            this.btnCP2.Margin = new System.Windows.Forms.Padding(1);
            this.btnCP2.Name = "btnCP2";
            this.btnCP2.PressedSumColor = 7;
            this.btnCP2.Radius = 3;
            this.btnCP2.Size = new System.Drawing.Size(114, 76);
            this.btnCP2.TabIndex = 1;
            this.btnCP2.TabStop = true;
            this.btnCP2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCP2.UseVisualStyleBackColor = false;
            this.btnCP2.CheckedChanged += new System.EventHandler(this.btnCP_CheckedChanged);
            // 
            // btnCP1
            // 
            this.btnCP1.BackColor = System.Drawing.Color.Transparent;
            this.btnCP1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnCP1.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.btnCP1.CheckedForeColor = System.Drawing.Color.Black;
            this.btnCP1.DisabledColor = System.Drawing.Color.Gray;
            this.btnCP1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP1.Enabled = false;
            this.btnCP1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP1.ForeColor = System.Drawing.Color.DimGray;
            this.btnCP1.GradientValue = 35;
            this.btnCP1.LanguageID = "";
            this.btnCP1.Location = new System.Drawing.Point(1, 1);
            this.btnCP1.Margin = new System.Windows.Forms.Padding(1);
            this.btnCP1.Name = "btnCP1";
            this.btnCP1.PressedSumColor = 7;
            this.btnCP1.Radius = 3;
            this.btnCP1.Size = new System.Drawing.Size(114, 76);
            this.btnCP1.TabIndex = 0;
            this.btnCP1.TabStop = true;
            this.btnCP1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCP1.UseVisualStyleBackColor = false;
            this.btnCP1.CheckedChanged += new System.EventHandler(this.btnCP_CheckedChanged);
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
            this.lbTitle.Size = new System.Drawing.Size(238, 32);
            this.lbTitle.TabIndex = 328;
            this.lbTitle.Tag = "5381";
            this.lbTitle.Text = "Card Type";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(739, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 326;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // posLabel6
            // 
            this.posLabel6.BackColor = System.Drawing.Color.Navy;
            this.posLabel6.Export = false;
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new System.Drawing.Point(358, 266);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(4, 4);
            this.posLabel6.TabIndex = 20067;
            // 
            // posLabel7
            // 
            this.posLabel7.Export = false;
            this.posLabel7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel7.ForeColor = System.Drawing.Color.Navy;
            this.posLabel7.IsFlexible = false;
            this.posLabel7.Location = new System.Drawing.Point(365, 257);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(123, 21);
            this.posLabel7.TabIndex = 20066;
            this.posLabel7.Tag = "6416";
            this.posLabel7.Text = "Commision Rate";
            this.posLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // upDwnCommisionRate
            // 
            this.upDwnCommisionRate.DecimalPlaces = 2;
            this.upDwnCommisionRate.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.upDwnCommisionRate.Location = new System.Drawing.Point(368, 282);
            this.upDwnCommisionRate.Name = "upDwnCommisionRate";
            this.upDwnCommisionRate.Size = new System.Drawing.Size(120, 26);
            this.upDwnCommisionRate.TabIndex = 20126;
            // 
            // F_CODE_CARDCOMPANY_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(800, 690);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.tbName2);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_CODE_CARDCOMPANY_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.F_CODE_CARDCOMPANY_N_Load);
            this.tbName2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.pbLineTextPanel1.ResumeLayout(false);
            this.pbLineTextPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCardLogo)).EndInit();
            this.pnlSort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.upDwnSort)).EndInit();
            this.TPCPS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.upDwnCommisionRate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel lbTitle;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSPanel tbName2;
        private ZENMETOR.Util.POSLabel lblMessage;
        private System.Windows.Forms.PictureBox lbl_memoicon;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbLineTextPanel1;
        private ZENMETOR.Util.POSTableLayoutPanel TPCPS;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCP3;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCP2;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCP1;
        private ZENMETOR.Util.POSTextBox txtCreditCardCom;
        private ZENMETOR.Util.POSTextBox txtCardIssuingCom;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel lbCreditCardCom;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel lbCardIssuingCom;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDelete;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNew;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCP15;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCP14;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCP13;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCP12;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCP11;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCP10;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCP9;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCP8;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCP7;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCP6;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCP5;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCP4;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkShowAllList;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUndelete;
        private ZENMETOR.Util.POSTextBox txtSecondName;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
        private System.Windows.Forms.Panel pnlSort;
        private System.Windows.Forms.NumericUpDown upDwnSort;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSLabel posLabel4;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnAddCardLogo;
        private ZENMETOR.Util.POSTextBox txtLogoPath;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSLabel lblLogoPath;
        private ZENMETOR.Util.POSPictureBox picCardLogo;
        private ZENMETOR.Util.POSLabel posLabel6;
        private ZENMETOR.Util.POSLabel posLabel7;
        private System.Windows.Forms.NumericUpDown upDwnCommisionRate;
    }
}
