namespace POPs.ORDER
{
    partial class F_ORD_SET_N
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ORD_SET_N));
            this.lblMenuName = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnQty = new ZENMETOR.Util.PMenuCheckedButton();
            this.posPanel10 = new ZENMETOR.Util.POSPanel();
            this.btnDeleteComboMenu = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSearch = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnFinish = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnPriceChange = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnAddSame = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.tblRightMnuDetail = new ZENMETOR.Util.POSTableLayoutPanel();
            this.btnsubItem28 = new POPs.CustomCtrl.ModifierButton();
            this.btnsubItem27 = new POPs.CustomCtrl.ModifierButton();
            this.btnsubItem26 = new POPs.CustomCtrl.ModifierButton();
            this.btnsubItem25 = new POPs.CustomCtrl.ModifierButton();
            this.btnsubItem24 = new POPs.CustomCtrl.ModifierButton();
            this.btnsubItem23 = new POPs.CustomCtrl.ModifierButton();
            this.btnsubItem22 = new POPs.CustomCtrl.ModifierButton();
            this.btnsubItem21 = new POPs.CustomCtrl.ModifierButton();
            this.btnsubItem20 = new POPs.CustomCtrl.ModifierButton();
            this.btnsubItem19 = new POPs.CustomCtrl.ModifierButton();
            this.btnsubItem18 = new POPs.CustomCtrl.ModifierButton();
            this.btnsubItem17 = new POPs.CustomCtrl.ModifierButton();
            this.btnsubItem16 = new POPs.CustomCtrl.ModifierButton();
            this.btnsubItem15 = new POPs.CustomCtrl.ModifierButton();
            this.btnsubItem14 = new POPs.CustomCtrl.ModifierButton();
            this.btnsubItem13 = new POPs.CustomCtrl.ModifierButton();
            this.btnsubItem12 = new POPs.CustomCtrl.ModifierButton();
            this.btnsubItem11 = new POPs.CustomCtrl.ModifierButton();
            this.btnsubItem10 = new POPs.CustomCtrl.ModifierButton();
            this.btnsubItem9 = new POPs.CustomCtrl.ModifierButton();
            this.btnsubItem8 = new POPs.CustomCtrl.ModifierButton();
            this.btnsubItem7 = new POPs.CustomCtrl.ModifierButton();
            this.btnsubItem6 = new POPs.CustomCtrl.ModifierButton();
            this.btnsubItem5 = new POPs.CustomCtrl.ModifierButton();
            this.btnsubItem4 = new POPs.CustomCtrl.ModifierButton();
            this.btnsubItem3 = new POPs.CustomCtrl.ModifierButton();
            this.btnsubItem2 = new POPs.CustomCtrl.ModifierButton();
            this.btnsubItem1 = new POPs.CustomCtrl.ModifierButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSubNext = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSubPrev = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnNext = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnPrev = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.grdRecp = new ZENMETOR.Util.POSGrid();
            this.tblsubgrp = new ZENMETOR.Util.POSTableLayoutPanel();
            this.btnSubGrp7 = new POPs.CustomCtrl.ModifierSideRadioButton();
            this.btnSubGrp6 = new POPs.CustomCtrl.ModifierSideRadioButton();
            this.btnSubGrp5 = new POPs.CustomCtrl.ModifierSideRadioButton();
            this.btnSubGrp4 = new POPs.CustomCtrl.ModifierSideRadioButton();
            this.btnSubGrp3 = new POPs.CustomCtrl.ModifierSideRadioButton();
            this.btnSubGrp2 = new POPs.CustomCtrl.ModifierSideRadioButton();
            this.btnSubGrp1 = new POPs.CustomCtrl.ModifierSideRadioButton();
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
            this.btnOK = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label13 = new ZENMETOR.Util.POSLabel();
            this.pbKitmemo = new POPs.CustomCtrl.MainSideButton();
            this.pnlCenter.SuspendLayout();
            this.posPanel10.SuspendLayout();
            this.tblRightMnuDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecp)).BeginInit();
            this.tblsubgrp.SuspendLayout();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMenuName
            // 
            this.lblMenuName.AutoSize = true;
            this.lblMenuName.BackColor = System.Drawing.Color.Transparent;
            this.lblMenuName.Export = false;
            this.lblMenuName.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMenuName.ForeColor = System.Drawing.Color.Red;
            this.lblMenuName.IsFlexible = false;
            this.lblMenuName.Location = new System.Drawing.Point(178, 0);
            this.lblMenuName.Name = "lblMenuName";
            this.lblMenuName.Size = new System.Drawing.Size(0, 24);
            this.lblMenuName.TabIndex = 164;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnQty);
            this.pnlCenter.Controls.Add(this.posPanel10);
            this.pnlCenter.Controls.Add(this.tblRightMnuDetail);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnSubNext);
            this.pnlCenter.Controls.Add(this.btnSubPrev);
            this.pnlCenter.Controls.Add(this.btnNext);
            this.pnlCenter.Controls.Add(this.btnPrev);
            this.pnlCenter.Controls.Add(this.grdRecp);
            this.pnlCenter.Controls.Add(this.tblsubgrp);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Controls.Add(this.btnOK);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(2, 46);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1020, 716);
            this.pnlCenter.TabIndex = 234;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnQty
            // 
            this.btnQty.BackColor = System.Drawing.Color.Transparent;
            this.btnQty.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnQty.BottomHeight = 0;
            this.btnQty.Checked = false;
            this.btnQty.CheckedBaseColor = System.Drawing.Color.CornflowerBlue;
            this.btnQty.CheckedForeColor = System.Drawing.Color.White;
            this.btnQty.CheckedStrokeWidth = 1F;
            this.btnQty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQty.Location = new System.Drawing.Point(350, 641);
            this.btnQty.MenuImagePath = "";
            this.btnQty.MenuName = "Qty";
            this.btnQty.MenuPrice = "";
            this.btnQty.MenuQty = "";
            this.btnQty.Name = "btnQty";
            this.btnQty.RevertCheckedColor = false;
            this.btnQty.Size = new System.Drawing.Size(115, 64);
            this.btnQty.TabIndex = 232;
            this.btnQty.Text = "Qty";
            this.btnQty.Click += new System.EventHandler(this.btnQty_Click);
            // 
            // posPanel10
            // 
            this.posPanel10.BackColor = System.Drawing.Color.White;
            this.posPanel10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel10.ColumnsPerRow = 0;
            this.posPanel10.Controls.Add(this.btnDeleteComboMenu);
            this.posPanel10.Controls.Add(this.btnSearch);
            this.posPanel10.Controls.Add(this.btnFinish);
            this.posPanel10.Controls.Add(this.btnPriceChange);
            this.posPanel10.Controls.Add(this.btnAddSame);
            this.posPanel10.Export = false;
            this.posPanel10.Location = new System.Drawing.Point(713, 584);
            this.posPanel10.Name = "posPanel10";
            this.posPanel10.Row = 0;
            this.posPanel10.Size = new System.Drawing.Size(297, 129);
            this.posPanel10.TabIndex = 231;
            this.posPanel10.WidthPercent = 0;
            // 
            // btnDeleteComboMenu
            // 
            this.btnDeleteComboMenu.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteComboMenu.BackgroundImage = global::POPs.OrderResource.graybuttonimage;
            this.btnDeleteComboMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeleteComboMenu.DisableForeColor = System.Drawing.Color.White;
            this.btnDeleteComboMenu.DisableImage = global::POPs.OrderResource.graybuttonimage;
            this.btnDeleteComboMenu.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeleteComboMenu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDeleteComboMenu.LanguageID = "";
            this.btnDeleteComboMenu.Location = new System.Drawing.Point(3, 3);
            this.btnDeleteComboMenu.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDeleteComboMenu.MouseDownImage = global::POPs.OrderResource.graybuttonimage;
            this.btnDeleteComboMenu.Name = "btnDeleteComboMenu";
            this.btnDeleteComboMenu.Size = new System.Drawing.Size(140, 58);
            this.btnDeleteComboMenu.TabIndex = 223;
            this.btnDeleteComboMenu.Text = "Delete Combo menu";
            this.btnDeleteComboMenu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeleteComboMenu.Click += new System.EventHandler(this.btnDeleteComboMenu_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.BackgroundImage = global::POPs.OrderResource.graybuttonimage;
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.DisableForeColor = System.Drawing.Color.White;
            this.btnSearch.DisableImage = global::POPs.OrderResource.graybuttonimage;
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSearch.LanguageID = "5360";
            this.btnSearch.Location = new System.Drawing.Point(3, 65);
            this.btnSearch.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSearch.MouseDownImage = global::POPs.OrderResource.graybuttonimage;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(141, 58);
            this.btnSearch.TabIndex = 221;
            this.btnSearch.Text = "Menu Search";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Visible = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.BackColor = System.Drawing.Color.Transparent;
            this.btnFinish.BackgroundImage = global::POPs.OrderResource.graybuttonimage;
            this.btnFinish.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFinish.DisableForeColor = System.Drawing.Color.White;
            this.btnFinish.DisableImage = global::POPs.OrderResource.graybuttonimage;
            this.btnFinish.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFinish.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnFinish.LanguageID = "";
            this.btnFinish.Location = new System.Drawing.Point(151, 65);
            this.btnFinish.MouseDownForeColor = System.Drawing.Color.White;
            this.btnFinish.MouseDownImage = global::POPs.OrderResource.graybuttonimage;
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(140, 58);
            this.btnFinish.TabIndex = 220;
            this.btnFinish.Text = "Finish";
            this.btnFinish.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFinish.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnPriceChange
            // 
            this.btnPriceChange.BackColor = System.Drawing.Color.Transparent;
            this.btnPriceChange.BackgroundImage = global::POPs.OrderResource.graybuttonimage;
            this.btnPriceChange.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPriceChange.DisableForeColor = System.Drawing.Color.White;
            this.btnPriceChange.DisableImage = global::POPs.OrderResource.graybuttonimage;
            this.btnPriceChange.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPriceChange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnPriceChange.LanguageID = "";
            this.btnPriceChange.Location = new System.Drawing.Point(150, 3);
            this.btnPriceChange.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPriceChange.MouseDownImage = global::POPs.OrderResource.graybuttonimage;
            this.btnPriceChange.Name = "btnPriceChange";
            this.btnPriceChange.Size = new System.Drawing.Size(141, 58);
            this.btnPriceChange.TabIndex = 219;
            this.btnPriceChange.Text = "Pricing Change";
            this.btnPriceChange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPriceChange.Click += new System.EventHandler(this.btnPriceExchange_Click);
            // 
            // btnAddSame
            // 
            this.btnAddSame.BackColor = System.Drawing.Color.Transparent;
            this.btnAddSame.BackgroundImage = global::POPs.OrderResource.graybuttonimage;
            this.btnAddSame.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddSame.Checked = false;
            this.btnAddSame.CheckedBaseColor = System.Drawing.Color.RoyalBlue;
            this.btnAddSame.CheckedForeColor = System.Drawing.Color.White;
            this.btnAddSame.CheckedImage = global::POPs.OrderResource.graybuttonimage;
            this.btnAddSame.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnAddSame.Enabled = false;
            this.btnAddSame.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddSame.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnAddSame.LanguageID = "";
            this.btnAddSame.Location = new System.Drawing.Point(3, 3);
            this.btnAddSame.Name = "btnAddSame";
            this.btnAddSame.Size = new System.Drawing.Size(141, 58);
            this.btnAddSame.TabIndex = 219;
            this.btnAddSame.TagEx = null;
            this.btnAddSame.Text = "Double Selection";
            this.btnAddSame.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddSame.Visible = false;
            // 
            // tblRightMnuDetail
            // 
            this.tblRightMnuDetail.ColumnCount = 4;
            this.tblRightMnuDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblRightMnuDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblRightMnuDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblRightMnuDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblRightMnuDetail.Controls.Add(this.btnsubItem28, 3, 6);
            this.tblRightMnuDetail.Controls.Add(this.btnsubItem27, 2, 6);
            this.tblRightMnuDetail.Controls.Add(this.btnsubItem26, 1, 6);
            this.tblRightMnuDetail.Controls.Add(this.btnsubItem25, 0, 6);
            this.tblRightMnuDetail.Controls.Add(this.btnsubItem24, 3, 5);
            this.tblRightMnuDetail.Controls.Add(this.btnsubItem23, 2, 5);
            this.tblRightMnuDetail.Controls.Add(this.btnsubItem22, 1, 5);
            this.tblRightMnuDetail.Controls.Add(this.btnsubItem21, 0, 5);
            this.tblRightMnuDetail.Controls.Add(this.btnsubItem20, 3, 4);
            this.tblRightMnuDetail.Controls.Add(this.btnsubItem19, 2, 4);
            this.tblRightMnuDetail.Controls.Add(this.btnsubItem18, 1, 4);
            this.tblRightMnuDetail.Controls.Add(this.btnsubItem17, 0, 4);
            this.tblRightMnuDetail.Controls.Add(this.btnsubItem16, 3, 3);
            this.tblRightMnuDetail.Controls.Add(this.btnsubItem15, 2, 3);
            this.tblRightMnuDetail.Controls.Add(this.btnsubItem14, 1, 3);
            this.tblRightMnuDetail.Controls.Add(this.btnsubItem13, 0, 3);
            this.tblRightMnuDetail.Controls.Add(this.btnsubItem12, 3, 2);
            this.tblRightMnuDetail.Controls.Add(this.btnsubItem11, 2, 2);
            this.tblRightMnuDetail.Controls.Add(this.btnsubItem10, 1, 2);
            this.tblRightMnuDetail.Controls.Add(this.btnsubItem9, 0, 2);
            this.tblRightMnuDetail.Controls.Add(this.btnsubItem8, 3, 1);
            this.tblRightMnuDetail.Controls.Add(this.btnsubItem7, 2, 1);
            this.tblRightMnuDetail.Controls.Add(this.btnsubItem6, 1, 1);
            this.tblRightMnuDetail.Controls.Add(this.btnsubItem5, 0, 1);
            this.tblRightMnuDetail.Controls.Add(this.btnsubItem4, 3, 0);
            this.tblRightMnuDetail.Controls.Add(this.btnsubItem3, 2, 0);
            this.tblRightMnuDetail.Controls.Add(this.btnsubItem2, 1, 0);
            this.tblRightMnuDetail.Controls.Add(this.btnsubItem1, 0, 0);
            this.tblRightMnuDetail.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tblRightMnuDetail.Location = new System.Drawing.Point(226, 13);
            this.tblRightMnuDetail.Name = "tblRightMnuDetail";
            this.tblRightMnuDetail.RowCount = 7;
            this.tblRightMnuDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblRightMnuDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblRightMnuDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblRightMnuDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblRightMnuDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblRightMnuDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblRightMnuDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblRightMnuDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblRightMnuDetail.Size = new System.Drawing.Size(484, 624);
            this.tblRightMnuDetail.TabIndex = 167;
            // 
            // btnsubItem28
            // 
            this.btnsubItem28.BackColor = System.Drawing.Color.Transparent;
            this.btnsubItem28.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnsubItem28.DisableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(254)))));
            this.btnsubItem28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnsubItem28.GradientValue = 20;
            this.btnsubItem28.LanguageID = "";
            this.btnsubItem28.Location = new System.Drawing.Point(366, 537);
            this.btnsubItem28.Name = "btnsubItem28";
            this.btnsubItem28.PressedSumColor = 10;
            this.btnsubItem28.Radius = 2;
            this.btnsubItem28.Size = new System.Drawing.Size(115, 84);
            this.btnsubItem28.TabIndex = 236;
            this.btnsubItem28.TagEx = null;
            this.btnsubItem28.TempChecked = false;
            this.btnsubItem28.TextPosition = new System.Drawing.Point(8, 8);
            this.btnsubItem28.Click += new System.EventHandler(this.btnsubItem1_Click);
            // 
            // btnsubItem27
            // 
            this.btnsubItem27.BackColor = System.Drawing.Color.Transparent;
            this.btnsubItem27.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnsubItem27.DisableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(254)))));
            this.btnsubItem27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnsubItem27.GradientValue = 20;
            this.btnsubItem27.LanguageID = "";
            this.btnsubItem27.Location = new System.Drawing.Point(245, 537);
            this.btnsubItem27.Name = "btnsubItem27";
            this.btnsubItem27.PressedSumColor = 10;
            this.btnsubItem27.Radius = 2;
            this.btnsubItem27.Size = new System.Drawing.Size(115, 84);
            this.btnsubItem27.TabIndex = 235;
            this.btnsubItem27.TagEx = null;
            this.btnsubItem27.TempChecked = false;
            this.btnsubItem27.TextPosition = new System.Drawing.Point(8, 8);
            this.btnsubItem27.Click += new System.EventHandler(this.btnsubItem1_Click);
            // 
            // btnsubItem26
            // 
            this.btnsubItem26.BackColor = System.Drawing.Color.Transparent;
            this.btnsubItem26.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnsubItem26.DisableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(254)))));
            this.btnsubItem26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnsubItem26.GradientValue = 20;
            this.btnsubItem26.LanguageID = "";
            this.btnsubItem26.Location = new System.Drawing.Point(124, 537);
            this.btnsubItem26.Name = "btnsubItem26";
            this.btnsubItem26.PressedSumColor = 10;
            this.btnsubItem26.Radius = 2;
            this.btnsubItem26.Size = new System.Drawing.Size(115, 84);
            this.btnsubItem26.TabIndex = 234;
            this.btnsubItem26.TagEx = null;
            this.btnsubItem26.TempChecked = false;
            this.btnsubItem26.TextPosition = new System.Drawing.Point(8, 8);
            this.btnsubItem26.Click += new System.EventHandler(this.btnsubItem1_Click);
            // 
            // btnsubItem25
            // 
            this.btnsubItem25.BackColor = System.Drawing.Color.Transparent;
            this.btnsubItem25.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnsubItem25.DisableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(254)))));
            this.btnsubItem25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnsubItem25.GradientValue = 20;
            this.btnsubItem25.LanguageID = "";
            this.btnsubItem25.Location = new System.Drawing.Point(3, 537);
            this.btnsubItem25.Name = "btnsubItem25";
            this.btnsubItem25.PressedSumColor = 10;
            this.btnsubItem25.Radius = 2;
            this.btnsubItem25.Size = new System.Drawing.Size(115, 84);
            this.btnsubItem25.TabIndex = 233;
            this.btnsubItem25.TagEx = null;
            this.btnsubItem25.TempChecked = false;
            this.btnsubItem25.TextPosition = new System.Drawing.Point(8, 8);
            this.btnsubItem25.Click += new System.EventHandler(this.btnsubItem1_Click);
            // 
            // btnsubItem24
            // 
            this.btnsubItem24.BackColor = System.Drawing.Color.Transparent;
            this.btnsubItem24.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnsubItem24.DisableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(254)))));
            this.btnsubItem24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnsubItem24.GradientValue = 20;
            this.btnsubItem24.LanguageID = "";
            this.btnsubItem24.Location = new System.Drawing.Point(366, 448);
            this.btnsubItem24.Name = "btnsubItem24";
            this.btnsubItem24.PressedSumColor = 10;
            this.btnsubItem24.Radius = 2;
            this.btnsubItem24.Size = new System.Drawing.Size(115, 83);
            this.btnsubItem24.TabIndex = 232;
            this.btnsubItem24.TagEx = null;
            this.btnsubItem24.TempChecked = false;
            this.btnsubItem24.TextPosition = new System.Drawing.Point(8, 8);
            this.btnsubItem24.Click += new System.EventHandler(this.btnsubItem1_Click);
            // 
            // btnsubItem23
            // 
            this.btnsubItem23.BackColor = System.Drawing.Color.Transparent;
            this.btnsubItem23.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnsubItem23.DisableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(254)))));
            this.btnsubItem23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnsubItem23.GradientValue = 20;
            this.btnsubItem23.LanguageID = "";
            this.btnsubItem23.Location = new System.Drawing.Point(245, 448);
            this.btnsubItem23.Name = "btnsubItem23";
            this.btnsubItem23.PressedSumColor = 10;
            this.btnsubItem23.Radius = 2;
            this.btnsubItem23.Size = new System.Drawing.Size(115, 83);
            this.btnsubItem23.TabIndex = 231;
            this.btnsubItem23.TagEx = null;
            this.btnsubItem23.TempChecked = false;
            this.btnsubItem23.TextPosition = new System.Drawing.Point(8, 8);
            this.btnsubItem23.Click += new System.EventHandler(this.btnsubItem1_Click);
            // 
            // btnsubItem22
            // 
            this.btnsubItem22.BackColor = System.Drawing.Color.Transparent;
            this.btnsubItem22.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnsubItem22.DisableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(254)))));
            this.btnsubItem22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnsubItem22.GradientValue = 20;
            this.btnsubItem22.LanguageID = "";
            this.btnsubItem22.Location = new System.Drawing.Point(124, 448);
            this.btnsubItem22.Name = "btnsubItem22";
            this.btnsubItem22.PressedSumColor = 10;
            this.btnsubItem22.Radius = 2;
            this.btnsubItem22.Size = new System.Drawing.Size(115, 83);
            this.btnsubItem22.TabIndex = 230;
            this.btnsubItem22.TagEx = null;
            this.btnsubItem22.TempChecked = false;
            this.btnsubItem22.TextPosition = new System.Drawing.Point(8, 8);
            this.btnsubItem22.Click += new System.EventHandler(this.btnsubItem1_Click);
            // 
            // btnsubItem21
            // 
            this.btnsubItem21.BackColor = System.Drawing.Color.Transparent;
            this.btnsubItem21.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnsubItem21.DisableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(254)))));
            this.btnsubItem21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnsubItem21.GradientValue = 20;
            this.btnsubItem21.LanguageID = "";
            this.btnsubItem21.Location = new System.Drawing.Point(3, 448);
            this.btnsubItem21.Name = "btnsubItem21";
            this.btnsubItem21.PressedSumColor = 10;
            this.btnsubItem21.Radius = 2;
            this.btnsubItem21.Size = new System.Drawing.Size(115, 83);
            this.btnsubItem21.TabIndex = 229;
            this.btnsubItem21.TagEx = null;
            this.btnsubItem21.TempChecked = false;
            this.btnsubItem21.TextPosition = new System.Drawing.Point(8, 8);
            this.btnsubItem21.Click += new System.EventHandler(this.btnsubItem1_Click);
            // 
            // btnsubItem20
            // 
            this.btnsubItem20.BackColor = System.Drawing.Color.Transparent;
            this.btnsubItem20.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnsubItem20.DisableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(254)))));
            this.btnsubItem20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnsubItem20.GradientValue = 20;
            this.btnsubItem20.LanguageID = "";
            this.btnsubItem20.Location = new System.Drawing.Point(366, 359);
            this.btnsubItem20.Name = "btnsubItem20";
            this.btnsubItem20.PressedSumColor = 10;
            this.btnsubItem20.Radius = 2;
            this.btnsubItem20.Size = new System.Drawing.Size(115, 83);
            this.btnsubItem20.TabIndex = 228;
            this.btnsubItem20.TagEx = null;
            this.btnsubItem20.TempChecked = false;
            this.btnsubItem20.TextPosition = new System.Drawing.Point(8, 8);
            this.btnsubItem20.Click += new System.EventHandler(this.btnsubItem1_Click);
            // 
            // btnsubItem19
            // 
            this.btnsubItem19.BackColor = System.Drawing.Color.Transparent;
            this.btnsubItem19.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnsubItem19.DisableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(254)))));
            this.btnsubItem19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnsubItem19.GradientValue = 20;
            this.btnsubItem19.LanguageID = "";
            this.btnsubItem19.Location = new System.Drawing.Point(245, 359);
            this.btnsubItem19.Name = "btnsubItem19";
            this.btnsubItem19.PressedSumColor = 10;
            this.btnsubItem19.Radius = 2;
            this.btnsubItem19.Size = new System.Drawing.Size(115, 83);
            this.btnsubItem19.TabIndex = 227;
            this.btnsubItem19.TagEx = null;
            this.btnsubItem19.TempChecked = false;
            this.btnsubItem19.TextPosition = new System.Drawing.Point(8, 8);
            this.btnsubItem19.Click += new System.EventHandler(this.btnsubItem1_Click);
            // 
            // btnsubItem18
            // 
            this.btnsubItem18.BackColor = System.Drawing.Color.Transparent;
            this.btnsubItem18.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnsubItem18.DisableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(254)))));
            this.btnsubItem18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnsubItem18.GradientValue = 20;
            this.btnsubItem18.LanguageID = "";
            this.btnsubItem18.Location = new System.Drawing.Point(124, 359);
            this.btnsubItem18.Name = "btnsubItem18";
            this.btnsubItem18.PressedSumColor = 10;
            this.btnsubItem18.Radius = 2;
            this.btnsubItem18.Size = new System.Drawing.Size(115, 83);
            this.btnsubItem18.TabIndex = 226;
            this.btnsubItem18.TagEx = null;
            this.btnsubItem18.TempChecked = false;
            this.btnsubItem18.TextPosition = new System.Drawing.Point(8, 8);
            this.btnsubItem18.Click += new System.EventHandler(this.btnsubItem1_Click);
            // 
            // btnsubItem17
            // 
            this.btnsubItem17.BackColor = System.Drawing.Color.Transparent;
            this.btnsubItem17.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnsubItem17.DisableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(254)))));
            this.btnsubItem17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnsubItem17.GradientValue = 20;
            this.btnsubItem17.LanguageID = "";
            this.btnsubItem17.Location = new System.Drawing.Point(3, 359);
            this.btnsubItem17.Name = "btnsubItem17";
            this.btnsubItem17.PressedSumColor = 10;
            this.btnsubItem17.Radius = 2;
            this.btnsubItem17.Size = new System.Drawing.Size(115, 83);
            this.btnsubItem17.TabIndex = 225;
            this.btnsubItem17.TagEx = null;
            this.btnsubItem17.TempChecked = false;
            this.btnsubItem17.TextPosition = new System.Drawing.Point(8, 8);
            this.btnsubItem17.Click += new System.EventHandler(this.btnsubItem1_Click);
            // 
            // btnsubItem16
            // 
            this.btnsubItem16.BackColor = System.Drawing.Color.Transparent;
            this.btnsubItem16.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnsubItem16.DisableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(254)))));
            this.btnsubItem16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnsubItem16.GradientValue = 20;
            this.btnsubItem16.LanguageID = "";
            this.btnsubItem16.Location = new System.Drawing.Point(366, 270);
            this.btnsubItem16.Name = "btnsubItem16";
            this.btnsubItem16.PressedSumColor = 10;
            this.btnsubItem16.Radius = 2;
            this.btnsubItem16.Size = new System.Drawing.Size(115, 83);
            this.btnsubItem16.TabIndex = 224;
            this.btnsubItem16.TagEx = null;
            this.btnsubItem16.TempChecked = false;
            this.btnsubItem16.TextPosition = new System.Drawing.Point(8, 8);
            this.btnsubItem16.Click += new System.EventHandler(this.btnsubItem1_Click);
            // 
            // btnsubItem15
            // 
            this.btnsubItem15.BackColor = System.Drawing.Color.Transparent;
            this.btnsubItem15.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnsubItem15.DisableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(254)))));
            this.btnsubItem15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnsubItem15.GradientValue = 20;
            this.btnsubItem15.LanguageID = "";
            this.btnsubItem15.Location = new System.Drawing.Point(245, 270);
            this.btnsubItem15.Name = "btnsubItem15";
            this.btnsubItem15.PressedSumColor = 10;
            this.btnsubItem15.Radius = 2;
            this.btnsubItem15.Size = new System.Drawing.Size(115, 83);
            this.btnsubItem15.TabIndex = 223;
            this.btnsubItem15.TagEx = null;
            this.btnsubItem15.TempChecked = false;
            this.btnsubItem15.TextPosition = new System.Drawing.Point(8, 8);
            this.btnsubItem15.Click += new System.EventHandler(this.btnsubItem1_Click);
            // 
            // btnsubItem14
            // 
            this.btnsubItem14.BackColor = System.Drawing.Color.Transparent;
            this.btnsubItem14.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnsubItem14.DisableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(254)))));
            this.btnsubItem14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnsubItem14.GradientValue = 20;
            this.btnsubItem14.LanguageID = "";
            this.btnsubItem14.Location = new System.Drawing.Point(124, 270);
            this.btnsubItem14.Name = "btnsubItem14";
            this.btnsubItem14.PressedSumColor = 10;
            this.btnsubItem14.Radius = 2;
            this.btnsubItem14.Size = new System.Drawing.Size(115, 83);
            this.btnsubItem14.TabIndex = 222;
            this.btnsubItem14.TagEx = null;
            this.btnsubItem14.TempChecked = false;
            this.btnsubItem14.TextPosition = new System.Drawing.Point(8, 8);
            this.btnsubItem14.Click += new System.EventHandler(this.btnsubItem1_Click);
            // 
            // btnsubItem13
            // 
            this.btnsubItem13.BackColor = System.Drawing.Color.Transparent;
            this.btnsubItem13.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnsubItem13.DisableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(254)))));
            this.btnsubItem13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnsubItem13.GradientValue = 20;
            this.btnsubItem13.LanguageID = "";
            this.btnsubItem13.Location = new System.Drawing.Point(3, 270);
            this.btnsubItem13.Name = "btnsubItem13";
            this.btnsubItem13.PressedSumColor = 10;
            this.btnsubItem13.Radius = 2;
            this.btnsubItem13.Size = new System.Drawing.Size(115, 83);
            this.btnsubItem13.TabIndex = 221;
            this.btnsubItem13.TagEx = null;
            this.btnsubItem13.TempChecked = false;
            this.btnsubItem13.TextPosition = new System.Drawing.Point(8, 8);
            this.btnsubItem13.Click += new System.EventHandler(this.btnsubItem1_Click);
            // 
            // btnsubItem12
            // 
            this.btnsubItem12.BackColor = System.Drawing.Color.Transparent;
            this.btnsubItem12.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnsubItem12.DisableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(254)))));
            this.btnsubItem12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnsubItem12.GradientValue = 20;
            this.btnsubItem12.LanguageID = "";
            this.btnsubItem12.Location = new System.Drawing.Point(366, 181);
            this.btnsubItem12.Name = "btnsubItem12";
            this.btnsubItem12.PressedSumColor = 10;
            this.btnsubItem12.Radius = 2;
            this.btnsubItem12.Size = new System.Drawing.Size(115, 83);
            this.btnsubItem12.TabIndex = 220;
            this.btnsubItem12.TagEx = null;
            this.btnsubItem12.TempChecked = false;
            this.btnsubItem12.TextPosition = new System.Drawing.Point(8, 8);
            this.btnsubItem12.Click += new System.EventHandler(this.btnsubItem1_Click);
            // 
            // btnsubItem11
            // 
            this.btnsubItem11.BackColor = System.Drawing.Color.Transparent;
            this.btnsubItem11.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnsubItem11.DisableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(254)))));
            this.btnsubItem11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnsubItem11.GradientValue = 20;
            this.btnsubItem11.LanguageID = "";
            this.btnsubItem11.Location = new System.Drawing.Point(245, 181);
            this.btnsubItem11.Name = "btnsubItem11";
            this.btnsubItem11.PressedSumColor = 10;
            this.btnsubItem11.Radius = 2;
            this.btnsubItem11.Size = new System.Drawing.Size(115, 83);
            this.btnsubItem11.TabIndex = 219;
            this.btnsubItem11.TagEx = null;
            this.btnsubItem11.TempChecked = false;
            this.btnsubItem11.TextPosition = new System.Drawing.Point(8, 8);
            this.btnsubItem11.Click += new System.EventHandler(this.btnsubItem1_Click);
            // 
            // btnsubItem10
            // 
            this.btnsubItem10.BackColor = System.Drawing.Color.Transparent;
            this.btnsubItem10.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnsubItem10.DisableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(254)))));
            this.btnsubItem10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnsubItem10.GradientValue = 20;
            this.btnsubItem10.LanguageID = "";
            this.btnsubItem10.Location = new System.Drawing.Point(124, 181);
            this.btnsubItem10.Name = "btnsubItem10";
            this.btnsubItem10.PressedSumColor = 10;
            this.btnsubItem10.Radius = 2;
            this.btnsubItem10.Size = new System.Drawing.Size(115, 83);
            this.btnsubItem10.TabIndex = 218;
            this.btnsubItem10.TagEx = null;
            this.btnsubItem10.TempChecked = false;
            this.btnsubItem10.TextPosition = new System.Drawing.Point(8, 8);
            this.btnsubItem10.Click += new System.EventHandler(this.btnsubItem1_Click);
            // 
            // btnsubItem9
            // 
            this.btnsubItem9.BackColor = System.Drawing.Color.Transparent;
            this.btnsubItem9.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnsubItem9.DisableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(254)))));
            this.btnsubItem9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnsubItem9.GradientValue = 20;
            this.btnsubItem9.LanguageID = "";
            this.btnsubItem9.Location = new System.Drawing.Point(3, 181);
            this.btnsubItem9.Name = "btnsubItem9";
            this.btnsubItem9.PressedSumColor = 10;
            this.btnsubItem9.Radius = 2;
            this.btnsubItem9.Size = new System.Drawing.Size(115, 83);
            this.btnsubItem9.TabIndex = 217;
            this.btnsubItem9.TagEx = null;
            this.btnsubItem9.TempChecked = false;
            this.btnsubItem9.TextPosition = new System.Drawing.Point(8, 8);
            this.btnsubItem9.Click += new System.EventHandler(this.btnsubItem1_Click);
            // 
            // btnsubItem8
            // 
            this.btnsubItem8.BackColor = System.Drawing.Color.Transparent;
            this.btnsubItem8.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnsubItem8.DisableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(254)))));
            this.btnsubItem8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnsubItem8.GradientValue = 20;
            this.btnsubItem8.LanguageID = "";
            this.btnsubItem8.Location = new System.Drawing.Point(366, 92);
            this.btnsubItem8.Name = "btnsubItem8";
            this.btnsubItem8.PressedSumColor = 10;
            this.btnsubItem8.Radius = 2;
            this.btnsubItem8.Size = new System.Drawing.Size(115, 83);
            this.btnsubItem8.TabIndex = 216;
            this.btnsubItem8.TagEx = null;
            this.btnsubItem8.TempChecked = false;
            this.btnsubItem8.TextPosition = new System.Drawing.Point(8, 8);
            this.btnsubItem8.Click += new System.EventHandler(this.btnsubItem1_Click);
            // 
            // btnsubItem7
            // 
            this.btnsubItem7.BackColor = System.Drawing.Color.Transparent;
            this.btnsubItem7.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnsubItem7.DisableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(254)))));
            this.btnsubItem7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnsubItem7.GradientValue = 20;
            this.btnsubItem7.LanguageID = "";
            this.btnsubItem7.Location = new System.Drawing.Point(245, 92);
            this.btnsubItem7.Name = "btnsubItem7";
            this.btnsubItem7.PressedSumColor = 10;
            this.btnsubItem7.Radius = 2;
            this.btnsubItem7.Size = new System.Drawing.Size(115, 83);
            this.btnsubItem7.TabIndex = 215;
            this.btnsubItem7.TagEx = null;
            this.btnsubItem7.TempChecked = false;
            this.btnsubItem7.TextPosition = new System.Drawing.Point(8, 8);
            this.btnsubItem7.Click += new System.EventHandler(this.btnsubItem1_Click);
            // 
            // btnsubItem6
            // 
            this.btnsubItem6.BackColor = System.Drawing.Color.Transparent;
            this.btnsubItem6.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnsubItem6.DisableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(254)))));
            this.btnsubItem6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnsubItem6.GradientValue = 20;
            this.btnsubItem6.LanguageID = "";
            this.btnsubItem6.Location = new System.Drawing.Point(124, 92);
            this.btnsubItem6.Name = "btnsubItem6";
            this.btnsubItem6.PressedSumColor = 10;
            this.btnsubItem6.Radius = 2;
            this.btnsubItem6.Size = new System.Drawing.Size(115, 83);
            this.btnsubItem6.TabIndex = 214;
            this.btnsubItem6.TagEx = null;
            this.btnsubItem6.TempChecked = false;
            this.btnsubItem6.TextPosition = new System.Drawing.Point(8, 8);
            this.btnsubItem6.Click += new System.EventHandler(this.btnsubItem1_Click);
            // 
            // btnsubItem5
            // 
            this.btnsubItem5.BackColor = System.Drawing.Color.Transparent;
            this.btnsubItem5.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnsubItem5.DisableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(254)))));
            this.btnsubItem5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnsubItem5.GradientValue = 20;
            this.btnsubItem5.LanguageID = "";
            this.btnsubItem5.Location = new System.Drawing.Point(3, 92);
            this.btnsubItem5.Name = "btnsubItem5";
            this.btnsubItem5.PressedSumColor = 10;
            this.btnsubItem5.Radius = 2;
            this.btnsubItem5.Size = new System.Drawing.Size(115, 83);
            this.btnsubItem5.TabIndex = 213;
            this.btnsubItem5.TagEx = null;
            this.btnsubItem5.TempChecked = false;
            this.btnsubItem5.TextPosition = new System.Drawing.Point(8, 8);
            this.btnsubItem5.Click += new System.EventHandler(this.btnsubItem1_Click);
            // 
            // btnsubItem4
            // 
            this.btnsubItem4.BackColor = System.Drawing.Color.Transparent;
            this.btnsubItem4.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnsubItem4.DisableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(254)))));
            this.btnsubItem4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnsubItem4.GradientValue = 20;
            this.btnsubItem4.LanguageID = "";
            this.btnsubItem4.Location = new System.Drawing.Point(366, 3);
            this.btnsubItem4.Name = "btnsubItem4";
            this.btnsubItem4.PressedSumColor = 10;
            this.btnsubItem4.Radius = 2;
            this.btnsubItem4.Size = new System.Drawing.Size(115, 83);
            this.btnsubItem4.TabIndex = 212;
            this.btnsubItem4.TagEx = null;
            this.btnsubItem4.TempChecked = false;
            this.btnsubItem4.TextPosition = new System.Drawing.Point(8, 8);
            this.btnsubItem4.Click += new System.EventHandler(this.btnsubItem1_Click);
            // 
            // btnsubItem3
            // 
            this.btnsubItem3.BackColor = System.Drawing.Color.Transparent;
            this.btnsubItem3.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnsubItem3.DisableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(254)))));
            this.btnsubItem3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnsubItem3.GradientValue = 20;
            this.btnsubItem3.LanguageID = "";
            this.btnsubItem3.Location = new System.Drawing.Point(245, 3);
            this.btnsubItem3.Name = "btnsubItem3";
            this.btnsubItem3.PressedSumColor = 10;
            this.btnsubItem3.Radius = 2;
            this.btnsubItem3.Size = new System.Drawing.Size(115, 83);
            this.btnsubItem3.TabIndex = 211;
            this.btnsubItem3.TagEx = null;
            this.btnsubItem3.TempChecked = false;
            this.btnsubItem3.TextPosition = new System.Drawing.Point(8, 8);
            this.btnsubItem3.Click += new System.EventHandler(this.btnsubItem1_Click);
            // 
            // btnsubItem2
            // 
            this.btnsubItem2.BackColor = System.Drawing.Color.Transparent;
            this.btnsubItem2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnsubItem2.DisableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(254)))));
            this.btnsubItem2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnsubItem2.GradientValue = 20;
            this.btnsubItem2.LanguageID = "";
            this.btnsubItem2.Location = new System.Drawing.Point(124, 3);
            this.btnsubItem2.Name = "btnsubItem2";
            this.btnsubItem2.PressedSumColor = 10;
            this.btnsubItem2.Radius = 2;
            this.btnsubItem2.Size = new System.Drawing.Size(115, 83);
            this.btnsubItem2.TabIndex = 210;
            this.btnsubItem2.TagEx = null;
            this.btnsubItem2.TempChecked = false;
            this.btnsubItem2.TextPosition = new System.Drawing.Point(8, 8);
            this.btnsubItem2.Click += new System.EventHandler(this.btnsubItem1_Click);
            // 
            // btnsubItem1
            // 
            this.btnsubItem1.BackColor = System.Drawing.Color.Transparent;
            this.btnsubItem1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnsubItem1.DisableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(254)))));
            this.btnsubItem1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnsubItem1.GradientValue = 20;
            this.btnsubItem1.LanguageID = "";
            this.btnsubItem1.Location = new System.Drawing.Point(3, 3);
            this.btnsubItem1.Name = "btnsubItem1";
            this.btnsubItem1.PressedSumColor = 10;
            this.btnsubItem1.Radius = 2;
            this.btnsubItem1.Size = new System.Drawing.Size(115, 83);
            this.btnsubItem1.TabIndex = 209;
            this.btnsubItem1.TagEx = null;
            this.btnsubItem1.TempChecked = false;
            this.btnsubItem1.TextPosition = new System.Drawing.Point(8, 8);
            this.btnsubItem1.Click += new System.EventHandler(this.btnsubItem1_Click);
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
            this.btnDown.Location = new System.Drawing.Point(862, 531);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(144, 45);
            this.btnDown.TabIndex = 224;
            this.btnDown.Text = "▼";
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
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
            this.btnUp.Location = new System.Drawing.Point(715, 531);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(144, 45);
            this.btnUp.TabIndex = 223;
            this.btnUp.Text = "▲";
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnSubNext
            // 
            this.btnSubNext.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSubNext.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnSubNext.Image = ((System.Drawing.Image)(resources.GetObject("btnSubNext.Image")));
            this.btnSubNext.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubNext.LanguageID = "";
            this.btnSubNext.Location = new System.Drawing.Point(592, 641);
            this.btnSubNext.Name = "btnSubNext";
            this.btnSubNext.Radius = 2;
            this.btnSubNext.Size = new System.Drawing.Size(115, 64);
            this.btnSubNext.TabIndex = 222;
            this.btnSubNext.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnSubNext.TextPosition = new System.Drawing.Point(8, 8);
            this.btnSubNext.Click += new System.EventHandler(this.btnSubNext_Click);
            // 
            // btnSubPrev
            // 
            this.btnSubPrev.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSubPrev.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnSubPrev.Image = ((System.Drawing.Image)(resources.GetObject("btnSubPrev.Image")));
            this.btnSubPrev.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubPrev.LanguageID = "";
            this.btnSubPrev.Location = new System.Drawing.Point(471, 641);
            this.btnSubPrev.Name = "btnSubPrev";
            this.btnSubPrev.Radius = 2;
            this.btnSubPrev.Size = new System.Drawing.Size(115, 64);
            this.btnSubPrev.TabIndex = 221;
            this.btnSubPrev.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnSubPrev.TextPosition = new System.Drawing.Point(8, 8);
            this.btnSubPrev.Click += new System.EventHandler(this.btnSubPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNext.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(167)))), ((int)(((byte)(250)))));
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNext.LanguageID = "";
            this.btnNext.Location = new System.Drawing.Point(117, 641);
            this.btnNext.Name = "btnNext";
            this.btnNext.Radius = 2;
            this.btnNext.Size = new System.Drawing.Size(103, 64);
            this.btnNext.TabIndex = 220;
            this.btnNext.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnNext.TextPosition = new System.Drawing.Point(8, 8);
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPrev.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(167)))), ((int)(((byte)(250)))));
            this.btnPrev.Image = ((System.Drawing.Image)(resources.GetObject("btnPrev.Image")));
            this.btnPrev.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrev.LanguageID = "";
            this.btnPrev.Location = new System.Drawing.Point(11, 641);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Radius = 2;
            this.btnPrev.Size = new System.Drawing.Size(103, 64);
            this.btnPrev.TabIndex = 219;
            this.btnPrev.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnPrev.TextPosition = new System.Drawing.Point(8, 8);
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // grdRecp
            // 
            this.grdRecp.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdRecp.AllowEditing = false;
            this.grdRecp.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdRecp.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdRecp.BackColor = System.Drawing.Color.White;
            this.grdRecp.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdRecp.BRightSearch = false;
            this.grdRecp.busepos = true;
            this.grdRecp.ColumnInfo = resources.GetString("grdRecp.ColumnInfo");
            this.grdRecp.EditOptions = ((C1.Win.C1FlexGrid.EditFlags)(16));
            this.grdRecp.Export = false;
            this.grdRecp.ExtendLastCol = true;
            this.grdRecp.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdRecp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdRecp.IncludeFilter = false;
            this.grdRecp.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdRecp.Location = new System.Drawing.Point(715, 13);
            this.grdRecp.Margin = new System.Windows.Forms.Padding(0);
            this.grdRecp.Name = "grdRecp";
            this.grdRecp.RowNumber = 0;
            this.grdRecp.Rows.Count = 1;
            this.grdRecp.Rows.DefaultSize = 16;
            this.grdRecp.Rows.MinSize = 30;
            this.grdRecp.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdRecp.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdRecp.SheetName = null;
            this.grdRecp.Size = new System.Drawing.Size(291, 512);
            this.grdRecp.StyleInfo = resources.GetString("grdRecp.StyleInfo");
            this.grdRecp.TabIndex = 174;
            this.grdRecp.Tag = "|1344|1013|1683";
            this.grdRecp.TagEx = null;
            this.grdRecp.Tree.Column = 0;
            this.grdRecp.Tree.LineColor = System.Drawing.Color.White;
            this.grdRecp.Tree.LineStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.grdRecp.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Symbols;
            this.grdRecp.UseAutoSizeCol = false;
            this.grdRecp.UserData2 = null;
            this.grdRecp.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdRecp.WidthPercent = 0;
            this.grdRecp.Click += new System.EventHandler(this.grdRecp_Click);
            // 
            // tblsubgrp
            // 
            this.tblsubgrp.ColumnCount = 1;
            this.tblsubgrp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 214F));
            this.tblsubgrp.Controls.Add(this.btnSubGrp7, 0, 6);
            this.tblsubgrp.Controls.Add(this.btnSubGrp6, 0, 5);
            this.tblsubgrp.Controls.Add(this.btnSubGrp5, 0, 4);
            this.tblsubgrp.Controls.Add(this.btnSubGrp4, 0, 3);
            this.tblsubgrp.Controls.Add(this.btnSubGrp3, 0, 2);
            this.tblsubgrp.Controls.Add(this.btnSubGrp2, 0, 1);
            this.tblsubgrp.Controls.Add(this.btnSubGrp1, 0, 0);
            this.tblsubgrp.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tblsubgrp.Location = new System.Drawing.Point(9, 13);
            this.tblsubgrp.Name = "tblsubgrp";
            this.tblsubgrp.RowCount = 7;
            this.tblsubgrp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblsubgrp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblsubgrp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblsubgrp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblsubgrp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblsubgrp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblsubgrp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblsubgrp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblsubgrp.Size = new System.Drawing.Size(214, 624);
            this.tblsubgrp.TabIndex = 160;
            // 
            // btnSubGrp7
            // 
            this.btnSubGrp7.BackColor = System.Drawing.Color.Transparent;
            this.btnSubGrp7.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(167)))), ((int)(((byte)(250)))));
            this.btnSubGrp7.CheckedBaseColor = System.Drawing.Color.Navy;
            this.btnSubGrp7.CheckedForeColor = System.Drawing.Color.White;
            this.btnSubGrp7.DisabledColor = System.Drawing.Color.Gray;
            this.btnSubGrp7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSubGrp7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubGrp7.ForeColor = System.Drawing.Color.Navy;
            this.btnSubGrp7.GradientValue = 30;
            this.btnSubGrp7.LanguageID = "";
            this.btnSubGrp7.LeftBottomCheckedForeColor = System.Drawing.Color.White;
            this.btnSubGrp7.LeftBottomFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubGrp7.LeftBottomForeColor = System.Drawing.Color.Navy;
            this.btnSubGrp7.LeftBottomText = "";
            this.btnSubGrp7.LeftTopCheckedForeColor = System.Drawing.Color.White;
            this.btnSubGrp7.LeftTopFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSubGrp7.LeftTopForeColor = System.Drawing.Color.Navy;
            this.btnSubGrp7.LeftTopText = "";
            this.btnSubGrp7.Location = new System.Drawing.Point(3, 537);
            this.btnSubGrp7.Name = "btnSubGrp7";
            this.btnSubGrp7.PressedSumColor = 30;
            this.btnSubGrp7.Radius = 2;
            this.btnSubGrp7.RightBottomCheckedForeColor = System.Drawing.Color.White;
            this.btnSubGrp7.RightBottomFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubGrp7.RightBottomForeColor = System.Drawing.Color.Navy;
            this.btnSubGrp7.RightBottomText = "";
            this.btnSubGrp7.Size = new System.Drawing.Size(208, 84);
            this.btnSubGrp7.TabIndex = 209;
            this.btnSubGrp7.TagEx = "";
            this.btnSubGrp7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubGrp7.UseVisualStyleBackColor = true;
            this.btnSubGrp7.Click += new System.EventHandler(this.btnSubGrp1_Click_1);
            // 
            // btnSubGrp6
            // 
            this.btnSubGrp6.BackColor = System.Drawing.Color.Transparent;
            this.btnSubGrp6.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(167)))), ((int)(((byte)(250)))));
            this.btnSubGrp6.CheckedBaseColor = System.Drawing.Color.Navy;
            this.btnSubGrp6.CheckedForeColor = System.Drawing.Color.White;
            this.btnSubGrp6.DisabledColor = System.Drawing.Color.Gray;
            this.btnSubGrp6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSubGrp6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubGrp6.ForeColor = System.Drawing.Color.Navy;
            this.btnSubGrp6.GradientValue = 30;
            this.btnSubGrp6.LanguageID = "";
            this.btnSubGrp6.LeftBottomCheckedForeColor = System.Drawing.Color.White;
            this.btnSubGrp6.LeftBottomFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubGrp6.LeftBottomForeColor = System.Drawing.Color.Navy;
            this.btnSubGrp6.LeftBottomText = "";
            this.btnSubGrp6.LeftTopCheckedForeColor = System.Drawing.Color.White;
            this.btnSubGrp6.LeftTopFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSubGrp6.LeftTopForeColor = System.Drawing.Color.Navy;
            this.btnSubGrp6.LeftTopText = "";
            this.btnSubGrp6.Location = new System.Drawing.Point(3, 448);
            this.btnSubGrp6.Name = "btnSubGrp6";
            this.btnSubGrp6.PressedSumColor = 30;
            this.btnSubGrp6.Radius = 2;
            this.btnSubGrp6.RightBottomCheckedForeColor = System.Drawing.Color.White;
            this.btnSubGrp6.RightBottomFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubGrp6.RightBottomForeColor = System.Drawing.Color.Navy;
            this.btnSubGrp6.RightBottomText = "";
            this.btnSubGrp6.Size = new System.Drawing.Size(208, 83);
            this.btnSubGrp6.TabIndex = 208;
            this.btnSubGrp6.TagEx = "";
            this.btnSubGrp6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubGrp6.UseVisualStyleBackColor = true;
            this.btnSubGrp6.Click += new System.EventHandler(this.btnSubGrp1_Click_1);
            // 
            // btnSubGrp5
            // 
            this.btnSubGrp5.BackColor = System.Drawing.Color.Transparent;
            this.btnSubGrp5.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(167)))), ((int)(((byte)(250)))));
            this.btnSubGrp5.CheckedBaseColor = System.Drawing.Color.Navy;
            this.btnSubGrp5.CheckedForeColor = System.Drawing.Color.White;
            this.btnSubGrp5.DisabledColor = System.Drawing.Color.Gray;
            this.btnSubGrp5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSubGrp5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubGrp5.ForeColor = System.Drawing.Color.Navy;
            this.btnSubGrp5.GradientValue = 30;
            this.btnSubGrp5.LanguageID = "";
            this.btnSubGrp5.LeftBottomCheckedForeColor = System.Drawing.Color.White;
            this.btnSubGrp5.LeftBottomFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubGrp5.LeftBottomForeColor = System.Drawing.Color.Navy;
            this.btnSubGrp5.LeftBottomText = "";
            this.btnSubGrp5.LeftTopCheckedForeColor = System.Drawing.Color.White;
            this.btnSubGrp5.LeftTopFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSubGrp5.LeftTopForeColor = System.Drawing.Color.Navy;
            this.btnSubGrp5.LeftTopText = "";
            this.btnSubGrp5.Location = new System.Drawing.Point(3, 359);
            this.btnSubGrp5.Name = "btnSubGrp5";
            this.btnSubGrp5.PressedSumColor = 30;
            this.btnSubGrp5.Radius = 2;
            this.btnSubGrp5.RightBottomCheckedForeColor = System.Drawing.Color.White;
            this.btnSubGrp5.RightBottomFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubGrp5.RightBottomForeColor = System.Drawing.Color.Navy;
            this.btnSubGrp5.RightBottomText = "";
            this.btnSubGrp5.Size = new System.Drawing.Size(208, 83);
            this.btnSubGrp5.TabIndex = 207;
            this.btnSubGrp5.TagEx = "";
            this.btnSubGrp5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubGrp5.UseVisualStyleBackColor = true;
            this.btnSubGrp5.Click += new System.EventHandler(this.btnSubGrp1_Click_1);
            // 
            // btnSubGrp4
            // 
            this.btnSubGrp4.BackColor = System.Drawing.Color.Transparent;
            this.btnSubGrp4.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(167)))), ((int)(((byte)(250)))));
            this.btnSubGrp4.CheckedBaseColor = System.Drawing.Color.Navy;
            this.btnSubGrp4.CheckedForeColor = System.Drawing.Color.White;
            this.btnSubGrp4.DisabledColor = System.Drawing.Color.Gray;
            this.btnSubGrp4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSubGrp4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubGrp4.ForeColor = System.Drawing.Color.Navy;
            this.btnSubGrp4.GradientValue = 30;
            this.btnSubGrp4.LanguageID = "";
            this.btnSubGrp4.LeftBottomCheckedForeColor = System.Drawing.Color.White;
            this.btnSubGrp4.LeftBottomFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubGrp4.LeftBottomForeColor = System.Drawing.Color.Navy;
            this.btnSubGrp4.LeftBottomText = "";
            this.btnSubGrp4.LeftTopCheckedForeColor = System.Drawing.Color.White;
            this.btnSubGrp4.LeftTopFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSubGrp4.LeftTopForeColor = System.Drawing.Color.Navy;
            this.btnSubGrp4.LeftTopText = "";
            this.btnSubGrp4.Location = new System.Drawing.Point(3, 270);
            this.btnSubGrp4.Name = "btnSubGrp4";
            this.btnSubGrp4.PressedSumColor = 30;
            this.btnSubGrp4.Radius = 2;
            this.btnSubGrp4.RightBottomCheckedForeColor = System.Drawing.Color.White;
            this.btnSubGrp4.RightBottomFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubGrp4.RightBottomForeColor = System.Drawing.Color.Navy;
            this.btnSubGrp4.RightBottomText = "";
            this.btnSubGrp4.Size = new System.Drawing.Size(208, 83);
            this.btnSubGrp4.TabIndex = 206;
            this.btnSubGrp4.TagEx = "";
            this.btnSubGrp4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubGrp4.UseVisualStyleBackColor = true;
            this.btnSubGrp4.Click += new System.EventHandler(this.btnSubGrp1_Click_1);
            // 
            // btnSubGrp3
            // 
            this.btnSubGrp3.BackColor = System.Drawing.Color.Transparent;
            this.btnSubGrp3.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(167)))), ((int)(((byte)(250)))));
            this.btnSubGrp3.CheckedBaseColor = System.Drawing.Color.Navy;
            this.btnSubGrp3.CheckedForeColor = System.Drawing.Color.White;
            this.btnSubGrp3.DisabledColor = System.Drawing.Color.Gray;
            this.btnSubGrp3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSubGrp3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubGrp3.ForeColor = System.Drawing.Color.Navy;
            this.btnSubGrp3.GradientValue = 30;
            this.btnSubGrp3.LanguageID = "";
            this.btnSubGrp3.LeftBottomCheckedForeColor = System.Drawing.Color.White;
            this.btnSubGrp3.LeftBottomFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubGrp3.LeftBottomForeColor = System.Drawing.Color.Navy;
            this.btnSubGrp3.LeftBottomText = "";
            this.btnSubGrp3.LeftTopCheckedForeColor = System.Drawing.Color.White;
            this.btnSubGrp3.LeftTopFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSubGrp3.LeftTopForeColor = System.Drawing.Color.Navy;
            this.btnSubGrp3.LeftTopText = "";
            this.btnSubGrp3.Location = new System.Drawing.Point(3, 181);
            this.btnSubGrp3.Name = "btnSubGrp3";
            this.btnSubGrp3.PressedSumColor = 30;
            this.btnSubGrp3.Radius = 2;
            this.btnSubGrp3.RightBottomCheckedForeColor = System.Drawing.Color.White;
            this.btnSubGrp3.RightBottomFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubGrp3.RightBottomForeColor = System.Drawing.Color.Navy;
            this.btnSubGrp3.RightBottomText = "";
            this.btnSubGrp3.Size = new System.Drawing.Size(208, 83);
            this.btnSubGrp3.TabIndex = 205;
            this.btnSubGrp3.TagEx = "";
            this.btnSubGrp3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubGrp3.UseVisualStyleBackColor = true;
            this.btnSubGrp3.Click += new System.EventHandler(this.btnSubGrp1_Click_1);
            // 
            // btnSubGrp2
            // 
            this.btnSubGrp2.BackColor = System.Drawing.Color.Transparent;
            this.btnSubGrp2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(167)))), ((int)(((byte)(250)))));
            this.btnSubGrp2.CheckedBaseColor = System.Drawing.Color.Navy;
            this.btnSubGrp2.CheckedForeColor = System.Drawing.Color.White;
            this.btnSubGrp2.DisabledColor = System.Drawing.Color.Gray;
            this.btnSubGrp2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSubGrp2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubGrp2.ForeColor = System.Drawing.Color.Navy;
            this.btnSubGrp2.GradientValue = 30;
            this.btnSubGrp2.LanguageID = "";
            this.btnSubGrp2.LeftBottomCheckedForeColor = System.Drawing.Color.White;
            this.btnSubGrp2.LeftBottomFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubGrp2.LeftBottomForeColor = System.Drawing.Color.Navy;
            this.btnSubGrp2.LeftBottomText = "";
            this.btnSubGrp2.LeftTopCheckedForeColor = System.Drawing.Color.White;
            this.btnSubGrp2.LeftTopFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSubGrp2.LeftTopForeColor = System.Drawing.Color.Navy;
            this.btnSubGrp2.LeftTopText = "";
            this.btnSubGrp2.Location = new System.Drawing.Point(3, 92);
            this.btnSubGrp2.Name = "btnSubGrp2";
            this.btnSubGrp2.PressedSumColor = 30;
            this.btnSubGrp2.Radius = 2;
            this.btnSubGrp2.RightBottomCheckedForeColor = System.Drawing.Color.White;
            this.btnSubGrp2.RightBottomFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubGrp2.RightBottomForeColor = System.Drawing.Color.Navy;
            this.btnSubGrp2.RightBottomText = "";
            this.btnSubGrp2.Size = new System.Drawing.Size(208, 83);
            this.btnSubGrp2.TabIndex = 204;
            this.btnSubGrp2.TagEx = "";
            this.btnSubGrp2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubGrp2.UseVisualStyleBackColor = true;
            this.btnSubGrp2.Click += new System.EventHandler(this.btnSubGrp1_Click_1);
            // 
            // btnSubGrp1
            // 
            this.btnSubGrp1.BackColor = System.Drawing.Color.Transparent;
            this.btnSubGrp1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(167)))), ((int)(((byte)(250)))));
            this.btnSubGrp1.CheckedBaseColor = System.Drawing.Color.Navy;
            this.btnSubGrp1.CheckedForeColor = System.Drawing.Color.White;
            this.btnSubGrp1.DisabledColor = System.Drawing.Color.Gray;
            this.btnSubGrp1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSubGrp1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubGrp1.ForeColor = System.Drawing.Color.Navy;
            this.btnSubGrp1.GradientValue = 30;
            this.btnSubGrp1.LanguageID = "";
            this.btnSubGrp1.LeftBottomCheckedForeColor = System.Drawing.Color.White;
            this.btnSubGrp1.LeftBottomFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubGrp1.LeftBottomForeColor = System.Drawing.Color.Navy;
            this.btnSubGrp1.LeftBottomText = "";
            this.btnSubGrp1.LeftTopCheckedForeColor = System.Drawing.Color.White;
            this.btnSubGrp1.LeftTopFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSubGrp1.LeftTopForeColor = System.Drawing.Color.Navy;
            this.btnSubGrp1.LeftTopText = "";
            this.btnSubGrp1.Location = new System.Drawing.Point(3, 3);
            this.btnSubGrp1.Name = "btnSubGrp1";
            this.btnSubGrp1.PressedSumColor = 30;
            this.btnSubGrp1.Radius = 2;
            this.btnSubGrp1.RightBottomCheckedForeColor = System.Drawing.Color.White;
            this.btnSubGrp1.RightBottomFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubGrp1.RightBottomForeColor = System.Drawing.Color.Navy;
            this.btnSubGrp1.RightBottomText = "";
            this.btnSubGrp1.Size = new System.Drawing.Size(208, 83);
            this.btnSubGrp1.TabIndex = 203;
            this.btnSubGrp1.TagEx = "";
            this.btnSubGrp1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubGrp1.UseVisualStyleBackColor = true;
            this.btnSubGrp1.Click += new System.EventHandler(this.btnSubGrp1_Click_1);
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.ColumnsPerRow = 0;
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Export = false;
            this.posPanel9.Location = new System.Drawing.Point(1003, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Row = 0;
            this.posPanel9.Size = new System.Drawing.Size(17, 682);
            this.posPanel9.TabIndex = 230;
            this.posPanel9.WidthPercent = 0;
            // 
            // posPanel8
            // 
            this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
            this.posPanel8.ColumnsPerRow = 0;
            this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel8.Export = false;
            this.posPanel8.Location = new System.Drawing.Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Row = 0;
            this.posPanel8.Size = new System.Drawing.Size(17, 682);
            this.posPanel8.TabIndex = 229;
            this.posPanel8.WidthPercent = 0;
            // 
            // posPanel4
            // 
            this.posPanel4.ColumnsPerRow = 0;
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posPanel4.Export = false;
            this.posPanel4.Location = new System.Drawing.Point(0, 699);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Row = 0;
            this.posPanel4.Size = new System.Drawing.Size(1020, 17);
            this.posPanel4.TabIndex = 228;
            this.posPanel4.WidthPercent = 0;
            // 
            // posPanel5
            // 
            this.posPanel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel5.BackgroundImage")));
            this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel5.ColumnsPerRow = 0;
            this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel5.Export = false;
            this.posPanel5.Location = new System.Drawing.Point(17, 0);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Row = 0;
            this.posPanel5.Size = new System.Drawing.Size(986, 17);
            this.posPanel5.TabIndex = 3;
            this.posPanel5.WidthPercent = 0;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.ColumnsPerRow = 0;
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Export = false;
            this.posPanel6.Location = new System.Drawing.Point(1003, 0);
            this.posPanel6.Name = "posPanel6";
            this.posPanel6.Row = 0;
            this.posPanel6.Size = new System.Drawing.Size(17, 17);
            this.posPanel6.TabIndex = 1;
            this.posPanel6.WidthPercent = 0;
            // 
            // posPanel7
            // 
            this.posPanel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel7.BackgroundImage")));
            this.posPanel7.ColumnsPerRow = 0;
            this.posPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel7.Export = false;
            this.posPanel7.Location = new System.Drawing.Point(0, 0);
            this.posPanel7.Name = "posPanel7";
            this.posPanel7.Row = 0;
            this.posPanel7.Size = new System.Drawing.Size(17, 17);
            this.posPanel7.TabIndex = 0;
            this.posPanel7.WidthPercent = 0;
            // 
            // pnlCenterTop
            // 
            this.pnlCenterTop.ColumnsPerRow = 0;
            this.pnlCenterTop.Controls.Add(this.posPanel3);
            this.pnlCenterTop.Controls.Add(this.posPanel2);
            this.pnlCenterTop.Controls.Add(this.posPanel1);
            this.pnlCenterTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCenterTop.Export = false;
            this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
            this.pnlCenterTop.Name = "pnlCenterTop";
            this.pnlCenterTop.Row = 0;
            this.pnlCenterTop.Size = new System.Drawing.Size(1020, 17);
            this.pnlCenterTop.TabIndex = 227;
            this.pnlCenterTop.WidthPercent = 0;
            // 
            // posPanel3
            // 
            this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
            this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel3.ColumnsPerRow = 0;
            this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel3.Export = false;
            this.posPanel3.Location = new System.Drawing.Point(17, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Row = 0;
            this.posPanel3.Size = new System.Drawing.Size(986, 17);
            this.posPanel3.TabIndex = 3;
            this.posPanel3.WidthPercent = 0;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.ColumnsPerRow = 0;
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Export = false;
            this.posPanel2.Location = new System.Drawing.Point(1003, 0);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Row = 0;
            this.posPanel2.Size = new System.Drawing.Size(17, 17);
            this.posPanel2.TabIndex = 1;
            this.posPanel2.WidthPercent = 0;
            // 
            // posPanel1
            // 
            this.posPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel1.BackgroundImage")));
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(0, 0);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(17, 17);
            this.posPanel1.TabIndex = 0;
            this.posPanel1.WidthPercent = 0;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.BackgroundImage = global::POPs.OrderResource._05_order_btn_02_on;
            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOK.DisableForeColor = System.Drawing.Color.White;
            this.btnOK.DisableImage = global::POPs.OrderResource._05_order_btn_02_die;
            this.btnOK.Enabled = false;
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.LanguageID = "2251";
            this.btnOK.Location = new System.Drawing.Point(715, 461);
            this.btnOK.MouseDownForeColor = System.Drawing.Color.White;
            this.btnOK.MouseDownImage = global::POPs.OrderResource._05_order_btn_02_off;
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(290, 64);
            this.btnOK.TabIndex = 226;
            this.btnOK.Text = "Finish";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOK.Visible = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.lblMenuName);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 11);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(664, 33);
            this.flowLayoutPanel1.TabIndex = 237;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(169, 29);
            this.label1.TabIndex = 4;
            this.label1.Tag = "1022";
            this.label1.Text = "Combo Menu";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(961, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(59, 34);
            this.btnClose.TabIndex = 331;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label13
            // 
            this.label13.Export = false;
            this.label13.Image = ((System.Drawing.Image)(resources.GetObject("label13.Image")));
            this.label13.IsFlexible = false;
            this.label13.Location = new System.Drawing.Point(954, 10);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(1, 27);
            this.label13.TabIndex = 333;
            // 
            // pbKitmemo
            // 
            this.pbKitmemo.BackColor = System.Drawing.Color.Transparent;
            this.pbKitmemo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbKitmemo.CenterIconX = 1;
            this.pbKitmemo.CenterIconY = 4;
            this.pbKitmemo.DisableBackgroundImage = null;
            this.pbKitmemo.DisableForeColor = System.Drawing.Color.Red;
            this.pbKitmemo.DisableIconImage = global::POPs.IconResource._00_common_icon_kitchenmemo_die;
            this.pbKitmemo.DownBackgroundImage = null;
            this.pbKitmemo.DownForeColor = System.Drawing.Color.White;
            this.pbKitmemo.DownIconImage = global::POPs.IconResource._00_common_icon_kitchenmemo;
            this.pbKitmemo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbKitmemo.ForeColor = System.Drawing.Color.White;
            this.pbKitmemo.IconImage = global::POPs.IconResource._00_common_icon_kitchenmemo;
            this.pbKitmemo.LanguageID = "";
            this.pbKitmemo.Location = new System.Drawing.Point(794, 2);
            this.pbKitmemo.Margin_IconText = 5;
            this.pbKitmemo.Name = "pbKitmemo";
            this.pbKitmemo.Size = new System.Drawing.Size(158, 43);
            this.pbKitmemo.TabIndex = 332;
            this.pbKitmemo.Text = "Kitchen Memo";
            this.pbKitmemo.TextBackColor = System.Drawing.Color.Transparent;
            this.pbKitmemo.TextHeight = 40;
            this.pbKitmemo.TextY = 4;
            this.pbKitmemo.Click += new System.EventHandler(this.pbKitmemo_Click);
            // 
            // F_ORD_SET_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.pbKitmemo);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_ORD_SET_N";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_ORD_SET_Load);
            this.pnlCenter.ResumeLayout(false);
            this.posPanel10.ResumeLayout(false);
            this.tblRightMnuDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRecp)).EndInit();
            this.tblsubgrp.ResumeLayout(false);
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private ZENMETOR.Util.POSLabel lblMenuName;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnOK;
        private POPs.CustomCtrl.ModifierButton btnsubItem28;
        private POPs.CustomCtrl.ModifierButton btnsubItem27;
        private POPs.CustomCtrl.ModifierButton btnsubItem26;
        private POPs.CustomCtrl.ModifierButton btnsubItem25;
        private POPs.CustomCtrl.ModifierButton btnsubItem24;
        private POPs.CustomCtrl.ModifierButton btnsubItem23;
        private POPs.CustomCtrl.ModifierButton btnsubItem22;
        private POPs.CustomCtrl.ModifierButton btnsubItem21;
        private POPs.CustomCtrl.ModifierButton btnsubItem20;
        private POPs.CustomCtrl.ModifierButton btnsubItem19;
        private POPs.CustomCtrl.ModifierButton btnsubItem18;
        private POPs.CustomCtrl.ModifierButton btnsubItem17;
        private POPs.CustomCtrl.ModifierButton btnsubItem16;
        private POPs.CustomCtrl.ModifierButton btnsubItem15;
        private POPs.CustomCtrl.ModifierButton btnsubItem14;
        private POPs.CustomCtrl.ModifierButton btnsubItem13;
        private POPs.CustomCtrl.ModifierButton btnsubItem12;
        private POPs.CustomCtrl.ModifierButton btnsubItem11;
        private POPs.CustomCtrl.ModifierButton btnsubItem10;
        private POPs.CustomCtrl.ModifierButton btnsubItem9;
        private POPs.CustomCtrl.ModifierButton btnsubItem8;
        private POPs.CustomCtrl.ModifierButton btnsubItem7;
        private POPs.CustomCtrl.ModifierButton btnsubItem6;
        private POPs.CustomCtrl.ModifierButton btnsubItem5;
        private POPs.CustomCtrl.ModifierButton btnsubItem4;
        private POPs.CustomCtrl.ModifierButton btnsubItem3;
        private POPs.CustomCtrl.ModifierButton btnsubItem2;
        private POPs.CustomCtrl.ModifierButton btnsubItem1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDeleteComboMenu;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSearch;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnFinish;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPriceChange;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton btnAddSame;
        private ZENMETOR.Util.POSPanel posPanel4;
        private ZENMETOR.Util.POSPanel posPanel5;
        private ZENMETOR.Util.POSPanel posPanel6;
        private ZENMETOR.Util.POSPanel posPanel7;
        private ZENMETOR.Util.POSPanel pnlCenterTop;
        private ZENMETOR.Util.POSPanel posPanel3;
        private ZENMETOR.Util.POSPanel posPanel2;
        private ZENMETOR.Util.POSPanel posPanel1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSubNext;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSubPrev;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnNext;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnPrev;
        private ZENMETOR.Util.POSGrid grdRecp;
        private ZENMETOR.Util.POSTableLayoutPanel tblsubgrp;
        private POPs.CustomCtrl.ModifierSideRadioButton btnSubGrp7;
        private POPs.CustomCtrl.ModifierSideRadioButton btnSubGrp6;
        private POPs.CustomCtrl.ModifierSideRadioButton btnSubGrp5;
        private POPs.CustomCtrl.ModifierSideRadioButton btnSubGrp4;
        private POPs.CustomCtrl.ModifierSideRadioButton btnSubGrp3;
        private POPs.CustomCtrl.ModifierSideRadioButton btnSubGrp2;
        private POPs.CustomCtrl.ModifierSideRadioButton btnSubGrp1;
        private ZENMETOR.Util.PMenuCheckedButton btnQty;
        private ZENMETOR.Util.POSPanel posPanel9;
        private ZENMETOR.Util.POSPanel posPanel8;
        private ZENMETOR.Util.POSPanel posPanel10;
        private ZENMETOR.Util.POSTableLayoutPanel tblRightMnuDetail;        
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSLabel label13;
        private POPs.CustomCtrl.MainSideButton pbKitmemo;
    }
}
