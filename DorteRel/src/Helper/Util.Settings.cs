using System;
using System.Data;
using DorteRel.Repositories;
using Models;
using Models.Enum;
using NorsaBex.Helper;
using ZENMETOR.Util;

namespace DorteRel.Helper
{
    public static partial class Util
    {
        private static TaxInfoEx taxInfoCache;
        private static ModeTypeEnum currentMode;
        private static bool currentModeSet;

        #region Store

        public static string GetStoreName()
        {
            return OtherRepository.GetStoreName();
        }

        /// <summary>
        /// The store name in the second language (CF100 field 15).
        /// </summary>
        public static string GetStoreSecondName()
        {
            return clsConfig.codevals("CF100", 15);
        }

        /// <summary>
        /// The seller name registered for e-invoicing (SR113 field 2), empty when none is set.
        /// </summary>
        public static string GetEinvoiceStoreName()
        {
            return clsConfig.codevals("SR113", 2);
        }

        public static string GetStorePhone(bool withDialCode = false)
        {
            string phone = OtherRepository.GetStorePhone();
            return withDialCode ? GetStoreDialCode() + phone : phone;
        }

        public static string GetStoreDialCode()
        {
            return OtherRepository.GetStoreDialCode();
        }

        public static Store GetResturantInfo()
        {
            return OtherRepository.GetStoreInfo();
        }

        /// <summary>
        /// The name of a BAS_D row given as BASH_CODE + BASD_CODE, e.g. a payment type "PA101".
        /// </summary>
        public static string GetBasdName(string code)
        {
            return clsConfig.codevals(code, "NAME");
        }

        /// <summary>
        /// The readable name of a payment type code (its BAS_D row's name).
        /// </summary>
        public static string PayTypeToStringType(string payType)
        {
            return GetBasdName(payType);
        }

        #endregion

        #region Currency

        /// <summary>
        /// The currency symbol printed with amounts (CN100 field 2).
        /// </summary>
        public static string GetCurrencySymbol()
        {
            return clsConfig.codevals("CN100", 2);
        }

        /// <summary>
        /// The symbol of the second currency (CN100 field 3).
        /// </summary>
        public static string GetSecondaryCurrencySymbol()
        {
            return clsConfig.codevals("CN100", 3);
        }

        /// <summary>
        /// One row: Item1 the store's currency, Item2 its second currency.
        /// </summary>
        public static DataTable GetDefaultCurrency()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Item1");
            table.Columns.Add("Item2");
            table.Rows.Add(GetCurrencySymbol(), GetSecondaryCurrencySymbol());
            return table;
        }

        /// <summary>
        /// The number format of a currency (its FC row in BAS_D, FILED2, as OrdCommon reads it
        /// for foreign amounts), given as its code, e.g. "FC101". The store's own currency (FC100),
        /// no code, or a row without a format give the price format of FM110.
        /// </summary>
        public static string GetCurrencyFormat(string currencyCode)
        {
            string format = null;
            if (!string.IsNullOrWhiteSpace(currencyCode) && currencyCode != "FC100")
            {
                format = clsDBProcess.DBSelect("SELECT FILED2 FROM BAS_D WHERE BASH_CODE='FC' AND BASH_CODE+CONVERT(varchar,BASD_CODE)='" + currencyCode.Replace("'", "''") + "'", true);
            }
            if (string.IsNullOrWhiteSpace(format))
            {
                format = string.Empty;
                clsConfig.getformat("110", ref format);
            }
            return format;
        }

        /// <summary>
        /// How many decimals GetCurrencyFormat shows: the digit places after its point, e.g. 3
        /// for "#,##0.000", 0 when it has no point.
        /// </summary>
        public static int GetCurrencyDigits(string currencyCode)
        {
            string format = GetCurrencyFormat(currencyCode) ?? "";
            int point = format.IndexOf('.');
            if (point < 0)
                return 0;
            int digits = 0;
            for (int i = point + 1; i < format.Length && (format[i] == '0' || format[i] == '#'); i++)
                digits++;
            return digits;
        }

        #endregion

        #region Taxes

        /// <summary>
        /// The tax settings (CF177 charge taxes, CF178 options) with every tax item and group.
        /// With useCache (or useCachedVersion) the last one read is handed back until
        /// ClearTaxCache.
        /// </summary>
        public static TaxInfoEx GetTaxInfo(bool useCache = false, bool useCachedVersion = false)
        {
            TaxInfoEx cached = taxInfoCache;
            if ((useCache || useCachedVersion) && cached != null)
            {
                return cached;
            }

            var taxItems = new System.Collections.Generic.List<TaxItem>(TaxesRepository.GetTaxItems());
            var taxGroups = new System.Collections.Generic.List<TaxGroup>(TaxesRepository.GetTaxGroups());
            var taxCodes = TaxesRepository.GetTaxesAndTaxGroups(taxGroups, taxItems);

            TaxCode ChargeTax(int idField)
            {
                int id = clsUtil.str2int32(clsConfig.codevals("CF177", idField));
                string type = clsConfig.codevals("CF177", idField + 1);
                TaxRecordEnum recordType = string.IsNullOrWhiteSpace(type) ? TaxRecordEnum.TaxItem : (TaxRecordEnum)clsUtil.str2int32(type);
                return taxCodes.Find(x => x.Id == id && x.TaxRecordType == recordType) ?? taxCodes.Find(x => x.Id == -1) ?? new TaxCode(-1);
            }

            bool Option(int field) => clsConfig.codevals("CF178", field) == "1";

            cached = new TaxInfoEx(taxCodes, taxItems, taxGroups, ChargeTax(1), ChargeTax(3), ChargeTax(5),
                Option(1), Option(2), Option(3), Option(4), Option(5), clsConfig.codevals("CF178", 6), Option(7), Option(8),
                Option(9), Option(10), Option(11), Option(12), Option(13));
            taxInfoCache = cached;
            return cached;
        }

        public static void ClearTaxCache()
        {
            taxInfoCache = null;
        }

        #endregion

        #region Switches

        /// <summary>
        /// E-invoicing is on when the licence allows it and SR109 field 1 is "1".
        /// </summary>
        public static bool IsKSAEInvoiceEnabled()
        {
            return ActiviationHelper.GetInfo(true)?.KeyCapabilities?.CanEInvoicing == true && clsConfig.codevals("SR109", 1) == "1";
        }

        /// <summary>
        /// phase2 is true when the e-invoicing client is onboarded (its subscription is active),
        /// so invoices are signed and their QR comes from the stored invoice.
        /// </summary>
        public static bool IsKSAEInvoiceEnabled(out bool phase2)
        {
            bool enabled = IsKSAEInvoiceEnabled();
            phase2 = enabled && Initializer.KSAEInvoice?.SubscriptionStatus == EInvoice.Models.KSAModels.SubscriptionStatus.Valid;
            return enabled;
        }

        /// <summary>
        /// On once the Egypt client was activated (SR115 field 20 is "1").
        /// </summary>
        public static bool IsEGYPTInvoiceEnabled()
        {
            return clsConfig.codevals("SR115", 20) == "1";
        }

        /// <summary>
        /// On when the MRA client exists and this POS has its MRA configuration row.
        /// </summary>
        public static bool IsMRAInvoiceEnabled()
        {
            return Initializer.MRAInvoice != null
                && clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM POS_MRA_EINVOICE_CONFIG WHERE POS_ID = '" + clsUtil.getposid().Replace("'", "''") + "'")) > 0;
        }

        /// <summary>
        /// The fiscal device (SDC) is used when SD100 field 4 is "1".
        /// </summary>
        public static bool IsSDCEnabled()
        {
            return clsConfig.codevals("SD100", 4) == "1";
        }

        /// <summary>
        /// The SDC tool is also started with the POS when SD100 field 5 is "1".
        /// </summary>
        public static bool IsSDCEnabledAndStartup()
        {
            return IsSDCEnabled() && clsConfig.codevals("SD100", 5) == "1";
        }

        /// <summary>
        /// WhatsApp may be used while the licence has it and it has not expired; hasLicence tells
        /// whether the licence has it at all.
        /// </summary>
        public static bool CanUseWhatsApp(out bool hasLicence)
        {
            var capabilities = ActiviationHelper.GetInfo(true)?.KeyCapabilities;
            hasLicence = capabilities?.CanUseWhatsApp == true;
            return hasLicence && DateTime.Now <= capabilities.CanUSeWhatsAppExpiry;
        }

        /// <summary>
        /// The order platforms (Deliverect, Welnetec) may be used while the licence has them.
        /// </summary>
        public static bool CanUseOrderPlatform(out bool hasLicence)
        {
            var capabilities = ActiviationHelper.GetInfo(true)?.KeyCapabilities;
            hasLicence = capabilities?.CanUseDeliverect == true;
            return hasLicence && DateTime.Now <= capabilities.CanUseDeliverectExpiry;
        }

        /// <summary>
        /// Cloud backup may be used while the licence has it.
        /// </summary>
        public static bool CanUseCloudBackup(out bool hasLicence)
        {
            var capabilities = ActiviationHelper.GetInfo(true)?.KeyCapabilities;
            hasLicence = capabilities?.CanUseAutoBackup == true;
            return hasLicence && DateTime.Now <= capabilities.CanUseAutoBackupExpiry;
        }

        /// <summary>
        /// The screen mode the POS runs in, as set by the host program. Until one is set, the mode
        /// saved by SetCurrentMode(mode, true) is read back from POSGLOBAL.ini ([POS] MODE).
        /// </summary>
        public static ModeTypeEnum GetCurrentMode()
        {
            if (!currentModeSet)
            {
                currentModeSet = true;
                if (Enum.TryParse(clsUtil.readini("POS", "MODE"), out ModeTypeEnum saved))
                {
                    currentMode = saved;
                }
            }
            return currentMode;
        }

        public static void SetCurrentMode(ModeTypeEnum mode)
        {
            currentMode = mode;
            currentModeSet = true;
        }

        /// <summary>
        /// With save the mode is also kept for the next start (POSGLOBAL.ini [POS] MODE).
        /// </summary>
        public static void SetCurrentMode(ModeTypeEnum mode, bool save)
        {
            SetCurrentMode(mode);
            if (save)
            {
                clsUtil.writeini("POS", "MODE", mode.ToString());
            }
        }

        /// <summary>
        /// The program version as a number (int) or as text (string).
        /// </summary>
        public static T GetPOPsVersion<T>()
        {
            int version = clsUtil.getCurrentVersion();
            return (T)Convert.ChangeType(typeof(T) == typeof(string) ? (object)version.ToString() : version, typeof(T));
        }

        /// <summary>
        /// Writes the price precision to BAS_D FM/101 as the number-format screen reads it back:
        /// FILED3 the decimal places, FILED1 their format, FILED5 half rounding ("1"/"0"), FILED9
        /// the round-down step (0 = off); then the settings are read again. Throws when the write
        /// fails.
        /// </summary>
        public static void SetPOPsDecimalPlace(int decimals, bool halfRounding, int roundDownStep)
        {
            using (var cmd = new System.Data.SqlClient.SqlCommand("UPDATE BAS_D SET FILED3 = @decimals, FILED1 = @format, FILED5 = @half, FILED9 = @step WHERE BASH_CODE = 'FM' AND BASD_CODE = '101'"))
            {
                cmd.Parameters.AddWithValue("@decimals", decimals.ToString());
                cmd.Parameters.AddWithValue("@format", MakeDecimalFormat(decimals));
                cmd.Parameters.AddWithValue("@half", halfRounding ? "1" : "0");
                cmd.Parameters.AddWithValue("@step", roundDownStep.ToString());
                if (clsDBProcess.DBExec(cmd) != 0)
                {
                    throw new Exception("SetPOPsDecimalPlace failed");
                }
            }
            RefreshSettings();
        }

        /// <summary>
        /// The feature notes of the running version for the "what is new" screen. Nothing in the
        /// code base holds or serves them (the update server's Versions.xml lists only feature
        /// names per version, for the updater), so the list is empty.
        /// </summary>
        public static System.Threading.Tasks.Task<VersionFeatureInfo[]> GetCurrentVersionFeatures()
        {
            return System.Threading.Tasks.Task.FromResult(new VersionFeatureInfo[0]);
        }

        /// <summary>
        /// Reads the settings again from the database and drops the cached tax settings.
        /// </summary>
        public static void RefreshSettings()
        {
            clsConfig.init();
            ClearTaxCache();
        }

        #endregion
    }
}
