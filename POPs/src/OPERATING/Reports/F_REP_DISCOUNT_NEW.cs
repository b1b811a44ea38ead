/*
 * Shows a discount report for the range in lbFrom and lbTo as a tree in grdHeader. On load the
 * form sets the tree column, fills the grid through LoadGrid, selects the last row and then
 * attaches the button handlers. Clicks on the date buttons or labels go through DateCompare, which
 * adjusts From and reloads. LoadGrid reads two tables from REP_DiscountReportNew. The first
 * becomes collapsible groups of tickets with subtotals and a grand total, and the second becomes a
 * summary by discount code. Export joins grdHeader and grdDetails into the hidden posGrid1 and
 * saves that grid, while e-mail passes grdHeader to a dialog.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using POPs.ETC;
using POPs.UTIL;
using ZENMETOR.Util;
using System.Drawing;

namespace POPs.OPERATING.Reports
{
    /// <summary>
    /// The class is not partial, so controls used here but not declared below, such as lbFrom,
    /// lbTo, btnUp and btnSendEmail, are inherited from F_BASE.
    /// </summary>
    public class F_REP_DISCOUNT_NEW : F_BASE
    {
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DataTable dtResult = new DataTable();

        public F_REP_DISCOUNT_NEW()
        {
            InitializeComponent();
            // Sending pnlCenter to the back of the z-order lets the inherited panels placed over
            // it, such as pnRight and pnTop, be drawn on top.
            this.pnlCenter.SendToBack();
            VisiblePanel(true, true, true);
            // Save and chart are hidden, leaving only print, export, e-mail and column selection.
            btnSave.Visible = false;
            chkGraphicChart.Visible = false;
            // The e-mail handler is attached here in the constructor, while the other buttons get
            // their handlers in BtnEventList at load time.
            this.btnSendEmail.MouseDown += new MouseEventHandler(this.BtnSendEmail_MouseDown);
            btnSelectColumns.Visible = true;
        }

        private void BtnSendEmail_MouseDown(object sender, MouseEventArgs e)
        {
            // "/" in the report title is replaced with "_" because the title forms part of the
            // attachment name. The yyyyMMddHHmm timestamp makes names differ between minutes.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6038").Replace("/", "_") + "_" + System.DateTime.Now.ToString("yyyyMMddHHmm"), this.grdHeader, clsConfig.getmsg("6038"), lbFrom.Text, lbTo.Text, false);
        }

        /// <summary>
        /// This handler is attached to the form's Load event in InitializeComponent.
        /// </summary>
        private void F_REP_DRAWEROPEN_N_Load(object sender, EventArgs e)
        {
            InitNowDate();
            // The designer set Symbols, Lines and Blank on this tree. This assignment replaces
            // that value and drops Blank.
            grdHeader.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines;
            // The tree column is looked up by the name "TREE" and falls back to column 0 when it
            // is absent.
            int nTreeCol = grdHeader.Cols.IndexOf("TREE");
            grdHeader.Tree.Column = nTreeCol >= 0 ? nTreeCol : 0;
            LoadGrid();
            // Selects the last row, which is the last summary line when data exists.
            grdHeader.Select(grdHeader.Rows.Count - 1, 0);
            BtnEventList();
        }

        private void BtnEventList()
        {
            // Handlers are attached here, at load, and this method is called only from the Load
            // handler.
            this.btnUp.MouseClick += new MouseEventHandler(this.btnUp_MouseClick);
            this.btnDown.MouseClick += new MouseEventHandler(this.btnDown_MouseClick);
            this.btnExcel.MouseClick += new MouseEventHandler(this.btnExcel_MouseClick);
            // The From and To buttons and both date labels all lead to DateCompare, so clicking
            // any of them reloads the report.
            this.btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(grdHeader, null);
        }

        /// <summary>
        /// Rebuilds grdHeader from scratch for the current From and To texts and TimeSelected,
        /// adding group nodes, ticket rows, a grand total and the discount-code summary in that
        /// order.
        /// </summary>
        private void LoadGrid()
        {
            try
            {
                // Keeping only the fixed header row clears the previous results before each
                // reload.
                grdHeader.Rows.Count = 1;

                string from = lbFrom.Text;
                string to = lbTo.Text;
                var style = grdHeader.Styles.Add("Group");
                style.BackColor = Color.Orange;
                style.ForeColor = Color.White;
                style.Font = new Font(this.grdHeader.Font, FontStyle.Bold);
                // The label texts go to the repository as they are. Tables[1] is read only in the
                // branch below, when Tables[0] has rows.
                DataSet ds = DorteRel.Repositories.ReportsRepository.REP_DiscountReportNew(from, to, TimeSelected);

                //table1 
                DataTable dt1 = ds.Tables[0];

                // Tickets are grouped on "Discount Place". Each group gets one orange node row
                // holding its subtotals, followed by one child row per ticket in the group.
                var results1 = dt1.Rows.OfType<DataRow>().GroupBy(x => x["Discount Place"]);
                // LINQ GroupBy keeps keys in the order they first appear, so groups follow the row
                // order of the first table and are not sorted.
                foreach (var rs in results1)
                {
                    Row row = grdHeader.Rows.Add();

                    row.Style = style;
                    row.IsNode = true;
                    row.Node.Level = 0;
                    row.Node.Expanded = false;
                    row.Node.Collapsed = false;
                    // The group key is written to column 1. Columns 3 to 5 get the subtotals and
                    // column 2 stays empty on group rows.
                    row[1] = rs.Key;
                    // Subtotals parse each row's text with str2float, sum the values and store the
                    // result as formatted text, so grid cells hold strings, not numbers. Column 3
                    // is the original amount, 4 the discount and 5 the amount after discount.
                    row[3] = rs.Sum(x => clsUtil.str2float(x["OrgPrice"].ToString(), false)).ToString(PME_Common.PriceFormat);
                    row[4] = rs.Sum(x => clsUtil.str2float(x["ON_TOTAL_DISCOUNT"].ToString(), false)).ToString(PME_Common.PriceFormat);
                    row[5] = rs.Sum(x => clsUtil.str2float(x["TAMT"].ToString(), false)).ToString(PME_Common.PriceFormat);

                    // Ticket rows are added right after their group node and are not nodes
                    // themselves, so the tree treats them as that node's contents.
                    foreach (var item in rs)
                    {
                        Row childRow = grdHeader.Rows.Add();
                        // DATE is expected as yyyyMMdd and is shown as dd-MM-yyyy. Any value that
                        // does not parse is shown unchanged.
                        childRow["Date"] = DateTime.TryParseExact(item["DATE"].ToString(), "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out DateTime result) ? result.ToString("dd-MM-yyyy") : item["DATE"].ToString();
                        childRow["Check"] = item["CHECK_LINK"].ToString();
                        childRow["TicketNumber"] = item["TicketNumber"].ToString();
                        childRow["POS Name"] = item["POSNAME"].ToString();
                        childRow["Employee Name"] = item["EMPNAME"].ToString();
                        // Each amount goes through the same parse and format as the subtotals. For
                        // example, OrgPrice texts of 10 and 2.5 in one group become a subtotal of
                        // 12.5 in PriceFormat.
                        childRow["Orginal Amount"] = clsUtil.str2float(item["OrgPrice"].ToString(), false).ToString(PME_Common.PriceFormat);
                        childRow["Discount Place"] = item["Discount Place"].ToString();
                        childRow["Discount Type"] = item["Discount Type"].ToString();
                        childRow["Discount Amount"] = clsUtil.str2float(item["ON_TOTAL_DISCOUNT"].ToString(), false).ToString(PME_Common.PriceFormat);
                        childRow["Amount After Discount"] = clsUtil.str2float(item["TAMT"].ToString(), false).ToString(PME_Common.PriceFormat);
                        childRow["CreatedDate"] = item["FIRST_DATE"].ToString();
                        childRow["SattlementDate"] = item["REG_DATE"].ToString();
                        // Only ticket rows carry their source DataRow. Group, total and summary
                        // rows leave UserData null, and grdReport_SelChange relies on that to tell
                        // them apart.
                        childRow.UserData = item;
                    }
                }
                // The grand total and the per-kind summary are added only when the first table has
                // rows. An empty range leaves just the header row.
                if (dt1.Rows.Count > 0)
                {
                    // This style is also applied to the summary lines below, so the grand total
                    // and the per-code lines look the same.
                    var totalStyle = grdHeader.Styles.Add("Grand Total");
                    totalStyle.BackColor = Color.Black;
                    totalStyle.ForeColor = Color.White;
                    totalStyle.Font = new Font(this.grdHeader.Font, FontStyle.Bold);
                    Row grandTotalRow = grdHeader.Rows.Add();
                    grandTotalRow.Style = totalStyle;
                    grandTotalRow.IsNode = true;
                    grandTotalRow.Node.Level = 0;
                    grandTotalRow.Node.Expanded = true;
                    // The grand total label comes from message 1585 and is placed in column 1, the
                    // same column as the group keys.
                    grandTotalRow[1] = clsConfig.getmsg("1585");
                    // Every ticket falls in exactly one group, so these totals equal the sum of
                    // the group subtotals. For example, subtotals of 100.00 and 40.50 give 140.50.
                    grandTotalRow[3] = dt1.Rows.OfType<DataRow>().Sum(x => clsUtil.str2float(x["OrgPrice"].ToString(), false)).ToString(PME_Common.PriceFormat);
                    grandTotalRow[4] = dt1.Rows.OfType<DataRow>().Sum(x => clsUtil.str2float(x["ON_TOTAL_DISCOUNT"].ToString(), false)).ToString(PME_Common.PriceFormat);
                    grandTotalRow[5] = dt1.Rows.OfType<DataRow>().Sum(x => clsUtil.str2float(x["TAMT"].ToString(), false)).ToString(PME_Common.PriceFormat);
                    // A blank row separates the grand total from the summary by discount kind.
                    grdHeader.Rows.Add();
                    // Unlike the first table, this one is summed on DiscountAmount and grouped by
                    // BAS_DC.
                    DataTable dt = ds.Tables[1];
                    // The second table is summed per BAS_DC and the groups are listed in ascending
                    // order of their total. Groups summing 12.50 and 5.00 appear as 5.00 first,
                    // then 12.50.
                    var restls = dt.Rows.OfType<DataRow>().GroupBy(x => x["BAS_DC"]).OrderBy(y => y.Sum(x => clsUtil.str2float(x["DiscountAmount"].ToString(), false)));

                    foreach (var rs in restls)
                    {
                        // Rows with an empty BAS_DC are left out of the summary, so its lines can
                        // add up to less than the grand total discount.
                        if (!String.IsNullOrEmpty(rs.Key.ToString()))
                        {
                            var itemName = "";
                            // These two codes get fixed English labels. Every other code is looked
                            // up through codeval.
                            if (rs.Key.ToString() == "DC999")
                            {
                                itemName = "Manual Item Discount";
                            }
                            else if (rs.Key.ToString() == "DC000")
                            {
                                itemName = "Manual Bill Discount";
                            }
                            else
                            {
                                itemName = clsConfig.codeval(rs.Key.ToString());
                            }
                            // Summary lines are plain rows, not nodes. They put the label in
                            // column 2 and the discount in column 4, and leave the original and
                            // after-discount columns empty.
                            Row childRow = grdHeader.Rows.Add();
                            childRow.Style = totalStyle;
                            childRow[2] = itemName;
                            childRow[4] = rs.Sum(x => clsUtil.str2float(x["DiscountAmount"].ToString(), false)).ToString(PME_Common.PriceFormat);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the fetch or the fill is shown as a message. Rows added before
                // the failure stay in the grid.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            DateCompare();
        }

        private void DateCompare()
        {
            // Both label texts must parse as dates. A From later than To is pulled back to To,
            // which shrinks the range to that single day before reloading.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }
            LoadGrid();
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // grdDetails is checked first. If neither grid has focus, the click does nothing.
            if (grdDetails.Focused)
            {
                // Only the focused grid scrolls, by four rows per click.
                grdDetails.TopRow += 4;
            }
            else if (grdHeader.Focused)
            {
                grdHeader.TopRow += 4;
            }
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdDetails.Focused)
            {
                grdDetails.TopRow -= 4;
            }
            else if (grdHeader.Focused)
            {
                grdHeader.TopRow -= 4;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // For a form shown with ShowDialog, setting DialogResult closes it and returns Cancel
            // to the caller.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Selection moves to the first data row and then to -1 before the grids are
                // joined. Redraw and input stay off while the export runs.
                if (grdHeader.Rows.Count > 1)
                {
                    grdHeader.Row = 1;
                }

                grdHeader.Redraw = false;
                grdDetails.Redraw = false;
                grdHeader.Enabled = false;
                grdDetails.Enabled = false;
                // Row -1 leaves grdHeader with no selected row while the grids are joined.
                grdHeader.Row = -1;
                // The joined table is loaded into the hidden posGrid1, and that grid is what gets
                // saved to file.
                var dt = MenuUtil.JoinTwoGrids(grdHeader, grdDetails, 3, false, true, false);
                posGrid1.DataSource = dt;
                PME_Common.HideColumnHandler(posGrid1);
                // The export file name keeps any "/" in the title, unlike the e-mail attachment
                // name, and uses the same minute-level timestamp.
                MenuUtil.SaveGridToFiles(posGrid1, clsConfig.getmsg("6038") + "_" + System.DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("6038"), lbFrom.Text, lbTo.Text, false, null, false, false, false);
            }
            catch { }
            finally
            {
                // Grids are re-enabled and redrawn even when the export throws.
                grdHeader.Enabled = true;
                grdDetails.Enabled = true;
                grdHeader.Redraw = true;
                grdDetails.Redraw = true;
            }
        }

        /// <summary>
        /// This handler is attached to grdHeader.SelChange in InitializeComponent.
        /// </summary>
        private void grdReport_SelChange(object sender, EventArgs e)
        {
            // Details are cleared back to the header row on every selection change.
            grdDetails.Rows.Count = 1;
            // Row > 0 rules out the header and the no-selection value -1. The count check keeps
            // the index in range, and the UserData test passes only for ticket rows.
            if (grdHeader.Row > 0 && grdHeader.Rows.Count > grdHeader.Row && grdHeader.Rows[grdHeader.Row].UserData != null)
            {
                var dr = (DataRow)grdHeader.Rows[grdHeader.Row].UserData;
            }

        }

        /// <summary>
        /// This is the standard WinForms dispose pattern. Managed components are released only when
        /// disposing is true, and the base class then disposes the rest.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_DISCOUNT_NEW));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.posGrid1 = new ZENMETOR.Util.POSGrid();
            this.grdDetails = new ZENMETOR.Util.POSGrid();
            this.grdHeader = new ZENMETOR.Util.POSGrid();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHeader)).BeginInit();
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
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(596, 32);
            this.label1.TabIndex = 328;
            this.label1.Tag = "6038";
            this.label1.Text = "Discount Report";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.posGrid1);
            this.pnlCenter.Controls.Add(this.grdDetails);
            this.pnlCenter.Controls.Add(this.grdHeader);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 331;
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
            this.posGrid1.Location = new System.Drawing.Point(958, 25);
            this.posGrid1.Name = "posGrid1";
            this.posGrid1.RowNumber = 0;
            this.posGrid1.Rows.Count = 1;
            this.posGrid1.Rows.DefaultSize = 18;
            this.posGrid1.Rows.MinSize = 30;
            this.posGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.posGrid1.SheetName = null;
            this.posGrid1.Size = new System.Drawing.Size(19, 10);
            this.posGrid1.StyleInfo = resources.GetString("posGrid1.StyleInfo");
            this.posGrid1.TabIndex = 458;
            this.posGrid1.TagEx = null;
            this.posGrid1.UseAutoSizeCol = false;
            this.posGrid1.UserData2 = null;
            this.posGrid1.Visible = false;
            this.posGrid1.WidthPercent = 0;
            // 
            // grdDetails
            // 
            this.grdDetails.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdDetails.AllowEditing = false;
            this.grdDetails.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdDetails.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdDetails.BackColor = System.Drawing.Color.White;
            this.grdDetails.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdDetails.BRightSearch = false;
            this.grdDetails.busepos = true;
            this.grdDetails.ColumnInfo = resources.GetString("grdDetails.ColumnInfo");
            this.grdDetails.Export = false;
            this.grdDetails.ExtendLastCol = true;
            this.grdDetails.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdDetails.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdDetails.IncludeFilter = true;
            this.grdDetails.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdDetails.Location = new System.Drawing.Point(8, 417);
            this.grdDetails.Margin = new System.Windows.Forms.Padding(0);
            this.grdDetails.Name = "grdDetails";
            this.grdDetails.RowNumber = 0;
            this.grdDetails.Rows.Count = 1;
            this.grdDetails.Rows.DefaultSize = 18;
            this.grdDetails.Rows.MinSize = 30;
            this.grdDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdDetails.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdDetails.SheetName = null;
            this.grdDetails.Size = new System.Drawing.Size(924, 275);
            this.grdDetails.StyleInfo = resources.GetString("grdDetails.StyleInfo");
            this.grdDetails.TabIndex = 344;
            this.grdDetails.Tag = "1344|5209|6039|1526|6040|7816";
            this.grdDetails.TagEx = null;
            this.grdDetails.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Symbols | C1.Win.C1FlexGrid.TreeStyleFlags.Lines | C1.Win.C1FlexGrid.TreeStyleFlags.Blank;
            this.grdDetails.UseAutoSizeCol = true;
            this.grdDetails.UserData2 = null;
            this.grdDetails.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.grdDetails.WidthPercent = 0;
            // 
            // grdHeader
            // 
            this.grdHeader.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdHeader.AllowEditing = false;
            this.grdHeader.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdHeader.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdHeader.BackColor = System.Drawing.Color.White;
            this.grdHeader.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdHeader.BRightSearch = false;
            this.grdHeader.busepos = true;
            this.grdHeader.ColumnInfo = resources.GetString("grdHeader.ColumnInfo");
            this.grdHeader.Export = false;
            this.grdHeader.ExtendLastCol = true;
            this.grdHeader.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdHeader.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdHeader.IncludeFilter = true;
            this.grdHeader.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdHeader.Location = new System.Drawing.Point(8, 75);
            this.grdHeader.Margin = new System.Windows.Forms.Padding(0);
            this.grdHeader.Name = "grdHeader";
            this.grdHeader.RowNumber = 0;
            this.grdHeader.Rows.Count = 1;
            this.grdHeader.Rows.DefaultSize = 18;
            this.grdHeader.Rows.MinSize = 30;
            this.grdHeader.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdHeader.SheetName = null;
            this.grdHeader.Size = new System.Drawing.Size(924, 328);
            this.grdHeader.StyleInfo = resources.GetString("grdHeader.StyleInfo");
            this.grdHeader.TabIndex = 343;
            this.grdHeader.Tag = "|8446|5741|8444|1526|8445|1653|6932|1416|1837|1919|7223|7224";
            this.grdHeader.TagEx = null;
            this.grdHeader.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Symbols | C1.Win.C1FlexGrid.TreeStyleFlags.Lines | C1.Win.C1FlexGrid.TreeStyleFlags.Blank;
            this.grdHeader.UseAutoSizeCol = false;
            this.grdHeader.UserData2 = null;
            this.grdHeader.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.grdHeader.WidthPercent = 0;
            this.grdHeader.SelChange += new System.EventHandler(this.grdReport_SelChange);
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
            // F_REP_DISCOUNT_NEW
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Name = "F_REP_DISCOUNT_NEW";
            this.Load += new System.EventHandler(this.F_REP_DRAWEROPEN_N_Load);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.posGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHeader)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private POSLabel label1;
        private POSPanel pnlCenter;
        /// <summary>
        /// This is the main tree grid. LoadGrid fills it, SelChange watches it, and it is the first
        /// grid passed to JoinTwoGrids and the e-mail dialog.
        /// </summary>
        private POSGrid grdHeader;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.Panel pnlTopLine;
        /// <summary>
        /// A 1-pixel-wide image label placed directly to the left of btnClose in the top bar.
        /// </summary>
        private POSLabel label17;
        private POSGrid grdDetails;
        /// <summary>
        /// A hidden 19 by 10 grid that receives the joined export table before it is saved to file.
        /// </summary>
        public POSGrid posGrid1;
    }
}
