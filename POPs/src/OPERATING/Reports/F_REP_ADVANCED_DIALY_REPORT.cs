/*
 * Builds a daily sales report grid that sets the selected date range beside up to five earlier
 * years, with each year as its own band of columns. LoadGrid drives the work: for each year index
 * it fetches a DataSet from ReportsRepository, DrawColumns adds that year's columns through
 * AddColumn, and DrawData fills the rows. DetermineRowToWrite lines earlier-year dates up with
 * rows already written, using the sales DataRow kept in each Row.UserData. After every year is
 * drawn, subtotals are added and columns are hidden by CurrentFilter and by year. Export and email
 * go through GenerateSheets, which may swap grdReport for clones to build one sheet per report
 * type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using POPs.ETC;
using POPs.OPERATING.Codes;
using POPs.UTIL;
using DorteRel.Helper;
using DorteRel.Repositories;
using FilterClass = POPs.OPERATING.Codes.F_CODE_FILTER_ADVANCED_DIALY_REPORT.FilterClass;

namespace POPs.OPERATING.Reports
{
    public class F_REP_ADVANCED_DIALY_REPORT : F_BASE
    {
        /// <summary>
        /// Key under which the filter is stored. TryToLoadFiltersFromDB reads it and
        /// BtnFilter_MouseClick writes it, so both must use this same value.
        /// </summary>
        const string Filter_DBCODE = "1000";
        /// <summary>
        /// Width that AddColumn gives every column. AutoSizeCols at the end of LoadGrid may resize
        /// them afterwards.
        /// </summary>
        const int COLUMN_WIDTH = 100;
        /// <summary>
        /// Comes from the database or the filter dialog. When it is null, every optional column is
        /// built, DetermineRowToWrite links rows by date, DetermineReportDateFromTo shifts ranges
        /// by whole years, and the grouping flag passed to the repository is false.
        /// </summary>
        FilterClass CurrentFilter;

        #region ■■■ DECLARATION ■■■
        /// <summary>
        /// Set only by InitReport. The combo handler reads it; tbYears_ValueChanged does not.
        /// </summary>
        public bool IsLoading { get; set; }
        #endregion

        #region ■■■ Fields ■■■ CODE/DATA 처리 시 필요한 fields 선언

        /// <summary>
        /// LoadGrid sets this to false once any year returns sales rows. Nothing in this class sets
        /// it back to true.
        /// </summary>
        public bool IsEmpty = true;
        List<DataSet> dsResult = new List<DataSet>();
        /// <summary>
        /// Header styles that AddColumn creates. LoadGrid removes them from the grid before each
        /// rebuild so the same style names are created fresh.
        /// </summary>
        List<CellStyle> createdStyles = new List<CellStyle>();
        DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();
        /// <summary>
        /// Keys of cboTypes entries that GenerateSheets leaves out for PDF only. Excel export and
        /// email, which always uses EXCEL, still include them.
        /// </summary>
        readonly string[] IgnoreSheetsWhenExportToPDF = new[]
        {
            "DINEIN",
            "QSERVE",
        };
        #endregion

        #region ■■■ CONSTRUCTOR ■■■
        /// <summary>
        /// Chooses which base panels and buttons show: print, chart and column selection are
        /// hidden, while filter and email are shown. CanTimeSelected turns on the base form's time
        /// choice, and LoadGrid passes that choice to the repository as TimeSelected. No data is
        /// loaded until the Load event.
        /// </summary>
        public F_REP_ADVANCED_DIALY_REPORT()
        {
            InitializeComponent();

            base.VisiblePanel(true, true, true);

            chkGraphicChart.Visible = false;

            btnPrint.Visible = false;
            btnSelectColumns.Visible = false;

            btnFilter.Visible = true;
            btnSendEmail.Visible = true;

            base.CanTimeSelected = true;
        }
        #endregion

        #region ■■■ METHODS/EVENTS ■■■
        #region Default Form Controls Events

        #region F_REP_ADVANCED_DIALY_REPORT_Load : 폼 로딩 시
        /// <summary>
        /// The base date setup runs first, then InitReport builds and fills the grid.
        /// </summary>
        private void F_REP_ADVANCED_DIALY_REPORT_Load(object sender, EventArgs e)
        {
            base.InitNowDate();

            InitReport();
        }
        #endregion
        #endregion
        #region 초기설정
        /// <summary>
        /// Sets up the grid, fills the type combo, wires the button handlers, reads the saved
        /// filter and runs the first LoadGrid, in that order. Because the filter is read before
        /// LoadGrid, the first build already respects it.
        /// </summary>
        public void InitReport()
        {
            // IsLoading stops cboTypes_SelectedIndexChanged from reloading while the combo is
            // being filled. LoadGrid then runs once at the end.
            this.IsLoading = true;
            this.InitGrid();
            // Filling the combo can raise SelectedIndexChanged. IsLoading is already true at this
            // point, so that handler skips its reload.
            ReportHelper.InitCombo(cboTypes);
            this.BtnEvent();
            this.TryToLoadFiltersFromDB();
            this.LoadGrid();
            this.IsLoading = false;
        }

        /// <summary>
        /// A load failure is ignored and CurrentFilter is left as it was. While it is null, every
        /// optional column is shown.
        /// </summary>
        void TryToLoadFiltersFromDB()
        {
            try
            {
                this.CurrentFilter = Util.LoadFilter<FilterClass>(Filter_DBCODE);
            }
            catch {}
        }

        /// <summary>
        /// GenerateSheets also calls this on each cloned grid, because a new grid has none of these
        /// merge settings.
        /// </summary>
        private void InitGrid()
        {
            // Only fixed rows merge, so the three header rows can merge their repeated captions.
            grdReport.AllowMerging = AllowMergingEnum.FixedOnly;
            grdReport.Rows[0].AllowMerging = true;
            grdReport.Rows[1].AllowMerging = true;
            grdReport.Rows[2].AllowMerging = true;
        }
        /// <summary>
        /// Wires the mouse handlers. Both date buttons and both date labels go to
        /// btnRefresh_MouseClick, which checks the range before reloading. btnClose, cboTypes and
        /// tbYears are wired in InitializeComponent instead.
        /// </summary>
        private void BtnEvent()
        {
            btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
            btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.btnSendEmail.MouseClick += new MouseEventHandler(this.btnSendEmail_MouseClick);
            lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            
            btnSelectColumns.MouseClick += btnSelectColumns_MouseClick;
            btnFilter.MouseClick += BtnFilter_MouseClick;
        }

        /// <summary>
        /// Opens the filter dialog on the current filter. OK replaces and saves the filter, while
        /// cancel reads the stored one back. The grid is rebuilt in both cases so the columns match
        /// whatever filter is now in effect.
        /// </summary>
        private void BtnFilter_MouseClick(object sender, MouseEventArgs e)
        {
            // The dialog receives the current filter object, which is null when none was ever
            // saved.
            using (var filterForm = new F_CODE_FILTER_ADVANCED_DIALY_REPORT(this.CurrentFilter))
            {
                filterForm.ShowDialog();
                if (filterForm.DialogResult == DialogResult.OK)
                {
                    btnFilter.Checked = false;
                    this.CurrentFilter = filterForm.Filter;
                    // The filter is saved before LoadGrid, so the stored filter and the displayed
                    // grid agree.
                    Util.SaveFilter(Filter_DBCODE, this.CurrentFilter);
                }
                else
                {
                    // On cancel the saved filter is read back from the database, which drops any
                    // change the dialog made to the shared object.
                    TryToLoadFiltersFromDB();
                    btnFilter.Checked = true;
                }
            }
            
            // Runs after both OK and cancel.
            this.LoadGrid();
        }

        /// <summary>
        /// The constructor hides btnSelectColumns, so this runs only if the button is made visible.
        /// </summary>
        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(grdReport);
        }
        #endregion

        #region 버튼 이벤트
        /// <summary>
        /// Rebuilds the whole grid from the repository for the range in lbFrom and lbTo plus
        /// tbYears earlier years. Callers are InitReport, the filter dialog, the refresh handler,
        /// the tbYears and cboTypes handlers, and indirectly GenerateSheets. Any exception is
        /// logged and shown in a message box, not rethrown.
        /// </summary>
        private void LoadGrid()
        {
            try
            {
                // Columns are cleared and only the three fixed header rows are kept, so every load
                // rebuilds the grid from nothing.
                grdReport.Cols.Count = 0;
                grdReport.Rows.Count = grdReport.Rows.Fixed;

                // Drawing stays off during the rebuild. Both the success path and the catch path
                // turn it back on.
                grdReport.Redraw = false;

                // Styles made by AddColumn on the previous load are removed before rebuilding.
                // Otherwise the "already exists" branch would reuse them with stale colors.
                createdStyles.ForEach(x =>
                {
                    if (grdReport.Styles.OfType<CellStyle>().Contains(x))
                        grdReport.Styles.Remove(x);
                });
                createdStyles.Clear();

                var numberOfYears = (int) tbYears.Value;
                // Iteration 0 is the selected range, and 1..tbYears.Value are the earlier
                // comparison years. The designer caps tbYears at 5, and DrawColumns only has
                // header colors for indexes 0 to 5.
                for (int i = 0; i <= numberOfYears; i++)
                {
                    // For i = 0 both values are the label text as it stands. For earlier years
                    // they are recalculated from it.
                    var fromToDates = DetermineReportDateFromTo(i);
                    var reportFrom = fromToDates[0];
                    var reportTo = fromToDates[1];
                    
                    var isPreviousComparisonYear = i > 0;

                    DataSet ds;
                    DataTable salesDt = null;
                    DataTable guestsDt = null;
                    DataTable taxesDt = null;
                    DataTable categorySalesByBusinessHoursDt = null;
                    
                    // Earlier years are queried without taxes or category sales, and the table
                    // order of the result differs. Here sales is table 0 and guests is table 1;
                    // for the current year, guests is table 3.
                    if (isPreviousComparisonYear)
                    {
                        // This call differs from the current-year call only in the second and
                        // third boolean arguments. The last argument is true only when a filter
                        // exists and asks for grouping by user-defined type.
                        ds = ReportsRepository.REP_AdvancedDialyReport(
                            reportFrom,
                            reportTo,
                            this.TimeSelected,
                            true,
                            false,
                            false,
                            true,
                            ReportHelper.GetBusiTypeFromCombo(cboTypes),
                            ReportHelper.TryGetTabgCode(cboTypes),
                            CurrentFilter?.ItemsGroupingOptions == FilterClass.ItemsGroupingOptionsEnum.ByUserDefinedType);
                        
                        salesDt = ds.Tables[0];
                        guestsDt = ds.Tables[1];
                        taxesDt = null;
                        categorySalesByBusinessHoursDt = null;
                    }
                    else
                    {
                        ds = ReportsRepository.REP_AdvancedDialyReport(
                            reportFrom,
                            reportTo,
                            this.TimeSelected,
                            true,
                            true,
                            true,
                            true,
                            ReportHelper.GetBusiTypeFromCombo(cboTypes),
                            ReportHelper.TryGetTabgCode(cboTypes),
                            CurrentFilter?.ItemsGroupingOptions == FilterClass.ItemsGroupingOptionsEnum.ByUserDefinedType);
                        
                        salesDt = ds.Tables[0];
                        guestsDt = ds.Tables[3];
                        taxesDt = ds.Tables[1];
                        categorySalesByBusinessHoursDt = ds.Tables[2];
                    }

                    // If the current range has no sales, the earlier years are skipped entirely,
                    // because their rows are matched against current-year rows. If an earlier year
                    // has no sales, only that year is skipped.
                    if (salesDt.Rows.Count == 0)
                    {
                        if (i == 0)
                            break;
                        else
                            continue;
                    }
                    
                    // This is reached only when the year has at least one sales row.
                    IsEmpty = false;

                    // DrawData writes cells by the column names that DrawColumns creates, so the
                    // columns must exist before the data is written.
                    DrawColumns(i, salesDt, taxesDt, categorySalesByBusinessHoursDt);
                    DrawData(i, salesDt, taxesDt, categorySalesByBusinessHoursDt, guestsDt);
                }

                // Subtotals go in after every year's data rows exist. Filters and hiding come
                // after that, so hidden columns still get totals that show again when the columns
                // are shown.
                DrawSubTotal(numberOfYears);

                HideColumnsByFilters();
                // This runs after HideColumnsByFilters, so for earlier years it can only hide more
                // columns, never show them again.
                HideColumnsForPreviousYears();

                // Sizing runs after hiding so it works on the final set of visible columns.
                this.grdReport.AutoSizeCols(25);
                grdReport.Redraw = true;
            }
            catch (Exception ex)
            {
                // Drawing is turned back on here as well, so a failed load does not leave the grid
                // frozen.
                grdReport.Redraw = true;
                clsUtil.writeerrlog(ex.ToString(), true);

                using (F_BAS_MESSAGE form_msg = new F_BAS_MESSAGE(string.Empty, ex.Message.ToString()))
                {
                    form_msg.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Applies the filter's meal-period flags to category-sales and guest columns of every
        /// year, matching on name suffix. With no filter nothing changes here, and the columns keep
        /// the visibility they were created with.
        /// </summary>
        void HideColumnsByFilters()
        {
            if (CurrentFilter != null)
            {
                // Columns are matched on their name suffix. The suffixes must stay in step with
                // the names built in DrawColumns, which are like "0_CategorySales_{code}_Lunch"
                // and "0_Guests_Lunch".
                var breakfastColumns = grdReport.Cols.OfType<Column>().Where(x => x.Name.EndsWith("_Breakfast", StringComparison.OrdinalIgnoreCase)).ToList();
                var lunchColumns = grdReport.Cols.OfType<Column>().Where(x => x.Name.EndsWith("_Lunch", StringComparison.OrdinalIgnoreCase)).ToList();
                var dinnerColumns = grdReport.Cols.OfType<Column>().Where(x => x.Name.EndsWith("_Dinner", StringComparison.OrdinalIgnoreCase)).ToList();
                var outColumns = grdReport.Cols.OfType<Column>().Where(x => x.Name.EndsWith("_OUT", StringComparison.OrdinalIgnoreCase)).ToList();
                
                breakfastColumns.ForEach(x => x.Visible = CurrentFilter.ShowBreakfast);
                lunchColumns.ForEach(x => x.Visible = CurrentFilter.ShowLunch);
                dinnerColumns.ForEach(x => x.Visible = CurrentFilter.ShowDinner);
                outColumns.ForEach(x => x.Visible = CurrentFilter.ShowOUT);
            }
        }

        /// <summary>
        /// Runs only when at least one comparison year is selected. Columns of year 0 are never
        /// touched, because the loop starts at 1.
        /// </summary>
        void HideColumnsForPreviousYears()
        {
            if (tbYears.Value > 0)
            {
                var neededColumnPrefixes = new[]
                {
                    "Date",
                    "Day",
                    "GrossSales",
                    "Guests"
                };

                // tbYears.Value is a decimal, and the loop compares the int index against it
                // directly.
                for (int i = 1; i <= tbYears.Value; i++)
                {
                    // The prefix test uses only i's digits. With at most 5 years, no column prefix
                    // like "1" can also match "10_".
                    foreach (var col in grdReport.Cols.OfType<Column>().Where(x => x.Name.StartsWith(i.ToString())))
                    {
                        var hideCol = true;

                        foreach (var neededColumnPrefix in neededColumnPrefixes)
                        {
                            // For earlier years only date, day, gross sales and guest columns stay
                            // visible. For example, "1_Tax_..." is hidden and "1_Guests_Total" is
                            // kept.
                            if (col.Name.StartsWith($"{i}_{neededColumnPrefix}", StringComparison.OrdinalIgnoreCase))
                            {
                                hideCol = false;
                                break;
                            }
                        }
                        
                        if (hideCol)
                            col.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Hides the Surcharge column and each _OUT column when every data row holds zero. A column
        /// that is already hidden or missing is left alone.
        /// </summary>
        void HideZeroColumns()
        {
            // The single Surcharge name only matches a column actually called "Surcharge".
            // DrawColumns creates names like "0_Surcharge", so HideIfZero finds nothing for those.
            HideIfZero("Surcharge");
            
            var outColumnNames = grdReport.Cols.OfType<Column>().Where(x => x.Name.EndsWith("_OUT", StringComparison.OrdinalIgnoreCase)).Select(x => x.Name);
            foreach (var outColumnName in outColumnNames)
            {
                HideIfZero(outColumnName);
            }
            
            // Only columns that exist and are visible are checked. Every row after the fixed
            // header rows counts, including any subtotal rows already added.
            void HideIfZero(string colName)
            {
                if (grdReport.Cols[colName] != null
                    && grdReport.Cols[colName].Visible
                    && grdReport.Rows.OfType<Row>().Skip(grdReport.Rows.Fixed).All(x => clsUtil.str2float(x[colName]?.ToString(), false) == 0))
                    grdReport.Cols[colName].Visible = false;
            }
        }

        /// <summary>
        /// Adds one year's column band in a fixed order: date and day, category sales, gross sales
        /// and charges, taxes, tax total, then guests. Every name starts with the year index and an
        /// underscore, and DrawData, DrawSubTotal and both hide methods find columns by those
        /// prefixes. Style names "1" to "4" pick the colour of header rows 1 and 2 for each group.
        /// </summary>
        private void DrawColumns(int i, DataTable salesDt, DataTable taxesDt, DataTable categorySalesByBusinessHoursDt)
        {
            #region ROW 0
            // The header year is the smallest year found in the first four characters of HDATE. An
            // empty table gives 0, and then the caption is blank.
            int year = salesDt.Rows.OfType<DataRow>().Select(x => clsUtil.str2int32(x["HDATE"].ToString().Substring(0, 4))).DefaultIfEmpty().Min();
            // An HDATE shorter than four characters would make Substring throw. That exception
            // reaches LoadGrid's catch.
            string year_str = year == 0 ? "" : year.ToString();
            
            Color row0color;
            // Row 0 is darkest for the current range and gets lighter with each earlier year, so
            // the year bands can be told apart.
            switch (i)
            {
                case 0:
                    row0color = Color.FromArgb(107, 107, 107);
                    break;
                case 1:
                    row0color = Color.FromArgb(140, 140, 140);
                    break;
                case 2:
                    row0color = Color.FromArgb(160, 160, 160);
                    break;
                case 3:
                    row0color = Color.FromArgb(180, 180, 180);
                    break;
                case 4:
                    row0color = Color.FromArgb(200, 200, 200);
                    break;
                case 5:
                    row0color = Color.FromArgb(220, 220, 220);
                    break;
                default:
                    // Unreachable while tbYears.Maximum stays at 5. It is only a fallback color
                    // for indexes above 5.
                    row0color = Color.FromArgb(new Random().Next(0, 255), new Random().Next(0, 255), new Random().Next(0, 255));
                    break;
            }

            // Gainsboro is used for the Date and Day group, style "1".
            Color row1And2color = Color.Gainsboro;
            // The style name is shared by all columns of one group. The first column that uses a
            // name creates the style, and later columns reuse it along with its color.
            string styleName = "1";

            // Date and Day pass no group caption, so rows 1 and 2 repeat the caption and merge
            // into one cell.
            AddColumn($"{i}_Date", styleName, COLUMN_WIDTH, row0color, row1And2color, year_str, null,
                clsConfig.getmsg(1690).ToUpper(), 
                POSGrid.GridFormatID.None);

            AddColumn($"{i}_Day", styleName, COLUMN_WIDTH, row0color, row1And2color, year_str, null,
                clsConfig.getmsg(1199).ToUpper(), 
                POSGrid.GridFormatID.None);
            
            // Category columns appear only for the current year, since earlier years pass a null
            // table, and only when the filter does not turn category sales off.
            if (categorySalesByBusinessHoursDt != null
                && (CurrentFilter == null || CurrentFilter.ShowSalesByCategories))
            {
                row1And2color = Color.FromArgb(228, 223, 236);
                styleName = "2";

                // One set of four meal-period columns is made for each distinct category code and
                // name pair. DrawData fills them by code only, so the code must be unique for each
                // name.
                foreach (var groupedBeverageCategory in categorySalesByBusinessHoursDt.Rows.OfType<DataRow>().GroupBy(x => new { Code = x["CATEGORY_CODE"].ToString(), Name = x["CATEGORY_NAME"]?.ToString() }))
                {
                    AddColumn(
                        $"{i}_CategorySales_{groupedBeverageCategory.Key.Code}_Breakfast", 
                        styleName, COLUMN_WIDTH, row0color, row1And2color, year_str, 
                        groupedBeverageCategory.Key.Name, 
                        clsConfig.getmsg(6754).ToUpper(), 
                        POSGrid.GridFormatID.F5_Sales1);
                    
                    AddColumn(
                        $"{i}_CategorySales_{groupedBeverageCategory.Key.Code}_Lunch", 
                        styleName, COLUMN_WIDTH, row0color, row1And2color, year_str, 
                        groupedBeverageCategory.Key.Name, 
                        clsConfig.getmsg(6755).ToUpper(), 
                        POSGrid.GridFormatID.F5_Sales1);
                    
                    AddColumn(
                        $"{i}_CategorySales_{groupedBeverageCategory.Key.Code}_Dinner", 
                        styleName, COLUMN_WIDTH, row0color, row1And2color, year_str, 
                        groupedBeverageCategory.Key.Name, 
                        clsConfig.getmsg(6756).ToUpper(), 
                        POSGrid.GridFormatID.F5_Sales1);
                    
                    AddColumn(
                        $"{i}_CategorySales_{groupedBeverageCategory.Key.Code}_OUT", 
                        styleName, COLUMN_WIDTH, row0color, row1And2color, year_str, 
                        groupedBeverageCategory.Key.Name, 
                        clsConfig.getmsg(8341).ToUpper(), 
                        POSGrid.GridFormatID.F5_Sales1);
                }
            }

            // Style group "3" covers gross sales, charges, taxes and the tax total.
            row1And2color = Color.FromArgb(204, 229, 237);
            styleName = "3";

            AddColumn($"{i}_GrossSales", styleName, COLUMN_WIDTH, row0color, row1And2color, year_str, null,
                clsConfig.getmsg(6016).ToUpper(), 
                POSGrid.GridFormatID.F5_Sales1);
            
            // Each optional column is created only when its filter flag allows it. DrawData checks
            // the same flag before writing, so the two must stay in step.
            if (CurrentFilter == null || CurrentFilter.ShowDiscount)
            {
                AddColumn($"{i}_Discount", styleName, COLUMN_WIDTH, row0color, row1And2color, year_str, null,
                    clsConfig.getmsg(1612).ToUpper(), 
                    POSGrid.GridFormatID.F5_Sales1);
            }
            
            if (CurrentFilter == null || CurrentFilter.ShowSurcharge)
            {
                AddColumn($"{i}_Surcharge", styleName, COLUMN_WIDTH, row0color, row1And2color, year_str, null,
                    clsConfig.getmsg(1376).ToUpper(), 
                    POSGrid.GridFormatID.F5_Sales1);
            }
            
            if (CurrentFilter == null || CurrentFilter.ShowDeliveryCharge)
            {
                AddColumn($"{i}_DelCharge", styleName, COLUMN_WIDTH, row0color, row1And2color, year_str, null,
                    clsConfig.getmsg(1517).ToUpper(), 
                    POSGrid.GridFormatID.F5_Sales1);
            }
            
            if (CurrentFilter == null || CurrentFilter.ShowTableCharge)
            {
                AddColumn($"{i}_TableCharge", styleName, COLUMN_WIDTH, row0color, row1And2color, year_str, null,
                    clsConfig.getmsg(6631).ToUpper(), 
                    POSGrid.GridFormatID.F5_Sales1);
            }
            
            if (CurrentFilter == null || CurrentFilter.ShowTip)
            {
                AddColumn($"{i}_Tip", styleName, COLUMN_WIDTH, row0color, row1And2color, year_str, null,
                    clsConfig.getmsg(1836).ToUpper(), 
                    POSGrid.GridFormatID.F5_Sales1);
            }
            
            if (CurrentFilter == null || CurrentFilter.ShowRoundoff)
            {
                AddColumn($"{i}_RoundOff", styleName, COLUMN_WIDTH, row0color, row1And2color, year_str, null,
                    clsConfig.getmsg(8151).ToUpper(), 
                    POSGrid.GridFormatID.F5_Sales1);
            }

            // Only the current year receives a tax table, so earlier years never get tax columns.
            if (taxesDt != null)
            {
                foreach (var groupedTax in taxesDt.Rows.OfType<DataRow>().GroupBy(x => new { Id = x["SnapshotTaxId"].ToString(), Name = x["SnapshotTaxName"].ToString(), Rate = x["SnapshotRate"].ToString() }))
                {
                    // Shows the rate with up to two decimals, for example "10.50" becomes
                    // "[%10.5]".
                    var caption = $"{groupedTax.Key.Name} [%{clsUtil.str2float(groupedTax.Key.Rate, false):0.##}]";
                    // The column key joins the tax id, name and rate, so the same tax at two rates
                    // gets two columns. DrawData must build the key the same way.
                    var id = groupedTax.Key.Id + groupedTax.Key.Name + groupedTax.Key.Rate;
                    AddColumn($"{i}_Tax_{id}", styleName, COLUMN_WIDTH, row0color, row1And2color, year_str, null,
                        caption, 
                        POSGrid.GridFormatID.F5_Sales1);
                }
            }
            
            // Uses the same message id as the Guests_Total caption.
            AddColumn($"{i}_TAMT", styleName, COLUMN_WIDTH, row0color, row1And2color, year_str, null,
                clsConfig.getmsg(1585).ToUpper(), 
                POSGrid.GridFormatID.F5_Sales1);
            
            // Style group "4" covers the guest-count columns.
            row1And2color = Color.FromArgb(236, 232, 223);
            styleName = "4";
            
            // All four meal-period guest columns share the group caption in row 1. Because fixed
            // row 1 allows merging, the four equal cells merge into one heading across them.
            AddColumn($"{i}_Guests_Breakfast", styleName, COLUMN_WIDTH, row0color, row1And2color,year_str, 
                clsConfig.getmsg(6927), 
                clsConfig.getmsg(6754).ToUpper(), 
                POSGrid.GridFormatID.None);
            
            AddColumn($"{i}_Guests_Lunch", styleName, COLUMN_WIDTH, row0color, row1And2color, year_str, 
                clsConfig.getmsg(6927), 
                clsConfig.getmsg(6755).ToUpper(), 
                POSGrid.GridFormatID.None);
            
            AddColumn($"{i}_Guests_Dinner", styleName, COLUMN_WIDTH, row0color, row1And2color, year_str, 
                clsConfig.getmsg(6927), 
                clsConfig.getmsg(6756).ToUpper(), 
                POSGrid.GridFormatID.None);
            
            AddColumn($"{i}_Guests_OUT", styleName, COLUMN_WIDTH, row0color, row1And2color, year_str, 
                clsConfig.getmsg(6927), 
                clsConfig.getmsg(8341).ToUpper(), 
                POSGrid.GridFormatID.None);
            
            // Guests_Total has no group caption, so its header rows 1 and 2 merge vertically like
            // Date and Day.
            AddColumn($"{i}_Guests_Total", styleName, COLUMN_WIDTH, row0color, row1And2color, year_str, null,
                clsConfig.getmsg(1585).ToUpper(), 
                POSGrid.GridFormatID.None);
            #endregion
        }

        /// <summary>
        /// Writes one grid row per sales row. Category, tax and guest values are found by matching
        /// the HDATE string exactly.
        /// </summary>
        private void DrawData(int i, DataTable salesDt, DataTable taxesDt, DataTable categorySalesByBusinessHoursDt, DataTable guestsByBusinessHoursDt)
        {
            // Each sales row is one business date. Category, tax and guest rows are looked up by
            // that date, not by position.
            foreach (DataRow rowSales in salesDt.Rows)
            {
                // The raw HDATE text is used both for the Select filters below and, through
                // UserData, by DetermineRowToWrite.
                string hdateStr = rowSales["HDATE"].ToString();

                // For earlier years, the row is found by matching this date against current-year
                // rows, not by position.
                var saleBusinessDate = hdateStr.FromHdateOrCheckLinkToDate();

                #region First 2 columns
                // For year 0 this always adds a new row. For earlier years it may return a row
                // that is already filled.
                var r = DetermineRowToWrite(i, saleBusinessDate);
                // The date is written as day-month-year. The day column keeps the first three
                // letters of the English weekday name, for example "Monday" becomes "Mon".
                r[$"{i}_Date"] = saleBusinessDate.ToString("dd-MM-yyyy");
                r[$"{i}_Day"] = saleBusinessDate.DayOfWeek.ToString().Substring(0, 3);
                #endregion

                #region CATEGORIES SALES
                if (categorySalesByBusinessHoursDt != null
                    && (CurrentFilter == null || CurrentFilter.ShowSalesByCategories))
                {
                    // HDATE is placed in a DataTable.Select filter between single quotes, so its
                    // value must not contain a quote.
                    var category_and_business_hours_sales = categorySalesByBusinessHoursDt.Select($"HDATE = '{hdateStr}'");
                    foreach (var dr in category_and_business_hours_sales)
                    {
                        // The column name is built from the code exactly as in DrawColumns. A code
                        // with no matching column would fail on the indexer and go to LoadGrid's
                        // catch.
                        string tabgCode = dr["CATEGORY_CODE"].ToString();

                        r[$"{i}_CategorySales_{tabgCode}_Breakfast"] =
                            DorteRel.Helper.Util.GetNumberByCurrentPrecision(dr["Breakfast"].ToString());
                        r[$"{i}_CategorySales_{tabgCode}_Lunch"] =
                            DorteRel.Helper.Util.GetNumberByCurrentPrecision(dr["Lunch"].ToString());
                        r[$"{i}_CategorySales_{tabgCode}_Dinner"] =
                            DorteRel.Helper.Util.GetNumberByCurrentPrecision(dr["Dinner"].ToString());
                        r[$"{i}_CategorySales_{tabgCode}_OUT"] =
                            DorteRel.Helper.Util.GetNumberByCurrentPrecision(dr["OUT"].ToString());
                    }
                }
                #endregion

                #region TAX COLUMNS
                // Gross sales come from AMT. Every money value passes through
                // GetNumberByCurrentPrecision before it reaches the grid.
                r[$"{i}_GrossSales"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(rowSales["AMT"].ToString());
                
                if (CurrentFilter == null || CurrentFilter.ShowDiscount)
                {
                    r[$"{i}_Discount"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(rowSales["TOTAL_DC"].ToString());
                }
                
                if (CurrentFilter == null || CurrentFilter.ShowSurcharge)
                {
                    r[$"{i}_Surcharge"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(rowSales["SURCHARGE"].ToString());
                }
                
                if (CurrentFilter == null || CurrentFilter.ShowDeliveryCharge)
                {
                    r[$"{i}_DelCharge"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(rowSales["DEL_CHARGE"].ToString());
                }
                
                if (CurrentFilter == null || CurrentFilter.ShowTableCharge)
                {
                    r[$"{i}_TableCharge"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(rowSales["TABLE_CHARGE"].ToString());
                }
                
                if (CurrentFilter == null || CurrentFilter.ShowTip)
                {
                    r[$"{i}_Tip"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(rowSales["TIP_AMT"].ToString());
                }
                
                if (CurrentFilter == null || CurrentFilter.ShowRoundoff)
                {
                    r[$"{i}_RoundOff"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(rowSales["ROUND_OFF"].ToString());
                }
                
                if (taxesDt != null)
                {
                    var taxesOfDateRow = taxesDt.Select($"HDATE = '{hdateStr}'");
                    foreach (var dr in taxesOfDateRow)
                    {
                        // Joins id, name and rate just as DrawColumns does, so each amount lands
                        // in the column made for that exact tax and rate.
                        var id = dr["SnapshotTaxId"].ToString()+ dr["SnapshotTaxName"].ToString()+ dr["SnapshotRate"].ToString();
                        r[$"{i}_Tax_{id}"] =
                            DorteRel.Helper.Util.GetNumberByCurrentPrecision(dr["TaxAmount"].ToString());
                    }
                }

                // TAMT is read from the sales row, not summed from the tax columns.
                r[$"{i}_TAMT"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(rowSales["TAMT"].ToString());
                #endregion

                #region GUEST COLUMNS
                // Expects a guest row for every sales date. A missing row makes rowGuest null, the
                // indexer throws, and LoadGrid shows the error.
                var rowGuest = guestsByBusinessHoursDt.Select($"HDATE = '{hdateStr}'").FirstOrDefault();

                var breakfastGuests = clsUtil.str2int32(rowGuest["Breakfast"].ToString());
                var lunchGuests = clsUtil.str2int32(rowGuest["Lunch"].ToString());
                var dinnerGuests = clsUtil.str2int32(rowGuest["Dinner"].ToString());
                var takeoutGuests = clsUtil.str2int32(rowGuest["OUT"].ToString());
                
                r[$"{i}_Guests_Breakfast"] = breakfastGuests;
                r[$"{i}_Guests_Lunch"] = lunchGuests;
                r[$"{i}_Guests_Dinner"] = dinnerGuests;
                r[$"{i}_Guests_OUT"] = takeoutGuests;
                // The total is the sum of the four meal-period counts, for example 3+10+7+2 = 22.
                r[$"{i}_Guests_Total"] = breakfastGuests + lunchGuests + dinnerGuests + takeoutGuests;
                #endregion

                // The sales row is kept on the grid row so that DetermineRowToWrite can match
                // later years against its HDATE.
                r.UserData = rowSales;
            }
        }

        /// <summary>
        /// Adds one grand-total row below the data, summing each money and guest column of every
        /// year index up to max_i. Date and Day are not totalled. The Contains checks matter
        /// because filtered columns and skipped years leave some names missing.
        /// </summary>
        private void DrawSubTotal(int max_i)
        {
            // Changes the grid's shared GrandTotal style, which is the style the subtotal rows
            // use.
            var subTotalCellStyle = grdReport.Styles[CellStyleEnum.GrandTotal];
            subTotalCellStyle.BackColor = Color.Gray;
            subTotalCellStyle.ForeColor = Color.White;
            subTotalCellStyle.TextAlign = TextAlignEnum.CenterCenter;
            subTotalCellStyle.Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.F5_Sales1);
            // The bold font is built from the grid's own font, so it keeps the grid's family and
            // size.
            subTotalCellStyle.Font = new Font(grdReport.Font, FontStyle.Bold);
            //Tree 모양
            grdReport.Tree.Column = 0;
            grdReport.Tree.Style = TreeStyleFlags.Simple;
            grdReport.SubtotalPosition = SubtotalPositionEnum.BelowData;
            // Removes old subtotal rows before adding new ones. Without this, each reload would
            // stack more total rows.
            grdReport.Subtotal(AggregateEnum.Clear);

            // max_i is the requested number of years, not the number actually drawn. For a skipped
            // year every lookup simply finds no column.
            for (int i = 0; i <= max_i; i++)
            {
                foreach (var col in grdReport.Cols.OfType<Column>().Where(x => x.Name.StartsWith($"{i}_CategorySales_")))
                {
                    // A group-by of -1 gives a single grand total row below the data for this
                    // column.
                    grdReport.Subtotal(AggregateEnum.Sum, -1, "", col.Name, clsConfig.getmsg("1868"));
                }
                if (grdReport.Cols.Contains($"{i}_GrossSales"))
                    grdReport.Subtotal(AggregateEnum.Sum, -1, "", $"{i}_GrossSales", clsConfig.getmsg("1868"));
                if (grdReport.Cols.Contains($"{i}_Discount"))
                    grdReport.Subtotal(AggregateEnum.Sum, -1, "", $"{i}_Discount", clsConfig.getmsg("1868"));
                if (grdReport.Cols.Contains($"{i}_Surcharge"))
                    grdReport.Subtotal(AggregateEnum.Sum, -1, "", $"{i}_Surcharge", clsConfig.getmsg("1868"));
                if (grdReport.Cols.Contains($"{i}_DelCharge"))
                    grdReport.Subtotal(AggregateEnum.Sum, -1, "", $"{i}_DelCharge", clsConfig.getmsg("1868"));
                if (grdReport.Cols.Contains($"{i}_TableCharge"))
                    grdReport.Subtotal(AggregateEnum.Sum, -1, "", $"{i}_TableCharge", clsConfig.getmsg("1868"));
                if (grdReport.Cols.Contains($"{i}_Tip"))
                    grdReport.Subtotal(AggregateEnum.Sum, -1, "", $"{i}_Tip", clsConfig.getmsg("1868"));
                if (grdReport.Cols.Contains($"{i}_RoundOff"))
                    grdReport.Subtotal(AggregateEnum.Sum, -1, "", $"{i}_RoundOff", clsConfig.getmsg("1868"));
                
                // Each tax column gets its own sum, matched on the "{i}_Tax_" prefix.
                foreach (var col in grdReport.Cols.OfType<Column>().Where(x => x.Name.StartsWith($"{i}_Tax_")))
                {
                    grdReport.Subtotal(AggregateEnum.Sum, -1, "", col.Name, clsConfig.getmsg("1868"));
                }
                
                if (grdReport.Cols.Contains($"{i}_TAMT"))
                    grdReport.Subtotal(AggregateEnum.Sum, -1, "", $"{i}_TAMT", clsConfig.getmsg("1868"));
                
                if (grdReport.Cols.Contains($"{i}_Guests_Breakfast"))
                    grdReport.Subtotal(AggregateEnum.Sum, -1, "", $"{i}_Guests_Breakfast", clsConfig.getmsg("1868"));
                if (grdReport.Cols.Contains($"{i}_Guests_Lunch"))
                    grdReport.Subtotal(AggregateEnum.Sum, -1, "", $"{i}_Guests_Lunch", clsConfig.getmsg("1868"));
                if (grdReport.Cols.Contains($"{i}_Guests_Dinner"))
                    grdReport.Subtotal(AggregateEnum.Sum, -1, "", $"{i}_Guests_Dinner", clsConfig.getmsg("1868"));
                if (grdReport.Cols.Contains($"{i}_Guests_OUT"))
                    grdReport.Subtotal(AggregateEnum.Sum, -1, "", $"{i}_Guests_OUT", clsConfig.getmsg("1868"));
                if (grdReport.Cols.Contains($"{i}_Guests_Total"))
                    grdReport.Subtotal(AggregateEnum.Sum, -1, "", $"{i}_Guests_Total", clsConfig.getmsg("1868"));
            }
        }

        /// <summary>
        /// Adds a column with a three-row header: the year in row 0, the group or caption in row 1,
        /// and the caption in row 2. Header styles are shared by name and recorded so LoadGrid can
        /// remove them.
        /// </summary>
        private void AddColumn(string name, string styleName, int width, Color row0color, Color row1And2Color, string row0Caption, string row1Caption,
            string row2Caption, POSGrid.GridFormatID columnFormat)
        {
            // The new column goes at the right-hand end. The band order therefore follows the
            // order of the AddColumn calls.
            Column col = grdReport.Cols.Add();

            #region Row 1, Row 2
            // The first column to use a style name creates the style, copied from the grid's Fixed
            // style, and registers it in createdStyles.
            if (!grdReport.Styles.Contains(styleName))
            {
                CellStyle cs = grdReport.Styles.Add(styleName, grdReport.Styles[CellStyleEnum.Fixed]);
                cs.Font = new Font(cs.Font, FontStyle.Bold);

                cs.BackColor = row1And2Color;

                grdReport.SetCellStyle(1, col.Index, cs);
                grdReport.SetCellStyle(2, col.Index, cs);

                createdStyles.Add(cs);
            }
            else
            {
                grdReport.SetCellStyle(1, col.Index, grdReport.Styles[styleName]);
                grdReport.SetCellStyle(2, col.Index, grdReport.Styles[styleName]);
            }
            #endregion

            #region Row 0
            // The row-0 style is keyed by the year caption, so every column of one year shares the
            // first color given for that caption.
            if (!grdReport.Styles.Contains(row0Caption))
            {
                // The year style is based on Subtotal5. Its white vertical border marks the edges
                // between columns.
                CellStyle cs = grdReport.Styles.Add(row0Caption, grdReport.Styles[CellStyleEnum.Subtotal5]);
                cs.Border.Color = Color.White;
                cs.Border.Width = 1;
                cs.Border.Direction = BorderDirEnum.Vertical;
                cs.Font = new Font(cs.Font, FontStyle.Bold);

                cs.BackColor = row0color;

                grdReport.SetCellStyle(0, col.Index, cs);

                createdStyles.Add(cs);
            }
            else
            {
                grdReport.SetCellStyle(0, col.Index, grdReport.Styles[row0Caption]);
            }

            // The header is written while the column still has its default name. It is renamed
            // only afterwards.
            grdReport[0, col.Name] = row0Caption;
            // With no group caption, rows 1 and 2 hold the same text and merge vertically, since
            // fixed rows allow merging.
            grdReport[1, col.Name] = row1Caption ?? row2Caption;
            grdReport[2, col.Name] = row2Caption;
            
            // A column that lacks either caption may merge vertically in its fixed rows. Columns
            // with both captions keep rows 1 and 2 apart.
            if (row1Caption == null || row2Caption == null)
            {
                col.AllowMerging = true;
            }
            #endregion

            col.Name = name;
            col.Width = width;

            col.TextAlign = TextAlignEnum.CenterCenter;
            // The column format decides how cell values display: sales columns use F5_Sales1, and
            // date, day and guest columns use None.
            col.Format = grdReport.SetGrid_ColFormat(columnFormat);
        }
        
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        /// <summary>
        /// Parses both labels with the current culture's date format. Text that does not parse
        /// throws, and nothing here catches it.
        /// </summary>
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // A From date later than To is moved to To. Ranges that cross a calendar year are
            // refused with a message and not reloaded.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                // For example, a From of the 20th and a To of the 10th become a From and To of the
                // 10th, a single day.
                lbFrom.Text = lbTo.Text;
            }
            
            // The check runs after the swap, so it compares the corrected From.
            if (DateTime.Parse(lbFrom.Text).Year != DateTime.Parse(lbTo.Text).Year)
            {
                PME_Common.ShowMessageDialog(8345);

                return;
            }

            LoadGrid();
        }
        /// <summary>
        /// Scrolls up six rows. The down button scrolls by the same step.
        /// </summary>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            grdReport.TopRow = grdReport.TopRow - 6;
        }
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdReport.TopRow = grdReport.TopRow + 6;
        }
        private void btnExcel_MouseClick(
            object sender,
            MouseEventArgs e)
        {
            try
            {
                PME_Common.ShowPleaseWait();
                // The file name comes from the title label. The filter offers Excel first and PDF
                // second.
                SaveFileDialog sfd = new SaveFileDialog
                {
                    CheckPathExists = true,
                    FileName = MenuUtil.GetReportFileName(lblTitle),
                    Filter = @"Excel File|*.xlsx|PDF Document|*.pdf"
                };

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // FilterIndex counts from 1, so 1 means Excel and anything else means PDF.
                    var exportType = sfd.FilterIndex == 1 ? "EXCEL" : "PDF";
                    // With the all-types entry selected, this rebuilds a grid for each type while
                    // the please-wait indicator is up.
                    SheetGrid[] sheets = this.GenerateSheets(exportType);
                    MenuUtil.SaveGrid(
                        sheets,
                        sfd.FileName,
                        exportType,
                        lblTitle.Text,
                        lbFrom.Text,
                        lbTo.Text);
                }
            }
            catch (Exception exception)
            {
                // Only the exception message is logged, then a generic error dialog is shown.
                clsUtil.writeerrlog(exception.Message, true);
                PME_Common.ShowDataProcessErrorDialog();
            }
            finally
            {
                PME_Common.HidePleaseWait();
            }
        }
        
        /// <summary>
        /// Email always sends Excel. The attachment name is the title with slashes replaced by
        /// underscores, followed by the current time to the minute.
        /// </summary>
        private void btnSendEmail_MouseClick(
            object sender,
            MouseEventArgs e)
        {
            try
            {
                PME_Common.ShowPleaseWait();
                var exportType = "EXCEL";
                SheetGrid[] sheets = this.GenerateSheets(exportType);
                ReportEmailButton.OpenEmailDialog(
                    $"{lblTitle.Text.Replace("/", "_")}_{DateTime.Now:yyyyMMddHHmm}",
                    sheets,
                    exportType,
                    lblTitle.Text,
                    lbFrom.Text,
                    lbTo.Text);
            }
            catch (Exception exception)
            {
                clsUtil.writeerrlog(exception.Message, true);
                PME_Common.ShowDataProcessErrorDialog();
            }
            finally
            {
                PME_Common.HidePleaseWait();
            }
        }

        /// <summary>
        /// Builds one sheet per report type when the "0" entry is selected, or else just the
        /// current grid. The finally block puts the original grid and the combo selection back.
        /// </summary>
        public SheetGrid[] GenerateSheets(string exportType)
        {
            // The screen grid and the combo index are saved first, because the loop below swaps
            // both and the finally block restores them.
            POSGrid backup = this.grdReport;
            int backupSelectedIndex = this.cboTypes.SelectedIndex;
            
            try
            {
                var grids = new List<SheetGrid>();
                // The cast assumes every combo item is a string pair. Key "0" is the entry that
                // produces one sheet per type.
                if (((KeyValuePair<string, string>) this.cboTypes.SelectedItem).Key == "0")
                {
                    // The loop also visits the "0" entry itself, so the all-types grid becomes a
                    // sheet alongside each single type.
                    for (int selectedIndex = 0; selectedIndex < this.cboTypes.Items.Count; selectedIndex++)
                    {
                        KeyValuePair<string, string> item = (KeyValuePair<string, string>)this.cboTypes.Items[selectedIndex];
                        // PDF exports skip the types listed in IgnoreSheetsWhenExportToPDF.
                        if (exportType == "PDF" && this.IgnoreSheetsWhenExportToPDF.Contains(item.Key))
                            continue;
                        
                        // This compares against the combo index at that moment, which an earlier
                        // pass may already have changed. Only a match reuses the grid already
                        // built, and any other entry gets a fresh clone.
                        POSGrid si = this.cboTypes.SelectedIndex == selectedIndex ? this.grdReport : this.CloneGrid();
                        // Excel does not allow square brackets in sheet names, so brackets become
                        // parentheses, for example "[A]" becomes "(A)".
                        si.SheetName = item.Value.Replace("[", "(").Replace("]", ")");
                        if (si != this.grdReport)
                        {
                            // The field is pointed at the clone before the combo index changes, so
                            // the SelectedIndexChanged reload fills the clone and not the grid on
                            // screen.
                            this.grdReport = si;
                            this.InitGrid();
                            this.cboTypes.SelectedIndex = selectedIndex;
                        }
                        // Merged ranges are read after the load, so the sheet keeps the merged
                        // three-row header.
                        grids.Add(new SheetGrid(grdReport, grdReport.GetMergedRanges(true), true, true));
                    }
                }
                else
                {
                    // A single type gives one sheet taken from the grid on screen, with no reload.
                    var si = grdReport;
                    si.SheetName = ((KeyValuePair<string, string>)this.cboTypes.SelectedItem).Value.Replace("[", "(").Replace("]", ")");
                    grids.Add(new SheetGrid(grdReport, grdReport.GetMergedRanges(true), true, true));
                }
                return grids.ToArray();
            }
            catch
            {
                throw;
            }
            finally
            {
                // Restoring the index fires SelectedIndexChanged when it differs, which reloads
                // the restored screen grid.
                this.grdReport = backup;
                this.cboTypes.SelectedIndex = backupSelectedIndex;
            }
        }
        
        /// <summary>
        /// Builds an empty grid with the same settings and fixed rows as the designer's grdReport.
        /// It is not added to the form.
        /// </summary>
        POSGrid CloneGrid()
        {
            // Copies the layout settings of the form's grdReport so the sheets look like the
            // screen grid. The clone starts with no columns.
            POSGrid clone = new POSGrid();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(F_REP_ADVANCED_DIALY_REPORT));
            //
            //grdReport
            //
            ((System.ComponentModel.ISupportInitialize) (this.grdReport)).BeginInit();
            clone.AllowDragging = AllowDraggingEnum.Both;
            clone.AllowEditing = false;
            clone.AllowResizing = AllowResizingEnum.None;
            clone.AllowSorting = AllowSortingEnum.None;
            clone.AutoResize = false;
            clone.BackColor = Color.White;
            clone.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            clone.BRightSearch = false;
            clone.Export = false;
            clone.ExtendLastCol = true;
            clone.FocusRect = FocusRectEnum.None;
            clone.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            clone.IncludeFilter = true;
            clone.KeyActionEnter = KeyActionEnum.None;
            clone.Location = new Point(8, 75);
            clone.Margin = new Padding(0);
            clone.Name = "grdReport";
            clone.RowNumber = 0;
            // Three fixed rows are needed because AddColumn writes the header into rows 0 to 2 and
            // InitGrid merges them.
            clone.Rows.Count = 3;
            clone.Rows.DefaultSize = 18;
            clone.Rows.Fixed = 3;
            clone.Rows.MinSize = 30;
            clone.SelectionMode = SelectionModeEnum.Row;
            clone.Size = new Size(924, 621);
            // StyleInfo comes from the same resource as the form's grid, so named styles such as
            // Fixed, Subtotal5 and GrandTotal start out the same.
            clone.StyleInfo = resources.GetString("grdReport.StyleInfo");
            clone.TabIndex = 478;
            clone.Tag = "";
            clone.TagEx = null;
            clone.Tree.Style = TreeStyleFlags.Complete;
            clone.UseAutoSizeCol = false;
            clone.UserData2 = null;
            clone.VisualStyle = VisualStyle.Office2007Silver;
            clone.WidthPercent = 0;
            ((System.ComponentModel.ISupportInitialize) (this.grdReport)).EndInit();
            return clone;
        }
        
        static string Str2Content(string _str1, string _str2)
        {
            return $"{_str1}|{_str2}";
        }

        /// <summary>
        /// Every change of the comparison-year count reloads straight away. IsLoading is not
        /// checked here.
        /// </summary>
        private void tbYears_ValueChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        /// <summary>
        /// GenerateSheets relies on this handler: changing the index after swapping grdReport is
        /// what fills each clone.
        /// </summary>
        private void cboTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.IsLoading)
                return;
            this.LoadGrid();
        }

        /// <summary>
        /// Row 0 of a year always adds a new row. Earlier years reuse a current-year row that
        /// matches the linking option, or append a new row if none matches.
        /// </summary>
        Row DetermineRowToWrite(int i, DateTime saleBusinessDate)
        {
            // For earlier years the search covers the data rows below the headers. These include
            // rows that earlier comparison years appended, because each of them also carries its
            // sales row in UserData.
            Row r = null;
            if (i > 0)
            {
                //이전년도이면 LinkingOptions에 맞게 Row를 찾는다
                r = grdReport.Rows.OfType<Row>().Skip(grdReport.Rows.Fixed).FirstOrDefault(x =>
                {
                    var hdateStr = (x.UserData as DataRow)?["HDATE"]?.ToString();
                    if (hdateStr != null)
                    {
                        var oldDate = hdateStr.FromHdateOrCheckLinkToDate();
                        if (CurrentFilter == null ||
                            CurrentFilter.LinkingOptions == FilterClass.LinkingOptionsEnum.ByDate)
                        {
                            // ByDate, which is also the default when there is no filter, matches
                            // by day and month. For example, 15 March of an earlier year goes to
                            // the row for 15 March.
                            if (oldDate.Day == saleBusinessDate.Day && oldDate.Month == saleBusinessDate.Month)
                            {
                                return true;
                            }
                        }
                        else
                        {
                            // ByDay matches by weekday and the day position within the year, so
                            // the same weekday in the same place lines up across years.
                            if (oldDate.DayOfWeek == saleBusinessDate.DayOfWeek
                                && oldDate.GetDayPositionRelativeToYear() == saleBusinessDate.GetDayPositionRelativeToYear())
                            {
                                return true;
                            }
                        }
                    }

                    return false;
                });
            }

            // A new row is used when nothing matched, so an earlier-year date with no partner
            // still appears, with blank current-year cells.
            if (r == null)
            {
                r = grdReport.Rows.Add();
                r.Style = grdReport.Styles[CellStyleEnum.Normal];
                // r.Style is the grid's shared Normal style object, so this alignment setting
                // applies wherever that style is used.
                r.Style.TextAlign = TextAlignEnum.CenterCenter;
            }

            return r;
        }

        /// <summary>
        /// Returns the from and to dates for iteration i. The current year uses the label text as
        /// it is, and earlier years shift it back by i years.
        /// </summary>
        string[] DetermineReportDateFromTo(int i)
        {
            // Index 0 holds the From date and index 1 the To date, both as strings that go
            // straight to the repository.
            string[] fromTo = new string[2];
            
            // ByDay moves each end to the date in the earlier year with the same weekday and day
            // position. Other options shift the date back by i years.
            if (i > 0 && this.CurrentFilter?.LinkingOptions == FilterClass.LinkingOptionsEnum.ByDay)
            {
                var from = DateTime.Parse(lbFrom.Text);
                var to = DateTime.Parse(lbTo.Text);
                
                // AddYears moves 29 February to 28 February in a non-leap year. Only the Year of
                // these shifted dates is used below.
                var previousYearsFrom = DateTime.Parse(lbFrom.Text).AddYears(-i);
                var previousYearsTo = DateTime.Parse(lbTo.Text).AddYears(-i);

                // The weekday and day position come from the current-year date, and
                // GetDateByDayPosition finds the matching date in the earlier year.
                var dayPosition = from.GetDayPositionRelativeToYear();
                var dateByDayPosition = Util.GetDateByDayPosition(previousYearsFrom.Year, from.DayOfWeek, dayPosition);
                // This branch formats with ToHdateFormat, while the other branch uses
                // ToShortDateString, so the repository receives both formats.
                fromTo[0] = dateByDayPosition.ToHdateFormat();

                dayPosition = to.GetDayPositionRelativeToYear();
                dateByDayPosition = Util.GetDateByDayPosition(previousYearsTo.Year, to.DayOfWeek, dayPosition);
                fromTo[1] = dateByDayPosition.ToHdateFormat();
            }
            else
            {
                // For i = 0 the label text is passed through untouched. For example, with i = 2
                // both ends move back two years.
                fromTo[0] = i == 0 ? lbFrom.Text : DateTime.Parse(lbFrom.Text).AddYears(-i).ToShortDateString();
                fromTo[1] = i == 0 ? lbTo.Text : DateTime.Parse(lbTo.Text).AddYears(-i).ToShortDateString();
            }
            
            return fromTo;
        }
        #endregion

        /// <summary>
        /// Disposes the designer components container, then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region ■■■ Windows Form Designer generated code ■■■
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_ADVANCED_DIALY_REPORT));
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.lblTitle = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.cboTypes = new ZENMETOR.Util.POSComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbYears = new System.Windows.Forms.NumericUpDown();
            this.grdReport = new ZENMETOR.Util.POSGrid();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlTopLine.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbYears)).BeginInit();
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
            this.pnKeyboard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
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
            this.pnlTopLine.Controls.Add(this.lblTitle);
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
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Export = false;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.IsFlexible = false;
            this.lblTitle.Location = new System.Drawing.Point(11, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(557, 32);
            this.lblTitle.TabIndex = 414;
            this.lblTitle.Tag = "8355";
            this.lblTitle.Text = "Advanced Daily Sales Report";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.cboTypes);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.tbYears);
            this.pnlCenter.Controls.Add(this.grdReport);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 20055;
            this.pnlCenter.WidthPercent = 0;
            // 
            // cboTypes
            // 
            this.cboTypes.BackColor = System.Drawing.Color.White;
            this.cboTypes.CODE = "";
            this.cboTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypes.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cboTypes.FormatString = "D";
            this.cboTypes.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cboTypes.Location = new System.Drawing.Point(784, 19);
            this.cboTypes.Name = "cboTypes";
            this.cboTypes.Size = new System.Drawing.Size(214, 31);
            this.cboTypes.SQL = "";
            this.cboTypes.TabIndex = 20109;
            this.cboTypes.SelectedIndexChanged += new System.EventHandler(this.cboTypes_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(442, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(210, 16);
            this.label2.TabIndex = 20108;
            this.label2.Tag = "8342";
            this.label2.Text = "Compare with previous year(s)";
            // 
            // tbYears
            // 
            this.tbYears.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbYears.Location = new System.Drawing.Point(675, 22);
            this.tbYears.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.tbYears.Name = "tbYears";
            this.tbYears.Size = new System.Drawing.Size(77, 27);
            this.tbYears.TabIndex = 20107;
            this.tbYears.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tbYears.ValueChanged += new System.EventHandler(this.tbYears_ValueChanged);
            //
            // grdReport
            // 
            this.grdReport.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdReport.AllowEditing = false;
            this.grdReport.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdReport.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdReport.AutoResize = false;
            this.grdReport.BackColor = System.Drawing.Color.White;
            this.grdReport.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdReport.BRightSearch = false;
            this.grdReport.ColumnInfo = "0,0,0,0,0,100,Columns:";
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
            this.grdReport.Rows.Count = 3;
            this.grdReport.Rows.DefaultSize = 18;
            this.grdReport.Rows.Fixed = 3;
            this.grdReport.Rows.MinSize = 30;
            this.grdReport.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdReport.SheetName = null;
            this.grdReport.Size = new System.Drawing.Size(924, 621);
            this.grdReport.StyleInfo = resources.GetString("grdReport.StyleInfo");
            this.grdReport.TabIndex = 478;
            this.grdReport.Tag = "";
            this.grdReport.TagEx = null;
            this.grdReport.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Complete;
            this.grdReport.UseAutoSizeCol = false;
            this.grdReport.UserData2 = null;
            this.grdReport.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdReport.WidthPercent = 0;
            // 
            // F_REP_ADVANCED_DIALY_REPORT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlTopLine);
            this.Controls.Add(this.pnlCenter);
            this.Name = "F_REP_ADVANCED_DIALY_REPORT";
            this.Text = "F_REP_SALES_SERVER";
            this.Load += new System.EventHandler(this.F_REP_ADVANCED_DIALY_REPORT_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.tbYears)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Holds the designer components that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlTopLine;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label17;
        /// <summary>
        /// The title text names exported files and email attachments, and it is passed as the
        /// report heading.
        /// </summary>
        public ZENMETOR.Util.POSLabel lblTitle;
        private ZENMETOR.Util.POSPanel pnlCenter;
        /// <summary>
        /// Not readonly on purpose: GenerateSheets points it at clones for a time. Every method
        /// here works on whichever grid it refers to at that moment.
        /// </summary>
        private ZENMETOR.Util.POSGrid grdReport;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// The designer sets a maximum of 5 and a starting value of 1, so one comparison year is
        /// shown by default.
        /// </summary>
        private System.Windows.Forms.NumericUpDown tbYears;
        /// <summary>
        /// Items are string pairs. GenerateSheets treats key "0" as all types and uses each value
        /// as a sheet name.
        /// </summary>
        public ZENMETOR.Util.POSComboBox cboTypes;
        #endregion
        #endregion
    }
}
