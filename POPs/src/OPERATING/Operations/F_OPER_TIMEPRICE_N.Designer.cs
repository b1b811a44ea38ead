using ZENMETOR.Util;
using POPs.UTIL;

namespace POPs.OPERATING.Operations
{
    partial class F_OPER_TIMEPRICE_N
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OPER_TIMEPRICE_N));
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnBack = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.btnNum = new ZENMETOR.Util.BASE.U_BAS_NUMLOCK_N();
            this.grdTimePrice = new ZENMETOR.Util.POSGrid();
            this.pbTitleGroupBox4 = new RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox();
            this.btnMemo = new ZENMETOR.Util.POSButton();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.lbNote = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTimePrice)).BeginInit();
            this.pbTitleGroupBox4.SuspendLayout();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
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
            this.btnClose.TabIndex = 329;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnBack);
            this.pnlCenter.Controls.Add(this.txtPrice);
            this.pnlCenter.Controls.Add(this.btnNum);
            this.pnlCenter.Controls.Add(this.grdTimePrice);
            this.pnlCenter.Controls.Add(this.pbTitleGroupBox4);
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 330;
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = NResource.btnDown_on_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown.DisableImage = NResource.btnDown_off_116x58;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(145, 352);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource.btnDown_click_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(116, 58);
            this.btnDown.TabIndex = 355;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.Click += new System.EventHandler(this.btnUpDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = NResource.btnUp_on_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = NResource.btnUp_off_116x58;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(23, 352);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource.btnUp_click_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(116, 58);
            this.btnUp.TabIndex = 0;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.Click += new System.EventHandler(this.btnUpDown_Click);
            // 
            // btnBack
            // 
            this.btnBack.BackColor = System.Drawing.Color.Transparent;
            this.btnBack.BaseColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnBack.DisableBaseColor = System.Drawing.Color.Gainsboro;
            this.btnBack.Image = ((System.Drawing.Image)(resources.GetObject("btnBack.Image")));
            this.btnBack.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBack.LanguageID = "";
            this.btnBack.Location = new System.Drawing.Point(925, 23);
            this.btnBack.Name = "btnBack";
            this.btnBack.Radius = 3;
            this.btnBack.Size = new System.Drawing.Size(61, 46);
            this.btnBack.TabIndex = 354;
            this.btnBack.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // txtPrice
            // 
            this.txtPrice.Font = new System.Drawing.Font("Arial", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrice.Location = new System.Drawing.Point(733, 23);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(182, 84);
            this.txtPrice.TabIndex = 353;
            this.txtPrice.Text = "123456";
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrice.TextChanged += new System.EventHandler(this.txtPrice_TextChanged);
            // 
            // btnNum
            // 
            this.btnNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNum.BackColor = System.Drawing.Color.Transparent;
            this.btnNum.Location = new System.Drawing.Point(733, 83);
            this.btnNum.Name = "btnNum";
            this.btnNum.Size = new System.Drawing.Size(253, 327);
            this.btnNum.TabIndex = 352;
            this.btnNum.POSKeyPadClick += new ZENMETOR.Util.BASE.U_BAS_NUMLOCK_N.POSKeyPadClickHandler(this.btnNum_POSKeyPadClick);
            // 
            // grdTimePrice
            // 
            this.grdTimePrice.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdTimePrice.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdTimePrice.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdTimePrice.BackColor = System.Drawing.Color.White;
            this.grdTimePrice.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdTimePrice.BRightSearch = false;
            this.grdTimePrice.ColumnInfo = resources.GetString("grdTimePrice.ColumnInfo");
            this.grdTimePrice.ExtendLastCol = true;
            this.grdTimePrice.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdTimePrice.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdTimePrice.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdTimePrice.Location = new System.Drawing.Point(24, 23);
            this.grdTimePrice.Name = "grdTimePrice";
            this.grdTimePrice.Rows.Count = 1;
            this.grdTimePrice.Rows.DefaultSize = 18;
            this.grdTimePrice.Rows.MinSize = 50;
            this.grdTimePrice.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdTimePrice.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdTimePrice.Size = new System.Drawing.Size(700, 323);
            this.grdTimePrice.StyleInfo = resources.GetString("grdTimePrice.StyleInfo");
            this.grdTimePrice.TabIndex = 351;
            this.grdTimePrice.Tag = "|1103|5371|5372";
            this.grdTimePrice.TagEx = null;
            this.grdTimePrice.UseAutoSizeCol = false;
            this.grdTimePrice.UserData2 = null;
            this.grdTimePrice.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdTimePrice.SelChange += new System.EventHandler(this.grdTimePrice_SelChange);
            // 
            // pbTitleGroupBox4
            // 
            this.pbTitleGroupBox4.Controls.Add(this.btnMemo);
            this.pbTitleGroupBox4.Controls.Add(this.label2);
            this.pbTitleGroupBox4.Controls.Add(this.lbNote);
            this.pbTitleGroupBox4.Location = new System.Drawing.Point(23, 416);
            this.pbTitleGroupBox4.Name = "pbTitleGroupBox4";
            this.pbTitleGroupBox4.Size = new System.Drawing.Size(967, 280);
            this.pbTitleGroupBox4.StrokeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.pbTitleGroupBox4.StrokeSize = 1F;
            this.pbTitleGroupBox4.TabIndex = 334;
            this.pbTitleGroupBox4.TabStop = false;
            this.pbTitleGroupBox4.Text = "pbTitleGroupBox4";
            this.pbTitleGroupBox4.TitleColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.pbTitleGroupBox4.TitlePercent = 0.12F;
            // 
            // btnMemo
            // 
            this.btnMemo.BackColor = System.Drawing.Color.FromArgb(207, 222, 248);
            this.btnMemo.BackgroundImage = R_Resource.btn_keyboard_off;
            this.btnMemo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnMemo.CImage = R_Resource.btn_keyboard_on;
            this.btnMemo.IMGLOCK = true;
            this.btnMemo.Location = new System.Drawing.Point(851, 204);
            this.btnMemo.Name = "btnMemo";
            this.btnMemo.Size = new System.Drawing.Size(110, 70);
            this.btnMemo.StrokeColor = System.Drawing.Color.Black;
            this.btnMemo.TabIndex = 204;
            this.btnMemo.TagEx = null;
            this.btnMemo.usepos = false;
            this.btnMemo.UseVisualStyleBackColor = false;
            this.btnMemo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(24, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 25);
            this.label2.TabIndex = 203;
            this.label2.Tag = "";
            this.label2.Text = "MEMO";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbNote
            // 
            this.lbNote.BackColor = System.Drawing.Color.Transparent;
            this.lbNote.Font = new System.Drawing.Font("Arial", 12F);
            this.lbNote.Location = new System.Drawing.Point(6, 41);
            this.lbNote.Name = "lbNote";
            this.lbNote.Size = new System.Drawing.Size(955, 230);
            this.lbNote.TabIndex = 201;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(461, 32);
            this.label1.TabIndex = 328;
            this.label1.Tag = "1121";
            this.label1.Text = "Market Price Menu";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.btnKeyboard.TabIndex = 422;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Visible = false;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20054;
            // 
            // label17
            // 
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // F_OPER_TIMEPRICE_N
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_OPER_TIMEPRICE_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_OPER_TIMEPRICE_N_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.F_OPER_TIMEPRICE_N_KeyPress);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTimePrice)).EndInit();
            this.pbTitleGroupBox4.ResumeLayout(false);
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox pbTitleGroupBox4;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel lbNote;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnBack;
        private System.Windows.Forms.TextBox txtPrice;
        private ZENMETOR.Util.BASE.U_BAS_NUMLOCK_N btnNum;
        private ZENMETOR.Util.POSGrid grdTimePrice;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSButton btnMemo;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
    }
}
