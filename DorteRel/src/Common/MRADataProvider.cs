/*
 * Persists the MRA e-invoice state of one POS terminal in the POS_MRA_EINVOICE_CONFIG row for
 * POS_ID. That state is the access token with its expiry and key, the certificate pair with its
 * password and expiry, and the MraId. The MRA user name, password and area code live instead in
 * one BAS_D row that every terminal shares. Writes go through SaveData or hand-built UPDATE
 * batches, and reads go through DBSelectOneRow2, with values quoted by SqlEscape. No method
 * inserts a row, so the terminal's config row must already exist.
 */
using MR_EInvoice;
using MR_EInvoice.Common;
using MR_EInvoice.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZENMETOR.Util;
using Models;

namespace DorteRel.Common
{
    public class MRADataProvider : IMRAServiceProvider
    {
        public string POS_ID { get; set; }

        public MRADataProvider(string posid)
        {
            POS_ID = posid;
        }

        private static string SqlEscape(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Builds one UPDATE from the pairs, bracketing each key as a column name and writing null
        /// values as NULL; pairs with a blank key are left out. For example, token "t", a null
        /// expiry and key "k" give SET [CurrentToken] = 't' ,[TokenExpiryDate] = NULL ,[MraKey] =
        /// 'k'.
        /// </summary>
        public void SaveData(IEnumerable<KeyValuePair<string, string>> pairs)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("UPDATE POS_MRA_EINVOICE_CONFIG");
            query.AppendLine("SET");
            var l = pairs.ToList();
            for (int i = 0; i < l.Count; i++)
            {
                if (!string.IsNullOrWhiteSpace(l[i].Key))
                {
                    string val = l[i].Value == null ? "NULL" : "'" + SqlEscape(l[i].Value) + "'";
                    query.AppendLine((i == 0 ? " " : " ,") + "[" + l[i].Key + "] = " + val);
                }
            }
            query.AppendLine("WHERE [POS_ID] = '" + SqlEscape(POS_ID) + "'");
            clsDBProcess.DBExec(query.ToString(), true);
            return;

        }

        /// <summary>
        /// Returns null when the row is missing or any of the three columns is blank, so a caller
        /// sees either a complete token set or nothing. The expiry is re-rendered in
        /// MRA.DateTimeFormat.
        /// </summary>
        public string[] GetTokenDetails()
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT CurrentToken, TokenExpiryDate,MraKey FROM POS_MRA_EINVOICE_CONFIG");
            query.AppendLine("WHERE POS_ID = '" + SqlEscape(POS_ID) + "'");

            var result = clsDBProcess.DBSelectOneRow2(query.ToString(), true);

            var expiry = string.Empty;
            if (result == null) return null;
            if (result.ItemArray.Any(m => string.IsNullOrWhiteSpace(m?.ToString()))) return null;
            if (!string.IsNullOrWhiteSpace(result["TokenExpiryDate"]?.ToString()))
            {
                // If parsing fails, ed is DateTime.MinValue, and that value is what gets
                // formatted.
                DateTime.TryParse(result["TokenExpiryDate"].ToString(), out DateTime ed);
                expiry = ed.ToString(MRA.DateTimeFormat);
            }
            return new string[] { result["CurrentToken"]?.ToString(), expiry, result["MraKey"]?.ToString() };
        }

        /// <summary>
        /// Clears the token, key, certificate and registration columns together, but keeps MraId
        /// and the shared BAS_D credentials.
        /// </summary>
        public void Reset()
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("UPDATE POS_MRA_EINVOICE_CONFIG");
            query.AppendLine("SET CurrentToken = NULL");
            query.AppendLine(",TokenExpiryDate = NULL");
            query.AppendLine(", MraKey = NULL");
            query.AppendLine(",PublicKey = NULL");
            query.AppendLine(",PrivateKey = NULL");
            query.AppendLine(",RegDate = NULL");
            query.AppendLine(",CertExpiryDate = NULL");
            query.AppendLine(",Password = NULL");
            query.AppendLine("WHERE POS_ID = '" + SqlEscape(POS_ID) + "'");
            clsDBProcess.DBExec(query.ToString(), true);
            return;
        }

        /// <summary>
        /// Runs two statements in one batch. The first pulls MraId into a variable so the second
        /// can return it alongside the BAS_D credentials as a single row. If the terminal has no
        /// config row, MraId comes back as NULL in that row.
        /// </summary>
        public string[] GetMRADetails()
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("DECLARE @MraId VARCHAR(50)");
            query.AppendLine("SELECT @MraId = MraId FROM POS_MRA_EINVOICE_CONFIG");
            query.AppendLine("WHERE POS_ID = '" + SqlEscape(POS_ID) + "'");
            query.AppendLine();
            query.AppendLine("SELECT @MraId AS MraId,FILED1 AS UserName, FILED2 AS Password,FILED4 as areaCode");
            query.AppendLine("FROM BAS_D");
            query.AppendLine("WHERE BASH_CODE = 'SR' AND BASD_CODE = 117");
            var result = clsDBProcess.DBSelectOneRow2(query.ToString(), true);
            if (result == null) return null;
            return new string[] { result["MraId"].ToString(), result["UserName"].ToString(), result["Password"].ToString(), result["areaCode"].ToString() };
        }

        /// <summary>
        /// Updates the terminal's MraId and the shared BAS_D credentials in one batch, so saving
        /// here changes the credentials every terminal reads.
        /// </summary>
        public void SaveMRADetails(string mraId, string username, string password, string areaCode)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("UPDATE POS_MRA_EINVOICE_CONFIG SET");
            query.AppendLine("MraId = '" + SqlEscape(mraId) + "'");
            query.AppendLine("WHERE POS_ID = '" + SqlEscape(POS_ID) + "'");
            query.AppendLine();
            query.AppendLine("UPDATE BAS_D SET");
            query.AppendLine("FILED1 = '" + SqlEscape(username) + "',");
            query.AppendLine("FILED2 = '" + SqlEscape(password) + "',");
            query.AppendLine("FILED4 = '" + SqlEscape(areaCode) + "'");
            query.AppendLine("WHERE BASH_CODE = 'SR' AND BASD_CODE = 117");
            clsDBProcess.DBExec(query.ToString(), true);
            
        }

        public void SaveAuthenticationDetails(string token, DateTime? tokenExpiryDate, string mraKey)
        {            
            var data = new Dictionary<string, string>();
            data.Add("CurrentToken", token);
            data.Add("TokenExpiryDate", tokenExpiryDate?.ToSQLDateTime());
            data.Add("MraKey", mraKey);
            SaveData(data);
        }

        public CertificateDetails GetCertificateDetails()
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT PublicKey,PrivateKey,CertExpiryDate,Password FROM POS_MRA_EINVOICE_CONFIG");
            query.AppendLine("WHERE POS_ID = '" + SqlEscape(POS_ID) + "'");

            var result = clsDBProcess.DBSelectOneRow2(query.ToString(), true);
            if(result == null) return null;
            // A blank or unreadable expiry leaves ed as DateTime.MinValue instead of failing.
            DateTime.TryParse(result["CertExpiryDate"].ToString(), out DateTime ed);
            return new CertificateDetails(result["PublicKey"].ToString(), result["PrivateKey"].ToString(), ed, result["Password"].ToString());
        }

        public void SaveCertificateDetails(CertificateDetails certDetails)
        {
            var data = new Dictionary<string, string>();
            data.Add("PublicKey", certDetails.PublicKey);
            data.Add("PrivateKey", certDetails.PrivateKey);
            // The expiry is stored as DateTime.ToString() text, which GetCertificateDetails reads
            // back with DateTime.TryParse.
            data.Add("CertExpiryDate",certDetails.CertificateExpiryDate.ToString());
            data.Add("Password", certDetails.CertificatePassword);
            SaveData(data);
        }

        
    }
}
