/*
 * Provides static employee operations: read the EMPLOYEE and EMPLOYEE_GROUP tables into DTO lists,
 * and check insert, update and delete/enable requests before passing them to EmployeeRepository.
 * Each read runs a SELECT * into a DataTable, then maps every row column by column, converting
 * text through the clsUtil str2 helpers. Each write first runs COUNT(*) queries through DBSelect
 * and throws an Exception with a readable message at the first rule that fails. Only after every
 * check passes does it build a POPsEmployee and hand it to the repository. No state is kept
 * between calls, so each method queries the database afresh.
 */
using Models;
using Models.CSharp;
using Models.Enum;
using Models.IntegratorsDTOs;
using Newtonsoft.Json;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.Data;

namespace DorteRel.PublicApi
{
    public class EmployeeController
    {
        /// <summary>
        /// The constructor is internal, so code outside this assembly cannot create an instance and
        /// must use the static members.
        /// </summary>
        internal EmployeeController() { }

        /// <summary>
        /// Returns one EmployeeDTO per EMPLOYEE row, hidden rows included, because the query has no
        /// filter; an empty table gives an empty list rather than null.
        /// </summary>
        public static List<EmployeeDTO> GetEmployees()
        {

            try
            {
                DataTable dt = new DataTable();
                // DBSelect fills dt in place; every column read below must exist in the result, or
                // the row indexer throws and the catch at the end reports it.
                ZENMETOR.Util.clsDBProcess.DBSelect("SELECT * FROM EMPLOYEE", dt);

                List<EmployeeDTO> eles = new List<EmployeeDTO>();
                foreach (DataRow dr in dt.Rows)
                {
                    // A database NULL comes back from the indexer as DBNull.Value, whose ToString
                    // is an empty string, so missing values reach the str2 helpers as empty text.
                    // Casting the parsed integer to EmpRulesEnum or MenuLanguageTypeEnum succeeds
                    // even when no enum member has that value.
                    EmployeeDTO ele = new EmployeeDTO
                    {
                        EMPLOYEE_CODE = dr["EMPLOYEE_CODE"]?.ToString(),
                        LASTNAME = dr["LASTNAME"]?.ToString(),
                        MIDDLEINITIAL = dr["MIDDLEINITIAL"]?.ToString(),
                        FIRSTNAME = dr["FIRSTNAME"]?.ToString(),
                        HIDE = dr["HIDE"].ToString().ToBool(),
                        GROUP_CODE = dr["GROUP_CODE"]?.ToString(),
                        PHONE = dr["PHONE"]?.ToString(),
                        MOBILE = dr["MOBILE"]?.ToString(),
                        ZIP_CODE = dr["ZIP_CODE"]?.ToString(),
                        ADDRESS1 = dr["ADDRESS1"]?.ToString(),
                        ADDRESS2 = dr["ADDRESS2"]?.ToString(),
                        EMPLOYEE_CARD = dr["EMPLOYEE_CARD"]?.ToString(),
                        TITLE_LANG = dr["TITLE_LANG"]?.ToString(),
                        MENU_LANG = dr["MENU_LANG"]?.ToString(),
                        NOTE = dr["NOTE"]?.ToString(),

                        REG_EMPCODE = dr["REG_EMPCODE"]?.ToString(),
                        REG_DATE = ZENMETOR.Util.clsUtil.str2datetime(dr["REG_DATE"]?.ToString()),

                        EMP_PICTURE = dr["EMP_PICTURE"]?.ToString(),
                        PICTURE = dr["PICTURE"]?.ToString(),
                        LANGUAGE = dr["LANGUAGE"]?.ToString(),
                        KEYBOARD = dr["KEYBOARD"]?.ToString(),
                        PRT_LANG = dr["PRT_LANG"]?.ToString(),
                        OSK = dr["OSK"]?.ToString(),

                        MealType = ZENMETOR.Util.clsUtil.str2int32(dr["MealType"]?.ToString()),
                        DailyMeals = ZENMETOR.Util.clsUtil.str2int32(dr["DailyMeals"]?.ToString()),
                        MealPrice = ZENMETOR.Util.clsUtil.str2decimal(dr["MealPrice"]?.ToString()),

                        EmpRule = (EmpRulesEnum)ZENMETOR.Util.clsUtil.str2int32(dr["EmpRule"]?.ToString()),
                        Commission = ZENMETOR.Util.clsUtil.str2decimal(dr["Commission"]?.ToString()),
                        CommissionTarget = ZENMETOR.Util.clsUtil.str2decimal(dr["CommissionTarget"]?.ToString()),
                        MenuLanguage = (MenuLanguageTypeEnum)ZENMETOR.Util.clsUtil.str2int32(dr["MenuLanguage"]?.ToString()),
                        IsAdministrator = ZENMETOR.Util.clsUtil.str2int32(dr["IsAdministrator"]?.ToString()),

                    };
                    eles.Add(ele);
                }

                return eles;
            }
            catch (Exception ex)
            {
                // Any failure, including a missing column or a conversion error, becomes a new
                // Exception whose message is the original message with a prefix; the original
                // exception is not attached as the inner exception.
                throw new Exception("Cannot get data, " + ex.Message);
            }
        }

        /// <summary>
        /// Follows the same read-and-map pattern for EMPLOYEE_GROUP, with no HIDE filter. PAYTYPE,
        /// PAYRATE and TIPRECEIVED stay as text while Amount and MealPrice are parsed to decimal.
        /// SuperVisor goes through str2Bool, whereas HIDE uses ToBool.
        /// </summary>
        public static List<EmployeeGroupDTO> GetEmployeeGroups()
        {
            try
            {
                DataTable dt = new DataTable();
                ZENMETOR.Util.clsDBProcess.DBSelect("SELECT * from EMPLOYEE_GROUP", dt);

                List<EmployeeGroupDTO> empGroups = new List<EmployeeGroupDTO>();
                foreach (DataRow dr in dt.Rows)
                {
                    EmployeeGroupDTO empGp = new EmployeeGroupDTO
                    {
                        HIDE = dr["HIDE"].ToString().ToBool(),
                        GROUP_CODE = dr["GROUP_CODE"]?.ToString(),
                        GROUP_NAME = dr["GROUP_NAME"]?.ToString(),
                        BASH_SC = dr["BASH_SC"]?.ToString(),
                        PAYTYPE = dr["PAYTYPE"]?.ToString(),
                        PAYRATE = dr["PAYRATE"]?.ToString(),
                        TIPRECEIVED = dr["TIPRECEIVED"]?.ToString(),
                        Amount = ZENMETOR.Util.clsUtil.str2decimal(dr["Amount"]?.ToString()),
                        BASH_DC = ZENMETOR.Util.clsUtil.str2int32(dr["BASH_DC"]?.ToString()),
                        DailyMeals = ZENMETOR.Util.clsUtil.str2int32(dr["DailyMeals"]?.ToString()),
                        DiscType = ZENMETOR.Util.clsUtil.str2int32(dr["DiscType"]?.ToString()),
                        MealPrice = ZENMETOR.Util.clsUtil.str2decimal(dr["MealPrice"]?.ToString()),
                        MealType = ZENMETOR.Util.clsUtil.str2int32(dr["MealType"]?.ToString()),
                        PAYTYPE_HOLIDAY = dr["PAYTYPE_HOLIDAY"]?.ToString(),
                        REG_DATE = ZENMETOR.Util.clsUtil.str2datetime(dr["REG_DATE"]?.ToString()),
                        REG_EMPCODE = dr["REG_EMPCODE"]?.ToString(),
                        SuperVisor = ZENMETOR.Util.clsUtil.str2Bool(dr["SuperVisor"]?.ToString())
                    };
                    empGroups.Add(empGp);
                }

                return empGroups;
            }
            catch (Exception ex)
            {
                throw new Exception("Cannot get data, " + ex.Message);
            }
        }

        /// <summary>
        /// Runs four checks in a fixed order: the group exists and is not hidden, the security
        /// level exists, the password is unused, and the full name is unused. The first failed
        /// check throws, and nothing is written until all four pass. Unlike GetEmployees, this
        /// method has no catch, so the messages reach the caller unwrapped.
        /// </summary>
        public static POPsEmployee Insert(InsertEmployeeDTO res)
        {
            if (ZENMETOR.Util.clsUtil.str2int32(ZENMETOR.Util.clsDBProcess.DBSelect("SELECT COUNT(*) FROM EMPLOYEE_GROUP WHERE HIDE=0 AND GROUP_CODE='" + res.GROUP_CODE.ToSqlString() + "'")) <= 0)
            {
                throw new Exception("Employee group code " + res.GROUP_CODE + " is not exists");
            }
            // The key compared is BASH_CODE followed by BASD_CODE converted to varchar, so the
            // caller sends the combined code. For example, a visible BAS_D row with BASD_CODE 3
            // under header SC matches a SecurityLevelCode of "SC3".
            if (ZENMETOR.Util.clsUtil.str2int32(ZENMETOR.Util.clsDBProcess.DBSelect("SELECT COUNT(*) FROM BAS_D WHERE BASH_CODE='SC' AND HIDE=0 AND BASH_CODE+CONVERT(varchar, BASD_CODE)='" + res.SecurityLevelCode.ToSqlString() + "'")) <= 0)
            {
                throw new Exception("Security level " + res.SecurityLevelCode + " is not exists");
            }
            // No two EMPLOYEE_SECURITY rows may share a LOGINPW, so a new employee cannot reuse
            // any existing password.
            if (ZENMETOR.Util.clsUtil.str2int32(ZENMETOR.Util.clsDBProcess.DBSelect("SELECT COUNT(*) FROM EMPLOYEE_SECURITY WHERE LOGINPW='" + res.LOGINPW.ToSqlString() + "'")) > 0)
            {
                throw new Exception("Password is not available, please enter another password");
            }
            // Only the exact combination of first name, middle initial and last name must be new;
            // hidden employees count too, since there is no HIDE filter.
            if (ZENMETOR.Util.clsUtil.str2int32(ZENMETOR.Util.clsDBProcess.DBSelect("SELECT COUNT(*) FROM EMPLOYEE WHERE FIRSTNAME='" +
                                                                                   res.FIRSTNAME.ToSqlString() + "' AND " +
                                                                                   "MIDDLEINITIAL='" + res.MIDDLEINITIAL.ToSqlString() + "' AND " +
                                                                                   "LASTNAME='" + res.LASTNAME.ToSqlString() + "'")) > 0)
            {
                throw new Exception("Employee name is not available, please enter another name");
            }

            // Text fields are trimmed through ?., so null inputs stay null. A null Commission or
            // CommissionTarget becomes 0. MenuLanguage arrives as text and is parsed with
            // str2int32. IsAdministrator is converted through its string form with ToBool.
            // EmployeeCode is left unset here.
            POPsEmployee emp = new POPsEmployee
            {
                CardNo = res.EMPLOYEE_CARD?.Trim(),
                Mobile = res.MOBILE?.Trim(),
                Phone = res.PHONE?.Trim(),
                FirstName = res.FIRSTNAME?.Trim(),
                MiddleName = res.MIDDLEINITIAL?.Trim(),
                LastName = res.LASTNAME?.Trim(),
                GroupCode = res.GROUP_CODE?.Trim(),
                RegEmployee = res.REG_EMPCODE?.Trim(),



                SecurityLevel = res.SecurityLevelCode?.Trim(),
                Password = res.LOGINPW?.Trim(),
                Language = res.LANGUAGE?.Trim(),
                Rule = res.EmpRule,
                Commission = (double)(res.Commission ?? 0),
                CommissionTarget = (double)(res.CommissionTarget ?? 0),
                MenuLanguage = ZENMETOR.Util.clsUtil.str2int32(res.MenuLanguage),

                DailyMeals = res.DailyMeals,
                MealPrice = res.MealPrice != null ? (double?)res.MealPrice : null,
                MealType = res.MealType,

                IsAdministrator = res.IsAdministrator.ToString().ToBool()
            };
            // The repository creates the employee and returns its new code, which is copied onto
            // emp so the caller gets the stored code back.
            string code = EmployeeRepository.InsertEmployee(emp);
            emp.EmployeeCode = code;

            return emp;
        }

        /// <summary>
        /// Repeats the Insert checks, but the password and name checks exclude the employee being
        /// updated (EMPLOYEE_CODE != code), so keeping one's own password or name passes. It adds a
        /// card-number check and, last, a check that the code exists.
        /// </summary>
        public static POPsEmployee Update(string code, UpdateEmployeeDTO res)
        {
            var check = ZENMETOR.Util.clsUtil.str2int32(ZENMETOR.Util.clsDBProcess.DBSelect("SELECT COUNT(*) FROM EMPLOYEE_GROUP WHERE HIDE=0 AND GROUP_CODE='" + res.GROUP_CODE.ToSqlString() + "'")) > 0;

            if (!check)
            {
                throw new Exception("Employee group code " + res.GROUP_CODE.ToSqlString() + " is not exists");
            }

            check = ZENMETOR.Util.clsUtil.str2int32(ZENMETOR.Util.clsDBProcess.DBSelect("SELECT COUNT(*) FROM BAS_D WHERE BASH_CODE='SC' AND HIDE=0 AND BASH_CODE+CONVERT(varchar, BASD_CODE)='" + res.SecurityLevelCode.ToSqlString() + "'")) > 0;
            if (!check)
            {
                throw new Exception("Security level " + res.SecurityLevelCode.ToSqlString() + " is not exists");
            }

            check = ZENMETOR.Util.clsUtil.str2int32(ZENMETOR.Util.clsDBProcess.DBSelect("SELECT COUNT(*) FROM EMPLOYEE_SECURITY WHERE LOGINPW='" + res.LOGINPW.ToSqlString() + "' AND EMPLOYEE_CODE != '" + code.ToSqlString() + "'")) > 0;
            if (check)
            {
                throw new Exception("Password is not available, please enter another password");
            }

            check = ZENMETOR.Util.clsUtil.str2int32(ZENMETOR.Util.clsDBProcess.DBSelect("SELECT COUNT(*) FROM EMPLOYEE WHERE EMPLOYEE_CARD='" + res.EMPLOYEE_CARD.ToSqlString() + "' AND EMPLOYEE_CODE != '" + code.ToSqlString() + "'")) > 0;
            // A card clash is reported only when a card number is supplied; a null or empty card
            // skips this error even though the query above has already run.
            if (!string.IsNullOrEmpty(res.EMPLOYEE_CARD) && check)
            {
                throw new Exception("Employee card no is not available, please enter another card number or pass null to generate it automatically");
            }

            check = ZENMETOR.Util.clsUtil.str2int32(ZENMETOR.Util.clsDBProcess.DBSelect("SELECT COUNT(*) FROM EMPLOYEE WHERE EMPLOYEE_CODE != '" + code.ToSqlString() + "' AND FIRSTNAME='" +
                                                                               res.FIRSTNAME.ToSqlString() + "' AND " +
                                                                               "MIDDLEINITIAL='" + res.MIDDLEINITIAL.ToSqlString() + "' AND " +
                                                                               "LASTNAME='" + res.LASTNAME.ToSqlString() + "'")) > 0;
            if (check)
            {
                throw new Exception("Employee name is not available, please enter another name");
            }

            // The existence check runs after the others. A code that does not exist, sent with a
            // password already in use, therefore reports the password error first.
            check = ZENMETOR.Util.clsUtil.str2int32(ZENMETOR.Util.clsDBProcess.DBSelect("SELECT COUNT(*) FROM EMPLOYEE WHERE EMPLOYEE_CODE='" + code.ToSqlString() + "'")) > 0;
            if (!check)
            {
                throw new Exception("Employee code " + code + " is not exists");
            }

            // Unlike Insert, the code is known up front and set directly. The direct (double?)
            // cast on MealPrice turns a null decimal into a null double.
            POPsEmployee emp = new POPsEmployee
            {
                EmployeeCode = code,
                CardNo = res.EMPLOYEE_CARD?.Trim(),
                Mobile = res.MOBILE?.Trim(),
                Phone = res.PHONE?.Trim(),
                FirstName = res.FIRSTNAME?.Trim(),
                MiddleName = res.MIDDLEINITIAL?.Trim(),
                LastName = res.LASTNAME?.Trim(),
                GroupCode = res.GROUP_CODE?.Trim(),
                RegEmployee = res.REG_EMPCODE?.Trim(),
                SecurityLevel = res.SecurityLevelCode?.Trim(),
                Password = res.LOGINPW?.Trim(),
                Language = res.LANGUAGE?.Trim(),
                Rule = res.EmpRule,
                Commission = (double)(res.Commission ?? 0),
                CommissionTarget = (double)(res.CommissionTarget ?? 0),
                MenuLanguage = ZENMETOR.Util.clsUtil.str2int32(res.MenuLanguage),

                DailyMeals = res.DailyMeals,
                MealPrice = (double?)res.MealPrice,
                MealType = res.MealType,

                IsAdministrator = res.IsAdministrator.ToString().ToBool()
            };
            // The password is passed as a separate argument as well as inside emp. The returned
            // object is the one built here; it is not re-read from the database.
            EmployeeRepository.UpdateEmployee(emp, res.LOGINPW);
            return emp;
        }

        /// <summary>
        /// Checks that the code exists, then calls EmployeeRepository.DeleteOrEnable. Here
        /// IsDeleted only picks the wording of the failure message; what happens to the row is left
        /// to the repository.
        /// </summary>
        public static object DeleteOrEnable(string code, bool IsDeleted)
        {
            try
            {
                if (ZENMETOR.Util.clsUtil.str2int32(ZENMETOR.Util.clsDBProcess.DBSelect("SELECT COUNT(*) FROM EMPLOYEE WHERE EMPLOYEE_CODE='" + code.ToSqlString() + "'")) <= 0)
                {
                    throw new Exception("EMPLOYEE code " + code + " is not exists");
                }
                bool delete = EmployeeRepository.DeleteOrEnable(code, IsDeleted);
                // Serializing the anonymous object and deserializing it without a target type
                // yields a Json.NET JObject such as {"result": true}, which is returned as object.
                return delete ? JsonConvert.DeserializeObject(JsonConvert.SerializeObject(new { result = true }))
                              : JsonConvert.DeserializeObject(JsonConvert.SerializeObject(new { result = false }));
            }
            catch (Exception ex)
            {
                // The "is not exists" error thrown above is also caught here. With IsDeleted true,
                // it reaches the caller as "Cannot delete data, EMPLOYEE code X is not exists".
                if (IsDeleted)
                    throw new Exception("Cannot delete data, " + ex.Message);
                else
                    throw new Exception("Cannot enable data, " + ex.Message);
            }
        }
    }
}
