namespace POPs.OPERATING.Settings
{
    partial class F_SET_COMBO_GROUPS_NEW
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_COMBO_GROUPS_NEW));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.txtGroupName = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.txtMenuName = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.btnSaveGroup = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdItem = new ZENMETOR.Util.POSGrid();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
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
            this.pnlCenter.Controls.Add(this.txtGroupName);
            this.pnlCenter.Controls.Add(this.posLabel3);
            this.pnlCenter.Controls.Add(this.posLabel4);
            this.pnlCenter.Controls.Add(this.txtMenuName);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.btnSaveGroup);
            this.pnlCenter.Controls.Add(this.grdItem);
            this.pnlCenter.Location = new System.Drawing.Point(6, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(1013, 701);
            this.pnlCenter.TabIndex = 20055;
            // 
            // txtGroupName
            // 
            this.txtGroupName.BASDCODE = "";
            this.txtGroupName.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGroupName.ForeColor = System.Drawing.Color.Black;
            this.txtGroupName.FORMATSTRING = null;
            this.txtGroupName.Location = new System.Drawing.Point(20, 39);
            this.txtGroupName.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Text;
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.NoEnter = false;
            this.txtGroupName.Size = new System.Drawing.Size(259, 33);
            this.txtGroupName.TabIndex = 20069;
            // 
            // posLabel3
            // 
            this.posLabel3.BackColor = System.Drawing.Color.Red;
            this.posLabel3.Location = new System.Drawing.Point(13, 24);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(4, 4);
            this.posLabel3.TabIndex = 20068;
            // 
            // posLabel4
            // 
            this.posLabel4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel4.ForeColor = System.Drawing.Color.Red;
            this.posLabel4.Location = new System.Drawing.Point(17, 15);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(246, 21);
            this.posLabel4.TabIndex = 20067;
            this.posLabel4.Tag = "1031";
            this.posLabel4.Text = "Group Name";
            this.posLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMenuName
            // 
            this.txtMenuName.BASDCODE = "";
            this.txtMenuName.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMenuName.ForeColor = System.Drawing.Color.Black;
            this.txtMenuName.FORMATSTRING = null;
            this.txtMenuName.Location = new System.Drawing.Point(623, 39);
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
            this.posLabel1.Location = new System.Drawing.Point(616, 24);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(4, 4);
            this.posLabel1.TabIndex = 20065;
            // 
            // posLabel2
            // 
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.Location = new System.Drawing.Point(620, 15);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(246, 21);
            this.posLabel2.TabIndex = 20064;
            this.posLabel2.Tag = "6380";
            this.posLabel2.Text = "Search by Menu Item";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSaveGroup
            // 
            this.btnSaveGroup.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSaveGroup.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveGroup.BackgroundImage = NResource._1btnON_116x58;
            this.btnSaveGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSaveGroup.DisableForeColor = System.Drawing.Color.White;
            this.btnSaveGroup.DisableImage = NResource._1btnOFF_116x58;
            this.btnSaveGroup.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSaveGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSaveGroup.LanguageID = "1006";
            this.btnSaveGroup.Location = new System.Drawing.Point(899, 312);
            this.btnSaveGroup.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSaveGroup.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSaveGroup.Name = "btnSaveGroup";
            this.btnSaveGroup.Size = new System.Drawing.Size(107, 65);
            this.btnSaveGroup.TabIndex = 20058;
            this.btnSaveGroup.TabStop = false;
            this.btnSaveGroup.Text = "Save";
            this.btnSaveGroup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSaveGroup.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSaveGroup_MouseClick);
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
            this.grdItem.Location = new System.Drawing.Point(10, 79);
            this.grdItem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdItem.Name = "grdItem";
            this.grdItem.Rows.Count = 1;
            this.grdItem.Rows.DefaultSize = 18;
            this.grdItem.Rows.MinSize = 42;
            this.grdItem.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdItem.Size = new System.Drawing.Size(883, 609);
            this.grdItem.StyleInfo = resources.GetString("grdItem.StyleInfo");
            this.grdItem.TabIndex = 435;
            this.grdItem.Tag = "5844|1562|1683|6085|6073|6086|6427";
            this.grdItem.TagEx = null;
            this.grdItem.UseAutoSizeCol = false;
            this.grdItem.UserData2 = null;
            this.grdItem.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdItem.Click += new System.EventHandler(this.grdItem_Click);
            this.grdItem.DoubleClick += new System.EventHandler(this.grdItem_DoubleClick);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20054;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(913, 1);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(40, 40);
            this.btnKeyboard.TabIndex = 436;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            // F_SET_COMBO_GROUPS_NEW
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_COMBO_GROUPS_NEW";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSGrid grdItem;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSaveGroup;
        private ZENMETOR.Util.POSMaskEdit txtMenuName;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSMaskEdit txtGroupName;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSLabel posLabel4;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
    }
}
