/*
 * Reads and writes employee records in SQL Server through clsDBProcess. Most methods build T-SQL
 * text in StringBuilders and send it either as a plain string or as a SqlCommand with parameters.
 * Login helpers match a password against EMPLOYEE_SECURITY and the per-POS EMPLOYEE_POS table. The
 * insert and update scripts write EMPLOYEE and EMPLOYEE_SECURITY together in one batch and,
 * through the private cash-drawer helpers, add or remove a driver's staff bank in that same batch.
 * The commission reports compute earned commission from SALE_D/SALE_H against each employee's
 * target and net it against EMPLOYEE_AC payments.
 */
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.Enum;
using DorteRel.Exceptions;
using DorteRel.Helper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using static DorteRel.Helper.Util;

namespace DorteRel.Repositories
{
    public static class EmployeeRepository
    {
        /// <summary>
        /// Resolves a login password to an employee code through clsUtil, then reads that
        /// employee's code and last name: Item1 is EMPLOYEE_CODE and Item2 is LASTNAME. Returns
        /// null when clsUtil yields a blank code or when no EMPLOYEE row has that code.
        /// </summary>
        public static Tuple<string, string> GetEmployeeCodeByPassword(string loginPWD, string posId)
        {
            string result = clsUtil.GetEmployeeCodeByPassword(loginPWD, posId);
			if (!String.IsNullOrWhiteSpace(result))
			{
				StringBuilder sb = new StringBuilder();
				sb.AppendLine("SELECT EMPLOYEE_CODE, LASTNAME FROM EMPLOYEE WHERE EMPLOYEE_CODE = '" + result + "'");

				DataTable dt = new DataTable();
				clsDBProcess.DBSelect(sb.ToString(), dt);
				if (dt.Rows.Count > 0)
				{
					return new Tuple<string, string>(dt.Rows[0]["EMPLOYEE_CODE"].ToString(),
						dt.Rows[0]["LASTNAME"].ToString());
				}
				return null;
			}

			return null;
		}

		/// <summary>
		/// True when the password opens this POS for some employee. The WHERE on P.POS_ID keeps
		/// only employees that have an EMPLOYEE_POS row for posId. A password stored on that row
		/// wins, and EMPLOYEE_SECURITY.LOGINPW is compared only when it is NULL. Example: with
		/// P.Password '1234' and LOGINPW '9999', entering '9999' fails and '1234' succeeds.
		/// </summary>
		public static bool IsEmployeeHasAccessOnPOS(string loginPWD, string posId)
		{
			StringBuilder query = new StringBuilder();
			query.AppendLine("SELECT E.EMPLOYEE_CODE FROM EMPLOYEE E");
			query.AppendLine("INNER JOIN EMPLOYEE_SECURITY S ON E.EMPLOYEE_CODE = S.EMPLOYEE_CODE");
			query.AppendLine("LEFT JOIN EMPLOYEE_POS P ON P.EMPLOYEE_CODE=E.EMPLOYEE_CODE AND P.POS_ID = @posId");
			query.AppendLine("WHERE P.POS_ID=@posId");
			query.AppendLine("AND (CASE WHEN P.Password IS NULL THEN (SELECT 1 WHERE S.LOGINPW = @loginPWD) ELSE (SELECT 1 WHERE P.Password = @loginPWD) END) = 1");
			SqlCommand command = new SqlCommand(query.ToString());
			// Null arguments become empty strings, so AddWithValue never receives null.
			command.Parameters.AddWithValue("@posId", posId ?? "");
			command.Parameters.AddWithValue("@loginPWD", loginPWD ?? "");
			var result = clsDBProcess.DBSelect(command);
			// Any non-blank result means at least one employee matched.
			return !string.IsNullOrWhiteSpace(result);
		}

		/// <summary>
		/// Deletes the EMPLOYEE row identified by the primary-key values read from the model,
		/// joined as KEY='value' AND KEY='value'. A nonzero DBExec result is treated as failure and
		/// raised as DataProcessException.
		/// </summary>
		public static void Delete(Models.RawModels.EMPLOYEE employee)
        {
            // key = value AND key = value ...
            string where = string.Join(" AND ", DorteRel.Helper.Util.GetPrimaryKeyValues(employee).Select(o => o.Key + "='" + o.Value + "'"));

            if (clsDBProcess.DBExec("DELETE FROM Employee WHERE " + where) != 0)
                throw new DataProcessException("Error while deleting customer");
        }

        /// <summary>
        /// Deletes every EMPLOYEE row matching the caller's clause. The clause is appended verbatim
        /// after WHERE, so it must not include that keyword.
        /// </summary>
        public static void DeleteAll(string where)
        {
            if (clsDBProcess.DBExec("DELETE FROM Employee WHERE " + where) != 0)
                throw new DataProcessException("Error while deleting customer");
        }

        /// <summary>Get all employees</summary>
        /// <param name="where">SQL where clause without 'WHERE' key word or null</param>
        public static IReadOnlyList<Models.RawModels.EMPLOYEE> GetAll(string where = null)
        {
            var qry = "SELECT * FROM Employee";

            // Only null skips the filter; any other string, even an empty one, is appended after
            // WHERE.
            if (where != null)
                qry = qry + " WHERE " + where;

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(qry, dt);
            // Maps each row of the result to an EMPLOYEE model through the helper.
            return DataTableToModel<Models.RawModels.EMPLOYEE>(dt);
        }

        /// <summary>
        /// Inserts when the code is empty or not yet in EMPLOYEE, and otherwise updates the
        /// existing row; both paths return the employee code. Any failure, including the forced one
        /// after a nonzero DBExec result, is rethrown as DataProcessException.
        /// </summary>
        [Obsolete("Don't use it anymore, use InsertEmployee instead")]
        public static string InsertOrUpdate(Models.RawModels.EMPLOYEE emp)
        {
            try
            {
                if (emp.EMPLOYEE_CODE == "" || clsDBProcess.DBSelect("SELECT COUNT(*) FROM Employee WHERE Employee_code = '" + emp.EMPLOYEE_CODE + "'") == "0")
                {
                    
                    StringBuilder strNext = new StringBuilder();
                    strNext.AppendLine(@" declare @code char(6) ");
                    // The new code is one above the current maximum, starting at 100001 on an
                    // empty table. For example, a maximum of '100041' gives 100042. It is computed
                    // and used inside the same batch.
                    strNext.AppendLine(@" select @code =  ISNULL(MAX(EMPLOYEE_CODE),100000) + 1 from Employee");
                    strNext.AppendLine(@" ");
                    // The generated INSERT takes EMPLOYEE_CODE from the @code variable instead of
                    // from the model value.
                    strNext.Append(DorteRel.Helper.Util.GenerateSQLInsertOfModel(emp, "Employee", new KeyValuePair<string, object>("EMPLOYEE_CODE", "@code")));
                    strNext.AppendLine();
                    // The trailing SELECT returns the new code, which becomes the method's result.
                    strNext.AppendLine(@"SELECT @code");

                    return clsDBProcess.DBSelect(strNext.ToString());
                }
                else
                {
                    StringBuilder strNext = new StringBuilder();
                    strNext.Append(DorteRel.Helper.Util.GenerateSQLUpdateOfModel(emp));
                    strNext.AppendLine();
                    // The thrown exception is caught below and rethrown as DataProcessException,
                    // so callers see one error type from both paths.
                    if (clsDBProcess.DBExec(strNext.ToString()) != 0)
                        throw new Exception(); // don't change it

                    return emp.EMPLOYEE_CODE;
                }
            }

            catch
            {
                throw new DataProcessException("Error inserting/updating employee");
            }
        }

		/// <summary>
		/// Creates an employee in one batch: EMPLOYEE, then EMPLOYEE_SECURITY, then a staff bank
		/// for drivers. A second batch then adds an EMPLOYEE_POS row for every POS. Returns the new
		/// employee code produced by the first batch.
		/// </summary>
		public static string InsertEmployee(POPsEmployee employee)
		{
			StringBuilder sbQuery = new StringBuilder();
			sbQuery.AppendLine("DECLARE @EMPLOYEE_CODE CHAR(6)");
			// The reserved codes 999997–999999 are skipped when finding the maximum, so they never
			// push numbering past them; an empty table starts at 100000. Example: existing codes
			// 100041 and 999999 give 100042.
			sbQuery.AppendLine("SELECT @EMPLOYEE_CODE = ISNULL(MAX(EMPLOYEE_CODE), 99999) + 1");
			sbQuery.AppendLine("  FROM EMPLOYEE");
			sbQuery.AppendLine("  WHERE EMPLOYEE_CODE NOT IN ('999997', '999998', '999999')");
			sbQuery.AppendLine("");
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
            sbQuery.AppendLine(", MealType");
            sbQuery.AppendLine(", DailyMeals");
            sbQuery.AppendLine(", MealPrice");
            sbQuery.AppendLine(", IsAdministrator");
            sbQuery.AppendLine(") VALUES (");
			sbQuery.AppendLine(" @EMPLOYEE_CODE");
			// HIDE and OPTION1..3 start as '0', so a new employee is listed by GetAllEmployees.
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
			sbQuery.AppendLine(", @lang ");
			sbQuery.AppendLine(", @rule, @commission");
			sbQuery.AppendLine(", @commissionTarget ");
            sbQuery.AppendLine(", @MenuLanguage ");
            sbQuery.AppendLine(", @MealType ");
            sbQuery.AppendLine(", @DailyMeals ");
            sbQuery.AppendLine(", @MealPrice ");
            sbQuery.AppendLine(", @IsAdministrator ");
            sbQuery.AppendLine(" )");
			// Selects the new code before EMPLOYEE_SECURITY is written; this value is what the
			// method reads back as strResult.
			sbQuery.AppendLine("SELECT @EMPLOYEE_CODE");
			// The security row uses the same @EMPLOYEE_CODE variable, so both rows carry the same
			// code.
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
			sbQuery.AppendLine(", '00'");
			sbQuery.AppendLine(", @loginpw");
			sbQuery.AppendLine(", '00000000'");
			sbQuery.AppendLine(", '00000000'");
			sbQuery.AppendLine(", '00000000'");
			sbQuery.AppendLine(", '00000000'");
			sbQuery.AppendLine(", @reg_empcode");
			sbQuery.AppendLine(", GETDATE()");
			sbQuery.AppendLine(")");
			sbQuery.AppendLine("");

			// For a driver, this appends an IF NOT EXISTS block that creates a staff bank keyed on
			// @EMPLOYEE_CODE. It must come after the DECLARE because it reads that variable.
			SetAllowCashDrawerQuery(ref sbQuery, employee);

			SqlCommand command = new SqlCommand();
			// Optional text fields are sent as DBNull when null, storing SQL NULL rather than an
			// empty string.
			command.Parameters.AddWithValue("@employee_card", employee.CardNo ?? (object)DBNull.Value);
			command.Parameters.AddWithValue("@mobile", SqlDbType.VarChar).Value = employee.Mobile ?? (object)DBNull.Value;
			command.Parameters.AddWithValue("@phone", SqlDbType.VarChar).Value = employee.Phone ?? (object)DBNull.Value;
			command.Parameters.AddWithValue("@firstname", SqlDbType.NVarChar).Value = employee.FirstName ?? (object)DBNull.Value;
			command.Parameters.AddWithValue("@middleinitial", SqlDbType.NVarChar).Value = employee.MiddleName ?? (object)DBNull.Value;
			command.Parameters.AddWithValue("@lastname", SqlDbType.NVarChar).Value = employee.LastName ?? (object)DBNull.Value;
			command.Parameters.AddWithValue("@group_code", SqlDbType.Char).Value = employee.GroupCode ?? (object)DBNull.Value;
			// When RegEmployee is null, the registering employee falls back to the logged-in code
			// from clsUtil.getempno().
			command.Parameters.AddWithValue("@reg_empcode", SqlDbType.Char).Value = employee.RegEmployee ?? clsUtil.getempno();
			command.Parameters.AddWithValue("@bash_sc", SqlDbType.Char).Value = employee.SecurityLevel ?? (object)DBNull.Value;
			command.Parameters.AddWithValue("@loginpw", SqlDbType.Char).Value = employee.Password ?? (object)DBNull.Value;
			command.Parameters.AddWithValue("@lang", SqlDbType.Char).Value = employee.Language ?? (object)DBNull.Value;
			command.Parameters.AddWithValue("@rule", SqlDbType.Int).Value = (int)employee.Rule;
			command.Parameters.AddWithValue("@commission", SqlDbType.Decimal).Value = employee.Commission;
			command.Parameters.AddWithValue("@commissionTarget", SqlDbType.Decimal).Value = employee.CommissionTarget;
            command.Parameters.AddWithValue("@MenuLanguage", SqlDbType.Int).Value = employee.MenuLanguage;
			// Nullable meal settings become DBNull when they have no value.
			command.Parameters.AddWithValue("@MealType", SqlDbType.Int).Value = employee.MealType.HasValue ? (object)employee.MealType.GetValueOrDefault() : (object)DBNull.Value;
			command.Parameters.AddWithValue("@DailyMeals", SqlDbType.Int).Value = employee.DailyMeals.HasValue ? (object)employee.DailyMeals.GetValueOrDefault() : (object)DBNull.Value;
			command.Parameters.AddWithValue("@MealPrice", SqlDbType.Decimal).Value = employee.MealPrice.HasValue ? (object)employee.MealPrice.GetValueOrDefault() : (object)DBNull.Value;
            // The bool is stored as 1 or 0.
            command.Parameters.AddWithValue("@IsAdministrator", SqlDbType.Int).Value = Convert.ToInt32(employee.IsAdministrator);
			command.CommandText = sbQuery.ToString();
            string strResult = clsDBProcess.DBSelect(command);

			StringBuilder sbPOSQuery = new StringBuilder();
			DataTable posTable = new DataTable();
			clsDBProcess.DBSelect("SELECT POS_ID FROM POS", posTable);
			// Adds one EMPLOYEE_POS row per POS_ID, without a Password value. If POS has no rows,
			// the script stays empty.
			foreach (var pos in posTable.Rows.Cast<DataRow>().Select(m => m["POS_ID"]?.ToString()))
			{
				sbPOSQuery.AppendLine("INSERT INTO EMPLOYEE_POS(EMPLOYEE_CODE, POS_ID)");
				sbPOSQuery.AppendLine("VALUES(");
				// strResult is placed as a quoted literal, so these rows depend on the first batch
				// having returned the new code.
				sbPOSQuery.AppendLine("'" + strResult + "'");
				sbPOSQuery.AppendLine("    ,'" + pos + "'");
				sbPOSQuery.AppendLine(")");
			}
			clsDBProcess.DBExec(sbPOSQuery.ToString());

			return strResult;
		}

		/// <summary>
		/// Rewrites EMPLOYEE and EMPLOYEE_SECURITY for employee.EmployeeCode in one batch and
		/// clears LOGINID. The login password comes from the LOGINPW argument, not from
		/// employee.Password. Text values are embedded after ToSqlString and numeric ones are
		/// interpolated, while the meal values and the password travel as parameters.
		/// </summary>
		public static string UpdateEmployee(POPsEmployee employee, string LOGINPW)
        {
            StringBuilder strQueryforCode = new StringBuilder();
            strQueryforCode.AppendLine("UPDATE EMPLOYEE");
            strQueryforCode.AppendLine("SET EMPLOYEE_CODE = '" + employee.EmployeeCode.ToSqlString() + "',LASTNAME = N'" + employee.LastName.ToSqlString() + "',MIDDLEINITIAL = N'" + employee.MiddleName.ToSqlString() + "'");
            strQueryforCode.AppendLine(",FIRSTNAME = N'" + employee.FirstName.ToSqlString() + "',GROUP_CODE = '" + employee.GroupCode.ToSqlString() + "',PHONE = '" + employee.Phone.ToSqlString() + "'");
            strQueryforCode.AppendLine(",MOBILE = '" + employee.Mobile.ToSqlString() + "',EMPLOYEE_CARD = '" + employee.CardNo.ToSqlString() + "',REG_EMPCODE = '" + employee.RegEmployee.ToSqlString() + "'");
            strQueryforCode.AppendLine($",LANGUAGE = '{employee.Language.ToSqlString()}',MealType = @MealType,DailyMeals = @DailyMeals,MealPrice = @MealPrice,EmpRule = {(int)employee.Rule}");
			strQueryforCode.AppendLine($",Commission = {employee.Commission},CommissionTarget = {employee.CommissionTarget},MenuLanguage = {employee.MenuLanguage}");
			strQueryforCode.AppendLine($",IsAdministrator = {(employee.IsAdministrator ? 1: 0)}");
			strQueryforCode.AppendLine("WHERE EMPLOYEE_CODE = '" + employee.EmployeeCode.ToSqlString() + "';");

            strQueryforCode.AppendLine("update EMPLOYEE_SECURITY");
            strQueryforCode.AppendLine("SET BASH_SC = '" + employee.SecurityLevel.ToSqlString() + "',LOGINID = ''");
            strQueryforCode.AppendLine(",LOGINPW = @loginpw");
            strQueryforCode.AppendLine("WHERE EMPLOYEE_CODE = '" + employee.EmployeeCode.ToSqlString() + "';");

			// For a driver, the helper has already appended a guarded staff-bank insert to this
			// builder. For other rules it returns a removal script, which is added only when the
			// rule is not CASH, so CASH employees keep any existing bank.
			string staffBankScript = SetAllowCashDrawerUpdateQuery(ref strQueryforCode, employee);
			if (employee.Rule != EmpRulesEnum.Driver && employee.Rule != EmpRulesEnum.CASH)
				strQueryforCode.AppendLine(staffBankScript);

			SqlCommand command = new SqlCommand(strQueryforCode.ToString());
			command.Parameters.AddWithValue("@loginpw", LOGINPW ?? "");
			// @EMPLOYEE_CODE is read by the staff-bank scripts from the helper, not by the UPDATE
			// statements.
			command.Parameters.AddWithValue("@EMPLOYEE_CODE", employee.EmployeeCode ?? "");
			command.Parameters.AddWithValue("@MealType", SqlDbType.Int).Value = employee.MealType.HasValue ? (object)employee.MealType.GetValueOrDefault() : (object)DBNull.Value;
			command.Parameters.AddWithValue("@DailyMeals", SqlDbType.Int).Value = employee.DailyMeals.HasValue ? (object)employee.DailyMeals.GetValueOrDefault() : (object)DBNull.Value;
			command.Parameters.AddWithValue("@MealPrice", SqlDbType.Decimal).Value = employee.MealPrice.HasValue ? (object)employee.MealPrice.GetValueOrDefault() : (object)DBNull.Value;
			// Returns whatever DBSelect yields for the whole batch.
			string strResult = clsDBProcess.DBSelect(command);

            return strResult;
		}

		/// <summary>
		/// Lists visible employees (HIDE = 0) as Entry pairs of code and the name computed by
		/// dbo.F_GETEMPNAME.
		/// </summary>
		public static Entry[] GetAllEmployees()
        {
            string query = "SELECT EMPLOYEE_CODE, dbo.F_GETEMPNAME(EMPLOYEE_CODE) NAME from EMPLOYEE WHERE HIDE = 0";
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(query, dt);
            return dt.Rows.OfType<DataRow>().Select(o => new Entry(o["EMPLOYEE_CODE"].ToString(), o["NAME"].ToString())).ToArray();
        }

        /// <summary>
        /// Unlike GetAllEmployees, this includes hidden employees but leaves out the reserved codes
        /// 999997–999999.
        /// </summary>
        public static DataTable GetEmployees()
        {
            string query = "SELECT EMPLOYEE_CODE, dbo.F_GETEMPNAME(EMPLOYEE_CODE) NAME from EMPLOYEE WHERE EMPLOYEE_CODE NOT IN ('999997', '999998', '999999')";
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(query, dt);
            return dt;
        }

        /// <summary>
        /// True when at least one EMPLOYEE_GROUP row has exactly this name; a null name is checked
        /// as an empty one.
        /// </summary>
        public static bool IsJobGroupExists(string name)
        {
            SqlCommand command = new SqlCommand("SELECT COUNT(*) FROM EMPLOYEE_GROUP WHERE GROUP_NAME = @name");
            command.Parameters.AddWithValue("@name", name ?? "");
            return clsDBProcess.DBSelect(command) != "0";
        }

		/// <summary>
		/// True when any employee's EMPLOYEE_SECURITY.LOGINPW equals the password; POS-specific
		/// passwords are not consulted.
		/// </summary>
		public static bool IsEmployeeExists(string password)
		{
			StringBuilder query = new StringBuilder();
			query.AppendLine("SELECT COUNT(*) FROM EMPLOYEE E");
			query.AppendLine("INNER JOIN EMPLOYEE_SECURITY S ON S.EMPLOYEE_CODE=E.EMPLOYEE_CODE");
			query.AppendLine("WHERE LOGINPW=@password");
			SqlCommand command = new SqlCommand(query.ToString());
			command.Parameters.AddWithValue("@password", password ?? "");
			return clsDBProcess.DBSelect(command) != "0";
		}

		/// <summary>
		/// True when the logged-in employee from clsUtil.getempno() has the Driver rule. A row
		/// comes back only on a match, so an empty result means not a driver.
		/// </summary>
		public static bool IsEmployeeDriver()
        {
			StringBuilder query = new StringBuilder();
			query.AppendLine($"SELECT EmpRule FROM EMPLOYEE WHERE EMPLOYEE_CODE='{clsUtil.getempno()}' AND EmpRule='{(int)EmpRulesEnum.Driver}'");
			var result = clsDBProcess.DBSelect(query.ToString());
			return !string.IsNullOrWhiteSpace(result);
		}

		/// <summary>
		/// Used when saving employee to make sure the password is not repeated
		/// </summary>
		public static bool IsPasswordInUse(string password, string ignoreEmployeeCode = null, bool checkPOS = true)
        {

            // With no code to ignore, the filter is the always-true 1=1; otherwise that employee's
            // own password does not count as a clash.
            var whereCondition = string.IsNullOrWhiteSpace(ignoreEmployeeCode) ? "1=1" : "EMPLOYEE_CODE <> @ignoreEmployeeCode";
            // POS-specific passwords are checked first and short-circuit to true; passing checkPOS
            // as false limits the check to LOGINPW. Example: saving employee 100005 with '1234'
            // while 100007 has '1234' on a POS returns true.
            if (checkPOS) {
                SqlCommand posCommand = new SqlCommand("SELECT TOP 1 EMPLOYEE_CODE FROM EMPLOYEE_POS WHERE Password = @password AND " + whereCondition);
                posCommand.Parameters.AddWithValue("@password", password ?? "");
                posCommand.Parameters.AddWithValue("@ignoreEmployeeCode", ignoreEmployeeCode ?? "");
                var queryResultPOS = clsDBProcess.DBSelect(posCommand);
                if (!string.IsNullOrWhiteSpace(queryResultPOS))
                    return true;
            }

            // Then the main login passwords are checked, excluding the same employee.
            SqlCommand command = new SqlCommand("SELECT TOP 1 EMPLOYEE_CODE FROM EMPLOYEE_SECURITY WHERE LOGINPW = @password AND " + whereCondition);
            command.Parameters.AddWithValue("@password", password ?? "");
            command.Parameters.AddWithValue("@ignoreEmployeeCode", ignoreEmployeeCode ?? "");
            var queryResult = clsDBProcess.DBSelect(command);

            if (!string.IsNullOrWhiteSpace(queryResult))
                return true;
            return false;
        }

        /// <summary>
        /// Reports employees whose earned commission over the HDATE range exceeds what they have
        /// been paid. #Comm flags each salesman whose total SPRICE*QTY in the range reaches
        /// CommissionTarget. #Result holds the same sales total together with the employee's
        /// commission percentage.
        /// </summary>
        public static DataTable GetEmployeesComission(string from, string to)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT D.SALEMAN AS EMPLOYEE_CODE, CASE WHEN SUM(D.SPRICE * D.QTY)>=E.CommissionTarget THEN '1' ELSE 0 END AS CalcCommission");
            query.AppendLine("INTO #Comm FROM SALE_D D");
            query.AppendLine("INNER JOIN EMPLOYEE E ON E.EMPLOYEE_CODE = D.SALEMAN");
            query.AppendLine("INNER JOIN SALE_H SH ON SH.HDATE = D.HDATE AND SH.HNO = D.HNO");
            query.AppendLine("WHERE SH.HDATE BETWEEN '" + from.ToSqlString() + "' AND '" + to.ToSqlString() + "'");
            query.AppendLine("GROUP BY D.SALEMAN, E.CommissionTarget");
            query.AppendLine("");
            query.AppendLine("SELECT E.EMPLOYEE_CODE AS EmployeeCode, E.Commission, SUM(SD.SPRICE * SD.QTY) AS TAMT");
            query.AppendLine(", COUNT(*) AS TOTAL");
            query.AppendLine("INTO #Result FROM SALE_D SD");
            query.AppendLine("INNER JOIN SALE_H SH ON SH.HDATE = SD.HDATE AND SH.HNO = SD.HNO");
            query.AppendLine("INNER JOIN EMPLOYEE E ON E.EMPLOYEE_CODE = SD.SALEMAN");
            query.AppendLine("WHERE SH.HDATE BETWEEN '" + from.ToSqlString() + "' AND '" + to.ToSqlString() + "'");
            query.AppendLine("GROUP BY E.EMPLOYEE_CODE, E.Commission");
            query.AppendLine("ORDER BY E.EMPLOYEE_CODE");

            query.AppendLine("");
            // Earned commission is ROUND(total * Commission/100, 3), counted only for flagged
            // salesmen and only when positive. It is combined through UNION ALL with each
            // employee's EMPLOYEE_AC payment total, which is not limited to the date range, and an
            // employee is kept only when commission exceeds payments. Example: sales 2000, rate 5
            // and target 1500 give 100.000; with 40 paid, the row shows 100 and 40. With a target
            // of 2500, nothing is earned and the employee drops out.
            query.AppendLine("SELECT A.EmployeeName, A.EmployeeCode, SUM(A.Commission) Commission, SUM(A.PaidAmt) PaidAmt");
            query.AppendLine("FROM(");
            query.AppendLine("SELECT dbo.F_GETEMPNAME(R.EmployeeCode) EmployeeName, R.EmployeeCode, SUM(ROUND(R.TAMT * (E.Commission / 100), 3)) Commission, 0 AS PaidAmt");
            query.AppendLine("FROM #Result R");
            query.AppendLine("INNER JOIN EMPLOYEE E ON R.EmployeeCode = E.EMPLOYEE_CODE");
            query.AppendLine("INNER JOIN #Comm C ON C.EMPLOYEE_CODE=E.EMPLOYEE_CODE");
            query.AppendLine("WHERE C.CalcCommission = 1");
            query.AppendLine("GROUP BY R.EmployeeCode");
            query.AppendLine("HAVING SUM(ROUND(R.TAMT * (E.Commission / 100), 3))>0");
            query.AppendLine("UNION ALL");
            query.AppendLine("SELECT dbo.F_GETEMPNAME(EMPLOYEE_CODE) EmployeeName, EMPLOYEE_CODE AS EmployeeCode, 0 AS Commission, ISNULL(SUM(APPAMT), 0) PaidAmt");
            query.AppendLine("FROM EMPLOYEE_AC");
            query.AppendLine("GROUP BY EMPLOYEE_CODE");
            query.AppendLine(") A");
            query.AppendLine("GROUP BY A.EmployeeName, A.EmployeeCode");
            query.AppendLine("HAVING SUM(A.Commission) > SUM(A.PaidAmt)");
            query.AppendLine("ORDER BY A.EmployeeCode");

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(query.ToString(), dt);
            return dt;
        }

        /// <summary>
        /// Per-day version of the commission report for one employee. The target check in #Comm
        /// still uses the total over the whole range, so once it is met, every day's sales earn
        /// commission. Rows are listed by HDATE, with this employee's EMPLOYEE_AC payments from any
        /// date matched on HDATE. No commission-over-paid filter is applied.
        /// </summary>
        public static DataTable GetEmployeesComissionHistory(string from, string to, string employeeCode)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT D.SALEMAN AS EMPLOYEE_CODE, CASE WHEN SUM(D.SPRICE * D.QTY)>=E.CommissionTarget THEN '1' ELSE 0 END AS CalcCommission");
            query.AppendLine("INTO #Comm FROM SALE_D D");
            query.AppendLine("INNER JOIN EMPLOYEE E ON E.EMPLOYEE_CODE = D.SALEMAN");
            query.AppendLine("INNER JOIN SALE_H SH ON SH.HDATE = D.HDATE AND SH.HNO = D.HNO");
            query.AppendLine("WHERE SH.HDATE BETWEEN '" + from.ToSqlString() + "' AND '" + to.ToSqlString() + "' AND D.SALEMAN='" + employeeCode.ToSqlString() + "'");
            query.AppendLine("GROUP BY D.SALEMAN, E.CommissionTarget");
            query.AppendLine("");
            query.AppendLine("SELECT E.EMPLOYEE_CODE AS EmployeeCode, E.Commission, SUM(SD.SPRICE * SD.QTY) AS TAMT");
            query.AppendLine(", COUNT(*) AS TOTAL, SD.HDATE");
            query.AppendLine("INTO #Result FROM SALE_D SD");
            query.AppendLine("INNER JOIN SALE_H SH ON SH.HDATE = SD.HDATE AND SH.HNO = SD.HNO");
            query.AppendLine("INNER JOIN EMPLOYEE E ON E.EMPLOYEE_CODE = SD.SALEMAN");
            query.AppendLine("WHERE SH.HDATE BETWEEN '" + from.ToSqlString() + "' AND '" + to.ToSqlString() + "' AND SD.SALEMAN='" + employeeCode.ToSqlString() + "'");
            query.AppendLine("GROUP BY E.EMPLOYEE_CODE, E.Commission, SD.HDATE");
            query.AppendLine("ORDER BY E.EMPLOYEE_CODE");

            query.AppendLine("");
            query.AppendLine("SELECT A.HDATE, A.EmployeeName, A.EmployeeCode, SUM(A.Commission) Commission, SUM(A.PaidAmt) PaidAmt");
            query.AppendLine("FROM(");
            query.AppendLine("SELECT R.HDATE, dbo.F_GETEMPNAME(R.EmployeeCode) EmployeeName, R.EmployeeCode, SUM(ROUND(R.TAMT * (E.Commission / 100), 3)) Commission, 0 AS PaidAmt");
            query.AppendLine("FROM #Result R");
            query.AppendLine("INNER JOIN EMPLOYEE E ON R.EmployeeCode = E.EMPLOYEE_CODE");
            query.AppendLine("INNER JOIN #Comm C ON C.EMPLOYEE_CODE=E.EMPLOYEE_CODE");
            query.AppendLine("WHERE C.CalcCommission = 1");
            query.AppendLine("GROUP BY R.HDATE, R.EmployeeCode");
            query.AppendLine("HAVING SUM(ROUND(R.TAMT * (E.Commission / 100), 3))>0");
            query.AppendLine("UNION ALL");
            query.AppendLine("SELECT HDATE, dbo.F_GETEMPNAME(EMPLOYEE_CODE) EmployeeName, EMPLOYEE_CODE AS EmployeeCode, 0 AS Commission, ISNULL(SUM(APPAMT), 0) PaidAmt");
            query.AppendLine("FROM EMPLOYEE_AC");
            query.AppendLine("WHERE EMPLOYEE_CODE='" + employeeCode.ToSqlString() + "'");
            query.AppendLine("GROUP BY HDATE, EMPLOYEE_CODE");
            query.AppendLine(") A");
            query.AppendLine("GROUP BY A.HDATE, A.EmployeeName, A.EmployeeCode");
            query.AppendLine("ORDER BY A.HDATE");

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(query.ToString(), dt);
            return dt;
        }

        /// <summary>
        /// Returns the last names of employees in the group with this name; the N prefix keeps the
        /// name as Unicode.
        /// </summary>
        public static DataTable GetEmployeeNamesByGroupName(string name)
        {
            DataTable dt = new DataTable();
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT LASTNAME FROM EMPLOYEE E");
            query.AppendLine("INNER JOIN EMPLOYEE_GROUP EG ON EG.GROUP_CODE = E.GROUP_CODE");
            query.AppendLine("WHERE EG.GROUP_NAME = N'" + name.ToSqlString() + "'");
            clsDBProcess.DBSelect(query.ToString(), dt);
            return dt;
        }

        /// <summary>
        /// Returns the LANGUAGE column of the logged-in employee, as the string DBSelect yields.
        /// </summary>
        public static string GetSystemLanguageForCurrentEMP()
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT EMPLOYEE.LANGUAGE");
            query.AppendLine("FROM dbo.EMPLOYEE");
            query.AppendLine("WHERE EMPLOYEE_CODE = " + clsUtil.getempno());
            
            return clsDBProcess.DBSelect(query.ToString());
        }

        /// <summary>
        /// Sets HIDE to '1' when isDelete is true, or back to '0' to restore the employee, so the
        /// row itself is never removed. Returns true on success; a nonzero DBExec result or any
        /// other error becomes DataProcessException.
        /// </summary>
        public static bool DeleteOrEnable(string code,bool isDelete)
        {
            bool isdeleted = false;
            try
            {
                if (clsDBProcess.DBExec("UPDATE Employee SET HIDE='" + (isDelete?"1":"0") + "' WHERE EMPLOYEE_CODE = '" + code.ToSqlString() + "'") != 0)
                    throw new Exception(); // don't change it
                isdeleted = true;
                return isdeleted;
            }

            catch
            {
                throw new DataProcessException("Error deleting employee");
            }
        }

        /// <summary>
        /// Returns the Daftra_Id stored for the employee, or 0 when no row is found or the value is
        /// blank. A non-numeric value makes Convert.ToInt64 throw.
        /// </summary>
        public static long GetDaftraStaffId(string regEmployeeCode)
        {
            var sqlSB = new StringBuilder();
            sqlSB.AppendLine("SELECT Daftra_Id FROM EMPLOYEE");
            sqlSB.AppendLine("WHERE EMPLOYEE_CODE = '" + regEmployeeCode.ToSqlString() + "'");
            var result = clsDBProcess.DBSelectOneRow(sqlSB.ToString());
            if (result.Length == 0 || string.IsNullOrWhiteSpace(result[0]))
                return 0;
            return Convert.ToInt64(result?[0]);
        }

        /// <summary>
        /// True when the code is already taken; a null code is checked as an empty one.
        /// </summary>
        public static bool IsEmployeeCodeExists(string code)
        {
            var sqlSB = new StringBuilder();
            sqlSB.AppendLine("SELECT COUNT(*) FROM EMPLOYEE");
            sqlSB.AppendLine("WHERE EMPLOYEE_CODE=@code");
            SqlCommand command = new SqlCommand(sqlSB.ToString());
            command.Parameters.AddWithValue("@code", code ?? "");
            var result = clsDBProcess.DBSelect(command);
            return result != "0";
        }
		/// <summary>
		/// Appends the driver cash drawer script for delivery employees, otherwise returns the staff bank removal script
		/// </summary>
		private static string SetAllowCashDrawerQuery(ref StringBuilder script, POPsEmployee employee)
		{
			// The IF NOT EXISTS guard looks for a BAS_D row under BASH_CODE 'CB' whose FILED2 is
			// the employee code, so running the script again does not create a second bank. The
			// bank is named after the last name plus ' Bank' and receives the @EMPLOYEE_CODE
			// variable declared earlier in the insert batch. For a driver, the builder is changed
			// in place and its whole text is returned; other rules leave the builder untouched and
			// get the removal script.
			if (employee.Rule == EmpRulesEnum.Driver)
			{
                script.AppendLine("IF NOT EXISTS (SELECT BASH_CODE+CONVERT(varchar,BASD_CODE) FROM BAS_D WHERE BASH_CODE='CB' AND FILED2=@EMPLOYEE_CODE)");
                script.AppendLine("BEGIN");
                script.AppendLine(CashDrawerRepository.InsertStaffBank(employee.LastName.ToSqlString() + " Bank", EmpCode: @"@EMPLOYEE_CODE"));
                script.AppendLine("END");
                return script.ToString();
			}

			return CashDrawerRepository.DeleteStaffBankByEmployee("@EMPLOYEE_CODE");
		}

		/// <summary>
		/// Appends the driver cash drawer script for delivery employees, otherwise returns the staff bank removal script
		/// </summary>
		private static string SetAllowCashDrawerUpdateQuery(ref StringBuilder script ,POPsEmployee employee)
		{
			// Works like the insert helper, except that the bank insert receives the literal
			// employee code while the existence check reads the @EMPLOYEE_CODE parameter bound in
			// UpdateEmployee.
			if (employee.Rule == EmpRulesEnum.Driver)
			{
                script.AppendLine("IF NOT EXISTS (SELECT BASH_CODE+CONVERT(varchar,BASD_CODE) FROM BAS_D WHERE BASH_CODE='CB' AND FILED2=@EMPLOYEE_CODE)");
                script.AppendLine("BEGIN");
                script.AppendLine(CashDrawerRepository.InsertStaffBank(employee.LastName.ToSqlString() + " Bank", EmpCode: employee.EmployeeCode.ToSqlString()));
                script.AppendLine("END");
                return script.ToString();
			}

			return CashDrawerRepository.DeleteStaffBankByEmployee("@EMPLOYEE_CODE");
		}
	}
}
