/*
 * Reads store and size settings from the BAS_D code table. Rows there are addressed by a
 * BASH_CODE/BASD_CODE pair and hold their values in numbered FILEDn columns. Some methods query
 * BAS_D directly, and others call clsConfig.codevals with a code key and an index. GetStoreInfo
 * builds the whole store profile in one query over several BAS_D rows, while the small getters
 * each return a single value. The phone and coordinate getters fall back or return null when the
 * SR102 value is blank.
 */
using System.Text;
using System.Data;
using Models;
using ZENMETOR.Util;
using Models.CSharp;

namespace DorteRel.Repositories
{
    public class OtherRepository : BaseRepository
    {
        /// <summary>
        /// Same quote doubling as the other repositories; null passes through unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Returns true unless the count of BAS_D rows with this NAME comes back as the string "0".
        /// The N prefix makes the literal Unicode, so non-Latin size names can match.
        /// </summary>
        public static bool IsSizeExists(string size)
		{
            return clsDBProcess.DBSelect("SELECT COUNT(BASH_CODE) FROM BAS_D WHERE NAME=N'" + EscapeSql(size) + "'", true) != "0";
        }

        /// <summary>
        /// Builds the code by appending BASD_CODE, converted to varchar, to BASH_CODE. For example,
        /// BASH_CODE 'AB' and BASD_CODE 12 give 'AB12'.
        /// </summary>
        public static string GetSizeCode(string sizeName)
        {
            return clsDBProcess.DBSelect("SELECT BASH_CODE+CONVERT(varchar,BASD_CODE) " +
                                                "FROM BAS_D " +
                                                "WHERE [NAME]=N'" + EscapeSql(sizeName) + "'"
                                                , true);
        }

        /// <summary>
        /// Enabled when either FILED3 or FILED4 of the SR/105 row equals 1. The CASE returns 1 or
        /// 0, and ToBool converts that scalar.
        /// </summary>
        public static bool IsStockRequestEnabled()
        {
            return clsDBProcess.DBSelect(@"SELECT CASE WHEN FILED3=1 OR FILED4=1 THEN 1 ELSE 0 END AS IsEnabled FROM BAS_D WHERE BASH_CODE='SR' and BASD_CODE='105'", true).ToBool();
        }

        public static string GetStoreDialCode()
        {
            return clsConfig.codevals("SR102", 2);
        }

        public static string GetStoreTRN()
        {
            return clsConfig.codevals("CF178", 6);
        }

        public static string GetStoreName()
        {
            return clsConfig.codevals("CF100", 1);
        }

        public static Store GetStoreInfo()
        {
            StringBuilder sb = new StringBuilder();
            // Row IND 1 cross joins the CF/100 store row with CN/100 (currency symbols and
            // country) and CF/133 (branch id). Each side is a single row, so this gives one row
            // with four extra columns appended.
            sb.AppendLine("           SELECT 1 AS IND,"
                                       + "B.*,BD.FILED2 Symbol, BD.FILED3 SymbolSec, BD.FILED19 Country, BR.FILED2 BranchID FROM BAS_D B");
            sb.AppendLine("CROSS JOIN BAS_D BD");
            sb.AppendLine("CROSS JOIN BAS_D BR");
            sb.AppendLine("WHERE B.BASH_CODE = 'CF' AND B.BASD_CODE = '100' AND BD.BASH_CODE='CN' AND BD.BASD_CODE='100' AND BR.BASH_CODE='CF' AND BR.BASD_CODE='133'");
            sb.AppendLine("           UNION");
            // Rows IND 2 (SR/102) and IND 3 (CF/178) select every BAS_D column and pad with four
            // NULLs. This matches the Symbol, SymbolSec, Country and BranchID columns of row 1,
            // which UNION requires.
            sb.AppendLine("           SELECT 2 AS IND,*, NULL, NULL, NULL, NULL FROM BAS_D WHERE BASH_CODE = 'SR' AND BASD_CODE = '102'");
            sb.AppendLine("UNION ");
            sb.AppendLine("SELECT 3 AS IND,*, NULL, NULL, NULL, NULL FROM BAS_D WHERE BASD_CODE = 178 AND BASH_CODE = 'CF'");
            // ORDER BY IND fixes the row positions. The mapping below reads Rows[0], Rows[1] and
            // Rows[2] as IND 1, 2 and 3. That holds only if each branch returns exactly one row; a
            // missing row shifts later positions or makes the indexing throw.
            sb.AppendLine("ORDER BY IND");
            DataTable result = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), result, true, true);

            Store store = new Store();
            store.StoreName = result.Rows[0]["FILED1"].ToString();
            store.BusinessPhone = result.Rows[0]["FILED2"].ToString();
            store.OwnerName = result.Rows[0]["FILED3"].ToString();
            store.Address1 = result.Rows[0]["FILED4"].ToString();
            store.Postal = result.Rows[0]["FILED5"].ToString();
            store.Phone = result.Rows[0]["FILED6"].ToString();
            store.City = result.Rows[0]["FILED11"].ToString();
            store.State = result.Rows[0]["FILED12"].ToString();
            store.Country = result.Rows[0]["Country"].ToString();
            store.Email = result.Rows[0]["FILED14"].ToString();
            store.SecondLanguage = result.Rows[0]["FILED15"].ToString();
            store.SecondLanguage = result.Rows[0]["FILED15"].ToString();
            // Row 2 (SR/102) supplies the printable phone (FILED1), the country code (FILED2), the
            // longitude (FILED3) and the latitude (FILED4).
            store.PrintableBusinessPhone = result.Rows[1]["FILED1"].ToString();
            store.CountryCode = result.Rows[1]["FILED2"].ToString();
            store.BranchID = clsUtil.str2int32(result.Rows[0]["BranchID"]);
            store.Currency = result.Rows[0]["Symbol"].ToString();
            store.CurrencySecondary = result.Rows[0]["SymbolSec"].ToString();
            store.Longitude = clsUtil.str2float(result.Rows[1]["FILED3"]);
            store.Latitude = clsUtil.str2float(result.Rows[1]["FILED4"]);
            // The TRN is FILED6 of row 3 (CF/178).
            store.TRN = result.Rows[2]["FILED6"].ToString();
            return store;
		}

        public static string GetStoreCurrency()
        {
            return clsConfig.codevals("CN100", 2);
        }

        public static string GetStoreCountry()
        {
            return clsConfig.codevals("CN100", 19);
		}

        /// <summary>
        /// Prefers the SR102 value at index 1 and falls back to CF100 index 2 when that value is
        /// null, empty or whitespace.
        /// </summary>
        public static string GetStorePhone()
        {
            string result = clsConfig.codevals("SR102", 1);
            if (!string.IsNullOrWhiteSpace(result))
            {
                return result;   
			}
            return clsConfig.codevals("CF100", 2);
        }

        /// <summary>
        /// Returns null when the SR102 value at index 4 is blank; otherwise it parses that value
        /// with str2float, calling codevals a second time.
        /// </summary>
        public static double? GetStoreLatitude()
        {
            if (string.IsNullOrWhiteSpace(clsConfig.codevals("SR102", 4)))
			{
                return null;
			}
            return clsUtil.str2float(clsConfig.codevals("SR102", 4));
		}

        /// <summary>
        /// Same pattern as the latitude getter, using SR102 index 3.
        /// </summary>
        public static double? GetStoreLongitude()
        {
            if (string.IsNullOrWhiteSpace(clsConfig.codevals("SR102", 3)))
			{
                return null;
			}
            return clsUtil.str2float(clsConfig.codevals("SR102", 3));
		}
    }
}
