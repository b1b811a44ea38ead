/*
 * Reads, deletes and saves BAS_D rows by building SQL text and running it through clsDBProcess.
 * These methods treat a DBExec result of 0 as success. Delete filters on the model's primary-key
 * values, while DeleteAll and GetAll append the caller's WHERE fragment as given. InsertOrUpdate
 * picks insert or update with a count query and returns the key pair it stored.
 */
using ZENMETOR.Util;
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
    public class BasdRepository
    {
        public static void Delete(BAS_D bas)
        {
            // Each key becomes KEY='value' with single quotes doubled, joined by AND. A null value
            // gives KEY='', because concatenation treats null as empty.
            var where = string.Join(" AND ", Util.GetPrimaryKeyValues(bas).Select(o => o.Key + "='" + o.Value?.Replace("'", "''") + "'"));

            var dsDelete = "DELETE FROM BAS_D WHERE " + where;

            if (clsDBProcess.DBExec(dsDelete) != 0)
            {
                throw new DataProcessException($"Error while deleting {bas.NAME}");
            }
        }

        public static void DeleteAll(string where)
        {
            var dsDelete = "DELETE FROM BAS_D WHERE " + where;

            if (clsDBProcess.DBExec(dsDelete) != 0)
            {
                throw new DataProcessException($"Error while deleting data");
            }
        }

        public static IReadOnlyList<BAS_D> GetAll(string where = null)
        {
            var sql = "SELECT * FROM BAS_D";
            // Only a null filter reads the whole table.
            if (where is not null)
            {
                sql += " WHERE " + where;
            }
            DataTable dtCurrent = new DataTable();
            clsDBProcess.DBSelect(sql, dtCurrent);
            return Util.DataTableToModel<BAS_D>(dtCurrent);
        }

        public static Tuple<string, int> InsertOrUpdate(BAS_D obj)
        {
            try
            {
                var bashCode = obj.BASH_CODE?.Replace("'", "''");
                // A BASD_CODE of -1 always inserts. Otherwise the code inserts only when no row
                // has this BASH_CODE/BASD_CODE pair, and updates an existing one.
                if (obj.BASD_CODE == -1 || clsDBProcess.DBSelect($"SELECT COUNT(*) FROM BAS_D WHERE BASH_CODE = '{bashCode}' AND BASD_CODE = '{obj.BASD_CODE}'") == "0")
                {
                    var sqlInsert = new StringBuilder();
                    sqlInsert.AppendLine(" declare @bashCode char(2) ");
                    sqlInsert.AppendLine(" declare @basdCode int ");
                    sqlInsert.AppendLine(" select @bashCode = '" + bashCode + "'");
                    // The model's BASD_CODE is ignored here: the new code is the group's highest
                    // plus one, or 100 for an empty group (99 + 1). For example, existing codes
                    // 100 to 104 give 105.
                    sqlInsert.AppendLine(" select @basdCode = ISNULL(MAX(BASD_CODE), 99) + 1  from BAS_D WHERE BASH_CODE = '" + bashCode + "'");
                    sqlInsert.AppendLine(" ");
                    // The variables replace the model's key values, so the generated INSERT stores
                    // the computed codes.
                    sqlInsert.Append(Util.GenerateSQLInsertOfModel(obj, replacements: new[] { new KeyValuePair<string, object>("BASH_CODE", "@bashCode"), new KeyValuePair<string, object>("BASD_CODE", "@basdCode") }));
                    sqlInsert.AppendLine();
                    // Selecting the variables returns the assigned pair, and row[1] is parsed back
                    // to int.
                    sqlInsert.AppendLine("SELECT @bashCode, @basdCode");
                    var row = clsDBProcess.DBSelectOneRow(sqlInsert.ToString());
                    return Tuple.Create(row[0], int.Parse(row[1]));
                }
                else
                {
                    var sqlUpdate = new StringBuilder();
                    sqlUpdate.Append(Util.GenerateSQLUpdateOfModel(obj));
                    sqlUpdate.AppendLine();

                    if (clsDBProcess.DBExec(sqlUpdate.ToString()) != 0)
                    {
                        throw new Exception();
                    }

                    return Tuple.Create(obj.BASH_CODE, obj.BASD_CODE);
                }
            }
            catch
            {
                // Any failure, including a nonzero DBExec result or a parse error, becomes this
                // exception, and the original exception is not kept.
                throw new DataProcessException($"Error inserting/updating data");
            }

        }

    }
}
