using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using System.Drawing;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    partial class F_SET_MenuTree_MENU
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_MenuTree_MENU));
            this.pnlCenter = new POSPanel();
            this.btnUp = new PBBImgButton();
            this.btnDown = new PBBImgButton();
            this.btnUpload = new PBBImgButton();
            this.grdItem = new POSGrid();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.btnClose = new PBIconButton();
            this.btnKeyboard = new PBBImgButton();
            this.label17 = new POSLabel();
            this.label1 = new POSLabel();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlCenter.BackColor = Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUpload);
            this.pnlCenter.Controls.Add(this.grdItem);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new Point(6, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new Size(722, 653);
            this.pnlCenter.TabIndex = 20055;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnUp
            // 
            this.btnUp.BackColor = Color.Transparent;
            this.btnUp.BackgroundImage = NResource.btnUp_on_116x58;
            this.btnUp.DisableForeColor = Color.DimGray;
            this.btnUp.DisableImage = NResource.btnUp_off_116x58;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new Point(152, 592);
            this.btnUp.Margin = new Padding(0);
            this.btnUp.MouseDownForeColor = Color.White;
            this.btnUp.MouseDownImage = NResource.btnUp_click_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new Size(125, 47);
            this.btnUp.TabIndex = 20064;
            this.btnUp.TextAlign = ContentAlignment.MiddleCenter;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = Color.Transparent;
            this.btnDown.BackgroundImage = NResource.btnDown_on_116x58;
            this.btnDown.DisableForeColor = Color.DimGray;
            this.btnDown.DisableImage = NResource.btnDown_off_116x58;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new Point(16, 592);
            this.btnDown.Margin = new Padding(0);
            this.btnDown.MouseDownForeColor = Color.White;
            this.btnDown.MouseDownImage = NResource.btnDown_click_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new Size(125, 47);
            this.btnDown.TabIndex = 20065;
            this.btnDown.TextAlign = ContentAlignment.MiddleCenter;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.Anchor = AnchorStyles.None;
            this.btnUpload.BackColor = Color.Transparent;
            this.btnUpload.BackgroundImage = NResource._1btnON_116x58;
            this.btnUpload.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnUpload.DisableForeColor = Color.White;
            this.btnUpload.DisableImage = NResource._1btnOFF_116x58;
            this.btnUpload.Enabled = false;
            this.btnUpload.Font = new Font("Tahoma", 10.25F, FontStyle.Bold);
            this.btnUpload.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnUpload.LanguageID = "7853";
            this.btnUpload.Location = new Point(568, 592);
            this.btnUpload.MouseDownForeColor = Color.White;
            this.btnUpload.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new Size(147, 47);
            this.btnUpload.TabIndex = 20055;
            this.btnUpload.TabStop = false;
            this.btnUpload.Text = "Upload Menu";
            this.btnUpload.TextAlign = ContentAlignment.MiddleCenter;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // grdItem
            // 
            this.grdItem.AllowDragging = AllowDraggingEnum.Both;
            this.grdItem.AllowResizing = AllowResizingEnum.Both;
            this.grdItem.AllowSorting = AllowSortingEnum.None;
            this.grdItem.BackColor = Color.White;
            this.grdItem.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdItem.BRightSearch = false;
            this.grdItem.ColumnInfo = resources.GetString("grdItem.ColumnInfo");
            this.grdItem.Export = false;
            this.grdItem.ExtendLastCol = true;
            this.grdItem.FocusRect = FocusRectEnum.None;
            this.grdItem.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.grdItem.IncludeFilter = false;
            this.grdItem.KeyActionEnter = KeyActionEnum.None;
            this.grdItem.Location = new Point(16, 4);
            this.grdItem.Margin = new Padding(3, 4, 3, 4);
            this.grdItem.Name = "grdItem";
            this.grdItem.RowNumber = 0;
            this.grdItem.Rows.Count = 1;
            this.grdItem.Rows.DefaultSize = 18;
            this.grdItem.Rows.MinSize = 42;
            this.grdItem.ScrollOptions = ScrollFlags.DelayedScroll;
            this.grdItem.SelectionMode = SelectionModeEnum.Row;
            this.grdItem.SheetName = null;
            this.grdItem.Size = new Size(699, 584);
            this.grdItem.StyleInfo = resources.GetString("grdItem.StyleInfo");
            this.grdItem.TabIndex = 435;
            this.grdItem.Tag = "1562|7496|8512|1218";
            this.grdItem.TagEx = null;
            this.grdItem.Tree.Style = TreeStyleFlags.CompleteLeaf;
            this.grdItem.UseAutoSizeCol = false;
            this.grdItem.UserData2 = null;
            this.grdItem.VisualStyle = VisualStyle.Office2007Silver;
            this.grdItem.WidthPercent = 0;
            this.grdItem.MouseDown += new MouseEventHandler(this.grdItem_MouseDown);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Dock = DockStyle.Top;
            this.pnlTopLine.Location = new Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new Size(733, 43);
            this.pnlTopLine.TabIndex = 20054;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Icon = ((Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new Point(673, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(60, 42);
            this.btnClose.TabIndex = 342;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnKeyboard.BackColor = Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = Color.DimGray;
            this.btnKeyboard.DisableImage = ((Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new Point(614, 3);
            this.btnKeyboard.MouseDownForeColor = Color.White;
            this.btnKeyboard.MouseDownImage = ((Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new Size(32, 32);
            this.btnKeyboard.TabIndex = 434;
            this.btnKeyboard.TextAlign = ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // label17
            // 
            this.label17.Export = false;
            this.label17.Image = ((Image)(resources.GetObject("label17.Image")));
            this.label17.IsFlexible = false;
            this.label17.Location = new Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.label1.BackColor = Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new Font("Tahoma", 18F, FontStyle.Bold);
            this.label1.ForeColor = Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new Size(438, 32);
            this.label1.TabIndex = 341;
            this.label1.Tag = "7852";
            this.label1.Text = "MenuTree Menu";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // F_SET_MenuTree_MENU
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(83, 83, 83);
            this.ClientSize = new Size(733, 719);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new Font("Tahoma", 9F);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "F_SET_MenuTree_MENU";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_MenuTree_MENU_Load);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlTopLine;
        private PBBImgButton btnKeyboard;
        private POSLabel label17;
        private POSLabel label1;
        private PBIconButton btnClose;
        private POSPanel pnlCenter;
        private POSGrid grdItem;
        private PBBImgButton btnUpload;
        private PBBImgButton btnUp;
        private PBBImgButton btnDown;
    }
}
