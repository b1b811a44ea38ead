namespace POPs.ORDER {
        partial class F_WITHHOLD {
                private System.ComponentModel.IContainer components = null;

                protected override void Dispose(bool disposing) {
                        if (disposing && (components != null)) {
                                components.Dispose();
                        }
                        base.Dispose(disposing);
                }

                private void InitializeComponent() {
                        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_WITHHOLD));
                        this.lbl_FTitle = new ZENMETOR.Util.POSLabel();
                        this.pnlCenter = new ZENMETOR.Util.POSPanel();
                        this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
                        this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
                        this.btnCancel = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
                        this.btnSelect = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
                        this.btnPrev = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
                        this.btnNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
                        this.posPanel9 = new ZENMETOR.Util.POSPanel();
                        this.posPanel8 = new ZENMETOR.Util.POSPanel();
                        this.posPanel4 = new ZENMETOR.Util.POSPanel();
                        this.posPanel5 = new ZENMETOR.Util.POSPanel();
                        this.posPanel6 = new ZENMETOR.Util.POSPanel();
                        this.posPanel7 = new ZENMETOR.Util.POSPanel();
                        this.pnlCenterTop = new ZENMETOR.Util.POSPanel();
                        this.posPanel3 = new ZENMETOR.Util.POSPanel();
                        this.posPanel2 = new ZENMETOR.Util.POSPanel();
                        this.posPanel1 = new ZENMETOR.Util.POSPanel();
                        this.btnMyOrd = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
                        this.grdCombine = new ZENMETOR.Util.POSGrid();
                        this.TPCHKS = new ZENMETOR.Util.POSPanel();
                        this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
                        this.txtTAX = new ZENMETOR.Util.POSMaskEdit();
                        this.txtAMT = new ZENMETOR.Util.POSMaskEdit();
                        this.txtNet = new ZENMETOR.Util.POSMaskEdit();
                        this.btnUnit21 = new POPs.CustomCtrl.TenderListRadioButton();
                        this.btnUnit3 = new POPs.CustomCtrl.TenderListRadioButton();
                        this.btnUnit2 = new POPs.CustomCtrl.TenderListRadioButton();
                        this.btnUnit1 = new POPs.CustomCtrl.TenderListRadioButton();
                        this.btnUnit4 = new POPs.CustomCtrl.TenderListRadioButton();
                        this.btnUnit9 = new POPs.CustomCtrl.TenderListRadioButton();
                        this.btnUnit8 = new POPs.CustomCtrl.TenderListRadioButton();
                        this.btnUnit10 = new POPs.CustomCtrl.TenderListRadioButton();
                        this.btnUnit7 = new POPs.CustomCtrl.TenderListRadioButton();
                        this.btnUnit11 = new POPs.CustomCtrl.TenderListRadioButton();
                        this.btnUnit6 = new POPs.CustomCtrl.TenderListRadioButton();
                        this.btnUnit12 = new POPs.CustomCtrl.TenderListRadioButton();
                        this.btnUnit5 = new POPs.CustomCtrl.TenderListRadioButton();
                        this.btnUnit20 = new POPs.CustomCtrl.TenderListRadioButton();
                        this.btnUnit13 = new POPs.CustomCtrl.TenderListRadioButton();
                        this.btnUnit14 = new POPs.CustomCtrl.TenderListRadioButton();
                        this.btnUnit19 = new POPs.CustomCtrl.TenderListRadioButton();
                        this.btnUnit15 = new POPs.CustomCtrl.TenderListRadioButton();
                        this.btnUnit16 = new POPs.CustomCtrl.TenderListRadioButton();
                        this.btnUnit18 = new POPs.CustomCtrl.TenderListRadioButton();
                        this.btnUnit17 = new POPs.CustomCtrl.TenderListRadioButton();
                        this.pnlCenter.SuspendLayout();
                        this.posPanel4.SuspendLayout();
                        this.pnlCenterTop.SuspendLayout();
                        ((System.ComponentModel.ISupportInitialize)(this.grdCombine)).BeginInit();
                        this.TPCHKS.SuspendLayout();
                        this.SuspendLayout();
                        // 
                        // lbl_FTitle
                        // 
                        this.lbl_FTitle.AutoEllipsis = true;
                        this.lbl_FTitle.BackColor = System.Drawing.Color.Transparent;
                        this.lbl_FTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
                        this.lbl_FTitle.ForeColor = System.Drawing.Color.White;
                        this.lbl_FTitle.Location = new System.Drawing.Point(12, 10);
                        this.lbl_FTitle.Name = "lbl_FTitle";
                        this.lbl_FTitle.Size = new System.Drawing.Size(592, 32);
                        this.lbl_FTitle.TabIndex = 333;
                        this.lbl_FTitle.Tag = "5320";
                        this.lbl_FTitle.Text = "Order Hold List";
                        this.lbl_FTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                        // 
                        // pnlCenter
                        // 
                        this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
                        this.pnlCenter.BackColor = System.Drawing.Color.White;
                        this.pnlCenter.Controls.Add(this.btnDown);
                        this.pnlCenter.Controls.Add(this.btnUp);
                        this.pnlCenter.Controls.Add(this.btnCancel);
                        this.pnlCenter.Controls.Add(this.btnSelect);
                        this.pnlCenter.Controls.Add(this.btnPrev);
                        this.pnlCenter.Controls.Add(this.btnNext);
                        this.pnlCenter.Controls.Add(this.posPanel9);
                        this.pnlCenter.Controls.Add(this.posPanel8);
                        this.pnlCenter.Controls.Add(this.posPanel4);
                        this.pnlCenter.Controls.Add(this.pnlCenterTop);
                        this.pnlCenter.Controls.Add(this.btnMyOrd);
                        this.pnlCenter.Controls.Add(this.grdCombine);
                        this.pnlCenter.Controls.Add(this.TPCHKS);
                        this.pnlCenter.Location = new System.Drawing.Point(2, 50);
                        this.pnlCenter.Name = "pnlCenter";
                        this.pnlCenter.Size = new System.Drawing.Size(1020, 714);
                        this.pnlCenter.TabIndex = 332;
                        // 
                        // btnDown
                        // 
                        this.btnDown.BackColor = System.Drawing.Color.Transparent;
                        this.btnDown.BackgroundImage = NResource._1btnON_116x58;
                        this.btnDown.DisableForeColor = System.Drawing.Color.White;
                        this.btnDown.DisableImage = NResource._1btnOFF_116x58;
                        this.btnDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
                        this.btnDown.ForeColor = System.Drawing.Color.MediumBlue;
                        this.btnDown.LanguageID = "";
                        this.btnDown.Location = new System.Drawing.Point(850, 594);
                        this.btnDown.Margin = new System.Windows.Forms.Padding(0);
                        this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
                        this.btnDown.MouseDownImage = NResource._1btnCLICK_116x58;
                        this.btnDown.Name = "btnDown";
                        this.btnDown.Size = new System.Drawing.Size(145, 42);
                        this.btnDown.TabIndex = 20052;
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
                        this.btnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
                        this.btnUp.ForeColor = System.Drawing.Color.MediumBlue;
                        this.btnUp.LanguageID = "";
                        this.btnUp.Location = new System.Drawing.Point(701, 594);
                        this.btnUp.Margin = new System.Windows.Forms.Padding(0);
                        this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
                        this.btnUp.MouseDownImage = NResource._1btnCLICK_116x58;
                        this.btnUp.Name = "btnUp";
                        this.btnUp.Size = new System.Drawing.Size(145, 42);
                        this.btnUp.TabIndex = 20053;
                        this.btnUp.Text = "▲";
                        this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        this.btnUp.Click += new System.EventHandler(this.btnUP_Click);
                        // 
                        // btnCancel
                        // 
                        this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
                        this.btnCancel.BackColor = System.Drawing.Color.Transparent;
                        this.btnCancel.BackgroundImage = NResource._1btnON_116x58;
                        this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                        this.btnCancel.DisableForeColor = System.Drawing.Color.White;
                        this.btnCancel.DisableImage = NResource._1btnOFF_116x58;
                        this.btnCancel.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
                        this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
                        this.btnCancel.LanguageID = "1160";
                        this.btnCancel.Location = new System.Drawing.Point(852, 642);
                        this.btnCancel.MouseDownForeColor = System.Drawing.Color.White;
                        this.btnCancel.MouseDownImage = NResource._1btnCLICK_116x58;
                        this.btnCancel.Name = "btnCancel";
                        this.btnCancel.Size = new System.Drawing.Size(143, 58);
                        this.btnCancel.TabIndex = 20047;
                        this.btnCancel.TabStop = false;
                        this.btnCancel.Text = "Delete";
                        this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
                        // 
                        // btnSelect
                        // 
                        this.btnSelect.Anchor = System.Windows.Forms.AnchorStyles.None;
                        this.btnSelect.BackColor = System.Drawing.Color.Transparent;
                        this.btnSelect.BackgroundImage = NResource._1btnON_116x58;
                        this.btnSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                        this.btnSelect.DisableForeColor = System.Drawing.Color.White;
                        this.btnSelect.DisableImage = NResource._1btnOFF_116x58;
                        this.btnSelect.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
                        this.btnSelect.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
                        this.btnSelect.LanguageID = "1125";
                        this.btnSelect.Location = new System.Drawing.Point(701, 642);
                        this.btnSelect.MouseDownForeColor = System.Drawing.Color.White;
                        this.btnSelect.MouseDownImage = NResource._1btnCLICK_116x58;
                        this.btnSelect.Name = "btnSelect";
                        this.btnSelect.Size = new System.Drawing.Size(145, 58);
                        this.btnSelect.TabIndex = 20046;
                        this.btnSelect.TabStop = false;
                        this.btnSelect.Text = "Select";
                        this.btnSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
                        // 
                        // btnPrev
                        // 
                        this.btnPrev.BackColor = System.Drawing.Color.Transparent;
                        this.btnPrev.BackgroundImage = NResource.btnLeft_on_116x58;
                        this.btnPrev.DisableForeColor = System.Drawing.Color.DimGray;
                        this.btnPrev.DisableImage = NResource.btnLeft_off_116x58;
                        this.btnPrev.LanguageID = "";
                        this.btnPrev.Location = new System.Drawing.Point(19, 642);
                        this.btnPrev.MouseDownForeColor = System.Drawing.Color.White;
                        this.btnPrev.MouseDownImage = NResource.btnLeft_click_116x58;
                        this.btnPrev.Name = "btnPrev";
                        this.btnPrev.Size = new System.Drawing.Size(116, 58);
                        this.btnPrev.TabIndex = 20044;
                        this.btnPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
                        // 
                        // btnNext
                        // 
                        this.btnNext.BackColor = System.Drawing.Color.Transparent;
                        this.btnNext.BackgroundImage = NResource.btnRight_on_116x58;
                        this.btnNext.DisableForeColor = System.Drawing.Color.DimGray;
                        this.btnNext.DisableImage = NResource.btnRight_off_116x58;
                        this.btnNext.LanguageID = "";
                        this.btnNext.Location = new System.Drawing.Point(141, 642);
                        this.btnNext.MouseDownForeColor = System.Drawing.Color.White;
                        this.btnNext.MouseDownImage = NResource.btnRight_click_116x58;
                        this.btnNext.Name = "btnNext";
                        this.btnNext.Size = new System.Drawing.Size(116, 58);
                        this.btnNext.TabIndex = 20045;
                        this.btnNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
                        // 
                        // posPanel9
                        // 
                        this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
                        this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
                        this.posPanel9.Location = new System.Drawing.Point(1003, 17);
                        this.posPanel9.Name = "posPanel9";
                        this.posPanel9.Size = new System.Drawing.Size(17, 680);
                        this.posPanel9.TabIndex = 20051;
                        // 
                        // posPanel8
                        // 
                        this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
                        this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
                        this.posPanel8.Location = new System.Drawing.Point(0, 17);
                        this.posPanel8.Name = "posPanel8";
                        this.posPanel8.Size = new System.Drawing.Size(17, 680);
                        this.posPanel8.TabIndex = 20050;
                        // 
                        // posPanel4
                        // 
                        this.posPanel4.Controls.Add(this.posPanel5);
                        this.posPanel4.Controls.Add(this.posPanel6);
                        this.posPanel4.Controls.Add(this.posPanel7);
                        this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
                        this.posPanel4.Location = new System.Drawing.Point(0, 697);
                        this.posPanel4.Name = "posPanel4";
                        this.posPanel4.Size = new System.Drawing.Size(1020, 17);
                        this.posPanel4.TabIndex = 20049;
                        // 
                        // posPanel5
                        // 
                        this.posPanel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel5.BackgroundImage")));
                        this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                        this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
                        this.posPanel5.Location = new System.Drawing.Point(17, 0);
                        this.posPanel5.Name = "posPanel5";
                        this.posPanel5.Size = new System.Drawing.Size(986, 17);
                        this.posPanel5.TabIndex = 3;
                        // 
                        // posPanel6
                        // 
                        this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
                        this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
                        this.posPanel6.Location = new System.Drawing.Point(1003, 0);
                        this.posPanel6.Name = "posPanel6";
                        this.posPanel6.Size = new System.Drawing.Size(17, 17);
                        this.posPanel6.TabIndex = 1;
                        // 
                        // posPanel7
                        // 
                        this.posPanel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel7.BackgroundImage")));
                        this.posPanel7.Dock = System.Windows.Forms.DockStyle.Left;
                        this.posPanel7.Location = new System.Drawing.Point(0, 0);
                        this.posPanel7.Name = "posPanel7";
                        this.posPanel7.Size = new System.Drawing.Size(17, 17);
                        this.posPanel7.TabIndex = 0;
                        // 
                        // pnlCenterTop
                        // 
                        this.pnlCenterTop.Controls.Add(this.posPanel3);
                        this.pnlCenterTop.Controls.Add(this.posPanel2);
                        this.pnlCenterTop.Controls.Add(this.posPanel1);
                        this.pnlCenterTop.Dock = System.Windows.Forms.DockStyle.Top;
                        this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
                        this.pnlCenterTop.Name = "pnlCenterTop";
                        this.pnlCenterTop.Size = new System.Drawing.Size(1020, 17);
                        this.pnlCenterTop.TabIndex = 20048;
                        // 
                        // posPanel3
                        // 
                        this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
                        this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                        this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
                        this.posPanel3.Location = new System.Drawing.Point(17, 0);
                        this.posPanel3.Name = "posPanel3";
                        this.posPanel3.Size = new System.Drawing.Size(986, 17);
                        this.posPanel3.TabIndex = 3;
                        // 
                        // posPanel2
                        // 
                        this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
                        this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
                        this.posPanel2.Location = new System.Drawing.Point(1003, 0);
                        this.posPanel2.Name = "posPanel2";
                        this.posPanel2.Size = new System.Drawing.Size(17, 17);
                        this.posPanel2.TabIndex = 1;
                        // 
                        // posPanel1
                        // 
                        this.posPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel1.BackgroundImage")));
                        this.posPanel1.Dock = System.Windows.Forms.DockStyle.Left;
                        this.posPanel1.Location = new System.Drawing.Point(0, 0);
                        this.posPanel1.Name = "posPanel1";
                        this.posPanel1.Size = new System.Drawing.Size(17, 17);
                        this.posPanel1.TabIndex = 0;
                        // 
                        // btnMyOrd
                        // 
                        this.btnMyOrd.BackColor = System.Drawing.Color.Transparent;
                        this.btnMyOrd.Checked = false;
                        this.btnMyOrd.CheckedBackgroundImage = null;
                        this.btnMyOrd.CheckedIcon = NResource.ChkBtn_on;
                        this.btnMyOrd.CheckState = System.Windows.Forms.CheckState.Unchecked;
                        this.btnMyOrd.Font = new System.Drawing.Font("Tahoma", 10.75F, System.Drawing.FontStyle.Bold);
                        this.btnMyOrd.ForeColor = System.Drawing.Color.Navy;
                        this.btnMyOrd.Icon = NResource.ChkBtn_off;
                        this.btnMyOrd.LanguageID = "1554";
                        this.btnMyOrd.Location = new System.Drawing.Point(14, 12);
                        this.btnMyOrd.Name = "btnMyOrd";
                        this.btnMyOrd.Size = new System.Drawing.Size(220, 28);
                        this.btnMyOrd.TabIndex = 20046;
                        this.btnMyOrd.TagEx = null;
                        this.btnMyOrd.Text = "My Order";
                        this.btnMyOrd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                        this.btnMyOrd.CheckedChanged += new System.EventHandler(this.btnMyOrd_CheckStateChanged);
                        // 
                        // grdCombine
                        // 
                        this.grdCombine.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
                        this.grdCombine.AllowEditing = false;
                        this.grdCombine.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
                        this.grdCombine.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
                        this.grdCombine.BackColor = System.Drawing.Color.White;
                        this.grdCombine.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
                        this.grdCombine.BRightSearch = true;
                        this.grdCombine.busepos = true;
                        this.grdCombine.ColumnInfo = resources.GetString("grdCombine.ColumnInfo");
                        this.grdCombine.ExtendLastCol = true;
                        this.grdCombine.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
                        this.grdCombine.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.grdCombine.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
                        this.grdCombine.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
                        this.grdCombine.Location = new System.Drawing.Point(701, 44);
                        this.grdCombine.Name = "grdCombine";
                        this.grdCombine.Rows.Count = 1;
                        this.grdCombine.Rows.DefaultSize = 18;
                        this.grdCombine.Rows.MinSize = 30;
                        this.grdCombine.ScrollBars = System.Windows.Forms.ScrollBars.None;
                        this.grdCombine.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
                        this.grdCombine.ShowSort = false;
                        this.grdCombine.Size = new System.Drawing.Size(294, 545);
                        this.grdCombine.StyleInfo = resources.GetString("grdCombine.StyleInfo");
                        this.grdCombine.TabIndex = 264;
                        this.grdCombine.Tag = "1344|1013|1218";
                        this.grdCombine.TagEx = null;
                        this.grdCombine.UseAutoSizeCol = false;
                        this.grdCombine.UserData2 = null;
                        this.grdCombine.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
                        // 
                        // TPCHKS
                        // 
                        this.TPCHKS.BackColor = System.Drawing.Color.White;
                        this.TPCHKS.Controls.Add(this.btnUnit21);
                        this.TPCHKS.Controls.Add(this.btnUnit3);
                        this.TPCHKS.Controls.Add(this.btnUnit2);
                        this.TPCHKS.Controls.Add(this.btnUnit1);
                        this.TPCHKS.Controls.Add(this.btnUnit4);
                        this.TPCHKS.Controls.Add(this.btnUnit9);
                        this.TPCHKS.Controls.Add(this.btnUnit8);
                        this.TPCHKS.Controls.Add(this.btnUnit10);
                        this.TPCHKS.Controls.Add(this.btnUnit7);
                        this.TPCHKS.Controls.Add(this.btnUnit11);
                        this.TPCHKS.Controls.Add(this.btnUnit6);
                        this.TPCHKS.Controls.Add(this.btnUnit12);
                        this.TPCHKS.Controls.Add(this.btnUnit5);
                        this.TPCHKS.Controls.Add(this.btnUnit20);
                        this.TPCHKS.Controls.Add(this.btnUnit13);
                        this.TPCHKS.Controls.Add(this.btnUnit14);
                        this.TPCHKS.Controls.Add(this.btnUnit19);
                        this.TPCHKS.Controls.Add(this.btnUnit15);
                        this.TPCHKS.Controls.Add(this.btnUnit16);
                        this.TPCHKS.Controls.Add(this.btnUnit18);
                        this.TPCHKS.Controls.Add(this.btnUnit17);
                        this.TPCHKS.ForeColor = System.Drawing.Color.DimGray;
                        this.TPCHKS.Location = new System.Drawing.Point(17, 40);
                        this.TPCHKS.Name = "TPCHKS";
                        this.TPCHKS.Size = new System.Drawing.Size(680, 592);
                        this.TPCHKS.TabIndex = 263;
                        // 
                        // btnClose
                        // 
                        this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                        this.btnClose.BackColor = System.Drawing.Color.Transparent;
                        this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
                        this.btnClose.LanguageID = "";
                        this.btnClose.Location = new System.Drawing.Point(962, 8);
                        this.btnClose.Name = "btnClose";
                        this.btnClose.Size = new System.Drawing.Size(59, 34);
                        this.btnClose.TabIndex = 334;
                        this.btnClose.Text = "pbIconButton1";
                        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
                        // 
                        // txtTAX
                        // 
                        this.txtTAX.BASDCODE = "";
                        this.txtTAX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.txtTAX.FORMATSTRING = null;
                        this.txtTAX.Location = new System.Drawing.Point(671, 27);
                        this.txtTAX.Masked = ZENMETOR.Util.POSMaskEdit.PMask.AMOUNT;
                        this.txtTAX.Name = "txtTAX";
                        this.txtTAX.NoEnter = false;
                        this.txtTAX.Size = new System.Drawing.Size(174, 21);
                        this.txtTAX.TabIndex = 336;
                        this.txtTAX.Visible = false;
                        // 
                        // txtAMT
                        // 
                        this.txtAMT.BASDCODE = "";
                        this.txtAMT.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.txtAMT.FORMATSTRING = null;
                        this.txtAMT.Location = new System.Drawing.Point(671, 4);
                        this.txtAMT.Masked = ZENMETOR.Util.POSMaskEdit.PMask.AMOUNT;
                        this.txtAMT.Name = "txtAMT";
                        this.txtAMT.NoEnter = false;
                        this.txtAMT.Size = new System.Drawing.Size(180, 21);
                        this.txtAMT.TabIndex = 335;
                        this.txtAMT.Visible = false;
                        // 
                        // txtNet
                        // 
                        this.txtNet.BASDCODE = "";
                        this.txtNet.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.txtNet.FORMATSTRING = null;
                        this.txtNet.Location = new System.Drawing.Point(851, 27);
                        this.txtNet.Masked = ZENMETOR.Util.POSMaskEdit.PMask.AMOUNT;
                        this.txtNet.Name = "txtNet";
                        this.txtNet.NoEnter = false;
                        this.txtNet.Size = new System.Drawing.Size(100, 21);
                        this.txtNet.TabIndex = 337;
                        this.txtNet.Visible = false;
                        // 
                        // btnUnit1 .. btnUnit21
                        // 
                        InitUnitButton(this.btnUnit21, "btnUnit21", new System.Drawing.Point(456, 509), 216);
                        InitUnitButton(this.btnUnit3, "btnUnit3", new System.Drawing.Point(456, 8), 215);
                        InitUnitButton(this.btnUnit2, "btnUnit2", new System.Drawing.Point(230, 8), 214);
                        InitUnitButton(this.btnUnit1, "btnUnit1", new System.Drawing.Point(4, 8), 213);
                        InitUnitButton(this.btnUnit4, "btnUnit4", new System.Drawing.Point(4, 91), 0);
                        InitUnitButton(this.btnUnit9, "btnUnit9", new System.Drawing.Point(456, 175), 5);
                        InitUnitButton(this.btnUnit8, "btnUnit8", new System.Drawing.Point(230, 175), 4);
                        InitUnitButton(this.btnUnit10, "btnUnit10", new System.Drawing.Point(4, 259), 6);
                        InitUnitButton(this.btnUnit7, "btnUnit7", new System.Drawing.Point(4, 175), 3);
                        InitUnitButton(this.btnUnit11, "btnUnit11", new System.Drawing.Point(230, 259), 7);
                        InitUnitButton(this.btnUnit6, "btnUnit6", new System.Drawing.Point(456, 91), 2);
                        InitUnitButton(this.btnUnit12, "btnUnit12", new System.Drawing.Point(456, 259), 8);
                        InitUnitButton(this.btnUnit5, "btnUnit5", new System.Drawing.Point(230, 91), 1);
                        InitUnitButton(this.btnUnit20, "btnUnit20", new System.Drawing.Point(230, 509), 16);
                        InitUnitButton(this.btnUnit13, "btnUnit13", new System.Drawing.Point(4, 343), 9);
                        InitUnitButton(this.btnUnit14, "btnUnit14", new System.Drawing.Point(230, 343), 10);
                        InitUnitButton(this.btnUnit19, "btnUnit19", new System.Drawing.Point(4, 509), 15);
                        InitUnitButton(this.btnUnit15, "btnUnit15", new System.Drawing.Point(456, 343), 11);
                        InitUnitButton(this.btnUnit16, "btnUnit16", new System.Drawing.Point(4, 426), 12);
                        InitUnitButton(this.btnUnit18, "btnUnit18", new System.Drawing.Point(456, 426), 14);
                        InitUnitButton(this.btnUnit17, "btnUnit17", new System.Drawing.Point(230, 426), 13);
                        // 
                        // F_WITHHOLD
                        // 
                        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
                        this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
                        this.ClientSize = new System.Drawing.Size(1024, 768);
                        this.Controls.Add(this.txtTAX);
                        this.Controls.Add(this.txtAMT);
                        this.Controls.Add(this.txtNet);
                        this.Controls.Add(this.lbl_FTitle);
                        this.Controls.Add(this.pnlCenter);
                        this.Controls.Add(this.btnClose);
                        this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                        this.MaximizeBox = false;
                        this.MinimizeBox = false;
                        this.Name = "F_WITHHOLD";
                        this.ShowIcon = false;
                        this.ShowInTaskbar = false;
                        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                        this.Load += new System.EventHandler(this.F_WITHHOLD_Load);
                        this.pnlCenter.ResumeLayout(false);
                        this.posPanel4.ResumeLayout(false);
                        this.pnlCenterTop.ResumeLayout(false);
                        ((System.ComponentModel.ISupportInitialize)(this.grdCombine)).EndInit();
                        this.TPCHKS.ResumeLayout(false);
                        this.ResumeLayout(false);
                        this.PerformLayout();
                }

                private void InitUnitButton(POPs.CustomCtrl.TenderListRadioButton button, string name, System.Drawing.Point location, int tabIndex) {
                        button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                        button.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
                        button.BaseColor = System.Drawing.Color.LightBlue;
                        button.BottomFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        button.BottomForeColor = System.Drawing.Color.Black;
                        button.BottomText = "";
                        button.BottomTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        button.CheckedBaseColor = System.Drawing.Color.LightGreen;
                        button.CheckedBottomForeColor = System.Drawing.SystemColors.ControlText;
                        button.CheckedForeColor = System.Drawing.SystemColors.ControlText;
                        button.CheckedTopForeColor = System.Drawing.SystemColors.ControlText;
                        button.ExtTag = "";
                        button.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        button.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
                        button.GradientValue = 30;
                        button.ImageIndex = 0;
                        button.LanguageID = "";
                        button.Location = location;
                        button.Margin = new System.Windows.Forms.Padding(0);
                        button.MostBottomFont = new System.Drawing.Font("Tahoma", 9F);
                        button.MostBottomForeColor = System.Drawing.Color.Black;
                        button.MostBottomText = "";
                        button.Name = name;
                        button.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
                        button.PressedSumColor = 30;
                        button.Radius = 0;
                        button.Ready = false;
                        button.Size = new System.Drawing.Size(220, 77);
                        button.SourceType = Models.Enum.SourceTypeEnum.Self;
                        button.TabIndex = tabIndex;
                        button.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        button.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                        button.TopFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        button.TopForeColor = System.Drawing.Color.Black;
                        button.TopLeftCornetText = "";
                        button.TopText = "";
                        button.TopTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        button.UseVisualStyleBackColor = false;
                        button.Visible = false;
                        button.Click += new System.EventHandler(this.btnUnit_Click);
                }

                private ZENMETOR.Util.POSLabel lbl_FTitle;
                private ZENMETOR.Util.POSPanel pnlCenter;
                private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
                private ZENMETOR.Util.POSMaskEdit txtTAX;
                private ZENMETOR.Util.POSMaskEdit txtAMT;
                private ZENMETOR.Util.POSMaskEdit txtNet;
                private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPrev;
                private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNext;
                private RENRAVEL.CustomControl.Buttons.PBBImgButton btnCancel;
                private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSelect;
                private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton btnMyOrd;
                private ZENMETOR.Util.POSGrid grdCombine;
                private ZENMETOR.Util.POSPanel TPCHKS;
                private POPs.CustomCtrl.TenderListRadioButton btnUnit21;
                private POPs.CustomCtrl.TenderListRadioButton btnUnit3;
                private POPs.CustomCtrl.TenderListRadioButton btnUnit2;
                private POPs.CustomCtrl.TenderListRadioButton btnUnit1;
                private POPs.CustomCtrl.TenderListRadioButton btnUnit4;
                private POPs.CustomCtrl.TenderListRadioButton btnUnit9;
                private POPs.CustomCtrl.TenderListRadioButton btnUnit8;
                private POPs.CustomCtrl.TenderListRadioButton btnUnit10;
                private POPs.CustomCtrl.TenderListRadioButton btnUnit7;
                private POPs.CustomCtrl.TenderListRadioButton btnUnit11;
                private POPs.CustomCtrl.TenderListRadioButton btnUnit6;
                private POPs.CustomCtrl.TenderListRadioButton btnUnit12;
                private POPs.CustomCtrl.TenderListRadioButton btnUnit5;
                private POPs.CustomCtrl.TenderListRadioButton btnUnit20;
                private POPs.CustomCtrl.TenderListRadioButton btnUnit13;
                private POPs.CustomCtrl.TenderListRadioButton btnUnit14;
                private POPs.CustomCtrl.TenderListRadioButton btnUnit19;
                private POPs.CustomCtrl.TenderListRadioButton btnUnit15;
                private POPs.CustomCtrl.TenderListRadioButton btnUnit16;
                private POPs.CustomCtrl.TenderListRadioButton btnUnit18;
                private POPs.CustomCtrl.TenderListRadioButton btnUnit17;
                private ZENMETOR.Util.POSPanel pnlCenterTop;
                private ZENMETOR.Util.POSPanel posPanel3;
                private ZENMETOR.Util.POSPanel posPanel2;
                private ZENMETOR.Util.POSPanel posPanel1;
                private ZENMETOR.Util.POSPanel posPanel4;
                private ZENMETOR.Util.POSPanel posPanel5;
                private ZENMETOR.Util.POSPanel posPanel6;
                private ZENMETOR.Util.POSPanel posPanel7;
                private ZENMETOR.Util.POSPanel posPanel8;
                private ZENMETOR.Util.POSPanel posPanel9;
                private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
                private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        }
}
