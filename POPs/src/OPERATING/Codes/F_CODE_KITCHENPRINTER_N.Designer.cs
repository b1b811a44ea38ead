namespace POPs.OPERATING.Codes
{
    using ZENMETOR.Util;
    using RENRAVEL.CustomControl.Buttons;
    using RENRAVEL.CustomControl.CheckedButtons;
    using C1.Win.C1FlexGrid;

    partial class F_CODE_KITCHENPRINTER_N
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CODE_KITCHENPRINTER_N));
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnConnectPrinter = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnAssignFloor = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnAssignMenu = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.chkNotUse = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkShowAllList = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnNew = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtFormatFile = new ZENMETOR.Util.POSTextBox();
            this.grdDtl = new ZENMETOR.Util.POSGrid();
            this.txtKPrintName = new ZENMETOR.Util.POSTextBox();
            this.lbPrinterName = new ZENMETOR.Util.POSLabel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.lbFormatFile = new ZENMETOR.Util.POSLabel();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDtl)).BeginInit();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            this.SuspendLayout();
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
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(314, 32);
            this.label1.TabIndex = 328;
            this.label1.Tag = "1126";
            this.label1.Text = "Kitchen Printer";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.btnConnectPrinter);
            this.pnlCenter.Controls.Add(this.btnAssignFloor);
            this.pnlCenter.Controls.Add(this.btnAssignMenu);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.chkNotUse);
            this.pnlCenter.Controls.Add(this.chkShowAllList);
            this.pnlCenter.Controls.Add(this.btnDelete);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.btnNew);
            this.pnlCenter.Controls.Add(this.txtFormatFile);
            this.pnlCenter.Controls.Add(this.grdDtl);
            this.pnlCenter.Controls.Add(this.txtKPrintName);
            this.pnlCenter.Controls.Add(this.lbPrinterName);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label4);
            this.pnlCenter.Controls.Add(this.lbFormatFile);
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(780, 475);
            this.pnlCenter.TabIndex = 331;
            // 
            // btnConnectPrinter
            // 
            this.btnConnectPrinter.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnConnectPrinter.BackColor = System.Drawing.Color.Transparent;
            this.btnConnectPrinter.BackgroundImage = NResource._1btnON_116x58;
            this.btnConnectPrinter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnConnectPrinter.DisableForeColor = System.Drawing.Color.White;
            this.btnConnectPrinter.DisableImage = NResource._1btnOFF_116x58;
            this.btnConnectPrinter.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnConnectPrinter.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnConnectPrinter.LanguageID = "7361";
            this.btnConnectPrinter.Location = new System.Drawing.Point(611, 284);
            this.btnConnectPrinter.MouseDownForeColor = System.Drawing.Color.White;
            this.btnConnectPrinter.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnConnectPrinter.Name = "btnConnectPrinter";
            this.btnConnectPrinter.Size = new System.Drawing.Size(145, 58);
            this.btnConnectPrinter.TabIndex = 20056;
            this.btnConnectPrinter.TabStop = false;
            this.btnConnectPrinter.Text = "Connect Printer";
            this.btnConnectPrinter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnConnectPrinter.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnConnectPrinter_MouseClick);
            // 
            // btnAssignFloor
            // 
            this.btnAssignFloor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAssignFloor.BackColor = System.Drawing.Color.Transparent;
            this.btnAssignFloor.BackgroundImage = NResource._1btnON_116x58;
            this.btnAssignFloor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAssignFloor.DisableForeColor = System.Drawing.Color.White;
            this.btnAssignFloor.DisableImage = NResource._1btnOFF_116x58;
            this.btnAssignFloor.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnAssignFloor.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnAssignFloor.LanguageID = "7362";
            this.btnAssignFloor.Location = new System.Drawing.Point(611, 412);
            this.btnAssignFloor.MouseDownForeColor = System.Drawing.Color.White;
            this.btnAssignFloor.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnAssignFloor.Name = "btnAssignFloor";
            this.btnAssignFloor.Size = new System.Drawing.Size(145, 58);
            this.btnAssignFloor.TabIndex = 20055;
            this.btnAssignFloor.TabStop = false;
            this.btnAssignFloor.Text = "Assign Floor to Printer";
            this.btnAssignFloor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAssignFloor.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnAssignFloor_MouseClick);
            // 
            // btnAssignMenu
            // 
            this.btnAssignMenu.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAssignMenu.BackColor = System.Drawing.Color.Transparent;
            this.btnAssignMenu.BackgroundImage = NResource._1btnON_116x58;
            this.btnAssignMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAssignMenu.DisableForeColor = System.Drawing.Color.White;
            this.btnAssignMenu.DisableImage = NResource._1btnOFF_116x58;
            this.btnAssignMenu.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnAssignMenu.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnAssignMenu.LanguageID = "7357";
            this.btnAssignMenu.Location = new System.Drawing.Point(611, 348);
            this.btnAssignMenu.MouseDownForeColor = System.Drawing.Color.White;
            this.btnAssignMenu.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnAssignMenu.Name = "btnAssignMenu";
            this.btnAssignMenu.Size = new System.Drawing.Size(145, 58);
            this.btnAssignMenu.TabIndex = 20054;
            this.btnAssignMenu.TabStop = false;
            this.btnAssignMenu.Text = "Assign Menu To Printer";
            this.btnAssignMenu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAssignMenu.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnAssignMenu_MouseClick);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = NResource._1btnON_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.White;
            this.btnDown.DisableImage = NResource._1btnOFF_116x58;
            this.btnDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnDown.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(227, 425);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(215, 45);
            this.btnDown.TabIndex = 0;
            this.btnDown.Text = "▼";
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = NResource._1btnON_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.White;
            this.btnUp.DisableImage = NResource._1btnOFF_116x58;
            this.btnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnUp.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(12, 425);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(215, 45);
            this.btnUp.TabIndex = 1;
            this.btnUp.Text = "▲";
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // chkNotUse
            // 
            this.chkNotUse.BackColor = System.Drawing.Color.Transparent;
            this.chkNotUse.Checked = false;
            this.chkNotUse.CheckedBackgroundImage = null;
            this.chkNotUse.CheckedIcon = NResource.ChkBtn_on;
            this.chkNotUse.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkNotUse.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNotUse.ForeColor = System.Drawing.Color.Navy;
            this.chkNotUse.Icon = NResource.ChkBtn_off;
            this.chkNotUse.LanguageID = "2276";
            this.chkNotUse.Location = new System.Drawing.Point(324, 9);
            this.chkNotUse.Name = "chkNotUse";
            this.chkNotUse.Size = new System.Drawing.Size(118, 28);
            this.chkNotUse.TabIndex = 20053;
            this.chkNotUse.TagEx = null;
            this.chkNotUse.Text = "Not Used";
            this.chkNotUse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkNotUse.CheckedChanged += new System.EventHandler(this.chkNotUse_CheckedChanged);
            // 
            // chkShowAllList
            // 
            this.chkShowAllList.BackColor = System.Drawing.Color.Transparent;
            this.chkShowAllList.Checked = false;
            this.chkShowAllList.CheckedBackgroundImage = null;
            this.chkShowAllList.CheckedIcon = NResource.ChkBtn_on;
            this.chkShowAllList.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkShowAllList.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowAllList.ForeColor = System.Drawing.Color.Navy;
            this.chkShowAllList.Icon = NResource.ChkBtn_off;
            this.chkShowAllList.LanguageID = "1097";
            this.chkShowAllList.Location = new System.Drawing.Point(12, 9);
            this.chkShowAllList.Name = "chkShowAllList";
            this.chkShowAllList.Size = new System.Drawing.Size(197, 28);
            this.chkShowAllList.TabIndex = 20052;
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
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnDelete.LanguageID = "1160";
            this.btnDelete.Location = new System.Drawing.Point(464, 412);
            this.btnDelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDelete.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(116, 58);
            this.btnDelete.TabIndex = 20048;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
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
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(464, 348);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 20047;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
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
            this.btnNew.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnNew.LanguageID = "1660";
            this.btnNew.Location = new System.Drawing.Point(464, 284);
            this.btnNew.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNew.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(116, 58);
            this.btnNew.TabIndex = 20046;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "New";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // txtFormatFile
            // 
            this.txtFormatFile.BASDCODE = "";
            this.txtFormatFile.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtFormatFile.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.txtFormatFile.Location = new System.Drawing.Point(487, 117);
            this.txtFormatFile.Name = "txtFormatFile";
            this.txtFormatFile.NoEnter = false;
            this.txtFormatFile.Size = new System.Drawing.Size(281, 30);
            this.txtFormatFile.TabIndex = 371;
            this.txtFormatFile.TabStop = false;
            this.txtFormatFile.Visible = false;
            // 
            // grdDtl
            // 
            this.grdDtl.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdDtl.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdDtl.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdDtl.BackColor = System.Drawing.Color.White;
            this.grdDtl.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdDtl.BRightSearch = false;
            this.grdDtl.ColumnInfo = resources.GetString("grdDtl.ColumnInfo");
            this.grdDtl.ExtendLastCol = true;
            this.grdDtl.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdDtl.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdDtl.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdDtl.Location = new System.Drawing.Point(12, 40);
            this.grdDtl.Name = "grdDtl";
            this.grdDtl.Rows.Count = 1;
            this.grdDtl.Rows.DefaultSize = 18;
            this.grdDtl.Rows.MinSize = 45;
            this.grdDtl.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdDtl.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdDtl.Size = new System.Drawing.Size(430, 380);
            this.grdDtl.StyleInfo = resources.GetString("grdDtl.StyleInfo");
            this.grdDtl.TabIndex = 354;
            this.grdDtl.TabStop = false;
            this.grdDtl.Tag = "1229|1126";
            this.grdDtl.TagEx = null;
            this.grdDtl.UseAutoSizeCol = false;
            this.grdDtl.UserData2 = null;
            this.grdDtl.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdDtl.Click += new System.EventHandler(this.grdDtl_Click);
            // 
            // txtKPrintName
            // 
            this.txtKPrintName.BASDCODE = "";
            this.txtKPrintName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtKPrintName.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtKPrintName.Location = new System.Drawing.Point(487, 40);
            this.txtKPrintName.Name = "txtKPrintName";
            this.txtKPrintName.NoEnter = false;
            this.txtKPrintName.Size = new System.Drawing.Size(281, 30);
            this.txtKPrintName.TabIndex = 370;
            // 
            // lbPrinterName
            // 
            this.lbPrinterName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPrinterName.ForeColor = System.Drawing.Color.Navy;
            this.lbPrinterName.Location = new System.Drawing.Point(484, 16);
            this.lbPrinterName.Name = "lbPrinterName";
            this.lbPrinterName.Size = new System.Drawing.Size(220, 21);
            this.lbPrinterName.TabIndex = 349;
            this.lbPrinterName.Tag = "1462";
            this.lbPrinterName.Text = "KITCHEN PRINTER";
            this.lbPrinterName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(477, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 350;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(477, 102);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(4, 4);
            this.label4.TabIndex = 353;
            this.label4.Visible = false;
            // 
            // lbFormatFile
            // 
            this.lbFormatFile.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFormatFile.ForeColor = System.Drawing.Color.Navy;
            this.lbFormatFile.Location = new System.Drawing.Point(484, 93);
            this.lbFormatFile.Name = "lbFormatFile";
            this.lbFormatFile.Size = new System.Drawing.Size(220, 21);
            this.lbFormatFile.TabIndex = 352;
            this.lbFormatFile.Tag = "5667";
            this.lbFormatFile.Text = "Label Printing-Format File";
            this.lbFormatFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbFormatFile.Visible = false;
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackColor = System.Drawing.Color.Gainsboro;
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel11.Controls.Add(this.lbl_memoicon);
            this.posPanel11.Controls.Add(this.lblMessage);
            this.posPanel11.Location = new System.Drawing.Point(10, 535);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Size = new System.Drawing.Size(780, 55);
            this.posPanel11.TabIndex = 357;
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
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.lblMessage.Location = new System.Drawing.Point(50, 6);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(706, 43);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "5666";
            this.lblMessage.Text = "You may register or edit a kitchen printer configuration.";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Location = new System.Drawing.Point(736, 11);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 427;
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
            this.btnKeyboard.TabIndex = 426;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // F_CODE_KITCHENPRINTER_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(42, 42, 42);
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_CODE_KITCHENPRINTER_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "POPsRestaurant";
            this.Load += new System.EventHandler(this.F_CODE_KITCHENPRINTER_N_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDtl)).EndInit();
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSPanel posPanel11;
        private ZENMETOR.Util.POSLabel lblMessage;
        private System.Windows.Forms.PictureBox lbl_memoicon;
        private ZENMETOR.Util.POSTextBox txtFormatFile;
        private ZENMETOR.Util.POSTextBox txtKPrintName;
        private ZENMETOR.Util.POSGrid grdDtl;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel lbFormatFile;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel lbPrinterName;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDelete;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNew;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkShowAllList;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkNotUse;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnConnectPrinter;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnAssignFloor;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnAssignMenu;
    }
}
