using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using Models.CSharp;
using Models.Enum;

namespace ZENMETOR.Util
{
    /// <summary>
    /// The suite's settings: the BAS_D code table (BASH_CODE + BASD_CODE rows with FILED1..FILED20),
    /// the messages of the LANGUAGE table (one column per language, overridden by
    /// LANGUAGE_USER_DEFINED) and this POS's units of POSUNIT. init loads the tables once.
    /// </summary>
    public static partial class clsConfig
    {
        public const string C110 = "110";

        public enum formattype { Price }

        public enum ThreeLetterISORegionName { UAE }

        public enum CF111Enum { AUTORESET_TIME = 1 }

        /// <summary>The kind of program (POSGLOBAL/installer setting); the suite's own is Restaurant.</summary>
        public enum AppType
        {
            Restaurant, Retail, POS, PC, ETC, TXP, MALL, Mart, Mobile, KIOSK, POINT, QSALE, RestaurantQServe, SALON, SMALL, HPRetail,
            RESTAURANT = Restaurant, RETAIL = Retail, retail = Retail,
        }

        public static AppType appType = AppType.Restaurant;
        public static string ApplicationProductVersion = "";
        public static bool UsedNTep = false;
        public static int ProductType;

        /// <summary>The screen language (a LANGUAGE column such as ENG or ARA) and the receipt language.</summary>
        public static string CFLang = "ENG";
        public static string CFPRTLang = "ENG";

        private static DataTable basData = new DataTable();
        private static Dictionary<string, DataRow> messages = new Dictionary<string, DataRow>();
        private static string cashboxcode = "";

        #region init
        /// <summary>Loads BAS_D and the messages in the languages of POSGLOBAL.ini [LOCALE].</summary>
        public static void init()
        {
            DataTable dt = new DataTable();
            if (clsDBProcess.DBSelect("SELECT * FROM BAS_D", dt) == 0)
                basData = dt;
            initLang(clsUtil.readini("LOCALE", "LANG"), clsUtil.readini("LOCALE", "PRT_LANG"));
        }

        /// <summary>Sets the screen and receipt languages and loads the messages.</summary>
        public static void initLang(string lang, string prtLang)
        {
            if (!string.IsNullOrWhiteSpace(lang))
                CFLang = lang.ToUpper();
            if (!string.IsNullOrWhiteSpace(prtLang))
                CFPRTLang = prtLang.ToUpper();
            DataTable dt = new DataTable();
            if (clsDBProcess.DBSelect("SELECT * FROM LANGUAGE", dt) != 0)
                return;
            DataTable user = new DataTable();
            clsDBProcess.DBSelect("SELECT * FROM LANGUAGE_USER_DEFINED", user);
            Dictionary<string, DataRow> users = user.Rows.Cast<DataRow>().ToDictionary(r => Convert.ToString(r["ID"]), r => r);
            foreach (DataRow row in dt.Rows)
            {
                if (users.TryGetValue(Convert.ToString(row["ID"]), out DataRow u))
                {
                    foreach (DataColumn c in user.Columns)
                        if (c.ColumnName != "ID" && dt.Columns.Contains(c.ColumnName) && !string.IsNullOrEmpty(Convert.ToString(u[c])))
                            row[c.ColumnName] = u[c];
                }
            }
            messages = dt.Rows.Cast<DataRow>().GroupBy(r => Convert.ToString(r["ID"])).ToDictionary(g => g.Key, g => g.First());
        }
        #endregion

        #region messages
        private static string Message(string id, string lang)
        {
            if (id != null && messages.TryGetValue(id, out DataRow row) && row.Table.Columns.Contains(lang))
                return Convert.ToString(row[lang]);
            return "";
        }

        /// <summary>Message id in the screen language ("" when it is unknown).</summary>
        public static string getmsg(string id)
        {
            return Message(id, CFLang);
        }

        public static string getmsg(int id)
        {
            return getmsg(id.ToString());
        }

        /// <summary>The message named by the [Language] id of an enum member.</summary>
        public static string getmsg(Enum value)
        {
            return getmsg(value.GetType().GetField(value.ToString())?.GetCustomAttribute<LanguageAttribute>()?.LanguageID);
        }

        /// <summary>Message id in the receipt language.</summary>
        public static string getprintmsg(string id)
        {
            return Message(id, CFPRTLang);
        }

        /// <summary>Message id in the screen language, read from the database now.</summary>
        public static string getDBmsg(string id)
        {
            if (!IsColumnName(CFLang))
                return "";
            return clsDBProcess.DBSelectParam("SELECT ISNULL(NULLIF(U.[" + CFLang + "], ''), L.[" + CFLang + "]) FROM LANGUAGE L LEFT JOIN LANGUAGE_USER_DEFINED U ON U.ID = L.ID WHERE L.ID = @id", "@id", id);
        }

        private static bool IsColumnName(string name)
        {
            return !string.IsNullOrEmpty(name) && name.All(c => char.IsLetterOrDigit(c) || c == '_');
        }

        public static string GetPRTLang()
        {
            return CFPRTLang;
        }

        /// <summary>The logged-in employee's language.</summary>
        public static string GeteEmployeeLang()
        {
            return clsDBProcess.DBSelectParam("SELECT LANGUAGE FROM EMPLOYEE WHERE EMPLOYEE_CODE = @emp", "@emp", clsUtil.getempno());
        }

        /// <summary>The logged-in employee's menu language, or null when none is set.</summary>
        public static int? GeteEmployeeMenuLang()
        {
            string lang = clsDBProcess.DBSelectParam("SELECT MENU_LANG FROM EMPLOYEE WHERE EMPLOYEE_CODE = @emp", "@emp", clsUtil.getempno());
            return int.TryParse(lang, out int value) ? value : (int?)null;
        }

        /// <summary>This POS's language.</summary>
        public static string GetPOSLang()
        {
            return clsDBProcess.DBSelectParam("SELECT LANGUAGE FROM POS WHERE POS_ID = @pos", "@pos", clsUtil.getposid());
        }
        #endregion

        #region BAS_D
        /// <summary>The loaded BAS_D table.</summary>
        public static DataTable GetBasDataTable()
        {
            return basData;
        }

        private static DataRow BasRow(string hcode, string dcode)
        {
            if (!basData.Columns.Contains("BASH_CODE"))
                return null;
            return basData.Rows.Cast<DataRow>().FirstOrDefault(r =>
                Convert.ToString(r["BASH_CODE"]).Trim() == hcode && Convert.ToString(r["BASD_CODE"]).Trim() == dcode);
        }

        private static DataRow BasRow(string code)
        {
            code = (code ?? "").Trim();
            return code.Length < 2 ? null : BasRow(code.Substring(0, 2), code.Substring(2));
        }

        private static string Column(DataRow row, string column)
        {
            return row != null && row.Table.Columns.Contains(column) ? Convert.ToString(row[column]) : "";
        }

        /// <summary>FILEDn of the BAS_D row code (BASH_CODE + BASD_CODE, e.g. "CF111"); "" when missing.</summary>
        public static string codevals(string code, int field)
        {
            return Column(BasRow(code), "FILED" + field);
        }

        public static string codevals(string hcode, string dcode, int field)
        {
            return Column(BasRow(hcode, dcode), "FILED" + field);
        }

        /// <summary>FILED1 of the BAS_D row code.</summary>
        public static string codevals(string code)
        {
            return codevals(code, 1);
        }

        /// <summary>A named column (e.g. NAME, HIDE) of the BAS_D row code.</summary>
        public static string codevals(string code, string column)
        {
            return Column(BasRow(code), column);
        }

        public static string codevals(string hcode, string dcode, string column)
        {
            return Column(BasRow(hcode, dcode), column);
        }

        /// <summary>The BAS_D rows of one BASH_CODE in BASD_CODE order; with onlyShown the hidden ones are left out.</summary>
        public static DataRow[] codevals(string hcode, bool onlyShown)
        {
            if (!basData.Columns.Contains("BASH_CODE"))
                return new DataRow[0];
            return basData.Rows.Cast<DataRow>()
                .Where(r => Convert.ToString(r["BASH_CODE"]).Trim() == hcode)
                .Where(r => !onlyShown || !basData.Columns.Contains("HIDE") || Convert.ToString(r["HIDE"]).Trim() != "1")
                .OrderBy(r => clsUtil.str2int32(r["BASD_CODE"]))
                .ToArray();
        }

        /// <summary>The BAS_D row hcode/dcode itself, null when missing; with onlyShown a hidden row counts as missing.</summary>
        public static DataRow codevals(string hcode, string dcode, bool onlyShown)
        {
            DataRow row = BasRow(hcode, dcode);
            if (row != null && onlyShown && row.Table.Columns.Contains("HIDE") && Convert.ToString(row["HIDE"]).Trim() == "1")
                return null;
            return row;
        }

        public static string codevalsCF(int dcode, int field)
        {
            return codevals("CF", dcode.ToString(), field);
        }

        /// <summary>The NAME of the BAS_D row code.</summary>
        public static string codeval(string code)
        {
            return codevals(code, "NAME");
        }

        /// <summary>The decimals of number format code (BAS_D FM + code, field 3; 2 when unset).</summary>
        public static int GetPrecision(string code)
        {
            string digits = codevals("FM", code, 3);
            int precision = clsUtil.str2int32(digits);
            return digits == "" || precision < 0 || precision > 15 ? 2 : precision;
        }

        /// <summary>
        /// The .NET number format of format code (e.g. "101" prices, "110" amounts): BAS_D FM + code
        /// FILED1 ("#,##0.00"), or one made from its decimals.
        /// </summary>
        public static void getformat(string code, ref string format)
        {
            format = codevals("FM", code, 1);
            if (format == "")
            {
                int precision = GetPrecision(code);
                format = precision == 0 ? "#,##0" : "#,##0." + new string('0', precision);
            }
        }

        /// <summary>The format, its size (FILED4), decimals (FILED3) and FILED2 of format code; 0 when it is set, -1 when not.</summary>
        public static int getformat(string code, ref string format, ref int size, ref int decpoint, ref string text)
        {
            if (BasRow("FM", code) == null)
                return -1;
            getformat(code, ref format);
            size = clsUtil.str2int32(codevals("FM", code, 4));
            decpoint = GetPrecision(code);
            text = codevals("FM", code, 2);
            return 0;
        }

        public static void getformat(formattype type, out string format)
        {
            format = "";
            getformat("101", ref format);
        }

        /// <summary>How halves round: away from zero when half rounding is set (BAS_D FM101 FILED5), else to even.</summary>
        public static MidpointRounding GetMidpointRounding()
        {
            return clsUtil.str2Bool(codevals("FM", "101", 5)) ? MidpointRounding.AwayFromZero : MidpointRounding.ToEven;
        }

        /// <summary>The value rounded to the decimals of format code.</summary>
        public static double clacformatapply(string code, double value)
        {
            return Math.Round(value, GetPrecision(code), GetMidpointRounding());
        }

        /// <summary>The value rounded to the price decimals.</summary>
        public static double clacformatapply_price(string code, double value)
        {
            return Math.Round(value, GetPrecision("101"), GetMidpointRounding());
        }

        /// <summary>The BAS_D UN code (e.g. "UN101") of a unit name.</summary>
        public static string getunitCodeByName(string name)
        {
            return clsDBProcess.DBSelectParam("SELECT TOP 1 BASH_CODE + CAST(BASD_CODE AS VARCHAR) FROM BAS_D WHERE BASH_CODE = 'UN' AND NAME = @name", "@name", name);
        }
        #endregion

        #region cash box
        public static string getcashboxcode()
        {
            return cashboxcode;
        }

        public static void setcashboxcode(string code)
        {
            cashboxcode = code ?? "";
        }
        #endregion
    }
}
