/*
 * Stores announcements in the NOTICE table, where each row is keyed by HDATE (the creation day as
 * yyyymmdd text) and SNO (a sequence number). One group of methods takes loose strings and finds a
 * notice by HDATE followed by SNO as text. The other group works on NOTICE models, maps them to
 * SQL through Util helpers and builds WHERE clauses from their primary key values. Failures
 * surface as exceptions, and DBExec results are checked against -1 or against 0 depending on the
 * method.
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
    public class AnnouncementRepository
    {
        /// <summary>
        /// The INSERT ... SELECT takes HDATE and SNO from an aggregate over today's rows. An
        /// aggregate without GROUP BY always returns one row, so the first notice of a day gets
        /// ISNULL(NULL,0)+1 = 1, and a day already holding SNO 4 gets 5. Title and content use N''
        /// literals to keep Unicode text.
        /// </summary>
        public static void InsertAnnouncement(string announceType, string title, string content, string startDate, string endDate, bool urgent)
        {
            StringBuilder anceInsert = new StringBuilder();

            anceInsert.AppendLine("INSERT INTO NOTICE (HDATE,SNO,NOTICE_TYPE,TITLE,CONTENT,START_DATE,END_DATE,EMERGENCY,REG_EMPCODE,REG_DATE) ");
            anceInsert.AppendLine("SELECT CONVERT(VARCHAR(8), GETDATE(), 112) as HDATE, ISNULL(MAX(SNO), 0) + 1 as SNO ");
            anceInsert.AppendLine("		, '" + announceType?.Replace("'", "''") + "' ");
            anceInsert.AppendLine("		, N'" + title?.Replace("'", "''") + "' ");
            anceInsert.AppendLine("		, N'" + content?.Replace("'", "''") + "' ");
            anceInsert.AppendLine("		, '" + clsUtil.ToSQLDatetime(startDate, false) + "' ");
            anceInsert.AppendLine("		, '" + clsUtil.ToSQLDatetime(endDate, false) + "' ");
            anceInsert.AppendLine("		, '" + (urgent ? "1" : "0") + "' ");
            anceInsert.AppendLine("		, '" + clsUtil.getempno() + "' ");
            anceInsert.AppendLine("		, GETDATE() ");
            anceInsert.AppendLine("FROM NOTICE  ");
            anceInsert.AppendLine("WHERE HDATE = CONVERT(varchar(8),GETDATE(),112) ");

            // A DBExec result of -1 is treated as failure.
            if (clsDBProcess.DBExec(anceInsert.ToString(), true, false) == -1)
                throw new Exception("Data Process Error");
        }

        /// <summary>
        /// announceCode must equal HDATE followed by SNO as text, so SNO 12 contributes "12" after
        /// the date string. Every other column is overwritten, including REG_EMPCODE and REG_DATE.
        /// </summary>
        public static void UpdateAnnouncement(string announceCode, string announceType, string title, string content, string startDate, string endDate, bool urgent)
        {
            StringBuilder anceUpdate = new StringBuilder();

            anceUpdate.AppendLine("UPDATE NOTICE ");
            anceUpdate.AppendLine("SET NOTICE_TYPE = '" + announceType?.Replace("'", "''") + "' ");
            anceUpdate.AppendLine(" , TITLE = N'" + title?.Replace("'", "''") + "' ");
            anceUpdate.AppendLine(" , CONTENT = N'" + content?.Replace("'", "''") + "' ");
            anceUpdate.AppendLine(" , START_DATE = '" + clsUtil.ToSQLDatetime(startDate, false) + "' ");
            anceUpdate.AppendLine(" , END_DATE = '" + clsUtil.ToSQLDatetime(endDate, false) + "' ");
            anceUpdate.AppendLine(" , EMERGENCY = '" + (urgent ? "1" : "0") + "' ");
            anceUpdate.AppendLine(" , REG_EMPCODE = '" + clsUtil.getempno() + "' ");
            anceUpdate.AppendLine("  , REG_DATE = GETDATE() ");
            anceUpdate.AppendLine("WHERE HDATE + CONVERT(VARCHAR(3), SNO) = '" + announceCode?.Replace("'", "''") + "' ");

            if (clsDBProcess.DBExec(anceUpdate.ToString(), true, false) == -1)
                throw new Exception("Data Process Error");
        }

        /// <summary>
        /// Matches on the same HDATE-plus-SNO code as UpdateAnnouncement.
        /// </summary>
        public static void DeleteAnnouncement(string id)
        {
            StringBuilder anceDelete = new StringBuilder();

            anceDelete.AppendLine("DELETE FROM NOTICE ");
            anceDelete.AppendLine($"WHERE HDATE + CONVERT(VARCHAR(3), SNO) = '{id?.Replace("'", "''")}' ");

            if (clsDBProcess.DBExec(anceDelete.ToString(), true, false) == -1)
                throw new Exception("Data Process Error");
        }
        /// <summary>
        /// The WHERE joins each primary key as Key='Value' with AND, with quotes doubled. Here
        /// success means DBExec returns 0, so any other value raises DataProcessException.
        /// </summary>
        public static void Delete(NOTICE notice)
        {
            string where = string.Join(" AND ", Util.GetPrimaryKeyValues(notice).Select(o => $"{o.Key}='{o.Value?.Replace("'", "''")}'"));

            if (clsDBProcess.DBExec("DELETE FROM NOTICE WHERE " + where, true, false) != 0)
                throw new DataProcessException("Error while deleting notice");
        }

        /// <summary>
        /// where is appended as raw SQL after WHERE, so callers pass a complete condition without
        /// the keyword.
        /// </summary>
        public static void DeleteAll(string where)
        {
            if (clsDBProcess.DBExec("DELETE FROM NOTICE WHERE " + where, true, false) != 0)
                throw new DataProcessException("Error while deleting notice");
        }

        /// <summary>
        /// A null where returns every row. Otherwise the text is appended after WHERE exactly as
        /// given, and rows are mapped to NOTICE models.
        /// </summary>
        public static IReadOnlyList<NOTICE> GetAll(string where = null)
        {
            string query = "SELECT * FROM NOTICE";

            if (where != null)
                query += $" WHERE {where}";

            DataTable dataTable = new DataTable();
            clsDBProcess.DBSelect(query, dataTable);

            return Util.DataTableToModel<NOTICE>(dataTable);
        }

        /// <summary>
        /// Inserts when HDATE is empty or no row has the given HDATE and SNO, and updates
        /// otherwise. Either way it returns the key that ends up stored.
        /// </summary>
        public static Tuple<string, int> InsertOrUpdate(NOTICE emp)
        {
            try
            {
                if (emp.HDATE == "" || clsDBProcess.DBSelect($"SELECT COUNT(*) FROM NOTICE WHERE HDATE = '{emp.HDATE?.Replace("'", "''")}' AND SNO = '{emp.SNO}'") == "0")
                {
                    //insert
                    StringBuilder qrySql = new StringBuilder();
                    qrySql.AppendLine(" declare @hdate varchar(10) ");
                    qrySql.AppendLine(" declare @sno int ");
                    // Unlike InsertAnnouncement, MAX(SNO) here spans the whole table rather than
                    // only today's rows. The new SNO is therefore one above the highest ever used.
                    qrySql.AppendLine(" select @hdate = CONVERT(VARCHAR(8), GETDATE(), 112) , @sno = ISNULL(MAX(SNO), 0) + 1  from NOTICE");
                    qrySql.AppendLine(" ");
                    // The model's HDATE and SNO are replaced by the @hdate and @sno variables, so
                    // the generated key is inserted rather than the model's own values.
                    qrySql.Append(Util.GenerateSQLInsertOfModel(emp, null,
                        new KeyValuePair<string, object>(nameof(NOTICE.HDATE), "@hdate"),
                        new KeyValuePair<string, object>(nameof(NOTICE.SNO), "@sno")));
                    qrySql.AppendLine();
                    // Returns the generated key as the batch's result row, and row[1] is parsed as
                    // an int.
                    qrySql.AppendLine("SELECT @hdate, @sno");

                    var row = clsDBProcess.DBSelectOneRow(qrySql.ToString());

                    return Tuple.Create(row[0], int.Parse(row[1]));
                }
                else
                {
                    //update
                    StringBuilder qrySql = new StringBuilder();

                    qrySql.Append(Util.GenerateSQLUpdateOfModel(emp));
                    qrySql.AppendLine();

                    // The update path requires DBExec to return 0.
                    if (clsDBProcess.DBExec(qrySql.ToString()) != 0)
                        throw new Exception();

                    return Tuple.Create(emp.HDATE, emp.SNO);
                }
            }
            catch
            {
                // Every exception from either branch, including the one thrown above, is rethrown
                // as DataProcessException without the original attached.
                throw new DataProcessException("Error inserting/updating employee");
            }
        }
    }
}
