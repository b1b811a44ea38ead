namespace POPs.OPERATING.Operations {
    partial class F_REP_SALE_TAX_DETAIL {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_SALE_TAX_DETAIL));
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.posGrid1 = new ZENMETOR.Util.POSGrid();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.tbRef = new ZENMETOR.Util.POSTextBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.grdHeader = new ZENMETOR.Util.POSGrid();
            this.grdDetail = new ZENMETOR.Util.POSGrid();
            this.pnlTicket = new System.Windows.Forms.Panel();
            this.tbTicketNo = new ZENMETOR.Util.POSTextBox();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.txtInvNo = new ZENMETOR.Util.POSTextBox();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            this.pnlTicket.SuspendLayout();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Visible = false;
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(3, 131);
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
            this.pnRight.Location = new System.Drawing.Point(945, 138);
            this.pnRight.Size = new System.Drawing.Size(65, 513);
            // 
            // pnKeyboard
            // 
            this.pnKeyboard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnKeyboard.BackgroundImage")));
            this.pnKeyboard.Location = new System.Drawing.Point(902, 1);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(3, 259);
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
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Export = false;
            this.label4.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.IsFlexible = false;
            this.label4.Location = new System.Drawing.Point(11, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(637, 32);
            this.label4.TabIndex = 327;
            this.label4.Tag = "6286";
            this.label4.Text = "Sales Tax Report";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.posGrid1);
            this.pnlCenter.Controls.Add(this.posLabel4);
            this.pnlCenter.Controls.Add(this.posLabel5);
            this.pnlCenter.Controls.Add(this.tbRef);
            this.pnlCenter.Controls.Add(this.splitContainer1);
            this.pnlCenter.Controls.Add(this.pnlTicket);
            this.pnlCenter.Controls.Add(this.label1);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.txtInvNo);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 329;
            this.pnlCenter.WidthPercent = 0;
            // 
            // posGrid1
            // 
            this.posGrid1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.posGrid1.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.posGrid1.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.posGrid1.BackColor = System.Drawing.Color.White;
            this.posGrid1.BRightSearch = false;
            this.posGrid1.ColumnInfo = "1,0,0,0,0,100,Columns:";
            this.posGrid1.Export = false;
            this.posGrid1.ExtendLastCol = true;
            this.posGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.posGrid1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posGrid1.IncludeFilter = false;
            this.posGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.posGrid1.Location = new System.Drawing.Point(938, 636);
            this.posGrid1.Name = "posGrid1";
            this.posGrid1.RowNumber = 0;
            this.posGrid1.Rows.Count = 1;
            this.posGrid1.Rows.DefaultSize = 18;
            this.posGrid1.Rows.MinSize = 30;
            this.posGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.posGrid1.SheetName = null;
            this.posGrid1.Size = new System.Drawing.Size(18, 14);
            this.posGrid1.StyleInfo = resources.GetString("posGrid1.StyleInfo");
            this.posGrid1.TabIndex = 20053;
            this.posGrid1.TagEx = null;
            this.posGrid1.UseAutoSizeCol = false;
            this.posGrid1.UserData2 = null;
            this.posGrid1.Visible = false;
            this.posGrid1.WidthPercent = 0;
            // 
            // posLabel4
            // 
            this.posLabel4.BackColor = System.Drawing.Color.Navy;
            this.posLabel4.Export = false;
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new System.Drawing.Point(816, 19);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(4, 4);
            this.posLabel4.TabIndex = 20034;
            // 
            // posLabel5
            // 
            this.posLabel5.AutoSize = true;
            this.posLabel5.Export = false;
            this.posLabel5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel5.ForeColor = System.Drawing.Color.Navy;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(821, 12);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(128, 16);
            this.posLabel5.TabIndex = 20033;
            this.posLabel5.Tag = "Reference Number";
            this.posLabel5.Text = "Reference Number";
            // 
            // tbRef
            // 
            this.tbRef.BASDCODE = "";
            this.tbRef.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRef.ForeColor = System.Drawing.Color.Navy;
            this.tbRef.Location = new System.Drawing.Point(811, 34);
            this.tbRef.Name = "tbRef";
            this.tbRef.NoEnter = false;
            this.tbRef.Size = new System.Drawing.Size(168, 28);
            this.tbRef.TabIndex = 20032;
            this.tbRef.TextChanged += new System.EventHandler(this.tbRef_TextChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.LightGray;
            this.splitContainer1.Location = new System.Drawing.Point(8, 84);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.grdHeader);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.grdDetail);
            this.splitContainer1.Size = new System.Drawing.Size(924, 611);
            this.splitContainer1.SplitterDistance = 400;
            this.splitContainer1.SplitterWidth = 10;
            this.splitContainer1.TabIndex = 20031;
            // 
            // grdHeader
            // 
            this.grdHeader.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdHeader.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdHeader.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdHeader.BackColor = System.Drawing.Color.White;
            this.grdHeader.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdHeader.BRightSearch = false;
            this.grdHeader.ColumnInfo = resources.GetString("grdHeader.ColumnInfo");
            this.grdHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdHeader.Export = false;
            this.grdHeader.ExtendLastCol = true;
            this.grdHeader.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdHeader.IncludeFilter = true;
            this.grdHeader.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdHeader.Location = new System.Drawing.Point(0, 0);
            this.grdHeader.Margin = new System.Windows.Forms.Padding(0);
            this.grdHeader.Name = "grdHeader";
            this.grdHeader.RowNumber = 0;
            this.grdHeader.Rows.Count = 1;
            this.grdHeader.Rows.DefaultSize = 19;
            this.grdHeader.Rows.MinSize = 30;
            this.grdHeader.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdHeader.SheetName = null;
            this.grdHeader.Size = new System.Drawing.Size(924, 400);
            this.grdHeader.StyleInfo = resources.GetString("grdHeader.StyleInfo");
            this.grdHeader.TabIndex = 345;
            this.grdHeader.Tag = "5025|1653|6932|7684|7663|6158|7265|1612|8136|7806|6847";
            this.grdHeader.TagEx = null;
            this.grdHeader.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.CompleteLeaf;
            this.grdHeader.UseAutoSizeCol = false;
            this.grdHeader.UserData2 = null;
            this.grdHeader.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdHeader.WidthPercent = 0;
            this.grdHeader.SelChange += new System.EventHandler(this.grdHeader_SelChange);
            // 
            // grdDetail
            // 
            this.grdDetail.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdDetail.AllowEditing = false;
            this.grdDetail.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdDetail.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdDetail.BackColor = System.Drawing.Color.White;
            this.grdDetail.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdDetail.BRightSearch = false;
            this.grdDetail.ColumnInfo = resources.GetString("grdDetail.ColumnInfo");
            this.grdDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetail.Export = false;
            this.grdDetail.ExtendLastCol = true;
            this.grdDetail.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdDetail.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdDetail.IncludeFilter = true;
            this.grdDetail.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdDetail.Location = new System.Drawing.Point(0, 0);
            this.grdDetail.Margin = new System.Windows.Forms.Padding(0);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.RowNumber = 0;
            this.grdDetail.Rows.Count = 1;
            this.grdDetail.Rows.DefaultSize = 18;
            this.grdDetail.Rows.MinSize = 30;
            this.grdDetail.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdDetail.SheetName = null;
            this.grdDetail.Size = new System.Drawing.Size(924, 201);
            this.grdDetail.StyleInfo = resources.GetString("grdDetail.StyleInfo");
            this.grdDetail.TabIndex = 345;
            this.grdDetail.Tag = "5011|8048|7941|8135|8109|8110|7806";
            this.grdDetail.TagEx = null;
            this.grdDetail.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.CompleteLeaf;
            this.grdDetail.UseAutoSizeCol = false;
            this.grdDetail.UserData2 = null;
            this.grdDetail.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdDetail.WidthPercent = 0;
            // 
            // pnlTicket
            // 
            this.pnlTicket.Controls.Add(this.tbTicketNo);
            this.pnlTicket.Controls.Add(this.posLabel2);
            this.pnlTicket.Controls.Add(this.posLabel3);
            this.pnlTicket.Location = new System.Drawing.Point(678, 9);
            this.pnlTicket.Name = "pnlTicket";
            this.pnlTicket.Size = new System.Drawing.Size(110, 64);
            this.pnlTicket.TabIndex = 20029;
            this.pnlTicket.Visible = false;
            // 
            // tbTicketNo
            // 
            this.tbTicketNo.BASDCODE = "";
            this.tbTicketNo.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTicketNo.ForeColor = System.Drawing.Color.Navy;
            this.tbTicketNo.Location = new System.Drawing.Point(3, 25);
            this.tbTicketNo.Name = "tbTicketNo";
            this.tbTicketNo.NoEnter = false;
            this.tbTicketNo.Size = new System.Drawing.Size(104, 28);
            this.tbTicketNo.TabIndex = 20025;
            this.tbTicketNo.TextChanged += new System.EventHandler(this.tbTicketNo_TextChanged);
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.Navy;
            this.posLabel2.Export = false;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(5, 11);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 20027;
            // 
            // posLabel3
            // 
            this.posLabel3.AutoSize = true;
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel3.ForeColor = System.Drawing.Color.Navy;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(12, 4);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(66, 16);
            this.posLabel3.TabIndex = 20026;
            this.posLabel3.Tag = "6932";
            this.posLabel3.Text = "Ticket No";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Navy;
            this.label1.Export = false;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(488, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(4, 4);
            this.label1.TabIndex = 449;
            // 
            // posLabel1
            // 
            this.posLabel1.AutoSize = true;
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(493, 12);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(75, 16);
            this.posLabel1.TabIndex = 347;
            this.posLabel1.Tag = "6216";
            this.posLabel1.Text = "Invoice No";
            // 
            // txtInvNo
            // 
            this.txtInvNo.BASDCODE = "";
            this.txtInvNo.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvNo.ForeColor = System.Drawing.Color.Navy;
            this.txtInvNo.Location = new System.Drawing.Point(483, 34);
            this.txtInvNo.Name = "txtInvNo";
            this.txtInvNo.NoEnter = false;
            this.txtInvNo.Size = new System.Drawing.Size(168, 28);
            this.txtInvNo.TabIndex = 346;
            this.txtInvNo.TextChanged += new System.EventHandler(this.txtInvNo_TextChanged);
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
            this.btnClose.TabIndex = 479;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label4);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20052;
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
            // F_REP_SALE_TAX_DETAIL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "F_REP_SALE_TAX_DETAIL";
            this.Load += new System.EventHandler(this.F_REP_PUR_TAX_DETAIL_Load);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posGrid1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            this.pnlTicket.ResumeLayout(false);
            this.pnlTicket.PerformLayout();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSTextBox txtInvNo;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSGrid grdHeader;
        private System.Windows.Forms.Panel pnlTicket;
        private ZENMETOR.Util.POSTextBox tbTicketNo;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSLabel posLabel3;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private ZENMETOR.Util.POSGrid grdDetail;
        private ZENMETOR.Util.POSLabel posLabel4;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSTextBox tbRef;
        public ZENMETOR.Util.POSGrid posGrid1;
    }
}
