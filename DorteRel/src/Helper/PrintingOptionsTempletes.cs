/*
 * Overwrites print and number-format settings in BAS_D with fixed values.
 * ApplyKSAPrintingOptions_EInvocing delegates to ApplyOurPrefarableOptions, which runs the whole
 * script built by ApplyOurPrefarableOptions_Query in one DBExec call. Each UPDATE sets constant
 * '0'/'1' flags on chosen FILEDn columns of one CF row, or a shared decimal format on one FM row.
 * The query builder has no side effects, so the SQL can be produced and inspected without running
 * it. Statements are separated only by AppendLine line breaks, with no semicolons.
 */
using System;
using System.Text;

namespace DorteRel.Helper
{
    public static class PrintingOptionsTempletes
    {
        /// <summary>
        /// Applies exactly the same settings as ApplyOurPrefarableOptions.
        /// </summary>
        public static void ApplyKSAPrintingOptions_EInvocing()
        {
            ApplyOurPrefarableOptions();
        }

        public static void ApplyOurPrefarableOptions()
        {
            // The text is rebuilt on each call, so repeated calls always write the same constants.
            ZENMETOR.Util.clsDBProcess.DBExec(ApplyOurPrefarableOptions_Query(), true, false);
        }

        /// <summary>
        /// Every statement is an UPDATE keyed on BASH_CODE and BASD_CODE, so rows that do not exist
        /// are not created. Columns that are not listed keep their current values.
        /// </summary>
        public static string ApplyOurPrefarableOptions_Query()
        {
            StringBuilder queries = new StringBuilder();
            // CF 120: flags are set on ten columns, and FILED4, FILED17 and FILED19 are turned
            // off.
            queries.AppendLine("UPDATE BAS_D");
            queries.AppendLine("SET FILED1 = N'1'");//1
            queries.AppendLine(", FILED4 = N'0'");//2 or just show these 3 only if >0
            queries.AppendLine(", FILED5 = N'1'");//4
            queries.AppendLine(", FILED6 = N'1'");//5
            queries.AppendLine(", FILED8 = N'1'");//6
            queries.AppendLine(", FILED10 = N'1'");//7
            queries.AppendLine(", FILED13 = N'1'");//9
            queries.AppendLine(", FILED15 = N'1'");//10
            queries.AppendLine(", FILED17 = N'0'");//16
            queries.AppendLine(", FILED19 = N'0'");//17
            queries.AppendLine(" WHERE BASH_CODE = 'CF'");
            queries.AppendLine("   AND BASD_CODE = '120'");

            // CF 121: only six columns are touched, and FILED6 and FILED16 are set to '0'.
            queries.AppendLine("UPDATE BAS_D");
            queries.AppendLine("SET FILED1 = N'1'");//2
            queries.AppendLine(", FILED6 = N'0'");//toal 
            queries.AppendLine(", FILED10 = N'1'");//free if <= 0
            queries.AppendLine(", FILED13 = N'1'");//phone if <= 0
            queries.AppendLine(", FILED15 = N'1'");
            queries.AppendLine(", FILED16 = N'0'");//lang1 if = 0
            queries.AppendLine(" WHERE BASH_CODE = 'CF'");
            queries.AppendLine("   AND BASD_CODE = '121'");

            // CF 124: four columns are set, and FILED11 is the only one turned off.
            queries.AppendLine("UPDATE BAS_D");
            queries.AppendLine("SET FILED6 = N'1'");//2 * always yes ads * 
            queries.AppendLine(", FILED7 = N'1'");//3
            queries.AppendLine(", FILED11 = N'0'");//5
            queries.AppendLine(", FILED16 = N'1'");//9
            queries.AppendLine(" WHERE BASH_CODE = 'CF'");
            queries.AppendLine("   AND BASD_CODE = '124'");

            // CF 159 and CF 160 below set long runs of columns. The two rows differ in which
            // columns are set and in their values, for example FILED13 and FILED14.
            queries.AppendLine("UPDATE BAS_D");
            queries.AppendLine("SET FILED1 = N'1'");//2
            queries.AppendLine(", FILED2 = N'1'");//3
            queries.AppendLine(", FILED3 = N'0'");//4
            queries.AppendLine(", FILED4 = N'1'");//4
            queries.AppendLine(", FILED5 = N'1'");//5
            queries.AppendLine(", FILED6 = N'1'");//6*always shows logo
            queries.AppendLine(", FILED7 = N'1'");//7
            queries.AppendLine(", FILED8 = N'0'");//8
            queries.AppendLine(", FILED10 = N'1'");//10
            queries.AppendLine(", FILED11 = N'0'");//11
            queries.AppendLine(", FILED12 = N'1'");//12
            queries.AppendLine(", FILED13 = N'1'");//13
            queries.AppendLine(", FILED14 = N'1'");//14
            queries.AppendLine(", FILED15 = N'0'");//19
            queries.AppendLine(", FILED18 = N'1'");//20
            queries.AppendLine(" WHERE BASH_CODE = 'CF'");
            queries.AppendLine("   AND BASD_CODE = '159'");

            queries.AppendLine("UPDATE BAS_D");
            queries.AppendLine("SET FILED1 = N'1'");//3
            queries.AppendLine(", FILED2 = N'1'");//4
            queries.AppendLine(", FILED3 = N'0'");//5
            queries.AppendLine(", FILED4 = N'1'");//6
            queries.AppendLine(", FILED5 = N'1'");//7
            queries.AppendLine(", FILED6 = N'1'");//8 *always shows logo
            queries.AppendLine(", FILED7 = N'1'");//9
            queries.AppendLine(", FILED8 = N'0'");//10
            queries.AppendLine(", FILED9 = N'0'");//11
            queries.AppendLine(", FILED10 = N'1'");//12
            queries.AppendLine(", FILED11 = N'0'");//13
            queries.AppendLine(", FILED12 = N'1'");//14
            queries.AppendLine(", FILED13 = N'0'");//15
            queries.AppendLine(", FILED14 = N'0'");//19
            queries.AppendLine(", FILED16 = N'1'");//20
            queries.AppendLine(" WHERE BASH_CODE = 'CF'");
            queries.AppendLine("   AND BASD_CODE = '160'");

            // CF 162: FILED1 is turned on, FILED2 to FILED5 off and FILED6 on.
            queries.AppendLine("UPDATE BAS_D");
            queries.AppendLine("SET FILED1 = N'1'");
            queries.AppendLine(", FILED2 = N'0'");
            queries.AppendLine(", FILED3 = N'0'");
            queries.AppendLine(", FILED4 = N'0'");
            queries.AppendLine(", FILED5='0'");
            queries.AppendLine(", FILED6='1'");
            queries.AppendLine(" WHERE BASH_CODE = 'CF'");
            queries.AppendLine("   AND BASD_CODE = '162'");
            queries.AppendLine("UPDATE BAS_D set  ");
            // Convert.ToInt16 turns false into 0 and true into 1, so this writes FILED1 = N'0' and
            // FILED13 = N'1'.
            queries.AppendLine(string.Format(" FILED1 = N'{0}' ", Convert.ToInt16(false)));
            queries.AppendLine(string.Format(",FILED13 = N'{0}' ", Convert.ToInt16(true)));
            queries.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE =  178 ");

            // The single digit count drives every FM row. With 2, FILED1 gets "#,##0.00", FILED3
            // gets "2" and FILED4 gets "3".
            int digit = 2;
            string decFormat = MakeDecimalFormat(digit);
            // The interpolated {101} just writes the code inside quotes, so it matches BASD_CODE
            // '101' like the literals above.
            queries.AppendLine($"UPDATE BAS_D SET FILED1 = N'{decFormat}', FILED3 = N'{digit}', FILED4 = N'{digit + 1}' " +
                $"WHERE BASH_CODE = 'FM' AND BASD_CODE = '{101}'");//price total format
            queries.AppendLine($"UPDATE BAS_D SET FILED1 = N'{decFormat}', FILED3 = N'{digit}', FILED4 = N'{digit + 1}' " +
                $"WHERE BASH_CODE = 'FM' AND BASD_CODE = '{102}'");//additional
            queries.AppendLine($"UPDATE BAS_D SET FILED1 = N'{decFormat}', FILED3 = N'{digit}', FILED4 = N'{digit + 1}' " +
                $"WHERE BASH_CODE = 'FM' AND BASD_CODE = '{103}'");//percent
            queries.AppendLine($"UPDATE BAS_D SET FILED1 = N'{decFormat}', FILED3 = N'{digit}', FILED4 = N'{digit + 1}' " +
                $"WHERE BASH_CODE = 'FM' AND BASD_CODE = '{104}'");//tax
            queries.AppendLine($"UPDATE BAS_D SET FILED1 = N'{decFormat}', FILED3 = N'{digit}', FILED4 = N'{digit + 1}' " +
                $"WHERE BASH_CODE = 'FM' AND BASD_CODE = '{107}'");//items
            //set THe remaining
            queries.AppendLine($"UPDATE BAS_D SET FILED1 = N'{decFormat}', FILED3 = N'{digit}', FILED4 = N'{digit + 1}' " +
                $"WHERE BASH_CODE = 'FM' AND BASD_CODE = '{110}'");//Reset and replace the remaining
            // The customer balance rows get the same two-decimal format as the price rows.
            queries.AppendLine($"UPDATE BAS_D SET FILED1 = N'{decFormat}', FILED3 = N'{digit}', FILED4 = N'{digit + 1}' " +
                $"WHERE BASH_CODE = 'FM' AND BASD_CODE = '{201}'");//customer account balance
            queries.AppendLine($"UPDATE BAS_D SET FILED1 = N'{decFormat}', FILED3 = N'{digit}', FILED4 = N'{digit + 1}' " +
                $"WHERE BASH_CODE = 'FM' AND BASD_CODE = '{202}'");//Customer outsatanding balance


            return queries.ToString();
        }

        /// <summary>
        /// Builds a .NET custom numeric format with thousands grouping and exactly digit fixed
        /// decimals. For example, 3 gives "#,##0.000". A digit of 0 or less skips the loop and
        /// yields "#,##0." with a trailing dot.
        /// </summary>
        public static string MakeDecimalFormat(int digit)
        {
            int dig = digit;
            string structure = string.Empty;
            string decRpt = string.Empty;
            for (int i = 0; i < dig; i++)
            {
                decRpt += "0";
            }
            structure = "#,##0." + decRpt;
            return structure;
        }
    }
}
