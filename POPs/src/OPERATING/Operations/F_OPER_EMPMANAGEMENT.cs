/*
 * Lets staff list, filter, create, edit, soft-delete, import and export employee records for a
 * point-of-sale database. On load the form fills its lookup combos from BAS_D, EMPLOYEE_GROUP and
 * the rule enum, then loads the grid from EMPLOYEE joined to its security, pay and group rows.
 * Each grid row carries its source DataRow in UserData; clicking a row copies that row into the
 * input panels. The grid's Row value decides what Save does: -1 means insert a new employee, and a
 * selected row means update it. Save, Delete and the Excel import each build one SQL batch and
 * send it through the "COMMON" DBManager.
 */
using System;
using System.Data;
using System.Windows.Forms;

using ZENMETOR.Util;
using Models.Enum;
using POPs.UTIL;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using POPs.OPERATING.Settings.UserControls;
using System.Linq;

namespace POPs.OPERATING.Operations
{
    public partial class F_OPER_EMPMANAGEMENT : POSForm
    {
        public F_OPER_EMPMANAGEMENT()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the result of the most recent save or delete attempt, so the close handler and the
        /// button handlers can read the same outcome.
        /// </summary>
        private bool mSuccess = false;      //Save Success Flag
        /// <summary>
        /// Gates the extra SECURITY-table delete in UpdateEmployee. grdList_Click resets it to
        /// false each time an employee is loaded.
        /// </summary>
        private bool mNeedClean = false;

        /// <summary>
        /// Code of the employee currently loaded into the inputs, or empty while entering a new
        /// one. HasPassword and FN_EMP_SEL pass it so the employee's own password and card are not
        /// counted as duplicates.
        /// </summary>
        private string mEmployeeCode = string.Empty;  //Employee Code Before Update

        /// <summary>
        /// Keeps parser state between card-number text changes. It is cleared after each successful
        /// Track 2 parse.
        /// </summary>
        private CardParser mCardParser = new CardParser();

        /// <summary>
        /// Refreshed from OperationsUtil.GetControl(this) after every bind, load, save and delete,
        /// so it always reflects the form as it was last loaded or saved.
        /// </summary>
        List<string> mCurrentList;

        int securityIndex = -1;
        #region Event

        /// <summary>
        /// Loads the form in a fixed order. The POS drop-down must exist before any list load,
        /// because LoadEmployeeList ends in InitEmployeeInfo, which casts
        /// cboPosList.DropDownControl and calls SetDefault on it.
        /// </summary>
        private void F_OPER_EMPMANAGEMENT_Load(object sender, EventArgs e)
        {
            try
            {
                // In ADMIN mode only the required fields stay visible. pnlRequired moves up to
                // y=66, where pnlDetails normally starts, so no empty gap is left on the Info tab.
                if (PME_Common.CurrentMode == ModeTypeEnum.ADMIN)
                {
                    pnlDetails.Visible = false;
                    pnlRequired.Location = new System.Drawing.Point(0, 66);
                    pnlAccessDetails.Visible = false;
                }

                // Creates the POS selector control; the designer leaves cboPosList.DropDownControl
                // null.
                loadPOSComboBox();
                LoadEmployeeGroup();
                LoadEmployeeRules();
                LoadNewGroup();
                LoadSecurityList();
                LoadLanguageList();

                // Only administrators see the Excel import and export buttons; the template button
                // stays visible for everyone.
                if (!ZENMETOR.Util.clsUtil.IsAdministrator())
                {
                    btnImport.Visible = false;
                    btnExport.Visible = false;
                }

                // If no group row was bound, there is no filter value, so the grid stays empty.
                if (cboEmployeeGroup.SelectedValue == null)
                {
                    return;
                }

                // The first group row has an empty GROUP_CODE, so the initial list normally covers
                // every group.
                string filterCode = cboEmployeeGroup.SelectedValue.ToString();

                LoadEmployeeList(filterCode);
            }
            catch
            {
                // Rethrows unchanged, so load failures, such as the empty-message exceptions from
                // the language or security loaders, reach the caller of the form.
                throw;
            }
        }

        /// <summary>
        /// Fills cboRule with every EmpRulesEnum value and its message text, keyed by the enum's
        /// int value.
        /// </summary>
        private void LoadEmployeeRules()
        {
            var employeeRuleTypeValues = Enum.GetValues(typeof(EmpRulesEnum));
            Dictionary<int, string> employeeRules = new Dictionary<int, string>();
            foreach (EmpRulesEnum employeeRuleType in employeeRuleTypeValues)
            {
                string employeeRuleTypeDescription = ZENMETOR.Util.clsConfig.getmsg(employeeRuleType);
                // In ADMIN mode the CASH and SALESREPORT rules are left out; in every other mode
                // all rules are offered.
                if(PME_Common.CurrentMode != ModeTypeEnum.ADMIN || (employeeRuleType != EmpRulesEnum.CASH && employeeRuleType != EmpRulesEnum.SALESREPORT))
                {
                    employeeRules.Add((int)employeeRuleType, employeeRuleTypeDescription);
                }
            }
            // Binding a Dictionary yields KeyValuePair items, so "Value" is the text shown and
            // "Key" is the int that later code casts back with (int)cboRule.SelectedValue.
            cboRule.DataSource = new System.Windows.Forms.BindingSource(employeeRules, null);
            cboRule.DisplayMember = "Value";
            cboRule.ValueMember = "Key";
        }

        /// <summary>
        /// Loads the employee-language choices from BAS_D entries under header 'LG'. NAME2 is shown
        /// and FILED1 is stored as EMPLOYEE.LANGUAGE.
        /// </summary>
        private void LoadLanguageList()
        {
            StringBuilder sbQuery = new StringBuilder();

            sbQuery.AppendLine("SELECT NAME2, FILED1");
            // IDX orders the list: codes 100, 101 and 102 get 0, 112 gets 1 and all others 2, so
            // those entries come first. Code 110 is excluded by the WHERE clause.
            sbQuery.AppendLine("     , CASE WHEN BASD_CODE IN ('100', '101', '102') THEN 0");
            sbQuery.AppendLine("     \t\tWHEN BASD_CODE = '112' THEN 1\t ELSE 2");
            sbQuery.AppendLine("       END AS IDX");
            sbQuery.AppendLine("FROM BAS_D");
            sbQuery.AppendLine("WHERE BASH_CODE = 'LG' AND BASD_CODE <> '110'");
            sbQuery.AppendLine("ORDER BY IDX");

            DataTable dtResult = new DataTable();
            DBManager dbManager = cGlobal.GetDBManager("COMMON");

            if (dbManager.SelectQuery(sbQuery.ToString(), dtResult))
            {
                cboLanguage.DataSource = dtResult;
                cboLanguage.DisplayMember = "NAME2";
                cboLanguage.ValueMember = "FILED1";
            }
            else
            {
                // A failed query aborts form loading; the empty message adds no text of its own.
                throw new Exception("");
            }
        }

        /// <summary>
        /// Fills the group filter combo. A synthetic first row with an empty GROUP_CODE stands for
        /// "no group filter", followed by every group that is not hidden.
        /// </summary>
        private void LoadEmployeeGroup()
        {
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT '' AS GROUP_CODE , @group_name AS GROUP_NAME"); //전체
            sbQuery.AppendLine("UNION ALL ");
            sbQuery.AppendLine("SELECT E.GROUP_CODE");
            sbQuery.AppendLine("     , E.GROUP_NAME");
            sbQuery.AppendLine("  FROM EMPLOYEE_GROUP E");
            sbQuery.AppendLine(" WHERE E.HIDE = 0");
            sbQuery.AppendLine(" ORDER BY GROUP_NAME ");

            SqlCommand cmd = new SqlCommand();
            // The second AddWithValue argument is only a placeholder; the .Value assignment
            // replaces it, and the parameter type is then inferred from that string. The leading
            // space makes the synthetic row sort ahead of group names that start with a letter or
            // digit under ORDER BY GROUP_NAME.
            cmd.Parameters.AddWithValue("@group_name", SqlDbType.NVarChar).Value = $" {clsConfig.getmsg("1613")}";
            cmd.CommandText = sbQuery.ToString();

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            DataTable dtResult = new DataTable();
            if (dbManager.SelectQuery(cmd, dtResult))
            {
                BindEmployeeGroup(dtResult);
                // Runs only when the query succeeds; on failure the combo keeps whatever it had,
                // which is nothing on first load.
                mCurrentList = OperationsUtil.GetControl(this);
            }
        }

        /// <summary>
        /// Fills cboNewGroup, the group actually saved with the employee. Unlike the filter combo
        /// it has no empty row, so ValidCheck rejects a save until a real group is chosen.
        /// </summary>
        private void LoadNewGroup()
        {
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT E.GROUP_CODE");
            sbQuery.AppendLine("     , E.GROUP_NAME");
            sbQuery.AppendLine("  FROM EMPLOYEE_GROUP E");
            sbQuery.AppendLine(" WHERE E.HIDE = 0");
            // A group whose name equals the message-1613 text is listed first; all others follow
            // alphabetically.
            sbQuery.AppendLine(" ORDER BY CASE WHEN GROUP_NAME = @all_name THEN 1 ELSE 2 END, E.GROUP_NAME ");

            SqlCommand cmd = new SqlCommand();
            // Falls back to an empty string when the message lookup returns null, so the parameter
            // always has a value.
            cmd.Parameters.AddWithValue("@all_name", clsConfig.getmsg("1613") ?? string.Empty);
            cmd.CommandText = sbQuery.ToString();

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            DataTable dtResult = new DataTable();
            if (dbManager.SelectQuery(cmd, dtResult))
            {
                BindNewGroup(dtResult);
                mCurrentList = OperationsUtil.GetControl(this);
            }
        }

        /// <summary>
        /// Loads security levels from BAS_D header 'SC'. Each CODE concatenates header and detail
        /// code, for example 'SC' and 101 give 'SC101', which is the form stored in
        /// EMPLOYEE_SECURITY.BASH_SC.
        /// </summary>
        private void LoadSecurityList()
        {
            StringBuilder sbQuery = new StringBuilder();
            // STR pads the number to a fixed width; RTRIM(LTRIM()) strips that padding so the code
            // has no embedded spaces.
            sbQuery.AppendLine("SELECT BASH_CODE + RTRIM(LTRIM(STR(BASD_CODE))) AS CODE ,NAME");
            sbQuery.AppendLine("  FROM BAS_D ");
            sbQuery.AppendLine(" WHERE HIDE = '0' ");
            sbQuery.AppendLine("   AND BASH_CODE = 'SC'");
            // Detail code 101 sorts first; the rest follow by name.
            sbQuery.AppendLine(" ORDER BY CASE WHEN BASD_CODE = '101' THEN 1 ELSE 2 END, NAME");

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            DataTable dtResult = new DataTable();
            if (dbManager.SelectQuery(sbQuery.ToString(), dtResult))
            {
                BindSecurityList(dtResult);
                mCurrentList = OperationsUtil.GetControl(this);
            }
            else
            {
                // A failed query stops form loading, the same way LoadLanguageList does.
                throw new Exception("");
            }
        }

        /// <summary>
        /// Sets ValueMember after DataSource, so SelectedValue yields the CODE string such as
        /// 'SC101'.
        /// </summary>
        private void BindSecurityList(DataTable dtResult)
        {
            cboSecurity.DataSource = dtResult;
            cboSecurity.ValueMember = "CODE";
            cboSecurity.DisplayMember = "NAME";
        }

        /// <summary>
        /// GROUP_CODE is the value that LoadEmployeeList filters on; the empty code selects all
        /// groups.
        /// </summary>
        private void BindEmployeeGroup(DataTable dtResult)
        {
            cboEmployeeGroup.DataSource = dtResult;
            cboEmployeeGroup.ValueMember = "GROUP_CODE";
            cboEmployeeGroup.DisplayMember = "GROUP_NAME";
        }

        private void BindNewGroup(DataTable dtResult)
        {
            cboNewGroup.DataSource = dtResult;
            cboNewGroup.ValueMember = "GROUP_CODE";
            cboNewGroup.DisplayMember = "GROUP_NAME";
        }

        /// <summary>
        /// Reloads the grid. The argument is compared with EMP.GROUP_CODE; an empty string lists
        /// every group. The "show all" check box and the name box add optional filters.
        /// </summary>
        private void LoadEmployeeList(string selectedEmployeeCode)
        {
            try
            {
                StringBuilder sbQuery = new StringBuilder();
                SqlCommand cmd = new SqlCommand();
                // The display name comes from the database function dbo.F_GETEMPNAME, and the name
                // filter below searches the same expression.
                sbQuery.AppendLine("SELECT dbo.F_GETEMPNAME(EMP.EMPLOYEE_CODE) AS NAME");
                sbQuery.AppendLine("     , EMP.EMPLOYEE_CODE");
                sbQuery.AppendLine("     , EMP.LASTNAME");
                sbQuery.AppendLine("     , EMP.MIDDLEINITIAL");
                sbQuery.AppendLine("     , EMP.FIRSTNAME");
                sbQuery.AppendLine("     , EMP.HIDE");
                sbQuery.AppendLine("     , EMP.GROUP_CODE");
                sbQuery.AppendLine("     , EMP.PHONE");
                sbQuery.AppendLine("     , EMP.MOBILE");
                sbQuery.AppendLine("     , EMP.ZIP_CODE");
                sbQuery.AppendLine("     , EMP.ADDRESS1");
                sbQuery.AppendLine("     , EMP.ADDRESS2");
                sbQuery.AppendLine("     , EMP.EMPLOYEE_CARD");
                sbQuery.AppendLine("     , EMP.TITLE_LANG");
                sbQuery.AppendLine("     , EMP.MENU_LANG");
                sbQuery.AppendLine("     , EMP.OPTION1");
                sbQuery.AppendLine("     , EMP.OPTION2");
                sbQuery.AppendLine("     , EMP.OPTION3");
                sbQuery.AppendLine("     , EMP.NOTE");
                sbQuery.AppendLine("     , SEC.BASH_SC");
                sbQuery.AppendLine("     , SEC.LOGINID");
                sbQuery.AppendLine("     , SEC.LOGINPW");
                sbQuery.AppendLine("     , SEC.DINEIN");
                sbQuery.AppendLine("     , SEC.TAKEOUT");
                sbQuery.AppendLine("     , SEC.DRIVETHRU");
                sbQuery.AppendLine("     , SEC.DELIVERY");
                sbQuery.AppendLine("     , PAY.START_DATE");
                sbQuery.AppendLine("     , PAY.END_DATE");
                sbQuery.AppendLine("     , PAY.PAYTYPE");
                sbQuery.AppendLine("     , PAY.PAYRATE");
                sbQuery.AppendLine("     , PAY.PAYTYPE_HOLIDAY");
                sbQuery.AppendLine("     , PAY.TAX_CODE");
                sbQuery.AppendLine("     , SEC.DALLAS ");
                sbQuery.AppendLine("     , EMP.EMP_PICTURE ");
                sbQuery.AppendLine("     , EMP.LANGUAGE, EMP.EmpRule, EMP.Commission, EMP.CommissionTarget ");
                sbQuery.AppendLine("     , GR.GROUP_NAME ");
                sbQuery.AppendLine("     , EMP.MenuLanguage ");
                sbQuery.AppendLine("     , EMP.IsAdministrator ");
                sbQuery.AppendLine("  FROM EMPLOYEE EMP ");
                sbQuery.AppendLine("  LEFT OUTER JOIN EMPLOYEE_SECURITY SEC ");
                sbQuery.AppendLine("    ON EMP.EMPLOYEE_CODE = SEC.EMPLOYEE_CODE ");
                sbQuery.AppendLine("  LEFT OUTER JOIN EMPLOYEE_PAY PAY ");
                sbQuery.AppendLine("    ON EMP.EMPLOYEE_CODE = PAY.EMPLOYEE_CODE ");
                sbQuery.AppendLine("  LEFT OUTER JOIN EMPLOYEE_GROUP GR\t");
                sbQuery.AppendLine("  \tON EMP.GROUP_CODE = GR.GROUP_CODE ");
                // These three fixed employee codes are always left out of the list. InsertEmployee
                // and InsertExec skip the same codes when computing the next code.
                sbQuery.AppendLine("  WHERE 1 = 1 AND EMP.EMPLOYEE_CODE <> 999999 AND EMP.EMPLOYEE_CODE <> 999998 AND EMP.EMPLOYEE_CODE <> 999997");

                // Empty means the "all groups" row is selected, so no group condition is added.
                if (selectedEmployeeCode != string.Empty)
                {
                    sbQuery.AppendLine("  AND EMP.GROUP_CODE = @group_code");
                    cmd.Parameters.AddWithValue("@group_code", (object)selectedEmployeeCode ?? DBNull.Value);
                }

                // Unless "Show All List" is checked, hidden (soft-deleted) employees are not
                // listed.
                if (!chkShowAllList.Checked)
                {
                    sbQuery.AppendLine("   AND EMP.HIDE = 0");
                }

                if (!string.IsNullOrWhiteSpace(txtName.Text))
                {
                    // Prefix match: typing "Sm" matches names that start with "Sm". The trimmed
                    // text is passed as a parameter.
                    sbQuery.AppendLine("  AND dbo.F_GETEMPNAME(EMP.EMPLOYEE_CODE) LIKE @name + '%'");
                    cmd.Parameters.AddWithValue("@name", txtName.Text.Trim());
                }

                sbQuery.AppendLine(" ORDER BY GR.GROUP_NAME, EMP.LASTNAME, EMP.FIRSTNAME ");
                cmd.CommandText = sbQuery.ToString();

                DBManager dbManager = cGlobal.GetDBManager("COMMON");
                DataTable dtResult = new DataTable();
                // The boolean result is not checked; on failure dtResult stays empty and the grid
                // is redrawn with no rows.
                dbManager.SelectQuery(cmd, dtResult);

                // Redrawing also clears the input panel, so any selection or unsaved edit is
                // discarded on every reload.
                DrawmployeeInfo(dtResult);
            }
            catch (Exception ex)
            {
                // Errors are logged and reported to the user, then swallowed, so callers continue
                // with whatever the grid already showed.
                clsUtil.L4NLogger.AppendLog("Error Loading Employee List in Employee Management Form", Log4NetLogger.LogType.Error, ex);

                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("5638"), true))
                {
                    f.ShowDialog();
                    return;
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid from the query result. Row 0 is the fixed header and data rows start
        /// at index 1, which ValidDelete relies on.
        /// </summary>
        private void DrawmployeeInfo(DataTable dtResult)
        {
            // Clears the inputs first and sets grdList.Row to -1, so no stale selection survives a
            // reload.
            InitEmployeeInfo();
            // Keeps only the header row before adding data rows.
            grdList.Rows.Count = 1;

            foreach (DataRow dr in dtResult.Rows)
            {
                C1.Win.C1FlexGrid.Row row = grdList.Rows.Add();
                // Hidden employees, listed only in show-all mode, are drawn in OrangeRed.
                if (dr["HIDE"].ToString() == "1")
                {
                    row.StyleNew.ForeColor = System.Drawing.Color.OrangeRed;
                }
                else
                {
                    row.StyleNew.ForeColor = System.Drawing.Color.Black;
                }
                // Column order matches the grid's designer Tag: group, name, phone, mobile.
                row[0] = dr["GROUP_NAME"].ToString();
                row[1] = dr["NAME"].ToString();

                row[2] = dr["PHONE"].ToString();
                row[3] = dr["MOBILE"].ToString();

                // Stores the full query row. grdList_Click, ValidDelete, DeleteEmployee and
                // UpdateEmployee read their fields from it.
                row.UserData = dr;
            }
        }

        /// <summary>
        /// Clear Input Area
        /// </summary>
        private void InitEmployeeInfo()
        {
            // Empties every input so the panel is ready for a new employee.
            this.txtLastName.Text = string.Empty;
            this.txtMiddleName.Text = string.Empty;
            this.txtFirstName.Text = string.Empty;

            this.txtPhoneNumber.Text = string.Empty;
            this.txtMobile.Text = string.Empty;

            this.txtCardNo.Text = string.Empty;

            this.txtPassword.Text = string.Empty;
            // Clearing the code means HasPassword and FN_EMP_SEL exclude no one when they check
            // for duplicates.
            this.mEmployeeCode = string.Empty;

            this.chkNotUse.Visible = false;
            this.chkNotUse.Checked = false;

            // The handler is detached while the value is set, so cboSecurity_SelectedIndexChanged
            // does not run. An empty value matches no bound CODE, which leaves no security level
            // selected until the user picks one.
            this.cboSecurity.SelectedIndexChanged -= this.cboSecurity_SelectedIndexChanged;
            this.cboSecurity.SelectedValue = "";
            this.cboSecurity.SelectedIndexChanged += this.cboSecurity_SelectedIndexChanged;

            // With the "all groups" filter the target group is cleared and the user must choose
            // one. With a specific filter, new employees are fixed to that group and the combo is
            // locked.
            if (cboEmployeeGroup.SelectedValue.ToString() == string.Empty) //전체
            {
                cboNewGroup.SelectedValue = "";
            }
            else
            {
                this.cboNewGroup.SelectedValue = cboEmployeeGroup.SelectedValue;

                this.cboNewGroup.Enabled = false;
            }

            // New employees default to the USAGE rule, zero commission ("0.000" through the "f3"
            // format), primary menu language and the POS selector's default state.
            cboRule.SelectedValue = (int)EmpRulesEnum.USAGE;
            txtCommission.Text = 0.ToString("f3");
            rdoPrimary.Checked = true;
            rdoSecondary.Checked = false;

            ((SelectPOSMachineWithPassword)cboPosList.DropDownControl).SetDefault();

            // -1 is the marker that makes LocalSaveProcess insert rather than update.
            this.grdList.Row = -1;
        }

        /// <summary>
        /// Closing with required fields missing (ValidCheck(false) fails silently) closes at once
        /// with Cancel. Otherwise the user is asked whether to save first, and the same admin and
        /// password checks as Save apply.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (!this.ValidCheck(false))
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }

            using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
            {

                if (msg.ShowDialog() == DialogResult.OK)
                {
                    // Only a user who is an administrator may save an employee with the
                    // Administrator flag set. The form stays open when the check fails.
                    if (chkAdmin.Checked && !ZENMETOR.Util.clsUtil.IsAdministrator())
                    {
                        using (F_BAS_MESSAGE message = new F_BAS_MESSAGE("", clsConfig.getmsg("7050")))
                        {
                            message.ShowDialog();
                            return;
                        }
                    }

                    // Blocks the save when the login password or any assigned POS password is
                    // already used by another employee.
                    if (HasPassword(txtPassword.Text.Trim()))
                    {
                        using (F_BAS_MESSAGE message = new F_BAS_MESSAGE("", clsConfig.getmsg("5704")))
                        {
                            message.ShowDialog();
                            return;
                        }
                    }

                    // A successful save closes the form with OK. A failure shows an error and
                    // keeps the form open so the input is not lost.
                    this.mSuccess = this.LocalSaveProcess();

                    if (this.mSuccess)
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                        return;
                    }

                    using (F_BAS_MESSAGE message = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                    {
                        message.ShowDialog();
                        return;
                    }

                }
                else
                {
                    // Declining the prompt closes without saving.
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    return;
                }
            }
        }

        /// <summary>
        /// Clears the inputs and sets grdList.Row to -1, so the next Save inserts a new employee.
        /// </summary>
        private void btnNew_MouseClick(object sender, MouseEventArgs e)
        {
            InitEmployeeInfo();
        }

        private void btnDelete_MouseClick(object sender, MouseEventArgs e)
        {
            // -1 means nothing is selected, for example right after New or a reload.
            if (this.grdList.Row < 0)
            {
                return;
            }

            // Refuses the delete while the employee's staff bank is still open; ValidDelete shows
            // the message itself.
            if (!ValidDelete(true))
            {
                return;
            }
            using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("", clsConfig.getmsg("1865"), MsgBtn.OKNO))
            {
                if (msg.ShowDialog() == DialogResult.OK)
                {
                    // The delete is a soft delete (see DeleteEmployee). On success the list
                    // reloads, so the employee disappears unless "Show All List" is checked.
                    this.mSuccess = DeleteEmployee();

                    if (this.mSuccess)
                    {
                        using (F_BAS_MESSAGE message = new F_BAS_MESSAGE("DELETE", clsConfig.getmsg("5174")))
                        {
                            message.ShowDialog();
                        }

                        LoadEmployeeList(cboEmployeeGroup.SelectedValue.ToString());

                        this.InitEmployeeInfo();
                        this.mCurrentList = OperationsUtil.GetControl(this);
                        return;
                    }

                    using (F_BAS_MESSAGE message = new F_BAS_MESSAGE("DELETE", clsConfig.getmsg("5175")))
                    {
                        message.ShowDialog();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Soft-deletes the selected employee: sets HIDE to '1', clears the admin flag and appends
        /// the repository's staff-bank delete SQL, all sent as one command. The row stays in
        /// EMPLOYEE so it can still be shown in show-all mode.
        /// </summary>
        private bool DeleteEmployee()
        {
            try
            {
                DataRow row = this.grdList.Rows[this.grdList.Row].UserData as DataRow;
                string employee_code = row["EMPLOYEE_CODE"].ToString();

                StringBuilder sbQuery = new StringBuilder();
                sbQuery.AppendLine("UPDATE EMPLOYEE SET HIDE = '1', IsAdministrator = 0 WHERE EMPLOYEE_CODE = @EMPLOYEE_CODE");
                // The staff-bank SQL is built from the employee code string itself; the update
                // statement uses the @EMPLOYEE_CODE parameter.
                sbQuery.AppendLine(DorteRel.Repositories.CashDrawerRepository.DeleteStaffBankByEmployee(employee_code));

                SqlCommand cmd = new SqlCommand();
                cmd.Parameters.AddWithValue("@EMPLOYEE_CODE", employee_code);
                cmd.CommandText = sbQuery.ToString();

                return cGlobal.GetDBManager("COMMON").ExecuteQuery(cmd);
            }
            catch (Exception ex)
            {
                // Any failure, including a row whose UserData is not a DataRow, is logged and
                // reported as false.
                clsUtil.L4NLogger.AppendLog("Error Deleting Employee", Log4NetLogger.LogType.Error, ex);
                return false;
            }
        }

        /// <summary>
        /// Checks run in order: required fields (which also caps the commission), password
        /// uniqueness, the open staff bank when "Not Used" is ticked, then admin permission. Only
        /// then is the record inserted or updated.
        /// </summary>
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            if (!this.ValidCheck(true))
            {
                return;
            }

            if (HasPassword(txtPassword.Text.Trim()))
            {
                using (F_BAS_MESSAGE message = new F_BAS_MESSAGE("", clsConfig.getmsg("5704")))
                {
                    message.ShowDialog();
                    return;
                }
            }
            // Passing the "Not Used" state means the open-staff-bank check runs only when this
            // save would hide the employee.
            if (!ValidDelete(this.chkNotUse.Checked))
            {
                return;
            }

            if (chkAdmin.Checked && !ZENMETOR.Util.clsUtil.IsAdministrator())
            {
                using (F_BAS_MESSAGE message = new F_BAS_MESSAGE("", clsConfig.getmsg("7050")))
                {
                    message.ShowDialog();
                    return;
                }
            }

            this.mSuccess = this.LocalSaveProcess();

            if (this.mSuccess)
            {
                // After a successful save the grid is reloaded and the inputs cleared, so the form
                // returns to insert mode on the Info tab.
                LoadEmployeeList(cboEmployeeGroup.SelectedValue.ToString());
                this.InitEmployeeInfo();
                c1DockingTab1.SelectedTab = this.tabInfo;
                using (F_BAS_MESSAGE message = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    message.ShowDialog();
                }
                this.mCurrentList = OperationsUtil.GetControl(this);
                return;
            }

            using (F_BAS_MESSAGE message = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
            {
                message.ShowDialog();
                return;
            }
        }

        /// <summary>
        /// Returns whether the required inputs are present: a filter group and a target group, last
        /// name, password and security level. The argument only decides whether a message is shown.
        /// When the checks pass, it also caps the commission as a side effect.
        /// </summary>
        private bool ValidCheck(bool message)
        {
            // SelectedValue is null when a combo has no selection, for example after
            // InitEmployeeInfo clears cboNewGroup under the "all groups" filter.
            if (cboEmployeeGroup.SelectedValue == null || cboNewGroup.SelectedValue == null)
            {
                if (message)
                {
                    using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1301")))
                    {
                        cboEmployeeGroup.Focus();
                        msg.ShowDialog();
                    }
                }
                return false;
            }

            if (this.txtLastName.Text.Trim() == string.Empty || this.txtPassword.Text.Trim() == string.Empty || this.cboSecurity.SelectedValue == null)
            {
                if (message)
                {
                    using (F_BAS_MESSAGE message1 = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1301")))
                    {
                        message1.ShowDialog();
                    }
                }
                return false;
            }
            // Values above 100 are rewritten, for example "150" becomes "100.000". This happens
            // only after all required checks pass, so the saved commission never exceeds 100.
            if (clsUtil.str2float(txtCommission.Text) > 100)
            {
                txtCommission.Text = 100.ToString("f3");
            }
            return true;
        }

        /// <summary>
        /// Returns false only when a data row is selected (index above the header row 0), the check
        /// is requested, the employee has a staff bank code, and that bank has a CASHIER_BANK row
        /// whose CASHIEROUT is still NULL. In every other case it returns true.
        /// </summary>
        private bool ValidDelete(bool DeleteTriggered)
        {
            if (this.grdList.Row > 0)
            {
                if (DeleteTriggered)
                {
                    DataRow row = this.grdList.Rows[this.grdList.Row].UserData as DataRow;
                    // An empty code means the employee has no staff bank, so there is nothing to
                    // check.
                    string hasStaffBank = DorteRel.Repositories.CashDrawerRepository.GetStaffBankCodeByEmpCode(row["EMPLOYEE_CODE"].ToString(), true);
                    if (!string.IsNullOrEmpty(hasStaffBank))
                    {
                        // A non-empty result means a matching cashbox row was found with no
                        // checkout time recorded.
                        string IsStillLoggedIn = ZENMETOR.Util.clsDBProcess.DBSelect("SELECT CASHBOX FROM CASHIER_BANK WHERE CASHBOX='" + EscapeSql(hasStaffBank) + "' AND CASHIEROUT IS NULL", true);//Staff Bank code
                        if (!string.IsNullOrEmpty(IsStillLoggedIn) )
                        {
                            PME_Common.ShowMessageDialog(6882);
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// The grid selection decides the operation: -1, set by InitEmployeeInfo, inserts, and any
        /// selected row updates that row's employee.
        /// </summary>
        private bool LocalSaveProcess()
        {
            if (this.grdList.Row < 0)
            {
                return this.InsertEmployee();
            }

            return this.UpdateEmployee();
        }

        private bool InsertEmployee()
        {
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("DECLARE @EMPLOYEE_CODE CHAR(6)");
            // Next code is the highest existing code plus one, ignoring the three reserved codes.
            // An empty table gives 99999+1 = 100000; a highest code of 100041 gives 100042.
            sbQuery.AppendLine("SELECT @EMPLOYEE_CODE = ISNULL(MAX(EMPLOYEE_CODE), 99999) + 1");
            sbQuery.AppendLine("  FROM EMPLOYEE");
            sbQuery.AppendLine("  WHERE EMPLOYEE_CODE NOT IN ('999997', '999998', '999999')");
            sbQuery.AppendLine();
            sbQuery.AppendLine("INSERT INTO EMPLOYEE");
            sbQuery.AppendLine("( EMPLOYEE_CODE");
            sbQuery.AppendLine(", HIDE");
            sbQuery.AppendLine(", OPTION3");
            sbQuery.AppendLine(", OPTION2");
            sbQuery.AppendLine(", OPTION1");
            sbQuery.AppendLine(", EMPLOYEE_CARD");
            sbQuery.AppendLine(", MENU_LANG");
            sbQuery.AppendLine(", TITLE_LANG");
            sbQuery.AppendLine(", ADDRESS1");
            sbQuery.AppendLine(", ZIP_CODE");
            sbQuery.AppendLine(", ADDRESS2");
            sbQuery.AppendLine(", MOBILE");
            sbQuery.AppendLine(", PHONE");
            sbQuery.AppendLine(", FIRSTNAME");
            sbQuery.AppendLine(", MIDDLEINITIAL");
            sbQuery.AppendLine(", LASTNAME");
            sbQuery.AppendLine(", GROUP_CODE");
            sbQuery.AppendLine(", EMP_PICTURE");
            sbQuery.AppendLine(", REG_EMPCODE");
            sbQuery.AppendLine(", REG_DATE");
            sbQuery.AppendLine(", LANGUAGE");
            sbQuery.AppendLine(", EmpRule, Commission");
            sbQuery.AppendLine(", CommissionTarget");
            sbQuery.AppendLine(", MenuLanguage");
            sbQuery.AppendLine(", IsAdministrator");
            sbQuery.AppendLine(") VALUES (");
            sbQuery.AppendLine(" @EMPLOYEE_CODE");
            // HIDE, the OPTION flags, address fields, picture and language defaults are fixed for
            // new employees. Only the values taken from the form are parameters.
            sbQuery.AppendLine(", '0'");
            sbQuery.AppendLine(", '0'");
            sbQuery.AppendLine(", '0'");
            sbQuery.AppendLine(", '0'");
            sbQuery.AppendLine(", @employee_card");
            sbQuery.AppendLine(", 0");
            sbQuery.AppendLine(", -1");
            sbQuery.AppendLine(", N''");
            sbQuery.AppendLine(", ''");
            sbQuery.AppendLine(", N''");
            sbQuery.AppendLine(", @mobile");
            sbQuery.AppendLine(", @phone");
            sbQuery.AppendLine(", @firstname");
            sbQuery.AppendLine(", @middleinitial");
            sbQuery.AppendLine(", @lastname");
            sbQuery.AppendLine(", @group_code");
            sbQuery.AppendLine(", N''");
            sbQuery.AppendLine(", @reg_empcode");
            sbQuery.AppendLine(", GETDATE()");
            sbQuery.AppendLine(", @lang "); //LANGUAGE
            sbQuery.AppendLine(", @rule, @commission");
            sbQuery.AppendLine(", @commissionTarget ");
            sbQuery.AppendLine(", @MenuLanguage ");
            sbQuery.AppendLine(", @IsAdministrator ");
            sbQuery.AppendLine(" )");

            sbQuery.AppendLine("INSERT INTO EMPLOYEE_SECURITY (");
            sbQuery.AppendLine("  EMPLOYEE_CODE");
            sbQuery.AppendLine(", BASH_SC");
            sbQuery.AppendLine(", LOGINID");
            sbQuery.AppendLine(", LOGINPW");
            sbQuery.AppendLine(", DINEIN");
            sbQuery.AppendLine(", TAKEOUT");
            sbQuery.AppendLine(", DRIVETHRU");
            sbQuery.AppendLine(", DELIVERY");
            sbQuery.AppendLine(", REG_EMPCODE");
            sbQuery.AppendLine(", REG_DATE");
            sbQuery.AppendLine(") VALUES (");
            sbQuery.AppendLine("  @EMPLOYEE_CODE");
            sbQuery.AppendLine(", @bash_sc");
            // LOGINID is a fixed '00' and the four order-type columns are fixed '00000000'; only
            // the security level and password come from the form.
            sbQuery.AppendLine(", '00'");
            sbQuery.AppendLine(", @loginpw");
            sbQuery.AppendLine(", '00000000'");
            sbQuery.AppendLine(", '00000000'");
            sbQuery.AppendLine(", '00000000'");
            sbQuery.AppendLine(", '00000000'");
            sbQuery.AppendLine(", @reg_empcode");
            sbQuery.AppendLine(", GETDATE()");
            sbQuery.AppendLine(")");
            sbQuery.AppendLine();
            SqlCommand cmd = new SqlCommand();
            // With the CASH rule, this appends a conditional staff-bank insert to the batch.
            InsertStaffBank(sbQuery);
            // Appends the EMPLOYEE_POS refresh and adds its indexed parameters to the same
            // command, so everything runs in one call.
            InsertPOSMachines(sbQuery, cmd);
            cmd.Parameters.AddWithValue("@employee_card", SqlDbType.Char).Value = this.txtCardNo.Text.Trim();
            cmd.Parameters.AddWithValue("@mobile", SqlDbType.VarChar).Value = this.txtMobile.Text.Trim();
            cmd.Parameters.AddWithValue("@phone", SqlDbType.VarChar).Value = this.txtPhoneNumber.Text.Trim();
            cmd.Parameters.AddWithValue("@firstname", SqlDbType.NVarChar).Value = this.txtFirstName.Text.Trim();
            cmd.Parameters.AddWithValue("@middleinitial", SqlDbType.NVarChar).Value = this.txtMiddleName.Text.Trim();
            cmd.Parameters.AddWithValue("@lastname", SqlDbType.NVarChar).Value = this.txtLastName.Text.Trim();
            // Throws if no target group is selected; ValidCheck runs first on the Save path and
            // rejects that case.
            cmd.Parameters.AddWithValue("@group_code", SqlDbType.Char).Value = this.cboNewGroup.SelectedValue.ToString();
            cmd.Parameters.AddWithValue("@reg_empcode", SqlDbType.Char).Value = clsUtil.getempno();
            cmd.Parameters.AddWithValue("@bash_sc", SqlDbType.Char).Value = this.cboSecurity.SelectedValue.ToString();
            cmd.Parameters.AddWithValue("@loginpw", SqlDbType.Char).Value = this.txtPassword.Text.Trim();
            // Throws when no language is selected.
            cmd.Parameters.AddWithValue("@lang", SqlDbType.Char).Value = this.cboLanguage.SelectedValue.ToString();

            // The unboxing cast works because cboRule's values are the int keys from
            // LoadEmployeeRules.
            cmd.Parameters.AddWithValue("@rule", SqlDbType.Int).Value = (int)cboRule.SelectedValue;
            cmd.Parameters.AddWithValue("@commission", SqlDbType.Decimal).Value = clsUtil.str2float(txtCommission.Text);
            cmd.Parameters.AddWithValue("@commissionTarget", SqlDbType.Decimal).Value = clsUtil.str2float(txtCommissionTarget.Text);

            // Menu language is stored as 0 for primary and 1 for secondary; grdList_Click reads
            // "1" back as secondary.
            cmd.Parameters.AddWithValue("@MenuLanguage", SqlDbType.Int).Value = (rdoPrimary.Checked) ? 0 : 1;

            cmd.Parameters.AddWithValue("@IsAdministrator", SqlDbType.Int).Value = Convert.ToInt32(chkAdmin.Checked);
            cmd.CommandText = sbQuery.ToString();
            
            return cGlobal.GetDBManager("COMMON").ExecuteQuery(cmd);            
        }

        //종업원 등록
        private bool UpdateEmployee()
        {
            // Updates the employee from the selected grid row. Here @EMPLOYEE_CODE is a command
            // parameter taken from the row, so the appended staff-bank and POS SQL bind to the
            // existing employee.
            DataRow row = this.grdList.Rows[this.grdList.Row].UserData as DataRow;
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("UPDATE EMPLOYEE");
            sbQuery.AppendLine("   SET LASTNAME = @lastname");
            sbQuery.AppendLine("     , MIDDLEINITIAL = @middleinitial");
            sbQuery.AppendLine("     , FIRSTNAME = @firstname");
            sbQuery.AppendLine("     , PHONE = @phone");
            sbQuery.AppendLine("     , MOBILE = @mobile");
            sbQuery.AppendLine("     , EMPLOYEE_CARD = @employee_card");
            // Every update overwrites the registering user and date with the current user and
            // time.
            sbQuery.AppendLine("     , REG_EMPCODE = @reg_empcode");
            sbQuery.AppendLine("     , REG_DATE = GETDATE()");
            sbQuery.AppendLine("     , HIDE = @hide");
            sbQuery.AppendLine("     , GROUP_CODE = @group_code");
            sbQuery.AppendLine("     , LANGUAGE = @lang, EmpRule=@rule, Commission=@commission");
            sbQuery.AppendLine("     , CommissionTarget = @commissionTarget");
            sbQuery.AppendLine("     , MenuLanguage = @MenuLanguage");
            sbQuery.AppendLine("     , IsAdministrator = @IsAdministrator");
            sbQuery.AppendLine(" WHERE EMPLOYEE_CODE = @EMPLOYEE_CODE");
            sbQuery.AppendLine("");
            sbQuery.AppendLine("UPDATE EMPLOYEE_SECURITY");
            sbQuery.AppendLine("   SET BASH_SC = @bash_sc");
            sbQuery.AppendLine("     , LOGINPW = @loginpw");
            sbQuery.AppendLine("     , REG_EMPCODE = @reg_empcode");
            sbQuery.AppendLine("     , REG_DATE = GETDATE()");
            sbQuery.AppendLine(" WHERE EMPLOYEE_CODE = @EMPLOYEE_CODE");
            sbQuery.AppendLine();
            SqlCommand cmd = new SqlCommand();
            // The same staff-bank and POS helpers as InsertEmployee append to this batch. POS rows
            // are always deleted and re-inserted from the current selection.
            InsertStaffBank(sbQuery);
            InsertPOSMachines(sbQuery, cmd);
            // Renames the staff bank after the current last-name text.
            sbQuery.AppendLine(DorteRel.Repositories.CashDrawerRepository.UpdateStaffBankByEmployee("@EMPLOYEE_CODE",txtLastName.Text));
            // The two conditions are exact opposites, so exactly one branch runs. An active
            // employee with the CASH rule has the staff bank enabled; any other combination has it
            // removed.
            if (!(chkNotUse.Checked) && clsUtil.str2int32(cboRule.SelectedValue?.ToString ()) == (int)EmpRulesEnum.CASH)
            {
                sbQuery.AppendLine(DorteRel.Repositories.CashDrawerRepository.EnableStaffBankByEmployee("@EMPLOYEE_CODE"));
            }
            else if(chkNotUse.Checked || clsUtil.str2int32(cboRule.SelectedValue?.ToString()) != (int)EmpRulesEnum.CASH)
            {
                sbQuery.AppendLine(DorteRel.Repositories.CashDrawerRepository.DeleteStaffBankByEmployee("@EMPLOYEE_CODE"));
            }


            cmd.Parameters.AddWithValue("@lastname", SqlDbType.NVarChar).Value = this.txtLastName.Text.Trim();
            cmd.Parameters.AddWithValue("@middleinitial", SqlDbType.NVarChar).Value = this.txtMiddleName.Text.Trim();
            cmd.Parameters.AddWithValue("@firstname", SqlDbType.NVarChar).Value = this.txtFirstName.Text.Trim();
            cmd.Parameters.AddWithValue("@phone", SqlDbType.VarChar).Value = this.txtPhoneNumber.Text.Trim();
            cmd.Parameters.AddWithValue("@mobile", SqlDbType.VarChar).Value = this.txtMobile.Text.Trim();
            cmd.Parameters.AddWithValue("@employee_card", SqlDbType.Char).Value = this.txtCardNo.Text.Trim();
            cmd.Parameters.AddWithValue("@reg_empcode", SqlDbType.Char).Value = clsUtil.getempno();
            // Passes the raw SelectedValue object, unlike InsertEmployee, which converts it with
            // ToString().
            cmd.Parameters.AddWithValue("@lang", SqlDbType.VarChar).Value = this.cboLanguage.SelectedValue;
            // A ticked "Not Used" saves HIDE = "1", which hides the employee from the default
            // list.
            cmd.Parameters.AddWithValue("@hide", SqlDbType.Char).Value = ((bool)this.chkNotUse.Checked ? "1" : "0");
            cmd.Parameters.AddWithValue("@EMPLOYEE_CODE", SqlDbType.Char).Value = row["EMPLOYEE_CODE"].ToString();
            cmd.Parameters.AddWithValue("@bash_sc", SqlDbType.Char).Value = cboSecurity.SelectedValue.ToString();
            cmd.Parameters.AddWithValue("@loginpw", SqlDbType.Char).Value = this.txtPassword.Text.Trim();
            cmd.Parameters.AddWithValue("@group_code", SqlDbType.Char).Value = this.cboNewGroup.SelectedValue.ToString();

            cmd.Parameters.AddWithValue("@rule", SqlDbType.Int).Value = (int)cboRule.SelectedValue;
            cmd.Parameters.AddWithValue("@commission", SqlDbType.Decimal).Value = clsUtil.str2float(txtCommission.Text);
            cmd.Parameters.AddWithValue("@commissionTarget", SqlDbType.Decimal).Value = clsUtil.str2float(txtCommissionTarget.Text);

            cmd.Parameters.AddWithValue("@MenuLanguage", SqlDbType.Int).Value = (rdoPrimary.Checked) ? 0 : 1;

            cmd.Parameters.AddWithValue("@IsAdministrator", SqlDbType.Int).Value = Convert.ToInt32(chkAdmin.Checked);

            cmd.CommandText = sbQuery.ToString();

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            if (dbManager.ExecuteQuery(cmd))
            {
                // Runs a separate delete after the main batch succeeds, only when the stored
                // security level was "SC100" and mNeedClean is set. Its result does not change the
                // returned true.
                if (row["BASH_SC"].ToString() == "SC100" && this.mNeedClean)
                {
                    sbQuery = new StringBuilder();
                    sbQuery.AppendLine("DELETE FROM SECURITY ");
                    sbQuery.AppendLine("WHERE EMPLOYEE_CODE = @EMPLOYEE_CODE");

                    SqlCommand deleteCmd = new SqlCommand();
                    deleteCmd.Parameters.AddWithValue("@EMPLOYEE_CODE", row["EMPLOYEE_CODE"].ToString());
                    deleteCmd.CommandText = sbQuery.ToString();

                    dbManager = cGlobal.GetDBManager("COMMON");
                    dbManager.ExecuteQuery(deleteCmd);
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Appends SQL that replaces the employee's POS assignments: delete every existing row,
        /// then insert one row per POS selected in the drop-down. With nothing selected, the
        /// employee ends up with no POS rows.
        /// </summary>
        private void InsertPOSMachines(StringBuilder sbQuery, SqlCommand cmd)
        {
            // The null-conditional operator only guards the cast; posList is then iterated
            // directly.
            List<SelectPOSMachineWithPassword.POSMachine> posList = (cboPosList.DropDownControl as SelectPOSMachineWithPassword)?.GetSelectedPOS();
            sbQuery.AppendLine("DELETE FROM EMPLOYEE_POS WHERE EMPLOYEE_CODE=@EMPLOYEE_CODE");
            sbQuery.AppendLine();
            int index = 0;
            foreach (SelectPOSMachineWithPassword.POSMachine posMachine in posList)
            {
                sbQuery.AppendLine("INSERT INTO EMPLOYEE_POS(EMPLOYEE_CODE, POS_ID, Password)");
                // The index keeps parameter names unique within the one command: the first POS
                // uses @pos_id0 and @pos_password0, the second @pos_id1 and @pos_password1, and so
                // on.
                sbQuery.AppendLine($"VALUES (@EMPLOYEE_CODE, @pos_id{index}, @pos_password{index})");
                sbQuery.AppendLine();
                cmd.Parameters.AddWithValue($"@pos_id{index}", (object)posMachine.PosId ?? DBNull.Value);
                // An empty POS password is stored as NULL rather than an empty string.
                cmd.Parameters.AddWithValue($"@pos_password{index}", string.IsNullOrEmpty(posMachine.Password) ? (object)DBNull.Value : posMachine.Password);
                index++;
            }
        }

        private string InsertStaffBank(StringBuilder sbQuery)
        {
            // With the CASH rule, appends a block that creates a staff bank named after the last
            // name plus " Bank" (for "Smith", "Smith Bank"). It runs only if no BAS_D 'CB' row
            // already has FILED2 equal to the employee code, so repeated saves do not duplicate
            // it.
            if (clsUtil.str2int32(cboRule.SelectedValue?.ToString()) == (int)EmpRulesEnum.CASH)
            {
                sbQuery.AppendLine("IF NOT EXISTS (SELECT BASH_CODE+CONVERT(varchar,BASD_CODE) FROM BAS_D WHERE BASH_CODE='CB' AND FILED2=@EMPLOYEE_CODE)");
                sbQuery.AppendLine("BEGIN");
                sbQuery.AppendLine(DorteRel.Repositories.CashDrawerRepository.InsertStaffBank(txtLastName.Text + " Bank", false, "@EMPLOYEE_CODE"));
                sbQuery.AppendLine("END");
                return sbQuery.ToString();
            }
            else
            {
                return DorteRel.Repositories.CashDrawerRepository.DeleteStaffBankByEmployee("@EMPLOYEE_CODE");
            }
        }

        /// <summary>
        /// Copies the clicked employee's DataRow into every input and sets mEmployeeCode, which
        /// switches Save to update mode for that row.
        /// </summary>
        private void grdList_Click(object sender, EventArgs e)
        {
            if (grdList.Row < 0)
            {
                return;
            }

            DataRow row = this.grdList.Rows[this.grdList.Row].UserData as DataRow;

            this.mEmployeeCode = row["EMPLOYEE_CODE"].ToString();

            this.txtLastName.Text = row["LASTNAME"].ToString();
            this.txtMiddleName.Text = row["MIDDLEINITIAL"].ToString();
            this.txtFirstName.Text = row["FIRSTNAME"].ToString();

            this.txtPhoneNumber.Text = row["PHONE"].ToString();
            this.txtMobile.Text = row["MOBILE"].ToString();

            this.txtCardNo.Text = row["EMPLOYEE_CARD"].ToString();

            this.txtPassword.Text = row["LOGINPW"].ToString();

            // The "Not Used" box reflects HIDE but is shown only in show-all mode, the only mode
            // in which hidden employees are listed.
            this.chkNotUse.Checked = (row["HIDE"].ToString() == "1" ? true : false);

            if (chkShowAllList.Checked)
            {
                this.chkNotUse.Visible = true;
            }
            else
            {
                this.chkNotUse.Visible = false;
            }

            // The handler is detached for the same reason as in InitEmployeeInfo; the loaded value
            // is a CODE such as 'SC101'.
            this.cboSecurity.SelectedIndexChanged -= this.cboSecurity_SelectedIndexChanged;
            this.cboSecurity.SelectedValue = row["BASH_SC"].ToString();
            this.cboSecurity.SelectedIndexChanged += this.cboSecurity_SelectedIndexChanged;
            this.mNeedClean = false;

            this.cboNewGroup.SelectedValue = row["GROUP_CODE"].ToString();
            // Unlike new entries, an existing employee can always be moved to another group, even
            // when the list is filtered.
            this.cboNewGroup.Enabled = true;

            this.cboLanguage.SelectedValue = row["LANGUAGE"].ToString();

            // str2int32 turns the stored EmpRule into the int key that cboRule is bound with.
            cboRule.SelectedValue = clsUtil.str2int32(row["EmpRule"]?.ToString());
            
            this.txtCommission.setvalue(clsUtil.str2float(row["Commission"]?.ToString()));
            this.txtCommissionTarget.setvalue(clsUtil.str2float(row["CommissionTarget"]?.ToString()));

            // Any value other than "1", including NULL, means primary.
            rdoPrimary.Checked = (row["MenuLanguage"]?.ToString() != "1");
            if (!rdoPrimary.Checked)
            {
                rdoSecondary.Checked = true;
            }


            chkAdmin.Checked = row["IsAdministrator"].ToString() == "1";

            SelectPOSMachineWithPassword posList = cboPosList.DropDownControl as SelectPOSMachineWithPassword;
            // Loads this employee's POS assignments into the drop-down, so later saves and
            // password checks see them.
            SelectPOSMachineWithPassword.EmployeePosInputData emplData = new SelectPOSMachineWithPassword.EmployeePosInputData() { EmployeeCode = row["EMPLOYEE_CODE"]?.ToString() };
            posList.SetData(emplData);
            this.mCurrentList = OperationsUtil.GetControl(this);
        }

        /// <summary>
        /// Returns true on the first password already used by another employee. Every non-blank POS
        /// password is checked first, then the login password, always passing mEmployeeCode to
        /// IsPasswordInUse.
        /// </summary>
        private bool HasPassword(string _password)
        {
            List<SelectPOSMachineWithPassword.POSMachine> posList = (cboPosList.DropDownControl as SelectPOSMachineWithPassword)?.GetSelectedPOS();

            foreach (SelectPOSMachineWithPassword.POSMachine pos in posList)
            {
                if (!string.IsNullOrWhiteSpace(pos.Password) && DorteRel.Repositories.EmployeeRepository.IsPasswordInUse(pos.Password, this.mEmployeeCode, true))
                {
                    return true;
                }
            }
            return DorteRel.Repositories.EmployeeRepository.IsPasswordInUse(_password, this.mEmployeeCode, true);
        }

        /// <summary>
        /// Accepts only digits and Backspace. Digits are also rejected once the text is longer than
        /// four characters.
        /// </summary>
        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txtbox = sender as TextBox;

            // 숫자가 아니고 백스페이스가 아니면

            if (e.KeyChar != Convert.ToChar(Keys.Back))
            {
                if (!Char.IsDigit(e.KeyChar) || txtbox.Text.Length > 4)
                {
                    // 처리 안함.
                    e.Handled = true;
                }

            }
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Normal);
        }

        /// <summary>
        /// Reacts when swiped Track 2 data lands in the card box, detected by both start and end
        /// sentinels being present. It parses the data, keeps only the PAN and clears it again if
        /// another employee already has that card.
        /// </summary>
        private void txtCardNo_TextChanged(object sender, EventArgs e)
        {
            if (txtCardNo.Text.IndexOf(mCardParser.Track2SS) > -1 && txtCardNo.Text.Trim().IndexOf(mCardParser.Track2ES) > -1)
            {
                int RetCode = -100;
                RetCode = mCardParser.ParseTrack2(txtCardNo.Text.Trim());

                // Only return code 2 is treated as a successful parse; any other result shows the
                // card-error message and leaves the text as it is.
                if (RetCode == 2)
                {
                    txtCardNo.Text = mCardParser.PAN.Trim();
                    mCardParser.Clear();

                    if (FN_EMP_SEL(txtCardNo.Text.Trim(), this.mEmployeeCode))
                    {
                        using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5842"), true))
                        {
                            msg.ShowDialog();
                            msg.Dispose();
                            // The duplicate card is removed so it cannot be saved.
                            txtCardNo.Text = string.Empty;

                            return;
                        }
                    }
                }
                else
                {
                    using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1744"), true))
                    {
                        msg.ShowDialog();
                        msg.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Counts employees other than empno that have this card number, so an employee's own card
        /// does not count against them. For example, a card held only by employee 100003 gives 0
        /// (false) while 100003 is being edited.
        /// </summary>
        private bool FN_EMP_SEL(string cardno, string empno)
        {
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT COUNT(*) FROM EMPLOYEE ");
            sbQuery.AppendLine("WHERE EMPLOYEE_CARD = @cardno ");
            sbQuery.AppendLine("  AND EMPLOYEE_CODE <> @empno ");

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@cardno", cardno ?? string.Empty);
            cmd.Parameters.AddWithValue("@empno", empno ?? string.Empty);
            cmd.CommandText = sbQuery.ToString();

            DBManager dbManager = cGlobal.GetDBManager("COMMON");

            DataTable dtResult = new DataTable();
            dbManager.SelectQuery(cmd, dtResult);
            // A missing result row is treated as a count of zero.
            string selvalue = dtResult.Rows.Count > 0 ? dtResult.Rows[0][0].ToString() : "0";

            if (Convert.ToInt32(selvalue) > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reloads with the current group filter so hidden employees appear or disappear; this also
        /// clears the input panel.
        /// </summary>
        private void chkShowAllList_CheckedChanged(object sender, EventArgs e)
        {
            string filterCode = cboEmployeeGroup.SelectedValue.ToString();
            LoadEmployeeList(filterCode);
        }

        /// <summary>
        /// Opens the password dialog and, on OK, copies the password it shows into the password
        /// box.
        /// </summary>
        private void btnAvailable_Click(object sender, EventArgs e)
        {
            using (F_OPER_EMPPASSWORD f = new F_OPER_EMPPASSWORD())
            {
                DialogResult ret = f.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    this.txtPassword.Text = f.lblPassword.Text;
                }
            }
        }

        /// <summary>
        /// Scrolls the grid up three rows per click, for example TopRow 10 becomes 7.
        /// </summary>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            this.grdList.TopRow -= 3;
        }

        #endregion

        /// <summary>
        /// Scrolls down three rows per click, for example TopRow 10 becomes 13.
        /// </summary>
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            this.grdList.TopRow += 3;
        }

        private void cboSecurity_Click(object sender, EventArgs e)
        {
            securityIndex = cboSecurity.SelectedIndex;
        }

        private void cboSecurity_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reloads the list for the new filter, then syncs the target group. A specific group is
        /// preset and locked, while "all groups" (empty code) leaves the combo free to choose.
        /// </summary>
        private void cboEmployeeGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            string filterCode = cboEmployeeGroup.SelectedValue.ToString();

            LoadEmployeeList(filterCode);

            cboNewGroup.SelectedValue = filterCode;

            if (filterCode != string.Empty)
            {
                cboNewGroup.Enabled = false;
            }
            else
            {
                cboNewGroup.Enabled = true;
            }
        }

        /// <summary>
        /// Caps the typed commission at 100; "N3" formatting writes "100.000".
        /// </summary>
        private void txtCommission_TextChanged(object sender, EventArgs e)
        {
            if (clsUtil.str2float(txtCommission.Text) > 100)
            {
                txtCommission.Text = 100.ToString("N3");
            }
        }

        /// <summary>
        /// Reloads using the current group filter and the name prefix in txtName.
        /// </summary>
        private void btnSearch_MouseClick(object sender, MouseEventArgs e)
        {
            LoadEmployeeList(cboEmployeeGroup.SelectedValue.ToString());
        }

        /// <summary>
        /// Opens the job-group editor modally and shows any exception message instead of letting it
        /// escape.
        /// </summary>
        private void btnJobGroup_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                F_OPER_EMPGROUP frm = new F_OPER_EMPGROUP();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("Error", ex.Message))
                {
                    msg.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Copies Template\Employees.xlsx from the application folder to the desktop as "Employees
        /// Template.xlsx", overwriting any earlier copy, and reports where it went. If the template
        /// is missing, nothing happens.
        /// </summary>
        private void btnTemplate_MouseClick(object sender, MouseEventArgs e)
        {
            string excelPath = Application.StartupPath + @"\Template\Employees.xlsx";

            if (System.IO.File.Exists(excelPath))
            {
                //Copy in Desktop
                string desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\" + "Employees Template" + ".xlsx";
                System.IO.File.Copy(excelPath, desktopPath, true);

                // Message 6208 has {0} and {1} placeholders, filled with the desktop folder and
                // the file name.
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("6207"), clsConfig.getmsg("6208").Replace("{0}", Environment.GetFolderPath(Environment.SpecialFolder.Desktop)).Replace("{1}", "Employees Template.xlsx")))
                {
                    msg.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Exports groups and employees to an Excel file on the desktop. The sheet names and column
        /// order match what btnImport_MouseClick reads back.
        /// </summary>
        private void btnExport_MouseClick(object sender, MouseEventArgs e)
        {
            DataSet ds = new DataSet();

            StringBuilder sbQuery = new StringBuilder();
            // First result set: every group with Supervisor turned into Yes/No, the same words the
            // import accepts.
            sbQuery.AppendLine("SELECT GROUP_NAME, CASE WHEN Supervisor=1 THEN 'Yes' ELSE 'No' END AS Supervisor FROM EMPLOYEE_GROUP");
            sbQuery.AppendLine();
            sbQuery.AppendLine("SELECT E.LASTNAME, E.PHONE, E.EMPLOYEE_CARD, S.LOGINPW, SL.[NAME], G.GROUP_NAME,");
            // Rule codes 0, 1 and 2 become the texts of messages 5375, 6763 and 6748, which
            // ParseEmpRule matches on import. Any other code exports as NULL.
            sbQuery.AppendLine("CASE WHEN E.EmpRule=0 THEN N'" + EscapeSql(clsConfig.getmsg(5375)) + "' WHEN E.EmpRule=1 THEN N'" + EscapeSql(clsConfig.getmsg(6763)) + "' WHEN E.EmpRule=2 THEN N'" + EscapeSql(clsConfig.getmsg(6748)) + "' ELSE NULL END EmpRule,");
            sbQuery.AppendLine("E.Commission, E.CommissionTarget");
            sbQuery.AppendLine("FROM EMPLOYEE E");
            sbQuery.AppendLine("INNER JOIN EMPLOYEE_GROUP G ON G.GROUP_CODE=E.GROUP_CODE");
            sbQuery.AppendLine("INNER JOIN EMPLOYEE_SECURITY S ON S.EMPLOYEE_CODE=E.EMPLOYEE_CODE");
            // Inner joins mean only employees with a group, a security row and a matching BAS_D
            // level are exported.
            sbQuery.AppendLine("INNER JOIN BAS_D SL ON SL.BASH_CODE+CONVERT(varchar,SL.BASD_CODE)=S.BASH_SC");

            ZENMETOR.Util.clsDBProcess.DBSelect(sbQuery.ToString(), ds, true, true, false);
            // These names hold the "group" and "employees" substrings that the import uses to find
            // each sheet.
            ds.Tables[0].TableName = "Job Group";
            ds.Tables[1].TableName = "Employees";

            //Script template path
            string excelPath = Application.StartupPath + @"\Template\Employees.xlsx";

            if (System.IO.File.Exists(excelPath))
            {
                // The template is first copied next to the application, with the current date in
                // yyyyMMdd form in the name, and overwritten on a second export the same day.
                string newExcelPath = Application.StartupPath + @"\" + "Employees" + DateTime.Now.ToString("yyyyMMdd") + ".xlsx";
                System.IO.File.Copy(excelPath, newExcelPath, true);

                ExcelHelper excel = new ExcelHelper();
                // The export runs on a background thread while the wait form is shown. The success
                // message appears only when ExportXLS returns true, and the wait form is hidden
                // either way.
                System.Threading.Thread th = new System.Threading.Thread(() =>
                {
                    Program.fwait.FN_Show();

                    if (excel.ExportXLS(newExcelPath, Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\" + "Employees" + DateTime.Now.ToString("yyyyMMdd") + ".xlsx", ds, true))
                    {
                        using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("6207"), clsConfig.getmsg("6208").Replace("{0}", Environment.GetFolderPath(Environment.SpecialFolder.Desktop)).Replace("{1}", "Employees" + DateTime.Now.ToString("yyyyMMdd") + ".xlsx")))
                        {
                            msg.ShowDialog();
                        }
                    }

                    Program.fwait.Hide();
                });
                th.IsBackground = true;
                th.Start();
            }
        }

        /// <summary>
        /// Imports groups, then employees, from the chosen workbook on a background thread.
        /// Existing records are matched by group name and by login password, and the shared
        /// ConflictManager asks whether to skip or overwrite them.
        /// </summary>
        private void btnImport_MouseClick(object sender, MouseEventArgs e)
        {
            FileDialog file = new OpenFileDialog();
            
            file.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            file.Filter = @"Excel files (*.xlsx;*.xls)|*.xlsx;*.xls";
            DialogResult result = file.ShowDialog();


            if (result == DialogResult.OK && System.IO.File.Exists(file.FileName))
            {
                string ext = System.IO.Path.GetExtension(file.FileName);

                // The extension comparison is exact, so only lower-case ".xls" and ".xlsx" are
                // accepted.
                if (ext == ".xls" || ext == ".xlsx")
                {
                    System.Threading.Thread th = new System.Threading.Thread(() =>
                    {
                        try
                        {
                            PME_Common.ShowPleaseWait(null);
                            ExcelHelper excelHelper = new ExcelHelper();
                            DataTable[] dt = excelHelper.ReadExcel(file.FileName);

                            if (dt.Length != 0)
                            {
                                //Evict all data, excelHElper will put null instead of <space> to remove all break line
                                bool success = true;
                                // The group sheet is the single table whose name contains "group"
                                // but not "filter"; the export names it "Job Group".
                                var jobGroupTable = dt.Cast<System.Data.DataTable>().Where(m => m.TableName.ToLower().Contains("group") && !m.TableName.ToLower().Contains("filter")).SingleOrDefault();

                                ConflictManager conflictManager = new ConflictManager();

                                //Jobgroup
                                foreach (DataRow row in jobGroupTable.Rows.OfType<System.Data.DataRow>().Where(m => !string.IsNullOrWhiteSpace(m[0]?.ToString())))
                                {
                                    StringBuilder sbQuery1 = new StringBuilder();
                                    sbQuery1.AppendLine("DECLARE @GroupCode varchar(10);");

                                    string SJGroup = row[0]?.ToString().Trim();
                                    // A Supervisor cell of "Yes" (any case) or "1" gives '1';
                                    // anything else gives '0'.
                                    string suspervisor1 = (row[1].ToString().Equals("Yes", StringComparison.OrdinalIgnoreCase) || row[1].ToString().Equals("1")) ? "1" : "0";

                                    var isexist = DorteRel.Repositories.EmployeeRepository.IsJobGroupExists(SJGroup);

                                    if (isexist)
                                    {
                                        // Until the user picks Skip All or Overwrite All, each
                                        // existing group prompts on its own. After that the sticky
                                        // choice in LastSelection is applied without asking.
                                        if (!conflictManager.IsSkipAllOrOverwrtieAllSelected())
                                        {
                                            var selection = conflictManager.ShowConflictMessage(string.Format(clsConfig.getmsg("7370"), SJGroup));

                                            switch (selection)
                                            {
                                                case ConflictOptionsEnum.SkipAll:
                                                    continue;
                                                case ConflictOptionsEnum.Skip:
                                                    continue;
                                                case ConflictOptionsEnum.Overwrite:
                                                case ConflictOptionsEnum.OverwriteAll:
                                                    // Overwriting an existing group updates only its
                                                    // Supervisor flag; the loop then moves on without
                                                    // trying an insert.
                                                    ZENMETOR.Util.clsDBProcess.DBExec(UpdateGroupExec(SJGroup, suspervisor1), true, false);
                                                    continue;
                                                default:
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            if (conflictManager.LastSelection != ConflictOptionsEnum.OverwriteAll)
                                            {
                                                continue;
                                            }

                                            ZENMETOR.Util.clsDBProcess.DBExec(UpdateGroupExec(SJGroup, suspervisor1), true, false);
                                            continue;
                                        }

                                    }
                                    // New groups are inserted only if the name is still absent.
                                    // The code is the highest GROUP_CODE plus one, so with no
                                    // groups the first code is 999+1 = 1000.
                                    sbQuery1.AppendLine("IF (SELECT COUNT(*) FROM EMPLOYEE_GROUP WHERE GROUP_NAME=N'" + EscapeSql(SJGroup) + "') = 0 ");
                                    sbQuery1.AppendLine("BEGIN ");
                                    sbQuery1.AppendLine();
                                    sbQuery1.AppendLine("SELECT @GroupCode = ISNULL(MAX(GROUP_CODE),'999')+1 FROM EMPLOYEE_GROUP");
                                    sbQuery1.AppendLine();
                                    sbQuery1.AppendLine("INSERT INTO EMPLOYEE_GROUP(GROUP_CODE,GROUP_NAME,HIDE,Supervisor,REG_EMPCODE,REG_DATE) ");
                                    sbQuery1.AppendLine("VALUES (@GroupCode,N'" + EscapeSql(SJGroup) + "','0','" + suspervisor1 + "','" + EscapeSql(ZENMETOR.Util.clsUtil.getempno()) + "',GETDATE()) ");
                                    sbQuery1.AppendLine("END ");
                                    sbQuery1.AppendLine();
                                    sbQuery1.AppendLine();
                                    // A non-zero DBExec result marks the whole import
                                    // unsuccessful; later rows are still processed.
                                    if (ZENMETOR.Util.clsDBProcess.DBExec(sbQuery1.ToString(), true, false) != 0)
                                        success = false;
                                }

                                // Clears the sticky choice so a Skip All or Overwrite All picked
                                // for groups does not apply to employees.
                                conflictManager.ResetSelection();
                                //employee
                                var empTable = dt.Cast<System.Data.DataTable>().Where(m => m.TableName.ToLower().Contains("employees") && !m.TableName.ToLower().Contains("filter")).SingleOrDefault();

                                foreach (DataRow row in empTable.Rows)
                                {
                                    string lastName;
                                    string phone;
                                    string cardNo;
                                    string pass;
                                    string securityLevel;
                                    string jobGroup;
                                    EmpRulesEnum empRule;
                                    double commission;
                                    double commissionTarget;
                                    StringBuilder sbQuery = new StringBuilder();
                                    sbQuery.AppendLine("DECLARE @GroupCode varchar(10);");
                                    sbQuery.AppendLine("DECLARE @EmpCode varchar(10);");
                                    sbQuery.AppendLine("DECLARE @SecurityLevel varchar(5)");

                                    // Columns follow the export layout: last name, phone, card,
                                    // password, security level name, group name, rule, commission
                                    // and commission target.
                                    lastName = row[0]?.ToString().Trim();
                                    phone = row[1]?.ToString().Trim();
                                    cardNo = row[2]?.ToString().Trim();
                                    pass = row[3]?.ToString().Trim();
                                    securityLevel = row[4]?.ToString().Trim();
                                    jobGroup = row[5]?.ToString().Trim();

                                    // Rows missing any of the four required values are skipped
                                    // without a message.
                                    if (string.IsNullOrWhiteSpace(lastName) || string.IsNullOrWhiteSpace(pass) || string.IsNullOrWhiteSpace(securityLevel) || string.IsNullOrWhiteSpace(jobGroup))
                                    {
                                        continue;
                                    }
                                    try
                                    {
                                        // A rule text that ParseEmpRule cannot map throws, and
                                        // that row is skipped.
                                        empRule = ParseEmpRule(row[6]?.ToString().Trim());
                                    }
                                    catch
                                    {
                                        continue;
                                    }

                                    commission = clsUtil.str2float(row[7]);
                                    commissionTarget = clsUtil.str2float(row[8]);

                                    // Existing employees are identified by login password, not by
                                    // name or card.
                                    var isexist = DorteRel.Repositories.EmployeeRepository.IsEmployeeExists(pass);


                                    if (isexist)
                                    {
                                        if (!conflictManager.IsSkipAllOrOverwrtieAllSelected())
                                        {
                                            var selection = conflictManager.ShowConflictMessage(string.Format(clsConfig.getmsg("7347"), lastName));

                                            switch (selection)
                                            {
                                                case ConflictOptionsEnum.SkipAll:
                                                    continue;
                                                case ConflictOptionsEnum.Skip:
                                                    continue;
                                                case ConflictOptionsEnum.Overwrite:
                                                case ConflictOptionsEnum.OverwriteAll:
                                                    // Overwriting updates the employee whose password
                                                    // matches, through UpdateEmployeeExec; the loop then
                                                    // skips the insert.
                                                    ZENMETOR.Util.clsDBProcess.DBExec(UpdateEmployeeExec(lastName, phone, cardNo, pass, securityLevel, jobGroup, empRule, commission, commissionTarget), true, false);
                                                    continue;
                                                default:
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            if (conflictManager.LastSelection != ConflictOptionsEnum.OverwriteAll)
                                            {
                                                continue;
                                            }

                                            ZENMETOR.Util.clsDBProcess.DBExec(UpdateEmployeeExec(lastName, phone, cardNo, pass, securityLevel, jobGroup, empRule, commission, commissionTarget), true, false);
                                            continue;
                                        }
                                    }
                                    // Inserts only if no employee has this password yet.
                                    // InsertExec adds two more IF/BEGIN blocks that require the
                                    // group and security level to exist, so the three ENDs below
                                    // close this IF and those two.
                                    sbQuery.AppendLine("IF (SELECT COUNT(*) FROM EMPLOYEE_SECURITY WHERE LOGINPW='" + EscapeSql(pass) + "') = 0 ");
                                    sbQuery.AppendLine("BEGIN");
                                    sbQuery.AppendLine();
                                    sbQuery.AppendLine(InsertExec(jobGroup, securityLevel));
                                    sbQuery.AppendLine ("INSERT INTO EMPLOYEE");
                                    sbQuery.AppendLine("( EMPLOYEE_CODE, HIDE, OPTION3, OPTION2, OPTION1, EMPLOYEE_CARD, MENU_LANG, TITLE_LANG, ADDRESS1, ZIP_CODE, ADDRESS2, MOBILE, PHONE");
                                    sbQuery.AppendLine(", FIRSTNAME, MIDDLEINITIAL, LASTNAME, GROUP_CODE, EMP_PICTURE, REG_EMPCODE, REG_DATE, LANGUAGE, EmpRule, Commission, CommissionTarget)");
                                    sbQuery.AppendLine("VALUES (");
                                    sbQuery.AppendLine(" @EmpCode, '0', '0', '0', '0', '" + EscapeSql(cardNo) + "', 0, -1, N'', '', N'', NULL, '" + EscapeSql(phone) + "', NULL, NULL, N'" + EscapeSql(lastName) + "'");
                                    // Imported employees always get language 'ENG'; the rule is
                                    // stored as its int value.
                                    sbQuery.AppendLine(", @GroupCode, N'', '" + EscapeSql(clsUtil.getempno()) + "', GETDATE(), 'ENG', '" + (int)empRule + "', '" + commission + "', '" + commissionTarget + "')");
                                    sbQuery.AppendLine();
                                    sbQuery.AppendLine("INSERT INTO EMPLOYEE_SECURITY (");
                                    sbQuery.AppendLine("EMPLOYEE_CODE, BASH_SC, LOGINID, LOGINPW, DINEIN, TAKEOUT, DRIVETHRU, DELIVERY, REG_EMPCODE, REG_DATE)");
                                    sbQuery.AppendLine("VALUES (@EmpCode, @SecurityLevel, '00', '" + EscapeSql(pass) + "', '00000000', '00000000', '00000000', '00000000', '" + EscapeSql(ZENMETOR.Util.clsUtil.getempno()) + "', GETDATE())");
                                    sbQuery.AppendLine();
                                    sbQuery.AppendLine("END");
                                    sbQuery.AppendLine("END");
                                    sbQuery.AppendLine("END");
                                    if (ZENMETOR.Util.clsDBProcess.DBExec(sbQuery.ToString(), true, false) != 0)
                                        success = false;
                                }

                                // On success the wait form is hidden, then the group combo and
                                // list are reloaded on the UI thread before the message is shown.
                                if (success)
                                {
                                    using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("6108"), clsConfig.getmsg("7373")))
                                    {
                                        PME_Common.HidePleaseWait();
                                        this.Invoke((MethodInvoker)(() =>
                                        {
                                            LoadEmployeeGroup();
                                            LoadEmployeeList(cboEmployeeGroup.SelectedValue?.ToString());
                                        }));
                                        msg.ShowDialog();
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception is reported through PME_Common; finally hides the wait
                            // form in every case.
                            PME_Common.ShowMessageDialog(ex.Message);
                        }
                        finally
                        {
                            PME_Common.HidePleaseWait();
                        }
                    });
                    th.IsBackground = true;
                    th.Start();
                }
            }
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a SQL string literal, for example
        /// O'Neil becomes O''Neil. Null stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Maps a rule cell to EmpRulesEnum. It first compares, ignoring case, with the three
        /// message texts the export writes; otherwise Enum.Parse takes an enum name or number
        /// exactly as written and throws on anything else, including null.
        /// </summary>
        private static EmpRulesEnum ParseEmpRule(string value)
        {
            if (string.Equals(value, clsConfig.getmsg(5375)?.Trim(), StringComparison.OrdinalIgnoreCase)) return EmpRulesEnum.Cashier;
            if (string.Equals(value, clsConfig.getmsg(6763)?.Trim(), StringComparison.OrdinalIgnoreCase)) return EmpRulesEnum.Waiter;
            if (string.Equals(value, clsConfig.getmsg(6748)?.Trim(), StringComparison.OrdinalIgnoreCase)) return EmpRulesEnum.Driver;
            return (EmpRulesEnum)Enum.Parse(typeof(EmpRulesEnum), value);
        }

        /// <summary>
        /// Builds an update that changes only the Supervisor flag of the group with the given name.
        /// </summary>
        private static string UpdateGroupExec(string SJGroup, string suspervisor1)
        {
            StringBuilder sbQuery1 = new StringBuilder();
            sbQuery1.AppendLine("UPDATE EMPLOYEE_GROUP");
            sbQuery1.AppendLine("SET Supervisor='" + suspervisor1 + "'");
            sbQuery1.AppendLine("WHERE GROUP_NAME=N'" + EscapeSql(SJGroup) + "'");
            return sbQuery1.ToString();
        }

        /// <summary>
        /// Builds the import's overwrite batch. InsertExec resolves group and security codes inside
        /// two open IF blocks, both updates match the employee by login password, and the two
        /// trailing ENDs close InsertExec's blocks.
        /// </summary>
        private static string UpdateEmployeeExec(string lastName, string phone, string cardNo, string pass, string securityLevel, string jobGroup, EmpRulesEnum empRule, double commission, double commissionTarget)
        {
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("DECLARE @GroupCode varchar(10);");
            sbQuery.AppendLine("DECLARE @EmpCode varchar(10);");
            sbQuery.AppendLine("DECLARE @SecurityLevel varchar(5)");

            sbQuery.AppendLine(InsertExec(jobGroup, securityLevel));
            sbQuery.AppendLine("UPDATE E");
            sbQuery.AppendLine($"SET EMPLOYEE_CARD='{EscapeSql(cardNo)}',PHONE='{EscapeSql(phone)}',LASTNAME=N'{EscapeSql(lastName)}',GROUP_CODE=@GroupCode,EmpRule='{(int)empRule}'");
            sbQuery.AppendLine($",Commission='{commission}', CommissionTarget='{commissionTarget}'");
            sbQuery.AppendLine("FROM EMPLOYEE E");
            sbQuery.AppendLine("INNER JOIN EMPLOYEE_SECURITY S ON S.EMPLOYEE_CODE=E.EMPLOYEE_CODE");
            sbQuery.AppendLine("WHERE S.LOGINPW='" + EscapeSql(pass) + "'");
            sbQuery.AppendLine();
            sbQuery.AppendLine("UPDATE EMPLOYEE_SECURITY");
            sbQuery.AppendLine("SET BASH_SC=@SecurityLevel");
            sbQuery.AppendLine("WHERE LOGINPW='" + EscapeSql(pass) + "'");
            sbQuery.AppendLine();
            sbQuery.AppendLine("END");
            sbQuery.AppendLine("END");
            return sbQuery.ToString();
        }

        private static string InsertExec(string jobGroup, string securityLevel)
        {
            StringBuilder sbQuery = new StringBuilder();

            sbQuery.AppendLine("IF (SELECT GROUP_CODE FROM EMPLOYEE_GROUP WHERE GROUP_NAME=N'" + EscapeSql(jobGroup) + "') != ''");
            sbQuery.AppendLine("BEGIN");
            sbQuery.AppendLine();
            sbQuery.AppendLine("IF (SELECT BASH_CODE+CONVERT(varchar,BASD_CODE) FROM BAS_D WHERE BASH_CODE='SC' AND [NAME]=N'" + EscapeSql(securityLevel) + "') != ''");
            sbQuery.AppendLine("BEGIN");
            sbQuery.AppendLine();
            // Same next-code rule as InsertEmployee: the highest non-reserved code plus one, or
            // 100000 for an empty table.
            sbQuery.AppendLine("SELECT @EmpCode = ISNULL(MAX(EMPLOYEE_CODE),'99999')+1 FROM EMPLOYEE");
            sbQuery.AppendLine("  WHERE EMPLOYEE_CODE NOT IN ('999997', '999998', '999999')");
            sbQuery.AppendLine("SELECT @GroupCode = GROUP_CODE FROM EMPLOYEE_GROUP WHERE GROUP_NAME=N'" + EscapeSql(jobGroup) + "'");
            sbQuery.AppendLine("SELECT @SecurityLevel = BASH_CODE+CONVERT(varchar,BASD_CODE) FROM BAS_D WHERE BASH_CODE='SC' AND [NAME]=N'" + EscapeSql(securityLevel) + "'");
            sbQuery.AppendLine();
            return sbQuery.ToString();
        }

        /// <summary>
        /// Creates the POS selector that cboPosList shows as its drop-down, starting with empty
        /// input data. It must run before InitEmployeeInfo, which casts DropDownControl to this
        /// control type.
        /// </summary>
        private void loadPOSComboBox()
        {
            SelectPOSMachineWithPassword control = new SelectPOSMachineWithPassword(cboPosList, new SelectPOSMachineWithPassword.EmployeePosInputData(null, null, null));
            // The drop-down is at least as wide as the combo and 200 pixels tall, and user
            // resizing is turned off.
            control.MinimumSize = new System.Drawing.Size(cboPosList.Width, 200);

            cboPosList.DropDownControl = control;
            cboPosList.MinimumSize = new System.Drawing.Size(cboPosList.Width, 200);
            cboPosList.AllowResizeDropDown = false;
            cboPosList.DisplayMember = "Name";
            cboPosList.DropSize = control.Size;
            cboPosList.DropDown += (a, b) => { SelectPOSMachineWithPassword posList = cboPosList.DropDownControl as SelectPOSMachineWithPassword; };
        }
    }
}
