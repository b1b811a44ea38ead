/*
 * Edits the pay settings of one employee, identified by the code passed to the constructor. On
 * load it fills the pay basis and holiday combos from BAS_D, copies the employee's EMPLOYEE_PAY
 * row into the fields, and lists the pay items of the selected basis in the grid, with any amounts
 * already saved in EMPLOYEE_PAYSET. Saving validates the fields, inserts or updates the
 * EMPLOYEE_PAY row, and then rewrites the employee's EMPLOYEE_PAYSET rows from the grid. Load ends
 * by taking a snapshot of the control values, which lets the close button tell whether anything
 * changed and offer to save first. The date pickers and the working-day and working-hour boxes
 * correct each other or themselves as their values change.
 */
using ZENMETOR.Util;
using POPs.UTIL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Operations
{
    /// <summary>
    /// Callers read DialogResult: it is OK after a successful save and Cancel when the form is
    /// closed without saving.
    /// </summary>
    public class F_OPER_EMPPAYINFO : POSForm
    {
        /// <summary>
        /// Both the save button and the close prompt set it, and each reads it only right after
        /// setting it.
        /// </summary>
        private bool mSuccess;
        // True while the pay item grid does not reflect the stored items because its last load failed.
        private bool mPaySetLoadFailed;
        /// <summary>
        /// Every query in the form reads or writes rows for this employee. The value goes through
        /// SqlValue each time it enters SQL text.
        /// </summary>
        string mEmployeeCode = string.Empty;
        /// <summary>
        /// Holds the control values that OperationsUtil.GetControl captures at the end of Load. It
        /// stays null until then. On close, GetCompareResult compares it with the live form.
        /// </summary>
        private List<string> mCurrentList;
        private IContainer components;
        private POSPanel pnlCenter;
        private POSLabel label14;
        private POSLabel label15;
        private POSLabel label12;
        private POSLabel label13;
        private POSLabel label10;
        private POSLabel label11;
        private POSLabel label4;
        private POSLabel label5;
        private POSLabel label6;
        private POSLabel label7;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private POSLabel label1;
        /// <summary>
        /// A checked picker means a date is set.
        /// </summary>
        private POSDTPicker dpkEND_DATE;
        private POSDTPicker dpkSTART_DATE;
        /// <summary>
        /// Holds the holiday pay choice, bound to BAS_D rows under 'PH'. It is saved as
        /// PAYTYPE_HOLIDAY.
        /// </summary>
        private ComboBox cboPAYTYPE_HOLIDAY;
        /// <summary>
        /// Holds the pay basis. The selected value decides which pay items the grid lists and is
        /// saved as PAYTYPE.
        /// </summary>
        private ComboBox cboPAYTYPE;
        protected POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        /// <summary>
        /// Holds the pay rate as text. Save reads it through str2float, and load shows it in
        /// PME_Common.PriceFormat.
        /// </summary>
        private POSMaskEdit txtPAYRATE;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        /// <summary>
        /// Daily hours. Its TextChanged handler caps the value at 14.
        /// </summary>
        private POSMaskEdit txtWorkingHours;
        private POSLabel label16;
        private POSLabel label17;
        /// <summary>
        /// Working days per week. Its TextChanged handler caps the value at 7.
        /// </summary>
        private POSMaskEdit txtWorkingDays;
        private POSLabel label8;
        private POSLabel label9;
        private TextBox txtName;
        private POSLabel label20;
        private POSLabel label21;
        /// <summary>
        /// Holds header row 0 plus one row per pay item of the selected basis, in columns PayType,
        /// CalType and Amount. The UserData of each data row holds its source DataRow, and the save
        /// reads it.
        /// </summary>
        private POSGrid grdList;
        /// <summary>
        /// The expense flag, stored as '1' or '0'.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkExpense;

        /// <summary>
        /// Only stores the code. Nothing is queried until the Load event, so the fields keep their
        /// designer values until the form is shown.
        /// </summary>
        public F_OPER_EMPPAYINFO(string EmpCode)
        {
            InitializeComponent();
            mEmployeeCode = EmpCode;
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. A null value yields an empty string, so the SQL gets '' rather than the
        /// word null.
        /// </summary>
        private static string SqlValue(object value)
        {
            return value?.ToString().Replace("'", "''") ?? string.Empty;
        }

        private void F_OPER_EMPPAYINFO_Load(object sender, EventArgs e)
        {
            // The catch rethrows the same exception. A failed lookup therefore leaves the Load
            // handler before the snapshot below is taken.
            try
            {
                // The two combo lists must be bound before the employee row is loaded. Otherwise
                // setting SelectedValue in FillData would find no matching item.
                LoadPayBasisList();
                LoadHolidayList();
                // Binding the pay basis list, and later setting its SelectedValue, can raise
                // SelectedIndexChanged, so the grid may be rebuilt several times during load. Each
                // rebuild clears the grid first, so the last one stands.
                LoadEmployeeList();
            }
            catch
            {
                throw;
            }

            // The snapshot is taken only after every list and field is loaded, so the loaded
            // values count as unchanged. Closing compares the form against this snapshot to decide
            // whether to ask about saving.
            mCurrentList = OperationsUtil.GetControl(this);
        }

        /// <summary>
        /// Reads one row that joins EMPLOYEE with EMPLOYEE_PAY for mEmployeeCode and hands it to
        /// FillData. It then builds the pay item grid from the basis that FillData selected.
        /// </summary>
        private void LoadEmployeeList()
        {
            StringBuilder sbQuery = new StringBuilder();

            sbQuery.AppendLine("SELECT EMP.EMPLOYEE_CODE");
            sbQuery.AppendLine("     , dbo.F_GETEMPNAME(EMP.EMPLOYEE_CODE) AS NAME");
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
            sbQuery.AppendLine("     , PAY.START_DATE");
            sbQuery.AppendLine("     , PAY.END_DATE");
            sbQuery.AppendLine("     , PAY.PAYTYPE");
            sbQuery.AppendLine("     , PAY.PAYRATE");
            sbQuery.AppendLine("     , PAY.PAYTYPE_HOLIDAY");
            sbQuery.AppendLine("     , PAY.TAX_CODE");
            sbQuery.AppendLine("     , PAY.WorkingDays ");
            sbQuery.AppendLine("     , PAY.DailyHours ");
            sbQuery.AppendLine("     , PAY.Expense ");
            sbQuery.AppendLine("     , EMP.EMP_PICTURE ");
            sbQuery.AppendLine("  FROM EMPLOYEE EMP ");
            // Because of the outer join, an employee who has no pay row still yields one row, with
            // its pay columns null.
            sbQuery.AppendLine("  LEFT OUTER JOIN EMPLOYEE_PAY PAY ");
            sbQuery.AppendLine("    ON EMP.EMPLOYEE_CODE = PAY.EMPLOYEE_CODE ");
            // A hidden employee matches no row.
            sbQuery.AppendLine(" WHERE EMP.HIDE = 0");
            sbQuery.AppendLine($"   AND EMP.EMPLOYEE_CODE = '{SqlValue(mEmployeeCode)}'");

            // SelectQuery fills this table, and its boolean result tells whether the read worked.
            DataTable oDTable = new DataTable();
            // A failed query shows a message and leaves the fields at their designer defaults.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sbQuery.ToString(), oDTable))
            {
                // The order matters: DrawmployeeInfo reads cboPAYTYPE.SelectedValue, which
                // FillData has just set.
                FillData(oDTable);
                DrawmployeeInfo();
            }
            else
            {
                using (F_BAS_MESSAGE p = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                    p.ShowDialog();
            }
        }

        /// <summary>
        /// Copies the first result row into the controls: the name, pay basis, both dates with
        /// their check boxes, the expense flag, rate, working days and daily hours.
        /// </summary>
        private void FillData(DataTable dtResult)
        {
            // Precondition: the query returned a row. If the employee is hidden or absent, Rows[0]
            // throws.
            txtName.Text = dtResult.Rows[0]["NAME"].ToString();
            // A LEFT JOIN with no pay row gives DBNull. Its text is empty, so the combo keeps its
            // default item.
            if (dtResult.Rows[0]["PAYTYPE"] != null && dtResult.Rows[0]["PAYTYPE"].ToString() != "")
            {
                cboPAYTYPE.SelectedValue = dtResult.Rows[0]["PAYTYPE"].ToString();
            }
            if (dtResult.Rows[0]["START_DATE"] != null && dtResult.Rows[0]["START_DATE"].ToString() != "")
            {
                // str2datetime parses the stored text, the result is written back as the picker's
                // text, and the check box is ticked to show that a date is set.
                dpkSTART_DATE.Text = clsUtil.str2datetime(dtResult.Rows[0]["START_DATE"].ToString()).ToString();
                dpkSTART_DATE.Checked = true;
            }
            else
            {
                // With no stored date the picker shows today but stays unchecked, and an unchecked
                // picker is saved as an empty string.
                dpkSTART_DATE.Text = clsUtil.str2datetime(DateTime.Now.ToShortDateString()).ToString();
                dpkSTART_DATE.Checked = false;
            }

            if (dtResult.Rows[0]["END_DATE"] != null && dtResult.Rows[0]["END_DATE"].ToString() != "")
            {
                dpkEND_DATE.Text = clsUtil.str2datetime(dtResult.Rows[0]["END_DATE"].ToString()).ToString();
                dpkEND_DATE.Checked = true;
            }
            else
            {
                dpkEND_DATE.Text = clsUtil.str2datetime(DateTime.Now.ToShortDateString()).ToString();
                dpkEND_DATE.Checked = false;
            }
            // Only the stored value "1" counts as checked. DBNull and any other value leave the
            // flag off.
            chkExpense.Checked = (dtResult.Rows[0]["Expense"]?.ToString() == "1");
            // A missing rate becomes 0 through str2float and is shown in the price format.
            txtPAYRATE.Text = clsUtil.str2float(dtResult.Rows[0]["PAYRATE"].ToString(), false).ToString(PME_Common.PriceFormat);
            // Assigning Text raises the TextChanged handlers below. A stored 9 working days
            // therefore shows as 7, and 20 daily hours shows as 14.
            txtWorkingDays.Text = dtResult.Rows[0]["WorkingDays"].ToString();
            txtWorkingHours.Text = dtResult.Rows[0]["DailyHours"].ToString();
        }

        /// <summary>
        /// Rebuilds the grid from the BAS_D pay items whose FILED1 equals the selected basis,
        /// left-joined to this employee's EMPLOYEE_PAYSET amounts. It records in mPaySetLoadFailed
        /// whether that read worked. Load calls it, and so does every change of basis.
        /// </summary>
        void DrawmployeeInfo()
        {
            try
            {
                mPaySetLoadFailed = false;
                // Clears everything except the header row, so the grid never mixes items from two
                // pay bases.
                grdList.Rows.Count = 1;

                // With no pay basis selected, the grid stays empty and nothing can be saved to
                // EMPLOYEE_PAYSET.
                if (cboPAYTYPE.SelectedValue == null || cboPAYTYPE.SelectedValue?.ToString() == "")
                    return;

                // For example, with basis 'P14' selected, every BAS_D row under 'PA' whose FILED1
                // is 'P14' becomes one grid row.
                StringBuilder sbSql = new StringBuilder();
                // PayCode joins the header code and the detail code, e.g. 'PA' and 3 give 'PA3'.
                // The LEFT JOIN keeps every item of the basis, and Amt is empty where the employee
                // has no saved amount.
                sbSql.AppendLine("SELECT B.BASH_CODE+CONVERT(varchar,BASD_CODE) PayCode,B.[NAME],FILED1 PayType,FILED2 CalType,PS.* FROM BAS_D B");
                sbSql.AppendLine("LEFT JOIN EMPLOYEE_PAYSET PS ON PS.PAYCODE=B.BASH_CODE+CONVERT(varchar,BASD_CODE) AND EMPLOYEE_CODE='" + SqlValue(mEmployeeCode) + "'");
                sbSql.AppendLine($"WHERE B.BASH_CODE='PA' AND FILED1='{SqlValue(cboPAYTYPE.SelectedValue)}'");
                DataTable dtPaySet = new DataTable();
                // A nonzero return counts as failure. The loop below still runs over whatever rows
                // the table holds.
                mPaySetLoadFailed = clsDBProcess.DBSelect(sbSql.ToString(), dtPaySet, true, true) != 0;

                // The designer leaves the grid read-only. Editing is turned on only once a basis
                // has been loaded, so amounts can then be typed.
                grdList.AllowEditing = true;
                for (int i = 0; i < dtPaySet.Rows.Count; i++)
                {
                    // Rows are appended after the header in the order the query returns them. The
                    // query has no ORDER BY.
                    C1.Win.C1FlexGrid.Row row = grdList.Rows.Add();
                    row["PayType"] = dtPaySet.Rows[i]["NAME"].ToString();
                    row["CalType"] = dtPaySet.Rows[i]["CalType"].ToString();
                    row["Amount"] = dtPaySet.Rows[i]["Amt"].ToString();
                    // The source row is kept so the save can read its PayCode. Grid cells hold
                    // only display values.
                    row.UserData = dtPaySet.Rows[i];
                }
            }
            catch (Exception ex)
            {
                // Any exception here blocks saving the pay items, just as a failed query does.
                mPaySetLoadFailed = true;
                clsUtil.L4NLogger.AppendLog("Error Loading Employee Payroll Setting", Log4NetLogger.LogType.Error, ex);
            }
        }

        /// <summary>
        /// Binds the holiday combo to BAS_D rows under header 'PH'. Each value joins the header and
        /// detail codes, e.g. 'PH' and 2 give 'PH2', and the chosen value is saved as
        /// PAYTYPE_HOLIDAY.
        /// </summary>
        private void LoadHolidayList()
        {
            StringBuilder sbQuery = new StringBuilder();

            sbQuery.AppendLine("SELECT BASH_CODE + CONVERT(NVARCHAR, BASD_CODE) AS TIME_CODE ");
            sbQuery.AppendLine("     , NAME AS TIME_NAME ");
            sbQuery.AppendLine("FROM BAS_D ");
            sbQuery.AppendLine("WHERE BASH_CODE = 'PH' ");

            DataTable oDTable = new DataTable();
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sbQuery.ToString(), oDTable))
            {
                cboPAYTYPE_HOLIDAY.DataSource = oDTable;
                cboPAYTYPE_HOLIDAY.ValueMember = "TIME_CODE";
                cboPAYTYPE_HOLIDAY.DisplayMember = "TIME_NAME";
            }
            else
            {
                // A failed lookup throws. The load handler rethrows it, so the form does not
                // finish loading.
                throw new Exception("");
            }
        }

        /// <summary>
        /// Binds the pay basis combo to BAS_D rows under header 'P1'. The value, e.g. 'P1' and 4
        /// giving 'P14', is stored as PAYTYPE and matched against FILED1 when the grid loads pay
        /// items.
        /// </summary>
        private void LoadPayBasisList()
        {
            StringBuilder sbQuery = new StringBuilder();

            sbQuery.AppendLine("SELECT BASH_CODE + CONVERT(NVARCHAR, BASD_CODE) AS WAGE_CODE ");
            sbQuery.AppendLine("     , NAME AS WAGE_NAME ");
            sbQuery.AppendLine("FROM BAS_D ");
            sbQuery.AppendLine("WHERE BASH_CODE = 'P1' ");

            DataTable oDTable = new DataTable();
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sbQuery.ToString(), oDTable))
            {
                cboPAYTYPE.DataSource = oDTable;
                cboPAYTYPE.ValueMember = "WAGE_CODE";
                cboPAYTYPE.DisplayMember = "WAGE_NAME";
            }
            else
            {
                // As with the holiday list, a failed read throws and stops the form from loading.
                throw new Exception("");
            }
        }

        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            // Validation shows its own message and focuses the empty field, so nothing more is
            // needed here when it fails.
            if (!ValidCheck())
                return;

            // mSuccess holds the result of the last save attempt.
            mSuccess = LocalSaveProcess();

            if (mSuccess)
            {
                using (F_BAS_MESSAGE p = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                    p.ShowDialog();

                // Setting DialogResult on a modal form closes it, and the caller sees OK.
                DialogResult = DialogResult.OK;
            }
            else
            {
                // On failure nothing is reset, so the form keeps the entered values and the user
                // can retry.
                using (F_BAS_MESSAGE p = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                    p.ShowDialog();
            }
        }

        /// <summary>
        /// Writes EMPLOYEE_PAY first and then replaces the EMPLOYEE_PAYSET rows. It returns true
        /// only when every step runs without an exception or when the early check passes.
        /// </summary>
        private bool LocalSaveProcess()
        {
            try
            {
                // The grid does not hold the stored pay items, so saving would remove them.
                if (mPaySetLoadFailed)
                    return false;

                StringBuilder sbQuery = new StringBuilder();

                sbQuery.AppendLine("SELECT COUNT(*) FROM EMPLOYEE_PAY ");
                sbQuery.AppendLine($" WHERE EMPLOYEE_CODE = '{SqlValue(mEmployeeCode)}' ");
                // The row count decides between INSERT and UPDATE. Zero means the employee has no
                // EMPLOYEE_PAY row yet.
                if (Convert.ToInt32(cGlobal.GetDBManager("COMMON").SelectQuery(sbQuery.ToString()).ToString()) == 0) // INSERT
                {
                    sbQuery = new StringBuilder();
                    // The column list must match the VALUES lines below one for one, twelve
                    // columns in all.
                    sbQuery.AppendLine("INSERT INTO EMPLOYEE_PAY(EMPLOYEE_CODE,START_DATE,END_DATE,PAYTYPE,PAYRATE,PAYTYPE_HOLIDAY,TAX_CODE,WorkingDays,DailyHours,Expense,REG_EMPCODE,REG_DATE)");
                    sbQuery.AppendLine($"VALUES ('{SqlValue(mEmployeeCode)}'");
                    // An unchecked picker is stored as an empty string. FillData reads an empty
                    // value back as unchecked with today's date.
                    if (dpkSTART_DATE.Checked)
                        sbQuery.AppendLine($" , '{clsUtil.str2datetime(dpkSTART_DATE.Text).ToString("yyyyMMdd")}'");
                    else
                        sbQuery.AppendLine($" , ''");
                    // Checked dates are written as eight-digit yyyyMMdd text, parsed here from the
                    // picker's Text.
                    if (dpkEND_DATE.Checked)
                        sbQuery.AppendLine($" , '{clsUtil.str2datetime(dpkEND_DATE.Text).ToString("yyyyMMdd")}'");
                    else
                        sbQuery.AppendLine($" , ''");
                    sbQuery.AppendLine($" , '{SqlValue(cboPAYTYPE?.SelectedValue)}'");
                    // str2float reduces the trimmed rate to a number, which is written inside
                    // quotes. For example, the text " 15 " becomes 15.
                    sbQuery.AppendLine($" , '{clsUtil.str2float(txtPAYRATE.Text.Trim(), false)}'");
                    sbQuery.AppendLine($" , '{SqlValue(cboPAYTYPE_HOLIDAY?.SelectedValue)}'");
                    // TAX_CODE is always written empty from this screen.
                    sbQuery.AppendLine($" , '{string.Empty}'");
                    sbQuery.AppendLine($" , '{SqlValue(txtWorkingDays.Text)}'");
                    sbQuery.AppendLine($" , '{SqlValue(txtWorkingHours.Text)}'");
                    // Expense is written as '1' or '0', the pair that FillData reads back.
                    sbQuery.AppendLine($" , '{(chkExpense.Checked ? "1" : "0")}'");
                    // REG_EMPCODE records the value clsUtil.getempno returns, and REG_DATE records
                    // the database server's time through GETDATE.
                    sbQuery.AppendLine($" , '{SqlValue(clsUtil.getempno())}'");
                    sbQuery.AppendLine($" , GETDATE() );");
                }
                else  // UPDATE
                {
                    sbQuery = new StringBuilder();
                    sbQuery.AppendLine("UPDATE EMPLOYEE_PAY");
                    sbQuery.Append("SET");
                    // The UPDATE path formats each picker's Value instead of parsing its Text, and
                    // produces the same yyyyMMdd text.
                    if (dpkSTART_DATE.Checked)
                        sbQuery.AppendLine($" START_DATE = '{dpkSTART_DATE.Value.ToString("yyyyMMdd")}' ");
                    else
                        sbQuery.AppendLine($" START_DATE = '' ");
                    if (dpkEND_DATE.Checked)
                        sbQuery.AppendLine($"\t, END_DATE = '{dpkEND_DATE.Value.ToString("yyyyMMdd")}' ");
                    else
                        sbQuery.AppendLine($"\t, END_DATE = '' ");
                    sbQuery.AppendLine($"\t, PAYTYPE = '{SqlValue(cboPAYTYPE?.SelectedValue)}' ");
                    sbQuery.AppendLine($"\t, PAYRATE = '{clsUtil.str2float(txtPAYRATE.Text.Trim(), false)}' ");
                    sbQuery.AppendLine($"\t, PAYTYPE_HOLIDAY = '{SqlValue(cboPAYTYPE_HOLIDAY?.SelectedValue)}' ");
                    sbQuery.AppendLine($"\t, TAX_CODE = '{string.Empty}' ");
                    sbQuery.AppendLine($", WorkingDays='{SqlValue(txtWorkingDays.Text)}'");
                    sbQuery.AppendLine($", DailyHours='{SqlValue(txtWorkingHours.Text)}'");
                    sbQuery.AppendLine($", Expense='{(chkExpense.Checked ? "1" : "0")}'");
                    sbQuery.AppendLine($"\t, REG_EMPCODE = '{SqlValue(clsUtil.getempno())}' ");
                    sbQuery.AppendLine($"\t, REG_DATE = GETDATE() ");
                    // The filter limits the update to rows of this employee.
                    sbQuery.AppendLine($"WHERE EMPLOYEE_CODE = '{SqlValue(mEmployeeCode)}'; ");
                }
                cGlobal.GetDBManager("COMMON").ExecuteQuery(sbQuery.ToString());


                sbQuery = new StringBuilder();
                // Every pay item row for the employee is deleted and then re-inserted from the
                // grid. Afterwards the table holds only the items of the currently selected pay
                // basis, and items under other bases are removed.
                sbQuery.AppendLine("DELETE FROM EMPLOYEE_PAYSET WHERE EMPLOYEE_CODE='" + SqlValue(mEmployeeCode) + "';");
                clsDBProcess.DBExec(sbQuery.ToString(), true, false);

                grdList.Focus();
                // Row 0 is the grid header, so data rows start at 1.
                for (int i = 1; i < grdList.Rows.Count; i++)
                {
                    sbQuery = new StringBuilder();
                    sbQuery.AppendLine("INSERT INTO EMPLOYEE_PAYSET(EMPLOYEE_CODE,PAYCODE,Amt)");
                    // PayCode comes from the DataRow stored in UserData when the grid was filled.
                    // An Amount that is blank or does not parse is written through str2float.
                    sbQuery.AppendLine($"VALUES ('{SqlValue(mEmployeeCode)}','{SqlValue(((DataRow)grdList.Rows[i].UserData)["PayCode"].ToString())}','{clsUtil.str2float(grdList.Rows[i]["Amount"]?.ToString(), false).ToString()}')");
                    clsDBProcess.DBExec(sbQuery.ToString(), true, false);
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any error in the save steps is logged and reported as false. Statements that
                // already ran are not undone here.
                clsUtil.L4NLogger.AppendLog("Error Saving Employee Payroll Setting", Log4NetLogger.LogType.Error, ex);
                return false;
            }
        }

        /// <summary>
        /// Returns true only when pay basis, rate, holiday pay, working days and daily hours all
        /// hold a value, checked in that order. Dates, the expense flag and the grid amounts are
        /// not checked.
        /// </summary>
        private bool ValidCheck()
        {
            // Each check stops at the first empty field, shows the same message and focuses that
            // field.
            if (cboPAYTYPE.SelectedValue == null)
            {
                using (F_BAS_MESSAGE p = new F_BAS_MESSAGE("", clsConfig.getmsg("1301")))
                {
                    p.ShowDialog();
                    cboPAYTYPE.Focus();
                }
                return false;
            }
            // The rate is trimmed, so spaces alone count as empty. The two count boxes are not
            // trimmed.
            if (txtPAYRATE.Text.Trim() == string.Empty)
            {
                using (F_BAS_MESSAGE p = new F_BAS_MESSAGE("", clsConfig.getmsg("1301")))
                {
                    p.ShowDialog();
                    txtPAYRATE.Focus();
                }
                return false;
            }
            if (cboPAYTYPE_HOLIDAY.SelectedValue == null)
            {
                using (F_BAS_MESSAGE p = new F_BAS_MESSAGE("", clsConfig.getmsg("1301")))
                {
                    p.ShowDialog();
                    cboPAYTYPE_HOLIDAY.Focus();
                }
                return false;
            }
            if (string.IsNullOrEmpty(txtWorkingDays.Text))
            {
                using (F_BAS_MESSAGE p = new F_BAS_MESSAGE("", clsConfig.getmsg("1301")))
                {
                    p.ShowDialog();
                    txtWorkingDays.Focus();
                }
                return false;
            }
            if (string.IsNullOrEmpty(txtWorkingHours.Text))
            {
                using (F_BAS_MESSAGE p = new F_BAS_MESSAGE("", clsConfig.getmsg("1301")))
                {
                    p.ShowDialog();
                    txtWorkingHours.Focus();
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Closes at once when the control values match the snapshot from Load. Otherwise it asks
        /// whether to save first.
        /// </summary>
        private void btnClose_MouseClick(object sender, MouseEventArgs e)
        {
            // True means nothing changed since load, so the form closes without asking.
            if (OperationsUtil.GetCompareResult(mCurrentList, this))
            {
                // Cancel tells the caller that nothing was saved.
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else
            {
                // The prompt's texts come from clsConfig.getmsg. Only an OK answer leads to
                // saving.
                using (F_BAS_MESSAGE p = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
                {
                    // OK validates and saves. A failed check or a failed save leaves the form
                    // open, and a failed save shows no message here. Any other answer discards the
                    // changes and closes.
                    if (p.ShowDialog() == DialogResult.OK)
                    {
                        // These are the same checks the save button runs. Each shows its own
                        // message and focuses the field.
                        if (!ValidCheck())
                            return;

                        mSuccess = LocalSaveProcess();

                        if (mSuccess)
                        {
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                    }
                    else
                    {
                        DialogResult = DialogResult.Cancel;
                        Close();
                    }
                }
            }
        }

        private void txtPAYRATE_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace pass. A decimal point is rejected, so a typed rate is a
            // whole number.
            if (e.KeyChar != Convert.ToChar(Keys.Back))
            {
                if (!Char.IsDigit(e.KeyChar))
                    e.Handled = true;
            }

        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK();
        }


        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the grid by three rows per press, because the grid has no scroll bars.
            grdList.TopRow -= 3;
        }

        /// <summary>
        /// Moves the view three rows down, the counterpart of btnUp.
        /// </summary>
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdList.TopRow += 3;
        }

        private void dpkSTART_DATE_ValueChanged(object sender, EventArgs e)
        {
            // Parses both pickers' Text. When the start date passes the end date, the end date is
            // moved to the start date and unchecked.
            if (Convert.ToDateTime(dpkSTART_DATE.Text) > Convert.ToDateTime(dpkEND_DATE.Text))
            {
                // Detaching the handler stops the end-date handler from firing and moving the
                // start date back in turn.
                dpkEND_DATE.ValueChanged -= dpkEND_DATE_ValueChanged;
                // "d" is the current culture's short date pattern, which is the pattern
                // Convert.ToDateTime above parses by default.
                dpkEND_DATE.Text = dpkSTART_DATE.Value.ToString("d");
                dpkEND_DATE.Checked = false;
                dpkEND_DATE.ValueChanged += dpkEND_DATE_ValueChanged;
            }
        }

        private void dpkEND_DATE_ValueChanged(object sender, EventArgs e)
        {
            // When the end date is earlier than the start date, the start date is pulled back to
            // match. The start handler is detached so the two handlers cannot trigger each other.
            if (dpkSTART_DATE.Value > dpkEND_DATE.Value)
            {
                // This handler compares the pickers' Value, while the start handler compares their
                // parsed Text.
                dpkSTART_DATE.ValueChanged -= dpkSTART_DATE_ValueChanged;
                dpkSTART_DATE.Text = dpkEND_DATE.Value.ToString("d");
                dpkSTART_DATE.ValueChanged += dpkSTART_DATE_ValueChanged;
            }
        }

        private void cboPAYTYPE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the pay basis reloads the pay items for the new basis. Amounts typed for
            // the old basis are dropped from the grid.
            DrawmployeeInfo();
        }

        private void txtWorkingDays_TextChanged(object sender, EventArgs e)
        {
            // Caps the value at 7 days, e.g. "9" becomes "7". The handler is detached while the
            // text is reset so this event is not raised again.
            if (clsUtil.str2int32(txtWorkingDays.Text) > 7)
            {
                txtWorkingDays.TextChanged -= txtWorkingDays_TextChanged;
                txtWorkingDays.Text = "7";
                txtWorkingDays.TextChanged += txtWorkingDays_TextChanged;
            }
        }

        private void txtWorkingHours_TextChanged(object sender, EventArgs e)
        {
            // Caps the value at 14 hours, e.g. "20" becomes "14". The handler is detached while
            // the text is reset to avoid raising this event again.
            if (clsUtil.str2int32(txtWorkingHours.Text) > 14)
            {
                txtWorkingHours.TextChanged -= txtWorkingHours_TextChanged;
                txtWorkingHours.Text = "14";
                txtWorkingHours.TextChanged += txtWorkingHours_TextChanged;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OPER_EMPPAYINFO));
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.chkExpense = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.grdList = new ZENMETOR.Util.POSGrid();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label20 = new ZENMETOR.Util.POSLabel();
            this.label21 = new ZENMETOR.Util.POSLabel();
            this.txtWorkingHours = new ZENMETOR.Util.POSMaskEdit();
            this.label16 = new ZENMETOR.Util.POSLabel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.txtWorkingDays = new ZENMETOR.Util.POSMaskEdit();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtPAYRATE = new ZENMETOR.Util.POSMaskEdit();
            this.cboPAYTYPE = new System.Windows.Forms.ComboBox();
            this.cboPAYTYPE_HOLIDAY = new System.Windows.Forms.ComboBox();
            this.dpkEND_DATE = new ZENMETOR.Util.POSDTPicker();
            this.dpkSTART_DATE = new ZENMETOR.Util.POSDTPicker();
            this.label14 = new ZENMETOR.Util.POSLabel();
            this.label15 = new ZENMETOR.Util.POSLabel();
            this.label12 = new ZENMETOR.Util.POSLabel();
            this.label13 = new ZENMETOR.Util.POSLabel();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.label11 = new ZENMETOR.Util.POSLabel();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Location = new System.Drawing.Point(895, 10);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 415;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(840, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 414;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.chkExpense);
            this.pnlCenter.Controls.Add(this.grdList);
            this.pnlCenter.Controls.Add(this.txtName);
            this.pnlCenter.Controls.Add(this.label20);
            this.pnlCenter.Controls.Add(this.label21);
            this.pnlCenter.Controls.Add(this.txtWorkingHours);
            this.pnlCenter.Controls.Add(this.label16);
            this.pnlCenter.Controls.Add(this.label17);
            this.pnlCenter.Controls.Add(this.txtWorkingDays);
            this.pnlCenter.Controls.Add(this.label8);
            this.pnlCenter.Controls.Add(this.label9);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.txtPAYRATE);
            this.pnlCenter.Controls.Add(this.cboPAYTYPE);
            this.pnlCenter.Controls.Add(this.cboPAYTYPE_HOLIDAY);
            this.pnlCenter.Controls.Add(this.dpkEND_DATE);
            this.pnlCenter.Controls.Add(this.dpkSTART_DATE);
            this.pnlCenter.Controls.Add(this.label14);
            this.pnlCenter.Controls.Add(this.label15);
            this.pnlCenter.Controls.Add(this.label12);
            this.pnlCenter.Controls.Add(this.label13);
            this.pnlCenter.Controls.Add(this.label10);
            this.pnlCenter.Controls.Add(this.label11);
            this.pnlCenter.Controls.Add(this.label4);
            this.pnlCenter.Controls.Add(this.label5);
            this.pnlCenter.Controls.Add(this.label6);
            this.pnlCenter.Controls.Add(this.label7);
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(940, 510);
            this.pnlCenter.TabIndex = 341;
            // 
            // chkExpense
            // 
            this.chkExpense.BackColor = System.Drawing.Color.Transparent;
            this.chkExpense.Checked = false;
            this.chkExpense.CheckedBackgroundImage = null;
            this.chkExpense.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkExpense.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkExpense.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExpense.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkExpense.LanguageID = "6593";
            this.chkExpense.Location = new System.Drawing.Point(39, 472);
            this.chkExpense.Name = "chkExpense";
            this.chkExpense.Size = new System.Drawing.Size(230, 32);
            this.chkExpense.TabIndex = 20063;
            this.chkExpense.Tag = "";
            this.chkExpense.TagEx = null;
            this.chkExpense.Text = "Expense Account";
            this.chkExpense.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdList
            // 
            this.grdList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdList.AllowEditing = false;
            this.grdList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdList.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdList.AutoResize = false;
            this.grdList.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdList.BackColor = System.Drawing.Color.White;
            this.grdList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Fixed3D;
            this.grdList.BRightSearch = false;
            this.grdList.busepos = true;
            this.grdList.ColumnInfo = resources.GetString("grdList.ColumnInfo");
            this.grdList.DropMode = C1.Win.C1FlexGrid.DropModeEnum.Automatic;
            this.grdList.ExtendLastCol = true;
            this.grdList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdList.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdList.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdList.Location = new System.Drawing.Point(377, 12);
            this.grdList.Name = "grdList";
            this.grdList.Rows.Count = 1;
            this.grdList.Rows.DefaultSize = 23;
            this.grdList.Rows.MinSize = 40;
            this.grdList.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdList.ShowSort = false;
            this.grdList.Size = new System.Drawing.Size(433, 490);
            this.grdList.StyleInfo = resources.GetString("grdList.StyleInfo");
            this.grdList.TabIndex = 20057;
            this.grdList.TabStop = false;
            this.grdList.Tag = "1454|6309|1148";
            this.grdList.TagEx = null;
            this.grdList.UseAutoSizeCol = false;
            this.grdList.UserData2 = null;
            this.grdList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Blue;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.txtName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(45, 36);
            this.txtName.MaxLength = 32;
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(326, 30);
            this.txtName.TabIndex = 20056;
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.OrangeRed;
            this.label20.Location = new System.Drawing.Point(43, 12);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(246, 21);
            this.label20.TabIndex = 20054;
            this.label20.Tag = "1837";
            this.label20.Text = "Employee Name";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.OrangeRed;
            this.label21.Location = new System.Drawing.Point(34, 21);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(4, 4);
            this.label21.TabIndex = 20055;
            // 
            // txtWorkingHours
            // 
            this.txtWorkingHours.BackColor = System.Drawing.Color.White;
            this.txtWorkingHours.BASDCODE = "";
            this.txtWorkingHours.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWorkingHours.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtWorkingHours.FORMATSTRING = null;
            this.txtWorkingHours.Location = new System.Drawing.Point(45, 437);
            this.txtWorkingHours.Masked = ZENMETOR.Util.POSMaskEdit.PMask.PositiveInteger;
            this.txtWorkingHours.Name = "txtWorkingHours";
            this.txtWorkingHours.NoEnter = false;
            this.txtWorkingHours.Size = new System.Drawing.Size(324, 30);
            this.txtWorkingHours.TabIndex = 20053;
            this.txtWorkingHours.TabStop = false;
            this.txtWorkingHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWorkingHours.TextChanged += new System.EventHandler(this.txtWorkingHours_TextChanged);
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.OrangeRed;
            this.label16.Location = new System.Drawing.Point(42, 413);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(251, 21);
            this.label16.TabIndex = 20051;
            this.label16.Tag = "6312";
            this.label16.Text = "Daily Working Hours";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.OrangeRed;
            this.label17.Location = new System.Drawing.Point(33, 422);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(4, 4);
            this.label17.TabIndex = 20052;
            // 
            // txtWorkingDays
            // 
            this.txtWorkingDays.BackColor = System.Drawing.Color.White;
            this.txtWorkingDays.BASDCODE = "";
            this.txtWorkingDays.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWorkingDays.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtWorkingDays.FORMATSTRING = null;
            this.txtWorkingDays.Location = new System.Drawing.Point(46, 380);
            this.txtWorkingDays.Masked = ZENMETOR.Util.POSMaskEdit.PMask.PositiveInteger;
            this.txtWorkingDays.Name = "txtWorkingDays";
            this.txtWorkingDays.NoEnter = false;
            this.txtWorkingDays.Size = new System.Drawing.Size(324, 30);
            this.txtWorkingDays.TabIndex = 20050;
            this.txtWorkingDays.TabStop = false;
            this.txtWorkingDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWorkingDays.TextChanged += new System.EventHandler(this.txtWorkingDays_TextChanged);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.OrangeRed;
            this.label8.Location = new System.Drawing.Point(43, 356);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(251, 21);
            this.label8.TabIndex = 20048;
            this.label8.Tag = "1909";
            this.label8.Text = "Number of Working Days";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.OrangeRed;
            this.label9.Location = new System.Drawing.Point(34, 365);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(4, 4);
            this.label9.TabIndex = 20049;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(816, 223);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 503;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // txtPAYRATE
            // 
            this.txtPAYRATE.BackColor = System.Drawing.Color.White;
            this.txtPAYRATE.BASDCODE = "";
            this.txtPAYRATE.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPAYRATE.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPAYRATE.FORMATSTRING = null;
            this.txtPAYRATE.Location = new System.Drawing.Point(46, 265);
            this.txtPAYRATE.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Any;
            this.txtPAYRATE.Name = "txtPAYRATE";
            this.txtPAYRATE.NoEnter = false;
            this.txtPAYRATE.Size = new System.Drawing.Size(324, 30);
            this.txtPAYRATE.TabIndex = 442;
            this.txtPAYRATE.TabStop = false;
            this.txtPAYRATE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cboPAYTYPE
            // 
            this.cboPAYTYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPAYTYPE.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPAYTYPE.FormattingEnabled = true;
            this.cboPAYTYPE.Location = new System.Drawing.Point(44, 208);
            this.cboPAYTYPE.Name = "cboPAYTYPE";
            this.cboPAYTYPE.Size = new System.Drawing.Size(326, 31);
            this.cboPAYTYPE.TabIndex = 441;
            this.cboPAYTYPE.SelectedIndexChanged += new System.EventHandler(this.cboPAYTYPE_SelectedIndexChanged);
            // 
            // cboPAYTYPE_HOLIDAY
            // 
            this.cboPAYTYPE_HOLIDAY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPAYTYPE_HOLIDAY.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPAYTYPE_HOLIDAY.FormattingEnabled = true;
            this.cboPAYTYPE_HOLIDAY.Location = new System.Drawing.Point(44, 322);
            this.cboPAYTYPE_HOLIDAY.Name = "cboPAYTYPE_HOLIDAY";
            this.cboPAYTYPE_HOLIDAY.Size = new System.Drawing.Size(326, 31);
            this.cboPAYTYPE_HOLIDAY.TabIndex = 443;
            // 
            // dpkEND_DATE
            // 
            this.dpkEND_DATE.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dpkEND_DATE.Checked = false;
            this.dpkEND_DATE.Font = new Font("Tahoma", 14.25F);
            this.dpkEND_DATE.Format = DateTimePickerFormat.Short;
            this.dpkEND_DATE.Location = new System.Drawing.Point(44, 151);
            this.dpkEND_DATE.Name = "dpkEND_DATE";
            this.dpkEND_DATE.ShowCheckBox = true;
            this.dpkEND_DATE.Size = new System.Drawing.Size(326, 30);
            this.dpkEND_DATE.TabIndex = 440;
            this.dpkEND_DATE.Value = new System.DateTime(2009, 1, 6, 8, 41, 37, 968);
            this.dpkEND_DATE.ValueChanged += new System.EventHandler(this.dpkEND_DATE_ValueChanged);
            // 
            // dpkSTART_DATE
            // 
            this.dpkSTART_DATE.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dpkSTART_DATE.Checked = false;
            this.dpkSTART_DATE.Font = new Font("Tahoma", 14.25F);
            this.dpkSTART_DATE.Format = DateTimePickerFormat.Short;
            this.dpkSTART_DATE.Location = new System.Drawing.Point(44, 94);
            this.dpkSTART_DATE.Name = "dpkSTART_DATE";
            this.dpkSTART_DATE.ShowCheckBox = true;
            this.dpkSTART_DATE.Size = new System.Drawing.Size(326, 30);
            this.dpkSTART_DATE.TabIndex = 439;
            this.dpkSTART_DATE.Value = new System.DateTime(2009, 1, 6, 8, 41, 37, 968);
            this.dpkSTART_DATE.ValueChanged += new System.EventHandler(this.dpkSTART_DATE_ValueChanged);
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.OrangeRed;
            this.label14.Location = new System.Drawing.Point(43, 298);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(252, 21);
            this.label14.TabIndex = 432;
            this.label14.Tag = "5156";
            this.label14.Text = "Holiday Pay";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.OrangeRed;
            this.label15.Location = new System.Drawing.Point(34, 307);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(4, 4);
            this.label15.TabIndex = 433;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.OrangeRed;
            this.label12.Location = new System.Drawing.Point(43, 241);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(251, 21);
            this.label12.TabIndex = 429;
            this.label12.Tag = "1232";
            this.label12.Text = "Pay Rate";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.OrangeRed;
            this.label13.Location = new System.Drawing.Point(34, 250);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(4, 4);
            this.label13.TabIndex = 430;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.OrangeRed;
            this.label10.Location = new System.Drawing.Point(42, 184);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(251, 21);
            this.label10.TabIndex = 426;
            this.label10.Tag = "1231";
            this.label10.Text = "Pay Basis";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.OrangeRed;
            this.label11.Location = new System.Drawing.Point(33, 193);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(4, 4);
            this.label11.TabIndex = 427;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(43, 127);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(251, 21);
            this.label4.TabIndex = 420;
            this.label4.Tag = "5148";
            this.label4.Text = "Termination Date";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(34, 136);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(4, 4);
            this.label5.TabIndex = 421;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(43, 70);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(251, 21);
            this.label6.TabIndex = 417;
            this.label6.Tag = "5147";
            this.label6.Text = "Hired Date";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(34, 79);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(4, 4);
            this.label7.TabIndex = 418;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(899, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 340;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnClose_MouseClick);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(494, 32);
            this.label1.TabIndex = 339;
            this.label1.Tag = "2018";
            this.label1.Text = "Employee Pay";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_OPER_EMPPAYINFO
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(960, 572);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_OPER_EMPPAYINFO";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_OPER_EMPPAYINFO_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
