namespace POPs.ETC
{
    partial class F_SEL_ITEM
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SEL_ITEM));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btngrdDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lstList = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.btngrdUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.rdoMenuCategory = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoPOSMenuGroup = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.grdList = new ZENMETOR.Util.POSGrid();
            this.txtMeminfo = new System.Windows.Forms.TextBox();
            this.pbVirtualKeyboard1 = new ZENMETOR.Util.BASE.PBVirtualKeyboard();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSelect = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posPanel9 = new ZENMETOR.Util.POSPanel();
            this.posPanel8 = new ZENMETOR.Util.POSPanel();
            this.posPanel4 = new ZENMETOR.Util.POSPanel();
            this.posPanel5 = new ZENMETOR.Util.POSPanel();
            this.posPanel6 = new ZENMETOR.Util.POSPanel();
            this.posPanel7 = new ZENMETOR.Util.POSPanel();
            this.pnlCenterTop = new ZENMETOR.Util.POSPanel();
            this.posPanel3 = new ZENMETOR.Util.POSPanel();
            this.posPanel2 = new ZENMETOR.Util.POSPanel();
            this.posPanel10 = new ZENMETOR.Util.POSPanel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstList)).BeginInit();
            this.posPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btngrdDown);
            this.panel1.Controls.Add(this.lstList);
            this.panel1.Controls.Add(this.btngrdUp);
            this.panel1.Controls.Add(this.posPanel1);
            this.panel1.Controls.Add(this.grdList);
            this.panel1.Controls.Add(this.txtMeminfo);
            this.panel1.Location = new System.Drawing.Point(13, 8);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(865, 421);
            this.panel1.TabIndex = 0;
            // 
            // btngrdDown
            // 
            this.btngrdDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btngrdDown.BackColor = System.Drawing.Color.Transparent;
            this.btngrdDown.BackgroundImage = NResource.btnDown_on_116x58;
            this.btngrdDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btngrdDown.DisableImage = NResource.btnDown_off_116x58;
            this.btngrdDown.LanguageID = "";
            this.btngrdDown.Location = new System.Drawing.Point(143, 365);
            this.btngrdDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btngrdDown.MouseDownImage = NResource.btnDown_click_116x58;
            this.btngrdDown.Name = "btngrdDown";
            this.btngrdDown.Size = new System.Drawing.Size(132, 52);
            this.btngrdDown.TabIndex = 359;
            this.btngrdDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btngrdDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btngrdDown_MouseUp);
            // 
            // lstList
            // 
            this.lstList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.lstList.AllowEditing = false;
            this.lstList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.lstList.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.lstList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstList.BackColor = System.Drawing.Color.White;
            this.lstList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.lstList.ColumnInfo = "2,0,0,0,0,115,Columns:0{Visible:False;}\t1{Width:10;Style:\"TextAlign:LeftCenter;\";}\t";
            this.lstList.ExtendLastCol = true;
            this.lstList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.lstList.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstList.Location = new System.Drawing.Point(3, 92);
            this.lstList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lstList.Name = "lstList";
            this.lstList.Rows.Count = 10;
            this.lstList.Rows.DefaultSize = 23;
            this.lstList.Rows.Fixed = 0;
            this.lstList.Rows.MinSize = 44;
            this.lstList.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.lstList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.lstList.ShowSort = false;
            this.lstList.Size = new System.Drawing.Size(272, 266);
            this.lstList.StyleInfo = resources.GetString("lstList.StyleInfo");
            this.lstList.TabIndex = 214;
            this.lstList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.lstList.SelChange += new System.EventHandler(this.lstList_SelChange);
            // 
            // btngrdUp
            // 
            this.btngrdUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btngrdUp.BackColor = System.Drawing.Color.Transparent;
            this.btngrdUp.BackgroundImage = NResource.btnUp_on_116x58;
            this.btngrdUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btngrdUp.DisableImage = NResource.btnUp_off_116x58;
            this.btngrdUp.LanguageID = "";
            this.btngrdUp.Location = new System.Drawing.Point(3, 365);
            this.btngrdUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btngrdUp.MouseDownImage = NResource.btnUp_click_116x58;
            this.btngrdUp.Name = "btngrdUp";
            this.btngrdUp.Size = new System.Drawing.Size(132, 52);
            this.btngrdUp.TabIndex = 358;
            this.btngrdUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btngrdUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btngrdUp_MouseUp);
            // 
            // posPanel1
            // 
            this.posPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.posPanel1.Controls.Add(this.rdoMenuCategory);
            this.posPanel1.Controls.Add(this.rdoPOSMenuGroup);
            this.posPanel1.Location = new System.Drawing.Point(3, 3);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Size = new System.Drawing.Size(272, 51);
            this.posPanel1.TabIndex = 32;
            // 
            // rdoMenuCategory
            // 
            this.rdoMenuCategory.BackColor = System.Drawing.Color.Transparent;
            this.rdoMenuCategory.CheckedBackgroundImage = null;
            this.rdoMenuCategory.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoMenuCategory.CheckedIcon = NResource.Radio_on;
            this.rdoMenuCategory.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rdoMenuCategory.ForeColor = System.Drawing.Color.Navy;
            this.rdoMenuCategory.Icon = NResource.Radio_off;
            this.rdoMenuCategory.LanguageID = "";
            this.rdoMenuCategory.Location = new System.Drawing.Point(143, 3);
            this.rdoMenuCategory.Name = "rdoMenuCategory";
            this.rdoMenuCategory.Size = new System.Drawing.Size(129, 45);
            this.rdoMenuCategory.TabIndex = 34;
            this.rdoMenuCategory.Tag = "";
            this.rdoMenuCategory.Text = "Menu Category";
            this.rdoMenuCategory.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoMenuCategory.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoMenuCategory.UseVisualStyleBackColor = true;
            this.rdoMenuCategory.CheckedChanged += new System.EventHandler(this.rdoMenuCategory_CheckedChanged);
            // 
            // rdoPOSMenuGroup
            // 
            this.rdoPOSMenuGroup.BackColor = System.Drawing.Color.Transparent;
            this.rdoPOSMenuGroup.Checked = true;
            this.rdoPOSMenuGroup.CheckedBackgroundImage = null;
            this.rdoPOSMenuGroup.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoPOSMenuGroup.CheckedIcon = NResource.Radio_on;
            this.rdoPOSMenuGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rdoPOSMenuGroup.ForeColor = System.Drawing.Color.Navy;
            this.rdoPOSMenuGroup.Icon = NResource.Radio_off;
            this.rdoPOSMenuGroup.LanguageID = "";
            this.rdoPOSMenuGroup.Location = new System.Drawing.Point(0, 3);
            this.rdoPOSMenuGroup.Name = "rdoPOSMenuGroup";
            this.rdoPOSMenuGroup.Size = new System.Drawing.Size(137, 45);
            this.rdoPOSMenuGroup.TabIndex = 33;
            this.rdoPOSMenuGroup.TabStop = true;
            this.rdoPOSMenuGroup.Tag = "";
            this.rdoPOSMenuGroup.Text = "POS Menu Group";
            this.rdoPOSMenuGroup.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoPOSMenuGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoPOSMenuGroup.UseVisualStyleBackColor = true;
            this.rdoPOSMenuGroup.CheckedChanged += new System.EventHandler(this.rdoPOSMenuGroup_CheckedChanged);
            // 
            // grdList
            // 
            this.grdList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdList.AllowEditing = false;
            this.grdList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdList.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdList.BackColor = System.Drawing.Color.White;
            this.grdList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdList.BRightSearch = true;
            this.grdList.busepos = true;
            this.grdList.ColumnInfo = resources.GetString("grdList.ColumnInfo");
            this.grdList.ExtendLastCol = true;
            this.grdList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdList.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdList.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdList.Location = new System.Drawing.Point(281, 6);
            this.grdList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdList.Name = "grdList";
            this.grdList.Rows.Count = 1;
            this.grdList.Rows.DefaultSize = 18;
            this.grdList.Rows.MinSize = 49;
            this.grdList.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdList.Size = new System.Drawing.Size(581, 411);
            this.grdList.StyleInfo = resources.GetString("grdList.StyleInfo");
            this.grdList.TabIndex = 20;
            this.grdList.Tag = "5357|1109|1103|1104";
            this.grdList.TagEx = null;
            this.grdList.UseAutoSizeCol = false;
            this.grdList.UserData2 = null;
            this.grdList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdList.DoubleClick += new System.EventHandler(this.grdList_DoubleClick);
            // 
            // txtMeminfo
            // 
            this.txtMeminfo.BackColor = System.Drawing.Color.White;
            this.txtMeminfo.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.txtMeminfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtMeminfo.Location = new System.Drawing.Point(3, 56);
            this.txtMeminfo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtMeminfo.Name = "txtMeminfo";
            this.txtMeminfo.Size = new System.Drawing.Size(272, 33);
            this.txtMeminfo.TabIndex = 0;
            this.txtMeminfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMeminfo.TextChanged += new System.EventHandler(this.txtMeminfo_TextChanged);
            this.txtMeminfo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMeminfo_KeyPress);
            // 
            // pbVirtualKeyboard1
            // 
            this.pbVirtualKeyboard1.BackColor = System.Drawing.Color.Transparent;
            this.pbVirtualKeyboard1.BackgroundImage = R_Resource.KeyboardBack;
            this.pbVirtualKeyboard1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbVirtualKeyboard1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbVirtualKeyboard1.Location = new System.Drawing.Point(13, 436);
            this.pbVirtualKeyboard1.Name = "pbVirtualKeyboard1";
            this.pbVirtualKeyboard1.Size = new System.Drawing.Size(988, 271);
            this.pbVirtualKeyboard1.TabIndex = 146;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 29);
            this.label1.TabIndex = 148;
            this.label1.Tag = "5360";
            this.label1.Text = "Item Search";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.Controls.Add(this.panel1);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnSelect);
            this.pnlCenter.Controls.Add(this.pbVirtualKeyboard1);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Location = new System.Drawing.Point(7, 42);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(1010, 719);
            this.pnlCenter.TabIndex = 149;
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = NResource.btnDown_on_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown.DisableImage = NResource.btnDown_off_116x58;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(880, 367);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource.btnDown_click_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(116, 58);
            this.btnDown.TabIndex = 361;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseUp);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = NResource.btnUp_on_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = NResource.btnUp_off_116x58;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(880, 302);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource.btnUp_click_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(116, 58);
            this.btnUp.TabIndex = 360;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseUp);
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnSelect.BackgroundImage = NResource._1btnON_116x58;
            this.btnSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelect.DisableForeColor = System.Drawing.Color.White;
            this.btnSelect.DisableImage = NResource._1btnOFF_116x58;
            this.btnSelect.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSelect.LanguageID = "1125";
            this.btnSelect.Location = new System.Drawing.Point(880, 14);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelect.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSelect.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(116, 58);
            this.btnSelect.TabIndex = 408;
            this.btnSelect.Text = "Select";
            this.btnSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Location = new System.Drawing.Point(993, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Size = new System.Drawing.Size(17, 685);
            this.posPanel9.TabIndex = 3;
            // 
            // posPanel8
            // 
            this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
            this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel8.Location = new System.Drawing.Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Size = new System.Drawing.Size(17, 685);
            this.posPanel8.TabIndex = 2;
            // 
            // posPanel4
            // 
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posPanel4.Location = new System.Drawing.Point(0, 702);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Size = new System.Drawing.Size(1010, 17);
            this.posPanel4.TabIndex = 1;
            // 
            // posPanel5
            // 
            this.posPanel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel5.BackgroundImage")));
            this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel5.Location = new System.Drawing.Point(17, 0);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Size = new System.Drawing.Size(976, 17);
            this.posPanel5.TabIndex = 3;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Location = new System.Drawing.Point(993, 0);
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
            this.pnlCenterTop.Controls.Add(this.posPanel10);
            this.pnlCenterTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
            this.pnlCenterTop.Name = "pnlCenterTop";
            this.pnlCenterTop.Size = new System.Drawing.Size(1010, 17);
            this.pnlCenterTop.TabIndex = 0;
            // 
            // posPanel3
            // 
            this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
            this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel3.Location = new System.Drawing.Point(17, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Size = new System.Drawing.Size(976, 17);
            this.posPanel3.TabIndex = 3;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Location = new System.Drawing.Point(993, 0);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Size = new System.Drawing.Size(17, 17);
            this.posPanel2.TabIndex = 1;
            // 
            // posPanel10
            // 
            this.posPanel10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel10.BackgroundImage")));
            this.posPanel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel10.Location = new System.Drawing.Point(0, 0);
            this.posPanel10.Name = "posPanel10";
            this.posPanel10.Size = new System.Drawing.Size(17, 17);
            this.posPanel10.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(970, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(51, 42);
            this.btnClose.TabIndex = 150;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_SEL_ITEM
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "F_SEL_ITEM";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SEL_ITEM_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstList)).EndInit();
            this.posPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtMeminfo;
        private ZENMETOR.Util.POSGrid grdList;
        private C1.Win.C1FlexGrid.C1FlexGrid lstList;
        private ZENMETOR.Util.POSPanel posPanel1;
        private ZENMETOR.Util.BASE.PBVirtualKeyboard pbVirtualKeyboard1;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSPanel posPanel9;
        private ZENMETOR.Util.POSPanel posPanel8;
        private ZENMETOR.Util.POSPanel posPanel4;
        private ZENMETOR.Util.POSPanel posPanel5;
        private ZENMETOR.Util.POSPanel posPanel6;
        private ZENMETOR.Util.POSPanel posPanel7;
        private ZENMETOR.Util.POSPanel pnlCenterTop;
        private ZENMETOR.Util.POSPanel posPanel3;
        private ZENMETOR.Util.POSPanel posPanel2;
        private ZENMETOR.Util.POSPanel posPanel10;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btngrdDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btngrdUp;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSelect;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoMenuCategory;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoPOSMenuGroup;
    }
}
