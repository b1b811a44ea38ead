/*
 * Reads and writes customer records, their addresses, verification codes, loyalty points, groups
 * and gift card orders by building T-SQL text and handing it to clsDBProcess, either as one
 * multi-statement batch or as a single query. The write paths share one pattern: a batch declares
 * variables, derives the next code as the current maximum plus one, and then inserts, updates or
 * both, so every step that needs that code must stay inside the same batch. Customer saves call
 * GetInsertCustomerAddresssQuery to append address statements that refer to the batch variable
 * @code. Read paths turn the returned DataTable or DataSet rows into model or DTO objects. Every
 * string value spliced into SQL first goes through SqlEscape, which doubles single quotes.
 */
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.IntegratorsDTOs;
using DorteRel.Exceptions;
using DorteRel.Helper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using CustomerAddress = Models.CustomerAddress;
using RawModels = Models.RawModels;
using static DorteRel.Initializer;

namespace DorteRel.Repositories
{
    /// <summary>
    /// Stateless static repository; every member builds its SQL from its arguments alone, so calls
    /// can be made in any order.
    /// </summary>
    public class CustomerRepository : BaseRepository
    {
        /// <summary>
        /// Writes a minimal customer row plus its CUSTOMER_CRM row in one batch and returns the new
        /// customer code that the final SELECT yields.
        /// </summary>
        public static string InsertCustomer(CustomerInfo customer)
        {
            // Inherited hook invoked at the start of the write methods in this class.
            OnMethodCalled();

            try
            {

                // The CUSTOMER and CUSTOMER_CRM inserts share @code, so both must stay in this
                // single batch.
                StringBuilder custSql = new StringBuilder();
                custSql.AppendLine(" declare @code char(8) ");
                // The next code is the highest existing code plus one, with 10000000 as the floor;
                // an empty table gives 10000001, and a maximum of 10000042 gives 10000043.
                custSql.AppendLine(" select @code =  ISNULL(MAX(CUSTOMER_CODE),10000000) + 1 from customer");
                custSql.AppendLine(" ");
                custSql.AppendLine(" INSERT INTO CUSTOMER ");
                custSql.AppendLine("(");
                custSql.AppendLine("       CUSTOMER_CODE");
                custSql.AppendLine("     , CUSTOMERTYPE");
                custSql.AppendLine("     , CUSTOMER_GROUP");
                custSql.AppendLine("     , CUSTOMER_CARD");
                custSql.AppendLine("     , LASTNAME");
                custSql.AppendLine("     , FIRSTNAME");
                custSql.AppendLine("     , PHONE");
                custSql.AppendLine("     , REG_DATE");
                custSql.AppendLine("     , NOTE1");
                custSql.AppendLine("     , DialNumber");
                custSql.AppendLine(")");
                custSql.AppendLine("  Values ");
                custSql.AppendLine("  ( ");
                custSql.AppendLine("          @code");
                // CUSTOMERTYPE is fixed at '0', which is the type GetAllCustomers and the local
                // points query filter on.
                custSql.AppendLine("        , '0'");
                custSql.AppendLine("        , 'MB100'");
                // The card number reuses the generated customer code.
                custSql.AppendLine("        , @code");
                // A null name leaves the quotes empty, so the column receives an empty string
                // rather than NULL.
                custSql.AppendLine("        , N'" + customer.LastName?.Replace("'", "''") + "'");
                custSql.AppendLine("        , N'" + customer.FirstName?.Replace("'", "''") + "'");
                custSql.AppendLine("        , '" + customer.Phone?.Replace("'", "''") + "'");
                custSql.AppendLine("        , GETDATE()");
                custSql.AppendLine("        , '" + customer?.Note?.Replace("'", "''") + "'");
                custSql.AppendLine("     , '" + customer?.DialNumber?.Replace("'", "''") + "'");
                custSql.AppendLine(" )");
                custSql.AppendLine();
                custSql.AppendLine("INSERT INTO CUSTOMER_CRM (");
                custSql.AppendLine("  CUSTOMER_CODE");
                custSql.AppendLine(", EMPLOYEE_CODE");
                custSql.AppendLine(", ALIAS");
                custSql.AppendLine(", BIRTHDAY");
                custSql.AppendLine(", BIRTHTYPE");
                custSql.AppendLine(", MARRIAGEDATE");
                custSql.AppendLine(", BAS_JB)");
                custSql.AppendLine("VALUES (");
                custSql.AppendLine("@code");
                custSql.AppendLine($", '{clsUtil.getempno()}'");
                custSql.AppendLine($", NULL");
                custSql.AppendLine(", NULL");
                custSql.AppendLine(", 0");
                custSql.AppendLine($", NULL");
                custSql.AppendLine(", NULL )");
                // The trailing SELECT makes the generated code the scalar result of the batch,
                // which the method returns.
                custSql.AppendLine("SELECT @code");
                return clsDBProcess.DBSelect(custSql.ToString(), true);
             }
            catch
            {
                // Any failure, whether in building the text or executing it, surfaces only as this
                // exception; the original error is not kept.
                throw new DataProcessException("Error inserting customer");
            }
        }
        /// <summary>
        /// Inserts or updates a full customer, its group, its CRM row and its addresses in one
        /// batch, keyed on phone. It returns true when the batch runs without an exception; any
        /// exception becomes false and nothing is logged.
        /// </summary>
        public static bool InsertCustomer(Customers customer, string posID, string employeeCode)
        {
            OnMethodCalled();

            try
            {
                StringBuilder custBuilder = new StringBuilder();

                // The card number is the first non-blank of MembershipCard, Phone and Mobile; with
                // all three blank it stays empty.
                string cardNo = "";

                if (!string.IsNullOrWhiteSpace(customer.MembershipCard))
                {
                    cardNo = customer.MembershipCard;
                }
                else if (!string.IsNullOrWhiteSpace(customer.Phone))
                {
                    cardNo = customer.Phone;
                }
                else if (!string.IsNullOrWhiteSpace(customer.Mobile))
                {
                    cardNo = customer.Mobile;
                }

                custBuilder.AppendLine("declare @code char(8);");
                // Declared but never assigned; cardNo is spliced in as text instead.
                custBuilder.AppendLine("DECLARE @CardNo CHAR(8);");
                custBuilder.AppendLine(" declare @basdCode INT ");
                custBuilder.AppendLine(" declare @group char(5) ");
                custBuilder.AppendLine(" select @code =  ISNULL(MAX(CUSTOMER_CODE),10000000) + 1 from customer");
                // Next group detail code under header 'MB': the highest BASD_CODE plus one, or 100
                // when the header has no rows yet.
                custBuilder.AppendLine(" select @basdCode =  ISNULL(MAX(BASD_CODE),99) + 1 from BAS_D WHERE BASH_CODE='MB'");
                // Creates the group only when no 'MB' row has this name, so repeated saves with
                // the same GroupName reuse one group row.
                custBuilder.AppendLine("IF NOT EXISTS (SELECT BASH_CODE FROM BAS_D WHERE BASH_CODE='MB' AND [NAME]=N'" + SqlEscape(customer.GroupName) + "')");
                custBuilder.AppendLine("BEGIN");
                custBuilder.AppendLine("	INSERT INTO BAS_D(BASH_CODE, BASD_CODE, [NAME], [HIDE], NAME2)");
                custBuilder.AppendLine("	VALUES ('MB', @basdCode, N'" + SqlEscape(customer.GroupName) + "', 0, N'" + SqlEscape(customer.GroupName) + "')");
                custBuilder.AppendLine("END");

                // The group key is header code plus detail code as text; detail code 100 gives
                // 'MB100', which fits char(5). If GroupName matches no row, @group stays NULL.
                custBuilder.AppendLine("SELECT @group = BASH_CODE+CONVERT(varchar,BASD_CODE) FROM BAS_D WHERE BASH_CODE='MB' AND [NAME]=N'" + SqlEscape(customer.GroupName) + "'");
                custBuilder.AppendLine();
                // A blank phone always takes the insert branch, so customers without a phone are
                // never merged with each other; otherwise an existing phone match turns the save
                // into an update.
                custBuilder.AppendLine("IF N'" + SqlEscape(customer.Phone) + "'=N'' OR NOT EXISTS (SELECT CUSTOMER_CODE FROM CUSTOMER WHERE PHONE=N'" + SqlEscape(customer.Phone) + "')");
                custBuilder.AppendLine("BEGIN");
                custBuilder.AppendLine("INSERT INTO CUSTOMER(CUSTOMER_CODE,CUSTOMERTYPE,CUSTOMER_GROUP,CUSTOMER_CARD,LASTNAME, MIDDLEINITIAL, FIRSTNAME");
                custBuilder.AppendLine(",SEX,PHONE,MOBILE,MAIL,REG_EMPCODE,REG_DATE,HouseAccount,HouseAccountLimit,HIDE)");
                custBuilder.AppendLine($"VALUES (@code,{(int)customer.CustomerType},@group,N'{SqlEscape(cardNo)}',N'{SqlEscape(customer.LastName)}',N'{SqlEscape(customer.MiddleName)}',N'{SqlEscape(customer.FirstName)}'");
                // Any gender other than Male is stored as "W".
                custBuilder.AppendLine(",N'" + (customer.Gender == Genders.Male ? "M" : "W") + "',N'" + SqlEscape(customer.Phone) + "',N'" + SqlEscape(customer.Mobile) + "'");
                // REG_EMPCODE is filled from posID here, and the bool flags are written as '1' or
                // '0' through Convert.ToInt32.
                custBuilder.AppendLine($",N'{SqlEscape(customer.Email)}','{SqlEscape(posID)}',GETDATE(),'{Convert.ToInt32(customer.HouseAccount)}','{customer.HouseAccountLimit}','{Convert.ToInt32(customer.Hide)}')");
                custBuilder.AppendLine("END");
                custBuilder.AppendLine("ELSE");
                // The update matches on phone, so every row sharing that phone receives the same
                // values; CUSTOMER_CODE and CUSTOMERTYPE are left unchanged.
                custBuilder.AppendLine("UPDATE CUSTOMER");
                custBuilder.AppendLine("SET CUSTOMER_GROUP=@group,CUSTOMER_CARD=N'" + SqlEscape(cardNo) + "',LASTNAME=N'" + SqlEscape(customer.LastName) + "',MIDDLEINITIAL=N'" + SqlEscape(customer.MiddleName) + "',FIRSTNAME=N'" + SqlEscape(customer.FirstName) + "'");
                custBuilder.AppendLine(",SEX=N'" + (customer.Gender == Genders.Male ? "M" : "W") + "',PHONE=N'" + SqlEscape(customer.Phone) + "'");
                custBuilder.AppendLine($",MOBILE=N'{SqlEscape(customer.Mobile)}',MAIL=N'{SqlEscape(customer.Email)}',REG_EMPCODE='{SqlEscape(posID)}',REG_DATE=GETDATE(),HouseAccount='{Convert.ToInt32(customer.HouseAccount)}'");
                custBuilder.AppendLine($",HouseAccountLimit='{customer.HouseAccountLimit}',HIDE='{Convert.ToInt32(customer.Hide)}'");
                custBuilder.AppendLine("WHERE PHONE=N'" + SqlEscape(customer.Phone) + "'");
                custBuilder.AppendLine();
                // When the phone was non-blank, @code is replaced by the code of the row holding
                // that phone, so the CRM and address statements target the existing customer. With
                // a blank phone the SELECT matches nothing and @code keeps the newly generated
                // value.
                custBuilder.AppendLine("SELECT @code = CUSTOMER_CODE FROM CUSTOMER WHERE PHONE=N'" + SqlEscape(customer.Phone) + "' AND N'" + SqlEscape(customer.Phone) + "'<>N''");
                custBuilder.AppendLine();
                // The CRM row is added only once per customer; later saves never change its
                // birthday, anniversary or job code.
                custBuilder.AppendLine("IF NOT EXISTS (SELECT CUSTOMER_CODE FROM CUSTOMER_CRM WHERE CUSTOMER_CODE=@code)");
                custBuilder.AppendLine("BEGIN");
                custBuilder.AppendLine("INSERT INTO CUSTOMER_CRM (");
                custBuilder.AppendLine("  CUSTOMER_CODE");
                custBuilder.AppendLine(", EMPLOYEE_CODE");
                custBuilder.AppendLine(", ALIAS");
                custBuilder.AppendLine(", BIRTHDAY");
                custBuilder.AppendLine(", BIRTHTYPE");
                custBuilder.AppendLine(", MARRIAGEDATE");
                custBuilder.AppendLine(", BAS_JB)");
                custBuilder.AppendLine("VALUES (");
                custBuilder.AppendLine("@code");
                custBuilder.AppendLine($", '{SqlEscape(customer.EmpCode)}'");
                custBuilder.AppendLine(", NULL");
                // Birthday and anniversary are written as eight-digit yyyyMMdd strings.
                custBuilder.AppendLine($", '{customer.Birthday.ToString("yyyyMMdd")}'");
                custBuilder.AppendLine(", 0");
                custBuilder.AppendLine($", '{customer.Aniversary.ToString("yyyyMMdd")}'");
                custBuilder.AppendLine($", '{SqlEscape(customer.JobCode)}' )");
                custBuilder.AppendLine("END");

                // Passing "@code" unquoted makes the address statements use the batch variable;
                // replaceAll removes stored addresses that the list no longer contains.
                custBuilder.AppendLine(GetInsertCustomerAddresssQuery(customer.Addresses, "@code", true));

                custBuilder.AppendLine("SELECT @code");

                clsDBProcess.DBSelect(custBuilder.ToString(), true);
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Bulk version of the phone-keyed save: each customer gets its own batch, executed in
        /// order. The loop stops at the first exception, logs the failing query and returns false,
        /// and batches for earlier customers have already been executed by then.
        /// </summary>
        public static bool InsertCustomers(Customers[] customers)
        {
            OnMethodCalled();

            // Holds the text of the batch being processed so the catch block can log the query
            // that failed.
            string executedQuery = string.Empty;
            try
            {
                foreach (var customer in customers)
                {
                    StringBuilder custBuilder = new StringBuilder();

                    string cardNo = "";

                    if (!string.IsNullOrWhiteSpace(customer.MembershipCard))
                    {
                        cardNo = customer.MembershipCard;
                    }
                    else if (!string.IsNullOrWhiteSpace(customer.Phone))
                    {
                        cardNo = customer.Phone;
                    }
                    else if (!string.IsNullOrWhiteSpace(customer.Mobile))
                    {
                        cardNo = customer.Mobile;
                    }

                    custBuilder.AppendLine("declare @code char(8);");
                    custBuilder.AppendLine("DECLARE @CardNo CHAR(8);");
                    custBuilder.AppendLine(" declare @basdCode INT ");
                    custBuilder.AppendLine(" declare @group char(5) ");
                    custBuilder.AppendLine(" select @code =  ISNULL(MAX(CUSTOMER_CODE),10000000) + 1 from customer");
                    custBuilder.AppendLine(" select @basdCode =  ISNULL(MAX(BASD_CODE),99) + 1 from BAS_D WHERE BASH_CODE='MB'");
                    custBuilder.AppendLine("IF NOT EXISTS (SELECT BASH_CODE FROM BAS_D WHERE BASH_CODE='MB' AND [NAME]=N'" + SqlEscape(customer.GroupName) + "')");
                    custBuilder.AppendLine("BEGIN");
                    custBuilder.AppendLine("	INSERT INTO BAS_D(BASH_CODE, BASD_CODE, [NAME], [HIDE], NAME2)");
                    custBuilder.AppendLine("	VALUES ('MB', @basdCode, N'" + SqlEscape(customer.GroupName) + "', 0, N'" + SqlEscape(customer.GroupName) + "')");
                    custBuilder.AppendLine("END");

                    custBuilder.AppendLine("SELECT @group = BASH_CODE+CONVERT(varchar,BASD_CODE) FROM BAS_D WHERE BASH_CODE='MB' AND [NAME]=N'" + SqlEscape(customer.GroupName) + "'");
                    custBuilder.AppendLine();
                    // Unlike the single save, the existence check wraps PHONE in ISNULL, so a row
                    // whose PHONE is NULL compares as an empty string.
                    custBuilder.AppendLine("IF N'" + SqlEscape(customer.Phone) + "'=N'' OR NOT EXISTS (SELECT CUSTOMER_CODE FROM CUSTOMER WHERE ISNULL(PHONE, '')=N'" + SqlEscape(customer.Phone) + "')");
                    custBuilder.AppendLine("BEGIN");
                    // This insert carries no first or middle name and no posID; REG_EMPCODE comes
                    // from clsUtil.getempno().
                    custBuilder.AppendLine("INSERT INTO CUSTOMER(CUSTOMER_CODE,CUSTOMERTYPE,CUSTOMER_GROUP,CUSTOMER_CARD,LASTNAME,SEX,PHONE,MOBILE,MAIL,REG_EMPCODE,REG_DATE,HouseAccount,HouseAccountLimit,HIDE)");
                    // Mobile is stored as NULL when it equals the phone; Phone "12345" with Mobile
                    // "12345" gives MOBILE NULL, while Mobile "67890" is kept.
                    custBuilder.AppendLine($"VALUES (@code,{(int)customer.CustomerType},@group,N'{SqlEscape(cardNo)}',N'{SqlEscape(customer.LastName)}',N'{(customer.Gender == Genders.Male ? "M" : "W")}',N'{SqlEscape(customer.Phone)}',CASE WHEN N'{SqlEscape(customer.Mobile)}'=N'{SqlEscape(customer.Phone)}' THEN NULL ELSE N'{SqlEscape(customer.Mobile)}' END");
                    custBuilder.AppendLine($",N'{SqlEscape(customer.Email)}','{clsUtil.getempno()}',GETDATE(),'{Convert.ToInt32(customer.HouseAccount)}','{customer.HouseAccountLimit}','{Convert.ToInt32(customer.Hide)}')");
                    custBuilder.AppendLine("END");
                    custBuilder.AppendLine("ELSE");
                    custBuilder.AppendLine("UPDATE CUSTOMER");
                    custBuilder.AppendLine("SET CUSTOMER_GROUP=@group,CUSTOMER_CARD=N'" + SqlEscape(cardNo) + "',LASTNAME=N'" + SqlEscape(customer.LastName) + "',SEX=N'" + (customer.Gender == Genders.Male ? "M" : "W") + "',PHONE=N'" + SqlEscape(customer.Phone) + "'");
                    custBuilder.AppendLine($",MOBILE=CASE WHEN N'{SqlEscape(customer.Mobile)}'=N'{SqlEscape(customer.Phone)}' THEN NULL ELSE N'{SqlEscape(customer.Mobile)}' END,MAIL=N'{SqlEscape(customer.Email)}',REG_EMPCODE='{clsUtil.getempno()}',REG_DATE=GETDATE(),HouseAccount='{Convert.ToInt32(customer.HouseAccount)}'");
                    custBuilder.AppendLine($",HouseAccountLimit='{customer.HouseAccountLimit}',HIDE='{Convert.ToInt32(customer.Hide)}'");
                    custBuilder.AppendLine("WHERE PHONE=N'" + SqlEscape(customer.Phone) + "'");
                    custBuilder.AppendLine();
                    // Same @code reassignment as the single save: an existing phone match
                    // redirects the CRM and address statements to that customer.
                    custBuilder.AppendLine("SELECT @code = CUSTOMER_CODE FROM CUSTOMER WHERE ISNULL(PHONE, '')=N'" + SqlEscape(customer.Phone) + "' AND N'" + SqlEscape(customer.Phone) + "'<>N''");
                    custBuilder.AppendLine();
                    custBuilder.AppendLine("IF NOT EXISTS (SELECT CUSTOMER_CODE FROM CUSTOMER_CRM WHERE CUSTOMER_CODE=@code)");
                    custBuilder.AppendLine("BEGIN");
                    custBuilder.AppendLine("INSERT INTO CUSTOMER_CRM (");
                    custBuilder.AppendLine("  CUSTOMER_CODE");
                    custBuilder.AppendLine(", EMPLOYEE_CODE");
                    custBuilder.AppendLine(", ALIAS");
                    custBuilder.AppendLine(", BIRTHDAY");
                    custBuilder.AppendLine(", BIRTHTYPE");
                    custBuilder.AppendLine(", MARRIAGEDATE");
                    custBuilder.AppendLine(", BAS_JB)");
                    custBuilder.AppendLine("VALUES (");
                    custBuilder.AppendLine("@code");
                    // The CRM row created here carries no birthday, anniversary or job code, only
                    // the current employee number.
                    custBuilder.AppendLine($", '{clsUtil.getempno()}'");
                    custBuilder.AppendLine(", NULL");
                    custBuilder.AppendLine(", NULL");
                    custBuilder.AppendLine(", 0");
                    custBuilder.AppendLine(", NULL");
                    custBuilder.AppendLine(", NULL )");
                    custBuilder.AppendLine("END");

                    custBuilder.AppendLine(GetInsertCustomerAddresssQuery(customer.Addresses, "@code", true));

                    custBuilder.AppendLine("SELECT @code");

                    executedQuery = custBuilder.ToString();

                    clsDBProcess.DBSelect(custBuilder.ToString(), true);
                }
            }
            catch (Exception ex)
            {
                // The log entry includes the full batch text of the customer that failed, followed
                // by the exception details.
                clsUtil.writeerrlog("Error Saving Customer" + Environment.NewLine + "Query: " + Environment.NewLine + executedQuery + "Error Log:" + Environment.NewLine + ex.ToString(), true);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns every customer code as a string, one entry per CUSTOMER row.
        /// </summary>
        public static string[] GetAllCustomersCodes()
        {
            var data = new DataTable();
            clsDBProcess.DBSelect("SELECT CUSTOMER_CODE FROM CUSTOMER", data);
            return data.Rows.OfType<DataRow>().Select(x => x["CUSTOMER_CODE"].ToString()).ToArray();
        }

        /// <summary>
        /// Two result sets in one call: table 0 holds all customers and table 1 holds all
        /// addresses, with no filtering.
        /// </summary>
        public static DataSet GetAllCustomersDetails()
        {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT * FROM CUSTOMER");
            sql.AppendLine("SELECT * FROM CUSTOMER_ADDRESS");

            var data = new DataSet();
            clsDBProcess.DBSelect(sql.ToString(), data);
            return data;
        }

        /// <summary>
        /// Table 0 lists type '0' customers other than code 10000000, together with their group
        /// name; table 1 lists the addresses of type '0' customers that have a phone or mobile.
        /// </summary>
        public static DataSet GetAllCustomers(bool activeOnly = false)
        {
            var sql = new StringBuilder();
            // POINT is earned minus used points, with NULL counted as 0; ADDPOINT 120 and USEPOINT
            // NULL give 120.
            sql.AppendLine("SELECT C.CUSTOMER_CODE, C.Phone, C.Mobile, (ISNULL(C.ADDPOINT, 0)-ISNULL(C.USEPOINT, 0)) AS POINT");
            sql.AppendLine(", C.LASTNAME, C.SEX, G.[NAME] GroupName, C.MAIL, C.CUSTOMER_CARD, C.HouseAccount, C.HouseAccountLimit, C.HIDE, C.DialNumber");
            sql.AppendLine("FROM CUSTOMER C");
            // The inner join drops any customer whose CUSTOMER_GROUP has no matching BAS_D row.
            sql.AppendLine("INNER JOIN BAS_D G ON G.BASH_CODE+CONVERT(varchar,G.BASD_CODE)=C.CUSTOMER_GROUP");
            sql.AppendLine("WHERE C.CUSTOMERTYPE = '0' AND C.CUSTOMER_CODE!='10000000'");
            if (activeOnly)
            {
                // Active only means both the customer and its group are not hidden; NULL HIDE
                // counts as visible.
                sql.AppendLine("AND ISNULL(C.HIDE, 0)=0 AND ISNULL(G.HIDE, 0)=0");
            }
            sql.AppendLine("");

            sql.AppendLine("SELECT CA.ADDRESS_CODE, C.CUSTOMER_CODE, CA.[Address], CA.City, CA.Zip, CA.[State], CA.Street ");
            sql.AppendLine("FROM CUSTOMER_ADDRESS CA");
            sql.AppendLine("INNER JOIN CUSTOMER C ON CA.CUSTOMER_CODE = C.CUSTOMER_CODE");
            sql.AppendLine("WHERE CA.CUSTOMER_CODE IN");
            // ISNULL falls back to MOBILE only when PHONE is NULL, so a customer whose PHONE is an
            // empty string is excluded even when MOBILE is set.
            sql.AppendLine("(SELECT CUSTOMER_CODE FROM CUSTOMER WHERE ISNULL(PHONE, ISNULL(MOBILE, '')) != '' AND CUSTOMERTYPE = '0')");
            if (activeOnly)
            {
                sql.AppendLine("AND ISNULL(C.HIDE, 0)=0");
            }
            sql.AppendLine("GROUP BY C.CUSTOMER_CODE, CA.[Address], CA.City, CA.Zip, CA.[State], CA.Street,CA.ADDRESS_CODE");

            var data = new DataSet();
            clsDBProcess.DBSelect(sql.ToString(), data);
            return data;
        }

        /// <summary>
        /// Deletes the row identified by the model's primary key columns, each compared as a quoted
        /// string; a non-zero DBExec result is treated as failure.
        /// </summary>
        public static void Delete(RawModels.CUSTOMER customer)
        {
            // Builds "KEY1='v1' AND KEY2='v2'" from the key values that Util reports for the
            // model.
            var where = string.Join(" AND ", Util.GetPrimaryKeyValues(customer).Select(o => o.Key + "='" + SqlEscape(o.Value) + "'"));
            if (clsDBProcess.DBExec("DELETE FROM CUSTOMER WHERE " + where) != 0)
            {
                throw new DataProcessException("Error while deleting customer");
            }
        }
        /// <summary>
        /// The caller's where text is placed into the DELETE as it is, so it must be a complete SQL
        /// condition.
        /// </summary>
        public static void DeleteAll(string where)
        {
            if (clsDBProcess.DBExec("DELETE FROM CUSTOMER WHERE " + where) != 0)
            {
                throw new DataProcessException("Error while deleting customer");
            }
        }

        /// <summary>
        /// Only a null argument skips the filter; any other text, including an empty string, is
        /// appended after WHERE.
        /// </summary>
        public static IReadOnlyList<RawModels.CUSTOMER> GetAll(string where = null)
        {
            var query = "SELECT * FROM CUSTOMER";

            if (where != null)
                query += " WHERE " + where;

            var data = new DataTable();
            clsDBProcess.DBSelect(query, data);
            return Util.DataTableToModel<RawModels.CUSTOMER>(data);
        }
        /// <summary>
        /// Inserts the model under a newly generated code when its code is empty or unknown,
        /// otherwise updates it, and returns the code in either case.
        /// </summary>
        public static string InsertOrUpdate(RawModels.CUSTOMER customer)
        {
            OnMethodCalled();

            try
            {
                //Inserting a new customer.
                if (customer.CUSTOMER_CODE == "" || clsDBProcess.DBSelect($"SELECT COUNT(*) FROM CUSTOMER WHERE CUSTOMER_CODE = '{SqlEscape(customer.CUSTOMER_CODE)}'", true) == "0")
                {
                    StringBuilder sql = new StringBuilder();
                    sql.AppendLine(" declare @code char(8) ");
                    sql.AppendLine(" select @code =  ISNULL(MAX(CUSTOMER_CODE),10000000) + 1 from customer");
                    sql.AppendLine(" ");

                    // The KeyValuePair overrides the model's CUSTOMER_CODE with the batch variable
                    // @code, so the model's own code is ignored on insert.
                    sql.Append(Util.GenerateSQLInsertOfModel(customer, null, new KeyValuePair<string, object>("CUSTOMER_CODE", "@code")));
                    sql.AppendLine();

                    sql.AppendLine("INSERT INTO CUSTOMER_CRM (");
                    sql.AppendLine("  CUSTOMER_CODE");
                    sql.AppendLine(", EMPLOYEE_CODE");
                    sql.AppendLine(", ALIAS");
                    sql.AppendLine(", BIRTHDAY");
                    sql.AppendLine(", BIRTHTYPE");
                    sql.AppendLine(", MARRIAGEDATE");
                    sql.AppendLine(", BAS_JB)");
                    sql.AppendLine("VALUES (");
                    sql.AppendLine("@code");
                    sql.AppendLine($", '{clsUtil.getempno()}'");
                    sql.AppendLine(", NULL");
                    sql.AppendLine(", NULL");
                    sql.AppendLine(", 0");
                    sql.AppendLine(", NULL");
                    sql.AppendLine(", NULL )");

                    sql.AppendLine("SELECT @code");
                    return clsDBProcess.DBSelect(sql.ToString(), true);

                }
                else
                {
                    StringBuilder sql = new StringBuilder();
                    sql.Append(Util.GenerateSQLUpdateOfModel(customer));
                    sql.AppendLine();

                    // A non-zero DBExec result is raised here so that the catch below turns it
                    // into the same DataProcessException as other failures.
                    if (clsDBProcess.DBExec(sql.ToString(), true) != 0)
                    {
                        throw new Exception();
                    }
                    return customer.CUSTOMER_CODE;
                }
            }
            catch
            {
                throw new DataProcessException("Error inserting/updating customer");
            }
        }
        /// <summary>
        /// Resolves a phone to a customer code through the database function
        /// F_GET_CUSTOMERCODE_BY_PHONE; a blank result becomes null.
        /// </summary>
        public static string GetCustomerCodeByPhone(string phone)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("select dbo.F_GET_CUSTOMERCODE_BY_PHONE('" + SqlEscape(phone) + "')");
            string val = clsDBProcess.DBSelect(sql.ToString(), true);
            if (!string.IsNullOrWhiteSpace(val))
                return val;
            else
                return null;
        }

        /// <summary>
        /// BETWEEN includes both ends, so payments dated exactly on from or to are returned.
        /// </summary>
        public static DataTable GetCustomerHouseAccountPayments(DateTime from, DateTime to)
        {
            var dt = new DataTable();
            var sql = new StringBuilder();
            sql.AppendLine("SELECT * FROM CUSTOMER_AC WHERE HDATE BETWEEN '" + from.ToHdateFormat() + "' AND '" + to.ToHdateFormat() + "'");
            clsDBProcess.DBSelect(sql.ToString(), dt);
            return dt;
        }

        /// <summary>
        /// Returns the customer's PHONE, or MOBILE when PHONE is NULL or only spaces; blank output
        /// becomes null.
        /// </summary>
        public static string GetPhoneByCustomerCode(string customerCode)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("DECLARE @Phone varchar(max)");
            sql.AppendLine("SELECT TOP 1 @Phone = PHONE FROM CUSTOMER WHERE CUSTOMER_CODE = '" + SqlEscape(customerCode) + "'");
            sql.AppendLine("IF (@Phone IS NULL OR LTRIM(RTRIM(@Phone))='')");
            sql.AppendLine("SELECT TOP 1 @Phone = MOBILE FROM CUSTOMER WHERE CUSTOMER_CODE = '" + SqlEscape(customerCode) + "'");
            sql.AppendLine("SELECT @phone");
            string val = clsDBProcess.DBSelect(sql.ToString(), true);
            if (!string.IsNullOrWhiteSpace(val))
                return val;
            else
                return null;
        }


        /// <summary>
        /// Formats "lastname (phone)" for display; a phone with no matching customer, such as
        /// "12345", yields "Unknown (12345)".
        /// </summary>
        public static string GetCustomerName(string phone)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT LASTNAME FROM CUSTOMER ");
            sql.AppendLine("WHERE CUSTOMER_CODE = dbo.F_GET_CUSTOMERCODE_BY_PHONE('" + SqlEscape(phone) + "')");
            string val = clsDBProcess.DBSelect(sql.ToString(), true);
            if (!string.IsNullOrWhiteSpace(val))
                return val + " (" + phone + ")";
            else
                return "Unknown" + " (" + phone + ")";
        }

        /// <summary>
        /// Counts address rows by their own PHONE column, not by customer.
        /// </summary>
        public static int GetAddressesCountByPhone(string phone)
        {
            return clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM CUSTOMER_ADDRESS WHERE PHONE = '" + SqlEscape(phone) + "'", true));
        }

        /// <summary>
        /// Loads a customer's visible addresses and drops duplicates, keeping the first row of each
        /// duplicate set in query order.
        /// </summary>
        public static List<CustomerAddress> GetAddressesByCustomerCode(string customerCode)
        {
            var addresses = new List<CustomerAddress>();

            var addressesTbl = new DataTable();

            // HIDE <> 1 also filters out rows whose HIDE is NULL, because a comparison with NULL
            // is never true.
            clsDBProcess.DBSelect($"select * from CUSTOMER_ADDRESS where HIDE <> 1 and CUSTOMER_CODE = '{SqlEscape(customerCode)}' ", addressesTbl);


            for (int i = 0; i < addressesTbl.Rows.Count; i++)
            {
                var address = new CustomerAddress(
                    addressesTbl.Rows[i]["ADDRESS_CODE"].ToString(),
                    addressesTbl.Rows[i]["CUSTOMER_CODE"].ToString(),
                    addressesTbl.Rows[i]["Address"].ToString(),
                    addressesTbl.Rows[i]["Street"].ToString(),
                    addressesTbl.Rows[i]["City"].ToString(),
                    addressesTbl.Rows[i]["State"].ToString(),
                    addressesTbl.Rows[i]["Zip"].ToString(),
                    addressesTbl.Rows[i]["ContactPerson"].ToString(),
                    addressesTbl.Rows[i]["Department"].ToString(),
                    addressesTbl.Rows[i]["Floor"].ToString(),
                    addressesTbl.Rows[i]["Extension"].ToString(),
                    addressesTbl.Rows[i]["Branch"].ToString(),
                    0,
                    clsUtil.str2float(addressesTbl.Rows[i]["Longitude"]),
                    clsUtil.str2float(addressesTbl.Rows[i]["Latitude"])
                    );

                // Base duplicate test: Address, Street, City, State and Zip compared
                // case-insensitively, so "12 Main St" and "12 MAIN ST" with equal other fields
                // count as the same address.
                var addrMatches = addresses.Where(m => m.Address.Equals(addressesTbl.Rows[i]["Address"].ToString(), StringComparison.OrdinalIgnoreCase) &&
                            m.Street.Equals(addressesTbl.Rows[i]["Street"].ToString(), StringComparison.OrdinalIgnoreCase) &&
                            m.City.Equals(addressesTbl.Rows[i]["City"].ToString(), StringComparison.OrdinalIgnoreCase) &&
                            m.State.Equals(addressesTbl.Rows[i]["State"].ToString(), StringComparison.OrdinalIgnoreCase) &&
                            m.Zip.Equals(addressesTbl.Rows[i]["Zip"].ToString(), StringComparison.OrdinalIgnoreCase));

                // Each set flag in positions 1 to 5 of config CF164 adds one more field to the
                // duplicate test; with position 1 set, two rows that differ only in Department are
                // both kept.
                if (clsConfig.codevals("CF164", 1) == "1")
                {
                    // The Where is evaluated lazily, but Any() runs inside the same loop
                    // iteration, so the captured i still refers to the current row.
                    addrMatches = addrMatches.Where(m => m.Department.Equals(addressesTbl.Rows[i]["Department"].ToString(), StringComparison.OrdinalIgnoreCase));
                }

                if (clsConfig.codevals("CF164", 2) == "1")
                {
                    addrMatches = addrMatches.Where(m => m.ContactPerson.Equals(addressesTbl.Rows[i]["ContactPerson"].ToString(), StringComparison.OrdinalIgnoreCase));
                }

                if (clsConfig.codevals("CF164", 3) == "1")
                {
                    addrMatches = addrMatches.Where(m => m.Floor.Equals(addressesTbl.Rows[i]["Floor"].ToString(), StringComparison.OrdinalIgnoreCase));
                }

                if (clsConfig.codevals("CF164", 4) == "1")
                {
                    addrMatches = addrMatches.Where(m => m.Extension.Equals(addressesTbl.Rows[i]["Extension"].ToString(), StringComparison.OrdinalIgnoreCase));
                }

                if (clsConfig.codevals("CF164", 5) == "1")
                {
                    addrMatches = addrMatches.Where(m => m.Branch.Equals(addressesTbl.Rows[i]["Branch"].ToString(), StringComparison.OrdinalIgnoreCase));
                }


                // Add the address if it's not already in the list
                if (!addrMatches.Any())
                {
                    addresses.Add(address);
                }
            }

            return addresses;
        }

        /// <summary>
        /// Returns the visible address with this code as a model with delivery charge 0, or null
        /// when none is found or the row is hidden.
        /// </summary>
        public static CustomerAddress GetAddressInfoByAddressCode(string addressCode)
        {
            var addrTbl = new DataTable();
            clsDBProcess.DBSelect($"select * from CUSTOMER_ADDRESS where HIDE <> 1 and ADDRESS_CODE = '{SqlEscape(addressCode)}' ", addrTbl);

            if (addrTbl.Rows.Count > 0)
            {
                var address = new CustomerAddress(
                    addrTbl.Rows[0]["ADDRESS_CODE"].ToString(),
                    addrTbl.Rows[0]["CUSTOMER_CODE"].ToString(),
                    addrTbl.Rows[0]["Address"].ToString(),
                    addrTbl.Rows[0]["Street"]?.ToString(),
                    addrTbl.Rows[0]["City"]?.ToString(),
                    addrTbl.Rows[0]["State"]?.ToString(),
                    addrTbl.Rows[0]["Zip"]?.ToString(),
                    addrTbl.Rows[0]["ContactPerson"].ToString(),
                    addrTbl.Rows[0]["Department"].ToString(),
                    addrTbl.Rows[0]["Floor"].ToString(),
                    addrTbl.Rows[0]["Extension"].ToString(),
                    addrTbl.Rows[0]["Branch"].ToString(),
                    0,
                    clsUtil.str2float(addrTbl.Rows[0]["Longitude"]),
                    clsUtil.str2float(addrTbl.Rows[0]["Latitude"])
                    );

                return address;
            }
            else
                return null;
        }

        /// <summary>
        /// Returns the address attached to the delivery order given by sale date and check number,
        /// with that order's DEL_CHARGE as the delivery charge; hidden addresses are not filtered
        /// here.
        /// </summary>
        public static CustomerAddress GetAddressInfoCurrentDelOrder(string saledate, string checkno)
        {
            var addrTbl = new DataTable();
            var sql = new StringBuilder();
            sql.AppendLine("SELECT CA.*, DL.DEL_CHARGE FROM dbo.CUSTOMER_ADDRESS CA");
            sql.AppendLine("INNER JOIN dbo.ORDER_DEL DL");
            sql.AppendLine("ON CA.ADDRESS_CODE = DL.ADDRESS_CODE");
            sql.AppendLine("WHERE DL.SALEDATE = '" + SqlEscape(saledate) + "' AND DL.CHECK_NO = '" + SqlEscape(checkno) + "'");
            clsDBProcess.DBSelect(sql.ToString(), addrTbl);

            if (addrTbl.Rows.Count > 0)
            {
                var currentRow = addrTbl.Rows[0];

                var address = new CustomerAddress(
                    currentRow["ADDRESS_CODE"].ToString(),
                    currentRow["CUSTOMER_CODE"].ToString(),
                    currentRow["Address"].ToString(),
                    currentRow["Street"]?.ToString(),
                    currentRow["City"]?.ToString(),
                    currentRow["State"]?.ToString(),
                    currentRow["Zip"]?.ToString(),
                    currentRow["ContactPerson"].ToString(),
                    currentRow["Department"].ToString(),
                    currentRow["Floor"].ToString(),
                    currentRow["Extension"].ToString(),
                    currentRow["Branch"].ToString(),
                    clsUtil.str2float(currentRow["DEL_CHARGE"]),
                    clsUtil.str2float(currentRow["Longitude"]),
                    clsUtil.str2float(currentRow["Latitude"])
                    );

                return address;
            }
            else
                return null;
        }


        public static string GetInsertCustomerAddresssQuery(List<CustomerAddress> addresses, string customerCode, bool replaceAll = false)
        {
            if (addresses == null || addresses.Count == 0 || string.IsNullOrEmpty(customerCode))
                return string.Empty;

            // This query runs immediately, outside the batch being built; the first new address
            // gets the highest numeric ADDRESS_CODE plus one, or 100000001 on an empty table.
            var codeTbl = clsDBProcess.DBSelect("select ISNULL(MAX(CAST(ADDRESS_CODE AS INT)), 100000000) + 1 from CUSTOMER_ADDRESS", true);

            var sqlBuilder = new StringBuilder();

            // The delete is placed before the inserts so the newly added rows are never removed by
            // it.
            if (replaceAll)
            {
                //Remove records that are not in the list first
                var keptCodes = string.Join(",", addresses.Where(a => !string.IsNullOrEmpty(a.Address_Code)).Select(a => "'" + SqlEscape(a.Address_Code) + "'"));
                // Addresses in the list that have no code are not in keptCodes; when no address
                // has a code, every stored address of the customer is deleted.
                sqlBuilder.AppendLine("DELETE FROM CUSTOMER_ADDRESS WHERE CUSTOMER_CODE=" + customerCode + (keptCodes.Length > 0 ? " AND ADDRESS_CODE NOT IN (" + keptCodes + ")" : ""));
            }

            foreach (var address in addresses)
            {
                // A missing Address_Code marks an address as new; one that has a code is updated
                // in place.
                if (string.IsNullOrEmpty(address.Address_Code))
                {
                    // Inserts always write HIDE 0; a null text field formats as an empty string,
                    // and Trim runs after quotes are doubled.
                    sqlBuilder.AppendLine(string.Format(@" insert into CUSTOMER_ADDRESS (ADDRESS_CODE, CUSTOMER_CODE, Address,Street,City,State,Zip,ContactPerson,Department,[Floor],Extension,Branch, HIDE, Longitude, Latitude)
                                values('{0}', {1}, N'{2}', N'{3}',N'{4}',N'{5}' , N'{6}', N'{7}', N'{8}', N'{9}', N'{10}',N'{11}', 0, '{12}', '{13}');",
                        codeTbl, customerCode
                        , address.Address?.Replace("'", "''").Trim()
                        , address.Street?.Replace("'", "''").Trim()
                        , address.City?.Replace("'", "''").Trim()
                        , address.State?.Replace("'", "''").Trim()
                        , address.Zip?.Replace("'", "''").Trim()
                        , address.ContactPerson?.Replace("'", "''").Trim()
                        , address.Department?.Replace("'", "''").Trim()
                        , address.Floor?.Replace("'", "''").Trim()
                        , address.Extension?.Replace("'", "''").Trim()
                        , address.Branch?.Replace("'", "''").Trim()
                        , address.Longitude
                        , address.Latitude
                        ));
                    // The passed address object is given its new code, so the caller sees the
                    // assigned codes once the method returns.
                    address.Address_Code = codeTbl;
                    // Codes advance in C# for each new address; with a current maximum of
                    // 100000007, two new addresses get 100000008 and 100000009.
                    codeTbl = (int.Parse(codeTbl) + 1).ToString();
                }
                else
                {
                    // Updates change only the text fields; HIDE, the coordinates and the customer
                    // link stay as stored.
                    sqlBuilder.AppendLine(string.Format(@" update CUSTOMER_ADDRESS set Address=N'{0}',Street=N'{1}', City=N'{2}', State=N'{3}', Zip=N'{4}', ContactPerson=N'{5}',Department=N'{6}',[Floor]=N'{7}', Extension=N'{8}',Branch=N'{9}'
                                                            where ADDRESS_CODE='{10}';",
                      address.Address?.Replace("'", "''").Trim()
                      , address.Street?.Replace("'", "''").Trim()
                      , address.City?.Replace("'", "''").Trim()
                      , address.State?.Replace("'", "''").Trim()
                      , address.Zip?.Replace("'", "''").Trim()
                      , address.ContactPerson?.Replace("'", "''").Trim()
                      , address.Department?.Replace("'", "''").Trim()
                      , address.Floor?.Replace("'", "''").Trim()
                      , address.Extension?.Replace("'", "''").Trim()
                      , address.Branch?.Replace("'", "''").Trim()
                      , SqlEscape(address.Address_Code)
                      ));
                }
            }
            return sqlBuilder.ToString();
        }
        /// <summary>
        /// Runs the address statements for a customer code given as a plain value. It returns true
        /// when nothing needed to run or when DBExec returns 0.
        /// </summary>
        public static bool InsertCustomerAddresss(List<CustomerAddress> addresses, string customerCode)
        {
            var sqlBuilder = new StringBuilder();
            // The code is wrapped in quotes here because the query builder splices customerCode in
            // unquoted; a null or empty code passes through and yields no statements.
            var customerCodeLiteral = string.IsNullOrEmpty(customerCode) ? customerCode : "'" + SqlEscape(customerCode) + "'";
            sqlBuilder.AppendLine(GetInsertCustomerAddresssQuery(addresses, customerCodeLiteral, false));

            return sqlBuilder.ToString().Trim().Length == 0 || clsDBProcess.DBExec(sqlBuilder.ToString(), true) == 0;
        }

        /// <summary>
        /// Appends statements that add the city to CITY only when no row with that name exists.
        /// </summary>
        private static void InsertCity(StringBuilder builder, string city)
        {
            builder.AppendLine($"  IF NOT EXISTS (SELECT City FROM CITY WHERE City = '{city?.Replace("'", "''").Trim()}')");
            builder.AppendLine("BEGIN");
            builder.AppendLine($" INSERT INTO CITY (City) VALUES ('{city?.Replace("'", "''").Trim()}')");
            builder.AppendLine("END");
        }

        /// <summary>
        /// Updates the customer's matching address or inserts a new one, then reloads it by the
        /// resulting code. Without an Address_Code the match is by address text; with one it is by
        /// code within this customer.
        /// </summary>
        public static CustomerAddress InsertUpdateCustomerAddress(CustomerAddress addr, string customerCode)
        {
            var sqlBuilder = new StringBuilder();
            sqlBuilder.AppendLine("declare @MaxAddressCode char(9)");
            sqlBuilder.AppendLine("declare @CurrentAddressCode char(9)");
            // Here the maximum is taken on ADDRESS_CODE without the integer cast that
            // GetInsertCustomerAddresssQuery uses.
            sqlBuilder.AppendLine("select @MaxAddressCode=ISNULL(MAX(ADDRESS_CODE), 100000000) + 1 from CUSTOMER_ADDRESS");
            if (string.IsNullOrEmpty(addr.Address_Code))
            {
                // If several addresses match the text, the variable ends up holding the code of
                // one of them.
                sqlBuilder.AppendLine("select @CurrentAddressCode = ADDRESS_CODE from CUSTOMER_ADDRESS where CUSTOMER_CODE = '" + SqlEscape(customerCode) + "' and Address like N'" + SqlEscape(addr.Address) + "'");
            }
            else
            {
                sqlBuilder.AppendLine("select @CurrentAddressCode = ADDRESS_CODE from CUSTOMER_ADDRESS where CUSTOMER_CODE = '" + SqlEscape(customerCode) + "' and ADDRESS_CODE = '" + SqlEscape(addr.Address_Code) + "'");
            }
            // Neither lookup found a row, so a new address is created under @MaxAddressCode.
            sqlBuilder.AppendLine("IF @CurrentAddressCode IS NULL ");
            sqlBuilder.AppendLine("begin");
            sqlBuilder.AppendLine("insert into CUSTOMER_ADDRESS (ADDRESS_CODE, CUSTOMER_CODE, Address,Street,City,State,Zip,ContactPerson,Department,[Floor],Extension,Branch, HIDE)");
            sqlBuilder.AppendLine("values(@MaxAddressCode, '" + SqlEscape(customerCode) + "', N'" + SqlEscape(addr.Address) + "', N'" + SqlEscape(addr.Street) + "',N'" + SqlEscape(addr.City) + "',N'" + SqlEscape(addr.State) + "' , N'" + SqlEscape(addr.Zip) + "', N'" + SqlEscape(addr.ContactPerson) + "', N'" + SqlEscape(addr.Department) + "', N'" + SqlEscape(addr.Floor) + "', N'" + SqlEscape(addr.Extension) + "',N'" + SqlEscape(addr.Branch) + "', 0)");
            sqlBuilder.AppendLine("SELECT @MaxAddressCode");
            sqlBuilder.AppendLine("end");
            sqlBuilder.AppendLine("else");
            sqlBuilder.AppendLine("begin");
            sqlBuilder.AppendLine("update CUSTOMER_ADDRESS set Address=N'" + SqlEscape(addr.Address) + "',Street=N'" + SqlEscape(addr.Street) + "', City=N'" + SqlEscape(addr.City) + "', State=N'" + SqlEscape(addr.State) + "', Zip=N'" + SqlEscape(addr.Zip) + "', ContactPerson=N'" + SqlEscape(addr.ContactPerson) + "',Department=N'" + SqlEscape(addr.Department) + "',[Floor]=N'" + SqlEscape(addr.Floor) + "', Extension=N'" + SqlEscape(addr.Extension) + "',Branch=N'" + SqlEscape(addr.Branch) + "' where ADDRESS_CODE=@CurrentAddressCode;");
            sqlBuilder.AppendLine("SELECT @CurrentAddressCode");
            sqlBuilder.AppendLine("end");

            // Whichever branch ran, the batch returns the affected address code as its scalar
            // result.
            var code = clsDBProcess.DBSelect(sqlBuilder.ToString(), true);

                
            if(!string.IsNullOrEmpty(code))
            {
                // The reload filters HIDE <> 1, so updating a hidden address returns null even
                // though the update ran.
                return GetAddressInfoByAddressCode(code);
            }
            else
            {
                return null;
            }
        }



        /// <summary>
        /// First CUSTOMER row with this code, or null when none exists.
        /// </summary>
        public static DataRow GetCustomer(string customerCode)
        {
            var dt = new DataTable();
            clsDBProcess.DBSelect("SELECT * FROM CUSTOMER WHERE CUSTOMER_CODE = '" + SqlEscape(customerCode) + "'", dt);
            if (dt.Rows.Count > 0)
                return dt.Rows[0];
            else
                return null;
        }
        /// <summary>
        /// First CUSTOMER row whose PHONE equals the value; MOBILE is not searched.
        /// </summary>
        public static DataRow GetCustomerWithPhone(string phone)
        {
            var dt = new DataTable();
            clsDBProcess.DBSelect("SELECT * FROM CUSTOMER WHERE Phone = '" + SqlEscape(phone) + "'", dt);
            if (dt.Rows.Count > 0)
                return dt.Rows[0];
            else
                return null;
        }

        /// <summary>
        /// Loads a customer and all of its addresses, hidden ones included, into a DTO; an unknown
        /// code gives an empty DTO rather than null.
        /// </summary>
        public static CustomerDTO GetCustomerDTO(string customerCode)
        {
            var data = new DataSet();
            var sql = new StringBuilder();
            sql.AppendLine("SELECT * FROM CUSTOMER");
            sql.AppendLine("WHERE CUSTOMER_CODE = '" + SqlEscape(customerCode) + "'");
            sql.AppendLine();
            sql.AppendLine("SELECT * FROM CUSTOMER_ADDRESS");
            sql.AppendLine("WHERE CUSTOMER_CODE = '" + SqlEscape(customerCode) + "'");
            clsDBProcess.DBSelect(sql.ToString(), data);

            // Table 0 is the customer query and table 1 is the address query, in the order they
            // appear in the batch.
            if (data.Tables[0].Rows.Count == 0)
            {
                return new CustomerDTO();
            }

            List<CustomerAddressDTO> addresses = new List<CustomerAddressDTO>();
            foreach (DataRow row in data.Tables[1].Rows)
            {
                var address = new CustomerAddressDTO
                {
                    ADDRESS_CODE = row["ADDRESS_CODE"].ToString(),
                    CUSTOMER_CODE = row["CUSTOMER_CODE"].ToString(),
                    Address = row["Address"].ToString(),
                    City = row["City"].ToString(),
                    Zip = row["ZIP"].ToString(),
                    State = row["State"].ToString(),
                    Street = row["Street"].ToString(),
                    ContactPerson = row["ContactPerson"].ToString(),
                    Department = row["Department"].ToString(),
                    Floor = row["Floor"].ToString(),
                    Extension = row["Extension"].ToString(),
                    Branch = row["Branch"].ToString(),
                    HIDE = row["HIDE"].ToString().ToBool()
                };
                addresses.Add(address);
            }


            var customerDTO = new CustomerDTO()
            {
                CUSTOMER_CODE = data.Tables[0].Rows[0]["CUSTOMER_CODE"].ToString(),
                CUSTOMERTYPE = data.Tables[0].Rows[0]["CUSTOMERTYPE"].ToString(),
                CUSTOMER_GROUP = data.Tables[0].Rows[0]["CUSTOMER_GROUP"].ToString(),
                CUSTOMER_CARD = data.Tables[0].Rows[0]["CUSTOMER_CARD"].ToString(),
                LASTNAME = data.Tables[0].Rows[0]["LASTNAME"].ToString(),
                MIDDLEINITIAL = data.Tables[0].Rows[0]["MIDDLEINITIAL"].ToString(),
                FIRSTNAME = data.Tables[0].Rows[0]["FIRSTNAME"].ToString(),
                SEX = data.Tables[0].Rows[0]["SEX"].ToString(),
                PHONE = data.Tables[0].Rows[0]["PHONE"].ToString(),
                MOBILE = data.Tables[0].Rows[0]["MOBILE"].ToString(),
                SMSRECEIVED = data.Tables[0].Rows[0]["SMSRECEIVED"].ToString().ToBool(),
                MAIL = data.Tables[0].Rows[0]["MAIL"].ToString(),
                MAILRECEIVED = data.Tables[0].Rows[0]["MAILRECEIVED"].ToString().ToBool(),
                VISIT = clsUtil.str2int32(data.Tables[0].Rows[0]["VISIT"].ToString()),
                ADDPOINT = clsUtil.str2float(data.Tables[0].Rows[0]["ADDPOINT"].ToString()),
                USEPOINT = clsUtil.str2float(data.Tables[0].Rows[0]["USEPOINT"].ToString()),
                LASTVISITDATE = clsUtil.str2datetime(data.Tables[0].Rows[0]["LASTVISITDATE"].ToString()),
                REG_EMPCODE = data.Tables[0].Rows[0]["REG_EMPCODE"].ToString(),
                REG_DATE = clsUtil.str2datetime(data.Tables[0].Rows[0]["REG_DATE"].ToString()),
                HIDE = data.Tables[0].Rows[0]["HIDE"].ToString().ToBool(),
                PICTURE = data.Tables[0].Rows[0]["PICTURE"].ToString(),
                HouseAccount = data.Tables[0].Rows[0]["HouseAccount"].ToString().ToBool(),
                HouseAccountLimit = clsUtil.str2decimal(data.Tables[0].Rows[0]["HouseAccountLimit"].ToString()),
                Addresses = addresses,
                TRN = data.Tables[0].Rows[0]["TRN"].ToString()
            };

            return customerDTO;
        }

        /// <summary>
        /// Finds a customer by phone or mobile, with or without the DialNumber prefix, and returns
        /// it with its addresses. When none matches, returnNull chooses between null and an empty
        /// DTO.
        /// </summary>
        public static CustomerDTO GetCustomerDTOByPhone(string phone, bool returnNull = false)
        {
            var data = new DataSet();
            var sql = new StringBuilder();
            sql.AppendLine("DECLARE @CustomerCode CHAR(8)");
            sql.AppendLine("SELECT TOP 1 @CustomerCode = CUSTOMER_CODE FROM CUSTOMER");
            // Either number may carry the dial prefix: DialNumber "971" with PHONE "501234567"
            // also matches the input "971501234567". A NULL DialNumber makes the concatenation
            // NULL, so only the plain number can match.
            sql.AppendLine("WHERE (PHONE = '" + SqlEscape(phone) + "' OR DialNumber+PHONE = '" + SqlEscape(phone) + "') OR (MOBILE = '" + SqlEscape(phone) + "' OR DialNumber+MOBILE = '" + SqlEscape(phone) + "')");
            // With no match @CustomerCode stays NULL, and "= NULL" selects no rows, so both result
            // sets come back empty.
            sql.AppendLine("SELECT * FROM CUSTOMER");
            sql.AppendLine("WHERE CUSTOMER_CODE = @CustomerCode");
            sql.AppendLine();
            sql.AppendLine("SELECT * FROM CUSTOMER_ADDRESS");
            sql.AppendLine("WHERE CUSTOMER_CODE = @CustomerCode");
            clsDBProcess.DBSelect(sql.ToString(), data);

            if (data.Tables[0].Rows.Count == 0)
            {
                if (!returnNull)
                {
                    return new CustomerDTO();
                }
                else
                {
                    return null;
                }
            }

            List<CustomerAddressDTO> addresses = new List<CustomerAddressDTO>();
            foreach (DataRow row in data.Tables[1].Rows)
            {
                var address = new CustomerAddressDTO
                {
                    ADDRESS_CODE = row["ADDRESS_CODE"].ToString(),
                    CUSTOMER_CODE = row["CUSTOMER_CODE"].ToString(),
                    Address = row["Address"].ToString(),
                    City = row["City"].ToString(),
                    Zip = row["ZIP"].ToString(),
                    State = row["State"].ToString(),
                    Street = row["Street"].ToString(),
                    ContactPerson = row["ContactPerson"].ToString(),
                    Department = row["Department"].ToString(),
                    Floor = row["Floor"].ToString(),
                    Extension = row["Extension"].ToString(),
                    Branch = row["Branch"].ToString(),
                    HIDE = row["HIDE"].ToString().ToBool()
                };
                addresses.Add(address);
            }

            var customerDTO = new CustomerDTO()
            {
                CUSTOMER_CODE = data.Tables[0].Rows[0]["CUSTOMER_CODE"].ToString(),
                CUSTOMERTYPE = data.Tables[0].Rows[0]["CUSTOMERTYPE"].ToString(),
                CUSTOMER_GROUP = data.Tables[0].Rows[0]["CUSTOMER_GROUP"].ToString(),
                CUSTOMER_CARD = data.Tables[0].Rows[0]["CUSTOMER_CARD"].ToString(),
                LASTNAME = data.Tables[0].Rows[0]["LASTNAME"].ToString(),
                MIDDLEINITIAL = data.Tables[0].Rows[0]["MIDDLEINITIAL"].ToString(),
                FIRSTNAME = data.Tables[0].Rows[0]["FIRSTNAME"].ToString(),
                SEX = data.Tables[0].Rows[0]["SEX"].ToString(),
                PHONE = data.Tables[0].Rows[0]["PHONE"].ToString(),
                MOBILE = data.Tables[0].Rows[0]["MOBILE"].ToString(),
                SMSRECEIVED = data.Tables[0].Rows[0]["SMSRECEIVED"].ToString().ToBool(),
                MAIL = data.Tables[0].Rows[0]["MAIL"].ToString(),
                MAILRECEIVED = data.Tables[0].Rows[0]["MAILRECEIVED"].ToString().ToBool(),
                VISIT = clsUtil.str2int32(data.Tables[0].Rows[0]["VISIT"].ToString()),
                ADDPOINT = clsUtil.str2float(data.Tables[0].Rows[0]["ADDPOINT"].ToString()),
                USEPOINT = clsUtil.str2float(data.Tables[0].Rows[0]["USEPOINT"].ToString()),
                LASTVISITDATE = clsUtil.str2datetime(data.Tables[0].Rows[0]["LASTVISITDATE"].ToString()),
                REG_EMPCODE = data.Tables[0].Rows[0]["REG_EMPCODE"].ToString(),
                REG_DATE = clsUtil.str2datetime(data.Tables[0].Rows[0]["REG_DATE"].ToString()),
                HIDE = data.Tables[0].Rows[0]["HIDE"].ToString().ToBool(),
                PICTURE = data.Tables[0].Rows[0]["PICTURE"].ToString(),
                HouseAccount = data.Tables[0].Rows[0]["HouseAccount"].ToString().ToBool(),
                HouseAccountLimit = clsUtil.str2decimal(data.Tables[0].Rows[0]["HouseAccountLimit"].ToString()),
                Addresses = addresses,
                TRN = data.Tables[0].Rows[0]["TRN"].ToString(),
                DialNumber = data.Tables[0].Rows[0]["DialNumber"]?.ToString()
            };

            return customerDTO;
        }

        public static string GetCustomerLastName(string customerCode)
        {
            return clsDBProcess.DBSelect("SELECT LASTNAME FROM CUSTOMER WHERE CUSTOMER_CODE = '" + SqlEscape(customerCode) + "'", true);
        }

        /// <summary>
        /// True when the phone's customer has at least one order whose delivery row has STATE 0 and
        /// which was opened fewer than beforeHours hours ago.
        /// </summary>
        public static bool HasUndepartureOrders(string phone, int beforeHours)
        {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT count(*) FROM ORDER_H H");
            sql.AppendLine("JOIN CUSTOMER C ON H.CUSTOMER_CODE = C.CUSTOMER_CODE");
            sql.AppendLine("JOIN ORDER_DEL DEL ON DEL.SALEDATE = H.SALEDATE AND DEL.CHECK_NO = H.CHECK_NO");
            // DATEDIFF(HOUR) counts hour boundaries crossed, so an order opened at 10:59 and
            // checked at 11:01 counts as 1 hour old.
            sql.AppendLine($"WHERE H.CUSTOMER_CODE = dbo.F_GET_CUSTOMERCODE_BY_PHONE('{SqlEscape(phone)}') AND DEL.STATE = 0 AND DATEDIFF(HOUR, H.FIRST_DATE, GETDATE()) < {beforeHours}");
            return (clsDBProcess.DBSelect(sql.ToString(), true) != "0");
        }

        /// <summary>
        /// Creates a four-digit code valid for 15 minutes and returns it so the caller can deliver
        /// it; the store has already run when it returns.
        /// </summary>
        public static string AddVerificationNo(string customerCode, string phoneNumber, Models.Enum.VerificationFor verifyFor)
        {
            string verificationNo = clsUtil.GenerateRandomNumber(4, "0123456789");
            string hDate = Util.GetHDate();

            var sql = new StringBuilder();
            // Pending codes of the same customer, type and HDATE are marked expired first, so only
            // the newest code of the day stays usable.
            sql.AppendLine($"UPDATE CUSTOMER_VERIFY SET [Status]='{(int)Models.Enum.VerificationStatus.Expired}' WHERE HDATE='{hDate}' AND CUSTOMER_CODE='{SqlEscape(customerCode)}' AND [Type]='{(int)verifyFor}'");
            sql.AppendLine();
            sql.AppendLine("INSERT INTO CUSTOMER_VERIFY(HDATE,CUSTOMER_CODE,[Type],SNO,Phone,VerificationNo,ExpiryDate,[Status])");
            // SNO continues the per-day sequence for this customer and type, starting at 1 when no
            // rows exist yet.
            sql.AppendLine($"SELECT '{hDate}','{SqlEscape(customerCode)}','{(int)verifyFor}',ISNULL(MAX(SNO),0)+1,'{SqlEscape(phoneNumber)}','{verificationNo}',DATEADD(MINUTE,15,GETDATE()),'{(int)Models.Enum.VerificationStatus.Pending}'");
            sql.AppendLine("FROM CUSTOMER_VERIFY");
            sql.AppendLine($"WHERE HDATE='{hDate}' AND CUSTOMER_CODE='{SqlEscape(customerCode)}' AND [Type]='{(int)verifyFor}'");
            clsDBProcess.DBExec(sql.ToString(), true);

            return verificationNo;
        }
        /// <summary>
        /// Checks the code against pending, unexpired rows and, on success, marks the code verified
        /// so the same code fails any later check.
        /// </summary>
        public static bool IsValidCode(string customerCode, string phoneNumber, Models.Enum.VerificationFor verifyFor, string code)
        {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT COUNT(*) FROM CUSTOMER_VERIFY");
            sql.AppendLine($"WHERE CUSTOMER_CODE='{SqlEscape(customerCode)}' AND Phone='{SqlEscape(phoneNumber)}' AND [Type]='{(int)verifyFor}' AND VerificationNo='{SqlEscape(code)}'");
            sql.AppendLine($"AND ExpiryDate>GETDATE() AND [Status]='{(int)Models.Enum.VerificationStatus.Pending}'");
            bool isValid = clsUtil.str2int32(clsDBProcess.DBSelect(sql.ToString(), true)) > 0;

            if (isValid)
            {
                //Update status as verified
                sql.Clear();
                sql.AppendLine($"UPDATE CUSTOMER_VERIFY SET [Status]='{(int)Models.Enum.VerificationStatus.Verified}'");
                // This update has no expiry or status filter, so every row with this code, phone
                // and type becomes verified.
                sql.AppendLine($"WHERE CUSTOMER_CODE='{SqlEscape(customerCode)}' AND Phone='{SqlEscape(phoneNumber)}' AND [Type]='{(int)verifyFor}' AND VerificationNo='{SqlEscape(code)}'");
                clsDBProcess.DBExec(sql.ToString(), true);
            }

            return isValid;
        }

        public static string GetCustomerNameByCode(string customerCode)
        {
            return clsDBProcess.DBSelect($"SELECT dbo.F_GETCUSTOMERNAME('{SqlEscape(customerCode)}')", true);
        }

        public static string GetCustomerTRNByCode(string customerCode)
        {
            return clsDBProcess.DBSelect($"SELECT TRN FROM CUSTOMER WHERE CUSTOMER_CODE = '{SqlEscape(customerCode)}'", true);
        }

        /// <summary>
        /// Looks up the group by name in the in-memory BAS_D table under header 'MB'; an unknown
        /// name is treated as unrestricted.
        /// </summary>
        public static bool IsGroupRestricted(string groupName)
        {
            // Quotes are doubled because DataTable.Select filter expressions also use
            // single-quoted strings.
            var row = clsConfig.GetBasDataTable().Select("BASH_CODE = 'MB' AND NAME = '" + groupName.Replace("'", "''") + "'").FirstOrDefault();
            if (row != null)
            {
                return row["FILED19"].ToString().ToBool();
            }
            return false;
        }

        /// <summary>
        /// Reads a customer's name, phone, mobile and points either from the cloud or from the
        /// local database, and returns null when no row comes back.
        /// </summary>
        public static CustomerPoint GetCustomerPoints(string customerCode, bool showPleaseWait = true)
        {
            // Position 4 of config CF169 selects the cloud source.
            var source = clsConfig.codevals("CF169", 4).ToBool();

            DataTable dt = null;

            if (source)
            {
                dt = CloudRepository.GetCustomerPoints(customerCode, showPleaseWait);
            }
            else
            {
                dt = new DataTable();
                var query = new StringBuilder();
                query.AppendLine("SELECT dbo.F_GETCUSTOMERNAME(CUSTOMER_CODE) [Name],PHONE, MOBILE, (ADDPOINT-USEPOINT) Points FROM CUSTOMER");
                query.AppendLine("WHERE CUSTOMER_CODE = '" + SqlEscape(customerCode) + "' AND CUSTOMERTYPE = 0");
                clsDBProcess.DBSelect(query.ToString(), dt);
            }



            if (dt.Rows.Count > 0)
            {
                var row = dt.Rows[0];
                var cp = new Models.CustomerPoint();

                // The two sources return different column sets; DataTable column lookup ignores
                // case, so "Phone" also finds the local PHONE column. Without a phone column,
                // Phone falls back to the mobile value.
                if (dt.Columns["Phone"] != null)
                {
                    cp.Phone = row["Phone"]?.ToString();
                }
                else
                {
                    cp.Phone = row["Mobile"]?.ToString();
                }

                cp.Mobile = row["Mobile"]?.ToString();

                if (dt.Columns["Points"] != null)
                {
                    cp.Points = clsUtil.str2float(row["Points"]);
                }
                else
                {
                    // When there is no Points column, the POINT column is expected instead.
                    cp.Points = clsUtil.str2float(row["POINT"]);
                }

                if (dt.Columns["Name"] != null)
                    cp.Name = row["Name"]?.ToString();

                // When both name columns exist, CUSTOMER_NAME wins because it is assigned last.
                if (dt.Columns["CUSTOMER_NAME"] != null)
                    cp.Name = row["CUSTOMER_NAME"]?.ToString();

                return cp;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Compares every field except Address itself, case-sensitively; two null values count as
        /// equal.
        /// </summary>
        public static bool IsSameAdress(CustomerAddress newAddr, CustomerAddress CustomerAddr)
        {
            if (CustomerAddr.Street == newAddr.Street &&
                CustomerAddr.City == newAddr.City &&
                CustomerAddr.State == newAddr.State &&
                CustomerAddr.Zip == newAddr.Zip &&
                CustomerAddr.ContactPerson == newAddr.ContactPerson &&
                CustomerAddr.Department == newAddr.Department &&
                CustomerAddr.Floor == newAddr.Floor &&
                CustomerAddr.Extension == newAddr.Extension &&
                CustomerAddr.Branch == newAddr.Branch)

                return true;

            return false;
        }

        /// <summary>
        /// Lists visible groups under header 'MB', with the code built as BASH_CODE plus BASD_CODE,
        /// matching the key stored in CUSTOMER_GROUP.
        /// </summary>
        public static List<CustomerGroup> GetCustomerGroups()
        {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT BASH_CODE+CONVERT(varchar, BASD_CODE) AS GroupCode, [NAME], FILED19 AS IsRestricted, FILED20 AS DiscountCode");
            sql.AppendLine("FROM BAS_D");
            sql.AppendLine("WHERE BASH_CODE='MB' AND HIDE=0");

            DataTable data = new DataTable();
            clsDBProcess.DBSelect(sql.ToString(), data);

            List<CustomerGroup> groups = new List<CustomerGroup>();

            foreach (DataRow row in data.Rows)
            {
                groups.Add(new CustomerGroup()
                {
                    Code = row["GroupCode"].ToString(),
                    Name = row["NAME"].ToString(),
                    DiscountCode = row["DiscountCode"].ToString(),
                    IsRestricted = clsUtil.str2Bool(row["IsRestricted"].ToString())
                });
            }

            return groups;
        }

        /// <summary>
        /// Returns the CITY Id for the trimmed name, converted with clsUtil.str2int32.
        /// </summary>
        public static int GetCityIdByName(string name)
        {
            return clsUtil.str2int32(clsDBProcess.DBSelect("SELECT Id FROM CITY WHERE City=N'" + SqlEscape(name?.Trim()) + "'", true));
        }

        public static string GetBlockIdByName(string name)
        {
            return clsDBProcess.DBSelect("SELECT BLOCK_CODE FROM BLOCKS WHERE NAME='" + SqlEscape(name?.Trim()) + "'", true);
        }


        /// <summary>
        /// Skips the update when either coordinate is exactly 0; a valid point on the equator or on
        /// the prime meridian is not stored.
        /// </summary>
        public static void UpdateAddressCoordinates(DeliveryInfo deliveryInfo)
        {
            if (deliveryInfo.Longitude != 0 && deliveryInfo.Latitude != 0)
            {
                var sql = new StringBuilder();
                sql.AppendLine("UPDATE CUSTOMER_ADDRESS");
                sql.AppendLine($"SET Longitude='{deliveryInfo.Longitude}'");
                sql.AppendLine($", Latitude='{deliveryInfo.Latitude}'");
                sql.AppendLine("WHERE ADDRESS_CODE='" + SqlEscape(deliveryInfo.AddressCode) + "'");
                clsDBProcess.DBExceWithoutTran(sql.ToString());
            }
        }

        public static DataTable GetCities()
        {
            DataTable data = new DataTable();
            clsDBProcess.DBSelect("SELECT * FROM CITY WHERE HIDE=0", data);
            return data;
        }

        public static DataTable GetBlocks()
        {
            DataTable data = new DataTable();
            clsDBProcess.DBSelect("SELECT * FROM BLOCKS WHERE HIDE=0", data);
            return data;
        }

        /// <summary>
        /// Returns text only: running it creates the temp table #CustomerSearchBal, which a later
        /// query must read in the same session.
        /// </summary>
        public static string GetCustomersHouseAccountBalanceQuery()
        {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT SUM(HOUSEACCOUNT) AS HOUSEACCOUNT, SUM(SETTLEMENT) AS SETTLEMENT, CUSTOMER_CODE");
            sql.AppendLine("INTO #CustomerSearchBal FROM");
            sql.AppendLine("(");
            // Charges per customer are the sum of sale payments of type PY104; the settlement
            // branch contributes 0 to this column.
            sql.AppendLine("SELECT SA.HDATE, SUM(SA.APPAMT) AS HOUSEACCOUNT, 0 AS SETTLEMENT, SH.CUSTOMER_CODE");
            sql.AppendLine("FROM SALE_H SH");
            sql.AppendLine("INNER JOIN SALE_AC SA ON SH.HDATE = SA.HDATE");
            sql.AppendLine("AND SH.HNO = SA.HNO");
            sql.AppendLine("WHERE SH.CUSTOMER_CODE IS NOT NULL");
            sql.AppendLine("AND SA.PAY_TYPE = 'PY104'");
            sql.AppendLine("GROUP BY SA.HDATE, SH.CUSTOMER_CODE");
            sql.AppendLine("UNION ALL");
            // Settlements come from CUSTOMER_AC; a customer with 300 in charges and 100 settled
            // ends with HOUSEACCOUNT 300 and SETTLEMENT 100.
            sql.AppendLine("SELECT HDATE, 0, SUM(APPAMT) AS SETTLEMENT, CUSTOMER_CODE");
            sql.AppendLine("FROM CUSTOMER_AC");
            sql.AppendLine("WHERE CUSTOMER_CODE IS NOT NULL");
            sql.AppendLine("GROUP BY HDATE, CUSTOMER_CODE");
            sql.AppendLine(") A");
            sql.AppendLine("GROUP BY CUSTOMER_CODE");

            return sql.ToString();
        }
        /// <summary>
        /// Raw ADDPOINT and USEPOINT from VIEW_CUSTOMER, without subtracting them; distinct from
        /// the CustomerPoint overload above.
        /// </summary>
        public static DataTable GetCustomerPoints(string customerCode)
        {
            var data = new DataTable();
            var sql = new StringBuilder();
            sql.AppendLine("SELECT ADDPOINT, USEPOINT");
            sql.AppendLine("FROM VIEW_CUSTOMER ");
            sql.AppendLine("WHERE CUSTOMER_CODE = '" + SqlEscape(customerCode) + "'");
            clsDBProcess.DBSelect(sql.ToString(), data);
            return data;
        }

        /// <summary>
        /// The full name compared is "first middle last" with single spaces, so a customer with an
        /// empty middle name must be searched with two spaces between first and last; a NULL part
        /// makes the whole name NULL, which never matches.
        /// </summary>
        public static string GetCustomerCodeByName(string customerName)
        {
            var sql = new StringBuilder();
            sql.AppendLine("select Customer_code from CUSTOMER");
            sql.AppendLine("where FIRSTNAME+' '+MIDDLEINITIAL+' '+LASTNAME  = '" + SqlEscape(customerName) + "'");
            var row = clsDBProcess.DBSelectOneRow(sql.ToString(), true);

            // Null when no row comes back, otherwise the first column of the first row.
            return row?[0];
        }

        internal static string GetDaftraClientId(string customerCode)
        {
            var sql = new StringBuilder();
            sql.AppendLine("select Daftra_Id from CUSTOMER");
            sql.AppendLine("where Customer_CODE  = '" + SqlEscape(customerCode) + "'");

            var result = clsDBProcess.DBSelectOneRow(sql.ToString(), true);

            // An empty row array means no customer was found, and null is returned.
            if (result.Length == 0)
                return null;

            return result[0];
        }

        /// <summary>
        /// Stores the external Daftra id on the customer row.
        /// </summary>
        public static void InsertDaftraId(string customerCode, int id)
        {
            var sql = new StringBuilder();
            sql.AppendLine("UPDATE CUSTOMER");
            sql.AppendLine($"SET Daftra_Id = {id}");
            sql.AppendLine("WHERE CUSTOMER_CODE = '" + SqlEscape(customerCode) + "'");
            clsDBProcess.DBExec(sql.ToString(), true);
        }

        /// <summary>
        /// Reserves a sale date and check number, writes a gift card order header and line, then
        /// the credit record. Returns the sale date and check number only when every step succeeds,
        /// otherwise (null, null).
        /// </summary>
        public static Tuple<string, string> InsertGiftCardOrder(GiftCardOrder order)
        {
            string time = clsConfig.codevals("CF110", 2);
            // The config value is read as HHMM and reformatted; "0600" becomes "06:00". It needs
            // at least four characters.
            time = time.Substring(0, 2) + ":" + time.Substring(2, 2);

            var sql = new StringBuilder();
            sql.AppendLine("declare @cucheckno char(5),@ckey char(13)");
            sql.AppendLine("declare @cudate char(8)");
            // F_CHECKNO returns a 13-character key whose first 8 characters are the sale date and
            // whose last 5 are the check number; the insert into check_num records the reserved
            // pair.
            sql.AppendLine("select @ckey = dbo.F_CHECKNO('" + time + "')");
            sql.AppendLine("select @cudate = left(@ckey,8)");
            sql.AppendLine("select @cucheckno = right(@ckey,5)");
            sql.AppendLine("insert into check_num select @cudate,@cucheckno");
            sql.AppendLine("select @cudate as SALEDATE ,@cucheckno as CHECK_NO");

            DataTable resltDT = new DataTable();
            clsDBProcess.DBSelect(sql.ToString(), resltDT);

            if (resltDT.Rows.Count == 0)
            {
                return Tuple.Create<string, string>(null, null);
            }

            string saleDate = resltDT.Rows[0]["SALEDATE"].ToString();
            string cheque_No = resltDT.Rows[0]["CHECK_NO"].ToString();
            string cardNo = "";

            // Without a card number the customer's phone serves as the card number.
            if (string.IsNullOrWhiteSpace(order.CardNo))
            {
                cardNo = order.CustomerPhone;
            }
            else
            {
                cardNo = order.CardNo;
            }

            // Missing employee and POS ids default to the current ones, and the defaults are
            // written back onto the passed order.
            if (string.IsNullOrWhiteSpace(order.EmployeeCode))
            {
                order.EmployeeCode = clsUtil.getempno();
            }

            if (string.IsNullOrWhiteSpace(order.PosId))
            {
                order.PosId = clsUtil.getposid();
            }


            sql = new StringBuilder();
            sql.AppendLine("declare @tno int");
            sql.AppendLine("");
            sql.AppendLine("insert into order_h ");
            sql.AppendLine("(TAB_CODE, SALEDATE, CHECK_NO");
            sql.AppendLine(", PERSON, AMT, TAX");
            sql.AppendLine(", DC_RATE, DC_AMT, DC_ALL");
            sql.AppendLine(", FIRST_EMPCODE, FIRST_DATE, DC_RATE_BAS, BUSI_TYPE");
            sql.AppendLine(", CUSTOMER_CODE, GIFTCARDNO, HIDE, ROUND_OFF) ");
            sql.AppendLine("values (");
            sql.AppendLine($"'1000', '{saleDate}', '{cheque_No}'");
            sql.AppendLine($",'1',{order.TotalAmount}, 0");
            sql.AppendLine($", 0, {order.Discount}, {order.Discount}");
            sql.AppendLine($", '{SqlEscape(order.EmployeeCode)}', getdate(), '', 'T'");
            sql.AppendLine($", '{SqlEscape(order.CustomerCode)}', '{SqlEscape(cardNo)}', 0, 0)");
            sql.AppendLine("");
            sql.AppendLine("insert into order_d");
            sql.AppendLine("(TAB_CODE, SALEDATE, CHECK_NO");
            sql.AppendLine(", SNO, LNO, STATE, POS_ID");
            sql.AppendLine(", ORDER_TYPE, ITEM_CODE, ITEM_SUBMENU");
            sql.AppendLine(", QTY, PRICE, SPRICE");
            sql.AppendLine(", MPRICE, BUSI_TYPE, REG_EMPCODE");
            sql.AppendLine(", REG_DATE, DC_AMT, DC_BAS)");
            sql.AppendLine("values (");
            sql.AppendLine($"'1000', '{saleDate}', '{cheque_No}'");
            sql.AppendLine($", '1', '0', '1', '{SqlEscape(order.PosId)}'");
            sql.AppendLine($", '1', '100000', '100000'");
            sql.AppendLine($", 1, {order.TotalAmount}, 0");
            sql.AppendLine($", 0, '{clsOrdCommon.convprocess("GIFTCARD")}', '{SqlEscape(order.EmployeeCode)}'");
            sql.AppendLine($",getdate(), 0, '')");

            // Header and line are sent as one batch, and the credit record is written only when
            // that batch returns 0. A (null, null) result does not mean nothing was stored: the
            // check number and possibly the order rows remain.
            if (clsDBProcess.DBExec(new SqlCommand() { CommandText = sql.ToString() }) == 0)
            {
                sql = new StringBuilder();
                sql.AppendLine("INSERT INTO ORDER_CREDIT ");
                sql.AppendLine("(TAB_CODE, SALEDATE, CHECK_NO");
                sql.AppendLine(", SALE_TYPE");
                sql.AppendLine(", CREDIT_FIX");
                sql.AppendLine(", CREDIT_NO");
                sql.AppendLine(", STATE");
                sql.AppendLine(", CREDIT_TYPE");
                sql.AppendLine(", IS_AMT");
                sql.AppendLine(", DC_AMT");
                sql.AppendLine(", PAY_BAS");
                sql.AppendLine(", PAY_AMT");
                sql.AppendLine(", US_AMT");
                sql.AppendLine(", REASON");
                sql.AppendLine(", LIMITATIONS");
                sql.AppendLine(", EXPIREDATE");
                sql.AppendLine(", CUSTOMER_CODE");
                sql.AppendLine(", CUSTOMERNAME");
                sql.AppendLine(", CUSTOMERPHONE");
                sql.AppendLine(", NOTE");
                sql.AppendLine(", IPT_EMPCODE)");
                sql.AppendLine($" select '1000', '{saleDate}', '{cheque_No}'");
                // SALE_TYPE is '1' for a recharge; CREDIT_FIX is '0' only when CardNo is exactly
                // an empty string.
                sql.AppendLine($", '{(order.IsRecharge ? "1" : "0")}'");
                sql.AppendLine($", '{(order.CardNo == "" ? "0" : "1")}'");
                sql.AppendLine($", '{SqlEscape(cardNo)}'");
                sql.AppendLine($", '0'");
                sql.AppendLine($", 'CD100'");
                sql.AppendLine($", {order.TotalAmount}");
                sql.AppendLine($", {order.Discount}");
                sql.AppendLine($", NULL");
                sql.AppendLine($", {order.PaidAmount}");
                // US_AMT carries the used amount only for recharges and 0 otherwise.
                sql.AppendLine($", '{(order.IsRecharge ? order.UsedAmount : 0)}'");
                sql.AppendLine($", @reason");
                sql.AppendLine($", @limitations");
                sql.AppendLine($", '{order.ExpiryDate.ToString("yyyyMMdd")}'");
                sql.AppendLine($", '{SqlEscape(order.CustomerCode)}'");
                sql.AppendLine($", N'{SqlEscape(order.CustomerName)}'");
                sql.AppendLine($", @customerphone");
                sql.AppendLine($", @note");
                sql.AppendLine($", '{clsUtil.getempno()}'");

                SqlCommand cmd = new SqlCommand();
                // The free-text fields go in as parameters, and a blank value becomes DBNull.
                cmd.Parameters.AddWithValue("@reason", System.Data.SqlDbType.NVarChar).Value = string.IsNullOrWhiteSpace(order.Reason) ? DBNull.Value : (object)order.Reason;
                cmd.Parameters.AddWithValue("@limitations", System.Data.SqlDbType.NVarChar).Value = string.IsNullOrWhiteSpace(order.Limitation) ? DBNull.Value : (object)order.Limitation;
                cmd.Parameters.AddWithValue("@customername", System.Data.SqlDbType.NVarChar).Value = string.IsNullOrWhiteSpace(order.CustomerName) ? DBNull.Value : (object)order.CustomerName;
                cmd.Parameters.AddWithValue("@customerphone", System.Data.SqlDbType.NVarChar).Value = string.IsNullOrWhiteSpace(order.CustomerPhone) ? DBNull.Value : (object)order.CustomerPhone;
                cmd.Parameters.AddWithValue("@note", System.Data.SqlDbType.NVarChar).Value = string.IsNullOrWhiteSpace(order.Notes) ? DBNull.Value : (object)order.Notes;
                cmd.CommandText = sql.ToString();

                if (clsDBProcess.DBExec(cmd) == 0)
                {
                    return Tuple.Create<string, string>(saleDate, cheque_No);
                }
            }
            return Tuple.Create<string, string>(null, null);
        }

        public static bool IsCustomerExists(string customerCode)
        {
            return clsUtil.str2int32(clsDBProcess.DBSelect($"SELECT COUNT(*) FROM CUSTOMER WHERE CUSTOMER_CODE='{SqlEscape(customerCode)}'", true)) > 0;
        }

        /// <summary>
        /// True when at least one CREDIT row belongs to the customer.
        /// </summary>
        public static bool IsCustomerHasGiftCard(string customerCode)
        {
            return clsUtil.str2int32(clsDBProcess.DBSelect($"SELECT COUNT(*) FROM CREDIT WHERE CUSTOMER_CODE='{SqlEscape(customerCode)}'", true)) > 0;
        }

        public static string GetCustomerGiftCardNo(string customerCode)
        {
            return clsDBProcess.DBSelect($"SELECT CREDIT_NO FROM CREDIT WHERE CUSTOMER_CODE='{SqlEscape(customerCode)}'", true);
        }

        /// <summary>
        /// Doubles single quotes so a value fits inside a quoted SQL literal; null stays null,
        /// which becomes empty text when concatenated, so the literal reads ''.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value?.Replace("'", "''");
        }
    }
}
