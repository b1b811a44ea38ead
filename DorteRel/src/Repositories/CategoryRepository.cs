/*
 * Reads and writes item category and sub-category rows by building SQL text and running it through
 * clsDBProcess. A DBExec result other than 0 is treated as failure, and DBSelect's string result
 * carries counts and generated codes. Quoted values are escaped by doubling single quotes, but the
 * where arguments of DeleteAll and GetAll are inserted as given. The insert-or-update methods
 * check whether the code already exists, and a new code is computed in the same SQL batch that
 * inserts the row.
 */
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.IntegratorsDTOs;
using Models.RawModels;
using DorteRel.Exceptions;
using DorteRel.Helper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DorteRel.Repositories
{
    public class CategoryRepository
    {
        public static void Delete(ITEM_CATEGORY obj)
        {
            // Builds one col='value' condition per primary key, joined with AND, as in A='x' AND
            // B='y'. A null value becomes an empty quoted string.
            var where = string.Join(" AND ",
                                Util.GetPrimaryKeyValues(obj)
                                    .Select(o => $"{o.Key}='{o.Value?.Replace("'", "''")}'"));

            if (clsDBProcess.DBExec($"DELETE FROM ITEM_CATEGORY WHERE {where}") != 0)
            {
                throw new DataProcessException("Error while deleting " + obj.GetType().Name);
            }
        }

        /// <summary>
        /// The caller supplies the whole condition text without the WHERE keyword, and it is
        /// appended unchanged.
        /// </summary>
        public static void DeleteAll(string where)
        {
            if (clsDBProcess.DBExec($"DELETE FROM ITEM_CATEGORY WHERE {where}") != 0)
            {
                throw new DataProcessException("Error while deleting ITEM_CATEGORY");
            }
        }

        public static IReadOnlyList<ITEM_CATEGORY> GetAll(string where = null)
        {
            var query = @"SELECT * FROM ITEM_CATEGORY";
            // Only a null where selects every row; any other value, even an empty one, is appended
            // after WHERE.
            if (where != null)
                query += $" WHERE {where}";

            var dt = new DataTable();
            clsDBProcess.DBSelect(query, dt);

            return Util.DataTableToModel<ITEM_CATEGORY>(dt);
        }

        public static string InsertOrUpdate(ITEM_CATEGORY emp)
        {
            try
            {
                // An empty code, or one not found in the table, takes the insert path. Otherwise
                // the row is updated in place and its existing code is returned.
                if (emp.CATEGORY_CODE == ""
                        || clsDBProcess.DBSelect($@"SELECT COUNT(*) FROM ITEM_CATEGORY WHERE CATEGORY_CODE = '{emp.CATEGORY_CODE.ToSqlString()}'") == "0")
                {
                    var query = new StringBuilder();
                    query.AppendLine(" declare @code char(4) ");
                    // The next code is the current maximum plus one, ignoring 9999: with 1001 and
                    // 1005 present it is 1006, and on an empty table ISNULL gives 1000, so the
                    // first code is 1001.
                    query.AppendLine(" select @code =  ISNULL(MAX(CATEGORY_CODE),1000) + 1 from ITEM_CATEGORY WHERE CATEGORY_CODE <> 9999");
                    query.AppendLine(" ");
                    // The model's CATEGORY_CODE is replaced by the @code variable, so any code the
                    // caller passed is not used for the insert.
                    query.Append(Util.GenerateSQLInsertOfModel(emp, replacements: new KeyValuePair<string, object>("CATEGORY_CODE", "@code")));
                    query.AppendLine();
                    query.AppendLine("SELECT @code");
                    return clsDBProcess.DBSelect(query.ToString());
                }
                else
                {
                    var query = new StringBuilder();

                    query.Append(Util.GenerateSQLUpdateOfModel(emp));
                    query.AppendLine();

                    // A nonzero status is raised here so that the catch below reports it as
                    // DataProcessException, like any other failure.
                    if (clsDBProcess.DBExec(query.ToString()) != 0)
                        throw new Exception();

                    return emp.CATEGORY_CODE;
                }
            }
            catch
            {
                throw new DataProcessException("Error inserting/updating " + emp.GetType().Name);
            }
        }


        public static bool IsCategoryExists(string name)
        {
            var encodedName = name?.Replace("'", "''"); // Escaping single quotes for SQL safety
            // The N'' literal compares the name as Unicode. Any count other than "0" means at
            // least one match.
            return clsDBProcess.DBSelect($"SELECT COUNT(*) FROM ITEM_CATEGORY WHERE CATEGORY_NAME = N'{encodedName}'") != "0";
        }


        public static string GetCategoryCode(string categoryName)
        {
            var encodedName = categoryName?.Replace("'", "''"); // Escaping single quotes for SQL safety
            return clsDBProcess.DBSelect($"SELECT CATEGORY_CODE FROM ITEM_CATEGORY WHERE CATEGORY_NAME = N'{encodedName}'");
        }

        public static bool DeleteItemSubCategory(string SubCategoryCode, bool IsDelete)
        {
            bool updated = false;

            StringBuilder query = new StringBuilder();
            // Hides the row rather than removing it: IsDelete true sets HIDE to '1', and false
            // sets it back to '0'.
            query.AppendLine("Update ITEM_SUB_CATEGORY SET HIDE='" + (IsDelete ? "1" : "0") + "' WHERE SUBLEVEL_CODE='" + SubCategoryCode?.Replace("'", "''") + "'");

            if (clsDBProcess.DBExec(query.ToString()) != 0)
                throw new Exception();

            // Reaching here means DBExec returned 0, so the method either returns true or throws;
            // it never returns false.
            updated = true;
            return updated;
        }

        public static string InsertOrUpdateItemSubCategory(ITEM_SUB_CATEGORY sub)
        {
            try
            {
                if (sub.SUBLEVEL_CODE == ""
                        || clsDBProcess.DBSelect($@"SELECT COUNT(*) FROM ITEM_SUB_CATEGORY WHERE SUBLEVEL_CODE = '{sub.SUBLEVEL_CODE.ToSqlString()}'") == "0")
                {
                    var query = new StringBuilder();
                    query.AppendLine(" declare @code char(4) ");
                    query.AppendLine(" select @code =  ISNULL(MAX(SUBLEVEL_CODE),1000) + 1 from ITEM_SUB_CATEGORY");
                    query.AppendLine(" ");

                    var replacements = new List<KeyValuePair<string, object>>
                    {
                        new KeyValuePair<string, object>("SUBLEVEL_CODE", "@code")
                    };

                    var regDate = sub.REG_DATE?.ToString();
                    // A missing or blank REG_DATE is filled with the server's GetDate() instead of
                    // being inserted empty.
                    if (string.IsNullOrWhiteSpace(regDate))
                    {
                        replacements.Add(new KeyValuePair<string, object>("REG_DATE", "GetDate()"));
                    }

                    query.Append(Util.GenerateSQLInsertOfModel(sub, replacements: replacements.ToArray()));
                    query.AppendLine();
                    query.AppendLine("SELECT @code");
                    return clsDBProcess.DBSelect(query.ToString());
                }
                else
                {
                    var query = new StringBuilder();
                    // Reflection lists every property that is currently null and passes them as
                    // ignores, so the UPDATE leaves those columns unchanged and allows partial
                    // updates.
                    var nullProps = sub.GetType().GetProperties()
                        .Where(p => p.GetValue(sub) == null)
                        .Select(p => p.Name).ToList();

                    // Update only non-null fields
                    query.Append(Util.GenerateSQLUpdateOfModel(sub, ignores: nullProps));
                    query.AppendLine();

                    if (clsDBProcess.DBExec(query.ToString()) != 0)
                        throw new Exception();

                    return sub.SUBLEVEL_CODE;
                }
            }
            catch
            {
                throw new DataProcessException("Error inserting/updating " + sub.GetType().Name);
            }
        }

        public static ItemSubCategoryDTO GetItemSubCategory(string code)
        {
            var query = "SELECT * FROM ITEM_SUB_CATEGORY WHERE SUBLEVEL_CODE = '" + code?.Replace("'", "''") + "'";
            var row = clsDBProcess.DBSelectOneRow2(query);

            // A missing sub-category throws a plain Exception rather than returning null.
            if (row == null)
                throw new Exception();

            // The DTO's SUBCATEGORY_NAME comes from the table's CATEGORY_NAME column, and HIDE and
            // REG_DATE are converted from text through clsUtil.
            return new ItemSubCategoryDTO
            {
                SUBCATEGORY_CODE = row["SUBLEVEL_CODE"]?.ToString(),
                SUBCATEGORY_NAME = row["CATEGORY_NAME"]?.ToString(),
                CATEGORY_CODE = row["CATEGORY_CODE"]?.ToString(),
                HIDE = clsUtil.str2Bool(row["HIDE"]?.ToString()),
                REG_DATE = clsUtil.str2datetime(row["REG_DATE"]?.ToString()),
                REG_EMPCODE = row["REG_EMPCODE"]?.ToString(),
            };
        }
    }
}
