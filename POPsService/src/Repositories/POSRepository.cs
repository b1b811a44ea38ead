/*
 * Reads POS terminals together with license data, enterprise mode and capability flags. It decides
 * whether a POS may be activated on a device, checks whether a POS exists or can be registered,
 * and marks a POS as activated. It also stores and reads per-POS key-value settings. GetPOSAsync
 * uses Dapper multi-mapping, splitting each row at the Mode column, and copies one capability
 * snapshot onto every POS. IsPOSCanBeActivated judges a POS read by GetPOSAsync. SavePOSSettings
 * replaces all settings of a POS, and GetDevicePOSSetting reads them back.
 */
using Dapper;
using ZENMETOR.Util;
using Models.CSharp;
using Models.Enum;
using NorsaBex.Helper;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.Repositories
{
    public class POSRepository : BaseRepository
    {
        public async Task<List<POS>> GetPOSAsync(PosTypeEnum? type = null, string posId = null)
        {
            using (var connection = clsDBProcess.GetSqlConnection())
            {
                var query = new StringBuilder();
                query.AppendLine("SELECT P.[POS_ID] As PosId");
                query.AppendLine("      ,P.[NAME] As Name");
                query.AppendLine("      ,P.[POSTYPE] As PosKind");
                query.AppendLine("      ,P.[REG_EMPCODE] As RegEmployeeCode");
                query.AppendLine("      ,P.[REG_DATE] As RegDate");
                query.AppendLine("      ,P.[LANGUAGE] As [Language]");
                query.AppendLine("      ,P.[MENU_LANG] As [MenuLanguage]");
                query.AppendLine("      ,P.[CURRENTVERSION] As CurrentVersion");
                query.AppendLine("      ,P.[DBVERSION] As DbVersion");
                query.AppendLine("      ,P.[SECOUNDLANGUAGE] As SecondLanguage");
                // IsUsed is always 0 here and does not read the POS.USED column.
                query.AppendLine("      ,0 IsUsed");
                query.AppendLine("      ,L.PRODUCT_KEY as ProductKey");
                query.AppendLine("      ,L.Device_Number as DeviceNumber");
                query.AppendLine("      ,L.Valid_Due as ValidDue");
                query.AppendLine("      ,L.ActivationDate");
                query.AppendLine("      ,L.LicenseType");
                // A NULL, empty or whitespace VALID_DUE gives -1. Otherwise the value is the
                // number of day boundaries from now to VALID_DUE. For example, a date 10 days
                // ahead gives 10, and a date already past gives a negative number.
                query.AppendLine("      ,CASE WHEN NULLIF(LTRIM(RTRIM(ISNULL(VALID_DUE, ''))), '') IS NULL THEN -1 ELSE DATEDIFF(Day,GETDATE(), VALID_DUE) END AS RemaningDays");
                query.AppendLine("      ,ISNULL(S.Mode, 0) as Mode");
                query.AppendLine("     FROM POS P");
                query.AppendLine("     LEFT JOIN POS_ENTERPRISE_SETTINGS S ON S.POS_ID = P.POS_ID");
                query.AppendLine("     LEFT JOIN POS_LICENSE L ON L.POS_ID = P.POS_ID");
                query.AppendLine("WHERE 1=1");
                if (type != null)
                {
                    query.AppendLine($"     AND P.POSTYPE = '{(int)type}'");
                }
                if (posId != null)
                {
                    query.AppendLine("     AND P.POS_ID = @posId");
                }
                // Capabilities are read once per call, before the query, so every POS in the
                // result carries identical values.
                var capabilities = ActiviationHelper.GetInfo().KeyCapabilities;

                // Columns before Mode map to POS, and Mode maps to POSModeEnum and is added to
                // Modes. ISNULL makes Mode 0 for a POS with no settings row.
                return (await connection.QueryAsync<POS, POSModeEnum, POS>(query.ToString(),
                    (f, s) =>
                    {
                        f.Modes.Add(s);
                        f.Capabilities.EInvoice = capabilities.CanEInvoicing;
                        f.Capabilities.EInvoiceExpiry = null;
                        f.Capabilities.DotMatrix = capabilities.CanPrintInDotMatrix;
                        f.Capabilities.DotMatrixExpiry = null;
                        f.Capabilities.OrderingPlatform = capabilities.CanUseDeliverect;
                        // A DateTime.MinValue is wrapped with a zero offset because the
                        // DateTimeOffset(DateTime) constructor applies the local offset. With
                        // MinValue and a local zone ahead of UTC, that offset would fall below the
                        // minimum and throw. Other expiries keep the local offset.
                        f.Capabilities.OrderingPlatformExpiry = capabilities.CanUseDeliverectExpiry == DateTime.MinValue ? new DateTimeOffset(capabilities.CanUseDeliverectExpiry, TimeSpan.Zero) : new DateTimeOffset(capabilities.CanUseDeliverectExpiry);
                        f.Capabilities.CloudBackup = capabilities.CanUseAutoBackup;
                        f.Capabilities.CloudBackupExpiry = capabilities.CanUseAutoBackupExpiry == DateTime.MinValue ? new DateTimeOffset(capabilities.CanUseAutoBackupExpiry, TimeSpan.Zero) : new DateTimeOffset(capabilities.CanUseAutoBackupExpiry);
                        f.Capabilities.WhatsApp = capabilities.CanUseWhatsApp;
                        f.Capabilities.WhatsAppExpiry = capabilities.CanUSeWhatsAppExpiry == DateTime.MinValue ? new DateTimeOffset(capabilities.CanUSeWhatsAppExpiry, TimeSpan.Zero) : new DateTimeOffset(capabilities.CanUSeWhatsAppExpiry);
                        return f;
                    }, param: new { posId }, splitOn: "Mode")).ToList();
            }
        }

        /// <summary>
        /// Returns true only when a product key is set, the stored device number is blank or equal
        /// to deviceNumber, and ValidDue is later than now. isNotExpired becomes false only when
        /// ValidDue has passed. For example, a set key, a matching device and a ValidDue of
        /// yesterday return false with isNotExpired false. A missing key returns false with
        /// isNotExpired true.
        /// </summary>
        internal bool IsPOSCanBeActivated(POS x, string deviceNumber, out bool isNotExpired)
        {
            isNotExpired = true;
            if (!string.IsNullOrWhiteSpace(x.ProductKey))
            {
                if (string.IsNullOrWhiteSpace(x.DeviceNumber) || x.DeviceNumber == deviceNumber)
                {
                    if (x.ValidDue != null)
                    {
                        return isNotExpired = x.ValidDue > DateTime.Now;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the query's text: "1" when no POS has this id, "2" when USED is 1, otherwise
        /// "0". A NULL USED fails the comparison and gives "0".
        /// </summary>
        internal string IsPOSValidForRegistration(string posId)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("IF NOT EXISTS (SELECT * FROM POS WHERE POS_ID = '" + posId?.Replace("'", "''") + "')");
            query.AppendLine("     SELECT 1");
            query.AppendLine("ELSE IF (SELECT USED FROM POS WHERE POS_ID = '" + posId?.Replace("'", "''") + "') = 1");
            query.AppendLine("     SELECT 2");
            query.AppendLine("ELSE");
            query.AppendLine("     SELECT 0");
            return clsDBProcess.DBSelect(query.ToString());
        }

        public bool IsPOSExists(string posId)
        {
            // A blank id returns false without querying.
            if (string.IsNullOrWhiteSpace(posId))
            {
                return false;
            }

            StringBuilder query = new StringBuilder();
            query.AppendLine("IF EXISTS (SELECT * FROM POS WHERE POS_ID = '" + posId.Replace("'", "''") + "')");
            query.AppendLine("     SELECT 1");
            query.AppendLine("ELSE");
            query.AppendLine("     SELECT 0");
            return clsDBProcess.DBSelect(query.ToString()) == "1";
        }

        /// <summary>
        /// Both updates run in one batch. If no POS_LICENSE row exists, the first update changes
        /// nothing while POS is still marked Used = 1.
        /// </summary>
        internal void ActivatePOS(string posId, string deviceId, DateTimeOffset registerDateTime)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("UPDATE POS_LICENSE SET ");
            query.AppendLine("DEVICE_NUMBER = '" + deviceId?.Replace("'", "''") + "' ");
            query.AppendLine("WHERE POS_ID = '" + posId?.Replace("'", "''") + "'");

            query.AppendLine("UPDATE POS SET ");
            query.AppendLine("Used = 1 ");
            query.AppendLine("WHERE POS_ID = '" + posId?.Replace("'", "''") + "'");

            clsDBProcess.DBExec(query.ToString(), true, false);
        }

        /// <summary>
        /// Deletes every setting for the POS, then inserts one row per pair in the same batch, so
        /// the stored set becomes exactly settingsData. A null dictionary just clears the settings.
        /// For example, {"a":"x","b":" "} stores (a,'x') and (b,NULL).
        /// </summary>
        internal void SavePOSSettings(string posId, Dictionary<string, string> settingsData)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("DELETE FROM EnterprisePOSSettings WHERE POS_ID = '" + posId?.Replace("'", "''") + "'");
            if (settingsData != null)
            {
                foreach (var keyValuePair in settingsData)
                {
                    query.AppendLine($"INSERT INTO EnterprisePOSSettings (POS_ID, Settings_Key, SettingsValue)");
                    query.AppendLine($"VALUES ('" + posId?.Replace("'", "''") + "', '" + keyValuePair.Key.Replace("'", "''") + "', " + (string.IsNullOrWhiteSpace(keyValuePair.Value) ? $"NULL" : $"'" + keyValuePair.Value.ToSqlString() + "'") + ")");
                }
            }

            clsDBProcess.DBExec(query.ToString(), true, false);
        }

        internal Dictionary<string, string> GetDevicePOSSetting(string posId)
        {
            var query = $"SELECT * FROM EnterprisePOSSettings WHERE POS_ID = '" + posId?.Replace("'", "''") + "'";
            System.Data.DataTable dt = new System.Data.DataTable();
            clsDBProcess.DBSelect(query, dt);
            // A NULL SettingsValue arrives as DBNull, whose ToString gives empty text before
            // NullIfWhiteSpace. A duplicate Settings_Key makes ToDictionary throw an
            // ArgumentException.
            return dt.Rows.OfType<System.Data.DataRow>().ToDictionary(x => x["Settings_Key"].ToString(), x => x["SettingsValue"]?.ToString()?.NullIfWhiteSpace());
        }
    }
}
