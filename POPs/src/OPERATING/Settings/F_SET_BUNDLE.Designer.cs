using RENRAVEL.CustomControl.Buttons;
namespace POPs.OPERATING.Settings {
    partial class F_SET_BUNDLE {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent() {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_BUNDLE));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.txtBundleQty = new ZENMETOR.Util.POSMaskEdit();
            this.pbbImgButton1 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtInventoryItem = new System.Windows.Forms.TextBox();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.grdMenuRecipe = new ZENMETOR.Util.POSGrid();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnAdd = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnPostingDate = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtBundleDate = new System.Windows.Forms.TextBox();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.label28 = new ZENMETOR.Util.POSLabel();
            this.label29 = new ZENMETOR.Util.POSLabel();
            this.grdBundles = new ZENMETOR.Util.POSGrid();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMenuRecipe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBundles)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(458, 32);
            this.label1.TabIndex = 425;
            this.label1.Tag = "8097";
            this.label1.Text = "Bundle Builder";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.btnClose.TabIndex = 426;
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
            this.btnKeyboard.Location = new System.Drawing.Point(909, 3);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 428;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.txtBundleQty);
            this.pnlCenter.Controls.Add(this.pbbImgButton1);
            this.pnlCenter.Controls.Add(this.txtInventoryItem);
            this.pnlCenter.Controls.Add(this.posLabel5);
            this.pnlCenter.Controls.Add(this.posLabel6);
            this.pnlCenter.Controls.Add(this.grdMenuRecipe);
            this.pnlCenter.Controls.Add(this.posLabel3);
            this.pnlCenter.Controls.Add(this.posLabel4);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.btnDelete);
            this.pnlCenter.Controls.Add(this.btnAdd);
            this.pnlCenter.Controls.Add(this.btnPostingDate);
            this.pnlCenter.Controls.Add(this.txtBundleDate);
            this.pnlCenter.Controls.Add(this.label4);
            this.pnlCenter.Controls.Add(this.label5);
            this.pnlCenter.Controls.Add(this.txtNote);
            this.pnlCenter.Controls.Add(this.label28);
            this.pnlCenter.Controls.Add(this.label29);
            this.pnlCenter.Controls.Add(this.grdBundles);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 427;
            this.pnlCenter.WidthPercent = 0;
            // 
            // txtBundleQty
            // 
            this.txtBundleQty.BackColor = System.Drawing.Color.White;
            this.txtBundleQty.BASDCODE = "";
            this.txtBundleQty.CausesValidation = false;
            this.txtBundleQty.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtBundleQty.ForeColor = System.Drawing.Color.Navy;
            this.txtBundleQty.FORMATSTRING = null;
            this.txtBundleQty.HideSelection = false;
            this.txtBundleQty.Location = new System.Drawing.Point(551, 175);
            this.txtBundleQty.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Min_1;
            this.txtBundleQty.MaxLength = 18;
            this.txtBundleQty.Name = "txtBundleQty";
            this.txtBundleQty.NoEnter = false;
            this.txtBundleQty.Size = new System.Drawing.Size(446, 30);
            this.txtBundleQty.TabIndex = 20104;
            this.txtBundleQty.WordWrap = false;
            this.txtBundleQty.TextChanged += new System.EventHandler(this.txtBundleQty_TextChanged);
            // 
            // pbbImgButton1
            // 
            this.pbbImgButton1.BackColor = System.Drawing.Color.Transparent;
            this.pbbImgButton1.BackgroundImage = NResource.btnRefresh_on;
            this.pbbImgButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbbImgButton1.DisableForeColor = System.Drawing.Color.DimGray;
            this.pbbImgButton1.DisableImage = NResource.btnRefresh_off;
            this.pbbImgButton1.LanguageID = "";
            this.pbbImgButton1.Location = new System.Drawing.Point(491, 41);
            this.pbbImgButton1.MouseDownForeColor = System.Drawing.Color.White;
            this.pbbImgButton1.MouseDownImage = NResource.btnRefresh_click;
            this.pbbImgButton1.Name = "pbbImgButton1";
            this.pbbImgButton1.Size = new System.Drawing.Size(42, 40);
            this.pbbImgButton1.TabIndex = 500;
            this.pbbImgButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbbImgButton1.Click += new System.EventHandler(this.pbbImgButton1_Click);
            // 
            // txtInventoryItem
            // 
            this.txtInventoryItem.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInventoryItem.Location = new System.Drawing.Point(17, 45);
            this.txtInventoryItem.MaxLength = 30;
            this.txtInventoryItem.Name = "txtInventoryItem";
            this.txtInventoryItem.ReadOnly = true;
            this.txtInventoryItem.Size = new System.Drawing.Size(468, 30);
            this.txtInventoryItem.TabIndex = 497;
            // 
            // posLabel5
            // 
            this.posLabel5.Export = false;
            this.posLabel5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel5.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(18, 21);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(303, 21);
            this.posLabel5.TabIndex = 498;
            this.posLabel5.Tag = "1024";
            this.posLabel5.Text = "Inventory Item";
            this.posLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel6
            // 
            this.posLabel6.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel6.Export = false;
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new System.Drawing.Point(9, 31);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(4, 4);
            this.posLabel6.TabIndex = 499;
            // 
            // grdMenuRecipe
            // 
            this.grdMenuRecipe.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdMenuRecipe.AllowEditing = false;
            this.grdMenuRecipe.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdMenuRecipe.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdMenuRecipe.AutoResize = false;
            this.grdMenuRecipe.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdMenuRecipe.BackColor = System.Drawing.Color.White;
            this.grdMenuRecipe.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdMenuRecipe.BRightSearch = false;
            this.grdMenuRecipe.busepos = true;
            this.grdMenuRecipe.ColumnInfo = resources.GetString("grdMenuRecipe.ColumnInfo");
            this.grdMenuRecipe.DropMode = C1.Win.C1FlexGrid.DropModeEnum.Manual;
            this.grdMenuRecipe.Export = false;
            this.grdMenuRecipe.ExtendLastCol = true;
            this.grdMenuRecipe.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdMenuRecipe.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdMenuRecipe.IncludeFilter = false;
            this.grdMenuRecipe.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdMenuRecipe.Location = new System.Drawing.Point(539, 269);
            this.grdMenuRecipe.Name = "grdMenuRecipe";
            this.grdMenuRecipe.RowNumber = 0;
            this.grdMenuRecipe.Rows.Count = 1;
            this.grdMenuRecipe.Rows.DefaultSize = 23;
            this.grdMenuRecipe.Rows.MinSize = 40;
            this.grdMenuRecipe.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdMenuRecipe.SheetName = null;
            this.grdMenuRecipe.ShowSort = false;
            this.grdMenuRecipe.Size = new System.Drawing.Size(458, 363);
            this.grdMenuRecipe.StyleInfo = resources.GetString("grdMenuRecipe.StyleInfo");
            this.grdMenuRecipe.TabIndex = 496;
            this.grdMenuRecipe.TabStop = false;
            this.grdMenuRecipe.Tag = "|5209|7569|8101";
            this.grdMenuRecipe.TagEx = null;
            this.grdMenuRecipe.UseAutoSizeCol = false;
            this.grdMenuRecipe.UserData2 = null;
            this.grdMenuRecipe.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdMenuRecipe.WidthPercent = 0;
            
            this.grdMenuRecipe.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grdMenuRecipe_AfterEdit);
            this.grdMenuRecipe.AfterCollapse += new C1.Win.C1FlexGrid.RowColEventHandler(this.grdMenuRecipe_AfterCollapse);
            this.grdMenuRecipe.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdMenuRecipe_MouseDown);
            this.grdMenuRecipe.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdMenuRecipe_MouseUp);
            // 
            // posLabel3
            // 
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel3.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(552, 151);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(303, 21);
            this.posLabel3.TabIndex = 494;
            this.posLabel3.Tag = "8104";
            this.posLabel3.Text = "Quantity To Bundle";
            this.posLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel4
            // 
            this.posLabel4.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel4.Export = false;
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new System.Drawing.Point(543, 161);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(4, 4);
            this.posLabel4.TabIndex = 495;
            // 
            // posLabel1
            // 
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(23, 92);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(303, 21);
            this.posLabel1.TabIndex = 491;
            this.posLabel1.Tag = "8107";
            this.posLabel1.Text = "Bundle List";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.Navy;
            this.posLabel2.Export = false;
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(14, 101);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 492;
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
            this.btnDown.Location = new System.Drawing.Point(275, 651);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(258, 45);
            this.btnDown.TabIndex = 0;
            this.btnDown.Text = "▼";
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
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
            this.btnUp.Location = new System.Drawing.Point(17, 651);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(258, 45);
            this.btnUp.TabIndex = 1;
            this.btnUp.Text = "▲";
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Enabled = false;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(783, 638);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 490;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackgroundImage = NResource._1btnON_116x58;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.DisableForeColor = System.Drawing.Color.White;
            this.btnDelete.DisableImage = NResource._1btnOFF_116x58;
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDelete.LanguageID = "1160";
            this.btnDelete.Location = new System.Drawing.Point(661, 638);
            this.btnDelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDelete.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(116, 58);
            this.btnDelete.TabIndex = 489;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDelete_MouseClick);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.BackgroundImage = NResource._1btnON_116x58;
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAdd.DisableForeColor = System.Drawing.Color.White;
            this.btnAdd.DisableImage = NResource._1btnOFF_116x58;
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnAdd.LanguageID = "1098";
            this.btnAdd.Location = new System.Drawing.Point(539, 638);
            this.btnAdd.MouseDownForeColor = System.Drawing.Color.White;
            this.btnAdd.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(116, 58);
            this.btnAdd.TabIndex = 488;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "New";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdd.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnNew_MouseClick);
            // 
            // btnPostingDate
            // 
            this.btnPostingDate.BackColor = System.Drawing.Color.Transparent;
            this.btnPostingDate.BackgroundImage = NResource.btnCal_on;
            this.btnPostingDate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPostingDate.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnPostingDate.DisableImage = NResource.btnCal_off;
            this.btnPostingDate.LanguageID = "";
            this.btnPostingDate.Location = new System.Drawing.Point(955, 106);
            this.btnPostingDate.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPostingDate.MouseDownImage = NResource.btnCal_click;
            this.btnPostingDate.Name = "btnPostingDate";
            this.btnPostingDate.Size = new System.Drawing.Size(42, 40);
            this.btnPostingDate.TabIndex = 3;
            this.btnPostingDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPostingDate.Visible = false;
            this.btnPostingDate.Click += new System.EventHandler(this.btnPostingDate_Click);
            // 
            // txtBundleDate
            // 
            this.txtBundleDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.txtBundleDate.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBundleDate.Location = new System.Drawing.Point(551, 116);
            this.txtBundleDate.Name = "txtBundleDate";
            this.txtBundleDate.ReadOnly = true;
            this.txtBundleDate.Size = new System.Drawing.Size(398, 30);
            this.txtBundleDate.TabIndex = 458;
            this.txtBundleDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBundleDate.Visible = false;
            // 
            // label4
            // 
            this.label4.Export = false;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.OrangeRed;
            this.label4.IsFlexible = false;
            this.label4.Location = new System.Drawing.Point(552, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(225, 21);
            this.label4.TabIndex = 430;
            this.label4.Tag = "8106";
            this.label4.Text = "Bundle Date";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Visible = false;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.OrangeRed;
            this.label5.Export = false;
            this.label5.ForeColor = System.Drawing.Color.OrangeRed;
            this.label5.IsFlexible = false;
            this.label5.Location = new System.Drawing.Point(542, 101);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(4, 4);
            this.label5.TabIndex = 431;
            this.label5.Visible = false;
            // 
            // txtNote
            // 
            this.txtNote.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNote.Location = new System.Drawing.Point(551, 232);
            this.txtNote.MaxLength = 30;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(446, 30);
            this.txtNote.TabIndex = 1;
            // 
            // label28
            // 
            this.label28.Export = false;
            this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.IsFlexible = false;
            this.label28.Location = new System.Drawing.Point(552, 208);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(303, 21);
            this.label28.TabIndex = 414;
            this.label28.Tag = "1456";
            this.label28.Text = "Note";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Navy;
            this.label29.Export = false;
            this.label29.ForeColor = System.Drawing.Color.Navy;
            this.label29.IsFlexible = false;
            this.label29.Location = new System.Drawing.Point(543, 218);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(4, 4);
            this.label29.TabIndex = 415;
            // 
            // grdBundles
            // 
            this.grdBundles.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdBundles.AllowEditing = false;
            this.grdBundles.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdBundles.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdBundles.AutoResize = false;
            this.grdBundles.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdBundles.BackColor = System.Drawing.Color.White;
            this.grdBundles.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdBundles.BRightSearch = false;
            this.grdBundles.busepos = true;
            this.grdBundles.ColumnInfo = resources.GetString("grdBundles.ColumnInfo");
            this.grdBundles.DropMode = C1.Win.C1FlexGrid.DropModeEnum.Manual;
            this.grdBundles.Export = false;
            this.grdBundles.ExtendLastCol = true;
            this.grdBundles.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdBundles.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdBundles.IncludeFilter = false;
            this.grdBundles.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdBundles.Location = new System.Drawing.Point(17, 116);
            this.grdBundles.Name = "grdBundles";
            this.grdBundles.RowNumber = 0;
            this.grdBundles.Rows.Count = 1;
            this.grdBundles.Rows.DefaultSize = 23;
            this.grdBundles.Rows.MinSize = 40;
            this.grdBundles.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdBundles.SheetName = null;
            this.grdBundles.ShowSort = false;
            this.grdBundles.Size = new System.Drawing.Size(516, 516);
            this.grdBundles.StyleInfo = resources.GetString("grdBundles.StyleInfo");
            this.grdBundles.TabIndex = 407;
            this.grdBundles.TabStop = false;
            this.grdBundles.Tag = "1919|8099";
            this.grdBundles.TagEx = null;
            this.grdBundles.UseAutoSizeCol = false;
            this.grdBundles.UserData2 = null;
            this.grdBundles.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdBundles.WidthPercent = 0;
            this.grdBundles.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdList_MouseClick);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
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
            // F_SET_BUNDLE
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_BUNDLE";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_BUNDLE_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMenuRecipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBundles)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ZENMETOR.Util.POSLabel label1;
        private System.Windows.Forms.TextBox txtNote;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel label28;
        private ZENMETOR.Util.POSLabel label29;
        private ZENMETOR.Util.POSGrid grdBundles;
        private PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel label5;
        private System.Windows.Forms.TextBox txtBundleDate;
        private PBBImgButton btnPostingDate;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDelete;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnAdd;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
        private PBBImgButton btnDown;
        private PBBImgButton btnUp;

        private ZENMETOR.Util.POSGrid grdMenuRecipe;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSLabel posLabel4;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
        private System.Windows.Forms.TextBox txtInventoryItem;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSLabel posLabel6;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton pbbImgButton1;
        private ZENMETOR.Util.POSMaskEdit txtBundleQty;
    }
}
