/*
 * Translates receipt words and LANGUAGE ids between the POS's primary and second languages. Its
 * SQL runs against LANGUAGE and LANGUAGE_USER_DEFINED, using the language code read from the POS
 * row as the column name. Every lookup prefers the user-defined text when it is not NULL and
 * otherwise takes the base LANGUAGE text. Second-language lookups fall back to the primary
 * language, and word lookups fall back to the word passed in. The language properties run a new
 * query on every read, so one method call can query the POS row several times.
 */
using System;
using System.Text;

namespace DorteRel.Helper
{
    public class PrintTranslation
    {
        /// <summary>
        /// LANGUAGE ids of the tax summary captions, the same ids the primary-language header of
        /// that summary prints.
        /// </summary>
        public enum TranslateId
        {
            Tax = 7941,
            Code = 1374,
            TaxableAmount = 7573,
            TaxValue = 5256,
            TotalValue = 1585
        }

        /// <summary>
        /// Reads the LANGUAGE column of the POS row whose POS_ID comes from getposid; the value is
        /// later pasted into SQL as a column name of both language tables.
        /// </summary>
        public static string CurrentPOSLanguage
        {
            get
            {
                return ZENMETOR.Util.clsDBProcess.DBSelect(string.Format("SELECT LANGUAGE FROM POS where POS_ID='{0}'",
                    ZENMETOR.Util.clsUtil.getposid()), true);
            }
        }

        public static string Current2ndPOSLanguage
        {
            get
            {
                return ZENMETOR.Util.clsDBProcess.DBSelect(string.Format("SELECT SECOUNDLANGUAGE FROM POS where POS_ID='{0}'",
                    ZENMETOR.Util.clsUtil.getposid()), true);
            }
        }

        /// <summary>
        /// Each read costs three selects: two of Current2ndPOSLanguage and one of
        /// CurrentPOSLanguage. It is true only when the second language is non-empty and differs
        /// from the primary one.
        /// </summary>
        public static bool CanPrintInSecondLanguage
        {
            get
            {
                if (Current2ndPOSLanguage != "" && Current2ndPOSLanguage != CurrentPOSLanguage)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Matches the word against the user-defined or base primary text and returns that row's
        /// user-defined text, or the base text when the user-defined one is NULL. If a row has base
        /// "Tax" and user-defined "VAT", passing "Tax" returns "VAT". When the select yields an
        /// empty string, the word comes back unchanged.
        /// </summary>
        public static string GetWordByPrimaryLanguage(string word)
        {
            StringBuilder txt = new StringBuilder();
            txt.AppendLine("SELECT CASE WHEN LUD." + CurrentPOSLanguage + " IS NULL THEN L." + CurrentPOSLanguage + " ELSE LUD." + CurrentPOSLanguage + " END FROM LANGUAGE L");
            txt.AppendLine("LEFT JOIN LANGUAGE_USER_DEFINED LUD ON LUD.ID = L.ID");
            // Single quotes are doubled so the word stays inside its N'' literal, and the N prefix
            // keeps non-Latin text intact.
            txt.AppendLine("WHERE LUD." + CurrentPOSLanguage + " = N'" + word.Replace("'", "''") + "' OR L." + CurrentPOSLanguage + " = N'" + word.Replace("'", "''") + "'");
            string result = ZENMETOR.Util.clsDBProcess.DBSelect(txt.ToString(), true);

            if (result != "")
            {
                return result;
            }
            return word;
        }

        /// <summary>
        /// Unlike the word overload, there is no fallback, so whatever the select yields, empty or
        /// not, is returned.
        /// </summary>
        public static string GetWordByPrimaryLanguage(int langID)
        {
            StringBuilder txt = new StringBuilder();
            txt.AppendLine("SELECT CASE WHEN LUD." + CurrentPOSLanguage + " IS NULL THEN L." + CurrentPOSLanguage + " ELSE LUD." + CurrentPOSLanguage + " END FROM LANGUAGE L");
            txt.AppendLine("LEFT JOIN LANGUAGE_USER_DEFINED LUD ON LUD.ID = L.ID");
            txt.AppendLine("WHERE L.ID = '" + langID + "'");
            return ZENMETOR.Util.clsDBProcess.DBSelect(txt.ToString(), true);
        }

        public static string GetWordBySecondaryLanguage(int langID)
        {
            // Returns an empty string when there is no distinct second language, so callers can
            // skip the second line.
            if (!CanPrintInSecondLanguage)
            {
                return "";
            }
            StringBuilder txt = new StringBuilder();
            txt.AppendLine("SELECT CASE WHEN LUD." + Current2ndPOSLanguage + " IS NULL THEN L." + Current2ndPOSLanguage + " ELSE LUD." + Current2ndPOSLanguage + " END FROM LANGUAGE L");
            txt.AppendLine("LEFT JOIN LANGUAGE_USER_DEFINED LUD ON LUD.ID = L.ID");
            txt.AppendLine("WHERE L.ID = '" + langID + "'");
            string result = ZENMETOR.Util.clsDBProcess.DBSelect(txt.ToString(), true);
            // An empty second-language result falls back to the primary text for the same id.
            if (result != "")
            {
                return result;
            }
            return GetWordByPrimaryLanguage(langID);
        }

        /// <summary>
        /// Only checks that a second language is set, not that it differs from the primary one, so
        /// words still go through these queries when both languages are equal.
        /// </summary>
        public static string GetWordBySecondaryLanguage(string word)
        {
            if (!string.IsNullOrEmpty(Current2ndPOSLanguage))
            {
                StringBuilder txt = new StringBuilder();
                // Template slots: {0} is the select list, {1} the second-language column, {2} the
                // primary column and {3} the escaped word. The same template is formatted three
                // times with different {0} and filters.
                txt.AppendLine("SELECT {0} FROM LANGUAGE L");
                txt.AppendLine("LEFT JOIN LANGUAGE_USER_DEFINED LUD ON LUD.ID = L.ID");
                txt.AppendLine("WHERE (LUD.{1} = N'{3}' OR LUD.{2} = N'{3}') AND L.PrintRcp = 1");

                // A COUNT(*) pass checks for matches on user-defined text in either language among
                // rows with PrintRcp = 1. Only when it finds one does the second pass return the
                // user-defined-or-base second-language text.
                if (ZENMETOR.Util.clsUtil.str2int32(ZENMETOR.Util.clsDBProcess.DBSelect(string.Format(txt.ToString(),
                    new object[] { "COUNT(*)", Current2ndPOSLanguage, CurrentPOSLanguage, word.Replace("'", "''") }), true)) > 0)
                {
                    return ZENMETOR.Util.clsDBProcess.DBSelect(string.Format(txt.ToString(),
                    new object[] { "CASE WHEN LUD." + Current2ndPOSLanguage + " IS NULL THEN L." + Current2ndPOSLanguage + " ELSE LUD." + Current2ndPOSLanguage + " END",
                    Current2ndPOSLanguage, CurrentPOSLanguage, word.Replace("'", "''") }), true);
                }
                // The two Replace calls turn the filter into "(L.{2} = N'{3}')", which matches on
                // base primary text only with no PrintRcp limit, and it returns only the base
                // second-language text. They must match the template text exactly, or the rewrite
                // silently does nothing.
                string result = ZENMETOR.Util.clsDBProcess.DBSelect(string.Format(txt.ToString().Replace(" AND L.PrintRcp = 1", "").Replace("LUD.{1} = N'{3}' OR LUD.{2}", "L.{2}"),
                    new object[] { "L." + Current2ndPOSLanguage, Current2ndPOSLanguage, CurrentPOSLanguage, word.Replace("'", "''") }), true);
                if (result == string.Empty)
                {
                    return word;
                }
                return result;
            }
            return GetWordByPrimaryLanguage(word);
        }

        #region OLD CODE

        /// <summary>
        /// Each print target maps to its own config code and is true only when field 15 of that
        /// entry equals "1". Targets not listed return false.
        /// </summary>
        public static bool CanPrintSecondaryName(Models.Enum.PrintTo type)
        {
            switch (type)
            {
                case Models.Enum.PrintTo.BillA4:
                    return ZENMETOR.Util.clsConfig.codevals("CF120", 15) == "1";
                case Models.Enum.PrintTo.BillThermal:
                    return ZENMETOR.Util.clsConfig.codevals("CF121", 15) == "1";
                case Models.Enum.PrintTo.Customer:
                    return ZENMETOR.Util.clsConfig.codevals("CF122", 15) == "1";
                default:
                    return false;
            }
        }

        #endregion
    }

}
