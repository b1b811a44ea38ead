namespace POPs.Settle
{
    partial class F_COMBINE_LIST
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

        #region 구성 요소 디자이너에서 생성된 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_COMBINE_LIST));
            this.lbl_FCaption = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grdCombine = new ZENMETOR.Util.POSGrid();
            this.btnClear = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdOrderH = new ZENMETOR.Util.POSGrid();
            this.btnDOWN3 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUP3 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnCombine = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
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
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.posPanel10 = new ZENMETOR.Util.POSPanel();
            this.posPanel15 = new ZENMETOR.Util.POSPanel();
            this.posPanel14 = new ZENMETOR.Util.POSPanel();
            this.posClock1 = new ZENMETOR.Util.POSClock();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.chkPrint = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnSelect = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCombine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrderH)).BeginInit();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.posPanel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_FCaption
            // 
            this.lbl_FCaption.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FCaption.Export = false;
            this.lbl_FCaption.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lbl_FCaption.ForeColor = System.Drawing.Color.White;
            this.lbl_FCaption.Location = new System.Drawing.Point(12, 6);
            this.lbl_FCaption.Name = "lbl_FCaption";
            this.lbl_FCaption.Size = new System.Drawing.Size(315, 32);
            this.lbl_FCaption.TabIndex = 333;
            this.lbl_FCaption.Tag = "6018";
            this.lbl_FCaption.Text = "Order List";
            this.lbl_FCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnSelect);
            this.pnlCenter.Controls.Add(this.tableLayoutPanel1);
            this.pnlCenter.Controls.Add(this.btnClear);
            this.pnlCenter.Controls.Add(this.grdOrderH);
            this.pnlCenter.Controls.Add(this.btnDOWN3);
            this.pnlCenter.Controls.Add(this.btnUP3);
            this.pnlCenter.Controls.Add(this.btnCombine);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(5, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1013, 710);
            this.pnlCenter.TabIndex = 334;
            this.pnlCenter.WidthPercent = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grdCombine, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(613, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(299, 668);
            this.tableLayoutPanel1.TabIndex = 507;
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
            this.grdCombine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCombine.Export = false;
            this.grdCombine.ExtendLastCol = true;
            this.grdCombine.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdCombine.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCombine.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grdCombine.IncludeFilter = false;
            this.grdCombine.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdCombine.Location = new System.Drawing.Point(2, 2);
            this.grdCombine.Margin = new System.Windows.Forms.Padding(0);
            this.grdCombine.Name = "grdCombine";
            this.grdCombine.RowNumber = 0;
            this.grdCombine.Rows.Count = 1;
            this.grdCombine.Rows.DefaultSize = 18;
            this.grdCombine.Rows.MinSize = 30;
            this.grdCombine.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdCombine.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdCombine.ShowSort = false;
            this.grdCombine.Size = new System.Drawing.Size(295, 664);
            this.grdCombine.StyleInfo = resources.GetString("grdCombine.StyleInfo");
            this.grdCombine.TabIndex = 201;
            this.grdCombine.Tag = "1344|1013|1218";
            this.grdCombine.TagEx = null;
            this.grdCombine.UseAutoSizeCol = false;
            this.grdCombine.UserData2 = null;
            this.grdCombine.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdCombine.WidthPercent = 0;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.BackgroundImage = global::POPs.NResource.btnOn;
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.DisableForeColor = System.Drawing.Color.White;
            this.btnClear.DisableImage = global::POPs.NResource.btnOff;
            this.btnClear.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnClear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnClear.LanguageID = "6137";
            this.btnClear.Location = new System.Drawing.Point(919, 318);
            this.btnClear.MouseDownForeColor = System.Drawing.Color.White;
            this.btnClear.MouseDownImage = global::POPs.NResource.btnClick;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(85, 75);
            this.btnClear.TabIndex = 360;
            this.btnClear.Tag = "";
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // grdOrderH
            // 
            this.grdOrderH.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdOrderH.AllowEditing = false;
            this.grdOrderH.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdOrderH.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdOrderH.BackColor = System.Drawing.Color.White;
            this.grdOrderH.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdOrderH.BRightSearch = false;
            this.grdOrderH.ColumnInfo = resources.GetString("grdOrderH.ColumnInfo");
            this.grdOrderH.Export = false;
            this.grdOrderH.ExtendLastCol = true;
            this.grdOrderH.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdOrderH.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdOrderH.IncludeFilter = false;
            this.grdOrderH.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdOrderH.Location = new System.Drawing.Point(19, 19);
            this.grdOrderH.Name = "grdOrderH";
            this.grdOrderH.RowNumber = 0;
            this.grdOrderH.Rows.Count = 14;
            this.grdOrderH.Rows.DefaultSize = 23;
            this.grdOrderH.Rows.MinSize = 30;
            this.grdOrderH.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.grdOrderH.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdOrderH.Size = new System.Drawing.Size(588, 668);
            this.grdOrderH.StyleInfo = resources.GetString("grdOrderH.StyleInfo");
            this.grdOrderH.TabIndex = 359;
            this.grdOrderH.Tag = "|1550|1937|1183|1287|1868";
            this.grdOrderH.TagEx = null;
            this.grdOrderH.UseAutoSizeCol = false;
            this.grdOrderH.UserData2 = null;
            this.grdOrderH.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdOrderH.WidthPercent = 0;
            this.grdOrderH.Click += new System.EventHandler(this.grdOrderH_Click);
            // 
            // btnDOWN3
            // 
            this.btnDOWN3.BackColor = System.Drawing.Color.Transparent;
            this.btnDOWN3.BackgroundImage = global::POPs.NResource.btnDown_on_png;
            this.btnDOWN3.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDOWN3.DisableImage = global::POPs.NResource.btnDown_off_png;
            this.btnDOWN3.LanguageID = "";
            this.btnDOWN3.Location = new System.Drawing.Point(919, 480);
            this.btnDOWN3.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDOWN3.MouseDownImage = global::POPs.NResource.btnDown_click;
            this.btnDOWN3.Name = "btnDOWN3";
            this.btnDOWN3.Size = new System.Drawing.Size(85, 75);
            this.btnDOWN3.TabIndex = 358;
            this.btnDOWN3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDOWN3.Click += new System.EventHandler(this.btnDOWN3_Click);
            // 
            // btnUP3
            // 
            this.btnUP3.BackColor = System.Drawing.Color.Transparent;
            this.btnUP3.BackgroundImage = global::POPs.NResource.btnUp_on;
            this.btnUP3.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUP3.DisableImage = global::POPs.NResource.btnUp_off;
            this.btnUP3.LanguageID = "";
            this.btnUP3.Location = new System.Drawing.Point(919, 399);
            this.btnUP3.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUP3.MouseDownImage = global::POPs.NResource.btnUp_click;
            this.btnUP3.Name = "btnUP3";
            this.btnUP3.Size = new System.Drawing.Size(85, 75);
            this.btnUP3.TabIndex = 357;
            this.btnUP3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUP3.Click += new System.EventHandler(this.btnUP3_Click);
            // 
            // btnCombine
            // 
            this.btnCombine.BackColor = System.Drawing.Color.Transparent;
            this.btnCombine.BackgroundImage = global::POPs.NResource.btnOn;
            this.btnCombine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCombine.DisableForeColor = System.Drawing.Color.White;
            this.btnCombine.DisableImage = global::POPs.NResource.btnOff;
            this.btnCombine.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnCombine.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnCombine.LanguageID = "1553";
            this.btnCombine.Location = new System.Drawing.Point(919, 156);
            this.btnCombine.MouseDownForeColor = System.Drawing.Color.White;
            this.btnCombine.MouseDownImage = global::POPs.NResource.btnClick;
            this.btnCombine.Name = "btnCombine";
            this.btnCombine.Size = new System.Drawing.Size(85, 75);
            this.btnCombine.TabIndex = 307;
            this.btnCombine.Tag = "";
            this.btnCombine.Text = "Combine";
            this.btnCombine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCombine.Click += new System.EventHandler(this.btnCombine_Click);
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.ColumnsPerRow = 0;
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Export = false;
            this.posPanel9.Location = new System.Drawing.Point(996, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Row = 0;
            this.posPanel9.Size = new System.Drawing.Size(17, 676);
            this.posPanel9.TabIndex = 3;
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
            this.posPanel8.Size = new System.Drawing.Size(17, 676);
            this.posPanel8.TabIndex = 2;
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
            this.posPanel4.Location = new System.Drawing.Point(0, 693);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Row = 0;
            this.posPanel4.Size = new System.Drawing.Size(1013, 17);
            this.posPanel4.TabIndex = 1;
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
            this.posPanel5.Size = new System.Drawing.Size(979, 17);
            this.posPanel5.TabIndex = 3;
            this.posPanel5.WidthPercent = 0;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.ColumnsPerRow = 0;
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Export = false;
            this.posPanel6.Location = new System.Drawing.Point(996, 0);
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
            this.pnlCenterTop.Size = new System.Drawing.Size(1013, 17);
            this.pnlCenterTop.TabIndex = 0;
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
            this.posPanel3.Size = new System.Drawing.Size(979, 17);
            this.posPanel3.TabIndex = 3;
            this.posPanel3.WidthPercent = 0;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.ColumnsPerRow = 0;
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Export = false;
            this.posPanel2.Location = new System.Drawing.Point(996, 0);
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
            // label3
            // 
            this.label3.Export = false;
            this.label3.Image = ((System.Drawing.Image)(resources.GetObject("label3.Image")));
            this.label3.Location = new System.Drawing.Point(950, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1, 27);
            this.label3.TabIndex = 342;
            // 
            // posPanel10
            // 
            this.posPanel10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel10.BackgroundImage")));
            this.posPanel10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel10.ColumnsPerRow = 0;
            this.posPanel10.Controls.Add(this.posPanel15);
            this.posPanel10.Controls.Add(this.posPanel14);
            this.posPanel10.Controls.Add(this.posClock1);
            this.posPanel10.Export = false;
            this.posPanel10.Location = new System.Drawing.Point(608, 7);
            this.posPanel10.Name = "posPanel10";
            this.posPanel10.Row = 0;
            this.posPanel10.Size = new System.Drawing.Size(245, 37);
            this.posPanel10.TabIndex = 341;
            this.posPanel10.WidthPercent = 0;
            // 
            // posPanel15
            // 
            this.posPanel15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel15.BackgroundImage")));
            this.posPanel15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel15.ColumnsPerRow = 0;
            this.posPanel15.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel15.Export = false;
            this.posPanel15.Location = new System.Drawing.Point(232, 0);
            this.posPanel15.Name = "posPanel15";
            this.posPanel15.Row = 0;
            this.posPanel15.Size = new System.Drawing.Size(13, 37);
            this.posPanel15.TabIndex = 207;
            this.posPanel15.WidthPercent = 0;
            // 
            // posPanel14
            // 
            this.posPanel14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel14.BackgroundImage")));
            this.posPanel14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel14.ColumnsPerRow = 0;
            this.posPanel14.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel14.Export = false;
            this.posPanel14.Location = new System.Drawing.Point(0, 0);
            this.posPanel14.Name = "posPanel14";
            this.posPanel14.Row = 0;
            this.posPanel14.Size = new System.Drawing.Size(13, 37);
            this.posPanel14.TabIndex = 206;
            this.posPanel14.WidthPercent = 0;
            // 
            // posClock1
            // 
            this.posClock1.AutoSize = true;
            this.posClock1.BackColor = System.Drawing.Color.Transparent;
            this.posClock1.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.posClock1.ForeColor = System.Drawing.Color.White;
            this.posClock1.Location = new System.Drawing.Point(19, 4);
            this.posClock1.Name = "posClock1";
            this.posClock1.Size = new System.Drawing.Size(202, 27);
            this.posClock1.TabIndex = 303;
            this.posClock1.Text = "1/10/2021     12:34 PM";
            this.posClock1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.posClock1.UseCompatibleTextRendering = true;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(959, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(59, 34);
            this.btnClose.TabIndex = 340;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // chkPrint
            // 
            this.chkPrint.BackColor = System.Drawing.Color.Transparent;
            this.chkPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkPrint.BackgroundImage")));
            this.chkPrint.Checked = false;
            this.chkPrint.CheckedBackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkPrint.CheckedBackgroundImage")));
            this.chkPrint.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkPrint.CheckedIcon")));
            this.chkPrint.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkPrint.DisableImage = null;
            this.chkPrint.ForeColor = System.Drawing.Color.White;
            this.chkPrint.Icon = ((System.Drawing.Image)(resources.GetObject("chkPrint.Icon")));
            this.chkPrint.LanguageID = "7961";
            this.chkPrint.Location = new System.Drawing.Point(861, 4);
            this.chkPrint.Margin = new System.Windows.Forms.Padding(0);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Size = new System.Drawing.Size(86, 43);
            this.chkPrint.TabIndex = 343;
            this.chkPrint.TagEx = null;
            this.chkPrint.Text = "Order Print";
            this.chkPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnSelect.BackgroundImage = global::POPs.NResource.btnOn;
            this.btnSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelect.DisableForeColor = System.Drawing.Color.White;
            this.btnSelect.DisableImage = global::POPs.NResource.btnOff;
            this.btnSelect.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSelect.LanguageID = "7962";
            this.btnSelect.Location = new System.Drawing.Point(919, 237);
            this.btnSelect.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSelect.MouseDownImage = global::POPs.NResource.btnClick;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(85, 75);
            this.btnSelect.TabIndex = 508;
            this.btnSelect.Tag = "";
            this.btnSelect.Text = "Select Orders";
            this.btnSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // F_COMBINE_LIST
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.chkPrint);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.posPanel10);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lbl_FCaption);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_COMBINE_LIST";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_COMBINE_LIST_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.F_COMBINE_LIST_KeyPress);
            this.pnlCenter.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCombine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrderH)).EndInit();
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.posPanel10.ResumeLayout(false);
            this.posPanel10.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private ZENMETOR.Util.POSLabel lbl_FCaption;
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
        private ZENMETOR.Util.POSPanel posPanel1;
        private ZENMETOR.Util.POSClock posClock1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSPanel posPanel10;
        private ZENMETOR.Util.POSPanel posPanel15;
        private ZENMETOR.Util.POSPanel posPanel14;
        private ZENMETOR.Util.POSLabel label3;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnCombine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUP3;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDOWN3;
        private ZENMETOR.Util.POSGrid grdOrderH;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnClear;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ZENMETOR.Util.POSGrid grdCombine;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPrint;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSelect;
    }
}
