using ZENMETOR.Util;

namespace POPs.OPERATING.Operations
{
    partial class F_OPER_PURCHASE_I_N
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 사용중인 모든 리소스를 정리합니다.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OPER_PURCHASE_I_N));
            this.label1 = new POSLabel();
            this.pnlCenter = new POSPanel();
            this.chkShowAllItems = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.pnlCategory = new POSPanel();
            this.cboRecipeCategory = new System.Windows.Forms.ComboBox();
            this.label28 = new POSLabel();
            this.label29 = new POSLabel();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.Grid1 = new POSGrid();
            this.txtVendor = new System.Windows.Forms.TextBox();
            this.label2 = new POSLabel();
            this.label3 = new POSLabel();
            this.btnVendor = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new POSLabel();
            this.pnlCenter.SuspendLayout();
            this.pnlCategory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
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
            this.label1.Size = new System.Drawing.Size(505, 32);
            this.label1.TabIndex = 349;
            this.label1.Tag = "5004";
            this.label1.Text = "Order Policy";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.chkShowAllItems);
            this.pnlCenter.Controls.Add(this.pnlCategory);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.Grid1);
            this.pnlCenter.Controls.Add(this.txtVendor);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.btnVendor);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 702);
            this.pnlCenter.TabIndex = 351;
            this.pnlCenter.WidthPercent = 0;
            // 
            // chkShowAllItems
            // 
            this.chkShowAllItems.BackColor    = System.Drawing.Color.Transparent;
            this.chkShowAllItems.Checked      = false;
            this.chkShowAllItems.CheckedBackgroundImage = null;
            this.chkShowAllItems.CheckedIcon  = global::POPs.NResource.ChkBtn_on;
            this.chkShowAllItems.CheckState   = System.Windows.Forms.CheckState.Unchecked;
            this.chkShowAllItems.DisableImage = null;
            this.chkShowAllItems.Font         = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowAllItems.ForeColor    = System.Drawing.Color.Navy;
            this.chkShowAllItems.Icon         = global::POPs.NResource.ChkBtn_off;
            this.chkShowAllItems.LanguageID   = "8788";
            this.chkShowAllItems.Location     = new System.Drawing.Point(17, 48);
            this.chkShowAllItems.Name         = "chkShowAllItems";
            this.chkShowAllItems.Size         = new System.Drawing.Size(253, 23);
            this.chkShowAllItems.TabIndex     = 496;
            this.chkShowAllItems.TabStop      = false;
            this.chkShowAllItems.TagEx        = null;
            this.chkShowAllItems.Text         = "Show unassigned items";
            this.chkShowAllItems.TextAlign    = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkShowAllItems.CheckedChanged += new System.EventHandler(this.chkShowAllItems_Click);

            // 
            // pnlCategory
            // 
            this.pnlCategory.ColumnsPerRow = 0;
            this.pnlCategory.Controls.Add(this.cboRecipeCategory);
            this.pnlCategory.Controls.Add(this.label28);
            this.pnlCategory.Controls.Add(this.label29);
            this.pnlCategory.Export = false;
            this.pnlCategory.Location = new System.Drawing.Point(437, 13);
            this.pnlCategory.Name = "pnlCategory";
            this.pnlCategory.Row = 0;
            this.pnlCategory.Size = new System.Drawing.Size(445, 60);
            this.pnlCategory.TabIndex = 495;
            this.pnlCategory.WidthPercent = 0;
            // 
            // cboRecipeCategory
            // 
            this.cboRecipeCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRecipeCategory.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRecipeCategory.FormattingEnabled = true;
            this.cboRecipeCategory.Location = new System.Drawing.Point(154, 15);
            this.cboRecipeCategory.Name = "cboRecipeCategory";
            this.cboRecipeCategory.Size = new System.Drawing.Size(286, 31);
            this.cboRecipeCategory.TabIndex = 454;
            this.cboRecipeCategory.SelectedIndexChanged += new System.EventHandler(this.cboRecipeCategory_SelectedIndexChanged);
            // 
            // label28
            // 
            this.label28.Export = false;
            this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.IsFlexible = false;
            this.label28.Location = new System.Drawing.Point(10, 20);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(140, 21);
            this.label28.TabIndex = 452;
            this.label28.Tag = "5700";
            this.label28.Text = "Inventory Category";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Navy;
            this.label29.Export = false;
            this.label29.IsFlexible = false;
            this.label29.Location = new System.Drawing.Point(1, 29);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(4, 4);
            this.label29.TabIndex = 453;
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = global::POPs.NResource.btnDown_on_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown.DisableImage = global::POPs.NResource.btnDown_off_116x58;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(888, 140);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = global::POPs.NResource.btnDown_click_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(116, 58);
            this.btnDown.TabIndex = 494;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = global::POPs.NResource.btnUp_on_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = global::POPs.NResource.btnUp_off_116x58;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(888, 76);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = global::POPs.NResource.btnUp_click_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(116, 58);
            this.btnUp.TabIndex = 493;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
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
            this.btnSave.Location = new System.Drawing.Point(888, 635);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 492;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // Grid1
            // 
            this.Grid1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.Grid1.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.Grid1.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.Grid1.AutoGenerateColumns = false;
            this.Grid1.AutoResize = false;
            this.Grid1.BackColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.Grid1.BRightSearch = false;
            this.Grid1.ColumnInfo = resources.GetString("Grid1.ColumnInfo");
            this.Grid1.Export = false;
            this.Grid1.ExtendLastCol = true;
            this.Grid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Solid;
            this.Grid1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid1.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            this.Grid1.IncludeFilter = false;
            this.Grid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.Grid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.Grid1.Location = new System.Drawing.Point(17, 76);
            this.Grid1.Margin = new System.Windows.Forms.Padding(0);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowNumber = 0;
            this.Grid1.Rows.Count = 1;
            this.Grid1.Rows.DefaultSize = 18;
            this.Grid1.Rows.MinSize = 42;
            this.Grid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.Grid1.SheetName = null;
            this.Grid1.Size = new System.Drawing.Size(865, 618);
            this.Grid1.StyleInfo = resources.GetString("Grid1.StyleInfo");
            this.Grid1.TabIndex = 466;
            this.Grid1.Tag = "1109|1024|1218|5012|1360|1096|1456";
            this.Grid1.TagEx = null;
            this.Grid1.UseAutoSizeCol = false;
            this.Grid1.UserData2 = null;
            this.Grid1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.Grid1.WidthPercent = 0;
            // 
            // txtVendor
            // 
            this.txtVendor.Enabled = false;
            this.txtVendor.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVendor.Location = new System.Drawing.Point(102, 16);
            this.txtVendor.Name = "txtVendor";
            this.txtVendor.Size = new System.Drawing.Size(265, 30);
            this.txtVendor.TabIndex = 446;
            // 
            // label2
            // 
            this.label2.Export = false;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(29, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 21);
            this.label2.TabIndex = 447;
            this.label2.Tag = "5049";
            this.label2.Text = "Vendor";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Navy;
            this.label3.Export = false;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(20, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(4, 4);
            this.label3.TabIndex = 448;
            // 
            // btnVendor
            // 
            this.btnVendor.BackColor = System.Drawing.Color.Transparent;
            this.btnVendor.BackgroundImage = global::POPs.NResource.btnOn;
            this.btnVendor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnVendor.DisableForeColor = System.Drawing.Color.White;
            this.btnVendor.DisableImage = global::POPs.NResource.btnOff;
            this.btnVendor.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVendor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnVendor.LanguageID = "";
            this.btnVendor.Location = new System.Drawing.Point(373, 15);
            this.btnVendor.MouseDownForeColor = System.Drawing.Color.White;
            this.btnVendor.MouseDownImage = global::POPs.NResource.btnClick;
            this.btnVendor.Name = "btnVendor";
            this.btnVendor.Size = new System.Drawing.Size(42, 31);
            this.btnVendor.TabIndex = 445;
            this.btnVendor.Tag = "";
            this.btnVendor.Text = "...";
            this.btnVendor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnVendor.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnVendor_MouseClick);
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
            this.btnClose.TabIndex = 350;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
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
            this.btnKeyboard.TabIndex = 414;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20054;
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
            // F_OPER_PURCHASE_I_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_OPER_PURCHASE_I_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.pnlCategory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private POSPanel pnlCenter;
        private System.Windows.Forms.Panel pnlTopLine;
        private POSLabel label1;
        private ZENMETOR.Util.POSLabel label17;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.TextBox txtVendor;
        private POSLabel label2;
        private POSLabel label3;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnVendor;
        private POSGrid Grid1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private POSPanel pnlCategory;
        private System.Windows.Forms.ComboBox cboRecipeCategory;
        private POSLabel label28;
        private POSLabel label29;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkShowAllItems;
    }
}
