/*
 * Base report form for a point-of-sale program: it lays out a date-range header, a right-hand
 * column of action buttons and a keyboard panel, and offers grid helpers, page export and
 * payment-method columns to derived report screens. The date labels hold the range as text that
 * the pickers parse back into DateTime, while two flags record whether either end carries a time
 * of day. The payment helpers share static state: LoadPayments fills the payment table and the
 * code list, InsertPaymentColumns adds one grid column per payment column, FillPaymentCols or
 * FillPaymentCols2 writes amounts into a row, InsertPaymentsTotal adds subtotals and
 * RemovePaymentCols strips the columns again. LoadPayments must therefore run before the insert,
 * fill and total helpers. GetExportPage turns Export-flagged panels and grids into a page model of
 * tables and cells.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace POPs.ETC
{
    /// <summary>
    /// Only the date pickers, the date labels and the keyboard button get handlers in this class;
    /// the other protected buttons are left for derived forms to wire up.
    /// </summary>
    public class F_BASE : POSForm
    {
        #region Properties
        /// <summary>
        /// Maps a style name to the CellStyle created for it in a grid's style collection; one
        /// dictionary serves every grid on the form, so names must differ even across grids.
        /// </summary>
        protected System.Collections.Generic.Dictionary<string, C1.Win.C1FlexGrid.CellStyle> footerStyle = new Dictionary<string, CellStyle>();
        protected enum UpDown { Up, Down }
        /// <summary>
        /// Sent along with the visit log; it stays null when the parameterless constructor is used.
        /// </summary>
        public string LogParameter { set; get; }

        /// <summary>
        /// Set only by LoadPayments and null until then. Apart from HDATE and HNO, every column
        /// holds the amount for one payment method.
        /// </summary>
        private static DataTable dtPayments;
        /// <summary>
        /// Code rows from the PY and CP groups, read only when building column captions.
        /// </summary>
        private static DataRow[] PaymentMethods;

        /// <summary>
        /// True when a time of day was picked for the start (l) or end (r) label.
        /// </summary>
        bool lTimeFlag, rTimeFlag; //시간이 선택되어있으면 참
        public bool EnableTime
        {
            get
            {
                if (this.lTimeFlag || this.rTimeFlag) return true;
                else return false;
            }

            set
            {
                // Setting this writes both flags at once; reading it is true if either flag is
                // set.
                this.lTimeFlag = this.rTimeFlag = value;
            }
        }
        protected bool TimeSelected
        {
            get { if (this.lTimeFlag || this.rTimeFlag) return true; else return false; }
        }
        /// <summary>
        /// Gates lbFrom_Click and lbTo_Click; it is false by default, so clicking the labels does
        /// nothing until a derived form turns it on.
        /// </summary>
        public bool CanTimeSelected { get; set; }
        /// <summary>
        /// The label created here is never added to the form; InitControls replaces it with a new
        /// label that it does add, so the notice can only appear after InitControls has run.
        /// </summary>
        private Label lblCurrentDateTimeBasedOn = new Label();

        #endregion Properties
        #region Constructor
        public F_BASE()
        {
            this.Init();
        }
        public F_BASE(object logParameter)
        {
            // Throws when logParameter is null.
            LogParameter = logParameter.ToString();
            this.Init();            
        }
        /// <summary>
        /// Shared by both constructors: designer controls are created first, then the two inherited
        /// flags are set.
        /// </summary>
        private void Init()
        {
            InitializeComponent();            
            CanCallRefersh = false;
            CanSearch = true;
        }
        /// <summary>
        /// The report name comes from GetType, so derived forms log under their own class name
        /// without overriding this.
        /// </summary>
        public void SendVisitLog()
        {
            string className = this.GetType().Name;
            DorteRel.Helper.ConsoleCommands.LastVisitReportsSenderAsync(className, this.LogParameter);
        }

        /// <summary>
        /// Each call creates a new label, adds it to the form and repoints the field at it. The
        /// position uses the form's Width at call time, e.g. a 1024-pixel form puts it at x = 306.
        /// </summary>
        public void InitControls()
        {
            this.lblCurrentDateTimeBasedOn = new Label();
            this.lblCurrentDateTimeBasedOn.Name = "lblCurrentDateTimeBasedOn";
            this.lblCurrentDateTimeBasedOn.AutoSize = true;
            this.lblCurrentDateTimeBasedOn.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentDateTimeBasedOn.ForeColor = System.Drawing.Color.Tomato;
            this.lblCurrentDateTimeBasedOn.Text = clsConfig.getmsg("7296");
            // Keeps the default font family but sets 11-point bold.
            this.lblCurrentDateTimeBasedOn.Font = new System.Drawing.Font(this.lblCurrentDateTimeBasedOn.Font.FontFamily, 11f, System.Drawing.FontStyle.Bold);
            // Placed about a quarter of the way across the form plus 50 pixels; it starts hidden
            // until a time is chosen.
            this.lblCurrentDateTimeBasedOn.Location = new System.Drawing.Point(this.Width / 4 + 50, this.lblCurrentDateTimeBasedOn.Height / 2);
            this.lblCurrentDateTimeBasedOn.Visible = false;
            this.Controls.Add(this.lblCurrentDateTimeBasedOn);
        }

        #endregion Constructor
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The visit is logged each time the form is shown, using the concrete subclass name.
            SendVisitLog();
        }

        protected void InitFooterStyle(string name, POSGrid grid)
        {
            // Style names must be unique per form, since the same name is also added to the grid's
            // style collection.
            if (this.footerStyle.ContainsKey(name))
                throw new Exception("Style name must be uniqe");
            // The style object returned by the grid is stored, and the next three lines give it a
            // gray background, white text and the grid's font in bold.
            this.footerStyle.Add(name, grid.Styles.Add(name));
            // Last() refers to the style just added, as the dictionary has only had additions
            // here.
            this.footerStyle.Last().Value.BackColor = Color.Gray;
            this.footerStyle.Last().Value.ForeColor = Color.White;
            this.footerStyle.Last().Value.Font = new Font(grid.Font, FontStyle.Bold);
        }
        /// <summary>Shows or hides the top panel, the right panel and (left) the keyboard panel.</summary>
        protected void VisiblePanel(bool top, bool right = true, bool left = true)
        {
            // Each flag maps straight to Visible; because right and left default to true,
            // VisiblePanel(false) hides only the top panel.
            if (top)
                this.pnTop.Visible = true;
            else
                this.pnTop.Visible = false;
            if (right)
                this.pnRight.Visible = true;
            else
                this.pnRight.Visible = false;
            if (left)
                this.pnKeyboard.Visible = true;
            else
                this.pnKeyboard.Visible = false;    
        }
        /// <summary>
        /// row is a count of rows to scroll, not an index, e.g. TopRow 20 moved Up by 5 becomes 15.
        /// </summary>
        protected void GridRowUpDown(POSGrid grid, UpDown updown, int row)
        {
            switch (updown)
            {
                case UpDown.Up:
                    // TopRow shifts by the given number of rows; the grid, not this method, limits
                    // the result to its row range.
                    grid.TopRow -= row;
                    break;
                case UpDown.Down:
                    grid.TopRow += row;
                    break;
            }
        }
        /// <summary>
        /// btnKeyboard starts hidden in the designer, so this handler only runs once a derived form
        /// shows the button.
        /// </summary>
        protected virtual void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.aiFacen);
        }

        /// <summary>
        /// The dialog is seeded with the label's current text, which must parse as a date in the
        /// current culture; text that includes a time also parses.
        /// </summary>
        protected void btnFrom_MouseClick(object sender, MouseEventArgs e)
        {
            using (var dateSet = new F_SEL_DATE(Convert.ToDateTime(this.lbFrom.Text)))
            {
                if (dateSet.ShowDialog() == DialogResult.OK)
                {
                    // The "d" short-date format drops any time, which is why the start time flag
                    // is cleared next.
                    this.lbFrom.Text = Convert.ToDateTime(dateSet.Result).ToString("d");
                    this.lTimeFlag = false;
                    // If the new start is after the end, the end is moved to match, so the range
                    // never runs backwards. The time flag is cleared because the label now holds a
                    // date only.
                    if (DateTime.Compare(DateTime.Parse(this.lbFrom.Text), DateTime.Parse(this.lbTo.Text)) > 0)
                        this.lbTo.Text = this.lbFrom.Text; ;
                }
            }
            // Runs even when the dialog is cancelled, so the notice label always matches the flags
            // afterwards.
            this.UpdateControls();
        }

        /// <summary>
        /// Mirror of btnFrom_MouseClick for the end label.
        /// </summary>
        protected void btnTo_MouseClick(object sender, MouseEventArgs e)
        {
            using (var dateSet = new F_SEL_DATE(Convert.ToDateTime(this.lbTo.Text)))
            {
                if (dateSet.ShowDialog() == DialogResult.OK)
                {
                    this.lbTo.Text = Convert.ToDateTime(dateSet.Result).ToString("d");
                    this.rTimeFlag = false;
                    // Same rule from the other side: an end before the start pulls the start back
                    // to it.
                    if (DateTime.Compare(DateTime.Parse(this.lbFrom.Text), DateTime.Parse(this.lbTo.Text)) > 0)
                        this.lbFrom.Text = this.lbTo.Text;
                }
            }
            this.UpdateControls();
        }

        /// <summary>
        /// From - To: Today
        /// </summary>
        public void InitNowDate()
        {
            // Both ends start on the same day, as the business date from GetHDate.
            this.lbFrom.Text = DorteRel.Helper.Util.GetHDate().ToHdateDateTime().ToShortDateString();
            // Copying the text makes both ends identical, so the order check in the picker
            // handlers starts out equal. The time flags are left as they were.
            this.lbTo.Text = this.lbFrom.Text;
        }

        /// <summary>
        /// On cancel the start flag is cleared but the label keeps its current text, including any
        /// time it already showed.
        /// </summary>
        public virtual void lbFrom_Click(object sender, EventArgs e)
        {
            if (CanTimeSelected)
            {
                using (var timeSel = new F_SEL_TIME(Convert.ToDateTime(this.lbFrom.Text)))
                {
                    if (timeSel.ShowDialog() == DialogResult.OK)
                    {
                        DateTime dt = (DateTime)timeSel.g_dt;
                        // The current culture's general format includes the time, and
                        // Convert.ToDateTime in the handlers parses it back.
                        this.lbFrom.Text = dt.ToString();
                        this.lTimeFlag = true; //시간선택되어있는 상태
                        // With no end time chosen yet, the end becomes 23:59 of the start day,
                        // e.g. a start of 10:30 on the 5th gives an end of 23:59 on the 5th.
                        if (!this.rTimeFlag)
                        {
                            this.lbTo.Text = dt.Date.AddDays(1).AddMinutes(-1).ToString();
                            this.rTimeFlag = true;
                        }
                    }
                    else
                        this.lTimeFlag = false;
                }
                this.UpdateControls();
            }
        }

        /// <summary>
        /// Unlike lbFrom_Click, this neither compares the end with the start nor changes the start,
        /// so an end time earlier than the start is kept as chosen. On cancel only the end flag is
        /// cleared.
        /// </summary>
        public virtual void lbTo_Click(object sender, EventArgs e)
        {
            if (CanTimeSelected)
            {
                using (var timeSel = new F_SEL_TIME(Convert.ToDateTime(this.lbTo.Text)))
                {
                    if (timeSel.ShowDialog() == DialogResult.OK)
                    {
                        DateTime dt = (DateTime)timeSel.g_dt;
                        this.lbTo.Text = dt.ToString();
                        this.rTimeFlag = true;
                    }
                    else
                        this.rTimeFlag = false;
                }
                this.UpdateControls();
            }

        }

        /// <summary>
        /// The notice label shows whenever either end carries a time, and is brought to front so
        /// other controls don't cover it.
        /// </summary>
        private void UpdateControls()
        {
            if (!this.lTimeFlag && !this.rTimeFlag)
                this.lblCurrentDateTimeBasedOn.Visible = false;
            else
            {
                this.lblCurrentDateTimeBasedOn.Visible = true;
                this.lblCurrentDateTimeBasedOn.BringToFront();
            }

        }

        /// <summary>
        /// The date header panel and its labels have Export set to false in the designer, so they
        /// never appear in the export. Panels and their labels are listed through
        /// FindAllChildrenByType, and every exported label becomes one cell.
        /// </summary>
        public Models.ExportPage GetExportPage(bool orderByTabIndex = false)
        {
            var exportPage = new Models.ExportPage();

            // Exported panels are ordered top to bottom, then left to right, then by their Row
            // setting, which sets the table order in the page.
            var panels = this.FindAllChildrenByType<POSPanel>()
                .Where(m => m.Export)
                .OrderBy(m => m.Location.Y)
                .ThenBy(m => m.Location.X)
                .ThenBy(m => m.Row);

            foreach (var panel in panels)
            {
                // Every exported panel adds a table, even one with no exported labels, in which
                // case the table has no cells.
                var table = new Models.PageTables();
                table.ColumnsPerRow = panel.ColumnsPerRow;
                table.WidthPercent = panel.WidthPercent;
                table.Row = panel.Row;
                // With orderByTabIndex, labels sort by TabIndex first. Otherwise labels placed
                // directly on the panel come before those in a table layout; loose labels then
                // sort by position and table labels by layout row and column.
                var labels = panel.FindAllChildrenByType<POSLabel>()
                    .Where(m => m.Export)
                    .OrderBy(m => (orderByTabIndex ? m.TabIndex : 0))
                    .ThenBy(m => (m.Parent.GetType() == typeof(POSTableLayoutPanel) ? 1 : 0))
                    .ThenBy(m => (m.Parent.GetType() == typeof(POSTableLayoutPanel) ? (m.Parent as POSTableLayoutPanel).GetPositionFromControl(m).Row : m.Location.Y))
                    .ThenBy(m => (m.Parent.GetType() == typeof(POSTableLayoutPanel) ? (m.Parent as POSTableLayoutPanel).GetPositionFromControl(m).Column : m.Location.X));

                foreach (var label in labels)
                {
                    var cell = new Models.PageCell();
                    cell.Text = label.Text;
                    // Cells from both panels and grids are always left-aligned, whatever the
                    // source control's alignment.
                    cell.Alignment = HorizontalAlignment.Left;
                    table.Cells.Add(cell);
                }

                exportPage.Tables.Add(table);
            }

            var grids = this.FindAllChildrenByType<POSGrid>()
                .Where(m => m.Export);

            // Grid tables follow the panel tables and are ordered by RowNumber only. Every row,
            // including fixed header rows, becomes cells, and empty cells export as null text.
            foreach (var grid in grids.OrderBy(m => m.RowNumber))
            {
                var table = new Models.PageTables();
                // Cells are added flat, and ColumnsPerRow equals the column count, e.g. a grid
                // with 5 columns and 3 rows gives 15 cells.
                table.ColumnsPerRow = grid.Cols.Count;
                table.WidthPercent = grid.WidthPercent;
                table.Row = grid.RowNumber;

                // Visibility is not checked, so hidden rows and columns are exported as well as
                // visible ones.
                foreach (Row row in grid.Rows)
                    foreach (Column col in grid.Cols)
                    {
                        var cell = new Models.PageCell();
                        // The raw cell value is converted with ToString, so the column's display
                        // Format is not applied to the export.
                        cell.Text = row[col.Index]?.ToString();
                        cell.Alignment = HorizontalAlignment.Left;
                        table.Cells.Add(cell);
                    }

                exportPage.Tables.Add(table);
            }

            return exportPage;
        }

        /// <summary>
        /// Opens the column dialog modally and returns after it closes; colsToHide is passed on as
        /// given, including null.
        /// </summary>
        internal void SelectColumnsToShow(POSGrid grdProduct, Column[] colsToHide = null)
        {
            using (var f = new F_SHOW_COLUMNS(grdProduct))
            {
                f.DisableColumns(colsToHide);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Each call replaces both static fields, so the data comes from whichever screen loaded
        /// last. isSale is used only on the non-Total branch, and the Total query receives null as
        /// its last argument.
        /// </summary>
        public static void LoadPayments(string from, string to, bool timeSelected, Models.Enum.PaymentMethodsReportType reportType, bool isSale = true)
        {
            switch (reportType)
            {
                default:
                    // Any report type other than Total ends up here.
                    dtPayments = DorteRel.Repositories.ReportsRepository.GetSalesPaymentMethods(from, to, timeSelected, isSale);

                    break;
                case Models.Enum.PaymentMethodsReportType.Total:
                    dtPayments = DorteRel.Repositories.ReportsRepository.GetTotalSalesPaymentMethodsSum(from, to, timeSelected, null);
                    // The Total result has no HDATE/HNO columns; empty ones are added so the
                    // filters that exclude those names, and the row lookups, work the same for
                    // both report types.
                    dtPayments.Columns.Add("HDATE");
                    dtPayments.Columns.Add("HNO");
                    break;
            }

            // Captions are resolved against both the PY and CP code groups, so a payment column
            // may come from either list.
            var lsPayments = new List<DataRow>();
            lsPayments.AddRange(clsConfig.codevals("PY", false));
            lsPayments.AddRange(clsConfig.codevals("CP", false));
            // The list is copied into an array, so later calls to codevals do not change it.
            PaymentMethods = lsPayments.ToArray();
        }

        /// <summary>
        /// Matches only columns whose UserData text starts with "Payment:" and ignores any other
        /// UserData. It does not read dtPayments, so it works before LoadPayments has run.
        /// </summary>
        public static void RemovePaymentCols(POSGrid grid)
        {
            var paymentColumns = new List<Column>();

            for (int colIndex = 0; colIndex < grid.Cols.Count; colIndex++)
                if (grid.Cols[colIndex].UserData != null)
                {
                    var colData = grid.Cols[colIndex].UserData?.ToString();
                    if (colData?.StartsWith("Payment:") ?? false)
                        paymentColumns.Add(grid.Cols[colIndex]);
                }

            // Columns are gathered first and removed afterwards, because removing inside the index
            // loop would shift later columns and skip some.
            paymentColumns.ForEach(x => grid.Cols.Remove(x));
        }

        /// <summary>
        /// Example: with insertAt 3 and four payment columns, the new columns sit at 3 to 6,
        /// existing columns from index 3 onward shift right by four, and the method returns 7.
        /// </summary>
        public static int InsertPaymentColumns(POSGrid grid, int insertAt)
        {
            // Relies on LoadPayments having run first; dtPayments and PaymentMethods are static
            // and shared by every report screen, so the most recent load wins.
            foreach (DataColumn pyCol in dtPayments.Columns.OfType<DataColumn>()
                                                                 .Where(m => m.ColumnName != "HDATE" && m.ColumnName != "HNO"))
            {
                var colName = pyCol.ColumnName;
                // Insert puts the new column at the index and pushes the existing column there one
                // place to the right.
                var newCol = grid.Cols.Insert(insertAt);
                // Spaces are stripped from the grid column name; the fill and total methods apply
                // the same stripping, so all three must stay in step.
                newCol.Name = colName.Replace(" ", "");
                newCol.Format = grid.SetGrid_ColFormat(POSGrid.GridFormatID.Sales);
                newCol.TextAlign = TextAlignEnum.CenterCenter;
                // The "Payment:" prefix in UserData is the marker RemovePaymentCols and
                // InsertPaymentsTotal look for; changing it orphans columns from both.
                newCol.UserData = "Payment:" + colName;
                // The caption is matched by joining BASH_CODE (lowercased) and BASD_CODE against
                // the part of the column name before the first underscore, so a column named
                // "py01_x" matches group "PY", code "01". If nothing matches, the caption is null.
                var caption =
                        PaymentMethods.Where(m => (m["BASH_CODE"]?.ToString().Trim().ToLower() + m["BASD_CODE"]?.ToString().Trim()) == colName.Trim().ToLower().Split('_')[0]?.ToString())
                                .Select(m => string.IsNullOrEmpty(m["FILED20"].ToString()) ? m["NAME"].ToString() : clsConfig.getmsg(m["FILED20"].ToString()))
                                .FirstOrDefault();
                // A suffix after the underscore is looked up as a message id and appended in
                // parentheses to the base caption.
                if (colName.Contains("_")) caption = caption + "(" + clsConfig.getmsg(colName.Split('_')[1]?.ToString()) + ")";
                // A matched code row with an empty FILED20 uses its NAME; otherwise FILED20 is
                // treated as a message id. If no row matched but the name has a suffix, the
                // caption becomes just the parenthesised part, because null concatenates as an
                // empty string.
                newCol.Caption = caption;
                // Each payment column goes right after the previous one, keeping the data table's
                // column order. The returned index is the first position after the inserted block.
                insertAt += 1;
            }
            return insertAt;
        }

        /// <summary>
        /// Writes into the row item, addressing cells by the space-stripped column name, and
        /// returns the total over all payment columns. Example: two rows for a date with a card
        /// column of 10 and 5 put 15 in that cell and add 15 to the returned sum.
        /// </summary>
        public static double FillPaymentCols2(POSGrid grid, Row item, string hdate, string hno)
        {
            double sum = 0d;
            // Column ordinals are cached once so that every row lookup below reads by index.
            Dictionary<string, int> colsIndexes = new Dictionary<string, int>();
            foreach (var col in dtPayments.Columns.OfType<DataColumn>().Where(m => m.ColumnName != "HDATE" && m.ColumnName != "HNO"))
                colsIndexes[col.ColumnName] = col.Ordinal;

            // With a date key, rows matching the date (and number, when given) are summed per
            // column; without one, only the first row is read, which suits the single-row result
            // of the Total report type.
            if (!string.IsNullOrWhiteSpace(hdate))
            {
                DataRow[] rows;
                if (!string.IsNullOrWhiteSpace(hno))
                    rows = dtPayments.Select($"HDATE = '{hdate}' AND HNO = '{hno}'");
                else
                    rows = dtPayments.Select($"HDATE = '{hdate}'");

                if (rows != null && rows.Any())
                {
                    foreach (var colIndex in colsIndexes)
                    {
                        var colName = colIndex.Key;
                        int colOrdinal = colIndex.Value;
                        // Each value goes through str2float before summing, and the same total
                        // feeds both the cell and the running sum.
                        var val = rows.Sum(row => ZENMETOR.Util.clsUtil.str2float(row[colOrdinal]));
                        sum += val;
                        // For a specific receipt every column is written, even zeros; for a
                        // date-only row zero sums are skipped so the cell stays empty instead of
                        // showing 0.
                        if (!string.IsNullOrWhiteSpace(hno) || val != 0)
                            item[colName.Replace(" ", "")] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(val.ToString(), true);
                    }
                }
            }
            else
            {
                // With an empty table nothing is written and the result is 0, whereas
                // FillPaymentCols reads Rows[0] in the same case.
                if (dtPayments.Rows.Count > 0)
                {
                    DataRow row = dtPayments.Rows[0];
                    foreach (var colIndex in colsIndexes)
                    {
                        var colName = colIndex.Key;
                        int colOrdinal = colIndex.Value;
                        var val = ZENMETOR.Util.clsUtil.str2float(row[colOrdinal]);
                        sum += val;
                        item[colName.Replace(" ", "")] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(val.ToString(), true);
                    }
                }
            }
            return sum;
        }

        /// <summary>
        /// Keys are compared as text from ToString. When a date and number match no row, mainRow
        /// stays null, nothing is written and the result is 0.
        /// </summary>
        public static double FillPaymentCols(POSGrid grid, Row item, string hdate, string hno)
        {
            DataRow mainRow = null;
            DataRow[] totalForDateRows = null;
            // Lookup depends on which keys are given: date and number pick one row, date alone
            // sums all rows for that date, and neither falls back to the first row, which throws
            // when the table is empty.
            if (!string.IsNullOrWhiteSpace(hdate) && !string.IsNullOrWhiteSpace(hno))
                mainRow = dtPayments.Rows.OfType<DataRow>().Where(m => m["HDATE"]?.ToString() == hdate && m["HNO"]?.ToString() == hno).FirstOrDefault();
            else if (!string.IsNullOrWhiteSpace(hdate) && string.IsNullOrWhiteSpace(hno))
                totalForDateRows = dtPayments.Rows.OfType<DataRow>().Where(m => m["HDATE"]?.ToString() == hdate).ToArray();
            else
                mainRow = dtPayments.Rows[0];

            // Only one of the two blocks below can run, because only one of mainRow or
            // totalForDateRows is set.
            double sum = 0d;

            if (mainRow != null)
            {
                foreach (var pyCol in dtPayments.Columns.OfType<DataColumn>()
                                                                .Where(m => m.ColumnName != "HDATE" && m.ColumnName != "HNO"))
                {
                    var colName = pyCol.ColumnName;
                    var val = ZENMETOR.Util.clsUtil.str2float(mainRow[colName]);
                    sum += val;
                    item[colName.Replace(" ", "")] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(val.ToString(), true);
                }
            }

            if (totalForDateRows != null && totalForDateRows.Length > 0)
            {
                foreach (var pyCol in dtPayments.Columns.OfType<DataColumn>()
                                                         .Where(m => m.ColumnName != "HDATE" && m.ColumnName != "HNO"))
                {
                    var colName = pyCol.ColumnName;
                    var val = totalForDateRows.Sum(m => ZENMETOR.Util.clsUtil.str2float(m[colName]));
                    sum += val;
                    // Zero day totals are left blank, unlike the single-row path above, which
                    // writes every column.
                    if (val != 0)
                        item[colName.Replace(" ", "")] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(val.ToString(), true);
                }
            }

            return sum;
        }

        /// <summary>
        /// grid.Subtotal is called once per payment column, and each call names the column by its
        /// space-stripped name, the Name that InsertPaymentColumns gave it. The UserData check,
        /// however, uses the unstripped data column name.
        /// </summary>
        public static void InsertPaymentsTotal(POSGrid grid, int totalType = -1)
        {
            foreach (var pyCol in dtPayments.Columns.OfType<DataColumn>()
                                                               .Where(m => m.ColumnName != "HDATE" && m.ColumnName != "HNO"))
            {
                var column = pyCol;
                // Only payment columns actually present in this grid get a subtotal, so calling
                // this after RemovePaymentCols adds nothing.
                if (grid.Cols.OfType<Column>().Any(x => x.UserData != null && x.UserData.Equals("Payment:" + column.ColumnName)))
                {
                    // -1 adds a grand total and 0 a level-0 subtotal; any other value adds
                    // nothing.
                    if (totalType == -1)
                        grid.Subtotal(AggregateEnum.Sum, -1, "", column.ColumnName.Replace(" ", ""), clsConfig.getmsg("1868"));
                    else if (totalType == 0)
                        grid.Subtotal(AggregateEnum.Sum, 0, "", column.ColumnName.Replace(" ", ""), clsConfig.getmsg("1874"));
                }
            }
        }

        /// <summary>
        /// Both values go through ToHdateDateTime and are shown as short dates; the time flags are
        /// not changed.
        /// </summary>
        public void SetFromTo(string hdate_from, string hdate_to)
        {
            this.lbFrom.Text = hdate_from.ToHdateDateTime().ToShortDateString();
            this.lbTo.Text = hdate_to.ToHdateDateTime().ToShortDateString();
        }

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and only the base class
        /// disposes anything here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();

            base.Dispose(disposing);
        }

        #region 리소스
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnRefresh;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        /// <summary>
        /// Holds the date-range controls and is excluded from GetExportPage by Export = false.
        /// </summary>
        protected ZENMETOR.Util.POSPanel pnTop;
        private ZENMETOR.Util.POSLabel label4;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnTo;
        protected ZENMETOR.Util.POSLabel lbTo;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnFrom;
        protected ZENMETOR.Util.POSLabel lbFrom;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnPrint;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnExcel;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        protected ZENMETOR.Util.POSPanel pnRight;
        /// <summary>
        /// This is a plain Panel rather than a POSPanel, so GetExportPage never lists it.
        /// </summary>
        protected System.Windows.Forms.Panel pnKeyboard;
        protected ZENMETOR.Util.POSLabel lblLine;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        protected RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton chkGraphicChart;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnSendEmail;
        protected RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton btnFilter;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnSelectColumns;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the layout: a local top-down FlowLayoutPanel named "flpRight" fills pnRight and
        /// stacks the 58-pixel buttons in order. The filter, column-selection and keyboard buttons
        /// and the line label start hidden, and only the date pickers, date labels and keyboard
        /// button get event handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnRefresh = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnFilter = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnPrint = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnExcel = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.chkGraphicChart = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSendEmail = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSelectColumns = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnTop = new ZENMETOR.Util.POSPanel();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.btnTo = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lbTo = new ZENMETOR.Util.POSLabel();
            this.btnFrom = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lbFrom = new ZENMETOR.Util.POSLabel();
            this.pnRight = new ZENMETOR.Util.POSPanel();
            this.pnKeyboard = new System.Windows.Forms.Panel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            flowLayoutPanel1.SuspendLayout();
            this.pnTop.SuspendLayout();
            this.pnRight.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.BackColor = System.Drawing.Color.Gainsboro;
            flowLayoutPanel1.Controls.Add(this.btnRefresh);
            flowLayoutPanel1.Controls.Add(this.btnFilter);
            flowLayoutPanel1.Controls.Add(this.btnUp);
            flowLayoutPanel1.Controls.Add(this.btnDown);
            flowLayoutPanel1.Controls.Add(this.btnSave);
            flowLayoutPanel1.Controls.Add(this.btnPrint);
            flowLayoutPanel1.Controls.Add(this.btnExcel);
            flowLayoutPanel1.Controls.Add(this.chkGraphicChart);
            flowLayoutPanel1.Controls.Add(this.btnSendEmail);
            flowLayoutPanel1.Controls.Add(this.btnSelectColumns);
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel1.Name = "flpRight";
            flowLayoutPanel1.Size = new System.Drawing.Size(65, 620);
            flowLayoutPanel1.TabIndex = 1;
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.BackgroundImage = NResource.btnRefresh_on;
            this.btnRefresh.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnRefresh.DisableImage = NResource.btnRefresh_off;
            this.btnRefresh.LanguageID = "";
            this.btnRefresh.Location = new System.Drawing.Point(3, 3);
            this.btnRefresh.MouseDownForeColor = System.Drawing.Color.White;
            this.btnRefresh.MouseDownImage = NResource.btnRefresh_click;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(58, 58);
            this.btnRefresh.TabIndex = 454;
            this.btnRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnFilter
            // 
            this.btnFilter.BackColor = System.Drawing.Color.Transparent;
            this.btnFilter.BackgroundImage = NResource.btnFilter;
            this.btnFilter.BaseColor = System.Drawing.Color.Transparent;
            this.btnFilter.Checked = false;
            this.btnFilter.CheckedBackgroundImage = NResource.btnFilter_clicked;
            this.btnFilter.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(94)))), ((int)(((byte)(189)))));
            this.btnFilter.CheckedIcon = null;
            this.btnFilter.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnFilter.DisableImage = null;
            this.btnFilter.Icon = null;
            this.btnFilter.LanguageID = "";
            this.btnFilter.Location = new System.Drawing.Point(3, 67);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(58, 58);
            this.btnFilter.TabIndex = 20051;
            this.btnFilter.TagEx = null;
            this.btnFilter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFilter.Visible = false;
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = NResource.btnUp_on;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = NResource.btnUp_off;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(3, 131);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource.btnUp_click;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(58, 58);
            this.btnUp.TabIndex = 455;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = NResource.btnDown_on_png;
            this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown.DisableImage = NResource.btnDown_off_png;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(3, 195);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource.btnDown_click;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(58, 58);
            this.btnDown.TabIndex = 456;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource.btnSave_on;
            this.btnSave.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnSave.DisableImage = NResource.btnSave_off;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.Navy;
            this.btnSave.LanguageID = "";
            this.btnSave.Location = new System.Drawing.Point(3, 259);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource.btnSave_click;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(58, 58);
            this.btnSave.TabIndex = 459;
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BackgroundImage = NResource.btnPrint_on;
            this.btnPrint.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnPrint.DisableImage = NResource.btnPrint_off;
            this.btnPrint.LanguageID = "";
            this.btnPrint.Location = new System.Drawing.Point(3, 323);
            this.btnPrint.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPrint.MouseDownImage = NResource.btnPrint_click;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(58, 58);
            this.btnPrint.TabIndex = 457;
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.Transparent;
            this.btnExcel.BackgroundImage = NResource.btnExcel_on;
            this.btnExcel.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnExcel.DisableImage = NResource.btnExcel_off;
            this.btnExcel.LanguageID = "";
            this.btnExcel.Location = new System.Drawing.Point(3, 387);
            this.btnExcel.MouseDownForeColor = System.Drawing.Color.White;
            this.btnExcel.MouseDownImage = NResource.btnExcel_click;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(58, 58);
            this.btnExcel.TabIndex = 458;
            this.btnExcel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkGraphicChart
            // 
            this.chkGraphicChart.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGraphicChart.BackColor = System.Drawing.Color.Transparent;
            this.chkGraphicChart.BackgroundImage = NResource.btn_grid_off;
            this.chkGraphicChart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.chkGraphicChart.Checked = false;
            this.chkGraphicChart.CheckedForeColor = System.Drawing.Color.White;
            this.chkGraphicChart.CheckedImage = NResource.btn_graphic_off;
            this.chkGraphicChart.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkGraphicChart.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.chkGraphicChart.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.chkGraphicChart.LanguageID = "";
            this.chkGraphicChart.Location = new System.Drawing.Point(3, 451);
            this.chkGraphicChart.Name = "chkGraphicChart";
            this.chkGraphicChart.Size = new System.Drawing.Size(58, 58);
            this.chkGraphicChart.TabIndex = 20049;
            this.chkGraphicChart.TabStop = false;
            this.chkGraphicChart.TagEx = null;
            this.chkGraphicChart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.BackColor = System.Drawing.Color.Transparent;
            this.btnSendEmail.BackgroundImage = IconResource.emailIcon1;
            this.btnSendEmail.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnSendEmail.DisableImage = NResource.btnOn;
            this.btnSendEmail.LanguageID = "";
            this.btnSendEmail.Location = new System.Drawing.Point(3, 515);
            this.btnSendEmail.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSendEmail.MouseDownImage = IconResource.emailPressed;
            this.btnSendEmail.Name = "btnSendEmail";
            this.btnSendEmail.Size = new System.Drawing.Size(58, 58);
            this.btnSendEmail.TabIndex = 20050;
            this.btnSendEmail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSelectColumns
            // 
            this.btnSelectColumns.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectColumns.BackgroundImage = IconResource.columnSelection;
            this.btnSelectColumns.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnSelectColumns.DisableImage = NResource.btnOn;
            this.btnSelectColumns.LanguageID = "";
            this.btnSelectColumns.Location = new System.Drawing.Point(67, 3);
            this.btnSelectColumns.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSelectColumns.MouseDownImage = null;
            this.btnSelectColumns.Name = "btnSelectColumns";
            this.btnSelectColumns.Size = new System.Drawing.Size(58, 58);
            this.btnSelectColumns.TabIndex = 20052;
            this.btnSelectColumns.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSelectColumns.Visible = false;
            // 
            // pnTop
            // 
            this.pnTop.BackColor = System.Drawing.Color.Gainsboro;
            this.pnTop.ColumnsPerRow = 0;
            this.pnTop.Controls.Add(this.label4);
            this.pnTop.Controls.Add(this.btnTo);
            this.pnTop.Controls.Add(this.lbTo);
            this.pnTop.Controls.Add(this.btnFrom);
            this.pnTop.Controls.Add(this.lbFrom);
            this.pnTop.Export = false;
            this.pnTop.Location = new System.Drawing.Point(12, 56);
            this.pnTop.Name = "pnTop";
            this.pnTop.Row = 0;
            this.pnTop.Size = new System.Drawing.Size(417, 62);
            this.pnTop.TabIndex = 411;
            this.pnTop.WidthPercent = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Export = false;
            this.label4.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(195, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 49);
            this.label4.TabIndex = 455;
            this.label4.Text = "~";
            // 
            // btnTo
            // 
            this.btnTo.BackColor = System.Drawing.Color.Transparent;
            this.btnTo.BackgroundImage = NResource.btnCal_on;
            this.btnTo.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnTo.DisableImage = NResource.btnCal_off;
            this.btnTo.LanguageID = "";
            this.btnTo.Location = new System.Drawing.Point(356, 2);
            this.btnTo.MouseDownForeColor = System.Drawing.Color.White;
            this.btnTo.MouseDownImage = NResource.btnCal_click;
            this.btnTo.Name = "btnTo";
            this.btnTo.Size = new System.Drawing.Size(58, 58);
            this.btnTo.TabIndex = 456;
            this.btnTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnTo_MouseClick);
            // 
            // lbTo
            // 
            this.lbTo.Export = false;
            this.lbTo.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTo.Location = new System.Drawing.Point(225, 2);
            this.lbTo.Name = "lbTo";
            this.lbTo.Size = new System.Drawing.Size(125, 58);
            this.lbTo.TabIndex = 454;
            this.lbTo.Text = "12-25-2008";
            this.lbTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbTo.Click += new System.EventHandler(this.lbTo_Click);
            // 
            // btnFrom
            // 
            this.btnFrom.BackColor = System.Drawing.Color.Transparent;
            this.btnFrom.BackgroundImage = NResource.btnCal_on;
            this.btnFrom.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnFrom.DisableImage = NResource.btnCal_off;
            this.btnFrom.LanguageID = "";
            this.btnFrom.Location = new System.Drawing.Point(131, 2);
            this.btnFrom.MouseDownForeColor = System.Drawing.Color.White;
            this.btnFrom.MouseDownImage = NResource.btnCal_click;
            this.btnFrom.Name = "btnFrom";
            this.btnFrom.Size = new System.Drawing.Size(58, 58);
            this.btnFrom.TabIndex = 453;
            this.btnFrom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnFrom_MouseClick);
            // 
            // lbFrom
            // 
            this.lbFrom.Export = false;
            this.lbFrom.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFrom.Location = new System.Drawing.Point(0, 2);
            this.lbFrom.Name = "lbFrom";
            this.lbFrom.Size = new System.Drawing.Size(125, 58);
            this.lbFrom.TabIndex = 452;
            this.lbFrom.Text = "12-25-2008";
            this.lbFrom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbFrom.Click += new System.EventHandler(this.lbFrom_Click);
            // 
            // pnRight
            // 
            this.pnRight.ColumnsPerRow = 0;
            this.pnRight.Controls.Add(flowLayoutPanel1);
            this.pnRight.Export = false;
            this.pnRight.Location = new System.Drawing.Point(945, 118);
            this.pnRight.Name = "pnRight";
            this.pnRight.Row = 0;
            this.pnRight.Size = new System.Drawing.Size(65, 620);
            this.pnRight.TabIndex = 410;
            this.pnRight.WidthPercent = 0;
            // 
            // pnKeyboard
            // 
            this.pnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.pnKeyboard.Controls.Add(this.btnKeyboard);
            this.pnKeyboard.Controls.Add(this.lblLine);
            this.pnKeyboard.Location = new System.Drawing.Point(895, 4);
            this.pnKeyboard.Name = "pnKeyboard";
            this.pnKeyboard.Size = new System.Drawing.Size(62, 40);
            this.pnKeyboard.TabIndex = 412;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = NResource.btnKeyboardBalck_on;
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = NResource.btnKeyboardBalck_off;
            this.btnKeyboard.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(0, 0);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = NResource.btnKeyboardBalck_click;
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 40);
            this.btnKeyboard.TabIndex = 404;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Visible = false;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // lblLine
            // 
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblLine.Export = false;
            this.lblLine.Location = new System.Drawing.Point(61, 0);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 40);
            this.lblLine.TabIndex = 405;
            this.lblLine.Visible = false;
            // 
            // F_BASE
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1024, 750);
            this.Controls.Add(this.pnTop);
            this.Controls.Add(this.pnRight);
            this.Controls.Add(this.pnKeyboard);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_BASE";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            flowLayoutPanel1.ResumeLayout(false);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnRight.ResumeLayout(false);
            this.pnRight.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
