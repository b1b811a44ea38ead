namespace POPs.OPERATING.Operations
{
    partial class F_STOCK_REQUEST_N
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_STOCK_REQUEST_N));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdItems = new ZENMETOR.Util.POSGrid();
            this.pbPanel = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.txtNotes = new ZENMETOR.Util.POSTextBox();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label30 = new ZENMETOR.Util.POSLabel();
            this.lblDate = new ZENMETOR.Util.POSLabel();
            this.btnDate = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblTitle = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItems)).BeginInit();
            this.pbPanel.SuspendLayout();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnDelete);
            this.pnlCenter.Controls.Add(this.grdItems);
            this.pnlCenter.Controls.Add(this.pbPanel);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 347;
            this.pnlCenter.WidthPercent = 0;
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
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDelete.LanguageID = "1160";
            this.btnDelete.Location = new System.Drawing.Point(873, 123);
            this.btnDelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDelete.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(116, 44);
            this.btnDelete.TabIndex = 495;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // grdItems
            // 
            this.grdItems.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Rows;
            this.grdItems.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdItems.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdItems.AutoGenerateColumns = false;
            this.grdItems.AutoResize = false;
            this.grdItems.BackColor = System.Drawing.Color.White;
            this.grdItems.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdItems.BRightSearch = false;
            this.grdItems.ColumnInfo = resources.GetString("grdItems.ColumnInfo");
            this.grdItems.Export = false;
            this.grdItems.ExtendLastCol = true;
            this.grdItems.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Solid;
            this.grdItems.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdItems.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            this.grdItems.IncludeFilter = false;
            this.grdItems.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdItems.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grdItems.Location = new System.Drawing.Point(17, 170);
            this.grdItems.Margin = new System.Windows.Forms.Padding(0);
            this.grdItems.Name = "grdItems";
            this.grdItems.RowNumber = 0;
            this.grdItems.Rows.Count = 1;
            this.grdItems.Rows.DefaultSize = 18;
            this.grdItems.Rows.MinSize = 42;
            this.grdItems.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdItems.Size = new System.Drawing.Size(979, 530);
            this.grdItems.StyleInfo = resources.GetString("grdItems.StyleInfo");
            this.grdItems.TabIndex = 460;
            this.grdItems.Tag = "1109|1024|7569|1605";
            this.grdItems.TagEx = null;
            this.grdItems.UseAutoSizeCol = false;
            this.grdItems.UserData2 = null;
            this.grdItems.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdItems.WidthPercent = 0;
            this.grdItems.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grdItems_AfterEdit);
            this.grdItems.Click += new System.EventHandler(this.grdItems_Click);
            // 
            // pbPanel
            // 
            this.pbPanel.BackColor = System.Drawing.Color.Transparent;
            this.pbPanel.BaseColor = System.Drawing.Color.Transparent;
            this.pbPanel.Controls.Add(this.posLabel1);
            this.pbPanel.Controls.Add(this.txtNotes);
            this.pbPanel.Controls.Add(this.btnSave);
            this.pbPanel.Controls.Add(this.label30);
            this.pbPanel.Controls.Add(this.lblDate);
            this.pbPanel.Controls.Add(this.btnDate);
            this.pbPanel.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbPanel.LineWidth = 1F;
            this.pbPanel.Location = new System.Drawing.Point(17, 18);
            this.pbPanel.Name = "pbPanel";
            this.pbPanel.Radius = 8;
            this.pbPanel.Size = new System.Drawing.Size(979, 99);
            this.pbPanel.TabIndex = 459;
            // 
            // posLabel1
            // 
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.Location = new System.Drawing.Point(223, 14);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(160, 21);
            this.posLabel1.TabIndex = 20059;
            this.posLabel1.Tag = "6688";
            this.posLabel1.Text = "Remarks";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNotes
            // 
            this.txtNotes.BASDCODE = "";
            this.txtNotes.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtNotes.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtNotes.Location = new System.Drawing.Point(226, 38);
            this.txtNotes.MaxLength = 300;
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.NoEnter = false;
            this.txtNotes.Size = new System.Drawing.Size(598, 57);
            this.txtNotes.TabIndex = 20058;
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
            this.btnSave.LanguageID = "6051";
            this.btnSave.Location = new System.Drawing.Point(856, 24);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 492;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Send Now";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // label30
            // 
            this.label30.Export = false;
            this.label30.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Navy;
            this.label30.Location = new System.Drawing.Point(10, 15);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(160, 21);
            this.label30.TabIndex = 361;
            this.label30.Tag = "7315";
            this.label30.Text = "Request Date";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Export = false;
            this.lblDate.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.ForeColor = System.Drawing.Color.Navy;
            this.lblDate.Location = new System.Drawing.Point(9, 52);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(122, 23);
            this.lblDate.TabIndex = 359;
            this.lblDate.Text = "12-25-2008";
            // 
            // btnDate
            // 
            this.btnDate.BackColor = System.Drawing.Color.Transparent;
            this.btnDate.BackgroundImage = NResource.btnCal_on;
            this.btnDate.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDate.DisableImage = NResource.btnCal_off;
            this.btnDate.LanguageID = "";
            this.btnDate.Location = new System.Drawing.Point(137, 42);
            this.btnDate.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDate.MouseDownImage = NResource.btnCal_click;
            this.btnDate.Name = "btnDate";
            this.btnDate.Size = new System.Drawing.Size(42, 40);
            this.btnDate.TabIndex = 360;
            this.btnDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDate.Click += new System.EventHandler(this.btnDate_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Export = false;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(11, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(505, 32);
            this.lblTitle.TabIndex = 345;
            this.lblTitle.Tag = "7275";
            this.lblTitle.Text = "Stock Request";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.btnClose.TabIndex = 346;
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
            this.btnKeyboard.TabIndex = 416;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.lblTitle);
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
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // F_STOCK_REQUEST_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_STOCK_REQUEST_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_STOCK_REQUEST_N_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.F_OPER_PURCHASE_N_KeyPress);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItems)).EndInit();
            this.pbPanel.ResumeLayout(false);
            this.pbPanel.PerformLayout();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel lblTitle;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDate;
        private ZENMETOR.Util.POSLabel lblDate;
        private ZENMETOR.Util.POSLabel label30;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbPanel;
        private ZENMETOR.Util.POSGrid grdItems;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDelete;
        private ZENMETOR.Util.POSLabel posLabel1;
        public ZENMETOR.Util.POSTextBox txtNotes;
    }
}
