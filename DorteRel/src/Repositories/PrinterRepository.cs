/*
 * Lists and edits the printer units configured for one POS terminal in POSUNIT. GetPrintersList
 * combines four branches with UNION ALL. Three branches cover the fixed unit types R00, B00 and
 * E00, each labelled with a caption from LANGUAGE. The fourth branch returns one row per visible
 * PT entry in BAS_D, joined to any unit assigned to it on this POS. SetPrinter and GetPrinter
 * address a single unit by POS_ID and UNITTYPE.
 */
using System.Text;
using System.Data;
using ZENMETOR.Util;

namespace DorteRel.Repositories
{
    public class PrinterRepository
    {
        /// <summary>
        /// Doubles single quotes for use inside SQL literals; null stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// The caption column is taken from the LOCALE/LANG ini setting and defaults to ENG when
        /// blank. The value is used as a column name, so it must name an existing LANGUAGE column.
        /// </summary>
        public static DataTable GetPrintersList(string posId)
        {
            StringBuilder sb = new StringBuilder();
            string lang = clsUtil.readini("LOCALE", "LANG");
            if (string.IsNullOrWhiteSpace(lang))
                lang = "ENG";
            posId = EscapeSql(posId);
            // Each fixed-type branch returns a row only when this POS has a unit of that type; its
            // ONAME is the LANGUAGE text stored under the given id.
            sb.AppendLine($"SELECT (SELECT {lang} FROM LANGUAGE WHERE ID = '1443') AS ONAME");
            sb.AppendLine("     , NAME");
            sb.AppendLine("     , UNITTYPE");
            sb.AppendLine("     , POSMODEL");
            sb.AppendLine("     , PORT");
            sb.AppendLine("     , PORTPROPERTY");
            sb.AppendLine("     , BAS_PT");
            // BASPTCODE is left empty for fixed types and filled only in the PT branch, so it is
            // non-empty only on PT rows.
            sb.AppendLine("     , '' AS BASPTCODE  ");
            sb.AppendLine("     , STR3  ");
            sb.AppendLine("     , DotMatrix  ");
            sb.AppendLine("  FROM POSUNIT");
            sb.AppendLine($" WHERE POS_ID = '{posId}'");
            sb.AppendLine("   AND UNITTYPE = 'R00'");
            sb.AppendLine("UNION ALL");
            sb.AppendLine($"SELECT (SELECT {lang} FROM LANGUAGE WHERE ID = '1444') AS ONAME");
            sb.AppendLine("     , NAME");
            sb.AppendLine("     , UNITTYPE");
            sb.AppendLine("     , POSMODEL");
            sb.AppendLine("     , PORT");
            sb.AppendLine("     , PORTPROPERTY");
            sb.AppendLine("     , BAS_PT");
            sb.AppendLine("     , '' AS BASPTCODE  ");
            sb.AppendLine("     , STR3  ");
            sb.AppendLine("     , DotMatrix  ");
            sb.AppendLine("  FROM POSUNIT");
            sb.AppendLine($" WHERE POS_ID = '{posId}'");
            sb.AppendLine("   AND UNITTYPE = 'B00'");
            sb.AppendLine("UNION ALL");
            // Lists every BAS_D PT entry with HIDE '0', even when no unit is assigned; in that
            // case the left join leaves the P columns NULL. Column names come from the first
            // branch, so A.NAME lands in ONAME. The CASE lands in NAME and falls back to the BAS_D
            // name when the unit name is null or empty.
            sb.AppendLine("SELECT A.NAME");
            sb.AppendLine("     , CASE WHEN P.NAME IS NULL OR P.NAME = '' THEN A.NAME ELSE P.NAME END");
            sb.AppendLine("     , P.UNITTYPE");
            sb.AppendLine("     , P.POSMODEL");
            sb.AppendLine("     , P.PORT");
            sb.AppendLine("     , P.PORTPROPERTY");
            sb.AppendLine("     , P.BAS_PT");
            sb.AppendLine("     , A.BASH_CODE + CONVERT(VARCHAR, A.BASD_CODE) AS BASPTCODE  ");
            sb.AppendLine("     , STR3  ");
            sb.AppendLine("     , DotMatrix  ");
            sb.AppendLine("  FROM BAS_D A");
            sb.AppendLine("  LEFT OUTER JOIN POSUNIT P");
            // The key is BASH_CODE followed by BASD_CODE as CHAR(3). For example, PT and 5 give
            // 'PT5' plus two padding spaces. The match against BAS_P relies on SQL Server equality
            // ignoring trailing spaces.
            sb.AppendLine("    ON (BASH_CODE + CONVERT(CHAR(3), BASD_CODE)) = P.BAS_PT");
            sb.AppendLine($"   AND P.POS_ID = '{posId}'");
            sb.AppendLine("WHERE A.BASH_CODE = 'PT'");
            sb.AppendLine("  AND A.HIDE = '0'");
            sb.AppendLine("UNION ALL");
            sb.AppendLine($"SELECT (SELECT {lang} FROM LANGUAGE WHERE ID = '7754') AS ONAME");
            sb.AppendLine("     , NAME");
            sb.AppendLine("     , UNITTYPE");
            sb.AppendLine("     , POSMODEL");
            sb.AppendLine("     , PORT");
            sb.AppendLine("     , PORTPROPERTY");
            sb.AppendLine("     , BAS_PT");
            sb.AppendLine("     , '' AS BASPTCODE  ");
            sb.AppendLine("     , STR3  ");
            sb.AppendLine("     , DotMatrix  ");
            sb.AppendLine("  FROM POSUNIT");
            sb.AppendLine($" WHERE POS_ID = '{posId}'");
            sb.AppendLine("   AND UNITTYPE = 'E00'");

            DataTable result = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), result, true, true);
            return result;
        }
        /// <summary>
        /// Overwrites PORT and NAME of the unit with this POS_ID and UNITTYPE. When no such row
        /// exists, nothing changes, because no row is inserted.
        /// </summary>
        public static void SetPrinter(string posID, string unitCode, string name, string port)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE POSUNIT SET PORT = '" + EscapeSql(port) + "', NAME = '" + EscapeSql(name) + "' WHERE POS_ID = '" + EscapeSql(posID) + "' AND UNITTYPE = '" + EscapeSql(unitCode) + "'");
            clsDBProcess.DBExec(sb.ToString(), true, false);
        }
        /// <summary>
        /// Returns every POSUNIT column for the unit whose UNITTYPE equals basdCode on this POS. An
        /// unmatched pair gives an empty table, not null.
        /// </summary>
        public static DataTable GetPrinter(string posID, string basdCode)
        {
            DataTable result = new DataTable();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM POSUNIT WHERE POS_ID = '" + EscapeSql(posID) + "' AND UNITTYPE = '" + EscapeSql(basdCode) + "'");
            clsDBProcess.DBSelect(sb.ToString(), result, true, true);
            return result;
        }
    }
}
