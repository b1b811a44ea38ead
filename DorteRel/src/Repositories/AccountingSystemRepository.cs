/*
 * Reads and writes the per-system rows of ACT_SYS_INTEGRATION, picking each row by SYSTEM_CODE,
 * which is the integer value of AccountingSystemEnum written as a quoted literal.
 * ConnectionSettings and ConfigSettings are XML columns that go through Util.GetXMLColumn and
 * Util.SetXMLColumn. The other values (POS id, last sync, reload flag, and the token, expiry and
 * refresh token) are read and written with raw SQL through clsDBProcess. The reset methods null
 * out groups of these columns, and for Daftra they also clear the Daftra id columns on CUSTOMER,
 * EMPLOYEE and POS.
 */
using ZENMETOR.Util;
using Models;
using Models.Enum;
using Models.Interface;
using Models.IntegrationAccSystem.SettingsModels;
using DorteRel.Helper;
using System;
using System.Data;
using System.Text;
using Models.RawModels;

namespace DorteRel.Repositories
{
    public class AccountingSystemRepository : BaseRepository
    {
        /// <summary>
        /// Returns every row whose HIDE is 0, with all columns, so callers see only the visible
        /// integrations.
        /// </summary>
        public static DataTable LoadAccountingSysIntegration()
        {
            DataTable dt = new DataTable();

            StringBuilder qry = new StringBuilder();

            qry.AppendLine("SELECT * FROM ACT_SYS_INTEGRATION WHERE HIDE = 0");

            clsDBProcess.DBSelect(qry.ToString(), dt);

            return dt;
        }


        /// <summary>
        /// Deserializes the ConnectionSettings XML of the row whose SYSTEM_CODE equals the enum's
        /// integer. When that yields null, a fresh T from its parameterless constructor is returned
        /// instead, so callers never receive null. Any exception, including one from
        /// deserialization, is replaced by a plain Exception carrying only the message below.
        /// </summary>
        public static T GetConnectionSettings<T>(AccountingSystemEnum accountingSystem) where T : BaseConnectionSettings, IXmlDataModel
        {
            try
            {
                T connectionSettings = Util.GetXMLColumn<T>(nameof(ACT_SYS_INTEGRATION), (int)accountingSystem, nameof(ACT_SYS_INTEGRATION.SYSTEM_CODE), nameof(ACT_SYS_INTEGRATION.ConnectionSettings));

                return connectionSettings ?? Activator.CreateInstance<T>();
            }
            catch
            {
                throw new Exception("GetConnectionSettings Failed");
            }
        }
        /// <summary>
        /// Follows the same pattern as GetConnectionSettings but reads ConfigSettings, always typed
        /// as BaseConfigSettings. A null column gives a new empty BaseConfigSettings.
        /// </summary>
        public static BaseConfigSettings GetConfigSettings(AccountingSystemEnum accountingSystem)
        {
            try
            {
                return Util.GetXMLColumn<BaseConfigSettings>(nameof(ACT_SYS_INTEGRATION), (int)accountingSystem, nameof(ACT_SYS_INTEGRATION.SYSTEM_CODE), nameof(ACT_SYS_INTEGRATION.ConfigSettings)) ?? Activator.CreateInstance<BaseConfigSettings>();
            }
            catch (Exception)
            {
                throw new Exception("GetConfigSettings Failed");
            }
        }

        /// <summary>
        /// Serializes the settings object into the ConnectionSettings column of the matching row,
        /// where GetConnectionSettings&lt;T&gt; later reads it with the same T.
        /// </summary>
        public static void SetConnectionSettings<T>(AccountingSystemEnum accountingSystem, T connectionSettings) where T : BaseConnectionSettings
        {
            Util.SetXMLColumn(nameof(ACT_SYS_INTEGRATION), (int)accountingSystem, nameof(ACT_SYS_INTEGRATION.SYSTEM_CODE), nameof(ACT_SYS_INTEGRATION.ConnectionSettings), connectionSettings);
        }

        public static void SetConfigSettings(AccountingSystemEnum accountingSystem, BaseConfigSettings configSettings)
        {
            Util.SetXMLColumn(nameof(ACT_SYS_INTEGRATION), (int)accountingSystem, nameof(ACT_SYS_INTEGRATION.SYSTEM_CODE), nameof(ACT_SYS_INTEGRATION.ConfigSettings), configSettings);
        }

        /// <summary>
        /// Single quotes in posID are doubled so they survive inside the string literal, and an id
        /// like A'1 is stored as A'1. A null posID interpolates as nothing and stores an empty
        /// string.
        /// </summary>
        public static void AssignToPosID(AccountingSystemEnum accountingSystem, string posID)
        {
            clsDBProcess.DBExec($"UPDATE ACT_SYS_INTEGRATION SET SendOnPOSID = '{posID?.Replace("'", "''")}' WHERE SYSTEM_CODE = '{(int)accountingSystem}'");
        }

        public static string GetPosID(AccountingSystemEnum accountingSystem)
        {
            return clsDBProcess.DBSelect($"Select SendOnPOSID from ACT_SYS_INTEGRATION WHERE SYSTEM_CODE = '{(int)accountingSystem}'");
        }

        /// <summary>
        /// A null or blank LastSync yields null. Any other text goes through DateTime.Parse, which
        /// throws if the text is not a date.
        /// </summary>
        public static DateTime? GetLastSync(AccountingSystemEnum accountingSystem)
        {
            var lastSyncStr = clsDBProcess.DBSelect($"Select LastSync from ACT_SYS_INTEGRATION WHERE SYSTEM_CODE = '{(int)accountingSystem}'");

            return string.IsNullOrWhiteSpace(lastSyncStr) ? (DateTime?)null : DateTime.Parse(lastSyncStr);

        }
        /// <summary>
        /// Stamps LastSync with the database server's clock through GetDate(), not the client's.
        /// </summary>
        public static void SetLastSync(AccountingSystemEnum accountingSystem)
        {
            clsDBProcess.DBExec($"UPDATE ACT_SYS_INTEGRATION SET LastSync = GetDate() WHERE SYSTEM_CODE = '{(int)accountingSystem}'");
        }

        /// <summary>
        /// Both public overloads feed the private one, and this one narrows the reset to a single
        /// system.
        /// </summary>
        public static void ResetDefault(AccountingSystemEnum system)
        {
            ResetDefault(Convert.ToInt32(system));
        }

        /// <summary>
        /// Passing null leaves out the WHERE clause, so every row in ACT_SYS_INTEGRATION is reset.
        /// The Daftra id columns on other tables are not cleared in this case, because null never
        /// equals the Daftra code.
        /// </summary>
        public static void ResetDefault()
        {
            ResetDefault(null);
        }

        /// <summary>
        /// Builds one batch and sends it in a single DBExec call: the UPDATE line, then the
        /// optional WHERE line, then three more UPDATE statements for Daftra. The WHERE has to
        /// follow the first UPDATE directly, before the Daftra statements, or it would attach to
        /// the wrong statement.
        /// </summary>
        private static void ResetDefault(int? system)
        {
            StringBuilder resetSql = new StringBuilder();

            resetSql.AppendLine("UPDATE ACT_SYS_INTEGRATION SET ConnectionSettings = NULL, ConfigSettings = NULL, SendOnPOSID = NULL, LastSync = NULL ");

            if (system != null)
                resetSql.AppendLine($"WHERE SYSTEM_CODE = '{system}'");

            if (system == (int)AccountingSystemEnum.Daftra)
            {
                resetSql.AppendLine("UPDATE CUSTOMER SET Daftra_Id = NULL");
                resetSql.AppendLine("UPDATE EMPLOYEE SET Daftra_Id = NULL");
                resetSql.AppendLine("UPDATE POS SET Daftra_Store_Id = NULL");
            }

            clsDBProcess.DBExec(resetSql.ToString());
        }

        /// <summary>
        /// Clears only ConnectionSettings and keeps config, POS id and sync time. For Daftra the
        /// same batch also clears the stored Daftra ids on every CUSTOMER, EMPLOYEE and POS row.
        /// </summary>
        public static void ResetConnection(AccountingSystemEnum system)
        {
            StringBuilder resetSql = new StringBuilder();

            resetSql.AppendLine("UPDATE ACT_SYS_INTEGRATION SET ConnectionSettings = NULL");
            resetSql.AppendLine($"WHERE SYSTEM_CODE = '{(int)system}'");

            if (system == AccountingSystemEnum.Daftra)
            {
                resetSql.AppendLine("UPDATE CUSTOMER SET Daftra_Id = NULL");
                resetSql.AppendLine("UPDATE EMPLOYEE SET Daftra_Id = NULL");
                resetSql.AppendLine("UPDATE POS SET Daftra_Store_Id = NULL");
            }

            clsDBProcess.DBExec(resetSql.ToString());
        }

        /// <summary>
        /// Clears ConfigSettings and SendOnPOSID but keeps the connection and token columns, and
        /// touches no other table.
        /// </summary>
        public static void ResetConfiguration(AccountingSystemEnum system)
        {
            StringBuilder resetSql = new StringBuilder();

            resetSql.AppendLine("UPDATE ACT_SYS_INTEGRATION SET ConfigSettings = NULL, SendOnPOSID = NULL");
            resetSql.AppendLine($"WHERE SYSTEM_CODE = '{(int)system}'");


            clsDBProcess.DBExec(resetSql.ToString());
        }

        /// <summary>
        /// Unlike LoadAccountingSysIntegration, this includes hidden rows, and it returns only the
        /// code and name columns.
        /// </summary>
        public static DataTable GetSystemsName()
        {
            var table = new DataTable();
            clsDBProcess.DBSelect("SELECT SYSTEM_CODE, NAME FROM ACT_SYS_INTEGRATION", table);
            return table;
        }

        /// <summary>
        /// The CASE yields 1 only when both ConfigSettings and ConnectionSettings are non-null. Any
        /// result other than "1" returns false.
        /// </summary>
        public static bool IsConfigured(AccountingSystemEnum systemType)
        {
            return clsDBProcess.DBSelect($"SELECT CASE WHEN {nameof(ACT_SYS_INTEGRATION.ConfigSettings)} IS NULL OR {nameof(ACT_SYS_INTEGRATION.ConnectionSettings)} IS NULL THEN 0 ELSE 1 END FROM [{nameof(ACT_SYS_INTEGRATION)}] WHERE {nameof(ACT_SYS_INTEGRATION.SYSTEM_CODE)} = '{(int)systemType}' ") == "1";
        }

        /// <summary>
        /// Sets Reload on each listed SYSTEM_CODE, with the codes joined by commas, so {1, 3} gives
        /// IN (1,3). controllers must hold at least one code, because an empty array yields IN ().
        /// reload defaults to "0" and has its quotes doubled.
        /// </summary>
        public static void UpdateControllerReloadStatus(int[] controllers, string reload = "0")
        {
            StringBuilder updateSql = new StringBuilder();

            updateSql.AppendLine("UPDATE ACT_SYS_INTEGRATION");
            updateSql.AppendLine("SET Reload = '" + reload?.Replace("'", "''") + "'");
            updateSql.AppendLine("WHERE " + nameof(ACT_SYS_INTEGRATION.SYSTEM_CODE) + " IN " + $"({string.Join(",", controllers)})");

            clsDBProcess.DBSelect(updateSql.ToString());
        }

        /// <summary>
        /// TOP 1 1 returns "1" as soon as any row has Reload = 1. The result is therefore true when
        /// at least one system is flagged, whichever one it is.
        /// </summary>
        public static bool CheckControllerReload()
        {
            StringBuilder qrySql = new StringBuilder();

            qrySql.AppendLine("SELECT TOP 1 1 FROM ACT_SYS_INTEGRATION");
            qrySql.AppendLine("WHERE Reload = 1");

            return clsDBProcess.DBSelect(qrySql.ToString()) == "1";
        }

        public static string GetAccessToken(AccountingSystemEnum system)
        {
            StringBuilder qrySql = new StringBuilder();

            qrySql.AppendLine("  SELECT Token");
            qrySql.AppendLine("  FROM ACT_SYS_INTEGRATION");
            qrySql.AppendLine($"  WHERE SYSTEM_CODE = '{(int)system}'");

            return clsDBProcess.DBSelect(qrySql.ToString());
        }

        /// <summary>
        /// If the stored value is null or not a date, TryParse leaves date at DateTime.MinValue,
        /// and that value is returned instead of an error.
        /// </summary>
        public static DateTime GetTokenExpire(AccountingSystemEnum system)
        {
            StringBuilder qrySql = new StringBuilder();

            qrySql.AppendLine("  SELECT TokenExpire");
            qrySql.AppendLine("  FROM ACT_SYS_INTEGRATION");
            qrySql.AppendLine($"  WHERE SYSTEM_CODE = '{(int)system}'");
            DateTime.TryParse(clsDBProcess.DBSelect(qrySql.ToString()), out var date);
            return date;
        }

        /// <summary>
        /// Reads all three token columns from one row. row[0] and row[2] are passed through
        /// unchanged, while row[1] is parsed as in GetTokenExpire and falls back to
        /// DateTime.MinValue.
        /// </summary>
        public static TokenInfo GetTokenInfo(AccountingSystemEnum system)
        {
            StringBuilder qrySql = new StringBuilder();

            qrySql.AppendLine("  SELECT Token, TokenExpire, RefreshToken");
            qrySql.AppendLine("  FROM ACT_SYS_INTEGRATION");
            qrySql.AppendLine($"  WHERE SYSTEM_CODE = '{(int)system}'");
            var row = clsDBProcess.DBSelectOneRow(qrySql.ToString());
            DateTime.TryParse(row[1]?.ToString(), out var date);
            return new TokenInfo(row[0], date, row[2]);
        }

        /// <summary>
        /// Plain value holder returned by GetTokenInfo. Because it is a struct, it is copied on
        /// assignment.
        /// </summary>
        public struct TokenInfo
        {
            public string Token { get; set; }
            public DateTime TokenExpire { get; set; }
            public string RefreshToken { get; set; }

            public TokenInfo(string token, DateTime tokenExpire, string refreshToken)
            {
                Token = token;
                TokenExpire = tokenExpire;
                RefreshToken = refreshToken;
            }
        }

        /// <summary>
        /// Writes the token, expiry and refresh token together. tokenExpire is formatted by
        /// ToSQLDateTime, and both token strings have their quotes doubled. The write goes through
        /// DBExceWithoutTran rather than DBExec.
        /// </summary>
        public static void UpdateToken(AccountingSystemEnum system, string access_token, DateTime tokenExpire, string refresh_token)
        {
            StringBuilder updateSql = new StringBuilder();

            updateSql.AppendLine("  UPDATE ACT_SYS_INTEGRATION SET Token = '" + access_token?.Replace("'", "''") + "', TokenExpire = '" + tokenExpire.ToSQLDateTime() + "', RefreshToken = '" + refresh_token?.Replace("'", "''") + "'");
            updateSql.AppendLine($"  WHERE SYSTEM_CODE = '{(int)system}'");

            clsDBProcess.DBExceWithoutTran(updateSql.ToString());
        }

        /// <summary>
        /// Clears all three token columns. RemoveTokenExpire below clears only the expiry and keeps
        /// the tokens, after which GetTokenExpire returns DateTime.MinValue.
        /// </summary>
        public static void RemoveTokenInfo(AccountingSystemEnum system)
        {
            StringBuilder updateSql = new StringBuilder();

            updateSql.AppendLine("  UPDATE ACT_SYS_INTEGRATION SET Token = NULL, TokenExpire = NULL, RefreshToken = NULL");
            updateSql.AppendLine($"  WHERE SYSTEM_CODE = '{(int)system}'");

            clsDBProcess.DBExceWithoutTran(updateSql.ToString());
        }

        public static void RemoveTokenExpire(AccountingSystemEnum system)
        {
            StringBuilder updateSql = new StringBuilder();

            updateSql.AppendLine("  UPDATE ACT_SYS_INTEGRATION SET TokenExpire = NULL");
            updateSql.AppendLine($"  WHERE SYSTEM_CODE = '{(int)system}'");

            clsDBProcess.DBExceWithoutTran(updateSql.ToString());
        }
    }
}
