using POPs.UTIL;
using POPs.OPERATING.Settings.UserControls;

namespace POPs.OPERATING.Operations {
    partial class F_OPER_EMPMANAGEMENT {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing ) {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OPER_EMPMANAGEMENT));
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnImport = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnExport = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnTemplate = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnJobGroup = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSearch = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtName = new System.Windows.Forms.TextBox();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.posLabel8 = new ZENMETOR.Util.POSLabel();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnNew = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.chkShowAllList = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.grdList = new ZENMETOR.Util.POSGrid();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.cboEmployeeGroup = new System.Windows.Forms.ComboBox();
            this.label28 = new ZENMETOR.Util.POSLabel();
            this.label29 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label16 = new ZENMETOR.Util.POSLabel();
            this.c1DockingTab1 = new C1.Win.C1Command.C1DockingTab();
            this.tabInfo = new C1.Win.C1Command.C1DockingTabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pnlRequired = new ZENMETOR.Util.POSPanel();
            this.label24 = new ZENMETOR.Util.POSLabel();
            this.label22 = new ZENMETOR.Util.POSLabel();
            this.cboLanguage = new System.Windows.Forms.ComboBox();
            this.btnAvailable = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.available = new ZENMETOR.Util.POSLabel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.pnlDetails = new ZENMETOR.Util.POSPanel();
            this.label12 = new ZENMETOR.Util.POSLabel();
            this.label13 = new ZENMETOR.Util.POSLabel();
            this.txtCardNo = new System.Windows.Forms.TextBox();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.label11 = new ZENMETOR.Util.POSLabel();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.txtPhoneNumber = new System.Windows.Forms.TextBox();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.txtMiddleName = new System.Windows.Forms.TextBox();
            this.chkNotUse = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.txtLastName = new System.Windows.Forms.TextBox();
            this.label20 = new ZENMETOR.Util.POSLabel();
            this.label21 = new ZENMETOR.Util.POSLabel();
            this.tabAccess = new C1.Win.C1Command.C1DockingTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkAdmin = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.rdoSecondary = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.posLabel9 = new ZENMETOR.Util.POSLabel();
            this.posLabel10 = new ZENMETOR.Util.POSLabel();
            this.rdoPrimary = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.pnlAccessDetails = new ZENMETOR.Util.POSPanel();
            this.cboPosList = new RENRAVEL.CustomControl.ETC.RichComboBox();
            this.posLabel11 = new ZENMETOR.Util.POSLabel();
            this.posLabel12 = new ZENMETOR.Util.POSLabel();
            this.txtCommissionTarget = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.txtCommission = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.cboRule = new System.Windows.Forms.ComboBox();
            this.label18 = new ZENMETOR.Util.POSLabel();
            this.label19 = new ZENMETOR.Util.POSLabel();
            this.cboNewGroup = new System.Windows.Forms.ComboBox();
            this.cboSecurity = new System.Windows.Forms.ComboBox();
            this.label14 = new ZENMETOR.Util.POSLabel();
            this.label15 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).BeginInit();
            this.c1DockingTab1.SuspendLayout();
            this.tabInfo.SuspendLayout();
            this.panel5.SuspendLayout();
            this.pnlRequired.SuspendLayout();
            this.pnlDetails.SuspendLayout();
            this.tabAccess.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlAccessDetails.SuspendLayout();
            this.SuspendLayout();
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
            this.btnClose.TabIndex = 336;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnImport);
            this.pnlCenter.Controls.Add(this.btnExport);
            this.pnlCenter.Controls.Add(this.btnTemplate);
            this.pnlCenter.Controls.Add(this.btnJobGroup);
            this.pnlCenter.Controls.Add(this.btnSearch);
            this.pnlCenter.Controls.Add(this.txtName);
            this.pnlCenter.Controls.Add(this.posLabel7);
            this.pnlCenter.Controls.Add(this.posLabel8);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnDelete);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.btnNew);
            this.pnlCenter.Controls.Add(this.chkShowAllList);
            this.pnlCenter.Controls.Add(this.grdList);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.cboEmployeeGroup);
            this.pnlCenter.Controls.Add(this.label28);
            this.pnlCenter.Controls.Add(this.label29);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 702);
            this.pnlCenter.TabIndex = 337;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnImport
            // 
            this.btnImport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnImport.BackColor = System.Drawing.Color.Transparent;
            this.btnImport.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnImport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImport.DisableForeColor = System.Drawing.Color.White;
            this.btnImport.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnImport.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnImport.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnImport.LanguageID = "2069";
            this.btnImport.Location = new System.Drawing.Point(738, 70);
            this.btnImport.MouseDownForeColor = System.Drawing.Color.White;
            this.btnImport.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(120, 31);
            this.btnImport.TabIndex = 20047;
            this.btnImport.TabStop = false;
            this.btnImport.Text = "Import";
            this.btnImport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnImport.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnImport_MouseClick);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExport.BackColor = System.Drawing.Color.Transparent;
            this.btnExport.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExport.DisableForeColor = System.Drawing.Color.White;
            this.btnExport.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnExport.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnExport.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnExport.LanguageID = "2222";
            this.btnExport.Location = new System.Drawing.Point(874, 71);
            this.btnExport.MouseDownForeColor = System.Drawing.Color.White;
            this.btnExport.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(120, 31);
            this.btnExport.TabIndex = 20046;
            this.btnExport.TabStop = false;
            this.btnExport.Text = "Export";
            this.btnExport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnExport.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnExport_MouseClick);
            // 
            // btnTemplate
            // 
            this.btnTemplate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnTemplate.BackColor = System.Drawing.Color.Transparent;
            this.btnTemplate.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnTemplate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTemplate.DisableForeColor = System.Drawing.Color.White;
            this.btnTemplate.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnTemplate.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnTemplate.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnTemplate.LanguageID = "6207";
            this.btnTemplate.Location = new System.Drawing.Point(599, 72);
            this.btnTemplate.MouseDownForeColor = System.Drawing.Color.White;
            this.btnTemplate.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnTemplate.Name = "btnTemplate";
            this.btnTemplate.Size = new System.Drawing.Size(120, 31);
            this.btnTemplate.TabIndex = 20045;
            this.btnTemplate.TabStop = false;
            this.btnTemplate.Text = "Excel Template";
            this.btnTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTemplate.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnTemplate_MouseClick);
            // 
            // btnJobGroup
            // 
            this.btnJobGroup.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnJobGroup.BackColor = System.Drawing.Color.Transparent;
            this.btnJobGroup.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnJobGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnJobGroup.DisableForeColor = System.Drawing.Color.White;
            this.btnJobGroup.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnJobGroup.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnJobGroup.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnJobGroup.LanguageID = "7355";
            this.btnJobGroup.Location = new System.Drawing.Point(318, 31);
            this.btnJobGroup.MouseDownForeColor = System.Drawing.Color.White;
            this.btnJobGroup.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnJobGroup.Name = "btnJobGroup";
            this.btnJobGroup.Size = new System.Drawing.Size(161, 31);
            this.btnJobGroup.TabIndex = 20044;
            this.btnJobGroup.TabStop = false;
            this.btnJobGroup.Text = "Add Job Group";
            this.btnJobGroup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnJobGroup.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnJobGroup_MouseClick);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.DisableForeColor = System.Drawing.Color.White;
            this.btnSearch.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnSearch.LanguageID = "1518";
            this.btnSearch.Location = new System.Drawing.Point(890, 30);
            this.btnSearch.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSearch.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(104, 31);
            this.btnSearch.TabIndex = 20043;
            this.btnSearch.TabStop = false;
            this.btnSearch.Text = "Search";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSearch_MouseClick);
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtName.Location = new System.Drawing.Point(598, 31);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(286, 30);
            this.txtName.TabIndex = 20042;
            // 
            // posLabel7
            // 
            this.posLabel7.Export = false;
            this.posLabel7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.posLabel7.ForeColor = System.Drawing.Color.Navy;
            this.posLabel7.IsFlexible = false;
            this.posLabel7.Location = new System.Drawing.Point(597, 7);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(287, 21);
            this.posLabel7.TabIndex = 20040;
            this.posLabel7.Tag = "5947";
            this.posLabel7.Text = "Search by Employee";
            this.posLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel8
            // 
            this.posLabel8.BackColor = System.Drawing.Color.Navy;
            this.posLabel8.Export = false;
            this.posLabel8.IsFlexible = false;
            this.posLabel8.Location = new System.Drawing.Point(588, 16);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new System.Drawing.Size(4, 4);
            this.posLabel8.TabIndex = 20041;
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.White;
            this.btnDown.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnDown.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(307, 645);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(275, 45);
            this.btnDown.TabIndex = 0;
            this.btnDown.Text = "▼";
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.White;
            this.btnUp.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnUp.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(30, 645);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(275, 45);
            this.btnUp.TabIndex = 1;
            this.btnUp.Text = "▲";
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.DisableForeColor = System.Drawing.Color.White;
            this.btnDelete.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnDelete.LanguageID = "1160";
            this.btnDelete.Location = new System.Drawing.Point(879, 631);
            this.btnDelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDelete.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(116, 58);
            this.btnDelete.TabIndex = 20039;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDelete_MouseClick);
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
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(742, 631);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 20038;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNew.DisableForeColor = System.Drawing.Color.White;
            this.btnNew.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnNew.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnNew.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnNew.LanguageID = "1660";
            this.btnNew.Location = new System.Drawing.Point(600, 631);
            this.btnNew.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNew.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(116, 58);
            this.btnNew.TabIndex = 20037;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "New";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNew.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnNew_MouseClick);
            // 
            // chkShowAllList
            // 
            this.chkShowAllList.BackColor = System.Drawing.Color.Transparent;
            this.chkShowAllList.Checked = false;
            this.chkShowAllList.CheckedBackgroundImage = null;
            this.chkShowAllList.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkShowAllList.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkShowAllList.DisableImage = null;
            this.chkShowAllList.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chkShowAllList.ForeColor = System.Drawing.Color.Navy;
            this.chkShowAllList.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkShowAllList.LanguageID = "1097";
            this.chkShowAllList.Location = new System.Drawing.Point(428, 70);
            this.chkShowAllList.Name = "chkShowAllList";
            this.chkShowAllList.Size = new System.Drawing.Size(154, 37);
            this.chkShowAllList.TabIndex = 471;
            this.chkShowAllList.TagEx = null;
            this.chkShowAllList.Text = "Show All List";
            this.chkShowAllList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkShowAllList.CheckedChanged += new System.EventHandler(this.chkShowAllList_CheckedChanged);
            // 
            // grdList
            // 
            this.grdList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdList.AllowEditing = false;
            this.grdList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdList.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdList.AutoResize = false;
            this.grdList.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdList.BackColor = System.Drawing.Color.White;
            this.grdList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdList.BRightSearch = false;
            this.grdList.busepos = true;
            this.grdList.ColumnInfo = resources.GetString("grdList.ColumnInfo");
            this.grdList.DropMode = C1.Win.C1FlexGrid.DropModeEnum.Manual;
            this.grdList.Export = false;
            this.grdList.ExtendLastCol = true;
            this.grdList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdList.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.grdList.IncludeFilter = false;
            this.grdList.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdList.Location = new System.Drawing.Point(30, 108);
            this.grdList.Name = "grdList";
            this.grdList.RowNumber = 0;
            this.grdList.Rows.Count = 1;
            this.grdList.Rows.DefaultSize = 23;
            this.grdList.Rows.MinSize = 40;
            this.grdList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdList.SheetName = null;
            this.grdList.ShowSort = false;
            this.grdList.Size = new System.Drawing.Size(552, 531);
            this.grdList.StyleInfo = resources.GetString("grdList.StyleInfo");
            this.grdList.TabIndex = 412;
            this.grdList.TabStop = false;
            this.grdList.Tag = "1235|1837|1267|1475";
            this.grdList.TagEx = null;
            this.grdList.UseAutoSizeCol = false;
            this.grdList.UserData2 = null;
            this.grdList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdList.WidthPercent = 0;
            this.grdList.Click += new System.EventHandler(this.grdList_Click);
            // 
            // label2
            // 
            this.label2.Export = false;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(27, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(328, 21);
            this.label2.TabIndex = 410;
            this.label2.Tag = "5161";
            this.label2.Text = "Employee";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Navy;
            this.label3.Export = false;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(18, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(4, 4);
            this.label3.TabIndex = 411;
            // 
            // cboEmployeeGroup
            // 
            this.cboEmployeeGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmployeeGroup.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cboEmployeeGroup.FormattingEnabled = true;
            this.cboEmployeeGroup.Location = new System.Drawing.Point(30, 30);
            this.cboEmployeeGroup.Name = "cboEmployeeGroup";
            this.cboEmployeeGroup.Size = new System.Drawing.Size(282, 31);
            this.cboEmployeeGroup.TabIndex = 164;
            this.cboEmployeeGroup.SelectedIndexChanged += new System.EventHandler(this.cboEmployeeGroup_SelectedIndexChanged);
            // 
            // label28
            // 
            this.label28.Export = false;
            this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.IsFlexible = false;
            this.label28.Location = new System.Drawing.Point(27, 7);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(328, 21);
            this.label28.TabIndex = 162;
            this.label28.Tag = "1235";
            this.label28.Text = "Job Group";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Navy;
            this.label29.Export = false;
            this.label29.IsFlexible = false;
            this.label29.Location = new System.Drawing.Point(18, 16);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(4, 4);
            this.label29.TabIndex = 163;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(558, 32);
            this.label1.TabIndex = 335;
            this.label1.Tag = "5696";
            this.label1.Text = "Employee Registration";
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
            this.btnKeyboard.Location = new System.Drawing.Point(905, 3);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 418;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label16);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20055;
            // 
            // label16
            // 
            this.label16.Export = false;
            this.label16.Image = ((System.Drawing.Image)(resources.GetObject("label16.Image")));
            this.label16.IsFlexible = false;
            this.label16.Location = new System.Drawing.Point(963, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(1, 43);
            this.label16.TabIndex = 205;
            // 
            // c1DockingTab1
            // 
            this.c1DockingTab1.Controls.Add(this.tabInfo);
            this.c1DockingTab1.Controls.Add(this.tabAccess);
            this.c1DockingTab1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.c1DockingTab1.Location = new System.Drawing.Point(606, 162);
            this.c1DockingTab1.MultiLine = true;
            this.c1DockingTab1.Name = "c1DockingTab1";
            this.c1DockingTab1.Padding = new System.Drawing.Point(6, 8);
            this.c1DockingTab1.SelectedTabBold = true;
            this.c1DockingTab1.Size = new System.Drawing.Size(397, 517);
            this.c1DockingTab1.TabAreaSpacing = 3;
            this.c1DockingTab1.TabIndex = 20048;
            this.c1DockingTab1.TabsShowFocusCues = false;
            this.c1DockingTab1.TabsSpacing = 8;
            this.c1DockingTab1.TabStyle = C1.Win.C1Command.TabStyleEnum.Bounded;
            this.c1DockingTab1.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Silver;
            this.c1DockingTab1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Silver;
            // 
            // tabInfo
            // 
            this.tabInfo.Controls.Add(this.panel5);
            this.tabInfo.Location = new System.Drawing.Point(1, 38);
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.Size = new System.Drawing.Size(395, 478);
            this.tabInfo.TabIndex = 11;
            this.tabInfo.Tag = "6760";
            this.tabInfo.Text = "Employee Info";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Gainsboro;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.pnlRequired);
            this.panel5.Controls.Add(this.pnlDetails);
            this.panel5.Controls.Add(this.chkNotUse);
            this.panel5.Controls.Add(this.txtLastName);
            this.panel5.Controls.Add(this.label20);
            this.panel5.Controls.Add(this.label21);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(395, 478);
            this.panel5.TabIndex = 348;
            // 
            // pnlRequired
            // 
            this.pnlRequired.ColumnsPerRow = 0;
            this.pnlRequired.Controls.Add(this.label24);
            this.pnlRequired.Controls.Add(this.label22);
            this.pnlRequired.Controls.Add(this.cboLanguage);
            this.pnlRequired.Controls.Add(this.btnAvailable);
            this.pnlRequired.Controls.Add(this.available);
            this.pnlRequired.Controls.Add(this.label17);
            this.pnlRequired.Controls.Add(this.txtPassword);
            this.pnlRequired.Export = false;
            this.pnlRequired.Location = new System.Drawing.Point(-1, 354);
            this.pnlRequired.Name = "pnlRequired";
            this.pnlRequired.Row = 0;
            this.pnlRequired.Size = new System.Drawing.Size(395, 123);
            this.pnlRequired.TabIndex = 20064;
            this.pnlRequired.WidthPercent = 0;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.OrangeRed;
            this.label24.Export = false;
            this.label24.IsFlexible = false;
            this.label24.Location = new System.Drawing.Point(10, 73);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(4, 4);
            this.label24.TabIndex = 20069;
            // 
            // label22
            // 
            this.label22.Export = false;
            this.label22.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label22.ForeColor = System.Drawing.Color.OrangeRed;
            this.label22.IsFlexible = false;
            this.label22.Location = new System.Drawing.Point(18, 64);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(251, 21);
            this.label22.TabIndex = 20068;
            this.label22.Tag = "5692";
            this.label22.Text = "Language";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboLanguage
            // 
            this.cboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLanguage.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cboLanguage.FormattingEnabled = true;
            this.cboLanguage.Location = new System.Drawing.Point(21, 88);
            this.cboLanguage.Name = "cboLanguage";
            this.cboLanguage.Size = new System.Drawing.Size(249, 31);
            this.cboLanguage.TabIndex = 20067;
            // 
            // btnAvailable
            // 
            this.btnAvailable.BackColor = System.Drawing.Color.Transparent;
            this.btnAvailable.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnAvailable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAvailable.DisableForeColor = System.Drawing.Color.White;
            this.btnAvailable.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnAvailable.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAvailable.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnAvailable.LanguageID = "";
            this.btnAvailable.Location = new System.Drawing.Point(152, 28);
            this.btnAvailable.MouseDownForeColor = System.Drawing.Color.White;
            this.btnAvailable.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnAvailable.Name = "btnAvailable";
            this.btnAvailable.Size = new System.Drawing.Size(116, 32);
            this.btnAvailable.TabIndex = 20066;
            this.btnAvailable.Tag = "";
            this.btnAvailable.Text = "Available";
            this.btnAvailable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAvailable.Click += new System.EventHandler(this.btnAvailable_Click);
            // 
            // available
            // 
            this.available.Export = false;
            this.available.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.available.ForeColor = System.Drawing.Color.OrangeRed;
            this.available.IsFlexible = false;
            this.available.Location = new System.Drawing.Point(17, 4);
            this.available.Name = "available";
            this.available.Size = new System.Drawing.Size(251, 21);
            this.available.TabIndex = 20063;
            this.available.Tag = "5144";
            this.available.Text = "UserPW";
            this.available.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.OrangeRed;
            this.label17.Export = false;
            this.label17.IsFlexible = false;
            this.label17.Location = new System.Drawing.Point(8, 13);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(4, 4);
            this.label17.TabIndex = 20064;
            // 
            // txtPassword
            // 
            this.txtPassword.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtPassword.Location = new System.Drawing.Point(20, 28);
            this.txtPassword.MaxLength = 4;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(127, 30);
            this.txtPassword.TabIndex = 20065;
            // 
            // pnlDetails
            // 
            this.pnlDetails.ColumnsPerRow = 0;
            this.pnlDetails.Controls.Add(this.label12);
            this.pnlDetails.Controls.Add(this.label13);
            this.pnlDetails.Controls.Add(this.txtCardNo);
            this.pnlDetails.Controls.Add(this.label10);
            this.pnlDetails.Controls.Add(this.label11);
            this.pnlDetails.Controls.Add(this.txtMobile);
            this.pnlDetails.Controls.Add(this.label8);
            this.pnlDetails.Controls.Add(this.label9);
            this.pnlDetails.Controls.Add(this.txtPhoneNumber);
            this.pnlDetails.Controls.Add(this.label4);
            this.pnlDetails.Controls.Add(this.label5);
            this.pnlDetails.Controls.Add(this.txtFirstName);
            this.pnlDetails.Controls.Add(this.label6);
            this.pnlDetails.Controls.Add(this.label7);
            this.pnlDetails.Controls.Add(this.txtMiddleName);
            this.pnlDetails.Export = false;
            this.pnlDetails.Location = new System.Drawing.Point(0, 66);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Row = 0;
            this.pnlDetails.Size = new System.Drawing.Size(395, 288);
            this.pnlDetails.TabIndex = 20063;
            this.pnlDetails.WidthPercent = 0;
            // 
            // label12
            // 
            this.label12.Export = false;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.IsFlexible = false;
            this.label12.Location = new System.Drawing.Point(16, 233);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(251, 21);
            this.label12.TabIndex = 498;
            this.label12.Tag = "5145";
            this.label12.Text = "Employee Card No";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Navy;
            this.label13.Export = false;
            this.label13.IsFlexible = false;
            this.label13.Location = new System.Drawing.Point(7, 242);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(4, 4);
            this.label13.TabIndex = 499;
            // 
            // txtCardNo
            // 
            this.txtCardNo.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtCardNo.Location = new System.Drawing.Point(18, 258);
            this.txtCardNo.MaxLength = 32;
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(249, 30);
            this.txtCardNo.TabIndex = 500;
            // 
            // label10
            // 
            this.label10.Export = false;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.IsFlexible = false;
            this.label10.Location = new System.Drawing.Point(15, 176);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(251, 21);
            this.label10.TabIndex = 495;
            this.label10.Tag = "1475";
            this.label10.Text = "Mobile";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Navy;
            this.label11.Export = false;
            this.label11.IsFlexible = false;
            this.label11.Location = new System.Drawing.Point(6, 185);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(4, 4);
            this.label11.TabIndex = 496;
            // 
            // txtMobile
            // 
            this.txtMobile.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtMobile.Location = new System.Drawing.Point(18, 200);
            this.txtMobile.MaxLength = 16;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(249, 30);
            this.txtMobile.TabIndex = 497;
            // 
            // label8
            // 
            this.label8.Export = false;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.IsFlexible = false;
            this.label8.Location = new System.Drawing.Point(15, 119);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(251, 21);
            this.label8.TabIndex = 492;
            this.label8.Tag = "1267";
            this.label8.Text = "Phone Number";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Navy;
            this.label9.Export = false;
            this.label9.IsFlexible = false;
            this.label9.Location = new System.Drawing.Point(6, 128);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(4, 4);
            this.label9.TabIndex = 493;
            // 
            // txtPhoneNumber
            // 
            this.txtPhoneNumber.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtPhoneNumber.Location = new System.Drawing.Point(18, 143);
            this.txtPhoneNumber.MaxLength = 16;
            this.txtPhoneNumber.Name = "txtPhoneNumber";
            this.txtPhoneNumber.Size = new System.Drawing.Size(249, 30);
            this.txtPhoneNumber.TabIndex = 494;
            // 
            // label4
            // 
            this.label4.Export = false;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.IsFlexible = false;
            this.label4.Location = new System.Drawing.Point(17, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(251, 21);
            this.label4.TabIndex = 483;
            this.label4.Tag = "1315";
            this.label4.Text = "First Name";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Navy;
            this.label5.Export = false;
            this.label5.IsFlexible = false;
            this.label5.Location = new System.Drawing.Point(8, 71);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(4, 4);
            this.label5.TabIndex = 484;
            // 
            // txtFirstName
            // 
            this.txtFirstName.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtFirstName.Location = new System.Drawing.Point(19, 86);
            this.txtFirstName.MaxLength = 32;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(249, 30);
            this.txtFirstName.TabIndex = 485;
            // 
            // label6
            // 
            this.label6.Export = false;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.IsFlexible = false;
            this.label6.Location = new System.Drawing.Point(15, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(251, 21);
            this.label6.TabIndex = 480;
            this.label6.Tag = "1314";
            this.label6.Text = "Middle Name";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Navy;
            this.label7.Export = false;
            this.label7.IsFlexible = false;
            this.label7.Location = new System.Drawing.Point(6, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(4, 4);
            this.label7.TabIndex = 481;
            // 
            // txtMiddleName
            // 
            this.txtMiddleName.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtMiddleName.Location = new System.Drawing.Point(17, 29);
            this.txtMiddleName.MaxLength = 1;
            this.txtMiddleName.Name = "txtMiddleName";
            this.txtMiddleName.Size = new System.Drawing.Size(249, 30);
            this.txtMiddleName.TabIndex = 482;
            // 
            // chkNotUse
            // 
            this.chkNotUse.BackColor = System.Drawing.Color.Transparent;
            this.chkNotUse.Checked = false;
            this.chkNotUse.CheckedBackgroundImage = null;
            this.chkNotUse.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkNotUse.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkNotUse.DisableImage = null;
            this.chkNotUse.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chkNotUse.ForeColor = System.Drawing.Color.Navy;
            this.chkNotUse.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkNotUse.LanguageID = "2276";
            this.chkNotUse.Location = new System.Drawing.Point(268, 3);
            this.chkNotUse.Name = "chkNotUse";
            this.chkNotUse.Size = new System.Drawing.Size(118, 32);
            this.chkNotUse.TabIndex = 492;
            this.chkNotUse.TagEx = null;
            this.chkNotUse.Text = "Not Used";
            this.chkNotUse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkNotUse.Visible = false;
            // 
            // txtLastName
            // 
            this.txtLastName.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtLastName.Location = new System.Drawing.Point(19, 37);
            this.txtLastName.MaxLength = 32;
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(249, 30);
            this.txtLastName.TabIndex = 476;
            // 
            // label20
            // 
            this.label20.Export = false;
            this.label20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label20.ForeColor = System.Drawing.Color.OrangeRed;
            this.label20.IsFlexible = false;
            this.label20.Location = new System.Drawing.Point(16, 13);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(246, 21);
            this.label20.TabIndex = 474;
            this.label20.Tag = "1313";
            this.label20.Text = "Last Name";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.OrangeRed;
            this.label21.Export = false;
            this.label21.IsFlexible = false;
            this.label21.Location = new System.Drawing.Point(7, 22);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(4, 4);
            this.label21.TabIndex = 475;
            // 
            // tabAccess
            // 
            this.tabAccess.Controls.Add(this.panel1);
            this.tabAccess.Location = new System.Drawing.Point(1, 38);
            this.tabAccess.Name = "tabAccess";
            this.tabAccess.Size = new System.Drawing.Size(395, 478);
            this.tabAccess.TabIndex = 12;
            this.tabAccess.Tag = "6761";
            this.tabAccess.Text = "Access Info";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.chkAdmin);
            this.panel1.Controls.Add(this.rdoSecondary);
            this.panel1.Controls.Add(this.posLabel9);
            this.panel1.Controls.Add(this.posLabel10);
            this.panel1.Controls.Add(this.rdoPrimary);
            this.panel1.Controls.Add(this.pnlAccessDetails);
            this.panel1.Controls.Add(this.posLabel1);
            this.panel1.Controls.Add(this.posLabel2);
            this.panel1.Controls.Add(this.cboRule);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.cboNewGroup);
            this.panel1.Controls.Add(this.cboSecurity);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(395, 478);
            this.panel1.TabIndex = 349;
            // 
            // chkAdmin
            // 
            this.chkAdmin.BackColor = System.Drawing.Color.Transparent;
            this.chkAdmin.Checked = false;
            this.chkAdmin.CheckedBackgroundImage = null;
            this.chkAdmin.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkAdmin.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkAdmin.DisableImage = null;
            this.chkAdmin.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chkAdmin.ForeColor = System.Drawing.Color.Navy;
            this.chkAdmin.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkAdmin.LanguageID = "7589";
            this.chkAdmin.Location = new System.Drawing.Point(21, 66);
            this.chkAdmin.Name = "chkAdmin";
            this.chkAdmin.Size = new System.Drawing.Size(249, 32);
            this.chkAdmin.TabIndex = 20071;
            this.chkAdmin.TagEx = null;
            this.chkAdmin.Text = "Administrator";
            this.chkAdmin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdoSecondary
            // 
            this.rdoSecondary.BackColor = System.Drawing.Color.Transparent;
            this.rdoSecondary.CheckedBackgroundImage = null;
            this.rdoSecondary.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoSecondary.CheckedIcon = global::POPs.NResource.Radio_on;
            this.rdoSecondary.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.rdoSecondary.ForeColor = System.Drawing.Color.Navy;
            this.rdoSecondary.Icon = global::POPs.NResource.Radio_off;
            this.rdoSecondary.LanguageID = "7494";
            this.rdoSecondary.Location = new System.Drawing.Point(231, 250);
            this.rdoSecondary.Name = "rdoSecondary";
            this.rdoSecondary.Size = new System.Drawing.Size(164, 28);
            this.rdoSecondary.TabIndex = 20070;
            this.rdoSecondary.Tag = "";
            this.rdoSecondary.Text = "Secondary";
            this.rdoSecondary.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoSecondary.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoSecondary.UseVisualStyleBackColor = true;
            // 
            // posLabel9
            // 
            this.posLabel9.Export = false;
            this.posLabel9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.posLabel9.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel9.IsFlexible = false;
            this.posLabel9.Location = new System.Drawing.Point(18, 226);
            this.posLabel9.Name = "posLabel9";
            this.posLabel9.Size = new System.Drawing.Size(251, 21);
            this.posLabel9.TabIndex = 20068;
            this.posLabel9.Tag = "2057";
            this.posLabel9.Text = "Menu Language";
            this.posLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel10
            // 
            this.posLabel10.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel10.Export = false;
            this.posLabel10.IsFlexible = false;
            this.posLabel10.Location = new System.Drawing.Point(9, 235);
            this.posLabel10.Name = "posLabel10";
            this.posLabel10.Size = new System.Drawing.Size(4, 4);
            this.posLabel10.TabIndex = 20069;
            // 
            // rdoPrimary
            // 
            this.rdoPrimary.BackColor = System.Drawing.Color.Transparent;
            this.rdoPrimary.Checked = true;
            this.rdoPrimary.CheckedBackgroundImage = null;
            this.rdoPrimary.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoPrimary.CheckedIcon = global::POPs.NResource.Radio_on;
            this.rdoPrimary.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.rdoPrimary.ForeColor = System.Drawing.Color.Navy;
            this.rdoPrimary.Icon = global::POPs.NResource.Radio_off;
            this.rdoPrimary.LanguageID = "7493";
            this.rdoPrimary.Location = new System.Drawing.Point(22, 250);
            this.rdoPrimary.Name = "rdoPrimary";
            this.rdoPrimary.Size = new System.Drawing.Size(164, 28);
            this.rdoPrimary.TabIndex = 20067;
            this.rdoPrimary.TabStop = true;
            this.rdoPrimary.Tag = "";
            this.rdoPrimary.Text = "Primary";
            this.rdoPrimary.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoPrimary.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoPrimary.UseVisualStyleBackColor = true;
            // 
            // pnlAccessDetails
            // 
            this.pnlAccessDetails.ColumnsPerRow = 0;
            this.pnlAccessDetails.Controls.Add(this.cboPosList);
            this.pnlAccessDetails.Controls.Add(this.posLabel11);
            this.pnlAccessDetails.Controls.Add(this.posLabel12);
            this.pnlAccessDetails.Controls.Add(this.txtCommissionTarget);
            this.pnlAccessDetails.Controls.Add(this.posLabel5);
            this.pnlAccessDetails.Controls.Add(this.posLabel6);
            this.pnlAccessDetails.Controls.Add(this.txtCommission);
            this.pnlAccessDetails.Controls.Add(this.posLabel3);
            this.pnlAccessDetails.Controls.Add(this.posLabel4);
            this.pnlAccessDetails.Export = false;
            this.pnlAccessDetails.Location = new System.Drawing.Point(-1, 284);
            this.pnlAccessDetails.Name = "pnlAccessDetails";
            this.pnlAccessDetails.Row = 0;
            this.pnlAccessDetails.Size = new System.Drawing.Size(395, 193);
            this.pnlAccessDetails.TabIndex = 20066;
            this.pnlAccessDetails.WidthPercent = 0;
            // 
            // cboPosList
            // 
            this.cboPosList.AllowResizeDropDown = true;
            this.cboPosList.ControlSize = new System.Drawing.Size(1, 1);
            this.cboPosList.DropDownControl = null;
            this.cboPosList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPosList.DropSize = new System.Drawing.Size(121, 106);
            this.cboPosList.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cboPosList.FormattingEnabled = true;
            this.cboPosList.Location = new System.Drawing.Point(22, 27);
            this.cboPosList.Name = "cboPosList";
            this.cboPosList.ShowDropDownAboveCombo = false;
            this.cboPosList.ShowDropDownFromRight = false;
            this.cboPosList.Size = new System.Drawing.Size(251, 31);
            this.cboPosList.TabIndex = 20104;
            // 
            // posLabel11
            // 
            this.posLabel11.Export = false;
            this.posLabel11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.posLabel11.ForeColor = System.Drawing.Color.Navy;
            this.posLabel11.IsFlexible = false;
            this.posLabel11.Location = new System.Drawing.Point(20, 3);
            this.posLabel11.Name = "posLabel11";
            this.posLabel11.Size = new System.Drawing.Size(251, 21);
            this.posLabel11.TabIndex = 20072;
            this.posLabel11.Tag = "7637";
            this.posLabel11.Text = "Assigned To POS";
            this.posLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel12
            // 
            this.posLabel12.BackColor = System.Drawing.Color.Navy;
            this.posLabel12.Export = false;
            this.posLabel12.IsFlexible = false;
            this.posLabel12.Location = new System.Drawing.Point(11, 12);
            this.posLabel12.Name = "posLabel12";
            this.posLabel12.Size = new System.Drawing.Size(4, 4);
            this.posLabel12.TabIndex = 20073;
            // 
            // txtCommissionTarget
            // 
            this.txtCommissionTarget.BASDCODE = "";
            this.txtCommissionTarget.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtCommissionTarget.ForeColor = System.Drawing.Color.Navy;
            this.txtCommissionTarget.FORMATSTRING = null;
            this.txtCommissionTarget.Location = new System.Drawing.Point(23, 154);
            this.txtCommissionTarget.Masked = ZENMETOR.Util.POSMaskEdit.PMask.amount;
            this.txtCommissionTarget.Name = "txtCommissionTarget";
            this.txtCommissionTarget.NoEnter = false;
            this.txtCommissionTarget.Size = new System.Drawing.Size(250, 30);
            this.txtCommissionTarget.TabIndex = 20071;
            // 
            // posLabel5
            // 
            this.posLabel5.Export = false;
            this.posLabel5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.posLabel5.ForeColor = System.Drawing.Color.Navy;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(20, 130);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(284, 21);
            this.posLabel5.TabIndex = 20069;
            this.posLabel5.Tag = "7069";
            this.posLabel5.Text = "Commission Start Target";
            this.posLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel6
            // 
            this.posLabel6.BackColor = System.Drawing.Color.Navy;
            this.posLabel6.Export = false;
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new System.Drawing.Point(11, 139);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(4, 4);
            this.posLabel6.TabIndex = 20070;
            // 
            // txtCommission
            // 
            this.txtCommission.BASDCODE = "";
            this.txtCommission.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtCommission.ForeColor = System.Drawing.Color.Navy;
            this.txtCommission.FORMATSTRING = null;
            this.txtCommission.Location = new System.Drawing.Point(22, 92);
            this.txtCommission.Masked = ZENMETOR.Util.POSMaskEdit.PMask.amount;
            this.txtCommission.Name = "txtCommission";
            this.txtCommission.NoEnter = false;
            this.txtCommission.Size = new System.Drawing.Size(250, 30);
            this.txtCommission.TabIndex = 20068;
            // 
            // posLabel3
            // 
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.posLabel3.ForeColor = System.Drawing.Color.Navy;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(19, 68);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(251, 21);
            this.posLabel3.TabIndex = 20066;
            this.posLabel3.Tag = "6764";
            this.posLabel3.Text = "Commission (Percent)";
            this.posLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel4
            // 
            this.posLabel4.BackColor = System.Drawing.Color.Navy;
            this.posLabel4.Export = false;
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new System.Drawing.Point(10, 77);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(4, 4);
            this.posLabel4.TabIndex = 20067;
            // 
            // posLabel1
            // 
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.posLabel1.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(18, 166);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(251, 21);
            this.posLabel1.TabIndex = 20058;
            this.posLabel1.Tag = "6762";
            this.posLabel1.Text = "Rule";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel2.Export = false;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(9, 175);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 20059;
            // 
            // cboRule
            // 
            this.cboRule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRule.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cboRule.FormattingEnabled = true;
            this.cboRule.Location = new System.Drawing.Point(21, 190);
            this.cboRule.Name = "cboRule";
            this.cboRule.Size = new System.Drawing.Size(249, 31);
            this.cboRule.TabIndex = 20057;
            // 
            // label18
            // 
            this.label18.Export = false;
            this.label18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label18.ForeColor = System.Drawing.Color.OrangeRed;
            this.label18.IsFlexible = false;
            this.label18.Location = new System.Drawing.Point(18, 105);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(251, 21);
            this.label18.TabIndex = 20055;
            this.label18.Tag = "1235";
            this.label18.Text = "Job Group";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.OrangeRed;
            this.label19.Export = false;
            this.label19.IsFlexible = false;
            this.label19.Location = new System.Drawing.Point(9, 114);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(4, 4);
            this.label19.TabIndex = 20056;
            // 
            // cboNewGroup
            // 
            this.cboNewGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNewGroup.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cboNewGroup.FormattingEnabled = true;
            this.cboNewGroup.Location = new System.Drawing.Point(21, 129);
            this.cboNewGroup.Name = "cboNewGroup";
            this.cboNewGroup.Size = new System.Drawing.Size(249, 31);
            this.cboNewGroup.TabIndex = 20054;
            // 
            // cboSecurity
            // 
            this.cboSecurity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSecurity.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cboSecurity.FormattingEnabled = true;
            this.cboSecurity.Location = new System.Drawing.Point(22, 29);
            this.cboSecurity.Name = "cboSecurity";
            this.cboSecurity.Size = new System.Drawing.Size(249, 31);
            this.cboSecurity.TabIndex = 20049;
            // 
            // label14
            // 
            this.label14.Export = false;
            this.label14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label14.ForeColor = System.Drawing.Color.OrangeRed;
            this.label14.IsFlexible = false;
            this.label14.Location = new System.Drawing.Point(18, 5);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(252, 21);
            this.label14.TabIndex = 20047;
            this.label14.Tag = "1844";
            this.label14.Text = "Security Level";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.OrangeRed;
            this.label15.Export = false;
            this.label15.IsFlexible = false;
            this.label15.Location = new System.Drawing.Point(9, 14);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(4, 4);
            this.label15.TabIndex = 20048;
            // 
            // F_OPER_EMPMANAGEMENT
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.c1DockingTab1);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_OPER_EMPMANAGEMENT";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_OPER_EMPMANAGEMENT_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).EndInit();
            this.c1DockingTab1.ResumeLayout(false);
            this.tabInfo.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.pnlRequired.ResumeLayout(false);
            this.pnlRequired.PerformLayout();
            this.pnlDetails.ResumeLayout(false);
            this.pnlDetails.PerformLayout();
            this.tabAccess.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlAccessDetails.ResumeLayout(false);
            this.pnlAccessDetails.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNew;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDelete;
        private System.Windows.Forms.ComboBox cboEmployeeGroup;

        ZENMETOR.Util.POSLabel label28;
        ZENMETOR.Util.POSLabel label29;
        ZENMETOR.Util.POSLabel label3;
        ZENMETOR.Util.POSLabel label1;
        ZENMETOR.Util.POSLabel label16;

        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSGrid grdList;
        private ZENMETOR.Util.POSLabel label2;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkShowAllList;
        private System.Windows.Forms.Panel pnlTopLine;
        private C1.Win.C1Command.C1DockingTab c1DockingTab1;
        private C1.Win.C1Command.C1DockingTabPage tabInfo;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox txtLastName;
        private ZENMETOR.Util.POSLabel label20;
        private ZENMETOR.Util.POSLabel label21;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkNotUse;
        private C1.Win.C1Command.C1DockingTabPage tabAccess;
        private System.Windows.Forms.Panel panel1;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
        private System.Windows.Forms.ComboBox cboRule;
        private ZENMETOR.Util.POSLabel label18;
        private ZENMETOR.Util.POSLabel label19;
        private System.Windows.Forms.ComboBox cboNewGroup;
        private System.Windows.Forms.ComboBox cboSecurity;
        private ZENMETOR.Util.POSLabel label14;
        private ZENMETOR.Util.POSLabel label15;
        private ZENMETOR.Util.POSPanel pnlRequired;
        private ZENMETOR.Util.POSLabel label24;
        private ZENMETOR.Util.POSLabel label22;
        private System.Windows.Forms.ComboBox cboLanguage;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnAvailable;
        private ZENMETOR.Util.POSLabel available;
        private ZENMETOR.Util.POSLabel label17;
        private System.Windows.Forms.TextBox txtPassword;


        private ZENMETOR.Util.POSPanel pnlDetails;
        private ZENMETOR.Util.POSLabel label12;
        private ZENMETOR.Util.POSLabel label13;
        private System.Windows.Forms.TextBox txtCardNo;
        private ZENMETOR.Util.POSLabel label10;
        private ZENMETOR.Util.POSLabel label11;
        private System.Windows.Forms.TextBox txtMobile;
        private ZENMETOR.Util.POSLabel label8;
        private ZENMETOR.Util.POSLabel label9;
        private System.Windows.Forms.TextBox txtPhoneNumber;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel label5;
        private System.Windows.Forms.TextBox txtFirstName;
        private ZENMETOR.Util.POSLabel label6;
        private ZENMETOR.Util.POSLabel label7;
        private System.Windows.Forms.TextBox txtMiddleName;



        private ZENMETOR.Util.POSPanel pnlAccessDetails;
        private ZENMETOR.Util.POSMaskEdit txtCommissionTarget;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSLabel posLabel6;
        private ZENMETOR.Util.POSMaskEdit txtCommission;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSLabel posLabel4;

        private System.Windows.Forms.TextBox txtName;
        private ZENMETOR.Util.POSLabel posLabel7;
        private ZENMETOR.Util.POSLabel posLabel8;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSearch;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnJobGroup;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnImport;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnExport;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnTemplate;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoSecondary;
        private ZENMETOR.Util.POSLabel posLabel9;
        private ZENMETOR.Util.POSLabel posLabel10;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoPrimary;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkAdmin;
        private ZENMETOR.Util.POSLabel posLabel11;
        private ZENMETOR.Util.POSLabel posLabel12;
        private RENRAVEL.CustomControl.ETC.RichComboBox cboPosList;
    }
}
