/*
 * Stores and reads the KSA e-invoice onboarding values of one POS terminal, all kept in the
 * POS_KSA_EINVOICE_CONFIG row whose POS_ID equals the id given at construction. Every getter
 * selects one or two columns from that row. Every setter packs its columns into a dictionary and
 * hands it to InsertOrUpdate, which creates the row on the first save and updates it afterwards.
 * String values are embedded in the SQL text after SqlEscape doubles their single quotes; the
 * onboarding-date read uses a parameter instead.
 */
using EInvoice.Models.KSAModels;
using ZENMETOR.Util;
using Models;
using DorteRel.Helper;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace DorteRel.Common
{
    public class KSADataProvider : IKSADataProvider
    {
        public string PosID { get; }
        public KSADataProvider(string posID)
        {
            PosID = posID;
        }

        /// <summary>
        /// Doubling each quote turns a value such as O'Neil into O''Neil, so it stays inside one
        /// SQL literal; null stays null.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Chooses INSERT or UPDATE by probing for this terminal's row. Null values are left out of
        /// an INSERT but written as NULL in an UPDATE. For example, Reset on a terminal with no row
        /// yields just INSERT (POS_ID) VALUES ('id'), while on an existing row it clears all seven
        /// columns.
        /// </summary>
        private void InsertOrUpdate(Dictionary<string, string> columns)
        {
            StringBuilder builder = new StringBuilder();
            if (clsDBProcess.DBSelect("SELECT TOP 1 1 FROM POS_KSA_EINVOICE_CONFIG WHERE POS_ID = '" + SqlEscape(PosID) + "'", true) != "1") // Insert
            {
                builder.AppendLine("INSERT INTO POS_KSA_EINVOICE_CONFIG"); // Start of insert 
                builder.AppendLine("(");
                // Cols
                builder.AppendLine("POS_ID" + (columns.Values.Any(o => o != null) ? "," : ""));
                builder.AppendLine(string.Join(", ", columns.Keys.Where(o => columns[o] != null).ToArray()));
                builder.AppendLine(")");
                builder.AppendLine("VALUES");
                builder.AppendLine("(");
                builder.AppendLine("'" + SqlEscape(PosID) + "'" + (columns.Values.Any(o => o != null) ? "," : ""));
                // Values
                builder.AppendLine(string.Join(", ", columns.Values.Where(o => o != null).ToArray().Select(x => "'" + SqlEscape(x) + "'").ToArray()));
                builder.AppendLine(")");
                                                                      // End of Insert
            }
            else
            {
                int col = 0;
                builder.AppendLine("UPDATE POS_KSA_EINVOICE_CONFIG SET "); // Start of update 
                foreach (KeyValuePair<string, string> valuePair in columns)
                {
                    builder.Append((col++ == 0 ? "" : ", "));
                    // Non-null values get the N prefix, so they are sent as Unicode literals.
                    builder.Append(valuePair.Key + " = " + (valuePair.Value == null ? "NULL" : ("N'" + SqlEscape(valuePair.Value) + "'")) + " ");
                    builder.AppendLine();
                }
                builder.AppendLine("WHERE POS_ID = '" + SqlEscape(PosID) + "'");
                                                                                 // End of update
            }
            clsDBProcess.DBExec(builder.ToString(), true);
        }

        public string[] GetComplianceCSIDAndSecret()
        {
            return clsDBProcess.DBSelectOneRow("SELECT CCSID, CCSID_SECRET FROM POS_KSA_EINVOICE_CONFIG WHERE POS_ID = '" + SqlEscape(PosID) + "'", true);
        }

        public string[] GetProductionCSIDAndSecret()
        {
            return clsDBProcess.DBSelectOneRow("SELECT PCSID, PCSID_SECRET FROM POS_KSA_EINVOICE_CONFIG WHERE POS_ID = '" + SqlEscape(PosID) + "'", true);
        }

        public string[] GetPublicKeyAndPrivateKey()
        {
            return clsDBProcess.DBSelectOneRow("SELECT PublicKey, PrivateKey FROM POS_KSA_EINVOICE_CONFIG WHERE POS_ID = '" + SqlEscape(PosID) + "'", true);
        }

        public DateTime? GetOnboardingDate()
        {
            // Reads this terminal's row by POS_ID.
            var command = new SqlCommand("SELECT OnboardingDate FROM POS_KSA_EINVOICE_CONFIG WHERE POS_ID = @posId");
            command.Parameters.AddWithValue("@posId", PosID);
            var result = clsDBProcess.DBSelect(command, true);
            if (!string.IsNullOrWhiteSpace(result))
            {
                // DateTime.Parse throws on a stored value it cannot read. A blank or missing value
                // returns null instead.
                return DateTime.Parse(result);
            }
            return null;
        }

        public void SaveComplianceCSIDAndSecret(string ccsid, string secret)
        {
            var toupdate = new Dictionary<string, string>();
            toupdate.Add("CCSID", ccsid);
            toupdate.Add("CCSID_SECRET", secret);
            InsertOrUpdate(toupdate);
        }

        public void SaveProductionCSIDAndSecret(string pcsid, string secret)
        {
            var toupdate = new Dictionary<string, string>();
            toupdate.Add("PCSID", pcsid);
            toupdate.Add("PCSID_SECRET", secret);
            InsertOrUpdate(toupdate);
        }

        public void SavePublicKeyAndPrivateKey(string publicKey, string privateKey)
        {
            var toupdate = new Dictionary<string, string>();
            toupdate.Add("PublicKey", publicKey);
            toupdate.Add("PrivateKey", privateKey);
            InsertOrUpdate(toupdate);
        }

        public void SaveOnboardingDate(DateTime? now)
        {
            var toUpdate = new Dictionary<string, string>();
            // A null date becomes a null column value, which InsertOrUpdate writes as NULL on an
            // existing row and omits on a new one.
            toUpdate.Add("OnboardingDate", now?.ToSQLDateTime());
            InsertOrUpdate(toUpdate);
        }

        public int GetPriceDecimalPoint()
        {
            // The value comes from the shared Util.Round setting, not from the config table.
            return Util.Round;
        }

        public void Reset()
        {
            var toUpdate = new Dictionary<string, string>();
            toUpdate.Add("PublicKey", null);
            toUpdate.Add("PrivateKey", null);
            toUpdate.Add("PCSID", null);
            toUpdate.Add("PCSID_SECRET", null);
            toUpdate.Add("CCSID", null);
            toUpdate.Add("CCSID_SECRET", null);
            toUpdate.Add("OnboardingDate", null);
            InsertOrUpdate(toUpdate);
        }
    }
}
