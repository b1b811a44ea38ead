namespace POPs.OPERATING.Settings
{
    partial class F_SET_COMBO_GROUPS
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_COMBO_GROUPS));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.txtMenuName = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.txtGroupName = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnEditGroup = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdItemCategory = new ZENMETOR.Util.POSGrid();
            this.btnNewGroup = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdItem = new ZENMETOR.Util.POSGrid();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.txtMenuName);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.txtGroupName);
            this.pnlCenter.Controls.Add(this.posLabel3);
            this.pnlCenter.Controls.Add(this.posLabel4);
            this.pnlCenter.Controls.Add(this.btnDelete);
            this.pnlCenter.Controls.Add(this.btnEditGroup);
            this.pnlCenter.Controls.Add(this.grdItemCategory);
            this.pnlCenter.Controls.Add(this.btnNewGroup);
            this.pnlCenter.Controls.Add(this.grdItem);
            this.pnlCenter.Location = new System.Drawing.Point(6, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(1013, 701);
            this.pnlCenter.TabIndex = 20055;
            // 
            // txtMenuName
            // 
            this.txtMenuName.BASDCODE = "";
            this.txtMenuName.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMenuName.ForeColor = System.Drawing.Color.Black;
            this.txtMenuName.FORMATSTRING = null;
            this.txtMenuName.Location = new System.Drawing.Point(292, 39);
            this.txtMenuName.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Text;
            this.txtMenuName.Name = "txtMenuName";
            this.txtMenuName.NoEnter = false;
            this.txtMenuName.Size = new System.Drawing.Size(259, 33);
            this.txtMenuName.TabIndex = 20066;
            this.txtMenuName.TextChanged += new System.EventHandler(this.txtMenuName_TextChanged);
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.Navy;
            this.posLabel1.Location = new System.Drawing.Point(285, 24);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(4, 4);
            this.posLabel1.TabIndex = 20065;
            // 
            // posLabel2
            // 
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.Location = new System.Drawing.Point(289, 15);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(246, 21);
            this.posLabel2.TabIndex = 20064;
            this.posLabel2.Tag = "1103";
            this.posLabel2.Text = "Menu Name";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtGroupName
            // 
            this.txtGroupName.BASDCODE = "";
            this.txtGroupName.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGroupName.ForeColor = System.Drawing.Color.Black;
            this.txtGroupName.FORMATSTRING = null;
            this.txtGroupName.Location = new System.Drawing.Point(10, 39);
            this.txtGroupName.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Text;
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.NoEnter = false;
            this.txtGroupName.Size = new System.Drawing.Size(259, 33);
            this.txtGroupName.TabIndex = 20063;
            this.txtGroupName.TextChanged += new System.EventHandler(this.txtGroupName_TextChanged);
            // 
            // posLabel3
            // 
            this.posLabel3.BackColor = System.Drawing.Color.Navy;
            this.posLabel3.Location = new System.Drawing.Point(3, 24);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(4, 4);
            this.posLabel3.TabIndex = 20062;
            // 
            // posLabel4
            // 
            this.posLabel4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel4.ForeColor = System.Drawing.Color.Navy;
            this.posLabel4.Location = new System.Drawing.Point(7, 15);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(246, 21);
            this.posLabel4.TabIndex = 20061;
            this.posLabel4.Tag = "1031";
            this.posLabel4.Text = "Group Name";
            this.posLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.btnDelete.Location = new System.Drawing.Point(894, 383);
            this.btnDelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDelete.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(107, 65);
            this.btnDelete.TabIndex = 20060;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDelete_MouseClick);
            // 
            // btnEditGroup
            // 
            this.btnEditGroup.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEditGroup.BackColor = System.Drawing.Color.Transparent;
            this.btnEditGroup.BackgroundImage = NResource._1btnON_116x58;
            this.btnEditGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEditGroup.DisableForeColor = System.Drawing.Color.White;
            this.btnEditGroup.DisableImage = NResource._1btnOFF_116x58;
            this.btnEditGroup.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnEditGroup.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnEditGroup.LanguageID = "7420";
            this.btnEditGroup.Location = new System.Drawing.Point(894, 312);
            this.btnEditGroup.MouseDownForeColor = System.Drawing.Color.White;
            this.btnEditGroup.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnEditGroup.Name = "btnEditGroup";
            this.btnEditGroup.Size = new System.Drawing.Size(107, 65);
            this.btnEditGroup.TabIndex = 20058;
            this.btnEditGroup.TabStop = false;
            this.btnEditGroup.Text = "Edit Group";
            this.btnEditGroup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEditGroup.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnEditGroup_MouseClick);
            // 
            // grdItemCategory
            // 
            this.grdItemCategory.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdItemCategory.AllowEditing = false;
            this.grdItemCategory.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdItemCategory.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdItemCategory.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdItemCategory.BackColor = System.Drawing.Color.White;
            this.grdItemCategory.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdItemCategory.BRightSearch = false;
            this.grdItemCategory.busepos = true;
            this.grdItemCategory.ColumnInfo = resources.GetString("grdItemCategory.ColumnInfo");
            this.grdItemCategory.ExtendLastCol = true;
            this.grdItemCategory.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdItemCategory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdItemCategory.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdItemCategory.Location = new System.Drawing.Point(10, 79);
            this.grdItemCategory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdItemCategory.Name = "grdItemCategory";
            this.grdItemCategory.Rows.Count = 1;
            this.grdItemCategory.Rows.DefaultSize = 18;
            this.grdItemCategory.Rows.MinSize = 42;
            this.grdItemCategory.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdItemCategory.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdItemCategory.Size = new System.Drawing.Size(259, 609);
            this.grdItemCategory.StyleInfo = resources.GetString("grdItemCategory.StyleInfo");
            this.grdItemCategory.TabIndex = 20051;
            this.grdItemCategory.Tag = "1031";
            this.grdItemCategory.TagEx = null;
            this.grdItemCategory.UseAutoSizeCol = false;
            this.grdItemCategory.UserData2 = null;
            this.grdItemCategory.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdItemCategory.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdItemCategory_MouseDown);
            // 
            // btnNewGroup
            // 
            this.btnNewGroup.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnNewGroup.BackColor = System.Drawing.Color.Transparent;
            this.btnNewGroup.BackgroundImage = NResource._1btnON_116x58;
            this.btnNewGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNewGroup.DisableForeColor = System.Drawing.Color.White;
            this.btnNewGroup.DisableImage = NResource._1btnOFF_116x58;
            this.btnNewGroup.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnNewGroup.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnNewGroup.LanguageID = "7417";
            this.btnNewGroup.Location = new System.Drawing.Point(894, 241);
            this.btnNewGroup.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNewGroup.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnNewGroup.Name = "btnNewGroup";
            this.btnNewGroup.Size = new System.Drawing.Size(107, 65);
            this.btnNewGroup.TabIndex = 20044;
            this.btnNewGroup.TabStop = false;
            this.btnNewGroup.Text = "New Group";
            this.btnNewGroup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNewGroup.Click += new System.EventHandler(this.btnNewGroup_Click);
            // 
            // grdItem
            // 
            this.grdItem.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdItem.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdItem.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdItem.BackColor = System.Drawing.Color.White;
            this.grdItem.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdItem.BRightSearch = false;
            this.grdItem.ColumnInfo = resources.GetString("grdItem.ColumnInfo");
            this.grdItem.ExtendLastCol = true;
            this.grdItem.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdItem.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdItem.Location = new System.Drawing.Point(275, 79);
            this.grdItem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdItem.Name = "grdItem";
            this.grdItem.Rows.Count = 1;
            this.grdItem.Rows.DefaultSize = 18;
            this.grdItem.Rows.MinSize = 42;
            this.grdItem.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdItem.Size = new System.Drawing.Size(607, 609);
            this.grdItem.StyleInfo = resources.GetString("grdItem.StyleInfo");
            this.grdItem.TabIndex = 435;
            this.grdItem.Tag = "1562|1683|6085|6073|6086|6427";
            this.grdItem.TagEx = null;
            this.grdItem.UseAutoSizeCol = false;
            this.grdItem.UserData2 = null;
            this.grdItem.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdItem.Click += new System.EventHandler(this.grdItem_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20054;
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
            this.btnClose.TabIndex = 342;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label17
            // 
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(729, 32);
            this.label1.TabIndex = 341;
            this.label1.Tag = "7416";
            this.label1.Text = "Combo Predefined Groups";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_SET_COMBO_GROUPS
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_COMBO_GROUPS";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNewGroup;
        private ZENMETOR.Util.POSGrid grdItem;
        private ZENMETOR.Util.POSGrid grdItemCategory;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnEditGroup;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDelete;
        private ZENMETOR.Util.POSMaskEdit txtGroupName;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSLabel posLabel4;
        private ZENMETOR.Util.POSMaskEdit txtMenuName;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
    }
}
