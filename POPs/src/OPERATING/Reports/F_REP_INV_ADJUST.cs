/*
 * Shows inventory adjustments for the chosen date range as a tree in a grid, narrowed by an
 * optional item category and an optional filter dialog. On load the form wires the base buttons,
 * binds the category list and calls LoadData, which is the single path that rebuilds the grid.
 * LoadData fetches a header table and an item-line table from ReportsRepository, trims the headers
 * with DoFilter, then writes one bold total row per header followed by its item lines. The
 * category combo, the date controls and the filter dialog all route back to LoadData, sharing
 * CurrentFilter and dsInv between calls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using ZENMETOR.Util;
using DorteRel.Repositories;
using POPs.OPERATING.Codes;
using POPs.UTIL;
using DorteRel.Helper;
using POPs.ETC;

namespace POPs.OPERATING.Reports
{
    /// <summary>
    /// Inherits the report frame from F_BASE; the up, down, excel, email, filter, column and date
    /// controls used below come from it rather than from fields here.
    /// </summary>
    public class F_REP_INV_ADJUST : F_BASE
    {
        /// <summary>
        /// Null means no filter. btnFilter_Click sets or clears it, LoadData reads it, and it is
        /// passed back into the dialog so the dialog opens with the last criteria.
        /// </summary>
        private F_CODE_FILTER_INVENTORY_ADJUSTMENT_RPT.FilterInventoryAdjustmentReport CurrentFilter;
        private System.ComponentModel.IContainer components = null;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel lblTitle;
        private ZENMETOR.Util.POSGrid grdReport;
        private System.Windows.Forms.ComboBox cboCategory;
        private ZENMETOR.Util.POSLabel label28;
        private ZENMETOR.Util.POSLabel label29;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
       
        /// <summary>
        /// Replaced on every LoadData; its second table is scanned again for every header row while
        /// the grid is built.
        /// </summary>
        private System.Data.DataSet dsInv = new System.Data.DataSet();
        public F_REP_INV_ADJUST()
        {
            InitializeComponent();
            VisiblePanel(true, true, true);
            // LoadData passes the base's TimeSelected to the repository along with the two date
            // labels.
            CanTimeSelected = true;
            // Printing is hidden, so Excel export and email are the ways to get the report out.
            btnPrint.Visible = false;
            btnSelectColumns.Visible = true;
        }
        private void F_REP_INV_ADJUST_Load(object sender, System.EventArgs e)
        {
            InitNowDate();
            BtnEventList();
            // Categories must be bound before LoadData, which reads cboCategory's selection.
            LoadInvCategories();
            LoadData();
        }
        /// <summary>
        /// The query yields two columns: one row with an empty code and a localized name, then each
        /// inventory category (type 'I') whose HIDE is 0.
        /// </summary>
        private void LoadInvCategories()
        {
            try
            {
                var dt = new System.Data.DataTable();
                System.Text.StringBuilder strQry = new System.Text.StringBuilder();
                // The localized label has its apostrophes doubled so it stays a valid SQL string
                // literal. The row it adds, with an empty code, is the "all categories" entry.
                strQry.AppendLine("SELECT '' CATEGORY_CODE,N'" + clsConfig.getmsg("1613").Replace("'", "''") + "'CATEGORY_NAME");
                // UNION also drops duplicate code and name pairs from the combined result.
                strQry.AppendLine("UNION");
                strQry.AppendLine("SELECT CATEGORY_CODE,CATEGORY_NAME FROM ITEM_CATEGORY WHERE CATEGORY_TYPE='I' AND HIDE=0");
                clsDBProcess.DBSelect(strQry.ToString(), dt, true, true);
                cboCategory.DataSource = dt;
                // Column 0 holds the code, so SelectedValue in LoadData returns a category code
                // while the user sees the name.
                cboCategory.ValueMember = dt.Columns[0].ColumnName;
                cboCategory.DisplayMember = dt.Columns[1].ColumnName;
            }
            catch (Exception ex)
            {
                // A failure is only logged; the form keeps loading and LoadData still runs against
                // whatever the combo holds.
                clsUtil.L4NLogger.AppendLog("Error While Loading Inventory Categories in Inventory Adjustment Report", Log4NetLogger.LogType.EXCEPTION, ex);
            }
        }
        /// <summary>
        /// Handlers are added with +=, so each call adds another subscription; only the Load
        /// handler calls it.
        /// </summary>
        private void BtnEventList()
        {
            btnUp.MouseClick += btnUp_MouseClick;
            btnDown.MouseClick += btnDown_MouseClick;
            btnExcel.MouseClick += btnExcel_MouseClick;
            // Changing either date, by its button or its label, reloads the report.
            btnFrom.MouseClick += btnRefresh_MouseClick;
            btnTo.MouseClick += btnRefresh_MouseClick;
            btnSendEmail.MouseClick += btnSendEmail_MouseClick;
            lbTo.MouseClick += btnRefresh_MouseClick;
            lbFrom.MouseClick += btnRefresh_MouseClick;
            btnSelectColumns.MouseClick += btnSelectColumns_MouseClick;
        }

        private void btnSelectColumns_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.SelectColumnsToShow(this.grdReport);
        }
        /// <summary>
        /// Called on load, on category change, from the date controls and after the filter dialog,
        /// so every refresh goes through here.
        /// </summary>
        private void LoadData()
        {
            string selectedCategoryCode = string.Empty;
            // Index 0 is treated as "no category filter", so the empty code is passed and every
            // category is included.
            if (cboCategory.SelectedIndex != 0)
            {
                // If SelectedValue is null, the null-conditional call yields null rather than an
                // empty string for the category code.
                selectedCategoryCode = cboCategory.SelectedValue?.ToString();
            }
            // Table 0 holds one header row per adjustment. Table 1 holds its item lines, matched
            // on HTYPE, HDATE and HNO together.
            dsInv = ReportsRepository.REP_INVADJUSTMENT(lbFrom.Text, lbTo.Text, selectedCategoryCode, TimeSelected);
            // Only the header rows are filtered. Item lines are picked up later by matching keys,
            // so a filtered-out header hides its lines too.
            var filteredDataTable = DoFilter(dsInv.Tables[0], CurrentFilter);
            // Keeps only the fixed header row, clearing the previous load before rows are rebuilt.
            grdReport.Rows.Count = 1;
            // The complete tree style draws node lines and expand symbols, so users can open a
            // total row to see its items.
            grdReport.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Complete;
            int col = grdReport.Cols.IndexOf("TREE");
            // Falls back to column 0 when the layout has no TREE column, so the tree always has a
            // column to draw in.
            grdReport.Tree.Column = col >= 0 ? col : 0;
            // Total rows look up this bold white-on-grey style by its name "Total".
            var cs = grdReport.Styles.Add("Total");
            cs.BackColor = Color.Gray;
            cs.ForeColor = Color.White;
            cs.Font = new Font(grdReport.Font, FontStyle.Bold);
            // Each surviving header yields one total row, followed directly by the item rows that
            // share its keys.
            foreach (System.Data.DataRow dr in filteredDataTable.Rows)
            {
                // The three keys are compared as text, so a line matches only when both tables
                // render HTYPE, HDATE and HNO as identical strings.
                string ID1 = dr["HTYPE"]?.ToString();
                string ID2 = dr["HDATE"]?.ToString();
                string ID3 = dr["HNO"]?.ToString();
                string adjTypeStr = dr["Type"]?.ToString();
                // Each total sums the item lines that share this header's three keys. For example,
                // lines with QTY 2 and 3.5 give 5.5, shown as "5.50000". With no matching lines
                // the sum is 0, and "#.00000" renders that as ".00000".
                string totQty = dsInv.Tables[1].Rows.OfType<DataRow>().
                    Where(m => m["HTYPE"]?.ToString() == ID1
                    && m["HDATE"]?.ToString() == ID2
                    && m["HNO"]?.ToString() == ID3).
                    Sum(m => clsUtil.str2float(m["QTY"]?.ToString())).ToString();
                // Each total rescans every row of the item table, so build time grows with headers
                // multiplied by lines.
                string totOnhand = dsInv.Tables[1].Rows.OfType<DataRow>().
                    Where(m => m["HTYPE"]?.ToString() == ID1
                    && m["HDATE"]?.ToString() == ID2
                    && m["HNO"]?.ToString() == ID3).
                    Sum(m => clsUtil.str2float(m["Onhand"]?.ToString())).ToString();
                string totCountedQty = dsInv.Tables[1].Rows.OfType<DataRow>().
                    Where(m => m["HTYPE"]?.ToString() == ID1
                    && m["HDATE"]?.ToString() == ID2
                    && m["HNO"]?.ToString() == ID3).
                    Sum(m => clsUtil.str2float(m["CountedQty"]?.ToString())).ToString();
                string totAdjQty = dsInv.Tables[1].Rows.OfType<DataRow>().
                    Where(m => m["HTYPE"]?.ToString() == ID1
                    && m["HDATE"]?.ToString() == ID2
                    && m["HNO"]?.ToString() == ID3).
                    Sum(m => clsUtil.str2float(m["QTY"]?.ToString())).ToString();
                // Rows.Add appends at the end, which keeps a total row and its item rows next to
                // each other.
                C1.Win.C1FlexGrid.Row totalRow = this.grdReport.Rows.Add();
                totalRow.Style = this.grdReport.Styles["Total"];

                // The total row shows the adjustment date in the Item column rather than an item
                // name.
                totalRow["Item"] = clsUtil.str2datetime(ID2).ToShortDateString();
                totalRow["Qty"] = clsUtil.str2float(totQty).ToString("#.00000");
                totalRow["Qty"] = clsUtil.str2float(totOnhand).ToString("#.00000");
                // Totals use a fixed five-decimal format whatever the item units are.
                totalRow["CQty"] = clsUtil.str2float(totCountedQty).ToString("#.00000");
                totalRow["PQty"] = clsUtil.str2float(totAdjQty).ToString("#.00000");
                // The total row's price is the header's AMT, not a sum of the item PRICE values.
                totalRow["Price"] = clsUtil.str2float(dr["AMT"]?.ToString()).ToString(PME_Common.PriceFormat);
                totalRow["Note"] = dr["NOTE"]?.ToString();
                totalRow["AdjBy"] = dr["AdjustedBy"]?.ToString();
                // Total and item rows show the same adjustment type text, both taken from the
                // header's Type column.
                totalRow["AdjType"] = adjTypeStr;
                // Item rows are added directly after their total row, so the tree nests them under
                // it by position.
                foreach (System.Data.DataRow dr1 in dsInv.Tables[1].Rows.OfType<DataRow>().
                            Where(m => m["HTYPE"]?.ToString() == ID1
                            && m["HDATE"]?.ToString() == ID2
                            && m["HNO"]?.ToString() == ID3))
                {
                    // Appended after the total row and its earlier siblings, so it falls under the
                    // current total in the tree.
                    C1.Win.C1FlexGrid.Row row = this.grdReport.Rows.Add();
                    row["Item"] = dr1["NAME1"]?.ToString();
                    // Each item line uses the number format of its own unit, while total rows
                    // always use five decimals.
                    row["Qty"] = clsUtil.str2float(dr1["Onhand"]?.ToString()).ToString(Util.GetUnitFormat(dr1["ItemUnit"].ToString()));
                    row["CQty"] = clsUtil.str2float(dr1["CountedQty"]?.ToString()).ToString(Util.GetUnitFormat(dr1["ItemUnit"].ToString()));
                    row["PQty"] = clsUtil.str2float(dr1["QTY"]?.ToString()).ToString(Util.GetUnitFormat(dr1["ItemUnit"].ToString()));
                    // Item prices use the same shared price format as the header amount.
                    row["Price"] = clsUtil.str2float(dr1["PRICE"]?.ToString()).ToString(PME_Common.PriceFormat);
                    row["Note"] = dr1["NOTE"]?.ToString();
                    row["AdjBy"] = dr1["AdjustedBy"]?.ToString();
                    row["AdjType"] = adjTypeStr;
                    // UserData keeps the source DataRow so later handlers can reach the underlying
                    // record.
                    row.UserData = dr1;
                }
                // The total row becomes a collapsed level-0 node, so its item lines stay hidden
                // until it is expanded.
                totalRow.IsNode = true;
                totalRow.Node.Level = 0;
                totalRow.Node.Expanded = false;
                // Total rows carry the header DataRow in UserData, while item rows carry their
                // line DataRow.
                totalRow.UserData = dr;
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fires on user selection and can also fire while LoadInvCategories binds the DataSource,
        /// so LoadData may run more than once during load.
        /// </summary>
        private void cboCategory_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            LoadData();
        }

        private void btnRefresh_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.LoadData();
        }

        private void btnUp_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Scrolls by nine rows per press. The grid has no vertical scroll bar, so these
            // buttons are the way to page.
            grdReport.TopRow -= 9;
        }

        private void btnDown_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Scrolls down by the same nine rows that btnUp scrolls up.
            grdReport.TopRow += 9;
        }

        private void btnExcel_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The export name is stamped to the minute, so exports made in different minutes do
            // not overwrite each other.
            grdReport.SaveGridToFiles(clsConfig.getmsg("6653") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("6653"), lbFrom.Text, lbTo.Text);
        }
        private void btnSendEmail_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Slashes in the localized title are replaced because the title becomes part of a file
            // name.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6653").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), this.grdReport, clsConfig.getmsg("6653"), lbFrom.Text, lbTo.Text);
        }

        /// <summary>
        /// Accepting the dialog stores its filter. Any other result clears the filter. Both paths
        /// then reload the grid.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            // The dialog is given CurrentFilter, which may be null, so it can start from the
            // previous criteria.
            using (F_CODE_FILTER_INVENTORY_ADJUSTMENT_RPT objF =
                new F_CODE_FILTER_INVENTORY_ADJUSTMENT_RPT(CurrentFilter))
            {
                objF.ShowDialog();
                // DialogResult is read after ShowDialog returns and before the using block
                // disposes the dialog.
                if (objF.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    btnFilter.Checked = true;
                    // The filter object is taken from the dialog before disposal, so it stays
                    // available for the next LoadData.
                    CurrentFilter = objF.Filter;
                }
                else
                {
                    CurrentFilter = null;
                    btnFilter.Checked = false;
                }
            }
            // Runs on both paths, so cancelling the dialog also refreshes the grid without a
            // filter.
            LoadData();
        }
        /// <summary>
        /// Returns the table unchanged when there is no filter. A criterion that is blank or "-1"
        /// means "any".
        /// </summary>
        private static DataTable DoFilter(System.Data.DataTable dataTable,
            F_CODE_FILTER_INVENTORY_ADJUSTMENT_RPT.FilterInventoryAdjustmentReport filterData)
        {
            if (filterData == null)
            {
                return dataTable;
            }

            // Starts from a predicate that accepts every row; each active criterion is ANDed on.
            // For example, EmployeeCode "-1" with AdjustmentTypeId "2" keeps only rows whose HTYPE
            // is "2".
            var predicate = PredicateBuilder.True<DataRow>();

            // The reason is matched on the NOTE text against the reason's name, trimmed and
            // case-insensitive, not on its id.
            if (!string.IsNullOrWhiteSpace(filterData.ReasonId) && !filterData.ReasonId.Equals("-1"))
                predicate = predicate.And(m => m["NOTE"].ToString().Trim().ToLower().Equals(filterData.Reason.Trim().ToLower()));

            // The employee code must equal REG_EMPCODE exactly, including case, with no trimming.
            if (!string.IsNullOrWhiteSpace(filterData.EmployeeCode) && !filterData.EmployeeCode.Equals("-1"))
                predicate = predicate.And(m => m["REG_EMPCODE"].ToString().Equals(filterData.EmployeeCode));


            // The adjustment type is matched against HTYPE, which is also one of the keys that
            // link headers to item lines.
            if (!string.IsNullOrWhiteSpace(filterData.AdjustmentTypeId) && !filterData.AdjustmentTypeId.Equals("-1"))
                predicate = predicate.And(m => m["HTYPE"].ToString().Equals(filterData.AdjustmentTypeId));

            // The filter is applied through an in-memory queryable, so the combined predicate runs
            // as LINQ over the rows.
            var dataRowsQueryable = dataTable.Rows.OfType<DataRow>().AsQueryable().Where(predicate);

            // CopyToDataTable throws on an empty sequence, so no match returns an empty,
            // column-less table. LoadData then adds no rows.
            if (dataRowsQueryable != null && dataRowsQueryable.Any())
            {
                // CopyToDataTable builds a new table with the source columns, so the column names
                // LoadData reads are still present.
                return dataRowsQueryable.CopyToDataTable();
            }

            return new DataTable();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form, hides the refresh, save and chart controls, and makes the grid
        /// read-only with sorting off and only a horizontal scroll bar. It also wires the filter,
        /// category, close and Load handlers that the other handlers depend on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_INV_ADJUST));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.cboCategory = new System.Windows.Forms.ComboBox();
            this.label28 = new ZENMETOR.Util.POSLabel();
            this.label29 = new ZENMETOR.Util.POSLabel();
            this.grdReport = new ZENMETOR.Util.POSGrid();
            this.lblTitle = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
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
            this.pnKeyboard.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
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
            this.chkGraphicChart.Visible = false;
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Location = new System.Drawing.Point(67, 3);
            // 
            // btnFilter
            // 
            this.btnFilter.Visible = true;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnSelectColumns
            // 
            this.btnSelectColumns.Location = new System.Drawing.Point(67, 67);
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.cboCategory);
            this.pnlCenter.Controls.Add(this.label28);
            this.pnlCenter.Controls.Add(this.label29);
            this.pnlCenter.Controls.Add(this.grdReport);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 332;
            this.pnlCenter.WidthPercent = 0;
            // 
            // cboCategory
            // 
            this.cboCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCategory.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCategory.FormattingEnabled = true;
            this.cboCategory.Location = new System.Drawing.Point(581, 38);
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
            this.label28.Location = new System.Drawing.Point(590, 14);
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
            this.label29.Location = new System.Drawing.Point(581, 23);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(4, 4);
            this.label29.TabIndex = 418;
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
            this.grdReport.Name = "grdReport";
            this.grdReport.RowNumber = 0;
            this.grdReport.Rows.Count = 1;
            this.grdReport.Rows.DefaultSize = 18;
            this.grdReport.Rows.MinSize = 42;
            this.grdReport.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.grdReport.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdReport.SheetName = null;
            this.grdReport.ShowErrors = true;
            this.grdReport.Size = new System.Drawing.Size(926, 621);
            this.grdReport.StyleInfo = resources.GetString("grdReport.StyleInfo");
            this.grdReport.TabIndex = 8;
            this.grdReport.Tag = "1024|8506|2160|8513|1218|1456|6654";
            this.grdReport.TagEx = null;
            this.grdReport.UseAutoSizeCol = false;
            this.grdReport.UserData2 = null;
            this.grdReport.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdReport.WidthPercent = 0;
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
            this.lblTitle.Tag = "6653";
            this.lblTitle.Text = "Inventory Adjustment Report";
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
            this.pnlTopLine.Controls.Add(this.lblTitle);
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label17);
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
            // F_REP_INV_ADJUST
            // 
            this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Name = "F_REP_INV_ADJUST";
            this.Load += new System.EventHandler(this.F_REP_INV_ADJUST_Load);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
