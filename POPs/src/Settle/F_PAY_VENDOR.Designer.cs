namespace POPs.Settle
{
    partial class F_PAY_VENDOR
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
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PAY_VENDOR));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.grdVendor = new ZENMETOR.Util.POSGrid();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.btnVendor = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.rdoByDateRange = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.txtVendorName = new System.Windows.Forms.TextBox();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.rdoShowAll = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.label11 = new ZENMETOR.Util.POSLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pnlTerminalInfo = new ZENMETOR.Util.POSPanel();
            this.btnLeft = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnRight = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.TPCPS = new ZENMETOR.Util.POSTableLayoutPanel();
            this.btnCP9 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnCP8 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnCP7 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnCP6 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnCP5 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnCP4 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnCP3 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnCP2 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.btnCP1 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.txtCardHolderName = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel9 = new ZENMETOR.Util.POSLabel();
            this.posLabel10 = new ZENMETOR.Util.POSLabel();
            this.txtLast4Digits = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel11 = new ZENMETOR.Util.POSLabel();
            this.posLabel12 = new ZENMETOR.Util.POSLabel();
            this.pnlBankInfo = new ZENMETOR.Util.POSPanel();
            this.txtCheckDate = new ZENMETOR.Util.POSMaskEdit();
            this.lblCheckTranDate = new ZENMETOR.Util.POSLabel();
            this.posLabel36 = new ZENMETOR.Util.POSLabel();
            this.txtCheckNoAcct = new ZENMETOR.Util.POSMaskEdit();
            this.lblCheckAcctNo = new ZENMETOR.Util.POSLabel();
            this.posLabel34 = new ZENMETOR.Util.POSLabel();
            this.txtReciverName = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel45 = new ZENMETOR.Util.POSLabel();
            this.posLabel46 = new ZENMETOR.Util.POSLabel();
            this.txtBankAccount = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel31 = new ZENMETOR.Util.POSLabel();
            this.posLabel32 = new ZENMETOR.Util.POSLabel();
            this.txtBankName = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel29 = new ZENMETOR.Util.POSLabel();
            this.posLabel30 = new ZENMETOR.Util.POSLabel();
            this.txtReceivedBy = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel33 = new ZENMETOR.Util.POSLabel();
            this.posLabel35 = new ZENMETOR.Util.POSLabel();
            this.btnComplete = new POPs.CustomCtrl.MainSideButton();
            this.txtNotes = new ZENMETOR.Util.POSTextBox();
            this.posLabel37 = new ZENMETOR.Util.POSLabel();
            this.posLabel38 = new ZENMETOR.Util.POSLabel();
            this.pnTop = new ZENMETOR.Util.POSPanel();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.btnTo = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lbTo = new ZENMETOR.Util.POSLabel();
            this.btnFrom = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lbFrom = new ZENMETOR.Util.POSLabel();
            this.pnlPayButtons = new ZENMETOR.Util.POSFlowLayoutPanel();
            this.btnTerminalCard = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnCash = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnCheck = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnTransfer = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lbl_FCaption = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVendor)).BeginInit();
            this.posPanel11.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnlTerminalInfo.SuspendLayout();
            this.TPCPS.SuspendLayout();
            this.pnlBankInfo.SuspendLayout();
            this.pnTop.SuspendLayout();
            this.pnlPayButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.grdVendor);
            this.pnlCenter.Controls.Add(this.posPanel11);
            this.pnlCenter.Controls.Add(this.groupBox2);
            this.pnlCenter.Controls.Add(this.pnTop);
            this.pnlCenter.Controls.Add(this.pnlPayButtons);
            this.pnlCenter.Export = false;
            this.pnlCenter.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlCenter.Location = new System.Drawing.Point(5, 60);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1014, 696);
            this.pnlCenter.TabIndex = 125;
            this.pnlCenter.WidthPercent = 0;
            // 
            // grdVendor
            // 
            this.grdVendor.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdVendor.AllowEditing = false;
            this.grdVendor.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdVendor.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdVendor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdVendor.BackColor = System.Drawing.Color.White;
            this.grdVendor.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdVendor.BRightSearch = false;
            this.grdVendor.ColumnInfo = resources.GetString("grdVendor.ColumnInfo");
            this.grdVendor.Export = false;
            this.grdVendor.ExtendLastCol = true;
            this.grdVendor.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdVendor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdVendor.IncludeFilter = false;
            this.grdVendor.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdVendor.Location = new System.Drawing.Point(12, 200);
            this.grdVendor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdVendor.Name = "grdVendor";
            this.grdVendor.RowNumber = 0;
            this.grdVendor.Rows.Count = 1;
            this.grdVendor.Rows.DefaultSize = 18;
            this.grdVendor.Rows.MinSize = 30;
            this.grdVendor.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdVendor.SheetName = null;
            this.grdVendor.Size = new System.Drawing.Size(582, 464);
            this.grdVendor.StyleInfo = resources.GetString("grdVendor.StyleInfo");
            this.grdVendor.TabIndex = 20092;
            this.grdVendor.TabStop = false;
            this.grdVendor.Tag = "1125|1919|6216|7292|7293";
            this.grdVendor.TagEx = null;
            this.grdVendor.UseAutoSizeCol = false;
            this.grdVendor.UserData2 = null;
            this.grdVendor.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdVendor.WidthPercent = 0;
            this.grdVendor.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GrdVendor_MouseClick);
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackColor = System.Drawing.Color.Gainsboro;
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel11.ColumnsPerRow = 0;
            this.posPanel11.Controls.Add(this.posLabel2);
            this.posPanel11.Controls.Add(this.btnVendor);
            this.posPanel11.Controls.Add(this.rdoByDateRange);
            this.posPanel11.Controls.Add(this.txtVendorName);
            this.posPanel11.Controls.Add(this.posLabel1);
            this.posPanel11.Controls.Add(this.rdoShowAll);
            this.posPanel11.Controls.Add(this.label10);
            this.posPanel11.Controls.Add(this.label11);
            this.posPanel11.Export = false;
            this.posPanel11.Location = new System.Drawing.Point(473, 7);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Row = 0;
            this.posPanel11.Size = new System.Drawing.Size(529, 68);
            this.posPanel11.TabIndex = 20091;
            this.posPanel11.WidthPercent = 0;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.Red;
            this.posLabel2.Export = false;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(248, 15);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 20123;
            // 
            // btnVendor
            // 
            this.btnVendor.BackColor = System.Drawing.Color.Transparent;
            this.btnVendor.BackgroundImage = NResource._1btnON_116x58;
            this.btnVendor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnVendor.DisableForeColor = System.Drawing.Color.White;
            this.btnVendor.DisableImage = NResource._1btnOFF_116x58;
            this.btnVendor.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnVendor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnVendor.LanguageID = "6184";
            this.btnVendor.Location = new System.Drawing.Point(439, 5);
            this.btnVendor.MouseDownForeColor = System.Drawing.Color.White;
            this.btnVendor.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnVendor.Name = "btnVendor";
            this.btnVendor.Size = new System.Drawing.Size(86, 58);
            this.btnVendor.TabIndex = 20127;
            this.btnVendor.Tag = "6184";
            this.btnVendor.Text = "Select Vendor";
            this.btnVendor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnVendor.Click += new System.EventHandler(this.btnVendor_Click);
            // 
            // rdoByDateRange
            // 
            this.rdoByDateRange.BackColor = System.Drawing.Color.Transparent;
            this.rdoByDateRange.CheckedBackgroundImage = null;
            this.rdoByDateRange.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoByDateRange.CheckedIcon = NResource.Radio_on;
            this.rdoByDateRange.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoByDateRange.Icon = NResource.Radio_off;
            this.rdoByDateRange.LanguageID = "7237";
            this.rdoByDateRange.Location = new System.Drawing.Point(124, 32);
            this.rdoByDateRange.Name = "rdoByDateRange";
            this.rdoByDateRange.Size = new System.Drawing.Size(123, 28);
            this.rdoByDateRange.TabIndex = 20126;
            this.rdoByDateRange.Tag = "";
            this.rdoByDateRange.Text = "By Date Range";
            this.rdoByDateRange.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoByDateRange.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoByDateRange.UseVisualStyleBackColor = true;
            // 
            // txtVendorName
            // 
            this.txtVendorName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.txtVendorName.Enabled = false;
            this.txtVendorName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVendorName.Location = new System.Drawing.Point(249, 29);
            this.txtVendorName.MaxLength = 16;
            this.txtVendorName.Name = "txtVendorName";
            this.txtVendorName.Size = new System.Drawing.Size(184, 22);
            this.txtVendorName.TabIndex = 20126;
            // 
            // posLabel1
            // 
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.posLabel1.ForeColor = System.Drawing.Color.Red;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(254, 5);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(188, 21);
            this.posLabel1.TabIndex = 20125;
            this.posLabel1.Tag = "1262";
            this.posLabel1.Text = "Vendor Name";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdoShowAll
            // 
            this.rdoShowAll.BackColor = System.Drawing.Color.Transparent;
            this.rdoShowAll.Checked = true;
            this.rdoShowAll.CheckedBackgroundImage = null;
            this.rdoShowAll.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoShowAll.CheckedIcon = NResource.Radio_on;
            this.rdoShowAll.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoShowAll.Icon = NResource.Radio_off;
            this.rdoShowAll.LanguageID = "5547";
            this.rdoShowAll.Location = new System.Drawing.Point(23, 32);
            this.rdoShowAll.Name = "rdoShowAll";
            this.rdoShowAll.Size = new System.Drawing.Size(123, 28);
            this.rdoShowAll.TabIndex = 20125;
            this.rdoShowAll.TabStop = true;
            this.rdoShowAll.Tag = "";
            this.rdoShowAll.Text = "Show All";
            this.rdoShowAll.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoShowAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoShowAll.UseVisualStyleBackColor = true;
            this.rdoShowAll.CheckedChanged += new System.EventHandler(this.rdoShowAll_CheckedChanged);
            // 
            // label10
            // 
            this.label10.Export = false;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.IsFlexible = false;
            this.label10.Location = new System.Drawing.Point(24, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(243, 21);
            this.label10.TabIndex = 20127;
            this.label10.Tag = "7291";
            this.label10.Text = "Filtering";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Navy;
            this.label11.Export = false;
            this.label11.IsFlexible = false;
            this.label11.Location = new System.Drawing.Point(15, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(4, 4);
            this.label11.TabIndex = 20128;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pnlTerminalInfo);
            this.groupBox2.Controls.Add(this.pnlBankInfo);
            this.groupBox2.Controls.Add(this.txtReceivedBy);
            this.groupBox2.Controls.Add(this.posLabel33);
            this.groupBox2.Controls.Add(this.posLabel35);
            this.groupBox2.Controls.Add(this.btnComplete);
            this.groupBox2.Controls.Add(this.txtNotes);
            this.groupBox2.Controls.Add(this.posLabel37);
            this.groupBox2.Controls.Add(this.posLabel38);
            this.groupBox2.Location = new System.Drawing.Point(600, 200);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(407, 493);
            this.groupBox2.TabIndex = 20090;
            this.groupBox2.TabStop = false;
            this.groupBox2.Tag = "";
            // 
            // pnlTerminalInfo
            // 
            this.pnlTerminalInfo.ColumnsPerRow = 0;
            this.pnlTerminalInfo.Controls.Add(this.btnLeft);
            this.pnlTerminalInfo.Controls.Add(this.btnRight);
            this.pnlTerminalInfo.Controls.Add(this.TPCPS);
            this.pnlTerminalInfo.Controls.Add(this.txtCardHolderName);
            this.pnlTerminalInfo.Controls.Add(this.posLabel9);
            this.pnlTerminalInfo.Controls.Add(this.posLabel10);
            this.pnlTerminalInfo.Controls.Add(this.txtLast4Digits);
            this.pnlTerminalInfo.Controls.Add(this.posLabel11);
            this.pnlTerminalInfo.Controls.Add(this.posLabel12);
            this.pnlTerminalInfo.Export = false;
            this.pnlTerminalInfo.Location = new System.Drawing.Point(4, 31);
            this.pnlTerminalInfo.Name = "pnlTerminalInfo";
            this.pnlTerminalInfo.Row = 0;
            this.pnlTerminalInfo.Size = new System.Drawing.Size(401, 249);
            this.pnlTerminalInfo.TabIndex = 20114;
            this.pnlTerminalInfo.Visible = false;
            this.pnlTerminalInfo.WidthPercent = 0;
            // 
            // btnLeft
            // 
            this.btnLeft.BackColor = System.Drawing.Color.Transparent;
            this.btnLeft.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnLeft.ForeColor = System.Drawing.Color.DimGray;
            this.btnLeft.Image = ((System.Drawing.Image)(resources.GetObject("btnLeft.Image")));
            this.btnLeft.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLeft.LanguageID = "";
            this.btnLeft.Location = new System.Drawing.Point(334, 114);
            this.btnLeft.Margin = new System.Windows.Forms.Padding(1);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(58, 41);
            this.btnLeft.TabIndex = 20103;
            this.btnLeft.TabStop = false;
            this.btnLeft.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnLeft.TextPosition = new System.Drawing.Point(8, 8);
            this.btnLeft.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnLeft_MouseClick);
            // 
            // btnRight
            // 
            this.btnRight.BackColor = System.Drawing.Color.Transparent;
            this.btnRight.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnRight.ForeColor = System.Drawing.Color.DimGray;
            this.btnRight.Image = ((System.Drawing.Image)(resources.GetObject("btnRight.Image")));
            this.btnRight.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRight.LanguageID = "";
            this.btnRight.Location = new System.Drawing.Point(335, 159);
            this.btnRight.Margin = new System.Windows.Forms.Padding(1);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(58, 41);
            this.btnRight.TabIndex = 20104;
            this.btnRight.TabStop = false;
            this.btnRight.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnRight.TextPosition = new System.Drawing.Point(8, 8);
            this.btnRight.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRight_MouseClick);
            // 
            // TPCPS
            // 
            this.TPCPS.ColumnCount = 3;
            this.TPCPS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.TPCPS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.TPCPS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.TPCPS.Controls.Add(this.btnCP9, 2, 2);
            this.TPCPS.Controls.Add(this.btnCP8, 1, 2);
            this.TPCPS.Controls.Add(this.btnCP7, 0, 2);
            this.TPCPS.Controls.Add(this.btnCP6, 2, 1);
            this.TPCPS.Controls.Add(this.btnCP5, 1, 1);
            this.TPCPS.Controls.Add(this.btnCP4, 0, 1);
            this.TPCPS.Controls.Add(this.btnCP3, 2, 0);
            this.TPCPS.Controls.Add(this.btnCP2, 1, 0);
            this.TPCPS.Controls.Add(this.btnCP1, 0, 0);
            this.TPCPS.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.TPCPS.Location = new System.Drawing.Point(14, 78);
            this.TPCPS.Name = "TPCPS";
            this.TPCPS.RowCount = 3;
            this.TPCPS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.TPCPS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.TPCPS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.TPCPS.Size = new System.Drawing.Size(315, 168);
            this.TPCPS.TabIndex = 20102;
            // 
            // btnCP9
            // 
            this.btnCP9.BackColor = System.Drawing.Color.Transparent;
            this.btnCP9.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(204)))), ((int)(((byte)(252)))));
            this.btnCP9.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.btnCP9.CheckedForeColor = System.Drawing.Color.Black;
            this.btnCP9.DisabledColor = System.Drawing.Color.Gray;
            this.btnCP9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP9.Enabled = false;
            this.btnCP9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP9.ForeColor = System.Drawing.Color.Black;
            this.btnCP9.GradientValue = 35;
            this.btnCP9.LanguageID = "";
            this.btnCP9.Location = new System.Drawing.Point(213, 115);
            this.btnCP9.Name = "btnCP9";
            this.btnCP9.PressedSumColor = 7;
            this.btnCP9.Radius = 7;
            this.btnCP9.Size = new System.Drawing.Size(99, 50);
            this.btnCP9.TabIndex = 8;
            this.btnCP9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCP9.UseVisualStyleBackColor = true;
            // 
            // btnCP8
            // 
            this.btnCP8.BackColor = System.Drawing.Color.Transparent;
            this.btnCP8.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(204)))), ((int)(((byte)(252)))));
            this.btnCP8.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.btnCP8.CheckedForeColor = System.Drawing.Color.Black;
            this.btnCP8.DisabledColor = System.Drawing.Color.Gray;
            this.btnCP8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP8.Enabled = false;
            this.btnCP8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP8.ForeColor = System.Drawing.Color.Black;
            this.btnCP8.GradientValue = 35;
            this.btnCP8.LanguageID = "";
            this.btnCP8.Location = new System.Drawing.Point(108, 115);
            this.btnCP8.Name = "btnCP8";
            this.btnCP8.PressedSumColor = 7;
            this.btnCP8.Radius = 7;
            this.btnCP8.Size = new System.Drawing.Size(99, 50);
            this.btnCP8.TabIndex = 7;
            this.btnCP8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCP8.UseVisualStyleBackColor = true;
            // 
            // btnCP7
            // 
            this.btnCP7.BackColor = System.Drawing.Color.Transparent;
            this.btnCP7.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(204)))), ((int)(((byte)(252)))));
            this.btnCP7.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.btnCP7.CheckedForeColor = System.Drawing.Color.Black;
            this.btnCP7.DisabledColor = System.Drawing.Color.Gray;
            this.btnCP7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP7.Enabled = false;
            this.btnCP7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP7.ForeColor = System.Drawing.Color.Black;
            this.btnCP7.GradientValue = 35;
            this.btnCP7.LanguageID = "";
            this.btnCP7.Location = new System.Drawing.Point(3, 115);
            this.btnCP7.Name = "btnCP7";
            this.btnCP7.PressedSumColor = 7;
            this.btnCP7.Radius = 7;
            this.btnCP7.Size = new System.Drawing.Size(99, 50);
            this.btnCP7.TabIndex = 6;
            this.btnCP7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCP7.UseVisualStyleBackColor = true;
            // 
            // btnCP6
            // 
            this.btnCP6.BackColor = System.Drawing.Color.Transparent;
            this.btnCP6.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(204)))), ((int)(((byte)(252)))));
            this.btnCP6.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.btnCP6.CheckedForeColor = System.Drawing.Color.Black;
            this.btnCP6.DisabledColor = System.Drawing.Color.Gray;
            this.btnCP6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP6.Enabled = false;
            this.btnCP6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP6.ForeColor = System.Drawing.Color.Black;
            this.btnCP6.GradientValue = 35;
            this.btnCP6.LanguageID = "";
            this.btnCP6.Location = new System.Drawing.Point(213, 59);
            this.btnCP6.Name = "btnCP6";
            this.btnCP6.PressedSumColor = 7;
            this.btnCP6.Radius = 7;
            this.btnCP6.Size = new System.Drawing.Size(99, 50);
            this.btnCP6.TabIndex = 5;
            this.btnCP6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCP6.UseVisualStyleBackColor = true;
            // 
            // btnCP5
            // 
            this.btnCP5.BackColor = System.Drawing.Color.Transparent;
            this.btnCP5.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(204)))), ((int)(((byte)(252)))));
            this.btnCP5.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.btnCP5.CheckedForeColor = System.Drawing.Color.Black;
            this.btnCP5.DisabledColor = System.Drawing.Color.Gray;
            this.btnCP5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP5.Enabled = false;
            this.btnCP5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP5.ForeColor = System.Drawing.Color.Black;
            this.btnCP5.GradientValue = 35;
            this.btnCP5.LanguageID = "";
            this.btnCP5.Location = new System.Drawing.Point(108, 59);
            this.btnCP5.Name = "btnCP5";
            this.btnCP5.PressedSumColor = 7;
            this.btnCP5.Radius = 7;
            this.btnCP5.Size = new System.Drawing.Size(99, 50);
            this.btnCP5.TabIndex = 4;
            this.btnCP5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCP5.UseVisualStyleBackColor = true;
            // 
            // btnCP4
            // 
            this.btnCP4.BackColor = System.Drawing.Color.Transparent;
            this.btnCP4.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(204)))), ((int)(((byte)(252)))));
            this.btnCP4.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.btnCP4.CheckedForeColor = System.Drawing.Color.Black;
            this.btnCP4.DisabledColor = System.Drawing.Color.Gray;
            this.btnCP4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP4.Enabled = false;
            this.btnCP4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP4.ForeColor = System.Drawing.Color.Black;
            this.btnCP4.GradientValue = 35;
            this.btnCP4.LanguageID = "";
            this.btnCP4.Location = new System.Drawing.Point(3, 59);
            this.btnCP4.Name = "btnCP4";
            this.btnCP4.PressedSumColor = 7;
            this.btnCP4.Radius = 7;
            this.btnCP4.Size = new System.Drawing.Size(99, 50);
            this.btnCP4.TabIndex = 3;
            this.btnCP4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCP4.UseVisualStyleBackColor = true;
            // 
            // btnCP3
            // 
            this.btnCP3.BackColor = System.Drawing.Color.Transparent;
            this.btnCP3.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(204)))), ((int)(((byte)(252)))));
            this.btnCP3.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.btnCP3.CheckedForeColor = System.Drawing.Color.Black;
            this.btnCP3.DisabledColor = System.Drawing.Color.Gray;
            this.btnCP3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP3.Enabled = false;
            this.btnCP3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP3.ForeColor = System.Drawing.Color.Black;
            this.btnCP3.GradientValue = 35;
            this.btnCP3.LanguageID = "";
            this.btnCP3.Location = new System.Drawing.Point(213, 3);
            this.btnCP3.Name = "btnCP3";
            this.btnCP3.PressedSumColor = 7;
            this.btnCP3.Radius = 7;
            this.btnCP3.Size = new System.Drawing.Size(99, 50);
            this.btnCP3.TabIndex = 2;
            this.btnCP3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCP3.UseVisualStyleBackColor = true;
            // 
            // btnCP2
            // 
            this.btnCP2.BackColor = System.Drawing.Color.Transparent;
            this.btnCP2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(204)))), ((int)(((byte)(252)))));
            this.btnCP2.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.btnCP2.CheckedForeColor = System.Drawing.Color.Black;
            this.btnCP2.DisabledColor = System.Drawing.Color.Gray;
            this.btnCP2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP2.Enabled = false;
            this.btnCP2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP2.ForeColor = System.Drawing.Color.Black;
            this.btnCP2.GradientValue = 35;
            this.btnCP2.LanguageID = "";
            this.btnCP2.Location = new System.Drawing.Point(108, 3);
            this.btnCP2.Name = "btnCP2";
            this.btnCP2.PressedSumColor = 7;
            this.btnCP2.Radius = 7;
            this.btnCP2.Size = new System.Drawing.Size(99, 50);
            this.btnCP2.TabIndex = 1;
            this.btnCP2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCP2.UseVisualStyleBackColor = true;
            // 
            // btnCP1
            // 
            this.btnCP1.BackColor = System.Drawing.Color.Transparent;
            this.btnCP1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(204)))), ((int)(((byte)(252)))));
            this.btnCP1.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(135)))), ((int)(((byte)(247)))));
            this.btnCP1.CheckedForeColor = System.Drawing.Color.Black;
            this.btnCP1.DisabledColor = System.Drawing.Color.Gray;
            this.btnCP1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCP1.Enabled = false;
            this.btnCP1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCP1.ForeColor = System.Drawing.Color.Black;
            this.btnCP1.GradientValue = 35;
            this.btnCP1.LanguageID = "";
            this.btnCP1.Location = new System.Drawing.Point(3, 3);
            this.btnCP1.Name = "btnCP1";
            this.btnCP1.PressedSumColor = 7;
            this.btnCP1.Radius = 7;
            this.btnCP1.Size = new System.Drawing.Size(99, 50);
            this.btnCP1.TabIndex = 0;
            this.btnCP1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCP1.UseVisualStyleBackColor = true;
            this.btnCP1.CheckedChanged += new System.EventHandler(this.btnCP_CheckedChanged);
            // 
            // txtCardHolderName
            // 
            this.txtCardHolderName.BASDCODE = "";
            this.txtCardHolderName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtCardHolderName.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtCardHolderName.FORMATSTRING = null;
            this.txtCardHolderName.Location = new System.Drawing.Point(207, 42);
            this.txtCardHolderName.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtCardHolderName.MaxLength = 60;
            this.txtCardHolderName.Name = "txtCardHolderName";
            this.txtCardHolderName.NoEnter = false;
            this.txtCardHolderName.Size = new System.Drawing.Size(184, 26);
            this.txtCardHolderName.TabIndex = 20101;
            // 
            // posLabel9
            // 
            this.posLabel9.Export = false;
            this.posLabel9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel9.ForeColor = System.Drawing.Color.Navy;
            this.posLabel9.IsFlexible = false;
            this.posLabel9.Location = new System.Drawing.Point(14, 49);
            this.posLabel9.Name = "posLabel9";
            this.posLabel9.Size = new System.Drawing.Size(187, 21);
            this.posLabel9.TabIndex = 20099;
            this.posLabel9.Tag = "7299";
            this.posLabel9.Text = "Card Holder Name";
            this.posLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel10
            // 
            this.posLabel10.BackColor = System.Drawing.Color.Navy;
            this.posLabel10.Export = false;
            this.posLabel10.IsFlexible = false;
            this.posLabel10.Location = new System.Drawing.Point(7, 58);
            this.posLabel10.Name = "posLabel10";
            this.posLabel10.Size = new System.Drawing.Size(4, 4);
            this.posLabel10.TabIndex = 20100;
            // 
            // txtLast4Digits
            // 
            this.txtLast4Digits.BASDCODE = "";
            this.txtLast4Digits.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtLast4Digits.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtLast4Digits.FORMATSTRING = null;
            this.txtLast4Digits.Location = new System.Drawing.Point(207, 6);
            this.txtLast4Digits.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtLast4Digits.MaxLength = 60;
            this.txtLast4Digits.Name = "txtLast4Digits";
            this.txtLast4Digits.NoEnter = false;
            this.txtLast4Digits.Size = new System.Drawing.Size(184, 26);
            this.txtLast4Digits.TabIndex = 20098;
            // 
            // posLabel11
            // 
            this.posLabel11.Export = false;
            this.posLabel11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel11.ForeColor = System.Drawing.Color.Navy;
            this.posLabel11.IsFlexible = false;
            this.posLabel11.Location = new System.Drawing.Point(14, 13);
            this.posLabel11.Name = "posLabel11";
            this.posLabel11.Size = new System.Drawing.Size(187, 21);
            this.posLabel11.TabIndex = 20096;
            this.posLabel11.Tag = "5895";
            this.posLabel11.Text = "Last 4 Digits #";
            this.posLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel12
            // 
            this.posLabel12.BackColor = System.Drawing.Color.Navy;
            this.posLabel12.Export = false;
            this.posLabel12.IsFlexible = false;
            this.posLabel12.Location = new System.Drawing.Point(7, 22);
            this.posLabel12.Name = "posLabel12";
            this.posLabel12.Size = new System.Drawing.Size(4, 4);
            this.posLabel12.TabIndex = 20097;
            // 
            // pnlBankInfo
            // 
            this.pnlBankInfo.ColumnsPerRow = 0;
            this.pnlBankInfo.Controls.Add(this.txtCheckDate);
            this.pnlBankInfo.Controls.Add(this.lblCheckTranDate);
            this.pnlBankInfo.Controls.Add(this.posLabel36);
            this.pnlBankInfo.Controls.Add(this.txtCheckNoAcct);
            this.pnlBankInfo.Controls.Add(this.lblCheckAcctNo);
            this.pnlBankInfo.Controls.Add(this.posLabel34);
            this.pnlBankInfo.Controls.Add(this.txtReciverName);
            this.pnlBankInfo.Controls.Add(this.posLabel45);
            this.pnlBankInfo.Controls.Add(this.posLabel46);
            this.pnlBankInfo.Controls.Add(this.txtBankAccount);
            this.pnlBankInfo.Controls.Add(this.posLabel31);
            this.pnlBankInfo.Controls.Add(this.posLabel32);
            this.pnlBankInfo.Controls.Add(this.txtBankName);
            this.pnlBankInfo.Controls.Add(this.posLabel29);
            this.pnlBankInfo.Controls.Add(this.posLabel30);
            this.pnlBankInfo.Export = false;
            this.pnlBankInfo.Location = new System.Drawing.Point(4, 47);
            this.pnlBankInfo.Name = "pnlBankInfo";
            this.pnlBankInfo.Row = 0;
            this.pnlBankInfo.Size = new System.Drawing.Size(401, 189);
            this.pnlBankInfo.TabIndex = 3;
            this.pnlBankInfo.Visible = false;
            this.pnlBankInfo.WidthPercent = 0;
            // 
            // txtCheckDate
            // 
            this.txtCheckDate.BASDCODE = "";
            this.txtCheckDate.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtCheckDate.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtCheckDate.FORMATSTRING = null;
            this.txtCheckDate.Location = new System.Drawing.Point(207, 152);
            this.txtCheckDate.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtCheckDate.MaxLength = 60;
            this.txtCheckDate.Name = "txtCheckDate";
            this.txtCheckDate.NoEnter = false;
            this.txtCheckDate.ReadOnly = true;
            this.txtCheckDate.Size = new System.Drawing.Size(184, 26);
            this.txtCheckDate.TabIndex = 20113;
            this.txtCheckDate.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtCheckDate_MouseClick);
            // 
            // lblCheckTranDate
            // 
            this.lblCheckTranDate.Export = false;
            this.lblCheckTranDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCheckTranDate.ForeColor = System.Drawing.Color.Navy;
            this.lblCheckTranDate.IsFlexible = false;
            this.lblCheckTranDate.Location = new System.Drawing.Point(14, 159);
            this.lblCheckTranDate.Name = "lblCheckTranDate";
            this.lblCheckTranDate.Size = new System.Drawing.Size(187, 21);
            this.lblCheckTranDate.TabIndex = 20111;
            this.lblCheckTranDate.Tag = "6683";
            this.lblCheckTranDate.Text = "Check Date";
            this.lblCheckTranDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel36
            // 
            this.posLabel36.BackColor = System.Drawing.Color.Navy;
            this.posLabel36.Export = false;
            this.posLabel36.IsFlexible = false;
            this.posLabel36.Location = new System.Drawing.Point(7, 168);
            this.posLabel36.Name = "posLabel36";
            this.posLabel36.Size = new System.Drawing.Size(4, 4);
            this.posLabel36.TabIndex = 20112;
            // 
            // txtCheckNoAcct
            // 
            this.txtCheckNoAcct.BASDCODE = "";
            this.txtCheckNoAcct.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtCheckNoAcct.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtCheckNoAcct.FORMATSTRING = null;
            this.txtCheckNoAcct.Location = new System.Drawing.Point(207, 116);
            this.txtCheckNoAcct.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtCheckNoAcct.MaxLength = 60;
            this.txtCheckNoAcct.Name = "txtCheckNoAcct";
            this.txtCheckNoAcct.NoEnter = false;
            this.txtCheckNoAcct.Size = new System.Drawing.Size(184, 26);
            this.txtCheckNoAcct.TabIndex = 20110;
            // 
            // lblCheckAcctNo
            // 
            this.lblCheckAcctNo.Export = false;
            this.lblCheckAcctNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCheckAcctNo.ForeColor = System.Drawing.Color.Navy;
            this.lblCheckAcctNo.IsFlexible = false;
            this.lblCheckAcctNo.Location = new System.Drawing.Point(14, 123);
            this.lblCheckAcctNo.Name = "lblCheckAcctNo";
            this.lblCheckAcctNo.Size = new System.Drawing.Size(187, 21);
            this.lblCheckAcctNo.TabIndex = 20108;
            this.lblCheckAcctNo.Tag = "1550";
            this.lblCheckAcctNo.Text = "Check No";
            this.lblCheckAcctNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel34
            // 
            this.posLabel34.BackColor = System.Drawing.Color.Navy;
            this.posLabel34.Export = false;
            this.posLabel34.IsFlexible = false;
            this.posLabel34.Location = new System.Drawing.Point(7, 132);
            this.posLabel34.Name = "posLabel34";
            this.posLabel34.Size = new System.Drawing.Size(4, 4);
            this.posLabel34.TabIndex = 20109;
            // 
            // txtReciverName
            // 
            this.txtReciverName.BASDCODE = "";
            this.txtReciverName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtReciverName.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtReciverName.FORMATSTRING = null;
            this.txtReciverName.Location = new System.Drawing.Point(207, 80);
            this.txtReciverName.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtReciverName.MaxLength = 60;
            this.txtReciverName.Name = "txtReciverName";
            this.txtReciverName.NoEnter = false;
            this.txtReciverName.Size = new System.Drawing.Size(184, 26);
            this.txtReciverName.TabIndex = 20107;
            // 
            // posLabel45
            // 
            this.posLabel45.Export = false;
            this.posLabel45.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel45.ForeColor = System.Drawing.Color.Navy;
            this.posLabel45.IsFlexible = false;
            this.posLabel45.Location = new System.Drawing.Point(14, 87);
            this.posLabel45.Name = "posLabel45";
            this.posLabel45.Size = new System.Drawing.Size(187, 21);
            this.posLabel45.TabIndex = 20105;
            this.posLabel45.Tag = "6685";
            this.posLabel45.Text = "Recipient Name";
            this.posLabel45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel46
            // 
            this.posLabel46.BackColor = System.Drawing.Color.Navy;
            this.posLabel46.Export = false;
            this.posLabel46.IsFlexible = false;
            this.posLabel46.Location = new System.Drawing.Point(7, 96);
            this.posLabel46.Name = "posLabel46";
            this.posLabel46.Size = new System.Drawing.Size(4, 4);
            this.posLabel46.TabIndex = 20106;
            // 
            // txtBankAccount
            // 
            this.txtBankAccount.BASDCODE = "";
            this.txtBankAccount.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtBankAccount.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtBankAccount.FORMATSTRING = null;
            this.txtBankAccount.Location = new System.Drawing.Point(207, 44);
            this.txtBankAccount.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtBankAccount.MaxLength = 60;
            this.txtBankAccount.Name = "txtBankAccount";
            this.txtBankAccount.NoEnter = false;
            this.txtBankAccount.Size = new System.Drawing.Size(184, 26);
            this.txtBankAccount.TabIndex = 20101;
            // 
            // posLabel31
            // 
            this.posLabel31.Export = false;
            this.posLabel31.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel31.ForeColor = System.Drawing.Color.Navy;
            this.posLabel31.IsFlexible = false;
            this.posLabel31.Location = new System.Drawing.Point(14, 51);
            this.posLabel31.Name = "posLabel31";
            this.posLabel31.Size = new System.Drawing.Size(187, 21);
            this.posLabel31.TabIndex = 20099;
            this.posLabel31.Tag = "6682";
            this.posLabel31.Text = "Bank Account";
            this.posLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel32
            // 
            this.posLabel32.BackColor = System.Drawing.Color.Navy;
            this.posLabel32.Export = false;
            this.posLabel32.IsFlexible = false;
            this.posLabel32.Location = new System.Drawing.Point(7, 60);
            this.posLabel32.Name = "posLabel32";
            this.posLabel32.Size = new System.Drawing.Size(4, 4);
            this.posLabel32.TabIndex = 20100;
            // 
            // txtBankName
            // 
            this.txtBankName.BASDCODE = "";
            this.txtBankName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtBankName.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtBankName.FORMATSTRING = null;
            this.txtBankName.Location = new System.Drawing.Point(207, 8);
            this.txtBankName.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtBankName.MaxLength = 60;
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.NoEnter = false;
            this.txtBankName.Size = new System.Drawing.Size(184, 26);
            this.txtBankName.TabIndex = 20098;
            // 
            // posLabel29
            // 
            this.posLabel29.Export = false;
            this.posLabel29.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel29.ForeColor = System.Drawing.Color.Navy;
            this.posLabel29.IsFlexible = false;
            this.posLabel29.Location = new System.Drawing.Point(14, 15);
            this.posLabel29.Name = "posLabel29";
            this.posLabel29.Size = new System.Drawing.Size(187, 21);
            this.posLabel29.TabIndex = 20096;
            this.posLabel29.Tag = "6681";
            this.posLabel29.Text = "Bank Name";
            this.posLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel30
            // 
            this.posLabel30.BackColor = System.Drawing.Color.Navy;
            this.posLabel30.Export = false;
            this.posLabel30.IsFlexible = false;
            this.posLabel30.Location = new System.Drawing.Point(7, 24);
            this.posLabel30.Name = "posLabel30";
            this.posLabel30.Size = new System.Drawing.Size(4, 4);
            this.posLabel30.TabIndex = 20097;
            // 
            // txtReceivedBy
            // 
            this.txtReceivedBy.BASDCODE = "";
            this.txtReceivedBy.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtReceivedBy.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtReceivedBy.FORMATSTRING = null;
            this.txtReceivedBy.Location = new System.Drawing.Point(211, 0);
            this.txtReceivedBy.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtReceivedBy.MaxLength = 60;
            this.txtReceivedBy.Name = "txtReceivedBy";
            this.txtReceivedBy.NoEnter = false;
            this.txtReceivedBy.Size = new System.Drawing.Size(184, 26);
            this.txtReceivedBy.TabIndex = 20122;
            // 
            // posLabel33
            // 
            this.posLabel33.Export = false;
            this.posLabel33.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel33.ForeColor = System.Drawing.Color.Navy;
            this.posLabel33.IsFlexible = false;
            this.posLabel33.Location = new System.Drawing.Point(18, 7);
            this.posLabel33.Name = "posLabel33";
            this.posLabel33.Size = new System.Drawing.Size(187, 21);
            this.posLabel33.TabIndex = 20120;
            this.posLabel33.Tag = "6690";
            this.posLabel33.Text = "Received By";
            this.posLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel35
            // 
            this.posLabel35.BackColor = System.Drawing.Color.Navy;
            this.posLabel35.Export = false;
            this.posLabel35.IsFlexible = false;
            this.posLabel35.Location = new System.Drawing.Point(11, 16);
            this.posLabel35.Name = "posLabel35";
            this.posLabel35.Size = new System.Drawing.Size(4, 4);
            this.posLabel35.TabIndex = 20121;
            // 
            // btnComplete
            // 
            this.btnComplete.BackColor = System.Drawing.Color.Transparent;
            this.btnComplete.BackgroundImage = NResource.Button_109x63_on;
            this.btnComplete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnComplete.CenterIconX = 0;
            this.btnComplete.CenterIconY = 6;
            this.btnComplete.DisableBackgroundImage = NResource.Button_121x63_off;
            this.btnComplete.DisableForeColor = System.Drawing.Color.Gray;
            this.btnComplete.DisableIconImage = ((System.Drawing.Image)(resources.GetObject("btnComplete.DisableIconImage")));
            this.btnComplete.DownBackgroundImage = NResource._1btnCLICK_116x58;
            this.btnComplete.DownForeColor = System.Drawing.Color.White;
            this.btnComplete.DownIconImage = ((System.Drawing.Image)(resources.GetObject("btnComplete.DownIconImage")));
            this.btnComplete.Enabled = false;
            this.btnComplete.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnComplete.ForeColor = System.Drawing.Color.Black;
            this.btnComplete.IconImage = ((System.Drawing.Image)(resources.GetObject("btnComplete.IconImage")));
            this.btnComplete.LanguageID = "";
            this.btnComplete.Location = new System.Drawing.Point(245, 415);
            this.btnComplete.Margin = new System.Windows.Forms.Padding(0);
            this.btnComplete.Margin_IconText = 10;
            this.btnComplete.Name = "btnComplete";
            this.btnComplete.Size = new System.Drawing.Size(150, 65);
            this.btnComplete.SpaceBetweenTwoTexts = 0;
            this.btnComplete.TabIndex = 20119;
            this.btnComplete.Text = "Complete";
            this.btnComplete.Text2 = null;
            this.btnComplete.Text2BackColor = System.Drawing.Color.Transparent;
            this.btnComplete.Text2Font = null;
            this.btnComplete.Text2ForeColor = System.Drawing.Color.Black;
            this.btnComplete.Text2X = 0;
            this.btnComplete.TextBackColor = System.Drawing.Color.Transparent;
            this.btnComplete.TextHeight = 70;
            this.btnComplete.TextX = 0;
            this.btnComplete.TextY = 0;
            this.btnComplete.Click += new System.EventHandler(this.btnComplete_Click);
            // 
            // txtNotes
            // 
            this.txtNotes.BASDCODE = "";
            this.txtNotes.Font = new System.Drawing.Font("Tahoma", 13.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNotes.Location = new System.Drawing.Point(14, 310);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.NoEnter = false;
            this.txtNotes.Size = new System.Drawing.Size(381, 98);
            this.txtNotes.TabIndex = 20115;
            // 
            // posLabel37
            // 
            this.posLabel37.Export = false;
            this.posLabel37.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel37.ForeColor = System.Drawing.Color.Navy;
            this.posLabel37.IsFlexible = false;
            this.posLabel37.Location = new System.Drawing.Point(18, 283);
            this.posLabel37.Name = "posLabel37";
            this.posLabel37.Size = new System.Drawing.Size(187, 21);
            this.posLabel37.TabIndex = 20113;
            this.posLabel37.Tag = "6688";
            this.posLabel37.Text = "Remarks";
            this.posLabel37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel38
            // 
            this.posLabel38.BackColor = System.Drawing.Color.Navy;
            this.posLabel38.Export = false;
            this.posLabel38.IsFlexible = false;
            this.posLabel38.Location = new System.Drawing.Point(11, 292);
            this.posLabel38.Name = "posLabel38";
            this.posLabel38.Size = new System.Drawing.Size(4, 4);
            this.posLabel38.TabIndex = 20114;
            // 
            // pnTop
            // 
            this.pnTop.BackColor = System.Drawing.Color.Gainsboro;
            this.pnTop.ColumnsPerRow = 0;
            this.pnTop.Controls.Add(this.label4);
            this.pnTop.Controls.Add(this.btnTo);
            this.pnTop.Controls.Add(this.lbTo);
            this.pnTop.Controls.Add(this.btnFrom);
            this.pnTop.Controls.Add(this.lbFrom);
            this.pnTop.Export = false;
            this.pnTop.Location = new System.Drawing.Point(12, 9);
            this.pnTop.Name = "pnTop";
            this.pnTop.Row = 0;
            this.pnTop.Size = new System.Drawing.Size(417, 62);
            this.pnTop.TabIndex = 482;
            this.pnTop.WidthPercent = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Export = false;
            this.label4.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.IsFlexible = false;
            this.label4.Location = new System.Drawing.Point(195, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(22, 24);
            this.label4.TabIndex = 455;
            this.label4.Text = "~";
            // 
            // btnTo
            // 
            this.btnTo.BackColor = System.Drawing.Color.Transparent;
            this.btnTo.BackgroundImage = NResource.btnCal_on;
            this.btnTo.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnTo.DisableImage = NResource.btnCal_off;
            this.btnTo.LanguageID = "";
            this.btnTo.Location = new System.Drawing.Point(356, 2);
            this.btnTo.MouseDownForeColor = System.Drawing.Color.White;
            this.btnTo.MouseDownImage = NResource.btnCal_click;
            this.btnTo.Name = "btnTo";
            this.btnTo.Size = new System.Drawing.Size(58, 58);
            this.btnTo.TabIndex = 456;
            this.btnTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCalendar_MouseClick);
            // 
            // lbTo
            // 
            this.lbTo.Export = false;
            this.lbTo.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTo.IsFlexible = false;
            this.lbTo.Location = new System.Drawing.Point(225, 2);
            this.lbTo.Name = "lbTo";
            this.lbTo.Size = new System.Drawing.Size(125, 58);
            this.lbTo.TabIndex = 454;
            this.lbTo.Text = "12-25-2008";
            this.lbTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnFrom
            // 
            this.btnFrom.BackColor = System.Drawing.Color.Transparent;
            this.btnFrom.BackgroundImage = NResource.btnCal_on;
            this.btnFrom.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnFrom.DisableImage = NResource.btnCal_off;
            this.btnFrom.LanguageID = "";
            this.btnFrom.Location = new System.Drawing.Point(131, 2);
            this.btnFrom.MouseDownForeColor = System.Drawing.Color.White;
            this.btnFrom.MouseDownImage = NResource.btnCal_click;
            this.btnFrom.Name = "btnFrom";
            this.btnFrom.Size = new System.Drawing.Size(58, 58);
            this.btnFrom.TabIndex = 453;
            this.btnFrom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCalendar_MouseClick);
            // 
            // lbFrom
            // 
            this.lbFrom.Export = false;
            this.lbFrom.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFrom.IsFlexible = false;
            this.lbFrom.Location = new System.Drawing.Point(1, 2);
            this.lbFrom.Name = "lbFrom";
            this.lbFrom.Size = new System.Drawing.Size(125, 58);
            this.lbFrom.TabIndex = 452;
            this.lbFrom.Text = "12-25-2008";
            this.lbFrom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPayButtons
            // 
            this.pnlPayButtons.Controls.Add(this.btnTerminalCard);
            this.pnlPayButtons.Controls.Add(this.btnCash);
            this.pnlPayButtons.Controls.Add(this.btnCheck);
            this.pnlPayButtons.Controls.Add(this.btnTransfer);
            this.pnlPayButtons.Location = new System.Drawing.Point(164, 84);
            this.pnlPayButtons.Margin = new System.Windows.Forms.Padding(6);
            this.pnlPayButtons.Name = "pnlPayButtons";
            this.pnlPayButtons.Padding = new System.Windows.Forms.Padding(6);
            this.pnlPayButtons.Searchable = false;
            this.pnlPayButtons.SearchControl = null;
            this.pnlPayButtons.Size = new System.Drawing.Size(690, 102);
            this.pnlPayButtons.TabIndex = 0;
            // 
            // btnTerminalCard
            // 
            this.btnTerminalCard.BackColor = System.Drawing.Color.Transparent;
            this.btnTerminalCard.BackgroundImage = OrderResource._05_order_btn_02_on;
            this.btnTerminalCard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTerminalCard.Checked = false;
            this.btnTerminalCard.CheckedBackgroundImage = OrderResource._05_order_btn_02_off;
            this.btnTerminalCard.CheckedIcon = IconResource.BL404_on;
            this.btnTerminalCard.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnTerminalCard.DisableImage = null;
            this.btnTerminalCard.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTerminalCard.ForeColor = System.Drawing.Color.Snow;
            this.btnTerminalCard.Icon = IconResource.BL404_off;
            this.btnTerminalCard.LanguageID = "7289";
            this.btnTerminalCard.Location = new System.Drawing.Point(6, 6);
            this.btnTerminalCard.Margin = new System.Windows.Forms.Padding(0);
            this.btnTerminalCard.Name = "btnTerminalCard";
            this.btnTerminalCard.Size = new System.Drawing.Size(168, 94);
            this.btnTerminalCard.TabIndex = 406;
            this.btnTerminalCard.TagEx = null;
            this.btnTerminalCard.Text = "Terminal Card";
            this.btnTerminalCard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTerminalCard.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTerminalCard.CheckedChanged += new System.EventHandler(this.btnPay_CheckedChanged);
            this.btnTerminalCard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPayType_MouseClick);
            // 
            // btnCash
            // 
            this.btnCash.BackColor = System.Drawing.Color.Transparent;
            this.btnCash.BackgroundImage = OrderResource._05_order_btn_02_on;
            this.btnCash.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCash.Checked = false;
            this.btnCash.CheckedBackgroundImage = OrderResource._05_order_btn_02_off;
            this.btnCash.CheckedIcon = IconResource.BL400_on;
            this.btnCash.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnCash.DisableImage = OrderResource._05_order_btn_02_die;
            this.btnCash.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCash.ForeColor = System.Drawing.Color.Snow;
            this.btnCash.Icon = IconResource.BL400_off;
            this.btnCash.LanguageID = "1584";
            this.btnCash.Location = new System.Drawing.Point(174, 6);
            this.btnCash.Margin = new System.Windows.Forms.Padding(0);
            this.btnCash.Name = "btnCash";
            this.btnCash.Size = new System.Drawing.Size(168, 94);
            this.btnCash.TabIndex = 404;
            this.btnCash.TagEx = null;
            this.btnCash.Text = "Cash";
            this.btnCash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCash.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCash.CheckedChanged += new System.EventHandler(this.btnPay_CheckedChanged);
            this.btnCash.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPayType_MouseClick);
            // 
            // btnCheck
            // 
            this.btnCheck.BackColor = System.Drawing.Color.Transparent;
            this.btnCheck.BackgroundImage = OrderResource._05_order_btn_02_on;
            this.btnCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCheck.Checked = false;
            this.btnCheck.CheckedBackgroundImage = OrderResource._05_order_btn_02_off;
            this.btnCheck.CheckedIcon = IconResource.BL402_on;
            this.btnCheck.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnCheck.DisableImage = null;
            this.btnCheck.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheck.ForeColor = System.Drawing.Color.Snow;
            this.btnCheck.Icon = IconResource.BL402_off;
            this.btnCheck.LanguageID = "1586";
            this.btnCheck.Location = new System.Drawing.Point(342, 6);
            this.btnCheck.Margin = new System.Windows.Forms.Padding(0);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(168, 94);
            this.btnCheck.TabIndex = 403;
            this.btnCheck.TagEx = null;
            this.btnCheck.Text = "Check";
            this.btnCheck.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCheck.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCheck.CheckedChanged += new System.EventHandler(this.btnPay_CheckedChanged);
            this.btnCheck.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPayType_MouseClick);
            // 
            // btnTransfer
            // 
            this.btnTransfer.BackColor = System.Drawing.Color.Transparent;
            this.btnTransfer.BackgroundImage = OrderResource._05_order_btn_02_on;
            this.btnTransfer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTransfer.Checked = false;
            this.btnTransfer.CheckedBackgroundImage = OrderResource._05_order_btn_02_off;
            this.btnTransfer.CheckedIcon = IconResource.BL402_on;
            this.btnTransfer.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnTransfer.DisableImage = null;
            this.btnTransfer.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTransfer.ForeColor = System.Drawing.Color.Snow;
            this.btnTransfer.Icon = IconResource.BL402_off;
            this.btnTransfer.LanguageID = "6684";
            this.btnTransfer.Location = new System.Drawing.Point(510, 6);
            this.btnTransfer.Margin = new System.Windows.Forms.Padding(0);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.Size = new System.Drawing.Size(168, 94);
            this.btnTransfer.TabIndex = 405;
            this.btnTransfer.TagEx = null;
            this.btnTransfer.Text = "Bank Transfer";
            this.btnTransfer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTransfer.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTransfer.CheckedChanged += new System.EventHandler(this.btnPay_CheckedChanged);
            this.btnTransfer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPayType_MouseClick);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(944, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(78, 52);
            this.btnClose.TabIndex = 124;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lbl_FCaption
            // 
            this.lbl_FCaption.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FCaption.Export = false;
            this.lbl_FCaption.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lbl_FCaption.ForeColor = System.Drawing.Color.White;
            this.lbl_FCaption.IsFlexible = false;
            this.lbl_FCaption.Location = new System.Drawing.Point(12, 6);
            this.lbl_FCaption.Name = "lbl_FCaption";
            this.lbl_FCaption.Size = new System.Drawing.Size(536, 51);
            this.lbl_FCaption.TabIndex = 122;
            this.lbl_FCaption.Tag = "8995";
            this.lbl_FCaption.Text = "New Vendor Payment";
            this.lbl_FCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(888, 6);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(50, 48);
            this.btnKeyboard.TabIndex = 423;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // F_PAY_VENDOR
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lbl_FCaption);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.SteelBlue;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_PAY_VENDOR";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_PAY_VENDOR_Load);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdVendor)).EndInit();
            this.posPanel11.ResumeLayout(false);
            this.posPanel11.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pnlTerminalInfo.ResumeLayout(false);
            this.pnlTerminalInfo.PerformLayout();
            this.TPCPS.ResumeLayout(false);
            this.pnlBankInfo.ResumeLayout(false);
            this.pnlBankInfo.PerformLayout();
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnlPayButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel lbl_FCaption;
        protected ZENMETOR.Util.POSPanel pnTop;
        private ZENMETOR.Util.POSLabel label4;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnTo;
        protected ZENMETOR.Util.POSLabel lbTo;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnFrom;
        protected ZENMETOR.Util.POSLabel lbFrom;
        private System.Windows.Forms.GroupBox groupBox2;
        private ZENMETOR.Util.POSFlowLayoutPanel pnlPayButtons;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton btnCheck;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton btnCash;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton btnTransfer;
        private ZENMETOR.Util.POSLabel posLabel37;
        private ZENMETOR.Util.POSLabel posLabel38;
        private ZENMETOR.Util.POSTextBox txtNotes;
        private ZENMETOR.Util.POSPanel posPanel11;
        protected ZENMETOR.Util.POSMaskEdit txtReceivedBy;
        private ZENMETOR.Util.POSLabel posLabel33;
        private ZENMETOR.Util.POSLabel posLabel35;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton btnTerminalCard;
        private ZENMETOR.Util.POSGrid grdVendor;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoByDateRange;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoShowAll;
        private ZENMETOR.Util.POSLabel label10;
        private ZENMETOR.Util.POSLabel label11;
        private POPs.CustomCtrl.MainSideButton btnComplete;
        private ZENMETOR.Util.POSPanel pnlBankInfo;
        protected ZENMETOR.Util.POSMaskEdit txtCheckDate;
        private ZENMETOR.Util.POSLabel lblCheckTranDate;
        private ZENMETOR.Util.POSLabel posLabel36;
        protected ZENMETOR.Util.POSMaskEdit txtCheckNoAcct;
        private ZENMETOR.Util.POSLabel lblCheckAcctNo;
        private ZENMETOR.Util.POSLabel posLabel34;
        protected ZENMETOR.Util.POSMaskEdit txtReciverName;
        private ZENMETOR.Util.POSLabel posLabel45;
        private ZENMETOR.Util.POSLabel posLabel46;
        protected ZENMETOR.Util.POSMaskEdit txtBankAccount;
        private ZENMETOR.Util.POSLabel posLabel31;
        private ZENMETOR.Util.POSLabel posLabel32;
        protected ZENMETOR.Util.POSMaskEdit txtBankName;
        private ZENMETOR.Util.POSLabel posLabel29;
        private ZENMETOR.Util.POSLabel posLabel30;
        private ZENMETOR.Util.POSPanel pnlTerminalInfo;
        protected ZENMETOR.Util.POSMaskEdit txtCardHolderName;
        private ZENMETOR.Util.POSLabel posLabel9;
        private ZENMETOR.Util.POSLabel posLabel10;
        protected ZENMETOR.Util.POSMaskEdit txtLast4Digits;
        private ZENMETOR.Util.POSLabel posLabel11;
        private ZENMETOR.Util.POSLabel posLabel12;
        private ZENMETOR.Util.POSTableLayoutPanel TPCPS;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCP9;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCP8;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCP7;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCP6;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCP5;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCP4;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCP3;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCP2;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCP1;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnLeft;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnRight;
        private ZENMETOR.Util.POSLabel posLabel1;
        private System.Windows.Forms.TextBox txtVendorName;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnVendor;
        private ZENMETOR.Util.POSLabel posLabel2;
    }
}
