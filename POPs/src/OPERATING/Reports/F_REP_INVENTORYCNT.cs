/*
 * Shows an inventory count report in a grid, filtered by item category and by availability. On
 * Load the category combo is filled from ITEM_CATEGORY through the COMMON database manager, the
 * availability combo is built in memory, and then LoadData runs. LoadData passes both selected
 * values to ReportsRepository.F_REP_INVENTORYCNT and hands the returned table to DrawInventoryCnt,
 * which writes it into the grid. Changing either combo repeats that query. The remaining buttons
 * scroll the grid, export or email its contents under the caption from message 1068, open the
 * on-screen keyboard, or close the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs.UTIL;
using DorteRel.Repositories;


namespace POPs.OPERATING.Reports
{
    public class F_REP_INVENTORYCNT : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose passes
        /// straight to the base class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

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

        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel lblTitle;
        /// <summary>
        /// DrawInventoryCnt writes columns 0 to 5 by index. Their order must match the column
        /// layout that InitializeComponent loads from the resource ColumnInfo string.
        /// </summary>
        private POSGrid grdIvn;
        /// <summary>
        /// Bound by InitAvil. Its selected value is one of "", "0", "1" or "2" and goes to the
        /// repository as text.
        /// </summary>
        private ComboBox cboAvail;
        private POSLabel label1;
        private POSLabel label2;
        /// <summary>
        /// Bound by InitItemCategory. Its selected value is a CATEGORY_CODE, or "" for the all row.
        /// </summary>
        private ComboBox cboCategory;
        private POSLabel label28;
        private POSLabel label29;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnExcel;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.Panel pnlTopLine;
        private POSLabel label17;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnSendEmail;
        protected System.Windows.Forms.Panel pnKeyboard;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        protected ZENMETOR.Util.POSLabel lblLine;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_INVENTORYCNT));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnSendEmail = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnExcel = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.cboAvail = new System.Windows.Forms.ComboBox();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.cboCategory = new System.Windows.Forms.ComboBox();
            this.label28 = new ZENMETOR.Util.POSLabel();
            this.label29 = new ZENMETOR.Util.POSLabel();
            this.grdIvn = new ZENMETOR.Util.POSGrid();
            this.lblTitle = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.pnKeyboard = new System.Windows.Forms.Panel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdIvn)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnSendEmail);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnExcel);
            this.pnlCenter.Controls.Add(this.cboAvail);
            this.pnlCenter.Controls.Add(this.label1);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.cboCategory);
            this.pnlCenter.Controls.Add(this.label28);
            this.pnlCenter.Controls.Add(this.label29);
            this.pnlCenter.Controls.Add(this.grdIvn);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 332;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.BackColor = System.Drawing.Color.Transparent;
            this.btnSendEmail.BackgroundImage = IconResource.emailIcon1;
            this.btnSendEmail.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnSendEmail.DisableImage = NResource.btnExcel_off;
            this.btnSendEmail.LanguageID = "";
            this.btnSendEmail.Location = new System.Drawing.Point(941, 267);
            this.btnSendEmail.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSendEmail.MouseDownImage = IconResource.emailPressed;
            this.btnSendEmail.Name = "btnSendEmail";
            this.btnSendEmail.Size = new System.Drawing.Size(58, 58);
            this.btnSendEmail.TabIndex = 463;
            this.btnSendEmail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSendEmail.Click += new System.EventHandler(this.btnSendEmail_Click);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = NResource.btnUp_on;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = NResource.btnUp_off;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(941, 75);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource.btnUp_click;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(58, 58);
            this.btnUp.TabIndex = 460;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = NResource.btnDown_on_png;
            this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown.DisableImage = NResource.btnDown_off_png;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(941, 139);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource.btnDown_click;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(58, 58);
            this.btnDown.TabIndex = 461;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.Transparent;
            this.btnExcel.BackgroundImage = NResource.btnExcel_on;
            this.btnExcel.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnExcel.DisableImage = NResource.btnExcel_off;
            this.btnExcel.LanguageID = "";
            this.btnExcel.Location = new System.Drawing.Point(941, 203);
            this.btnExcel.MouseDownForeColor = System.Drawing.Color.White;
            this.btnExcel.MouseDownImage = NResource.btnExcel_click;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(58, 58);
            this.btnExcel.TabIndex = 462;
            this.btnExcel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // cboAvail
            // 
            this.cboAvail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAvail.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAvail.FormattingEnabled = true;
            this.cboAvail.Location = new System.Drawing.Point(415, 38);
            this.cboAvail.Name = "cboAvail";
            this.cboAvail.Size = new System.Drawing.Size(293, 31);
            this.cboAvail.TabIndex = 422;
            this.cboAvail.SelectedIndexChanged += new System.EventHandler(this.cboAvail_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(422, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 21);
            this.label1.TabIndex = 420;
            this.label1.Tag = "1113";
            this.label1.Text = "Availability";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Export = false;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(413, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 421;
            // 
            // cboCategory
            // 
            this.cboCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCategory.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCategory.FormattingEnabled = true;
            this.cboCategory.Location = new System.Drawing.Point(8, 39);
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.Size = new System.Drawing.Size(351, 31);
            this.cboCategory.TabIndex = 419;
            this.cboCategory.SelectedIndexChanged += new System.EventHandler(this.cboCategory_SelectedIndexChanged);
            // 
            // label28
            // 
            this.label28.Export = false;
            this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.IsFlexible = false;
            this.label28.Location = new System.Drawing.Point(17, 15);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(152, 21);
            this.label28.TabIndex = 417;
            this.label28.Tag = "5700";
            this.label28.Text = "Inventory Category";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Navy;
            this.label29.Export = false;
            this.label29.IsFlexible = false;
            this.label29.Location = new System.Drawing.Point(8, 24);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(4, 4);
            this.label29.TabIndex = 418;
            // 
            // grdIvn
            // 
            this.grdIvn.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdIvn.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdIvn.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdIvn.BackColor = System.Drawing.Color.White;
            this.grdIvn.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdIvn.BRightSearch = false;
            this.grdIvn.ColumnInfo = resources.GetString("grdIvn.ColumnInfo");
            this.grdIvn.Export = false;
            this.grdIvn.ExtendLastCol = true;
            this.grdIvn.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdIvn.Font = new System.Drawing.Font("Arial", 9F);
            this.grdIvn.IncludeFilter = true;
            this.grdIvn.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdIvn.Location = new System.Drawing.Point(8, 75);
            this.grdIvn.Name = "grdIvn";
            this.grdIvn.RowNumber = 0;
            this.grdIvn.Rows.Count = 1;
            this.grdIvn.Rows.DefaultSize = 18;
            this.grdIvn.Rows.MinSize = 42;
            this.grdIvn.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdIvn.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdIvn.SheetName = null;
            this.grdIvn.ShowErrors = true;
            this.grdIvn.Size = new System.Drawing.Size(924, 621);
            this.grdIvn.StyleInfo = resources.GetString("grdIvn.StyleInfo");
            this.grdIvn.TabIndex = 8;
            this.grdIvn.Tag = "5700|1024|1605|1606|1713|8991|5037";
            this.grdIvn.TagEx = null;
            this.grdIvn.UseAutoSizeCol = true;
            this.grdIvn.UserData2 = null;
            this.grdIvn.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdIvn.WidthPercent = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Export = false;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.IsFlexible = false;
            this.lblTitle.Location = new System.Drawing.Point(11, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(642, 32);
            this.lblTitle.TabIndex = 335;
            this.lblTitle.Tag = "1068";
            this.lblTitle.Text = "Inventory Count";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.pnlTopLine.Controls.Add(this.pnKeyboard);
            this.pnlTopLine.Controls.Add(this.lblTitle);
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20053;
            // 
            // pnKeyboard
            // 
            this.pnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.pnKeyboard.Controls.Add(this.btnKeyboard);
            this.pnKeyboard.Controls.Add(this.lblLine);
            this.pnKeyboard.Location = new System.Drawing.Point(902, 1);
            this.pnKeyboard.Name = "pnKeyboard";
            this.pnKeyboard.Size = new System.Drawing.Size(62, 40);
            this.pnKeyboard.TabIndex = 479;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = NResource.btnKeyboardBalck_on;
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = NResource.btnKeyboardBalck_off;
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(7, 1);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = NResource.btnKeyboardBalck_click;
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(45, 40);
            this.btnKeyboard.TabIndex = 404;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // lblLine
            // 
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(61, 0);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 40);
            this.lblLine.TabIndex = 405;
            this.lblLine.Visible = false;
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
            // F_REP_INVENTORYCNT
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_REP_INVENTORYCNT";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_REP_INVENTORYCNT_Load);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdIvn)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.pnKeyboard.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public F_REP_INVENTORYCNT()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: both combos must be bound before LoadData reads their SelectedValue.
        /// Otherwise LoadData would show an error box instead of the report.
        /// </summary>
        private void F_REP_INVENTORYCNT_Load(object sender, System.EventArgs e)
        {
            try
            {
                InitItemCategory();
                InitAvil();
                LoadData();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Fills the category filter from ITEM_CATEGORY, using only categories that are not hidden
        /// and have type 'I'.
        /// </summary>
        private void InitItemCategory()
        {
            System.Text.StringBuilder query = new System.Text.StringBuilder();
            // The first row has an empty code and a localized "all" caption; an empty category
            // value is what the report receives when no filter is chosen.
            query.AppendLine("SELECT '' AS CATEGORY_CODE");
            // Single quotes in the caption are doubled so that it stays a valid N'...' SQL
            // literal. For example, a caption It's becomes N'It''s'.
            query.AppendLine("     , N'" + ZENMETOR.Util.clsConfig.getmsg("1613").Replace("'", "''") + "' AS CATEGORY_NAME ");
            // UNION, not UNION ALL, also drops exact duplicate rows between the all row and the
            // table rows.
            query.AppendLine(" UNION SELECT CATEGORY_CODE, CATEGORY_NAME");
            query.AppendLine("  FROM ITEM_CATEGORY ");
            query.AppendLine(" WHERE HIDE = '0' ");
            query.AppendLine("   AND CATEGORY_TYPE = 'I' ");
            // Ordering by name sorts the "all" row in with the real categories, so its position
            // depends on the caption text from message 1613.
            query.AppendLine(" ORDER BY CATEGORY_NAME");
            ZENMETOR.Util.DBManager db = cGlobal.GetDBManager("COMMON");
            DataTable dtResult = new DataTable();

            // SelectQuery reports success as its return value and fills dtResult in place.
            if (db.SelectQuery(query.ToString(), dtResult))
            {
                // Detach the handler while rebinding so that setting DataSource does not fire
                // LoadData before the availability combo has a data source.
                cboCategory.SelectedIndexChanged -= this.cboCategory_SelectedIndexChanged;
                cboCategory.DataSource = dtResult;
                cboCategory.DisplayMember = "CATEGORY_NAME";
                cboCategory.ValueMember = "CATEGORY_CODE";
                // Selecting by value picks the all row wherever the name ordering placed it.
                cboCategory.SelectedValue = "";
                cboCategory.SelectedIndexChanged += this.cboCategory_SelectedIndexChanged;
            }
            else
            {
                // An empty exception is thrown on query failure, and the Load handler rethrows it,
                // so the form fails to load.
                System.Exception ex = new System.Exception();
                throw ex;
            }
        }

        /// <summary>
        /// Builds the availability choices in memory with no database access. The columns are added
        /// without a type, so they hold strings.
        /// </summary>
        private void InitAvil()
        {
            DataTable dt = new DataTable();

            DataColumn col = dt.Columns.Add();
            col.ColumnName = "name";

            col = dt.Columns.Add();
            col.ColumnName = "value";

            // Rows are added in a fixed order, and the first one has an empty value meaning no
            // availability filter; the values "0", "1" and "2" are passed to the report as they
            // are.
            DataRow newRow = dt.Rows.Add();

            newRow["name"] = ZENMETOR.Util.clsConfig.getmsg("1613");
            newRow["value"] = "";

            newRow = dt.Rows.Add();
            newRow["name"] = ZENMETOR.Util.clsConfig.getmsg("2420");
            newRow["value"] = "0";

            newRow = dt.Rows.Add();
            newRow["name"] = ZENMETOR.Util.clsConfig.getmsg("1115");
            newRow["value"] = "1";

            newRow = dt.Rows.Add();
            newRow["name"] = ZENMETOR.Util.clsConfig.getmsg("1116");
            newRow["value"] = "2";

            // Same pattern as the category combo: the handler is detached during binding so that
            // LoadData runs only once, from the Load handler, after both combos are filled.
            cboAvail.SelectedIndexChanged -= this.cboAvail_SelectedIndexChanged;
            // No SelectedValue is set here. Binding leaves the first row selected, and that is the
            // all row because it was added first.
            cboAvail.DataSource = dt;
            cboAvail.DisplayMember = "name";
            cboAvail.ValueMember = "value";
            cboAvail.SelectedIndexChanged += this.cboAvail_SelectedIndexChanged;
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each change runs a new repository query; nothing is cached between selections.
        /// </summary>
        private void cboCategory_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            LoadData();
        }

        private void cboAvail_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Rebuilds the grid from the current filter selections; any error is shown in a message
        /// box and not thrown.
        /// </summary>
        private void LoadData()
        {
            try
            {
                // SelectedValue is null if a combo has no data source or no selected row; ToString
                // would then throw, and the catch below would show the message.
                string category = cboCategory.SelectedValue.ToString();
                string avail = cboAvail.SelectedValue.ToString();

                // The returned table must contain the columns CATEGORYNAME, NAME, UNIT, IV, Cost
                // and TotalCost. If one is missing, DrawInventoryCnt throws, and the catch below
                // shows the error.
                DataTable dtResult = DorteRel.Repositories.ReportsRepository.F_REP_INVENTORYCNT(category, avail);                
                DrawInventoryCnt(dtResult);
            }
            catch (System.Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Resizing Rows.Count drops or adds grid rows as needed. Every remaining data row is then
        /// overwritten, so no rows from an earlier load survive. An empty result leaves only the
        /// header row.
        /// </summary>
        private void DrawInventoryCnt(System.Data.DataTable dtResult)
        {
            // Row 0 is the fixed header, so data row i is written to grid row i + 1; for example,
            // 5 results give 6 grid rows.
            grdIvn.Rows.Count = dtResult.Rows.Count + 1;
            // Repainting is turned off while cells are filled and is turned back on before the
            // columns are auto-sized, so that sizing measures the final contents.
            grdIvn.Redraw = false;

            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                grdIvn.SetData(i + 1, 0, dtResult.Rows[i]["CATEGORYNAME"].ToString());
                grdIvn.SetData(i + 1, 1, dtResult.Rows[i]["NAME"].ToString());
                grdIvn.SetData(i + 1, 2, dtResult.Rows[i]["UNIT"].ToString());
                grdIvn.SetData(i + 1, 3, dtResult.Rows[i]["IV"].ToString());
                // Cost and total cost are shown as text in the shared price format; the quantity
                // column shows the raw value as text.
                grdIvn.SetData(i + 1, 4, ZENMETOR.Util.clsUtil.str2float(dtResult.Rows[i]["Cost"], false).ToString(PME_Common.PriceFormat));
                grdIvn.SetData(i + 1, 5, ZENMETOR.Util.clsUtil.str2float(dtResult.Rows[i]["TotalCost"], false).ToString(PME_Common.PriceFormat));
            }

            grdIvn.Redraw = true;
            grdIvn.AutoSizeCols();
        }

        /// <summary>
        /// Moving TopRow scrolls the grid without changing the selected row.
        /// </summary>
        private void btnUp_Click(object sender, System.EventArgs e)
        {
            // Scrolls the grid by nine rows per press.
            this.grdIvn.TopRow = this.grdIvn.TopRow - 9;
        }

        private void btnDown_Click(object sender, System.EventArgs e)
        {
            // Scrolls the grid down by the same nine rows that btnUp_Click scrolls up.
            this.grdIvn.TopRow = this.grdIvn.TopRow + 9;
        }

        private void btnExcel_Click(object sender, System.EventArgs e)
        {
            // The file name adds a minute-resolution timestamp, so two saves made within the same
            // minute produce the same name.
            MenuUtil.SaveGridToFiles(grdIvn, ZENMETOR.Util.clsConfig.getmsg("1068") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, ZENMETOR.Util.clsConfig.getmsg("1068"));
        }

        /// <summary>
        /// Passes the grid together with the message 1068 caption in both text arguments, the same
        /// caption the Excel export uses.
        /// </summary>
        private void btnSendEmail_Click(object sender, System.EventArgs e)
        {
            ReportEmailButton.OpenEmailDialog(ZENMETOR.Util.clsConfig.getmsg("1068"), this.grdIvn, ZENMETOR.Util.clsConfig.getmsg("1068"));
        }

        /// <summary>
        /// Opens the operating system's on-screen keyboard.
        /// </summary>
        private void btnKeyboard_Click(object sender, System.EventArgs e)
        {
            clsConfig.RunOSK(global::ZENMETOR.Util.clsConfig.OSKType.Onscreen);
        }
    }
}
