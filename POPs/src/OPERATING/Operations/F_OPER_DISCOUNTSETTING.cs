/*
 * Lets an operator view and set discounts for employee groups or single employees. On load a
 * background worker queries the discount-type list and the employee-group list and binds each
 * combo box on the UI thread. Binding the group combo raises its selection change, which fills
 * both grids from the database and loads the selected row's discount into the editor. The
 * rdoGroup/rdoEmployee pair picks which grid, and so which table, Save and Delete write: columns
 * of EMPLOYEE_GROUP for a group, rows of EMPLOYEE_DISCOUNT for an employee. Queries are built as
 * text, with quoted values passed through SqlText.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;


using POPs.UTIL;

using ZENMETOR.Util;

namespace POPs.OPERATING.Operations
{
    public partial class F_OPER_DISCOUNTSETTING : POSForm
    {
        /// <summary>
        /// Created anew by each LoadData call; btnClose and the grid-fill loops read it to see
        /// whether cancellation was requested.
        /// </summary>
        private BackgroundWorker bWorker;
        /// <summary>
        /// Held by the background group query and by each grid row insert, so a grid fill on the UI
        /// thread waits while the worker's group query holds it, and checks for cancellation
        /// between rows.
        /// </summary>
        private readonly object WorkerLock = new object();
        public F_OPER_DISCOUNTSETTING()
        {
            InitializeComponent();
        }

        private void F_OPER_DISCOUNTSETTING_Load(object sender, EventArgs e)
        {
            try
            {
                LoadData();
            }
            catch
            {
                throw;
            }
        }

        #region Background Loading Data and Dispose Method

        /// <summary>
        /// Runs BindDiscount then LoadEmpGroups off the UI thread, so the form stays responsive
        /// while both queries run; each result is bound back through Invoke or BeginInvoke.
        /// </summary>
        private void LoadData()
        {
            bWorker = new BackgroundWorker();
            bWorker.WorkerSupportsCancellation = true;
            bWorker.RunWorkerCompleted += BWorker_RunWorkerCompleted;
            bWorker.DoWork += BWorker_DoWork;
            bWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Disposes the worker once DoWork ends, whether it finished, failed or was cancelled.
        /// </summary>
        private void BWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (bWorker != null)
            {
                bWorker.Dispose();
            }
        }

        /// <summary>
        /// Order matters: Invoke in BindDiscount blocks until cboDiscount is bound, before the
        /// group binding can trigger GetEmpDiscount, which may set cboDiscount.SelectedValue.
        /// </summary>
        private void BWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BindDiscount();
            LoadEmpGroups();
        }


        #endregion

        /// <summary>
        /// Builds the filter list: a first row with an empty ID and the caption from message 1613,
        /// unioned with every group whose HIDE is 0.
        /// </summary>
        private void LoadEmpGroups()
        {
            lock (WorkerLock)
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("SELECT '' ID,N'" + SqlText(clsConfig.getmsg("1613")) + "' Name");
                sb.AppendLine("UNION");
                sb.AppendLine("SELECT GROUP_CODE,GROUP_NAME FROM EMPLOYEE_GROUP WHERE HIDE=0");

                DataTable groupList = new DataTable();
                clsDBProcess.DBSelect(sb.ToString(), groupList, true, true);
                if (groupList.Rows.Count > 0)
                {
                    // Binding raises SelectedIndexChanged, which refills the grids under WorkerLock,
                    // so it is posted to the UI thread without waiting while this lock is held.
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        cboEmployeeGroup.DataSource = groupList;
                        cboEmployeeGroup.DisplayMember = groupList.Columns["Name"].ColumnName;
                        cboEmployeeGroup.ValueMember = groupList.Columns["ID"].ColumnName;
                    }));
                }
            }
        }
        /// <summary>
        /// Each new filter selection clears and refills both grids, then loads the editor from the
        /// current row of the active grid; if that row is the header, its UserData is null and the
        /// editor is left unchanged.
        /// </summary>
        private void cboEmployeeGroup_SelectedIndexChanged(object sender, EventArgs e)
        {

            LoadEmployeeSettings();
            LoadGroupSettings();
            GetEmpDiscount();
        }

        /// <summary>
        /// Resets grdEmployees to its header row, then adds one row per visible employee, keeping
        /// the whole DataRow in UserData so Save, Delete and GetEmpDiscount can read EMPLOYEE_CODE
        /// and the discount columns without another query.
        /// </summary>
        private void LoadEmployeeSettings()
        {

            StringBuilder sql = new StringBuilder();
            grdEmployees.Rows.Count = 1;

            // COALESCE shows the first non-null of last name, middle initial, first name, e.g. a
            // null last name with middle initial 'J' gives 'J'; Phone falls back to MOBILE when
            // PHONE is null or empty.
            sql.AppendLine("SELECT GP.GROUP_NAME,E.EMPLOYEE_CODE,COALESCE(E.LASTNAME,E.MIDDLEINITIAL,E.FIRSTNAME) Name,CASE WHEN E.PHONE IS NULL OR E.PHONE='' THEN E.MOBILE ELSE E.PHONE END Phone,ED.DiscType,ED.Amount,ED.BASH_DC ");
            sql.AppendLine("FROM EMPLOYEE E");
            sql.AppendLine("INNER JOIN EMPLOYEE_GROUP GP ON GP.GROUP_CODE=E.GROUP_CODE");
            // LEFT JOIN keeps employees with no EMPLOYEE_DISCOUNT row; their DiscType is DBNull,
            // which GetEmpDiscount treats as no discount.
            sql.AppendLine("LEFT JOIN EMPLOYEE_DISCOUNT ED ON ED.EMPLOYEE_CODE=E.EMPLOYEE_CODE");
            sql.AppendLine("WHERE E.HIDE=0");
            // An empty ID (the first row of the filter list) or a non-string SelectedValue, such
            // as the row item seen while the combo's binding is still being set up, adds no group
            // filter.
            if (cboEmployeeGroup.SelectedValue != null && cboEmployeeGroup.SelectedValue.GetType() == typeof(string) && cboEmployeeGroup.SelectedValue.ToString() != "")
            {
                sql.AppendLine("AND E.GROUP_CODE='" + SqlText(cboEmployeeGroup.SelectedValue.ToString()) + "'");
            }
            DataTable dtb1 = new DataTable();
            clsDBProcess.DBSelect(sql.ToString(), dtb1, true, true);
            if (dtb1.Rows.Count > 0)
            {
                for (int row = 0; row < dtb1.Rows.Count; row++)
                {
                    lock (WorkerLock)
                    {
                        // Stops filling once close has requested cancellation, leaving the grid
                        // partly filled.
                        if (bWorker != null && bWorker.CancellationPending)
                        {
                            break;
                        }

                        Row dr = grdEmployees.Rows.Add();


                        // Columns are addressed by position, so grid columns 0 to 2 must hold
                        // group, name and phone in that order.
                        dr[0] = dtb1.Rows[row]["GROUP_NAME"].ToString();
                        dr[1] = dtb1.Rows[row]["Name"].ToString();
                        dr[2] = dtb1.Rows[row]["Phone"].ToString();
                        dr.UserData = dtb1.Rows[row];

                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as LoadEmployeeSettings, but the discount columns live directly on
        /// EMPLOYEE_GROUP, so no join is needed.
        /// </summary>
        private void LoadGroupSettings()
        {

            StringBuilder sql = new StringBuilder();
            grdGroups.Rows.Count = 1;

            sql.AppendLine("SELECT GROUP_CODE,GROUP_NAME,DiscType,Amount,BASH_DC FROM EMPLOYEE_GROUP WHERE HIDE=0");

            if (cboEmployeeGroup.SelectedValue != null && cboEmployeeGroup.SelectedValue.GetType() == typeof(string) && cboEmployeeGroup.SelectedValue.ToString() != "")
            {
                sql.AppendLine("AND GROUP_CODE='" + SqlText(cboEmployeeGroup.SelectedValue.ToString()) + "'");
            }
            DataTable dtb1 = new DataTable();
            clsDBProcess.DBSelect(sql.ToString(), dtb1, true, true);
            if (dtb1.Rows.Count > 0)
            {
                for (int row = 0; row < dtb1.Rows.Count; row++)
                {
                    lock (WorkerLock)
                    {
                        if (bWorker != null && bWorker.CancellationPending)
                        {
                            break;
                        }

                        Row dr = grdGroups.Rows.Add();


                        // "JobGroup" must be a column name in grdGroups, or this indexer fails.
                        dr["JobGroup"] = dtb1.Rows[row]["GROUP_NAME"].ToString();
                        dr.UserData = dtb1.Rows[row];

                    }
                }
            }
        }


        /// <summary>
        /// A negative Row means no row is selected, which rdoFilterBy_CheckedChanged sets for the
        /// hidden grid.
        /// </summary>
        private void grdEmployees_Click(object sender, EventArgs e)
        {
            if (grdEmployees.Row < 0)
            {
                return;
            }
            GetEmpDiscount();
        }

        /// <summary>
        /// Only requests cancellation; the grid-fill loops check it between rows, and the form
        /// closes without waiting for the worker.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (bWorker != null && bWorker.IsBusy)
            {
                bWorker.CancelAsync();
            }
            this.Close();
        }

        /// <summary>
        /// Lists discount types from BAS_D under header code 'DC', headed by a row with ID '0' and
        /// the caption from message 6501; codes 998 and 999 are left out, and 998 is what Save
        /// stores for a manual percentage.
        /// </summary>
        private void BindDiscount()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT '0' ID,N'" + SqlText(clsConfig.getmsg("6501")) + "' Name");
            sql.AppendLine("UNION");
            sql.AppendLine("SELECT BASD_CODE DisCode,NAME");
            sql.AppendLine("FROM BAS_D");
            sql.AppendLine("WHERE BASH_CODE = 'DC' AND BASD_CODE <> 999 AND BASD_CODE <> 998 AND HIDE=0");

            DataTable DiscountList = new DataTable();
            clsDBProcess.DBSelect(sql.ToString(), DiscountList, true, true);

            Invoke(new MethodInvoker(() =>
            {
                this.cboDiscount.DataSource = DiscountList;
                this.cboDiscount.DisplayMember = DiscountList.Columns["Name"].ColumnName;
                this.cboDiscount.ValueMember = DiscountList.Columns["ID"].ColumnName;
            }));
        }

        /// <summary>
        /// Turns the editor into three SQL fragments: rdoManual gives DiscType 0 with the typed
        /// amount and BASH_DC NULL; rdoManualPercentage gives 2 with the amount and BASH_DC '998';
        /// otherwise 1 with Amount NULL and the selected discount code. For an amount str2float
        /// reads as 10 under rdoManual, the fragments are 0, '10' and NULL.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                string DiscType = "";
                string Amount = "";
                string BashCode = "";

                if (rdoManual.Checked)
                {
                    DiscType = "0";
                    Amount = "'" + txtDiscount.Text.str2float().ToString() + "'";
                    BashCode = "NULL";
                }
                else if (rdoManualPercentage.Checked)
                {
                    DiscType = "2";//998
                    Amount = "'" + txtDiscount.Text.str2float().ToString() + "'";
                    BashCode = "'" + "998" + "'";

                }
                else
                {
                    DiscType = "1";
                    Amount = "NULL";
                    BashCode = "'" + SqlText(cboDiscount.SelectedValue.ToString()) + "'";
                }


                // Updates the selected group's row in place, stamping the current employee number
                // and the server time.
                if (rdoGroup.Checked && grdGroups.Rows.Count > 1)
                {
                    grdGroups.Focus();

                    StringBuilder sql = new StringBuilder();
                    string empGroupCode = ((DataRow)grdGroups.Rows[grdGroups.Row].UserData)["GROUP_CODE"].ToString();


                    sql.AppendLine("UPDATE EMPLOYEE_GROUP");
                    sql.AppendLine("SET DiscType = " + DiscType);
                    sql.AppendLine(",Amount = " + Amount);
                    sql.AppendLine(",BASH_DC = " + BashCode);
                    sql.AppendLine(",REG_EMPCODE = '" + clsUtil.getempno() + "'");
                    sql.AppendLine(",REG_DATE = GETDATE()");
                    sql.AppendLine("WHERE GROUP_CODE = '" + SqlText(empGroupCode) + "'");

                    clsDBProcess.DBExec(sql.ToString(), true, false);
                    PME_Common.ShowSaveSucessfulDialog();
                    LoadGroupSettings();
                }

                // Row > 0 skips the header row, which has no UserData.
                if (rdoEmployee.Checked && grdEmployees.Rows.Count > 1 && grdEmployees.Row > 0)
                {
                    grdEmployees.Focus();
                    StringBuilder sql = new StringBuilder();
                    string empCode = ((DataRow)grdEmployees.Rows[grdEmployees.Row].UserData)["EMPLOYEE_CODE"].ToString();
                    // Any existing discount row for this employee is removed before the insert, so
                    // the new values take its place.
                    sql.AppendLine("DELETE FROM EMPLOYEE_DISCOUNT WHERE EMPLOYEE_CODE='" + SqlText(empCode) + "'");
                    clsDBProcess.DBExec(sql.ToString(), true, false);
                    sql.AppendLine("INSERT INTO EMPLOYEE_DISCOUNT(EMPLOYEE_CODE,DiscType,Amount,BASH_DC,REG_EMPCODE,REG_DATE)");
                    sql.AppendLine("VALUES ('" + SqlText(empCode) + "'");
                    sql.AppendLine("," + DiscType);
                    sql.AppendLine("," + Amount);
                    sql.AppendLine("," + BashCode);
                    sql.AppendLine(",'" + clsUtil.getempno() + "'");
                    sql.AppendLine(",GETDATE())");

                    clsDBProcess.DBExec(sql.ToString(), true, false);
                    PME_Common.ShowSaveSucessfulDialog();
                    // Reloads the grid so its UserData rows carry the saved values.
                    LoadEmployeeSettings();
                }
            }
            catch (Exception ex)
            {
                PME_Common.ShowSaveFailedDialog();
                clsUtil.L4NLogger.AppendLog("Error in Saving Discount Settings", Log4NetLogger.LogType.Error, ex);
            }
        }

        /// <summary>
        /// Wired to rdoManual and rdoType; checking rdoManualPercentage unchecks one of them, which
        /// raises this handler, so all three states are handled here. txtDiscount and cboDiscount
        /// share one position, so each branch shows one and hides the other.
        /// </summary>
        private void rdoType_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoManual.Checked)
            {
                txtDiscount.Visible = true;
                cboDiscount.Visible = false;
            }
            if (rdoManualPercentage.Checked)
            {
                txtDiscount.Visible = true;
                cboDiscount.Visible = false;
            }
            if (rdoType.Checked)
            {
                cboDiscount.Visible = true;
                txtDiscount.Visible = false;
            }
        }

        /// <summary>
        /// Reads the DataRow behind the current row of the active grid and sets the radio buttons
        /// and inputs to match DiscType; setting a radio raises rdoType_CheckedChanged, which
        /// switches the visible input. A DBNull or unknown type resets the amount to 0 and the
        /// combo to its first item, the '0' row.
        /// </summary>
        private void GetEmpDiscount()
        {

            DataRow empRow = rdoGroup.Checked ?
                (DataRow)grdGroups.Rows[grdGroups.Row].UserData :
                (DataRow)grdEmployees.Rows[grdEmployees.Row].UserData;

            // The header row has no UserData, so empRow is null there and nothing changes.
            if (empRow != null)
            {
                if (empRow["DiscType"]?.ToString() == "0")
                {
                    rdoManual.Checked = true;
                    // The stored amount is reparsed and formatted with PME_Common.PriceFormat for
                    // display.
                    txtDiscount.Text = empRow["Amount"].ToString().str2float().ToString(PME_Common.PriceFormat);
                }
                else if (empRow["DiscType"]?.ToString() == "2")
                {
                    rdoManualPercentage.Checked = true;
                    txtDiscount.Text = empRow["Amount"].ToString().str2float().ToString(PME_Common.PriceFormat);
                }
                else if (empRow["DiscType"]?.ToString() == "1")
                {
                    rdoType.Checked = true;
                    // Selects by value, matched against the ID column of cboDiscount's list.
                    cboDiscount.SelectedValue = empRow["BASH_DC"]?.ToString();
                }
                else
                {
                    txtDiscount.Text = "0";
                    if (cboDiscount.Items.Count > 0)
                        cboDiscount.SelectedIndex = 0;
                }
            }

        }

        /// <summary>
        /// Opens the on-screen keyboard for typing an amount on a touch screen.
        /// </summary>
        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Tablet);
        }

        /// <summary>
        /// Both grids sit at the same spot, so only the chosen one is shown; it is moved to row 0,
        /// the header, and the hidden one to -1, so no data row stays selected after a switch.
        /// </summary>
        private void rdoFilterBy_CheckedChanged(object sender, EventArgs e)
        {
            grdGroups.Visible = rdoGroup.Checked;
            grdEmployees.Visible = rdoEmployee.Checked;
            grdGroups.Row = rdoGroup.Checked ? 0 : -1;
            grdEmployees.Row = rdoEmployee.Checked ? 0 : -1;
        }

        private void grdGroups_Click(object sender, EventArgs e)
        {
            if (grdGroups.Row < 0)
            {
                return;
            }
            GetEmpDiscount();
        }

        /// <summary>
        /// Mirrors Save: a group has its three discount columns set to NULL, an employee has its
        /// EMPLOYEE_DISCOUNT row deleted; the grid is reloaded and the editor refreshed from the
        /// row now selected.
        /// </summary>
        private void btnDelete_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (rdoGroup.Checked && grdGroups.Rows.Count > 1)
                {
                    grdGroups.Focus();
                    StringBuilder sql = new StringBuilder();
                    string empGroupCode = ((DataRow)grdGroups.Rows[grdGroups.Row].UserData)["GROUP_CODE"].ToString();
                    sql.AppendLine("UPDATE EMPLOYEE_GROUP");
                    sql.AppendLine("SET DiscType = NULL");
                    sql.AppendLine(",Amount = NULL");
                    sql.AppendLine(",BASH_DC = NULL");
                    sql.AppendLine(",REG_EMPCODE = '" + clsUtil.getempno() + "'");
                    sql.AppendLine(",REG_DATE = GETDATE()");
                    sql.AppendLine("WHERE GROUP_CODE = '" + SqlText(empGroupCode) + "'");

                    clsDBProcess.DBExec(sql.ToString(), true, false);
                    PME_Common.ShowDeleteSuccessDialog();
                    LoadGroupSettings();
                }
                if (rdoEmployee.Checked && grdEmployees.Rows.Count > 1)
                {
                    grdEmployees.Focus();
                    StringBuilder sql = new StringBuilder();
                    string empCode = ((DataRow)grdEmployees.Rows[grdEmployees.Row].UserData)["EMPLOYEE_CODE"].ToString();
                    sql.AppendLine("DELETE FROM EMPLOYEE_DISCOUNT WHERE EMPLOYEE_CODE='" + SqlText(empCode) + "'");

                    clsDBProcess.DBExec(sql.ToString(), true, false);
                    PME_Common.ShowDeleteSuccessDialog();
                    LoadEmployeeSettings();
                }
                GetEmpDiscount();
            }
            catch (Exception ex)
            {
                // Delete failures show the save-failed dialog and are logged with the same message
                // as Save.
                PME_Common.ShowSaveFailedDialog();
                clsUtil.L4NLogger.AppendLog("Error in Saving Discount Settings", Log4NetLogger.LogType.Error, ex);
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. it's
        /// becomes it''s; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
