namespace POPs.OPERATING.Settings
{
    partial class F_SET_MODIFIER_TEMP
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_MODIFIER_TEMP));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnNew = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdModifiers = new ZENMETOR.Util.POSGrid();
            this.grdTemplates = new ZENMETOR.Util.POSGrid();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.txtTemplate = new ZENMETOR.Util.POSTextBox();
            this.btnRefresh = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdModifiers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTemplates)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(477, 32);
            this.label1.TabIndex = 446;
            this.label1.Tag = "2024";
            this.label1.Text = "Modifier Template";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.btnRefresh);
            this.pnlCenter.Controls.Add(this.btnNew);
            this.pnlCenter.Controls.Add(this.label4);
            this.pnlCenter.Controls.Add(this.label5);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.grdModifiers);
            this.pnlCenter.Controls.Add(this.grdTemplates);
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(920, 547);
            this.pnlCenter.TabIndex = 447;
            // 
            // btnNew
            // 
            this.btnNew.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.BackgroundImage = NResource._1btnON_116x58;
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNew.DisableForeColor = System.Drawing.Color.White;
            this.btnNew.DisableImage = NResource._1btnOFF_116x58;
            this.btnNew.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnNew.LanguageID = "1098";
            this.btnNew.Location = new System.Drawing.Point(685, 442);
            this.btnNew.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNew.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(107, 92);
            this.btnNew.TabIndex = 20059;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "New";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(682, 229);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(4, 4);
            this.label4.TabIndex = 20058;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(692, 222);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(230, 29);
            this.label5.TabIndex = 20057;
            this.label5.Tag = "2284";
            this.label5.Text = "Modifier Template";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(687, 344);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(218, 92);
            this.btnSave.TabIndex = 20056;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // grdModifiers
            // 
            this.grdModifiers.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdModifiers.AllowEditing = false;
            this.grdModifiers.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdModifiers.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdModifiers.BackColor = System.Drawing.Color.White;
            this.grdModifiers.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdModifiers.BRightSearch = false;
            this.grdModifiers.ColumnInfo = resources.GetString("grdModifiers.ColumnInfo");
            this.grdModifiers.ExtendLastCol = true;
            this.grdModifiers.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdModifiers.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdModifiers.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdModifiers.Location = new System.Drawing.Point(316, 15);
            this.grdModifiers.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdModifiers.Name = "grdModifiers";
            this.grdModifiers.Rows.Count = 1;
            this.grdModifiers.Rows.DefaultSize = 18;
            this.grdModifiers.Rows.MinSize = 42;
            this.grdModifiers.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdModifiers.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdModifiers.Size = new System.Drawing.Size(353, 519);
            this.grdModifiers.StyleInfo = resources.GetString("grdModifiers.StyleInfo");
            this.grdModifiers.TabIndex = 20053;
            this.grdModifiers.Tag = "1125|1564";
            this.grdModifiers.TagEx = null;
            this.grdModifiers.UseAutoSizeCol = false;
            this.grdModifiers.UserData2 = null;
            this.grdModifiers.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdModifiers.Click += new System.EventHandler(this.grdModifiers_Click);
            // 
            // grdTemplates
            // 
            this.grdTemplates.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdTemplates.AllowEditing = false;
            this.grdTemplates.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdTemplates.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdTemplates.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdTemplates.BackColor = System.Drawing.Color.White;
            this.grdTemplates.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdTemplates.BRightSearch = false;
            this.grdTemplates.busepos = true;
            this.grdTemplates.ColumnInfo = resources.GetString("grdTemplates.ColumnInfo");
            this.grdTemplates.ExtendLastCol = true;
            this.grdTemplates.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdTemplates.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdTemplates.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdTemplates.Location = new System.Drawing.Point(8, 15);
            this.grdTemplates.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdTemplates.Name = "grdTemplates";
            this.grdTemplates.Rows.Count = 1;
            this.grdTemplates.Rows.DefaultSize = 18;
            this.grdTemplates.Rows.MinSize = 42;
            this.grdTemplates.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdTemplates.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdTemplates.Size = new System.Drawing.Size(302, 519);
            this.grdTemplates.StyleInfo = resources.GetString("grdTemplates.StyleInfo");
            this.grdTemplates.TabIndex = 20052;
            this.grdTemplates.Tag = "1229|2024";
            this.grdTemplates.TagEx = null;
            this.grdTemplates.UseAutoSizeCol = false;
            this.grdTemplates.UserData2 = null;
            this.grdTemplates.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdTemplates.Click += new System.EventHandler(this.grdTemplates_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(876, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 444;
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
            this.btnKeyboard.Location = new System.Drawing.Point(817, 3);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 448;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.label10);
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(936, 43);
            this.pnlTopLine.TabIndex = 448;
            // 
            // label10
            // 
            this.label10.Image = ((System.Drawing.Image)(resources.GetObject("label10.Image")));
            this.label10.Location = new System.Drawing.Point(963, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(1, 43);
            this.label10.TabIndex = 205;
            // 
            // txtTemplate
            // 
            this.txtTemplate.BASDCODE = "";
            this.txtTemplate.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtTemplate.Location = new System.Drawing.Point(683, 300);
            this.txtTemplate.Name = "txtTemplate";
            this.txtTemplate.NoEnter = false;
            this.txtTemplate.Size = new System.Drawing.Size(241, 53);
            this.txtTemplate.TabIndex = 20057;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.BackgroundImage = NResource._1btnON_116x58;
            this.btnRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRefresh.DisableForeColor = System.Drawing.Color.White;
            this.btnRefresh.DisableImage = NResource._1btnOFF_116x58;
            this.btnRefresh.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnRefresh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnRefresh.LanguageID = "1282";
            this.btnRefresh.Location = new System.Drawing.Point(798, 442);
            this.btnRefresh.MouseDownForeColor = System.Drawing.Color.White;
            this.btnRefresh.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(107, 92);
            this.btnRefresh.TabIndex = 20060;
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // F_SET_MODIFIER_TEMP
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(936, 610);
            this.Controls.Add(this.txtTemplate);
            this.Controls.Add(this.pnlTopLine);
            this.Controls.Add(this.pnlCenter);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_MODIFIER_TEMP";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_MODIFIER_TEMP_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdModifiers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTemplates)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label10;
        private ZENMETOR.Util.POSGrid grdTemplates;
        private ZENMETOR.Util.POSGrid grdModifiers;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private ZENMETOR.Util.POSTextBox txtTemplate;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel label5;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNew;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnRefresh;
    }
}
