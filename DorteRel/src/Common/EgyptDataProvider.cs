/*
 * Reads and writes one row per POS in POS_EGYPT_EINVOICE_CONFIG through clsDBProcess, keyed by the
 * POS ID given at construction. Every save method builds a column-to-value dictionary and passes
 * it to InsertOrUpdate, which inserts a row when none exists for that ID and updates the existing
 * row otherwise. Read methods return raw string arrays or a parsed date.
 * GetSerialNumberAndOSVersion and GetClientIDAndSecret look up the row for clsUtil.getposid().
 */
using EygptEInvoice.Common;
using ZENMETOR.Util;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Models;
using System.Collections.Generic;

namespace DorteRel.Common
{
    public class EgyptDataProvider: IEgyptDataProvider
    {
        public string PosID
        {
            get;
        }
        public EgyptDataProvider(string posID)
        {
            this.PosID = posID;
        }

        /// <summary>
        /// Doubles single quotes so a value fits inside a quoted SQL literal, so O'Neil becomes
        /// O''Neil; null stays null.
        /// </summary>
        private static string Escape(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// The insert lists only non-null columns, while the update writes NULL for null values.
        /// The comma after POS_ID appears only if some value is non-null, so Reset on a missing row
        /// inserts just POS_ID. The update emits every key in dictionary order, separated by
        /// commas.
        /// </summary>
        void InsertOrUpdate(Dictionary<string,string> columns)
        {
            StringBuilder sb=new StringBuilder();
            // A matching row makes SELECT TOP 1 1 return the string "1"; any other result leads to
            // an insert.
            if (clsDBProcess.DBSelect("SELECT TOP 1 1 FROM POS_EGYPT_EINVOICE_CONFIG WHERE POS_ID = '"+Escape(this.PosID)+"'", true) != "1")
            {
                sb.AppendLine("INSERT INTO POS_EGYPT_EINVOICE_CONFIG");
                sb.AppendLine("(");
                sb.AppendLine("POS_ID" + (columns.Values.Any(o => o != null) ? "," : ""));
                sb.AppendLine(string.Join(", ", columns.Keys.Where(o => columns[o] != null).ToArray()));
                sb.AppendLine(")");
                sb.AppendLine("VALUES");
                sb.AppendLine("(");
                sb.AppendLine("'"+Escape(this.PosID)+"'" + (columns.Values.Any(o => o != null) ? "," : ""));
                sb.AppendLine(string.Join(", ", columns.Values.Where(o => o != null).Select(x => "'"+Escape(x)+"'").ToArray()));
                sb.AppendLine(")");
            }
            else
            {
                int i = 0;
                sb.AppendLine("UPDATE POS_EGYPT_EINVOICE_CONFIG SET ");
                foreach (var kv in columns)
                {
                    sb.Append(i++ == 0 ? "" : ", ");
                    sb.Append(kv.Key+" = "+(kv.Value == null ? "NULL" : "N'"+Escape(kv.Value)+"'") + " ");
                    sb.AppendLine();
                }

                sb.AppendLine("WHERE POS_ID = '"+Escape(this.PosID)+"'");
            }
            clsDBProcess.DBExec(sb.ToString(), true,false);
        }

        public string[] GetComplianceClientIDAndSecret()
        {
            return clsDBProcess.DBSelectOneRow("SELECT CLIENT_ID, CLIENT_SECRET1 FROM POS_EGYPT_EINVOICE_CONFIG WHERE POS_ID = '"+Escape(this.PosID)+"'", true);
        }

        /// <summary>
        /// Uses a parameterized command. A blank or missing value gives null, and a value
        /// DateTime.Parse cannot read throws FormatException.
        /// </summary>
        public DateTime? GetOnboardingDate()
        {
            var command = new SqlCommand("SELECT REG_DATE FROM POS_EGYPT_EINVOICE_CONFIG WHERE POS_ID = @posId");
            command.Parameters.AddWithValue("@posId", this.PosID);
            var result = clsDBProcess.DBSelect(command, true);
            if (!String.IsNullOrWhiteSpace(result))
                return DateTime.Parse(result);
            return null;
        }

        public string[] GetSerialNumberAndOSVersion()
        {
            var result = clsDBProcess.DBSelectOneRow("SELECT POSSERIAL,POSOSVERSION FROM POS_EGYPT_EINVOICE_CONFIG WHERE POS_ID = '"+ Escape(clsUtil.getposid())+"'",true);
            // An empty result becomes two empty strings, so callers get two entries when no row
            // matches.
            if (result.Count() > 0) { return result; }
            return new string[] { "", "" };
        }

        public int GetPriceDecimalPoint()
        {
            return DorteRel.Helper.Util.Round;
        }

        public void SaveClientIDAndSecret(string clientID, string clientSecret1)
        {
            var dic = new Dictionary<string, string>();
            dic.Add("CLIENT_ID", clientID);
            dic.Add("CLIENT_SECRET1", clientSecret1);
            InsertOrUpdate(dic);
        }

        public string[] GetClientIDAndSecret()
        {
            var result = clsDBProcess.DBSelectOneRow("SELECT Client_Id,Client_Secret1 FROM POS_EGYPT_EINVOICE_CONFIG WHERE POS_ID = '"+Escape(clsUtil.getposid())+"'",true);
            if (result.Count() > 0) { return result; }
            return new string[] { "", "" };
        }

        public void SaveOnboardingDate(DateTime? now)
        {
            var dic = new Dictionary<string, string>();
            // A null date becomes a null column value, which InsertOrUpdate omits on insert and
            // writes as NULL on update.
            dic.Add("REG_DATE", now?.ToSQLDateTime());
            InsertOrUpdate(dic);
        }

        public void SaveSerialNumberAndOSVersion(string serial, string osVersion)
        {
            var dic = new Dictionary<string, string>();
            dic.Add("POSSERIAL", serial);
            dic.Add("POSOSVERSION", osVersion);
            InsertOrUpdate(dic);
        }

        /// <summary>
        /// Clears the credentials and registration date but leaves POSSERIAL and POSOSVERSION as
        /// they are, because those keys are not in the dictionary.
        /// </summary>
        public void Reset()
        {
            var dic = new Dictionary<string, string>();
            dic.Add("CLIENT_ID", null);
            dic.Add("CLIENT_SECRET1", null);
            dic.Add("CLIENT_SECRET2", null);
            dic.Add("REG_DATE", null);
            InsertOrUpdate(dic);
        }
    }
}
