namespace POPs.OPERATING.Settings {
    partial class F_ADD_COUPON_GENERATE
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ADD_COUPON_GENERATE));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnClear = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.txtDigitsCount = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.btnGenerate = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtCouponsCount = new ZENMETOR.Util.POSMaskEdit();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.lbPointBash = new ZENMETOR.Util.POSLabel();
            this.btnFinish = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdCoupons = new ZENMETOR.Util.POSGrid();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            this.posPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCoupons)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.btnClear);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.posPanel1);
            this.pnlCenter.Controls.Add(this.btnFinish);
            this.pnlCenter.Controls.Add(this.grdCoupons);
            this.pnlCenter.Location = new System.Drawing.Point(6, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(638, 653);
            this.pnlCenter.TabIndex = 20055;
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
            this.btnSave.LanguageID = "1006";
            this.btnSave.Location = new System.Drawing.Point(520, 449);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(107, 92);
            this.btnSave.TabIndex = 20067;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.BackgroundImage = NResource._1btnON_116x58;
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.DisableForeColor = System.Drawing.Color.White;
            this.btnClear.DisableImage = NResource._1btnOFF_116x58;
            this.btnClear.Enabled = false;
            this.btnClear.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnClear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnClear.LanguageID = "5923";
            this.btnClear.Location = new System.Drawing.Point(520, 351);
            this.btnClear.MouseDownForeColor = System.Drawing.Color.White;
            this.btnClear.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(107, 92);
            this.btnClear.TabIndex = 20066;
            this.btnClear.TabStop = false;
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClear.Click += new System.EventHandler(this.BtnClear_Click);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = NResource.btnUp_on_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = NResource.btnUp_off_116x58;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(324, 592);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource.btnUp_click_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(185, 47);
            this.btnUp.TabIndex = 20064;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = NResource.btnDown_on_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown.DisableImage = NResource.btnDown_off_116x58;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(16, 592);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource.btnDown_click_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(185, 47);
            this.btnDown.TabIndex = 20065;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // posPanel1
            // 
            this.posPanel1.Controls.Add(this.posLabel2);
            this.posPanel1.Controls.Add(this.txtDigitsCount);
            this.posPanel1.Controls.Add(this.posLabel1);
            this.posPanel1.Controls.Add(this.btnGenerate);
            this.posPanel1.Controls.Add(this.txtCouponsCount);
            this.posPanel1.Controls.Add(this.label2);
            this.posPanel1.Controls.Add(this.lbPointBash);
            this.posPanel1.Location = new System.Drawing.Point(16, 13);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Size = new System.Drawing.Size(615, 66);
            this.posPanel1.TabIndex = 20063;
            // 
            // txtDigitsCount
            // 
            this.txtDigitsCount.BASDCODE = "";
            this.txtDigitsCount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDigitsCount.ForeColor = System.Drawing.Color.Red;
            this.txtDigitsCount.FORMATSTRING = null;
            this.txtDigitsCount.Location = new System.Drawing.Point(381, 18);
            this.txtDigitsCount.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Numeric;
            this.txtDigitsCount.MaxLength = 2;
            this.txtDigitsCount.Name = "txtDigitsCount";
            this.txtDigitsCount.NoEnter = false;
            this.txtDigitsCount.Size = new System.Drawing.Size(57, 27);
            this.txtDigitsCount.TabIndex = 20068;
            // 
            // posLabel1
            // 
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel1.Location = new System.Drawing.Point(236, 18);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(139, 27);
            this.posLabel1.TabIndex = 20067;
            this.posLabel1.Tag = "7180";
            this.posLabel1.Text = "Number of Digits";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnGenerate
            // 
            this.btnGenerate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerate.BackColor = System.Drawing.Color.Transparent;
            this.btnGenerate.BackgroundImage = NResource._1btnON_116x58;
            this.btnGenerate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGenerate.DisableForeColor = System.Drawing.Color.White;
            this.btnGenerate.DisableImage = NResource._1btnOFF_116x58;
            this.btnGenerate.Enabled = false;
            this.btnGenerate.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnGenerate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnGenerate.LanguageID = "7156";
            this.btnGenerate.Location = new System.Drawing.Point(512, 4);
            this.btnGenerate.MouseDownForeColor = System.Drawing.Color.White;
            this.btnGenerate.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(93, 60);
            this.btnGenerate.TabIndex = 20066;
            this.btnGenerate.TabStop = false;
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGenerate.Click += new System.EventHandler(this.BtnGenerate_Click);
            // 
            // txtCouponsCount
            // 
            this.txtCouponsCount.BASDCODE = "";
            this.txtCouponsCount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCouponsCount.ForeColor = System.Drawing.Color.Red;
            this.txtCouponsCount.FORMATSTRING = null;
            this.txtCouponsCount.Location = new System.Drawing.Point(152, 18);
            this.txtCouponsCount.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Numeric;
            this.txtCouponsCount.MaxLength = 4;
            this.txtCouponsCount.Name = "txtCouponsCount";
            this.txtCouponsCount.NoEnter = false;
            this.txtCouponsCount.Size = new System.Drawing.Size(57, 27);
            this.txtCouponsCount.TabIndex = 20062;
            this.txtCouponsCount.TextChanged += new System.EventHandler(this.TxtCount_TextChanged);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.OrangeRed;
            this.label2.Location = new System.Drawing.Point(18, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 21);
            this.label2.TabIndex = 20060;
            this.label2.Tag = "7159";
            this.label2.Text = "Number of Coupons";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPointBash
            // 
            this.lbPointBash.BackColor = System.Drawing.Color.OrangeRed;
            this.lbPointBash.Location = new System.Drawing.Point(11, 31);
            this.lbPointBash.Name = "lbPointBash";
            this.lbPointBash.Size = new System.Drawing.Size(4, 4);
            this.lbPointBash.TabIndex = 20061;
            // 
            // btnFinish
            // 
            this.btnFinish.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFinish.BackColor = System.Drawing.Color.Transparent;
            this.btnFinish.BackgroundImage = NResource._1btnON_116x58;
            this.btnFinish.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFinish.DisableForeColor = System.Drawing.Color.White;
            this.btnFinish.DisableImage = NResource._1btnOFF_116x58;
            this.btnFinish.Enabled = false;
            this.btnFinish.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnFinish.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnFinish.LanguageID = "1587";
            this.btnFinish.Location = new System.Drawing.Point(520, 547);
            this.btnFinish.MouseDownForeColor = System.Drawing.Color.White;
            this.btnFinish.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(107, 92);
            this.btnFinish.TabIndex = 20055;
            this.btnFinish.TabStop = false;
            this.btnFinish.Text = "Finish";
            this.btnFinish.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFinish.Click += new System.EventHandler(this.BtnFinish_Click);
            // 
            // grdCoupons
            // 
            this.grdCoupons.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdCoupons.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdCoupons.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdCoupons.BackColor = System.Drawing.Color.White;
            this.grdCoupons.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdCoupons.BRightSearch = false;
            this.grdCoupons.ColumnInfo = resources.GetString("grdCoupons.ColumnInfo");
            this.grdCoupons.ExtendLastCol = true;
            this.grdCoupons.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdCoupons.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCoupons.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdCoupons.Location = new System.Drawing.Point(16, 86);
            this.grdCoupons.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdCoupons.Name = "grdCoupons";
            this.grdCoupons.Rows.Count = 1;
            this.grdCoupons.Rows.DefaultSize = 18;
            this.grdCoupons.Rows.MinSize = 42;
            this.grdCoupons.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdCoupons.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdCoupons.Size = new System.Drawing.Size(492, 502);
            this.grdCoupons.StyleInfo = resources.GetString("grdCoupons.StyleInfo");
            this.grdCoupons.TabIndex = 435;
            this.grdCoupons.Tag = "1234|5621";
            this.grdCoupons.TagEx = null;
            this.grdCoupons.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.CompleteLeaf;
            this.grdCoupons.UseAutoSizeCol = false;
            this.grdCoupons.UserData2 = null;
            this.grdCoupons.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdCoupons.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.GrdCoupons_AfterRowColChange);
            this.grdCoupons.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GrdCoupons_KeyUp);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(649, 43);
            this.pnlTopLine.TabIndex = 20054;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(589, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 342;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(530, 3);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 434;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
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
            this.label1.Size = new System.Drawing.Size(354, 32);
            this.label1.TabIndex = 341;
            this.label1.Tag = "7157";
            this.label1.Text = "Generate Coupons";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel2
            // 
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.posLabel2.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel2.Location = new System.Drawing.Point(381, 47);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(125, 13);
            this.posLabel2.TabIndex = 20069;
            this.posLabel2.Tag = "7529";
            this.posLabel2.Text = "Max Allowed 10";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_ADD_COUPON_GENERATE
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(649, 719);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_ADD_COUPON_GENERATE";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_ADD_COUPON_GENERATE_Load);
            this.pnlCenter.ResumeLayout(false);
            this.posPanel1.ResumeLayout(false);
            this.posPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCoupons)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTopLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSLabel label17;
        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSGrid grdCoupons;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnFinish;
        private ZENMETOR.Util.POSPanel posPanel1;
        private ZENMETOR.Util.POSMaskEdit txtCouponsCount;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel lbPointBash;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnGenerate;
        private ZENMETOR.Util.POSMaskEdit txtDigitsCount;
        private ZENMETOR.Util.POSLabel posLabel1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnClear;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private ZENMETOR.Util.POSLabel posLabel2;
    }
}
