using System;
using System.Drawing;
using ZENMETOR.Util;

namespace POPs.ORDER
{
    public partial class F_COURSE
    {
        #region "Windows 窗體設計工具產生的程式碼 "

        //Form 覆寫 Dispose 以清除元件清單。
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (!(components == null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //為 Windows Form 設計工具的必要項。
        private System.ComponentModel.IContainer components;

        private POSLabel lbl_FTitle;
        private POSPanel pnlCenter;
        private POSPanel pnlCenterTop;
        private POSGrid grdItems;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPrev;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNext;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSelect;
        private POSPanel posPanel3;
        private POSPanel posPanel2;
        private POSPanel posPanel1;
        private POSPanel posPanel4;
        private POSPanel posPanel5;
        private POSPanel posPanel6;
        private POSPanel posPanel7;
        private POSPanel posPanel8;
        private POSPanel posPanel9;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_COURSE));
            this.lbl_FTitle = new POSLabel();
            this.pnlCenter = new POSPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAddMore = new POSButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSelect = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnPrev = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posPanel9 = new POSPanel();
            this.posPanel8 = new POSPanel();
            this.posPanel4 = new POSPanel();
            this.posPanel5 = new POSPanel();
            this.posPanel6 = new POSPanel();
            this.posPanel7 = new POSPanel();
            this.pnlCenterTop = new POSPanel();
            this.posPanel3 = new POSPanel();
            this.posPanel2 = new POSPanel();
            this.posPanel1 = new POSPanel();
            this.grdItems = new POSGrid();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItems)).BeginInit();
            this.SuspendLayout();
            //
            //lbl_FTitle
            //
            this.lbl_FTitle.AutoEllipsis = true;
            this.lbl_FTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FTitle.Export = false;
            this.lbl_FTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lbl_FTitle.ForeColor = System.Drawing.Color.White;
            this.lbl_FTitle.IsFlexible = false;
            this.lbl_FTitle.Location = new System.Drawing.Point(12, 10);
            this.lbl_FTitle.Name = "lbl_FTitle";
            this.lbl_FTitle.Size = new System.Drawing.Size(413, 32);
            this.lbl_FTitle.TabIndex = 333;
            this.lbl_FTitle.Tag = "8416";
            this.lbl_FTitle.Text = "Select Course";
            this.lbl_FTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //pnlCenter
            //
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.flowLayoutPanel1);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnSelect);
            this.pnlCenter.Controls.Add(this.btnPrev);
            this.pnlCenter.Controls.Add(this.btnNext);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Controls.Add(this.grdItems);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(2, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(676, 542);
            this.pnlCenter.TabIndex = 332;
            this.pnlCenter.WidthPercent = 0;
            //
            //flowLayoutPanel1
            //
            this.flowLayoutPanel1.Controls.Add(this.btnAddMore);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(23, 23);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(261, 417);
            this.flowLayoutPanel1.TabIndex = 20054;
            //
            //btnAddMore
            //
            this.btnAddMore.BackColor = System.Drawing.SystemColors.Control;
            this.btnAddMore.CImage = null;
            this.btnAddMore.IMGLOCK = true;
            this.btnAddMore.Location = new System.Drawing.Point(8, 8);
            this.btnAddMore.Name = "btnAddMore";
            this.btnAddMore.Size = new System.Drawing.Size(217, 41);
            this.btnAddMore.StrokeColor = System.Drawing.Color.Black;
            this.btnAddMore.TabIndex = 215;
            this.btnAddMore.Tag = "8419";
            this.btnAddMore.TagEx = null;
            this.btnAddMore.Text = "Add More";
            this.btnAddMore.usepos = false;
            this.btnAddMore.UseVisualStyleBackColor = false;
            this.btnAddMore.Click += new System.EventHandler(this.btnAddMore_Click);
            //
            //btnDown
            //
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = NResource._1btnON_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.White;
            this.btnDown.DisableImage = NResource._1btnOFF_116x58;
            this.btnDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnDown.ForeColor = System.Drawing.Color.MediumBlue;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(506, 398);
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
            //btnUp
            //
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = NResource._1btnON_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.White;
            this.btnUp.DisableImage = NResource._1btnOFF_116x58;
            this.btnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnUp.ForeColor = System.Drawing.Color.MediumBlue;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(357, 398);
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
            //btnSelect
            //
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnSelect.BackgroundImage = NResource._1btnON_116x58;
            this.btnSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelect.DisableForeColor = System.Drawing.Color.White;
            this.btnSelect.DisableImage = NResource._1btnOFF_116x58;
            this.btnSelect.Enabled = false;
            this.btnSelect.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSelect.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnSelect.LanguageID = "1125";
            this.btnSelect.Location = new System.Drawing.Point(505, 470);
            this.btnSelect.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSelect.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(145, 58);
            this.btnSelect.TabIndex = 20046;
            this.btnSelect.TabStop = false;
            this.btnSelect.Text = "Select";
            this.btnSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSelect.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSelect_MouseClick);
            //
            //btnPrev
            //
            this.btnPrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrev.BackColor = System.Drawing.Color.Transparent;
            this.btnPrev.BackgroundImage = NResource.btnLeft_on_116x58;
            this.btnPrev.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnPrev.DisableImage = NResource.btnLeft_off_116x58;
            this.btnPrev.Enabled = false;
            this.btnPrev.LanguageID = "";
            this.btnPrev.Location = new System.Drawing.Point(19, 470);
            this.btnPrev.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPrev.MouseDownImage = NResource.btnLeft_click_116x58;
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(116, 58);
            this.btnPrev.TabIndex = 20044;
            this.btnPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            //
            //btnNext
            //
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.BackgroundImage = NResource.btnRight_on_116x58;
            this.btnNext.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnNext.DisableImage = NResource.btnRight_off_116x58;
            this.btnNext.Enabled = false;
            this.btnNext.LanguageID = "";
            this.btnNext.Location = new System.Drawing.Point(141, 470);
            this.btnNext.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNext.MouseDownImage = NResource.btnRight_click_116x58;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(116, 58);
            this.btnNext.TabIndex = 20045;
            this.btnNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            //
            //posPanel9
            //
            this.posPanel9.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel9.BackgroundImage");
            this.posPanel9.ColumnsPerRow = 0;
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Export = false;
            this.posPanel9.Location = new System.Drawing.Point(659, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Row = 0;
            this.posPanel9.Size = new System.Drawing.Size(17, 508);
            this.posPanel9.TabIndex = 20051;
            this.posPanel9.WidthPercent = 0;
            //
            //posPanel8
            //
            this.posPanel8.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel8.BackgroundImage");
            this.posPanel8.ColumnsPerRow = 0;
            this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel8.Export = false;
            this.posPanel8.Location = new System.Drawing.Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Row = 0;
            this.posPanel8.Size = new System.Drawing.Size(17, 508);
            this.posPanel8.TabIndex = 20050;
            this.posPanel8.WidthPercent = 0;
            //
            //posPanel4
            //
            this.posPanel4.ColumnsPerRow = 0;
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posPanel4.Export = false;
            this.posPanel4.Location = new System.Drawing.Point(0, 525);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Row = 0;
            this.posPanel4.Size = new System.Drawing.Size(676, 17);
            this.posPanel4.TabIndex = 20049;
            this.posPanel4.WidthPercent = 0;
            //
            //posPanel5
            //
            this.posPanel5.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel5.BackgroundImage");
            this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel5.ColumnsPerRow = 0;
            this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel5.Export = false;
            this.posPanel5.Location = new System.Drawing.Point(17, 0);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Row = 0;
            this.posPanel5.Size = new System.Drawing.Size(642, 17);
            this.posPanel5.TabIndex = 3;
            this.posPanel5.WidthPercent = 0;
            //
            //posPanel6
            //
            this.posPanel6.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel6.BackgroundImage");
            this.posPanel6.ColumnsPerRow = 0;
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Export = false;
            this.posPanel6.Location = new System.Drawing.Point(659, 0);
            this.posPanel6.Name = "posPanel6";
            this.posPanel6.Row = 0;
            this.posPanel6.Size = new System.Drawing.Size(17, 17);
            this.posPanel6.TabIndex = 1;
            this.posPanel6.WidthPercent = 0;
            //
            //posPanel7
            //
            this.posPanel7.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel7.BackgroundImage");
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
            //pnlCenterTop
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
            this.pnlCenterTop.Size = new System.Drawing.Size(676, 17);
            this.pnlCenterTop.TabIndex = 20048;
            this.pnlCenterTop.WidthPercent = 0;
            //
            //posPanel3
            //
            this.posPanel3.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel3.BackgroundImage");
            this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel3.ColumnsPerRow = 0;
            this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel3.Export = false;
            this.posPanel3.Location = new System.Drawing.Point(17, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Row = 0;
            this.posPanel3.Size = new System.Drawing.Size(642, 17);
            this.posPanel3.TabIndex = 3;
            this.posPanel3.WidthPercent = 0;
            //
            //posPanel2
            //
            this.posPanel2.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel2.BackgroundImage");
            this.posPanel2.ColumnsPerRow = 0;
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Export = false;
            this.posPanel2.Location = new System.Drawing.Point(659, 0);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Row = 0;
            this.posPanel2.Size = new System.Drawing.Size(17, 17);
            this.posPanel2.TabIndex = 1;
            this.posPanel2.WidthPercent = 0;
            //
            //posPanel1
            //
            this.posPanel1.BackgroundImage = (System.Drawing.Image)resources.GetObject("posPanel1.BackgroundImage");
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
            //grdItems
            //
            this.grdItems.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdItems.AllowEditing = false;
            this.grdItems.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdItems.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdItems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdItems.BackColor = System.Drawing.Color.White;
            this.grdItems.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdItems.BRightSearch = true;
            this.grdItems.busepos = true;
            this.grdItems.ColumnInfo = resources.GetString("grdItems.ColumnInfo");
            this.grdItems.Export = false;
            this.grdItems.ExtendLastCol = true;
            this.grdItems.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdItems.Font = new System.Drawing.Font("Arial", 9F, (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, 0);
            this.grdItems.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grdItems.IncludeFilter = false;
            this.grdItems.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdItems.Location = new System.Drawing.Point(357, 28);
            this.grdItems.Name = "grdItems";
            this.grdItems.RowNumber = 0;
            this.grdItems.Rows.Count = 1;
            this.grdItems.Rows.DefaultSize = 18;
            this.grdItems.Rows.MinSize = 30;
            this.grdItems.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdItems.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdItems.SheetName = null;
            this.grdItems.ShowSort = false;
            this.grdItems.Size = new System.Drawing.Size(294, 361);
            this.grdItems.StyleInfo = resources.GetString("grdItems.StyleInfo");
            this.grdItems.TabIndex = 264;
            this.grdItems.Tag = "1344|1013|1218";
            this.grdItems.TagEx = null;
            this.grdItems.UseAutoSizeCol = false;
            this.grdItems.UserData2 = null;
            this.grdItems.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdItems.WidthPercent = 0;
            this.grdItems.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdItems_MouseClick);
            //
            //btnClose
            //
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = (System.Drawing.Image)resources.GetObject("btnClose.Icon");
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(618, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(59, 34);
            this.btnClose.TabIndex = 334;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            //F_COURSE
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.ClientSize = new System.Drawing.Size(680, 596);
            this.Controls.Add(this.lbl_FTitle);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Arial", 9F, (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, 0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_COURSE";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_COURSE_FormClosed);
            this.Load += new System.EventHandler(this.F_COURSE_Load);
            this.pnlCenter.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItems)).EndInit();
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private POSButton btnAddMore;
        #endregion
    }
}
