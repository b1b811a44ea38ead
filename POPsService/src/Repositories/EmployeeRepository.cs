/*
 * Loads active employees, with their security data, group supervisor flag and POS assignments,
 * into Employee objects. It also lists per-employee discount limits, updates an employee's
 * software and menu language, and checks whether an employee code exists. The methods share no
 * state: each builds its own SQL text and runs it through clsDBProcess. The Task-returning methods
 * do their work synchronously and hand back an already completed task. GetEmployeesAsync sends two
 * SELECT statements in one batch and reads them back as table 0 and table 1, so the order of those
 * statements and the table indexes must stay in step.
 */
using ZENMETOR.Util;
using Models.CSharp;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.Repositories
{
    public class EmployeeRepository : BaseRepository
    {
        /// <summary>
        /// Builds every Employee from the first result set, then attaches that employee's POS
        /// assignments from the second set. The returned list follows the row order of the first
        /// SELECT.
        /// </summary>
        public Task<List<Employee>> GetEmployeesAsync()
        {
            var result = new List<Employee>();
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT E.[EMPLOYEE_CODE]");
            query.AppendLine("      ,E.[GROUP_CODE] as GroupCode");
            query.AppendLine("      ,E.[LASTNAME] as LastName");
            query.AppendLine("      ,E.[MIDDLEINITIAL] as MiddleName");
            query.AppendLine("      ,E.[FIRSTNAME] as FirstName ");
            // HIDE '1' maps to IsActive 0. The WHERE clause below keeps only HIDE = '0', so every
            // row this query returns has IsActive 1.
            query.AppendLine("      ,CASE WHEN E.[HIDE] = '1' THEN 0 ELSE 1 END as IsActive");
            query.AppendLine("      ,E.[PHONE] as Phone ");
            query.AppendLine("      ,E.[MOBILE] as Mobile ");
            query.AppendLine("      ,E.[EMPLOYEE_CARD] as MSREmployeeCard ");
            query.AppendLine("      ,E.[REG_EMPCODE] as Regempcode ");
            query.AppendLine("      ,E.[REG_DATE] as Regdate ");
            query.AppendLine("      ,E.[LANGUAGE] as SoftwareLanguage ");
            query.AppendLine("      ,ISNULL(E.[MealType], 0) as MealType ");
            query.AppendLine("      ,E.[DailyMeals] as DailyMeals ");
            query.AppendLine("      ,E.[MealPrice] as MealPrice ");
            query.AppendLine("      ,ISNULL(E.[EmpRule], 0) as EmpRule ");
            query.AppendLine("      ,E.[Commission] as Commission ");
            query.AppendLine("      ,E.[CommissionTarget] as CommissionTarget ");
            query.AppendLine("      ,ISNULL(E.[MenuLanguage], 0) as MenuLanguage ");
            query.AppendLine("      ,E.[IsAdministrator] as IsAdministrator ");                        
            query.AppendLine("      ,S.[LOGINPW] as LoginPassword ");
            query.AppendLine("      ,S.[BASH_SC] as SecurityCode ");            
            query.AppendLine("      ,ISNULL(G.[Supervisor], 0) as IsSupervisor");
            query.AppendLine("FROM [EMPLOYEE] E");
            // The INNER JOIN drops any employee that has no EMPLOYEE_SECURITY row. The LEFT JOIN
            // keeps employees whose group is missing, and ISNULL then turns their Supervisor value
            // into 0.
            query.AppendLine("INNER JOIN [EMPLOYEE_SECURITY] S ON S.EMPLOYEE_CODE = E.EMPLOYEE_CODE");
            query.AppendLine("LEFT JOIN [EMPLOYEE_GROUP] G ON G.GROUP_CODE = E.GROUP_CODE");
            query.AppendLine("WHERE E.[HIDE] = '0'");

            // This statement has no filter, so it returns assignments for all employees, hidden
            // ones included. Only rows whose code matches a returned employee are attached below.
            query.AppendLine("SELECT [EMPLOYEE_CODE], [POS_ID], [Password] FROM [EMPLOYEE_POS]");

            var dataSet = new System.Data.DataSet();
            clsDBProcess.DBSelect(query.ToString(), dataSet, isClearDataSet: false);
            // Tables[0] holds the employee SELECT and Tables[1] holds EMPLOYEE_POS, matching the
            // order in which the statements were appended.
            var dt = dataSet.Tables[0];
            var AssignPOSdt = dataSet.Tables[1];
            foreach (System.Data.DataRow row in dt.Rows)
            {
                // The flags IsActive, IsAdministrator and IsSupervisor are true only when the
                // column text is exactly "1". A MenuLanguage of 0 becomes en and any other number
                // becomes ar. SoftwareLanguage goes through Util.POPsLangToISO and then
                // Enum.Parse, so the converted text must name a LanguageEnum member.
                var emp = new Employee()
                {
                    EmployeeCode = row["EMPLOYEE_CODE"].ToString(),
                    GroupCode = row["GroupCode"].ToString(),
                    LastName = row["LastName"].ToString(),
                    FirstName = row["FirstName"].ToString(),
                    MiddleName = row["MiddleName"].ToString(),
                    IsActive = row["IsActive"].ToString() == "1",
                    Phone = row["Phone"].ToString(),
                    Mobile = row["Mobile"].ToString(),
                    MSREmployeeCard = row["MSREmployeeCard"].ToString(),
                    Regempcode = row["Regempcode"].ToString(),
                    Regdate = DateTime.Parse(row["Regdate"].ToString()),
                    SoftwareLanguage = (LanguageEnum)Enum.Parse(typeof(LanguageEnum), Util.POPsLangToISO(row["SoftwareLanguage"].ToString())),
                    MealType = (StaffMealType)clsUtil.str2int32(row["MealType"].ToString()),
                    DailyMeals = clsUtil.str2int32(row["DailyMeals"].ToString()),
                    MealPrice = clsUtil.str2decimal(row["MealPrice"].ToString()),
                    EmpRule = (EmpRuleEnum)clsUtil.str2int32(row["EmpRule"].ToString()),
                    Commission = clsUtil.str2decimal(row["Commission"].ToString()),
                    CommissionTarget = clsUtil.str2decimal(row["CommissionTarget"].ToString()),
                    MenuLanguage = clsUtil.str2int32(row["MenuLanguage"].ToString()) == 0 ? LanguageEnum.en : LanguageEnum.ar,
                    IsAdministrator = row["IsAdministrator"].ToString() == "1",
                    IsSupervisor = row["IsSupervisor"].ToString() == "1",
                    LoginPassword = row["LoginPassword"].ToString(),
                    SecurityCode = row["SecurityCode"].ToString()
                };
                result.Add(emp);
                // For each employee this scans the whole assignment table and compares codes as
                // strings. The work therefore grows with employees times assignments.
                foreach (var pos in AssignPOSdt.Rows.OfType<System.Data.DataRow>().Where(x => x["EMPLOYEE_CODE"].ToString() == row["EMPLOYEE_CODE"].ToString()))
                {
                    // Adds straight into AssignedPOSList, so it relies on a new Employee already
                    // creating that list.
                    emp.AssignedPOSList.Add(new EmployeePOS()
                    {
                        PosId = pos["POS_ID"].ToString(),
                        Password = pos["Password"].ToString().NullIfWhiteSpace()
                    });
                }
            }

            return Task.FromResult(result);
        }

        /// <summary>
        /// Converts the incoming ISO code to the stored form with Util.LangISOToPOPs. The menu
        /// language becomes "0" for "en" or "eng" in any letter case, and "1" for anything else.
        /// For example, "EN" gives "0" and "ar" gives "1". A null menu language throws at ToLower.
        /// </summary>
        public Task UpdateLangagueAsync(string employeeCode, string softwareTargetLangauge, string menuTargetLangauge)
        {
            // softwareTargetLangauge >> ISO two letter 639-1 codes
            softwareTargetLangauge = Util.LangISOToPOPs(softwareTargetLangauge);
            menuTargetLangauge = menuTargetLangauge.ToLower() == "en" || menuTargetLangauge.ToLower() == "eng" ? "0" : "1";
            StringBuilder query = new StringBuilder();
            // Single quotes are doubled before values go into the literals. A null
            // softwareTargetLangauge yields null through ?., and string concatenation writes that
            // as empty text between the quotes.
            query.AppendLine("UPDATE [EMPLOYEE] SET [LANGUAGE] = '" + softwareTargetLangauge?.Replace("'", "''") + "', [MenuLanguage] = '" + menuTargetLangauge + "'");
            query.AppendLine("WHERE EMPLOYEE_CODE = '" + employeeCode?.Replace("'", "''") + "'");
            // An employeeCode that matches nothing updates no rows, and this method does not check
            // for that.
            clsDBProcess.DBExec(query.ToString(), true, false);
            return Task.FromResult(0);
        }

        /// <summary>
        /// Each EMPLOYEE_DISCOUNT row with DiscType 2 or 0 becomes one entry, with only the
        /// matching field filled from Amount. For example, DiscType 2 with Amount 10 fills
        /// maxPercentageDiscount, and maxAmountDiscount comes from SQL NULL. An employee that has
        /// both types gets two entries.
        /// </summary>
        public List<EmployeeDiscountSettings> GetEmployeesDiscountSettings()
        {
            var result = new List<EmployeeDiscountSettings>();
            StringBuilder query = new StringBuilder();
            query.AppendLine("select EMPLOYEE_CODE as employeeCode,");
            query.AppendLine("	   case when DiscType=2 then Amount else null end as maxPercentageDiscount, ");
            query.AppendLine("    case when DiscType=0 then Amount else null end as maxAmountDiscount");
            query.AppendLine("from EMPLOYEE_DISCOUNT ED");
            query.AppendLine("where ED.DiscType=2 or  ED.DiscType =0 ");

            System.Data.DataTable dt = new System.Data.DataTable();
            clsDBProcess.DBSelect(query.ToString(), dt);
            foreach (System.Data.DataRow row in dt.Rows)
            {
                var emp = new EmployeeDiscountSettings()
                {
                    EmployeeCode = row["employeeCode"].ToString(),
                    MaxPercentageDiscount = clsUtil.str2Nullablefloat(row["maxPercentageDiscount"].ToString()),
                    MaxAmountDiscount = clsUtil.str2Nullablefloat(row["maxAmountDiscount"].ToString())
                };
                result.Add(emp);
            }
            return result;
        }

        public Task<bool> IsEmployeeExists(string employeeCode)
        {
            // Returns true only when the returned text is "1", which the query yields only when a
            // matching row exists. Unlike GetEmployeesAsync, hidden employees also count.
            return Task.FromResult(clsDBProcess.DBSelect("SELECT TOP 1 1 FROM EMPLOYEE WHERE EMPLOYEE_CODE = '" + employeeCode?.Replace("'", "''") + "'") == "1");
        }
    }
}
