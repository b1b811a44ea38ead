namespace POPs.ORDER
{
    partial class F_KITCHENREPRINT_HOLD
    {
        private System.ComponentModel.IContainer components = null;
        private ZENMETOR.Util.POSGrid grdMenus;
        private ZENMETOR.Util.POSLabel lbl_FTitle;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBIconButton pbIconButton1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPrint;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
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
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnVoid;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnCancelAll;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KITCHENREPRINT_HOLD));
            this.grdMenus = new ZENMETOR.Util.POSGrid();
            this.lbl_FTitle = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnCancelAll = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnVoid = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnPrint = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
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
            this.pbIconButton1 = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdMenus)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdMenus
            // 
            this.grdMenus.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdMenus.AllowEditing = false;
            this.grdMenus.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdMenus.BackColor = System.Drawing.Color.White;
            this.grdMenus.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdMenus.BRightSearch = false;
            this.grdMenus.ColumnInfo = resources.GetString("grdMenus.ColumnInfo");
            this.grdMenus.Export = false;
            this.grdMenus.ExtendLastCol = true;
            this.grdMenus.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdMenus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdMenus.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdMenus.Location = new System.Drawing.Point(14, 81);
            this.grdMenus.Name = "grdMenus";
            this.grdMenus.RowNumber = 0;
            this.grdMenus.Rows.Count = 1;
            this.grdMenus.Rows.DefaultSize = 18;
            this.grdMenus.Rows.MinSize = 50;
            this.grdMenus.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdMenus.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdMenus.Size = new System.Drawing.Size(717, 402);
            this.grdMenus.StyleInfo = resources.GetString("grdMenus.StyleInfo");
            this.grdMenus.TabIndex = 1;
            this.grdMenus.Tag = "1125|1103|1344|1181";
            this.grdMenus.TagEx = null;
            this.grdMenus.UseAutoSizeCol = false;
            this.grdMenus.UserData2 = null;
            this.grdMenus.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdMenus.WidthPercent = 0;
            this.grdMenus.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grdMenus_BeforeEdit);
            this.grdMenus.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grdMenus_AfterEdit);
            this.grdMenus.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdMenus_MouseClick);
            // 
            // lbl_FTitle
            // 
            this.lbl_FTitle.AutoSize = true;
            this.lbl_FTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FTitle.Export = false;
            this.lbl_FTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lbl_FTitle.ForeColor = System.Drawing.Color.White;
            this.lbl_FTitle.Location = new System.Drawing.Point(12, 6);
            this.lbl_FTitle.Name = "lbl_FTitle";
            this.lbl_FTitle.Size = new System.Drawing.Size(228, 29);
            this.lbl_FTitle.TabIndex = 138;
            this.lbl_FTitle.Tag = "7632";
            this.lbl_FTitle.Text = "Print Holded Item";
            this.lbl_FTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnCancelAll);
            this.pnlCenter.Controls.Add(this.btnVoid);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnPrint);
            this.pnlCenter.Controls.Add(this.grdMenus);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(2, 46);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(818, 494);
            this.pnlCenter.TabIndex = 305;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnCancelAll
            // 
            this.btnCancelAll.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelAll.BackgroundImage = NResource._1btnON_116x58;
            this.btnCancelAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancelAll.DisableForeColor = System.Drawing.Color.White;
            this.btnCancelAll.DisableImage = NResource._1btnOFF_116x58;
            this.btnCancelAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCancelAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnCancelAll.LanguageID = "5337";
            this.btnCancelAll.Location = new System.Drawing.Point(253, 17);
            this.btnCancelAll.MouseDownForeColor = System.Drawing.Color.White;
            this.btnCancelAll.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnCancelAll.Name = "btnCancelAll";
            this.btnCancelAll.Size = new System.Drawing.Size(153, 58);
            this.btnCancelAll.TabIndex = 20052;
            this.btnCancelAll.Text = "Cancel All";
            this.btnCancelAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancelAll.Click += new System.EventHandler(this.btnCancelAll_Click);
            // 
            // btnVoid
            // 
            this.btnVoid.BackColor = System.Drawing.Color.Transparent;
            this.btnVoid.BackgroundImage = NResource._1btnON_116x58;
            this.btnVoid.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnVoid.DisableForeColor = System.Drawing.Color.White;
            this.btnVoid.DisableImage = NResource._1btnOFF_116x58;
            this.btnVoid.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnVoid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnVoid.LanguageID = "1540";
            this.btnVoid.Location = new System.Drawing.Point(15, 17);
            this.btnVoid.MouseDownForeColor = System.Drawing.Color.White;
            this.btnVoid.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnVoid.Name = "btnVoid";
            this.btnVoid.Size = new System.Drawing.Size(232, 58);
            this.btnVoid.TabIndex = 20051;
            this.btnVoid.Text = "Cancel Current Selection";
            this.btnVoid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnVoid.Click += new System.EventHandler(this.btnVoid_Click);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = NResource.btnDown_on_png;
            this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown.DisableImage = NResource.btnDown_off_png;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(743, 425);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource.btnDown_click;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(58, 58);
            this.btnDown.TabIndex = 479;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseUp);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = NResource.btnUp_on;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = NResource.btnUp_off;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(743, 361);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource.btnUp_click;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(58, 58);
            this.btnUp.TabIndex = 478;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseUp);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BackgroundImage = NResource.btnPrint_on;
            this.btnPrint.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnPrint.DisableImage = NResource.btnPrint_off;
            this.btnPrint.LanguageID = "";
            this.btnPrint.Location = new System.Drawing.Point(737, 23);
            this.btnPrint.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPrint.MouseDownImage = NResource.btnPrint_click;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(58, 58);
            this.btnPrint.TabIndex = 477;
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.ColumnsPerRow = 0;
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Export = false;
            this.posPanel9.Location = new System.Drawing.Point(801, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Row = 0;
            this.posPanel9.Size = new System.Drawing.Size(17, 460);
            this.posPanel9.TabIndex = 20050;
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
            this.posPanel8.Size = new System.Drawing.Size(17, 460);
            this.posPanel8.TabIndex = 20049;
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
            this.posPanel4.Location = new System.Drawing.Point(0, 477);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Row = 0;
            this.posPanel4.Size = new System.Drawing.Size(818, 17);
            this.posPanel4.TabIndex = 20048;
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
            this.posPanel5.Size = new System.Drawing.Size(784, 17);
            this.posPanel5.TabIndex = 3;
            this.posPanel5.WidthPercent = 0;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.ColumnsPerRow = 0;
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Export = false;
            this.posPanel6.Location = new System.Drawing.Point(801, 0);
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
            this.pnlCenterTop.Size = new System.Drawing.Size(818, 17);
            this.pnlCenterTop.TabIndex = 20047;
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
            this.posPanel3.Size = new System.Drawing.Size(784, 17);
            this.posPanel3.TabIndex = 3;
            this.posPanel3.WidthPercent = 0;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.ColumnsPerRow = 0;
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Export = false;
            this.posPanel2.Location = new System.Drawing.Point(801, 0);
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
            // pbIconButton1
            // 
            this.pbIconButton1.BackColor = System.Drawing.Color.Transparent;
            this.pbIconButton1.Icon = ((System.Drawing.Image)(resources.GetObject("pbIconButton1.Icon")));
            this.pbIconButton1.LanguageID = "";
            this.pbIconButton1.Location = new System.Drawing.Point(765, 1);
            this.pbIconButton1.Name = "pbIconButton1";
            this.pbIconButton1.Size = new System.Drawing.Size(55, 42);
            this.pbIconButton1.TabIndex = 307;
            this.pbIconButton1.Text = "pbIconButton1";
            this.pbIconButton1.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_KITCHENREPRINT_HOLD
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(822, 544);
            this.Controls.Add(this.pbIconButton1);
            this.Controls.Add(this.lbl_FTitle);
            this.Controls.Add(this.pnlCenter);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_KITCHENREPRINT_HOLD";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_KITCHENREPRINT_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdMenus)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
