using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using POP.ETC;
using ZENMETOR.Util;
using POPs.OPERATING;
using POPs.UTIL;
using C1.Win.C1FlexGrid;

namespace POPs.OPERATING.Reports
{
    partial class F_REP_CUSTOMER_N
    {
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSGrid grdReport;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDetail;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
        public ZENMETOR.Util.POSGrid grdDetail;
        public ZENMETOR.Util.POSGrid posGrid1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnCustomer;
        private TextBox txtCustomerName;
        private POSLabel label28;
        private POSLabel label29;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoOrderDate;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoRegDate;

        /// <summary>
        ///		Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///		Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_CUSTOMER_N));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.rdoOrderDate = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoRegDate = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.btnCustomer = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtCustomerName = new TextBox();
            this.label28 = new ZENMETOR.Util.POSLabel();
            this.label29 = new ZENMETOR.Util.POSLabel();
            this.posGrid1 = new ZENMETOR.Util.POSGrid();
            this.grdDetail = new ZENMETOR.Util.POSGrid();
            this.chkDetail = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.grdReport = new ZENMETOR.Util.POSGrid();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).BeginInit();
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
            this.btnKeyboard.Dock = DockStyle.None;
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
            this.pnKeyboard.BackColor = Color.FromArgb(83, 83, 83);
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
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(596, 32);
            this.label1.TabIndex = 328;
            this.label1.Tag = "5471";
            this.label1.Text = "Sales Report By Customer";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.rdoOrderDate);
            this.pnlCenter.Controls.Add(this.rdoRegDate);
            this.pnlCenter.Controls.Add(this.btnCustomer);
            this.pnlCenter.Controls.Add(this.txtCustomerName);
            this.pnlCenter.Controls.Add(this.label28);
            this.pnlCenter.Controls.Add(this.label29);
            this.pnlCenter.Controls.Add(this.posGrid1);
            this.pnlCenter.Controls.Add(this.grdDetail);
            this.pnlCenter.Controls.Add(this.chkDetail);
            this.pnlCenter.Controls.Add(this.grdReport);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 331;
            this.pnlCenter.WidthPercent = 0;
            // 
            // rdoOrderDate
            // 
            this.rdoOrderDate.BackColor = System.Drawing.Color.Transparent;
            this.rdoOrderDate.Checked = true;
            this.rdoOrderDate.CheckedBackgroundImage = null;
            this.rdoOrderDate.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoOrderDate.CheckedIcon = ((System.Drawing.Image)(NResource.Radio_on));
            this.rdoOrderDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.rdoOrderDate.ForeColor = System.Drawing.Color.Navy;
            this.rdoOrderDate.Icon = ((System.Drawing.Image)(NResource.Radio_off));
            this.rdoOrderDate.LanguageID = "7271";
            this.rdoOrderDate.Location = new System.Drawing.Point(433, 31);
            this.rdoOrderDate.Name = "rdoOrderDate";
            this.rdoOrderDate.Size = new System.Drawing.Size(202, 30);
            this.rdoOrderDate.TabIndex = 20039;
            this.rdoOrderDate.TabStop = true;
            this.rdoOrderDate.Tag = "";
            this.rdoOrderDate.Text = "Order Date";
            this.rdoOrderDate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoOrderDate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoOrderDate.UseVisualStyleBackColor = true;
            this.rdoOrderDate.CheckedChanged += new System.EventHandler(this.rdoOrderDate_CheckedChanged);
            // 
            // rdoRegDate
            // 
            this.rdoRegDate.BackColor = System.Drawing.Color.Transparent;
            this.rdoRegDate.CheckedBackgroundImage = null;
            this.rdoRegDate.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoRegDate.CheckedIcon = ((System.Drawing.Image)(NResource.Radio_on));
            this.rdoRegDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.rdoRegDate.ForeColor = System.Drawing.Color.Navy;
            this.rdoRegDate.Icon = ((System.Drawing.Image)(NResource.Radio_off));
            this.rdoRegDate.LanguageID = "7979";
            this.rdoRegDate.Location = new System.Drawing.Point(433, 3);
            this.rdoRegDate.Name = "rdoRegDate";
            this.rdoRegDate.Size = new System.Drawing.Size(202, 30);
            this.rdoRegDate.TabIndex = 20038;
            this.rdoRegDate.Tag = "";
            this.rdoRegDate.Text = "Register Date";
            this.rdoRegDate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoRegDate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoRegDate.UseVisualStyleBackColor = true;
            this.rdoRegDate.CheckedChanged += new System.EventHandler(this.rdoRegDate_CheckedChanged);
            // 
            // btnCustomer
            // 
            this.btnCustomer.BackColor = System.Drawing.Color.Transparent;
            this.btnCustomer.BackgroundImage = ((System.Drawing.Image)(NResource._1btnON_116x58));
            this.btnCustomer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCustomer.DisableForeColor = System.Drawing.Color.White;
            this.btnCustomer.DisableImage = ((System.Drawing.Image)(NResource._1btnOFF_116x58));
            this.btnCustomer.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnCustomer.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnCustomer.LanguageID = "5504";
            this.btnCustomer.Location = new System.Drawing.Point(865, 8);
            this.btnCustomer.MouseDownForeColor = System.Drawing.Color.White;
            this.btnCustomer.MouseDownImage = ((System.Drawing.Image)(NResource._1btnCLICK_116x58));
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new System.Drawing.Size(133, 58);
            this.btnCustomer.TabIndex = 20037;
            this.btnCustomer.Tag = "5504";
            this.btnCustomer.Text = "Select Customer";
            this.btnCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCustomer.Click += new EventHandler(btnCustomer_Click);
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.BackColor = Color.FromArgb(228, 242, 247);
            this.txtCustomerName.Enabled = false;
            this.txtCustomerName.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCustomerName.Location = new Point(668, 36);
            this.txtCustomerName.MaxLength = 16;
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new Size(184, 30);
            this.txtCustomerName.TabIndex = 20036;
            
            // 
            // label28
            // 
            this.label28.Export = false;
            this.label28.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.IsFlexible = false;
            this.label28.Location = new Point(676, 12);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(187, 21);
            this.label28.TabIndex = 20034;
            this.label28.Tag = "1773";
            this.label28.Text = "Search by Customer";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = Color.Navy;
            this.label29.Export = false;
            this.label29.IsFlexible = false;
            this.label29.Location = new Point(667, 21);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(4, 4);
            this.label29.TabIndex = 20035;
            this.label29.Tag = "";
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
            this.posGrid1.Location = new System.Drawing.Point(0, 0);
            this.posGrid1.Name = "posGrid1";
            this.posGrid1.RowNumber = 0;
            this.posGrid1.Rows.Count = 1;
            this.posGrid1.Rows.DefaultSize = 18;
            this.posGrid1.Rows.MinSize = 30;
            this.posGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.posGrid1.Size = new System.Drawing.Size(19, 10);
            this.posGrid1.StyleInfo = resources.GetString("posGrid1.StyleInfo");
            this.posGrid1.TabIndex = 20033;
            this.posGrid1.TagEx = null;
            this.posGrid1.UseAutoSizeCol = false;
            this.posGrid1.UserData2 = null;
            this.posGrid1.Visible = false;
            this.posGrid1.WidthPercent = 0;
            // 
            // grdDetail
            // 
            this.grdDetail.AllowDragging = AllowDraggingEnum.Both;
            this.grdDetail.AllowResizing = AllowResizingEnum.Both;
            this.grdDetail.AllowSorting = AllowSortingEnum.None;
            this.grdDetail.BackColor = Color.White;
            this.grdDetail.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdDetail.BRightSearch = false;
            this.grdDetail.ColumnInfo = resources.GetString("grdDetail.ColumnInfo");
            this.grdDetail.Export = false;
            this.grdDetail.ExtendLastCol = true;
            this.grdDetail.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdDetail.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.grdDetail.IncludeFilter = true;
            this.grdDetail.KeyActionEnter = KeyActionEnum.None;
            this.grdDetail.Location = new System.Drawing.Point(8, 417);
            this.grdDetail.Margin = new Padding(0);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.RowNumber = 0;
            this.grdDetail.Rows.Count = 1;
            this.grdDetail.Rows.DefaultSize = 18;
            this.grdDetail.Rows.MinSize = 37;
            this.grdDetail.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdDetail.Size = new System.Drawing.Size(924, 279);
            this.grdDetail.StyleInfo = resources.GetString("grdDetail.StyleInfo");
            this.grdDetail.TabIndex = 20032;
            this.grdDetail.Tag = "1774|1719|6932|7684|5013|1148|1612|1360|1657|1376|1517|7777|1868";
            this.grdDetail.TagEx = null;
            this.grdDetail.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Complete;
            this.grdDetail.UseAutoSizeCol = false;
            this.grdDetail.UserData2 = null;
            this.grdDetail.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdDetail.WidthPercent = 0;

            #region grdReport
            // 
            // chkDetail
            // 
            this.chkDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDetail.BackColor = System.Drawing.Color.Transparent;
            this.chkDetail.Checked = false;
            this.chkDetail.CheckedBackgroundImage = null;
            this.chkDetail.CheckedIcon = ((System.Drawing.Image)(NResource.ChkBtn_on));
            this.chkDetail.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDetail.DisableImage = null;
            this.chkDetail.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDetail.ForeColor = System.Drawing.Color.Navy;
            this.chkDetail.Icon = ((System.Drawing.Image)(NResource.ChkBtn_off));
            this.chkDetail.LanguageID = "5295";
            this.chkDetail.Location = new System.Drawing.Point(432, 60);
            this.chkDetail.Name = "chkDetail";
            this.chkDetail.Size = new System.Drawing.Size(204, 28);
            this.chkDetail.TabIndex = 352;
            this.chkDetail.TagEx = null;
            this.chkDetail.Text = "Detail Information";
            this.chkDetail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkDetail.CheckedChanged += new System.EventHandler(this.chkDetail_CheckedChanged);
            // 
            // grdReport
            // 
            this.grdReport.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdReport.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdReport.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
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
            this.grdReport.Location = new System.Drawing.Point(8, 91);
            this.grdReport.Margin = new System.Windows.Forms.Padding(0);
            this.grdReport.Name = "grdReport";
            this.grdReport.RowNumber = 0;
            this.grdReport.Rows.Count = 1;
            this.grdReport.Rows.DefaultSize = 18;
            this.grdReport.Rows.MinSize = 30;
            this.grdReport.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdReport.Size = new System.Drawing.Size(924, 320);
            this.grdReport.StyleInfo = resources.GetString("grdReport.StyleInfo");
            this.grdReport.TabIndex = 352;
            this.grdReport.Tag = "7979|5438|1649|1313|1314|1315|1267|1475|1946|5271|2052|2053|5332|1783|5037";
            this.grdReport.TagEx = null;
            this.grdReport.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Complete;
            this.grdReport.UseAutoSizeCol = false;
            this.grdReport.UserData2 = null;
            this.grdReport.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdReport.WidthPercent = 0;
            this.grdReport.SelChange += new System.EventHandler(this.grdReport_SelChange);
            #endregion grdReport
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
            this.pnlTopLine.TabIndex = 20053;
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
            // F_REP_CUSTOMER_N
            // 
            this.BackColor = Color.FromArgb(83, 83, 83);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "F_REP_CUSTOMER_N";
            this.Load += new System.EventHandler(this.F_REP_CUSTOMER_N_Load);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion Designer generated code

    }
}
