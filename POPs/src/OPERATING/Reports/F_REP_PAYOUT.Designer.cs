namespace POPs.OPERATING.Reports
{
    partial class F_REP_PAYOUT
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POPs.OPERATING.Reports.F_REP_PAYOUT));
            label1 = new ZENMETOR.Util.POSLabel();
            pnlCenter = new ZENMETOR.Util.POSPanel();
            grdReport = new ZENMETOR.Util.POSGrid();
            btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            pnlTopLine = new System.Windows.Forms.Panel();
            label17 = new ZENMETOR.Util.POSLabel();
            pnTop.SuspendLayout();
            pnKeyboard.SuspendLayout();
            pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdReport).BeginInit();
            pnlTopLine.SuspendLayout();
            SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Visible = false;
            // 
            // btnUp
            // 
            btnUp.Location = new System.Drawing.Point(3, 131);
            // 
            // pnTop
            // 
            pnTop.Location = new System.Drawing.Point(16, 61);
            // 
            // btnDown
            // 
            btnDown.Location = new System.Drawing.Point(3, 195);
            // 
            // btnPrint
            // 
            btnPrint.Location = new System.Drawing.Point(3, 323);
            // 
            // btnExcel
            // 
            btnExcel.Location = new System.Drawing.Point(3, 387);
            // 
            // btnKeyboard
            // 
            btnKeyboard.Dock = System.Windows.Forms.DockStyle.None;
            btnKeyboard.Location = new System.Drawing.Point(7, 1);
            btnKeyboard.Size = new System.Drawing.Size(45, 40);
            btnKeyboard.Visible = true;
            // 
            // pnRight
            // 
            pnRight.Location = new System.Drawing.Point(945, 126);
            pnRight.Size = new System.Drawing.Size(65, 513);
            // 
            // pnKeyboard
            // 
            pnKeyboard.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            pnKeyboard.BackgroundImage = (System.Drawing.Image)resources.GetObject("pnKeyboard.BackgroundImage");
            pnKeyboard.Location = new System.Drawing.Point(902, 1);
            // 
            // btnSave
            // 
            btnSave.Location = new System.Drawing.Point(3, 259);
            // 
            // chkGraphicChart
            // 
            chkGraphicChart.Location = new System.Drawing.Point(3, 451);
            // 
            // btnSendEmail
            // 
            btnSendEmail.Location = new System.Drawing.Point(67, 3);
            // 
            // btnSelectColumns
            // 
            btnSelectColumns.Location = new System.Drawing.Point(67, 67);
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Export = false;
            label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            label1.ForeColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(11, 5);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(596, 32);
            label1.TabIndex = 328;
            label1.Tag = "7253";
            label1.Text = "Pay Out Report";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            pnlCenter.ColumnsPerRow = 0;
            pnlCenter.Controls.Add(grdReport);
            pnlCenter.Export = false;
            pnlCenter.Location = new System.Drawing.Point(8, 54);
            pnlCenter.Name = "pnlCenter";
            pnlCenter.Row = 0;
            pnlCenter.Size = new System.Drawing.Size(1008, 705);
            pnlCenter.TabIndex = 331;
            pnlCenter.WidthPercent = 0;
            // 
            // grdReport
            // 
            grdReport.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            grdReport.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            grdReport.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            grdReport.BackColor = System.Drawing.Color.White;
            grdReport.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            grdReport.BRightSearch = false;
            grdReport.ColumnInfo = resources.GetString("grdReport.ColumnInfo");
            grdReport.Export = false;
            grdReport.ExtendLastCol = true;
            grdReport.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            grdReport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            grdReport.IncludeFilter = true;
            grdReport.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            grdReport.Location = new System.Drawing.Point(8, 75);
            grdReport.Margin = new System.Windows.Forms.Padding(0);
            grdReport.Name = "grdReport";
            grdReport.RowNumber = 0;
            grdReport.Rows.Count = 1;
            grdReport.Rows.DefaultSize = 18;
            grdReport.Rows.MinSize = 30;
            grdReport.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grdReport.Size = new System.Drawing.Size(924, 621);
            grdReport.StyleInfo = resources.GetString("grdReport.StyleInfo");
            grdReport.TabIndex = 345;
            grdReport.Tag = "5356|1148|2340|5035|7254|6159|6216|5339|7817|1456";
            grdReport.TagEx = null;
            grdReport.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Complete;
            grdReport.UseAutoSizeCol = false;
            grdReport.UserData2 = null;
            grdReport.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            grdReport.WidthPercent = 0;
            // 
            // btnClose
            // 
            btnClose.BackColor = System.Drawing.Color.Transparent;
            btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnClose.Icon = (System.Drawing.Image)resources.GetObject("btnClose.Icon");
            btnClose.LanguageID = "";
            btnClose.Location = new System.Drawing.Point(964, 0);
            btnClose.Margin = new System.Windows.Forms.Padding(0);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(60, 42);
            btnClose.TabIndex = 478;
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // pnlTopLine
            // 
            pnlTopLine.BackgroundImage = (System.Drawing.Image)resources.GetObject("pnlTopLine.BackgroundImage");
            pnlTopLine.Controls.Add(btnClose);
            pnlTopLine.Controls.Add(label17);
            pnlTopLine.Controls.Add(label1);
            pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            pnlTopLine.Location = new System.Drawing.Point(0, 0);
            pnlTopLine.Name = "pnlTopLine";
            pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            pnlTopLine.TabIndex = 20053;
            // 
            // label17
            // 
            label17.Export = false;
            label17.Image = (System.Drawing.Image)resources.GetObject("label17.Image");
            label17.Location = new System.Drawing.Point(963, 0);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(1, 43);
            label17.TabIndex = 205;
            // 
            // F_REP_PAYOUT
            // 
            BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            ClientSize = new System.Drawing.Size(1024, 768);
            Controls.Add(pnlCenter);
            Controls.Add(pnlTopLine);
            Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Name = "F_REP_PAYOUT";
            Load += new System.EventHandler(F_REP_PAYOUT_Load);
            Controls.SetChildIndex(pnlTopLine, 0);
            Controls.SetChildIndex(pnlCenter, 0);
            Controls.SetChildIndex(pnTop, 0);
            Controls.SetChildIndex(pnRight, 0);
            Controls.SetChildIndex(pnKeyboard, 0);
            pnTop.ResumeLayout(false);
            pnTop.PerformLayout();
            pnKeyboard.ResumeLayout(false);
            pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grdReport).EndInit();
            pnlTopLine.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSGrid grdReport;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
    }
}
