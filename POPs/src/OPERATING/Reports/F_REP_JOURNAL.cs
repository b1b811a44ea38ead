/*
 * Shows the income and expense journals as two tree grids of debit and credit lines, built from
 * the tables of one report query. The constructor caches payment and card-company names, and Load
 * sets the dates and calls InitReport, which wires the buttons, loads the saved filter and runs
 * the first query. QueryData removes the old grids, fetches six tables into fields and rebuilds
 * one grid for each journal the filter allows, through LoadGrid, CreateGrid and AddLine. Export
 * and email find those grids again by name in GenerateSheets. IsLoading stops combo changes from
 * querying during InitReport, and CurrentFilter controls which journals are shown and how income
 * is broken down.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models.CSharp;
using POPs.UTIL;
using DorteRel.Helper;
using DorteRel.Repositories;
using C1.Win.C1FlexGrid;
using System.IO;
using POPs.OPERATING.Codes;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_JOURNAL : POPs.ETC.F_BASE
    {
        #region Constants

        /// <summary>
        /// Chooses which cached tables LoadGrid reads, which grid name CreateGrid assigns and which
        /// table layout the new grid is placed in.
        /// </summary>
        private enum JournalType
        {
            Income,
            Expense
        }

        /// <summary>
        /// Key under which the filter is saved after OK in the filter dialog and loaded again at
        /// start-up or on cancel; both paths must use the same code.
        /// </summary>
        private const string Filter_DBCODE = "1001";
        /// <summary>
        /// Set as grid names in CreateGrid and looked up in GenerateSheets; if the two differ,
        /// export and email leave that journal out.
        /// </summary>
        private const string INCOME_GRID_NAME = "IncomeGrid";
        private const string EXPENSE_GRID_NAME = "ExpenseGrid";

        #endregion Constants

        #region Fields

        /// <summary>
        /// Prefix put before every line that comes from a voided row: the message text plus an
        /// underscore, computed once in the constructor.
        /// </summary>
        private readonly string VOID_Text;
        /// <summary>
        /// Maps "PY" plus the code number to a payment name; LoadGrid looks up each payment row's
        /// PAY_TYPE here with the indexer, so that value must be a key.
        /// </summary>
        private readonly Dictionary<string, string> _paymentsCodes;
        /// <summary>
        /// Card-company names for "CP" codes; LoadGrid uses them only when the code is non-blank
        /// and present.
        /// </summary>
        private readonly Dictionary<string, string> _companyCodes;
        /// <summary>
        /// The six tables are filled by QueryData, in the order of the query's result tables. The
        /// first three feed the income grid and the last three feed the expense grid.
        /// </summary>
        private DataTable salesDt;
        private DataTable taxesDt;
        private DataTable paymentsDt;
        private DataTable expensesDt;
        private DataTable expensesTaxesDt;
        private DataTable expensePaymentsDt;
        /// <summary>
        /// Null means no filter: both journals are shown, there is no category breakdown, and the
        /// grouping flag passed to the query is false.
        /// </summary>
        private F_CODE_FILTER_JOURNAL_REPORT.FilterClass CurrentFilter;
        #endregion Fields

        #region Constructors

        public F_REP_JOURNAL()
        {
            InitializeComponent();
            // Moves the centre panel to the back of the z-order, so the panels on the right and
            // top are drawn over it.
            pnlCenter.SendToBack();
            VisiblePanel(true, true, true);
            btnPrint.Visible = false;
            btnSave.Visible = false;
            btnFilter.Visible = true;
            CanTimeSelected = true;
            // These lookups run in the constructor, so both code tables are read once for each
            // form instance.
            VOID_Text = clsConfig.getmsg("6816") + "_";
            _paymentsCodes = getPaymentMethods();
            _companyCodes = Util.GetAllBasdCodeName("CP");
        }

        #endregion Constructors

        #region Methods

        private void F_REP_JOURNAL_Load(object sender, EventArgs e)
        {
            // InitNowDate runs before InitReport, whose first query reads the text of lbFrom and
            // lbTo.
            InitNowDate();
            InitReport();
        }

        /// <summary>
        /// Set during InitReport so that any SelectedIndexChanged raised while the combo is filled
        /// returns early instead of querying a second time.
        /// </summary>
        public bool IsLoading { get; set; }
        public void InitReport()
        {
            IsLoading = true;
            ReportHelper.InitCombo(cboTypes);
            // The handlers are added with +=, so each further call of InitReport attaches them
            // again and every click then runs its handler once more.
            BtnEventList();
            TryToLoadFiltersFromDB();
            QueryData();
            IsLoading = false;
        }
        #region Events

        /// <summary>
        /// The from/to date buttons and labels all go to btnRefresh_MouseClick, so picking a date
        /// checks the range and queries again.
        /// </summary>
        private void BtnEventList()
        {
            this.btnUp.MouseClick += btnUp_MouseClick;
            this.btnDown.MouseClick += btnDown_MouseClick;
            this.btnExcel.MouseClick += btnExcel_MouseClick;
            this.btnFrom.MouseClick += btnRefresh_MouseClick;
            this.btnTo.MouseClick += btnRefresh_MouseClick;
            this.btnSendEmail.MouseDown += BtnSendEmail_MouseDown;
            this.lbTo.MouseClick += btnRefresh_MouseClick;
            this.lbFrom.MouseClick += btnRefresh_MouseClick;
            this.btnSelectColumns.MouseClick += btnSelectColumns_MouseClick;
            this.btnFilter.MouseClick += BtnFilter_MouseClick;
        }

        /// <summary>
        /// Opens the filter dialog with the current filter. On OK the new filter is stored and
        /// saved to the database. On cancel the saved filter is reloaded. Either way the report is
        /// queried again.
        /// </summary>
        private void BtnFilter_MouseClick(object sender, MouseEventArgs e)
        {
            using (var frm = new F_CODE_FILTER_JOURNAL_REPORT(CurrentFilter))
            {
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    // The filter button is checked while a filter is in use: after OK, and after
                    // cancel while a saved filter is reloaded.
                    btnFilter.Checked = true;
                    CurrentFilter = frm.Filter;
                    Util.SaveFilter(Filter_DBCODE, CurrentFilter);
                }
                else
                {
                    // When loading fails, CurrentFilter keeps the value it had before the dialog,
                    // because TryToLoadFiltersFromDB swallows the error.
                    TryToLoadFiltersFromDB();
                    btnFilter.Checked = CurrentFilter != null;
                }
            }
            QueryData();
        }
        /// <summary>
        /// Any error from loading is swallowed and CurrentFilter is left as it was: null at first
        /// start, so the report then shows both journals with no breakdown.
        /// </summary>
        private void TryToLoadFiltersFromDB()
        {
            try
            {
                CurrentFilter = Util.LoadFilter<F_CODE_FILTER_JOURNAL_REPORT.FilterClass>(Filter_DBCODE);
            }
            catch { }
        }
        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the report from scratch. Errors are logged and reported in one dialog, and no
        /// grid is created for a journal the filter hides.
        /// </summary>
        private void QueryData()
        {
            try
            {
                this.SuspendLayout();
                //Delete all POSGrid!
                var children = this.FindAllChildrenByType<POSGrid>().ToList();
                // Every POSGrid under the form is removed before new ones are made; otherwise
                // CreateGrid would add another grid beside the old one on each refresh.
                children.ForEach(x => x.Parent.RemoveControl(x));

                // The four flags pick which result set the query returns: true, true, false, false
                // gives the six summary tables, indexed 0 to 5 below. The last argument is true
                // only when items are grouped by user-defined type.
                var tables = ReportsRepository.REP_Journal(lbFrom.Text, lbTo.Text, this.TimeSelected, true, true, false, false, ReportHelper.GetBusiTypeFromCombo(this.cboTypes), ReportHelper.TryGetTabgCode(this.cboTypes), CurrentFilter?.ItemsGroupingOptions == F_CODE_FILTER_JOURNAL_REPORT.FilterClass.ItemsGroupingOptionsEnum.ByUserDefinedType);
                salesDt = tables.Tables[0];
                taxesDt = tables.Tables[1];
                paymentsDt = tables.Tables[2];
                expensesDt = tables.Tables[3];
                expensesTaxesDt = tables.Tables[4];
                expensePaymentsDt = tables.Tables[5];

                // A null filter counts as showing both journals.
                if (CurrentFilter == null || CurrentFilter.ShowIncomeJournal)
                {
                    LoadGrid(JournalType.Income);
                }
                if (CurrentFilter == null || CurrentFilter.ShowExpenseJournal)
                {
                    LoadGrid(JournalType.Expense);
                }

                this.ResumeLayout();
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Fills one new grid. For income, each sales row adds a total, an optional category
        /// breakdown and then the charge lines, followed by tax lines and then payment lines. For
        /// expense, expense and tax lines are debits and payment lines are credits. A level-0 grand
        /// total row comes last.
        /// </summary>
        private void LoadGrid(JournalType journalType)
		{
            try
            {
                POSGrid grdReport = CreateGrid(journalType);

                grdReport.Cols["Debit"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.COUNT);
                grdReport.Cols["Credit"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.COUNT);
                grdReport.Redraw = false;
                // Keeps only the header row; all data rows are added below it.
                grdReport.Rows.Count = 1;
                if (journalType == JournalType.Income)
                {
                    // add income
                    foreach (DataRow row in salesDt.Rows)
                    {
                        // AMTTYPE "C" marks a voided row, and voiding swaps the side. A normal
                        // sale puts income on credit and discount on debit, and a void does the
                        // reverse. Example: a sale of 100 with 10 discount paid 90 gives credit
                        // 100 and debits of 10 plus 90.
                        var isVoid = row["AMTTYPE"].ToString() == "C";
                        var nodeText = (isVoid ? VOID_Text : string.Empty);
                        // Main Total Income
                        var incomeTotal = AddLine(grdReport, (nodeText) + clsConfig.getmsg(1917), clsUtil.str2float(row["AMT"].ToString()) /* Income*/, !isVoid);
                        // A breakdown is added only under a non-zero total and only when the
                        // filter asks for one.
                        if (incomeTotal != null && CurrentFilter != null && CurrentFilter.BreakdownOption != F_CODE_FILTER_JOURNAL_REPORT.FilterClass.BreakdownOptionEnum.NoBreakdown)
                        {
                            if (CurrentFilter.BreakdownOption == F_CODE_FILTER_JOURNAL_REPORT.FilterClass.BreakdownOptionEnum.BreakdownCategoriesOverBusinessHours)
                            {
                                // The breakdown query runs inside the loop, once for each sales
                                // row; the flags false, false, true, false select the categories
                                // split into breakfast, lunch, dinner and out.
                                foreach (DataRow catRow in ReportsRepository.REP_Journal(lbFrom.Text, lbTo.Text, this.TimeSelected, false, false, true, false, ReportHelper.GetBusiTypeFromCombo(this.cboTypes), ReportHelper.TryGetTabgCode(this.cboTypes), CurrentFilter?.ItemsGroupingOptions == F_CODE_FILTER_JOURNAL_REPORT.FilterClass.ItemsGroupingOptionsEnum.ByUserDefinedType).Tables[0].Rows)
                                {
                                    // XOR keeps only the category rows whose void flag matches the
                                    // current sales row: a normal total gets non-voided categories
                                    // and a void total gets voided ones.
                                    if (isVoid ^ clsUtil.str2Bool(catRow["IsVoided"]?.ToString()))
                                        continue;
                                    if (!incomeTotal.IsNode)
                                    {
                                        incomeTotal.IsNode = true;
                                    }

                                    // Four level-1 child lines per category, shown in parentheses
                                    // by AddLine; a meal period with zero sales adds no line.
                                    AddLine(grdReport, nodeText + $"{catRow["CATEGORY_NAME"]} - {clsConfig.getmsg(6754)}" /* B-F */, clsUtil.str2float(catRow["Breakfast"].ToString()), !isVoid, 1);
                                    AddLine(grdReport, nodeText + $"{catRow["CATEGORY_NAME"]} - {clsConfig.getmsg(6755)}" /* Lunch */, clsUtil.str2float(catRow["Lunch"].ToString()), !isVoid, 1);
                                    AddLine(grdReport, nodeText + $"{catRow["CATEGORY_NAME"]} - {clsConfig.getmsg(6756)}" /* Dinner */, clsUtil.str2float(catRow["Dinner"].ToString()), !isVoid, 1);
                                    AddLine(grdReport, nodeText + $"{catRow["CATEGORY_NAME"]} - {clsConfig.getmsg(8341)}" /* OUT */, clsUtil.str2float(catRow["OUT"].ToString()), !isVoid, 1);
                                }

                            }
                            else if (CurrentFilter.BreakdownOption == F_CODE_FILTER_JOURNAL_REPORT.FilterClass.BreakdownOptionEnum.BreakdownCategories)
                            {
                                // The flags false, false, false, true select one sales figure per
                                // category instead of the split by meal period.
                                foreach (DataRow catRow in ReportsRepository.REP_Journal(lbFrom.Text, lbTo.Text, this.TimeSelected, false, false, false, true, ReportHelper.GetBusiTypeFromCombo(this.cboTypes), ReportHelper.TryGetTabgCode(this.cboTypes), CurrentFilter?.ItemsGroupingOptions == F_CODE_FILTER_JOURNAL_REPORT.FilterClass.ItemsGroupingOptionsEnum.ByUserDefinedType).Tables[0].Rows)
                                {
                                    if (isVoid ^ clsUtil.str2Bool(catRow["IsVoided"]?.ToString()))
                                        continue;
                                    if (!incomeTotal.IsNode)
                                    {
                                        incomeTotal.IsNode = true;
                                    }

                                    AddLine(grdReport, nodeText + $"{catRow["CATEGORY_NAME"]}", clsUtil.str2float(catRow["SALES"].ToString()), !isVoid, 1);
                                }

                            }
                        }
                        // Discount and the charges are level-0 lines beside the total, so they
                        // count in the grand total; zero amounts are skipped.
                        AddLine(grdReport, nodeText + clsConfig.getmsg(1612) /* discount */, clsUtil.str2float(row["DCAMT"].ToString()), isVoid);
                        AddLine(grdReport, nodeText + clsConfig.getmsg(1376) /* surcharge */, clsUtil.str2float(row["SURCHARGE"].ToString()), !isVoid);
                        AddLine(grdReport, nodeText + clsConfig.getmsg(1517) /* delivery */, clsUtil.str2float(row["DEL_CHARGE"].ToString()), !isVoid);
                        AddLine(grdReport, nodeText + clsConfig.getmsg(6631) /* table */, clsUtil.str2float(row["TABLE_CHARGE"].ToString()), !isVoid);
                        AddLine(grdReport, nodeText + clsConfig.getmsg(1836) /* Tip */, clsUtil.str2float(row["TIP_AMT"].ToString()), !isVoid);
                        AddLine(grdReport, nodeText + clsConfig.getmsg(8151) /* Roundoff */, clsUtil.str2float(row["ROUND_OFF"].ToString()), !isVoid);
                        AddLine(grdReport, nodeText + clsConfig.getmsg(6211) /* Charity */, clsUtil.str2float(row["CHARITY_AMT"].ToString()), !isVoid);
                    }
                    // add taxes
                    foreach (DataRow row in taxesDt.Rows)
                    {
                        var isVoid = row["AMTTYPE"].ToString() == "C";
                        string nodeText = (isVoid ? VOID_Text : string.Empty);
                        var taxName = row["TaxName"].ToString();
                        // Tax lines go to credit for normal rows and to debit for voided rows.
                        AddLine(grdReport, nodeText + taxName, clsUtil.str2float(row["Value"].ToString()), !isVoid);
                    }
                    // add payments
                    foreach (DataRow row in paymentsDt.Rows)
                    {
                        var isVoid = row["AMTTYPE"].ToString() == "C";
                        string nodeText = (isVoid ? VOID_Text : string.Empty);
                        var cardCompanyCode = row["CARDCOMPANY_CODE"]?.ToString();
                        // The label is the payment name in brackets, with " - " and the company
                        // name added for card payments whose company code is known.
                        var methodName = nodeText + "[" + _paymentsCodes[row["PAY_TYPE"].ToString()] + "]";
                        if (!string.IsNullOrWhiteSpace(cardCompanyCode) && _companyCodes.ContainsKey(cardCompanyCode))
                            methodName += " - " + _companyCodes[cardCompanyCode];
                        // Payments go to debit for normal rows and to credit for voided rows,
                        // which balances the income credited above.
                        AddLine(grdReport, methodName, clsUtil.str2float(row["AMT"].ToString()), isVoid);
                    }
                }
                else if (journalType == JournalType.Expense)
                {
                    // add expenses
                    foreach (DataRow row in expensesDt.Rows)
                    {
                        // Expense lines have no void handling: expenses and their taxes are always
                        // debits, and payments (below) are always credits.
                        AddLine(grdReport, row["NAME"].ToString(), clsUtil.str2float(row["AMT"].ToString()), false);
                    }
                    foreach (DataRow row in expensesTaxesDt.Rows)
                    {
                        AddLine(grdReport, row["TaxName"].ToString(), clsUtil.str2float(row["Value"].ToString()), false);
                    }
                    foreach (DataRow row in expensePaymentsDt.Rows)
                    {
                        AddLine(grdReport, "[" + row["PaymentMethod"].ToString() + "]", clsUtil.str2float(row["AMT"].ToString()), true);
                    }
                }
                // Sums only level-0 rows after the header, so level-1 breakdown lines are not
                // counted twice. Cells hold formatted text, which is parsed back here. Example:
                // credit 100 with children 60 and 40, plus debits 10 and 90, gives debit 100 and
                // credit 100.
                double TOT_SUMDEBIT = grdReport.Rows.OfType<Row>().Skip(1).Where(x => x.IsNode && x.Node.Level == 0).Select(x => clsUtil.str2float(x["Debit"])).DefaultIfEmpty().Sum();
                double TOT_SUMCREDIT = grdReport.Rows.OfType<Row>().Skip(1).Where(x => x.IsNode && x.Node.Level == 0).Select(x => clsUtil.str2float(x["Credit"])).DefaultIfEmpty().Sum();
                // add totals
                Row total = grdReport.Rows.Add();
                total.IsNode = true;
                total.Node.Level = 0;
                total["Name"] = clsConfig.getmsg(1868);
                total["Debit"] = Util.GetNumberByCurrentPrecision(TOT_SUMDEBIT);
                total["Credit"] = Util.GetNumberByCurrentPrecision(TOT_SUMCREDIT);
                // Changes the grid's own GrandTotal style; a new grid is created on each query, so
                // this is set again every time.
                CellStyle boldStyle = grdReport.Styles[CellStyleEnum.GrandTotal];
                boldStyle.BackColor = System.Drawing.Color.Gray;
                boldStyle.ForeColor = System.Drawing.Color.White;
                boldStyle.Font = new System.Drawing.Font(grdReport.Font, System.Drawing.FontStyle.Bold);
                total.Style = boldStyle;
                // Drawing was turned off before the rows were added; turning it back on paints the
                // finished grid once.
                grdReport.Redraw = true;
            } catch (Exception ex) {
                clsUtil.writeerrlog(ex.ToString(), true);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Formats the amount with the current precision into Credit or Debit. Child levels are
        /// wrapped in parentheses, such as "(60.00)". Each added row is a tree node at the given
        /// level. Returns the row so the caller can hang children under it.
        /// </summary>
        private Row AddLine(POSGrid grdReport, string name, double amount, bool isCredit, int nodeLevel = 0)
        {
            Row row;
            // Zero amounts add no row and return null, so callers that might get zero must not
            // dereference the result; a sales total of 0 gets no category breakdown.
            if (amount == 0)
                return null;
            row = grdReport.Rows.Add();
            row.Height = 40;
            row["Name"] = name;
            if (isCredit)
            {
                row["Credit"] = nodeLevel == 0 ? Util.GetNumberByCurrentPrecision(amount) : "(" + Util.GetNumberByCurrentPrecision(amount) + ")";
            }
            else
            {
                row["Debit"] = nodeLevel == 0 ? Util.GetNumberByCurrentPrecision(amount) : "(" + Util.GetNumberByCurrentPrecision(amount) + ")";
            }
            row.IsNode = true;
            row.Node.Level = nodeLevel;
            return row;
        }
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // If From is later than To, From is moved to To before querying; DateTime.Parse throws
            // if either label holds text that is not a date.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }
            QueryData();
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it was shown with ShowDialog.
            DialogResult = DialogResult.Cancel;
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                PME_Common.ShowPleaseWait(null);
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.CheckPathExists = true;
                // The default file name is the title with "/" replaced by "_", then "_" and the
                // current time as twelve digits from year to minute.
                saveFileDialog1.FileName = lblTitle.Text.Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm");
                saveFileDialog1.Filter = "Excel File|*.xlsx" + "|" + "PDF Document|*.pdf";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // FilterIndex starts at 1, so the first filter entry (xlsx) gives EXCEL and
                    // the second gives PDF.
                    string format = saveFileDialog1.FilterIndex == 1 ? "EXCEL" : "PDF";
                    SheetGrid[] sheets = GenerateSheets();
                    MenuUtil.SaveGrid(sheets, saveFileDialog1.FileName, format, lblTitle.Text, lbFrom.Text, lbTo.Text, true, false, false);
                }

                PME_Common.HidePleaseWait();
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.Message, true);
                PME_Common.ShowDataProcessErrorDialog();
            }
            finally
            {
                PME_Common.HidePleaseWait();
            }
        }
        /// <summary>
        /// Builds the same sheets as the Excel export and opens the email dialog with a fixed Excel
        /// format; it runs on MouseDown, not on click.
        /// </summary>
        private void BtnSendEmail_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                PME_Common.ShowPleaseWait(null);
                string format = "EXCEL";
                SheetGrid[] sheets = GenerateSheets();
                ReportEmailButton.OpenEmailDialog(lblTitle.Text.Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), sheets, format, lblTitle.Text, lbFrom.Text, lbTo.Text);
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.Message, true);
                PME_Common.ShowDataProcessErrorDialog();
            }
            finally
            {
                PME_Common.HidePleaseWait();
            }
        }

        /// <summary>
        /// Returns the income sheet then the expense sheet, each only if its grid exists, so a
        /// journal hidden by the filter is left out. The array is empty when both are hidden.
        /// </summary>
        public SheetGrid[] GenerateSheets()
        {
            List<SheetGrid> sheets = new List<SheetGrid>();
            var grids = this.FindAllChildrenByType<POSGrid>().ToList();
            var incomeGrid = grids.FirstOrDefault(x => x.Name == INCOME_GRID_NAME);
            var expenseGrid = grids.FirstOrDefault(x => x.Name == EXPENSE_GRID_NAME);
            if(incomeGrid != null)
            {
                // Sheet names use the same message ids as the tags of the two journal header
                // labels in the designer.
                incomeGrid.SheetName = clsConfig.getmsg(8349);
                sheets.Add(new SheetGrid(incomeGrid, null, false, true));
            }
            if (expenseGrid != null)
            {
                expenseGrid.SheetName = clsConfig.getmsg(8350);
                sheets.Add(new SheetGrid(expenseGrid, null, false, true));
            }
            return sheets.ToArray();
        }
        /// <summary>
        /// Creates a tree grid with Name, Debit and Credit columns. The grid is added to the income
        /// or expense table layout with no cell given, so it takes the next free cell, in the row
        /// below the header panel.
        /// </summary>
        POSGrid CreateGrid(JournalType journalType)
        {
            POSGrid grdReport = new POSGrid();
            ((System.ComponentModel.ISupportInitialize)grdReport).BeginInit();
            grdReport.AllowDragging = AllowDraggingEnum.Both;
            grdReport.AllowEditing = false;
            grdReport.AllowResizing = AllowResizingEnum.Both;
            grdReport.AllowSorting = AllowSortingEnum.None;
            grdReport.BackColor = System.Drawing.Color.White;
            grdReport.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            grdReport.BRightSearch = false;
            grdReport.Export = false;
            grdReport.ExtendLastCol = true;
            grdReport.FocusRect = FocusRectEnum.None;
            grdReport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            grdReport.IncludeFilter = true;
            grdReport.KeyActionEnter = KeyActionEnum.None;
            grdReport.Location = new System.Drawing.Point(0, 26);
            grdReport.Margin = new Padding(0);
            // Must match the constants that GenerateSheets looks up.
            grdReport.Name = journalType == JournalType.Income ? INCOME_GRID_NAME : EXPENSE_GRID_NAME;
            grdReport.RowNumber = 0;
            grdReport.Rows.Count = 1;
            grdReport.Rows.DefaultSize = 18;
            grdReport.Rows.MinSize = 30;
            grdReport.SelectionMode = SelectionModeEnum.Row;
            grdReport.SheetName = null;
            grdReport.Size = new System.Drawing.Size(437, 591);
            grdReport.TabIndex = 345;
            grdReport.TagEx = null;
            // The tree is drawn in column 0, so the Name column shows the indentation of level-1
            // breakdown lines.
            grdReport.Tree.Style = TreeStyleFlags.Simple;
            grdReport.Tree.Column = 0;
            grdReport.UserData2 = null;
            grdReport.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            grdReport.WidthPercent = 0;
            grdReport.Resize += GrdReport_Resize;

            // Clears the default columns, so only the three named columns exist; LoadGrid and
            // AddLine use these names.
            grdReport.Cols.Count = 0;
            C1.Win.C1FlexGrid.Column col;
            col = grdReport.Cols.Add();
            col.Name = "Name";
            col.Caption = clsConfig.getmsg(6030);
            col.Style = null;

            // Column UserData drives GrdReport_Resize: "*" fills the space left over and a number
            // sets a fixed width.
            col.UserData = "*";
            col = grdReport.Cols.Add();
            col.Style = null;
            col.Name = "Debit";
            col.Caption = clsConfig.getmsg(8347);
            col.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            col.UserData = "100";
            col = grdReport.Cols.Add();
            col.Style = null;
            col.Name = "Credit";
            col.Caption = clsConfig.getmsg(8348);
            col.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            col.UserData = ("100");

            if (journalType == JournalType.Income)
            {
                tableLayoutIncome.Controls.Add(grdReport);
            }
            else
            {
                tableLayoutExpense.Controls.Add(grdReport);
            }
            ((System.ComponentModel.ISupportInitialize)(grdReport)).EndInit();

            return grdReport;
        }

        /// <summary>
        /// Gives numeric-rule columns their fixed width and gives the "*" column what remains after
        /// them and 2 pixels. Example: a width of 437 gives 437 - 200 - 2 = 235. A narrow grid of
        /// 240 would give 38, which is below 50, so the width becomes 100.
        /// </summary>
        private void GrdReport_Resize(object sender, EventArgs e)
        {
            if(sender is POSGrid grd) {
                foreach (Column col in grd.Cols)
                {
                    var rule = col.UserData?.ToString();
                    if (rule is null)
                        continue;
                    if (rule == "*")
                    {
                        col.Width =
                            grd.Width - grd.Cols.OfType<Column>().Where(x => int.TryParse(x.UserData?.ToString(), out _))
                            .Select(x => clsUtil.str2int32(x.UserData)).DefaultIfEmpty().Sum() - 2/*control margins*/;

                        if (col.Width < 50)
                        {
                            col.Width = 100;
                        }
                    }
                    else
                    {
                        if (int.TryParse(rule, out var parsedValue))
                            col.Width = parsedValue;
                    }
                }
            }
        }

        private void cboTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored while InitReport runs; afterwards every change of type queries again.
            if(IsLoading) return;
            QueryData();
        }

        private Dictionary<string, string> getPaymentMethods()
        {
            var table = new DataTable();
            // Each key joins 'PY' with the code number as text, the same form that payment rows
            // must carry in PAY_TYPE.
            clsDBProcess.DBSelect($"SELECT BASH_CODE + CAST(BASD_CODE AS VARCHAR) AS CODE, NAME FROM BAS_D WHERE BASH_CODE = 'PY'", table, true, true);
            // ToDictionary throws if two rows produce the same code, and that would happen here in
            // the constructor.
            return table.Rows.OfType<DataRow>().ToDictionary(o => o["CODE"].ToString(), o => o["NAME"].ToString());
        }

        #endregion Events

        #endregion Methods
    }
}
