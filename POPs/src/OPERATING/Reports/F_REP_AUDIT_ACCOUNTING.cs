/*
 * Shows accounting-integration log rows in a grid, one of eight log kinds chosen in a combo box. A
 * data load fetches every log table for the From–To range into one DataSet. The combo index then
 * picks a table, a DoFilter overload narrows it by the last filter dialog's criteria and the
 * invoice number box, and the rows are cached in a per-kind array. DrawGrid rebuilds grdReport
 * from that array, grouping invoice rows by check number and payment rows by customer code under
 * parent rows. Selecting a row fills grdDetail with that log's messages, and Delete removes the
 * selected log and reloads.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using Models.IntegrationAccSystem.Enum;
using POPs.ETC;
using POPs.OPERATING.Codes;
using POPs.UTIL;
using DorteRel.Helper;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_AUDIT_ACCOUNTING : F_BASE
    {
        /// <summary>
        /// Every table from the last repository call, indexed by combo position (0 to 7). It is
        /// replaced only when ProcessData runs with loadDBData true; combo, filter and text-box
        /// changes re-filter this cached copy.
        /// </summary>
        private DataSet Data;
        /// <summary>
        /// The member order matches the combo positions and the table indexes used in ProcessData,
        /// so Invoice is 0 and Payments is 7.
        /// </summary>
        public enum DataTypeEnum
        {
            Invoice,
            HouseAccountPayment,
            CashierIn,
            PayIn,
            Payout,
            Summery,
            ServiceProviderExpense,
            Payments
        }

        /// <summary>
        /// Filtered rows per log kind, each written by ProcessData for the selected kind and read
        /// by the matching Draw method. An array stays null until its kind has been selected at
        /// least once.
        /// </summary>
        private DataRow[] logHeaderInvoiceRows = null;
        private DataRow[] logHeaderHAPaymentRows = null;
        private DataRow[] logHeaderCashierInRows = null;
        private DataRow[] logHeaderPayInRows = null;
        private DataRow[] logHeaderPayOutRows = null;
        private DataRow[] logHeaderSummeryRows = null;
        private DataRow[] logHeaderServiceProviderExpenseRows = null;
        private DataRow[] logHeaderPaymentRows = null;
        /// <summary>
        /// Criteria from the last accepted filter dialog. Its concrete type depends on the dialog
        /// that produced it. Readers cast it with "as", so a mismatched type becomes null and means
        /// no criteria. The field is reset whenever the log type changes.
        /// </summary>
        private IFilter CurrentFilter = null;

        /// <summary>
        /// After the designer setup, the constructor turns on the filter and column-selection
        /// buttons and hides the chart checkbox and the print button.
        /// </summary>
        public F_REP_AUDIT_ACCOUNTING()
        {
            InitializeComponent();
            VisiblePanel(true, true, true);
            chkGraphicChart.Visible = false;
            btnPrint.Visible = false;
            CanTimeSelected = true;
            btnFilter.Visible = true;
            btnSelectColumns.Visible = true;
        }

        /// <summary>
        /// The call order matters here. ProcessData(true) runs while the combo is still empty
        /// (SelectedIndex -1), so it only loads Data and returns before drawing. InitCombo then
        /// sets index 0, which fires the selection handler that filters and draws from the Data
        /// just loaded. If InitCombo ran first, that handler would read Data while it is still
        /// null.
        /// </summary>
        private void F_REP_AUDIT_SALE_Load(object sender, EventArgs e)
        {
            InitNowDate();
            BtnEvent();
            ProcessData(true);
            InitCombo();
        }

        /// <summary>
        /// Item order fixes the index meaning used everywhere else: 0 invoice, 1 house account
        /// payment, 2 cashier in, 3 pay in, 4 pay out, 5 summary, 6 service provider, 7 payments.
        /// </summary>
        private void InitCombo()
        {
            cboLogType.Items.Add(clsConfig.getmsg("6875"));
            cboLogType.Items.Add(clsConfig.getmsg("2296"));
            cboLogType.Items.Add(clsConfig.getmsg("1347"));
            cboLogType.Items.Add(clsConfig.getmsg("1510"));
            cboLogType.Items.Add(clsConfig.getmsg("1511"));
            cboLogType.Items.Add(clsConfig.getmsg("6059"));
            cboLogType.Items.Add(clsConfig.getmsg("7748"));
            cboLogType.Items.Add(clsConfig.getmsg("2148"));
            // Setting the index raises SelectedIndexChanged, which performs the first draw.
            cboLogType.SelectedIndex = 0;
        }

        /// <summary>
        /// The From/To buttons and labels all share the refresh handler, so picking either date
        /// reloads from the database.
        /// </summary>
        private void BtnEvent()
        {
            btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
            btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);
            btnFilter.MouseClick += new MouseEventHandler(BtnFilter_MouseClick);
            lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
        }

        //============================================================================
        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            // The grid's first two columns are passed as a separate argument next to the grid
            // itself.
            SelectColumnsToShow(grdReport, grdReport.Cols.OfType<Column>().Take(2).ToArray());
        }

        /// <summary>
        /// Opens the filter dialog that matches the selected log kind and seeds it with the current
        /// criteria. On OK it stores the dialog's criteria and re-filters the cached Data without
        /// reloading. On cancel it only clears the stored criteria; the grid keeps its current rows
        /// until the next ProcessData call. Kinds 5 and 6 show a message instead of a dialog.
        /// </summary>
        private void BtnFilter_MouseClick(object sender, MouseEventArgs e)
        {
            if (cboLogType.SelectedIndex == 0)
            {
                using (var filter = new F_CODE_FILTER_INVOICELOG(CurrentFilter as F_CODE_FILTER_INVOICELOG.FilterData))
                {
                    filter.ShowDialog();
                    if (filter.DialogResult == DialogResult.OK)
                    {
                        btnFilter.Checked = false;
                        CurrentFilter = filter.Filter;
                        ProcessData(false);
                    }
                    else
                    {
                        CurrentFilter = null;
                        btnFilter.Checked = true;
                    }
                }
            }
            // This test starts a new if chain rather than continuing the one above. For index 0
            // every condition below is false, so the invoice branch is the only one that runs.
            if (cboLogType.SelectedIndex == 1)
            {
                using (var filter = new POPs.OPERATING.Codes.F_CODE_FILTER_HOUSEACCOUNTLOG(CurrentFilter as POPs.OPERATING.Codes.F_CODE_FILTER_HOUSEACCOUNTLOG.FilterData))
                {
                    filter.ShowDialog();
                    if (filter.DialogResult == DialogResult.OK)
                    {
                        btnFilter.Checked = false;
                        CurrentFilter = filter.Filter;
                        ProcessData(false);
                    }
                    else
                    {
                        CurrentFilter = null;
                        btnFilter.Checked = true;
                    }
                }
            }
            else if (cboLogType.SelectedIndex == 2 || cboLogType.SelectedIndex == 3 || cboLogType.SelectedIndex == 4)
            {
                using (var filter = new F_CODE_FILTER_CASHLOG(CurrentFilter as F_CODE_FILTER_CASHLOG.FilterData))
                {
                    filter.ShowDialog();
                    if (filter.DialogResult == DialogResult.OK)
                    {
                        btnFilter.Checked = false;
                        CurrentFilter = filter.Filter;
                        ProcessData(false);
                    }
                    else
                    {
                        CurrentFilter = null;
                        btnFilter.Checked = true;
                    }
                }
            }
            else if (cboLogType.SelectedIndex == 5)
            {
                PME_Common.ShowMessageDialog("The filter of summery log is not supported yet");
                CurrentFilter = null;
                btnFilter.Checked = true;
            }
            else if (cboLogType.SelectedIndex == 6)
            {
                PME_Common.ShowMessageDialog("The filter of service provider log is not supported yet");
                CurrentFilter = null;
                btnFilter.Checked = true;
            }
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // The attachment name joins the report title (with "/" replaced by "_") and a
            // yyyyMMddHHmm timestamp. At 14:05 this gives a name ending in "_" followed by the
            // date digits and "1405".
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6800").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), grdReport, clsConfig.getmsg("5952"), lbFrom.Text, lbTo.Text);
        }

        /// <summary>
        /// Loads from the repository when asked, or else reuses Data. It filters the table for the
        /// selected kind into that kind's cached array, then redraws. An index outside 0 to 7, such
        /// as -1 before the combo is filled, returns without drawing. Any exception, including Data
        /// still being null, ends in the generic data-error dialog.
        /// </summary>
        private void ProcessData(bool loadDBData)
        {
            try
            {
                if (loadDBData)
                {
                    // The From and To label texts are passed to the repository as they are.
                    Data = ReportsRepository.REP_Audit_Accounting_Log(lbFrom.Text, lbTo.Text, false);
                }
                //Invoice Log
                if (cboLogType.SelectedIndex == 0)
                {
                    logHeaderInvoiceRows = DoFilter(Data.Tables[0], CurrentFilter as F_CODE_FILTER_INVOICELOG.FilterData, DataTypeEnum.Invoice);

                }
                //Payment Log
                else if (cboLogType.SelectedIndex == 1)
                {
                    logHeaderHAPaymentRows = DoFilter(Data.Tables[1], CurrentFilter as POPs.OPERATING.Codes.F_CODE_FILTER_HOUSEACCOUNTLOG.FilterData, DataTypeEnum.HouseAccountPayment);
                }
                //Cash Log Cashier In
                else if (cboLogType.SelectedIndex == 2)
                {
                    logHeaderCashierInRows = DoFilter(Data.Tables[2], CurrentFilter as F_CODE_FILTER_CASHLOG.FilterData, DataTypeEnum.CashierIn);
                }
                //Cash Log Pay In
                else if (cboLogType.SelectedIndex == 3)
                {
                    logHeaderPayInRows = DoFilter(Data.Tables[3], CurrentFilter as F_CODE_FILTER_CASHLOG.FilterData, DataTypeEnum.PayIn);
                }
                //Cash Log Pay out
                else if (cboLogType.SelectedIndex == 4)
                {
                    logHeaderPayOutRows = DoFilter(Data.Tables[4], CurrentFilter as F_CODE_FILTER_CASHLOG.FilterData, DataTypeEnum.Payout);
                }
                //Summery Log
                else if (cboLogType.SelectedIndex == 5)
                {
                    // Kinds 5 and 6 cast the filter to the summary criteria type. The filter
                    // button never stores that type, so the cast gives null and this overload
                    // returns every row.
                    logHeaderSummeryRows = DoFilter(Data.Tables[5], CurrentFilter as F_CODE_FILTER_SUMMERYLOG.FilterData);
                }
                //Service Provider Log
                else if (cboLogType.SelectedIndex == 6)
                {
                    logHeaderServiceProviderExpenseRows = DoFilter(Data.Tables[6], CurrentFilter as F_CODE_FILTER_SUMMERYLOG.FilterData);
                }
                //Payments Log
                else if (cboLogType.SelectedIndex == 7)
                {
                    logHeaderPaymentRows = DoFilter(Data.Tables[7], CurrentFilter as F_CODE_FILTER_PAYMENT.FilterData, DataTypeEnum.Payments);
                }
                else
                {
                    return;
                }
                // DrawGrid is reached only after the array for the selected kind has been
                // reassigned.
                DrawGrid();
            }
            catch
            {
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Invoice rows. A null filterData is allowed: the ?. checks skip each criterion, so only
        /// the invoice-number prefix can still apply. Status, system and operation columns are
        /// parsed as integers and cast to their enums before the membership test. A value that is
        /// not an integer throws when the query runs, and ProcessData catches it.
        /// </summary>
        private DataRow[] DoFilter(DataTable dataTable, F_CODE_FILTER_INVOICELOG.FilterData filterData, DataTypeEnum dataType)
        {
            var dataRows = dataTable.Rows.OfType<DataRow>().AsQueryable();
            // The predicate starts as true, and each active criterion is ANDed onto it. With no
            // criteria, every row passes.
            var predicate = PredicateBuilder.True<DataRow>();
            if (!string.IsNullOrWhiteSpace(filterData?.SelectedEmpCode))
            {
                predicate = predicate.And(o => o["EmpCode"].ToString() == filterData.SelectedEmpCode);
            }

            if (filterData?.SelectedStatus != null)
            {
                predicate = predicate.And(o => filterData.SelectedStatus.Contains((AccountSystemLogStatusEnum)int.Parse(o["Status"].ToString())));
            }
            if (filterData?.SelectedSystems != null)
            {
                predicate = predicate.And(o => filterData.SelectedSystems.Contains((AccountingSystemEnum)int.Parse(o["SYSTEM_CODE"].ToString())));
            }

            if (!string.IsNullOrWhiteSpace(filterData?.AccountingRefCheck))
            {
                predicate = predicate.And(o => o["AccountingCheckNumber"].ToString() == filterData.AccountingRefCheck);
            }
            if (!string.IsNullOrWhiteSpace(filterData?.ReceiptNumber))
            {
                predicate = predicate.And(o => o["CheckNumber"].ToString() == filterData.ReceiptNumber);
            }
            // This is a prefix match on CheckNumber, read from the text box when the query runs.
            // Typing "10" keeps "1001" and "1099" but drops "2100".
            if (!string.IsNullOrWhiteSpace(txtInvNo.Text))
            {
                predicate = predicate.And(o => o["CheckNumber"].ToString().StartsWith(txtInvNo.Text));
            }

            if (filterData?.SelectedOperations != null)
            {
                predicate = predicate.And(o => filterData.SelectedOperations.Contains((AccountSystemLogOperationEnum)int.Parse(o["Operation"].ToString())));
            }
            
            if (filterData?.SelectedCases != null)
            {
                if (filterData.SelectedCases.Contains(F_CODE_FILTER_INVOICELOG.SpecialCaseEnum.AmountMismatch))
                {
                    // Both totals go through the same precision helper before comparing, so the
                    // test keeps only rows whose amounts differ in that rounded form.
                    predicate = predicate.And(o => Util.GetNumberByCurrentPrecision(o["TotalAmountPOPs"].ToString()) != Util.GetNumberByCurrentPrecision(o["TotalAmountAccounting"].ToString()));
                }
            }

            return dataTable.Rows.OfType<DataRow>().AsQueryable().Where(predicate).ToArray();
        }

        /// <summary>
        /// House-account payment rows. A null filter returns every row before any test, so the
        /// invoice-number box never affects this kind. The customer match is exact; unlike the
        /// employee code, an empty or whitespace customer code is still applied as a criterion.
        /// </summary>
        private DataRow[] DoFilter(DataTable dataTable, F_CODE_FILTER_HOUSEACCOUNTLOG.FilterData filterData, DataTypeEnum dataType)
        {
            if (filterData == null)
            {
                return dataTable.Rows.OfType<DataRow>().ToArray();
            }

            var dataRows = dataTable.Rows.OfType<DataRow>().AsQueryable();
            var predicate = PredicateBuilder.True<DataRow>();
            if (filterData.SelectedCustomerCode != null)
            {
                predicate = predicate.And(o => o["CUSTOMER_CODE"].ToString() == filterData.SelectedCustomerCode);
            }
            if (!string.IsNullOrWhiteSpace(filterData.SelectedEmpCode))
            {
                predicate = predicate.And(o => o["EmpCode"].ToString() == filterData.SelectedEmpCode);
            }

            if (filterData.SelectedStatus != null)
            {
                predicate = predicate.And(o => filterData.SelectedStatus.Contains((AccountSystemLogStatusEnum)int.Parse(o["Status"].ToString())));
            }
            if (filterData.SelectedSystems != null)
            {
                predicate = predicate.And(o => filterData.SelectedSystems.Contains((AccountingSystemEnum)int.Parse(o["SYSTEM_CODE"].ToString())));
            }

            if (!string.IsNullOrWhiteSpace(filterData.AccountingRefCheck))
            {
                // For this kind the accounting reference is compared with AccountingRefNumber,
                // while invoice rows use AccountingCheckNumber.
                predicate = predicate.And(o => o["AccountingRefNumber"].ToString() == filterData.AccountingRefCheck);
            }

            if (filterData.SelectedCases != null)
            {
                if (filterData.SelectedCases.Contains(F_CODE_FILTER_HOUSEACCOUNTLOG.SpecialCaseEnum.AmountMismatch))
                {
                    predicate = predicate.And(o => Util.GetNumberByCurrentPrecision(o["AmtPOPs"].ToString()) != Util.GetNumberByCurrentPrecision(o["AmtInAccounting"].ToString()));
                }
            }

            return dataTable.Rows.OfType<DataRow>().AsQueryable().Where(predicate).ToArray();
        }

        /// <summary>
        /// Payments-log rows. Like the invoice overload, it accepts a null filter and still applies
        /// the invoice-number prefix. Here both the reference criterion and the prefix test read
        /// CheckNumber.
        /// </summary>
        private DataRow[] DoFilter(DataTable dataTable, F_CODE_FILTER_PAYMENT.FilterData filterData, DataTypeEnum dataType)
        {
            var dataRows = dataTable.Rows.OfType<DataRow>().AsQueryable();
            var predicate = PredicateBuilder.True<DataRow>();
            if (!string.IsNullOrWhiteSpace(filterData?.SelectedEmpCode))
            {
                predicate = predicate.And(o => o["EmpCode"].ToString() == filterData.SelectedEmpCode);
            }

            if (filterData?.SelectedStatus != null)
            {
                predicate = predicate.And(o => filterData.SelectedStatus.Contains((AccountSystemLogStatusEnum)int.Parse(o["Status"].ToString())));
            }
            if (filterData?.SelectedSystems != null)
            {
                predicate = predicate.And(o => filterData.SelectedSystems.Contains((AccountingSystemEnum)int.Parse(o["SYSTEM_CODE"].ToString())));
            }

            if (!string.IsNullOrWhiteSpace(filterData?.RefCheck))
            {
                predicate = predicate.And(o => o["CheckNumber"].ToString() == filterData.RefCheck);
            }
            if (!string.IsNullOrWhiteSpace(txtInvNo.Text))
            {
                predicate = predicate.And(o => o["CheckNumber"].ToString().StartsWith(txtInvNo.Text));
            }
            if (filterData?.SelectedCases != null)
            {
                if (filterData.SelectedCases.Contains(F_CODE_FILTER_PAYMENT.SpecialCaseEnum.AmountMismatch))
                {
                    predicate = predicate.And(o => Util.GetNumberByCurrentPrecision(o["AmtPOPs"].ToString()) != Util.GetNumberByCurrentPrecision(o["AmtInAccounting"].ToString()));
                }
            }

            return dataTable.Rows.OfType<DataRow>().AsQueryable().Where(predicate).ToArray();
        }

        /// <summary>
        /// Cashier in, pay in and pay out rows. A null filter returns every row. The optional date
        /// compares only the calendar day of RegDate, so a row logged late on the chosen day still
        /// matches.
        /// </summary>
        private DataRow[] DoFilter(DataTable dataTable, F_CODE_FILTER_CASHLOG.FilterData filterData, DataTypeEnum dataType)
        {
            if (filterData == null)
            {
                return dataTable.Rows.OfType<DataRow>().ToArray();
            }

            var dataRows = dataTable.Rows.OfType<DataRow>().AsQueryable();
            var predicate = PredicateBuilder.True<DataRow>();

            if (filterData.Date != null)
            {
                predicate = predicate.And(o => DateTime.Parse(o["RegDate"].ToString()).Date == filterData.Date.Value.Date);
            }
            if (!string.IsNullOrWhiteSpace(filterData.SelectedEmpCode))
            {
                predicate = predicate.And(o => o["EmpCode"].ToString() == filterData.SelectedEmpCode);
            }

            if (filterData.SelectedStatus != null)
            {
                predicate = predicate.And(o => filterData.SelectedStatus.Contains((AccountSystemLogStatusEnum)int.Parse(o["Status"].ToString())));
            }
            if (filterData.SelectedSystems != null)
            {
                predicate = predicate.And(o => filterData.SelectedSystems.Contains((AccountingSystemEnum)int.Parse(o["SYSTEM_CODE"].ToString())));
            }

            if (!string.IsNullOrWhiteSpace(filterData.AccountingRefCheck))
            {
                predicate = predicate.And(o => o["AccountingRefNumber"].ToString() == filterData.AccountingRefCheck);
            }
            
            if (filterData.SelectedCases != null)
            {
                if (filterData.SelectedCases.Contains(F_CODE_FILTER_CASHLOG.SpecialCaseEnum.AmountMismatch))
                {
                    predicate = predicate.And(o => Util.GetNumberByCurrentPrecision(o["AmtPOPs"].ToString()) != Util.GetNumberByCurrentPrecision(o["AmtInAccounting"].ToString()));
                }
            }

            return dataTable.Rows.OfType<DataRow>().AsQueryable().Where(predicate).ToArray();
        }

        /// <summary>
        /// Summary and service provider rows. This overload has the same date, employee, status,
        /// system and reference tests as the cash overload, but no amount-mismatch case.
        /// </summary>
        private DataRow[] DoFilter(DataTable dataTable, F_CODE_FILTER_SUMMERYLOG.FilterData filterData)
        {
            if (filterData == null)
            {
                return dataTable.Rows.OfType<DataRow>().ToArray();
            }

            var dataRows = dataTable.Rows.OfType<DataRow>().AsQueryable();
            var predicate = PredicateBuilder.True<DataRow>();
            if (filterData.Date != null)
            {
                predicate = predicate.And(o => DateTime.Parse(o["RegDate"].ToString()).Date == filterData.Date.Value.Date);
            }
            if (!string.IsNullOrWhiteSpace(filterData.SelectedEmpCode))
            {
                predicate = predicate.And(o => o["EmpCode"].ToString() == filterData.SelectedEmpCode);
            }

            if (filterData.SelectedStatus != null)
            {
                predicate = predicate.And(o => filterData.SelectedStatus.Contains((AccountSystemLogStatusEnum)int.Parse(o["Status"].ToString())));
            }
            if (filterData.SelectedSystems != null)
            {
                predicate = predicate.And(o => filterData.SelectedSystems.Contains((AccountingSystemEnum)int.Parse(o["SYSTEM_CODE"].ToString())));
            }

            if (!string.IsNullOrWhiteSpace(filterData.AccountingRefCheck))
            {
                predicate = predicate.And(o => o["AccountingRefNumber"].ToString() == filterData.AccountingRefCheck);
            }

            return dataTable.Rows.OfType<DataRow>().AsQueryable().Where(predicate).ToArray();
        }


        /// <summary>
        /// Clears both grids down to their header row, sets up the tree column and the two row
        /// styles, then dispatches on the combo index. A failure here shows the exception message
        /// in a dialog instead of the generic data error.
        /// </summary>
        private void DrawGrid()
        {
            try
            {
                grdReport.Rows.Count = 1;
                grdDetail.Rows.Count = 1;
                // Leaves the grids empty while the invoice, payment and cash arrays are all still
                // null. The summary and service provider arrays are not part of this test.
                if (logHeaderInvoiceRows == null && logHeaderHAPaymentRows == null && logHeaderCashierInRows == null && logHeaderPayInRows == null && logHeaderPayOutRows == null && logHeaderPaymentRows == null)
                {
                    return;
                }

                MenuUtil.InitGridHeaderColumnsCaption(grdReport);

                grdReport.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines;
                // The tree column is the one keyed "TREE" if the grid has it, otherwise column 0.
                int tree = grdReport.Cols.IndexOf("TREE");
                grdReport.Tree.Column = tree >= 0 ? tree : 0;
                // PARENT styles the group header rows. CHILDS gives a faint translucent black tint
                // (alpha 20) to rows that sit under a group.
                CellStyle csPA = grdReport.Styles.Add("PARENT");
                csPA.BackColor = Color.Gray;
                csPA.ForeColor = Color.White;
                csPA.Font = new Font(grdReport.Font, FontStyle.Bold);

                CellStyle csCH = grdReport.Styles.Add("CHILDS");
                csCH.BackColor = Color.FromArgb(20, 0, 0, 0);
                csCH.ForeColor = Color.Black;

                //Invoice Log
                if (cboLogType.SelectedIndex == 0)
                {
                    DrawInvoiceLog();
                }
                //Payment Log
                else if (cboLogType.SelectedIndex == 1)
                {
                    DrawPaymentLog(true);


                }
                //Cash Log Cashier In
                else if (cboLogType.SelectedIndex == 2)
                {
                    DrawCashLog(DataTypeEnum.CashierIn);
                }
                //Cash Log Pay In
                else if (cboLogType.SelectedIndex == 3)
                {
                    DrawCashLog(DataTypeEnum.PayIn);
                }
                //Cash Log Pay out
                else if (cboLogType.SelectedIndex == 4)
                {
                    DrawCashLog(DataTypeEnum.Payout);
                }
                //Summery Log
                else if (cboLogType.SelectedIndex == 5)
                {
                    DrawSummeryLog();
                }
                //Service Provide Log
                else if (cboLogType.SelectedIndex == 6)
                {
                    DrawServiceProviderLog();
                }
                else if (cboLogType.SelectedIndex == 7)
                {
                    DrawPaymentLog(false);
                }
            }
            catch (Exception ex)
            {
                using (var sts = new F_BAS_MESSAGE(string.Empty, ex.Message.ToString()))
                {
                    sts.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Adds one flat row per log, newest first by the text of RegDate. Each row keeps its
        /// source DataRow in UserData for the detail view and for Delete. Six cells are filled,
        /// which matches the seven-entry column tag this kind gets (a leading empty entry plus
        /// six).
        /// </summary>
        private void DrawServiceProviderLog()
        {
            var selecetedLogRows = logHeaderServiceProviderExpenseRows;
            grdReport.Redraw = false;
            foreach (DataRow item in selecetedLogRows.OrderByDescending(o => o["RegDate"].ToString()))
            {
                var row = grdReport.Rows.Add();
                // SYSTEM_CODE must parse as an integer; a null or non-numeric value throws and
                // lands in DrawGrid's catch.
                row[1] = GetAccountingName((AccountingSystemEnum)int.Parse(item["SYSTEM_CODE"]?.ToString()));
                row[2] = DateTime.Parse(item["RegDate"].ToString());
                row[3] = Util.GetNameByOperation((AccountSystemLogOperationEnum)int.Parse(item["Operation"].ToString()));
                row[4] = Util.GetNameByStatus((AccountSystemLogStatusEnum)int.Parse(item["Status"].ToString()));
                // Blank or missing names and reference numbers become an empty string rather than
                // null.
                row[5] = !string.IsNullOrWhiteSpace(item["EMPNAME"]?.ToString()) ? item["EMPNAME"]?.ToString() : "";
                row[6] = !string.IsNullOrWhiteSpace(item["AccountingRefNumber"]?.ToString()) ? item["AccountingRefNumber"]?.ToString() : "";
                row.UserData = item;
                row.IsNode = true;
            }

            grdReport.AutoSizeCols();
            grdReport.Redraw = true;
        }

        /// <summary>
        /// Draws the same columns in the same order as the service-provider view, but from the
        /// summary array.
        /// </summary>
        private void DrawSummeryLog()
        {
            var selecetedLogRows = logHeaderSummeryRows;
            grdReport.Redraw = false;
            foreach (DataRow item in selecetedLogRows.OrderByDescending(o => o["RegDate"].ToString()))
            {
                var row = grdReport.Rows.Add();
                row[1] = GetAccountingName((AccountingSystemEnum)int.Parse(item["SYSTEM_CODE"]?.ToString()));
                row[2] = DateTime.Parse(item["RegDate"].ToString());
                row[3] = Util.GetNameByOperation((AccountSystemLogOperationEnum)int.Parse(item["Operation"].ToString()));
                row[4] = Util.GetNameByStatus((AccountSystemLogStatusEnum)int.Parse(item["Status"].ToString()));
                row[5] = !string.IsNullOrWhiteSpace(item["EMPNAME"]?.ToString()) ? item["EMPNAME"]?.ToString() : "";
                row[6] = !string.IsNullOrWhiteSpace(item["AccountingRefNumber"]?.ToString()) ? item["AccountingRefNumber"]?.ToString() : "";
                row.UserData = item;
                row.IsNode = true;
            }

            grdReport.AutoSizeCols();
            grdReport.Redraw = true;
        }

        /// <summary>
        /// The switch chooses which cached array to draw; any other kind leaves it null. The two
        /// extra cells hold the POS amount and the accounting amount, both passed through the
        /// precision helper.
        /// </summary>
        private void DrawCashLog(DataTypeEnum dataType)
        {
            IEnumerable<DataRow> selecetedLogRows = null;
            switch (dataType)
            {
                case DataTypeEnum.CashierIn:
                    selecetedLogRows = logHeaderCashierInRows;
                    break;
                case DataTypeEnum.PayIn:
                    selecetedLogRows = logHeaderPayInRows;
                    break;
                case DataTypeEnum.Payout:
                    selecetedLogRows = logHeaderPayOutRows;
                    break;
            }

            grdReport.Redraw = false;
            foreach (DataRow item in selecetedLogRows.OrderByDescending(o => o["RegDate"].ToString()))
            {
                var row = grdReport.Rows.Add();
                row[1] = GetAccountingName((AccountingSystemEnum)int.Parse(item["SYSTEM_CODE"]?.ToString()));
                row[2] = DateTime.Parse(item["RegDate"].ToString());
                row[3] = Util.GetNameByOperation((AccountSystemLogOperationEnum)int.Parse(item["Operation"].ToString()));
                row[4] = Util.GetNameByStatus((AccountSystemLogStatusEnum)int.Parse(item["Status"].ToString()));
                row[5] = !string.IsNullOrWhiteSpace(item["EMPNAME"]?.ToString()) ? item["EMPNAME"]?.ToString() : "";
                row[6] = !string.IsNullOrWhiteSpace(item["AccountingRefNumber"]?.ToString()) ? item["AccountingRefNumber"]?.ToString() : "";
                row[7] = Util.GetNumberByCurrentPrecision(item["AmtPOPs"]?.ToString());
                row[8] = Util.GetNumberByCurrentPrecision(item["AmtInAccounting"]?.ToString());
                row.UserData = item;
                row.IsNode = true;
            }

            grdReport.AutoSizeCols();
            grdReport.Redraw = true;
        }

        /// <summary>
        /// Groups invoice logs by check number, case-insensitively, sorted in descending order.
        /// Example with 105, 105 and 104: the first 105 counts 2, so a bold parent "105" row is
        /// added, expanded, followed by a tinted child at level 1. The second 105 is already in
        /// docNums, so it adds only a child. 104 counts 1 and becomes a plain row with no style.
        /// </summary>
        private void DrawInvoiceLog()
        {
            List<string> docNums = new List<string>();
            grdReport.Redraw = false;
            foreach (DataRow item in logHeaderInvoiceRows.OrderByDescending(o => o["CheckNumber"]?.ToString() ?? ""))
            {
                bool removeLvel = false;
                var chkNum = item["CheckNumber"]?.ToString() ?? "";
                // This scans all rows for each row, so drawing takes time proportional to the
                // square of the row count.
                if (logHeaderInvoiceRows.Count(o => string.Compare(chkNum, o["CheckNumber"]?.ToString(), true) == 0) > 1)
                {
                    if (!docNums.Contains(chkNum))
                    {
                        var parentrow = grdReport.Rows.Add();
                        parentrow.Style = grdReport.Styles["PARENT"];
                        parentrow[1] = chkNum;
                        parentrow.IsNode = true;
                        parentrow.Node.Level = 0;
                        parentrow.Node.Expanded = true;
                        // removeLvel stays false both here and when the parent already exists, so
                        // later duplicates still become level-1 children.
                        removeLvel = false;
                    }
                }
                else
                {
                    removeLvel = true;
                }

                var row = grdReport.Rows.Add();
                row.Style = removeLvel ? null : grdReport.Styles.Add("CHILDS");
                row[1] = chkNum;
                row[2] = !string.IsNullOrWhiteSpace(item["TicketNumber"]?.ToString()) ? item["TicketNumber"]?.ToString() : "";
                row[3] = GetAccountingName((AccountingSystemEnum)int.Parse(item["SYSTEM_CODE"]?.ToString()));
                row[4] = DateTime.Parse(item["RegDate"].ToString());
                row[5] = Util.GetNameByOperation((AccountSystemLogOperationEnum)int.Parse(item["Operation"].ToString()));
                row[6] = !string.IsNullOrWhiteSpace(item["AccountingCheckNumber"]?.ToString()) ? item["AccountingCheckNumber"]?.ToString() : "";
                row[7] = Util.GetNameByStatus((AccountSystemLogStatusEnum)int.Parse(item["Status"].ToString()));
                row[8] = !string.IsNullOrWhiteSpace(item["EMPNAME"]?.ToString()) ? item["EMPNAME"]?.ToString() : "";
                row[9] = Util.GetNumberByCurrentPrecision(item["TotalAmountPOPs"]?.ToString());
                row[10] = Util.GetNumberByCurrentPrecision(item["TotalAmountAccounting"]?.ToString());
                // Parent rows get no UserData. The selection and delete handlers rely on that to
                // ignore them.
                row.UserData = item;
                row.IsNode = true;
                if (!removeLvel)
                {
                    row.Node.Level = 1;
                }
                docNums.Add(chkNum);
            }
            // Runs the shared hide-column step before sizing. The log type handler later makes
            // every column visible again.
            PME_Common.HideColumnHandler(grdReport);
            grdReport.AutoSizeCols();
            grdReport.Redraw = true;
        }

        /// <summary>
        /// Uses the same grouping as the invoice view but keys on CUSTOMER_CODE. The parent shows
        /// the code and each child shows LASTNAME in column 1. The flag chooses house-account rows
        /// (index 1) or payments rows (index 7); both fill eight cells to match their shared column
        /// tag.
        /// </summary>
        private void DrawPaymentLog(bool isHouseAccount)
        {
            List<string> customerDistinct = new List<string>();
            grdReport.Redraw = false;
            var selecetedLogRows = isHouseAccount ? logHeaderHAPaymentRows : logHeaderPaymentRows;
            foreach (DataRow item in selecetedLogRows.OrderByDescending(o => o["CUSTOMER_CODE"]?.ToString() ?? ""))
            {
                bool removeLvel = false;
                var customerCode = item["CUSTOMER_CODE"]?.ToString() ?? "";
                if (selecetedLogRows.Count(o => string.Compare(customerCode, o["CUSTOMER_CODE"]?.ToString(), true) == 0) > 1)
                {
                    if (!customerDistinct.Contains(customerCode))
                    {
                        var parentrow = grdReport.Rows.Add();
                        parentrow.Style = grdReport.Styles["PARENT"];
                        parentrow[1] = customerCode;
                        parentrow.IsNode = true;
                        parentrow.Node.Level = 0;
                        parentrow.Node.Expanded = true;
                        removeLvel = false;
                    }
                }
                else
                {
                    removeLvel = true;
                }

                var row = grdReport.Rows.Add();
                row.Style = removeLvel ? null : grdReport.Styles.Add("CHILDS");
                // LASTNAME is read without a null check. A DBNull value becomes an empty string,
                // but a missing column throws.
                row[1] = item["LASTNAME"].ToString();
                row[2] = GetAccountingName((AccountingSystemEnum)int.Parse(item["SYSTEM_CODE"]?.ToString()));
                row[3] = DateTime.Parse(item["RegDate"].ToString());
                row[4] = Util.GetNameByOperation((AccountSystemLogOperationEnum)int.Parse(item["Operation"].ToString()));
                row[5] = !string.IsNullOrWhiteSpace(item["RefNumber"]?.ToString()) ? item["RefNumber"]?.ToString() : "";
                row[6] = Util.GetNameByStatus((AccountSystemLogStatusEnum)int.Parse(item["Status"].ToString()));
                row[7] = !string.IsNullOrWhiteSpace(item["EMPNAME"]?.ToString()) ? item["EMPNAME"]?.ToString() : "";
                row[8] = Util.GetNumberByCurrentPrecision(item["TotalAmount"]?.ToString());
                row.UserData = item;
                row.IsNode = true;
                if (!removeLvel)
                {
                    row.Node.Level = 1;
                }
                customerDistinct.Add(customerCode);
            }

            grdReport.AutoSizeCols();
            grdReport.Redraw = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// If From is later than To, From is first set to To's text so the range is a single day.
        /// The data is then always reloaded.
        /// </summary>
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }
            ProcessData(true);
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls by six rows per click. The grid limits TopRow to its valid range.
            grdReport.TopRow = grdReport.TopRow - 6;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdReport.TopRow = grdReport.TopRow + 6;
        }

        private void grdReport_Click(object sender, EventArgs e)
        {

        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            MenuUtil.SaveGridToFiles(grdReport, clsConfig.getmsg("6800").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("5952"), lbFrom.Text, lbTo.Text, false, null);
        }

        /// <summary>
        /// Row 0 is the header, and group parent rows have no UserData. Selecting either leaves
        /// grdDetail showing its previous content.
        /// </summary>
        private void grdReport_SelChange(object sender, EventArgs e)
        {

            if (grdReport.Row > 0 && grdReport.Rows.Count > grdReport.Row && grdReport.Rows[grdReport.Row].UserData != null)
            {
                var userData = (DataRow)grdReport.Rows[grdReport.Row].UserData;
                DrawDetailGrid(userData);
            }
        }

        /// <summary>
        /// Queries the messages of one log by its system code and LogID and adds one row per
        /// message. Each row is auto-sized so multi-line messages show in full.
        /// </summary>
        private void DrawDetailGrid(DataRow userData)
        {
            grdDetail.Rows.Count = 1;
            var logData = DorteRel.Repositories.ReportsRepository.REP_Audit_Accounting_Log_Msg((AccountingSystemEnum)int.Parse(userData["SYSTEM_CODE"].ToString()), userData["LogID"].ToString());

            foreach (DataRow item in logData.Rows)
            {
                var row = grdDetail.Rows.Add();
                row[0] = Util.GetNameByLogType((AccountSystemLogTypeEnum)int.Parse(item["LogType"]?.ToString()));
                row[1] = item["LogMsg"]?.ToString();
                grdDetail.AutoSizeRow(row.Index);
                row.UserData = item;
            }
        }

        /// <summary>
        /// One enum member maps to a localized message text; every other member shows its enum
        /// name.
        /// </summary>
        public static string GetAccountingName(AccountingSystemEnum accountingSystem)
        {
            if (accountingSystem == AccountingSystemEnum.SyscoNET)
            {
                return clsConfig.getmsg("6823");
            }

            return accountingSystem.ToString();
        }

        /// <summary>
        /// Changing the kind discards the previous criteria, since they belong to another dialog
        /// type. Each tag begins with "|", so splitting it gives one empty entry for column 0 plus
        /// one per data column. The invoice tag splits into 11 entries (columns 0 to 10), the
        /// payment and cash tags into 9, and the summary and service provider tags into 7. The
        /// column count is taken from that split.
        /// </summary>
        private void cboLogType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurrentFilter = null;
            btnFilter.Checked = false;
            if (cboLogType.SelectedIndex == 0)
            {
                grdReport.Tag = "|1719|6932|6448|6794|6795|6797|5033|5161|6856|6857";
            }
            else if (cboLogType.SelectedIndex == 1 || cboLogType.SelectedIndex == 7)
            {
                grdReport.Tag = "|1649|6448|6794|6795|6797|5033|5161|6857";
            }
            else if (cboLogType.SelectedIndex == 2 || cboLogType.SelectedIndex == 3 || cboLogType.SelectedIndex == 4)
            {
                grdReport.Tag = "|6448|6794|6795|5033|5161|6797|6856|6857";
            }
            else if (cboLogType.SelectedIndex == 5)
            {
                grdReport.Tag = "|6448|6794|6795|5033|5161|6797";
            }
            else if (cboLogType.SelectedIndex == 6)
            {
                grdReport.Tag = "|6448|6794|6795|5033|5161|6797";
            }
            grdReport.Cols.Count = grdReport.Tag.ToString().Split('|').Length;
            // Shows every column again, undoing any hiding from the previous kind, then redraws
            // from the cached Data without a database call.
            grdReport.Cols.OfType<Column>().ToList().ForEach(x => x.Visible = true);

            ProcessData(false);
        }

        /// <summary>
        /// Acts only on a real log row, never on the header or a group parent. Single quotes in the
        /// key values are doubled so they can sit inside the quoted SQL literals. The batch runs as
        /// one statement, and the report is then reloaded from the database.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (grdReport.Row > 0 && grdReport.Rows[grdReport.Row].UserData != null)
            {
                var userData = (DataRow)grdReport.Rows[grdReport.Row].UserData;
                var systemCode = userData["SYSTEM_CODE"].ToString().Replace("'", "''");
                var logId = userData["LogID"].ToString().Replace("'", "''");
                var deleteSQL = new System.Text.StringBuilder();
                // For operation 0, the batch first deletes the header rows of payment logs in the
                // same system whose CheckNumber matches that of the invoice log with this
                // SYSTEM_CODE and LogID.
                if (int.Parse(userData["Operation"].ToString()) == 0)
                {
                    deleteSQL.AppendLine(@"  DELETE M FROM ACT_SYS_INTEGRATION_LOG_H M");
                    deleteSQL.AppendLine(string.Format(@"  INNER JOIN ACT_SYS_INTEGRATION_LOG_INVOICE I ON I.SYSTEM_CODE = '{0}' AND I.LogID = '{1}'", systemCode, logId));
                    deleteSQL.AppendLine(@"  INNER JOIN ACT_SYS_INTEGRATION_LOG_PAYMENT P ON P.SYSTEM_CODE = M.SYSTEM_CODE AND P.CheckNumber = I.CheckNumber");
                    deleteSQL.AppendLine(@"  WHERE M.SYSTEM_CODE = P.SYSTEM_CODE AND M.LogID = P.LogID");
                }

                // This statement removes the selected log's own header row in every case.
                deleteSQL.AppendLine(string.Format(@"DELETE FROM ACT_SYS_INTEGRATION_LOG_H WHERE SYSTEM_CODE = '{0}' AND LogID = '{1}'", systemCode, logId));
                clsDBProcess.DBExec(deleteSQL.ToString());


                ProcessData(true);
            }
        }

        /// <summary>
        /// Re-filters on every keystroke from the cached data. Only the invoice (0) and payments
        /// (7) kinds read this text.
        /// </summary>
        private void txtInvNo_TextChanged(object sender, EventArgs e)
        {
            ProcessData(false);
        }

    }
}
