namespace POPs.OPERATING.Reports
{
    partial class F_REP_AUDIT_ACCOUNTING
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_AUDIT_ACCOUNTING));
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.posLabel12 = new ZENMETOR.Util.POSLabel();
            this.txtInvNo = new ZENMETOR.Util.POSTextBox();
            this.btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.cboLogType = new ZENMETOR.Util.POSComboBox();
            this.grdDetail = new ZENMETOR.Util.POSGrid();
            this.grdReport = new ZENMETOR.Util.POSGrid();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlTopLine.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.Visible = false;
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(3, 131);
            // 
            // pnTop
            // 
            this.pnTop.Location = new System.Drawing.Point(16, 61);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(3, 195);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(3, 323);
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(3, 387);
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Dock = System.Windows.Forms.DockStyle.None;
            this.btnKeyboard.Location = new System.Drawing.Point(7, 1);
            this.btnKeyboard.Size = new System.Drawing.Size(45, 40);
            this.btnKeyboard.Visible = true;
            // 
            // pnRight
            // 
            this.pnRight.Location = new System.Drawing.Point(945, 126);
            this.pnRight.Size = new System.Drawing.Size(65, 513);
            // 
            // pnKeyboard
            // 
            this.pnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnKeyboard.BackgroundImage")));
            this.pnKeyboard.Location = new System.Drawing.Point(902, 1);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(3, 259);
            this.btnSave.Visible = false;
            // 
            // chkGraphicChart
            // 
            this.chkGraphicChart.Location = new System.Drawing.Point(3, 451);
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Location = new System.Drawing.Point(67, 3);
            // 
            // btnSelectColumns
            // 
            this.btnSelectColumns.Location = new System.Drawing.Point(67, 67);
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
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(964, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 478;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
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
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(562, 32);
            this.label1.TabIndex = 414;
            this.label1.Tag = "6800";
            this.label1.Text = "Acconting Audit Report";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.posLabel12);
            this.pnlCenter.Controls.Add(this.txtInvNo);
            this.pnlCenter.Controls.Add(this.btnDelete);
            this.pnlCenter.Controls.Add(this.posLabel6);
            this.pnlCenter.Controls.Add(this.posLabel5);
            this.pnlCenter.Controls.Add(this.cboLogType);
            this.pnlCenter.Controls.Add(this.grdDetail);
            this.pnlCenter.Controls.Add(this.grdReport);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 20055;
            this.pnlCenter.WidthPercent = 0;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Export = false;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(512, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 20089;
            // 
            // posLabel12
            // 
            this.posLabel12.AutoSize = true;
            this.posLabel12.Export = false;
            this.posLabel12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel12.ForeColor = System.Drawing.Color.Navy;
            this.posLabel12.IsFlexible = false;
            this.posLabel12.Location = new System.Drawing.Point(527, 48);
            this.posLabel12.Name = "posLabel12";
            this.posLabel12.Size = new System.Drawing.Size(74, 16);
            this.posLabel12.TabIndex = 20088;
            this.posLabel12.Tag = "6216";
            this.posLabel12.Text = "Invoice No";
            // 
            // txtInvNo
            // 
            this.txtInvNo.BASDCODE = "";
            this.txtInvNo.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvNo.ForeColor = System.Drawing.Color.Navy;
            this.txtInvNo.Location = new System.Drawing.Point(646, 41);
            this.txtInvNo.Name = "txtInvNo";
            this.txtInvNo.NoEnter = false;
            this.txtInvNo.Size = new System.Drawing.Size(286, 28);
            this.txtInvNo.TabIndex = 20087;
            this.txtInvNo.TextChanged += new System.EventHandler(this.txtInvNo_TextChanged);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackgroundImage = NResource._1btnON_116x58;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.DisableForeColor = System.Drawing.Color.White;
            this.btnDelete.DisableImage = NResource._1btnOFF_116x58;
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDelete.LanguageID = "1160";
            this.btnDelete.Location = new System.Drawing.Point(937, 640);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(0);
            this.btnDelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDelete.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(65, 58);
            this.btnDelete.TabIndex = 20083;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // posLabel6
            // 
            this.posLabel6.BackColor = System.Drawing.Color.Navy;
            this.posLabel6.Export = false;
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new System.Drawing.Point(512, 23);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(4, 4);
            this.posLabel6.TabIndex = 20082;
            // 
            // posLabel5
            // 
            this.posLabel5.Export = false;
            this.posLabel5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel5.ForeColor = System.Drawing.Color.Navy;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(527, 14);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(113, 21);
            this.posLabel5.TabIndex = 20081;
            this.posLabel5.Tag = "6798";
            this.posLabel5.Text = "Log Type";
            this.posLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboLogType
            // 
            this.cboLogType.BackColor = System.Drawing.Color.White;
            this.cboLogType.CODE = "";
            this.cboLogType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLogType.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cboLogType.FormatString = "D";
            this.cboLogType.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cboLogType.Location = new System.Drawing.Point(646, 7);
            this.cboLogType.Name = "cboLogType";
            this.cboLogType.Size = new System.Drawing.Size(286, 31);
            this.cboLogType.SQL = "";
            this.cboLogType.TabIndex = 20074;
            this.cboLogType.SelectedIndexChanged += new System.EventHandler(this.cboLogType_SelectedIndexChanged);
            // 
            // grdDetail
            // 
            this.grdDetail.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdDetail.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdDetail.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdDetail.BackColor = System.Drawing.Color.White;
            this.grdDetail.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdDetail.BRightSearch = false;
            this.grdDetail.ColumnInfo = "2,0,0,0,0,100,Columns:0{Width:120;Caption:\"Log Type\";Style:\"TextAlign:CenterCenter;\";}\t1{Caption:\"Log Message\";}\t";
            this.grdDetail.Export = false;
            this.grdDetail.ExtendLastCol = true;
            this.grdDetail.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdDetail.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdDetail.IncludeFilter = true;
            this.grdDetail.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdDetail.Location = new System.Drawing.Point(8, 526);
            this.grdDetail.Margin = new System.Windows.Forms.Padding(0);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.RowNumber = 0;
            this.grdDetail.Rows.Count = 1;
            this.grdDetail.Rows.DefaultSize = 18;
            this.grdDetail.Rows.MinSize = 30;
            this.grdDetail.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdDetail.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdDetail.SheetName = null;
            this.grdDetail.Size = new System.Drawing.Size(924, 172);
            this.grdDetail.StyleInfo = resources.GetString("grdDetail.StyleInfo");
            this.grdDetail.TabIndex = 506;
            this.grdDetail.Tag = "6798|6799";
            this.grdDetail.TagEx = null;
            this.grdDetail.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Lines | C1.Win.C1FlexGrid.TreeStyleFlags.Symbols | C1.Win.C1FlexGrid.TreeStyleFlags.ButtonBar | C1.Win.C1FlexGrid.TreeStyleFlags.Leaf;
            this.grdDetail.UseAutoSizeCol = false;
            this.grdDetail.UserData2 = null;
            this.grdDetail.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdDetail.WidthPercent = 0;
            // 
            // grdReport
            // 
            this.grdReport.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdReport.AllowEditing = false;
            this.grdReport.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdReport.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdReport.AutoResize = false;
            this.grdReport.BackColor = System.Drawing.Color.White;
            this.grdReport.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdReport.BRightSearch = false;
            this.grdReport.ColumnInfo = resources.GetString("grdReport.ColumnInfo");
            this.grdReport.Export = false;
            this.grdReport.ExtendLastCol = true;
            this.grdReport.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdReport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdReport.IncludeFilter = true;
            this.grdReport.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdReport.Location = new System.Drawing.Point(8, 75);
            this.grdReport.Margin = new System.Windows.Forms.Padding(0);
            this.grdReport.Name = "grdReport";
            this.grdReport.RowNumber = 0;
            this.grdReport.Rows.Count = 1;
            this.grdReport.Rows.DefaultSize = 18;
            this.grdReport.Rows.MinSize = 30;
            this.grdReport.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdReport.SheetName = null;
            this.grdReport.Size = new System.Drawing.Size(924, 442);
            this.grdReport.StyleInfo = resources.GetString("grdReport.StyleInfo");
            this.grdReport.TabIndex = 478;
            this.grdReport.Tag = "|1719|6932|6448|6794|6795|6797|5033|5161|6856|6857";
            this.grdReport.TagEx = null;
            this.grdReport.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Lines | C1.Win.C1FlexGrid.TreeStyleFlags.Symbols | C1.Win.C1FlexGrid.TreeStyleFlags.ButtonBar | C1.Win.C1FlexGrid.TreeStyleFlags.Leaf;
            this.grdReport.UseAutoSizeCol = false;
            this.grdReport.UserData2 = null;
            this.grdReport.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdReport.WidthPercent = 0;
            this.grdReport.SelChange += new System.EventHandler(this.grdReport_SelChange);
            this.grdReport.Click += new System.EventHandler(this.grdReport_Click);
            // 
            // F_REP_AUDIT_ACCOUNTING
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlTopLine);
            this.Controls.Add(this.pnlCenter);
            this.Name = "F_REP_AUDIT_ACCOUNTING";
            this.Text = "F_REP_SALES_SERVER";
            this.Load += new System.EventHandler(this.F_REP_AUDIT_SALE_Load);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlTopLine.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlTopLine;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label17;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSGrid grdReport;
        private ZENMETOR.Util.POSGrid grdDetail;
        public ZENMETOR.Util.POSComboBox cboLogType;
        private ZENMETOR.Util.POSLabel posLabel6;
        private ZENMETOR.Util.POSLabel posLabel5;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDelete;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel posLabel12;
        private ZENMETOR.Util.POSTextBox txtInvNo;
    }
}
