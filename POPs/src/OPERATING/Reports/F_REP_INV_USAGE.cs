/*
 * Shows an inventory usage report in a grid, grouped by inventory category. On load the form sets
 * the date range, attaches button handlers, fills the category combo and calls LoadData. LoadData
 * fetches two tables from ReportsRepository. Table 0 lists the categories, and table 1 holds the
 * detail rows, matched to their category by InvCategoryCode. For each category the grid gets a
 * gray total row, then that category's detail rows, and the total row becomes a collapsed tree
 * node. The date controls, the category combo and the refresh handler all rerun LoadData, which
 * clears the grid first, while the Excel and email handlers send out whatever the grid currently
 * shows, using the lbFrom/lbTo range.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using DorteRel.Helper;
using DorteRel.Repositories;

namespace POPs.OPERATING.Reports
{
    /// <summary>
    /// Report form built on F_BASE, which supplies the side buttons, the date labels, TimeSelected
    /// and the column picker used here.
    /// </summary>
    public class F_REP_INV_USAGE : POPs.ETC.F_BASE
    {
        #region Member Variables 
        /// <summary>
        /// Replaced on every LoadData call by the repository result. Table 0 drives the category
        /// total rows and table 1 the detail rows.
        /// </summary>
        DataSet dsInv = new DataSet();
        #endregion
        #region Constructors
        /// <summary>
        /// Hides print and save and shows the column picker. The date labels are not filled here;
        /// the Load handler sets them.
        /// </summary>
        public F_REP_INV_USAGE()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            VisiblePanel(true, true, true);
            btnPrint.Visible = false;
            btnSave.Visible = false;
            CanTimeSelected = true;
            btnSelectColumns.Visible = true;
        }
        #endregion

        #region Event
        private void F_REP_INV_USAGE_Load(object sender, EventArgs e)
        {
            // Dates must be set before LoadData, which reads lbFrom and lbTo as the report range.
            InitNowDate();
            BtnEventList();
            LoadInvCategories();
            LoadData();
        }
        /// <summary>
        /// Binds the combo to a blank-code placeholder row joined by UNION with the visible
        /// inventory categories (type I, HIDE 0). On any failure the error is only logged, and the
        /// combo is left without a data source.
        /// </summary>
        private void LoadInvCategories()
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder qry = new StringBuilder();
                // Quotes in the localized message are doubled so the text cannot end the SQL
                // literal. The N prefix keeps non-ASCII text intact.
                qry.AppendLine("SELECT '' CATEGORY_CODE," + "N'" + clsConfig.getmsg("1613")?.Replace("'", "''") + "'" + "CATEGORY_NAME");
                qry.AppendLine("UNION");
                qry.AppendLine("SELECT CATEGORY_CODE,CATEGORY_NAME FROM ITEM_CATEGORY WHERE CATEGORY_TYPE='I' AND HIDE=0");
                clsDBProcess.DBSelect(qry.ToString(), dt, true, true);
                cboCategory.DataSource = dt;
                // The code column becomes SelectedValue, which LoadData passes to the repository
                // as the category filter. The name column is the text shown.
                cboCategory.ValueMember = dt.Columns[0].ColumnName;
                cboCategory.DisplayMember = dt.Columns[1].ColumnName;
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error While Loading Inventory Categories in Inventory Usage Report", Log4NetLogger.LogType.Error, ex);
            }
        }
        /// <summary>
        /// Handlers are attached here rather than in the designer, so this must run once per form.
        /// Each extra call would add another handler, and one click would then reload the report
        /// several times.
        /// </summary>
        private void BtnEventList()
        {
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            this.btnExcel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnExcel_MouseClick);
            // Picking a date from the from/to buttons or labels reloads the report with the new
            // range.
            this.btnFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnSendEmail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSendEmail_MouseClick);
            this.lbTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            this.lbFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
        }
        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            // The grid's first two columns are passed as a separate argument to the column picker.
            SelectColumnsToShow(grdIvn, grdIvn.Cols.OfType<C1.Win.C1FlexGrid.Column>().Take(2).ToArray());
        }

        #endregion
        #region Private Functions
        /// <summary>
        /// Rebuilds the whole grid from a fresh query. All category rows are added first as plain
        /// rows, each followed by its details, and drawing stays suspended until the last category
        /// is done. There is no try block, so a repository or parse error reaches the caller.
        /// </summary>
        private void LoadData()
        {

            string Category = string.Empty;
            // Index 0 is the "all categories" entry from the UNION placeholder, so an empty
            // category code is passed and no category filter applies.
            if (cboCategory.SelectedIndex != 0)
            {
                // When the combo has no data source, SelectedIndex is -1, so this branch runs. The
                // ?. operator then yields null, and null is passed instead of an empty code.
                Category = cboCategory.SelectedValue?.ToString();
            }
            // The range is the current text of the two date labels. TimeSelected is passed through
            // unchanged.
            dsInv = ReportsRepository.REP_InvUsage(lbFrom.Text, lbTo.Text, Category, TimeSelected);
            // Cuts the grid back to the header row so a reload replaces the previous results
            // instead of appending to them.
            grdIvn.Rows.Count = 1;

            // Free merging joins equal adjacent date, receipt and menu-item cells, so the
            // ingredient rows of one sale appear under a single merged cell.
            grdIvn.AllowMerging = AllowMergingEnum.Free;
            // Only these three columns merge. Every other column keeps one cell per row even when
            // values repeat.
            grdIvn.Cols["RegDate"].AllowMerging = true;
            grdIvn.Cols["CheckNo"].AllowMerging = true;
            grdIvn.Cols["MenuItem"].AllowMerging = true;


            grdIvn.Tree.Style = TreeStyleFlags.Complete;
            // IndexOf returns -1 when no column has that name, which the next line tests.
            int treeColIndex = grdIvn.Cols.IndexOf("TREE");
            // Falls back to column 0 when the layout has no TREE column, which is also where the
            // category name is written.
            grdIvn.Tree.Column = treeColIndex >= 0 ? treeColIndex : 0;
            // ✨ Apply Styles before adding row
            CellStyle GtotalStyle = grdIvn.Styles.Add("GrandTotal");
            GtotalStyle.BackColor = Color.Black;
            GtotalStyle.ForeColor = Color.White;
            GtotalStyle.Font = new Font(grdIvn.Font, FontStyle.Bold);


            // Gray bold style given to every category total row. The detail rows keep the grid's
            // default style.
            CellStyle HeadStyle = grdIvn.Styles.Add("Total");
            HeadStyle.BackColor = Color.Gray;
            HeadStyle.ForeColor = Color.White;
            HeadStyle.Font = new Font(grdIvn.Font, FontStyle.Bold);

            // Drawing is suspended while rows are added and resumed only after every category is
            // built.
            grdIvn.Redraw = false;
            // Each category total row is added before its detail rows. Making it a level-0 node
            // then collapses the rows that follow it, up to the next node.
            foreach (DataRow ht in dsInv.Tables[0].Rows)
            {
                // The total row is filled first, and its detail rows are appended below it in the
                // inner loop.
                var gr = grdIvn.Rows.Add();

                gr.Style = grdIvn.Styles["Total"];
                // Column 0 holds the category name, so it shows in the tree column when no TREE
                // column exists.
                gr[0] = ht["InvCategoryName"]?.ToString();
                // Menu-item quantity is summed over distinct (sale, ItemCode, ItemSize, ItemQty)
                // keys, because one sold item appears once per ingredient in the detail rows.
                // For example, a burger of size R with qty 2 that uses bun and patty gives two
                // rows but adds 2, not 4. The date, receipt and ticket identify the sale, so
                // separate sales that share the same code, size and qty each count.
                gr["ItemQty"] = dsInv.Tables[1].Rows.OfType<DataRow>().Where(m => m["InvCategoryCode"]?.ToString() == ht["InvCategoryCode"]?.ToString())
                    .Select(m => new
                    {
                        HDate = m["HDATE"]?.ToString(),
                        ReceiptNumber = m["RECEIPT_NUMBER"]?.ToString(),
                        TicketNumber = m["TicketNumber"]?.ToString(),
                        ItemCode = m["ItemCode"].ToString(),
                        ItemSize = m["ItemSize"].ToString(),
                        ItemQty = clsUtil.str2float(m["ItemQty"]?.ToString())
                    })
                    .Distinct()
                    .Sum(m => m.ItemQty)
                    .ToString(POPs.UTIL.PME_Common.PriceFormat);

                // Ingredient quantity and cost are summed over every detail row with no
                // de-duplication, since each row is a distinct ingredient draw.
                gr["InvQty"] = dsInv.Tables[1].Rows.OfType<DataRow>().Where(m => m["InvCategoryCode"]?.ToString() == ht["InvCategoryCode"]?.ToString()).Sum(m => clsUtil.str2float(m["InvQty"]?.ToString())).ToString(POPs.UTIL.PME_Common.PriceFormat);

                gr["Cost"] = dsInv.Tables[1].Rows.OfType<DataRow>().Where(m => m["InvCategoryCode"]?.ToString() == ht["InvCategoryCode"]?.ToString()).Sum(m => clsUtil.str2float(m["Cost"]?.ToString())).ToString(POPs.UTIL.PME_Common.PriceFormat);


                // Uses the same category filter as the three totals above, so a node's children
                // are exactly the rows its totals summed. A category with no detail rows gets
                // totals of zero and no children, since Sum over an empty sequence is 0.
                foreach (DataRow dr in dsInv.Tables[1].Rows.OfType<DataRow>().Where(m => m["InvCategoryCode"]?.ToString() == ht["InvCategoryCode"]?.ToString()))
                {

                    Row row = grdIvn.Rows.Add();
                    // Only the short date part of HDATE is shown. Detail rows from the same day
                    // therefore hold equal text and merge in RegDate.
                    row["RegDate"] = clsUtil.str2datetime(dr["HDATE"]?.ToString()).ToShortDateString();
                    row["CheckNo"] = dr["RECEIPT_NUMBER"]?.ToString();
                    row["TicketNumber"] = dr["TicketNumber"]?.ToString();
                    row["MenuItem"] = dr["ItemName"]?.ToString();
                    row["InvItemName"] = dr["InvItem"]?.ToString();
                    // Detail quantities use the display format of their own unit, while category
                    // totals use the price format because they mix units.
                    row["ItemQty"] = clsUtil.str2float(dr["ItemQty"]?.ToString()).ToString(Util.GetUnitFormat(dr["ItemUnit"].ToString()));
                    // The ingredient quantity uses the format of the ingredient's unit (InvUnit).
                    // The menu-item quantity above uses the format of the item's unit (ItemUnit).
                    row["InvQty"] = clsUtil.str2float(dr["InvQty"]?.ToString()).ToString(Util.GetUnitFormat(dr["InvUnit"].ToString()));
                    row["Cost"] = clsUtil.str2float(dr["Cost"]?.ToString()).ToString(POPs.UTIL.PME_Common.PriceFormat);
                }

                // Set this row as a node
                gr.IsNode = true;
                // Every total row is at level 0, so each node's children run only up to the next
                // category's total row.
                gr.Node.Level = 0;
                // Categories start collapsed, so only totals show until the user expands a node.
                gr.Node.Expanded = false;
            }

            grdIvn.Redraw = true;
            // Applied after the rows are built and drawing is resumed.
            POPs.UTIL.PME_Common.HideColumnHandler(grdIvn);
        }
        #endregion
        #region Event Functions
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Changing the category reruns the query with the new filter.
        /// </summary>
        private void cboCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadData();
        }
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            LoadData();
        }
        /// <summary>
        /// Subtracts nine from TopRow on each click. btnDown adds the same nine, so the two buttons
        /// page by equal steps.
        /// </summary>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Pages the view by nine rows per click.
            this.grdIvn.TopRow -= 9;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            this.grdIvn.TopRow += 9;
        }
        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // The file name is the localized report title plus a year-to-minute stamp
            // (yyyyMMddHHmm), so two exports in the same minute get the same name. The export
            // holds the grid as it is, including nodes that are collapsed.
            MenuUtil.SaveGridToFiles(this.grdIvn, clsConfig.getmsg("6442") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("6442"), this.lbFrom.Text, this.lbTo.Text);
        }
        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // The same localized title is used for both title arguments, and the current label
            // text sets the range.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6442"), grdIvn, clsConfig.getmsg("6442"), lbFrom.Text, lbTo.Text);
        }

        #endregion

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel lblTitle;
        private ZENMETOR.Util.POSGrid grdIvn;
        private System.Windows.Forms.ComboBox cboCategory;
        private ZENMETOR.Util.POSLabel label28;
        private ZENMETOR.Util.POSLabel label29;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid's columns and styles load from the resources grdIvn.ColumnInfo and
        /// grdIvn.StyleInfo. LoadData needs those columns to include RegDate, CheckNo,
        /// TicketNumber, MenuItem, InvItemName, ItemQty, InvQty and Cost.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_INV_USAGE));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.cboCategory = new System.Windows.Forms.ComboBox();
            this.label28 = new ZENMETOR.Util.POSLabel();
            this.label29 = new ZENMETOR.Util.POSLabel();
            this.grdIvn = new ZENMETOR.Util.POSGrid();
            this.lblTitle = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdIvn)).BeginInit();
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
            this.pnlCenter.Controls.Add(this.grdIvn);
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
            this.label29.Location = new System.Drawing.Point(581, 23);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(4, 4);
            this.label29.TabIndex = 418;
            // 
            // grdIvn
            // 
            this.grdIvn.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdIvn.AllowEditing = false;
            this.grdIvn.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdIvn.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdIvn.AutoResize = false;
            this.grdIvn.BackColor = System.Drawing.Color.White;
            this.grdIvn.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdIvn.BRightSearch = false;
            this.grdIvn.ColumnInfo = resources.GetString("grdIvn.ColumnInfo");
            this.grdIvn.Export = false;
            this.grdIvn.ExtendLastCol = true;
            this.grdIvn.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdIvn.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdIvn.IncludeFilter = true;
            this.grdIvn.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdIvn.Location = new System.Drawing.Point(8, 75);
            this.grdIvn.Name = "grdIvn";
            this.grdIvn.RowNumber = 0;
            this.grdIvn.Rows.Count = 1;
            this.grdIvn.Rows.DefaultSize = 18;
            this.grdIvn.Rows.MinSize = 42;
            this.grdIvn.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.grdIvn.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdIvn.ShowErrors = true;
            this.grdIvn.Size = new System.Drawing.Size(924, 621);
            this.grdIvn.StyleInfo = resources.GetString("grdIvn.StyleInfo");
            this.grdIvn.TabIndex = 8;
            this.grdIvn.Tag = "1779|1550|6932|1103|1024|1344|1606|6715|1104";
            this.grdIvn.TagEx = null;
            this.grdIvn.UseAutoSizeCol = false;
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
            this.lblTitle.Location = new System.Drawing.Point(11, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(642, 32);
            this.lblTitle.TabIndex = 335;
            this.lblTitle.Tag = "6442";
            this.lblTitle.Text = "Inventory Usage Report";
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
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // F_REP_INV_USAGE
            // 
            this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Name = "F_REP_INV_USAGE";
            this.Load += new System.EventHandler(this.F_REP_INV_USAGE_Load);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdIvn)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
