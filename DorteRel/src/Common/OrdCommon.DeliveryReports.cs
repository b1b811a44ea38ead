/*
 * Builds and prints two delivery reports on the receipt printer configured as "R00".
 * PrintDeliveryDetails lists each check of the given sales under its delivery employee, then a
 * footer of amounts the caller passes in. PrintDeliverySummery lists, for each given employee code
 * on one date, the check count and sales total, and adds them into grand totals. Both report
 * methods append rows to one AllLines list through a ReceiptBuilder and PrintLineInTwoLanguages,
 * then hand the list to a DocumentPrinter and dispose it. The two loaders query SALE_DEL joined to
 * SALE_H, where the employee code "-1" selects deliveries with no employee. The SNO and sub-item
 * price helpers work on rows passed in by their callers.
 */
using ZENMETOR.Util;
using Models;
using DorteRel.Helper;
using RenneRix;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using static DorteRel.Helper.Util;

namespace DorteRel.Common
{
    /// <summary>
    /// مجموعة الدوال المستخدمة في أوامر المبيعات المعدة من المستخدم
    /// </summary>
    public partial class OrdCommon
    {
        /// <summary>
        /// في حالة وجود تكرار في أرقام الصفوف
        ///     هذا ليس الصف الأخير و يوجد المزيد
        /// عند التحقق من احتواء الصف على ترقيم
        ///     هذا ليس الصف الأخير و لا يوجد المزيد
        /// </summary>
        private static bool IsThisLastRowInTheSNO(List<DataRow> sortedRows, DataRow curow, out bool isLastSNOInTheCheck)
        {
            // Returns true when no row after curow in sortedRows has the same SNO text, and sets
            // the out flag when curow's SNO equals the highest SNO as parsed by str2int32 and
            // turned back into a string. Example: SNO values 1, 2, 2 give false for the first "2"
            // and true for the second "2", whose flag is also true because the maximum is 2.
            var currentSNO = curow["SNO"]?.ToString();
            // Assigned before the early return so a row without SNO reports false for both
            // results.
            isLastSNOInTheCheck = false;
            if (string.IsNullOrWhiteSpace(currentSNO))
                return false; // فقرة بدون ترقيم
            // هل رقم الصف الحالي هو الأعلى؟
            isLastSNOInTheCheck = sortedRows.Max(x => ZENMETOR.Util.clsUtil.str2int32(x["SNO"]?.ToString())).ToString() == curow["SNO"]?.ToString();
            // هل يتكرر الترقيم مع أحد الصفوف التالية
            if (!sortedRows.Skip(sortedRows.IndexOf(curow) + 1).Any(x => x["SNO"]?.ToString() == currentSNO))
                return true; // لم يتكرر الترقيم.. هذا آخر صف!
            return false; // يوجد المزيد
        }

        /// <summary>
        /// Same logic as the DataRow overload. curow is located with IndexOf, so it should be an
        /// element of sortedRows; if it is not found, IndexOf gives -1 and every row is scanned.
        /// </summary>
        private static bool IsThisLastRowInTheSNO(List<NameValueCollection> sortedRows, NameValueCollection curow, out bool isLastSNOInTheCheck)
        {
            var currentSNO = curow["SNO"]?.ToString();
            isLastSNOInTheCheck = false;
            if (string.IsNullOrWhiteSpace(currentSNO))
                return false; // فقرة بدون ترقيم
            // هل رقم الصف الحالي هو الأعلى؟
            isLastSNOInTheCheck = sortedRows.Max(x => ZENMETOR.Util.clsUtil.str2int32(x["SNO"]?.ToString())).ToString() == curow["SNO"]?.ToString();
            // هل يتكرر الترقيم مع أحد الصفوف التالية
            if (!sortedRows.Skip(sortedRows.IndexOf(curow) + 1).Any(x => x["SNO"]?.ToString() == currentSNO))
                return true; // لم يتكرر الترقيم.. هذا آخر صف!
            return false; // يوجد المزيد
        }

        /// <summary>
        /// Adds PRICE times QTY over all rows, both parsed with str2float. Example: rows (2.5, 2)
        /// and (1, 3) give 5 + 3 = 8. An empty array gives 0.
        /// </summary>
        private double SumSubItemPrice(DataRow[] tb)
        {
            double total = 0;
            foreach (DataRow row in tb)
                total += ZENMETOR.Util.clsUtil.str2float(row["PRICE"]) * ZENMETOR.Util.clsUtil.str2float(row["QTY"]);
            return total;
        }

        /// <summary>
        /// Adds PRICE only and ignores QTY. The rows (2.5, 2) and (1, 3) give 3.5.
        /// </summary>
        private double SumSubItemUnitPrice(DataRow[] tb)
        {
            double total = 0;
            foreach (DataRow row in tb)
                total += ZENMETOR.Util.clsUtil.str2float(row["PRICE"]);
            return total;
        }

        /// <summary>
        /// sales_infos holds (HDATE, HNO) pairs. ordersAmt, paid, shortage and cashover are printed
        /// in the footer as given and are not computed from the queried rows.
        /// </summary>
        public void PrintDeliveryDetails(List<KeyValuePair<string, string>> sales_infos, double ordersAmt, double paid, double shortage, double cashover)
        {
            string sCurcyFormat = "";
            // The currency format is read once by ref and used for every amount on this receipt.
            clsConfig.getformat("110", ref sCurcyFormat);

            var companyInfo = GetTaxInfo(true);

            // Counts every check row printed, across all employees, for the footer.
            int checkscount = 0;

            List<string[]> AllLines = new List<string[]>();

            // The builder appends to AllLines, the same list that PrintLineInTwoLanguages writes
            // to directly, so the order of calls is the order of the lines on paper.
            var builder = new ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter>(AllLines);

            PrintLineInTwoLanguages(AllLines, clsConfig.getprintmsg("6054"), 5, 5, Alignment.Middle);
            builder.AddEmptyLine(1);
            builder.AddLine();
            if (PrintTranslation.CanPrintInSecondLanguage)
            {
                var sale_hin_trans = clsConfig.getprintmsg("6057");
                builder.AddDoubleAlignmentRichString(sale_hin_trans);
            }
            // add Date&Time:
            builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6057"), " : " + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss"));
            builder.AddLine();

            // The separator is added only when WriteTaxIDs reports that it wrote something.
            var hasTaxInfo = WriteTaxIDs(AllLines, companyInfo);

            if (hasTaxInfo)
                builder.AddLine();


            // Maps employee code to last name. The key "-1" stands for deliveries with no
            // employee. It is added inside the loop, so an empty sales_infos leaves the map empty
            // and no check section is printed.
            var employees = new Dictionary<string, string>();
            foreach (var sales_info in sales_infos)
            {
                // Single quotes are doubled because the values are placed inside quoted SQL
                // literals in the query below.
                var hdate = sales_info.Key?.Replace("'", "''");
                var hno = sales_info.Value?.Replace("'", "''");
                string SQLx = $@" select SD.DEL_EMPCODE,E.LASTNAME  from SALE_DEL SD
                                              INNER JOIN EMPLOYEE E ON SD.DEL_EMPCODE=E.EMPLOYEE_CODE 
                                                 where SD.hdate='{hdate}' and SD.hno='{hno}'";
                DataTable tbl = new DataTable();
                clsDBProcess.DBSelect(SQLx, tbl, true);
                // An employee is recorded only when the sale returns exactly one row. Zero or
                // several rows add nothing, and ContainsKey keeps one entry per employee when
                // several sales share a driver.
                if (tbl.Rows.Count == 1 && !employees.ContainsKey(tbl.Rows[0][0].ToString()))

                    employees.Add(tbl.Rows[0][0].ToString(), tbl.Rows[0][1].ToString());

                // The ContainsKey check stops "-1" from being added again on later iterations.
                if (!employees.ContainsKey("-1"))
                    employees.Add("-1", "[No Name]");


            }


            foreach (var employee in employees)
            {
                // Each employee gets one query over all sale keys, and the SQL filters by
                // employee. An employee whose query returns no rows gets no heading.
                var dt = LoadDeliveryDataDetails(employee.Key, sales_infos.Select(x => new KeyValuePair<string, string>(x.Key, x.Value)));

                if (dt.Rows.Count > 0)

                {
                    builder.AddEmptyLine(2);
                    builder.AddRichString(employee.Value, boldSize: 3, alignment: Alignment.Left);
                    builder.AddEmptyLine();



                    foreach (DataRow r in dt.Rows)
                    {
                        builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6056") + " : ", r["CHECK_LINK"].ToString());

                        // Column 2 is TAMT, the third column in the select list of
                        // LoadDeliveryDataDetails, so that column order must be kept.
                        builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("1523") + " : ", ZENMETOR.Util.clsUtil.str2float(r[2].ToString()).ToString(sCurcyFormat));
                        checkscount++;
                        builder.AddEmptyLine();
                    }
                }

            }
            builder.AddEmptyLine(2);
            builder.AddLine();
            builder.AddEmptyLine(2);

            // The cash-over label is chosen from the printer language code instead of the message
            // table.
            var cashoverTransSample = string.Empty;
            if (clsConfig.GetPRTLang() == "ARA")
                cashoverTransSample = "المبالغ الزائدة";
            else
                cashoverTransSample = "Total Cash Over";


            // With a second language, each label is first printed alone and then repeated with its
            // value. The same pattern follows for every footer line.
            if (PrintTranslation.CanPrintInSecondLanguage)
                builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6058"));
            builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6058") + " : ", checkscount.ToString());
            if (PrintTranslation.CanPrintInSecondLanguage)
                builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("1868"));
            builder.AddDoubleAlignmentRichString($"{clsConfig.getprintmsg("1868")} : ", WrapAmountValue(Models.Enum.PrintTo.Ixvotec, ordersAmt.ToString(sCurcyFormat)));
            if (PrintTranslation.CanPrintInSecondLanguage)
                builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("5536"));
            builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("5536") + " : ", WrapAmountValue(Models.Enum.PrintTo.Ixvotec, paid.ToString(sCurcyFormat)));
            if (PrintTranslation.CanPrintInSecondLanguage)
                builder.AddDoubleAlignmentRichString(cashoverTransSample);
            builder.AddDoubleAlignmentRichString(cashoverTransSample + " : ", WrapAmountValue(Models.Enum.PrintTo.Ixvotec, cashover.ToString(sCurcyFormat)));
            if (PrintTranslation.CanPrintInSecondLanguage)
                builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6114"));
            builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6114") + " : ", WrapAmountValue(Models.Enum.PrintTo.Ixvotec, shortage.ToString(sCurcyFormat)));



            builder.AddEmptyLine(2);
            builder.AddRichString(text: "-");
            // The printer uses the port configured for "R00" as a network printer. It is disposed
            // right after PrintData sends all the lines.
            var printer = new PrintXP.POSPrinter.DocumentPrinter($"{clsConfig.GetPORT("R00")}", PRINTHILL.clsPOSPrint.PRINTTYPE.Network, "R00");
            printer.PrintData(AllLines);
            printer.Dispose();
        }

        /// <summary>
        /// employees holds codes; "-1" selects deliveries with no employee. The grand totals below
        /// are the sums of each employee section that had rows on date.
        /// </summary>
        public void PrintDeliverySummery(string[] employees, string date)
        {
            string sCurcyFormat = "";
            clsConfig.getformat("110", ref sCurcyFormat);
            int checkscount = 0;
            double totalsales = 0;
            double totalsubtotal = 0;
            double totaldelivery = 0;
            double totaltaxestotal = 0;

            List<string[]> AllLines = new List<string[]>();

            var builder = new ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter>(AllLines);

            PrintLineInTwoLanguages(AllLines, clsConfig.getprintmsg("6055"), 5, 5, Alignment.Middle);

            builder.AddEmptyLine();
            builder.AddLine();
            if (PrintTranslation.CanPrintInSecondLanguage)
            {
                var sale_hin_trans = clsConfig.getprintmsg("6057");
                builder.AddDoubleAlignmentRichString(sale_hin_trans);
            }
            // add Date&Time:
            builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6057"), " : " + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss"));
            builder.AddLine();

            foreach (var employee in employees)
            {
                var employeeCode = employee?.Replace("'", "''");
                // A lookup that returns an empty string prints "[No Name]" in the heading below.
                string name = ZENMETOR.Util.clsDBProcess.DBSelect($"select LASTNAME from EMPLOYEE where EMPLOYEE_CODE='{employeeCode}'", true);
                var dt = LoadDeliveryDataSummery(employee, date);

                if (dt.Rows.Count > 0)

                {
                    builder.AddEmptyLine(2);
                    builder.AddRichString((name == "" ? "[No Name]" : name), boldSize: 3, alignment: Alignment.Left);
                    builder.AddEmptyLine();

                    var noOfChecks = dt.Rows.Count.ToString();
                    // Each column sum is turned into a string with the currency format.
                    var total = dt.Rows.Cast<DataRow>().Sum(i => ZENMETOR.Util.clsUtil.str2float(i["TAMT"].ToString())).ToString(sCurcyFormat) ?? "0";
                    var totalSubTotal = dt.Rows.Cast<DataRow>().Sum(i => ZENMETOR.Util.clsUtil.str2float(i["Ammount_without_charge"])).ToString(sCurcyFormat) ?? "0";
                    var totalDelivery = dt.Rows.Cast<DataRow>().Sum(i => ZENMETOR.Util.clsUtil.str2float(i["DEL_CHARGE"])).ToString(sCurcyFormat) ?? "0";
                    var totalDeliveryTaxes = dt.Rows.Cast<DataRow>().Sum(i => ZENMETOR.Util.clsUtil.str2float(i["DEL_CHARGE_TAX"])).ToString(sCurcyFormat) ?? "0";
                    // The total is parsed and formatted again. The running totals below parse
                    // these formatted strings, so they add up values already rounded by
                    // sCurcyFormat, not the raw sums.
                    total = ZENMETOR.Util.clsUtil.str2float(total).ToString(sCurcyFormat);

                    builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6276") + " : ", noOfChecks);
                    builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("5536") + " : ", total);
                    // The check count goes through the string form of dt.Rows.Count.
                    checkscount += ZENMETOR.Util.clsUtil.str2int32(noOfChecks);
                    totalsales += ZENMETOR.Util.clsUtil.str2float(total);
                    totalsubtotal += ZENMETOR.Util.clsUtil.str2float(totalSubTotal);
                    totaldelivery += ZENMETOR.Util.clsUtil.str2float(totalDelivery);
                    totaltaxestotal += ZENMETOR.Util.clsUtil.str2float(totalDeliveryTaxes);
                    builder.AddEmptyLine();
                }
            }
            builder.AddEmptyLine(2);

            builder.AddLine();
            builder.AddEmptyLine(2);

            if (PrintTranslation.CanPrintInSecondLanguage)
                builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6058"));
            builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6058") + " : ", checkscount.ToString());
            if (PrintTranslation.CanPrintInSecondLanguage)
                builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("1868"));
            builder.AddDoubleAlignmentRichString($"{clsConfig.getprintmsg("1868")} : ", WrapAmountValue(Models.Enum.PrintTo.Ixvotec, totalsales.ToString(sCurcyFormat)));
            if (PrintTranslation.CanPrintInSecondLanguage)
                builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("8585"));
            builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("8585") + " : ", WrapAmountValue(Models.Enum.PrintTo.Ixvotec, totalsubtotal.ToString(sCurcyFormat)));
            if (PrintTranslation.CanPrintInSecondLanguage)
                builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("1517"));
            builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("1517") + " : ", WrapAmountValue(Models.Enum.PrintTo.Ixvotec, totaldelivery.ToString(sCurcyFormat)));
            // The delivery tax line is printed only when the tax total is not zero.
            if (totaltaxestotal != 0)
            {
                if (PrintTranslation.CanPrintInSecondLanguage)
                    builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6469"));
                builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6469") + " : ", WrapAmountValue(Models.Enum.PrintTo.Ixvotec, totaltaxestotal.ToString(sCurcyFormat)));
            }

            builder.AddEmptyLine(2);
            builder.AddRichString(text: "-");
            var printer = new PrintXP.POSPrinter.DocumentPrinter($"{clsConfig.GetPORT("R00")}", PRINTHILL.clsPOSPrint.PRINTTYPE.Network, "R00");
            printer.PrintData(AllLines);
            printer.Dispose();
        }

        /// <summary>
        /// The query is parameterised, and a null date becomes an empty string.
        /// Ammount_without_charge is TAMT - (DEL_CHARGE + DEL_CHARGE_TAX): for example, TAMT 115,
        /// charge 10 and tax 1.5 give 103.5. CHECK_LINK is cut to its first 8 and last 5 characters
        /// joined by " - ".
        /// </summary>
        private DataTable LoadDeliveryDataSummery(string pEmployee, string date)
        {
            DataTable dt = new DataTable();
            var command = new System.Data.SqlClient.SqlCommand();
            command.CommandType = CommandType.Text;
            command.Parameters.AddWithValue("@date", date ?? string.Empty);
            // "-1" matches rows whose DEL_EMPCODE is null or empty. No @employee parameter is
            // added in that branch.
            if (pEmployee == "-1")
            {
                command.CommandText = string.Format(@"
    select DC.HDATE, DC.HNO, H.DEL_CHARGE, H.TAMT - (H.DEL_CHARGE + H.DEL_CHARGE_TAX) as Ammount_without_charge, H.DEL_CHARGE_TAX, H.TAMT, LEFT(H.CHECK_LINK, 8) + ' - ' + RIGHT(H.CHECK_LINK, 5) as CHECK_LINK from SALE_DEL DC 
                                                    INNER JOIN SALE_H H ON DC.HDATE = H.HDATE and DC.HNO = H.HNO
                                                    where (DEL_EMPCODE is null or DEL_EMPCODE = '') and DC.hdate = @date");
            }
            else
            {
                command.Parameters.AddWithValue("@employee", pEmployee ?? string.Empty);
                command.CommandText = string.Format(@"
    select DC.HDATE, DC.HNO, H.DEL_CHARGE, H.TAMT - (H.DEL_CHARGE + H.DEL_CHARGE_TAX) as Ammount_without_charge, H.DEL_CHARGE_TAX, H.TAMT, LEFT(H.CHECK_LINK, 8) + ' - ' + RIGHT(H.CHECK_LINK, 5) as CHECK_LINK from SALE_DEL DC 
                                                    INNER JOIN SALE_H H ON DC.HDATE = H.HDATE and DC.HNO = H.HNO
                                                    where DC.DEL_EMPCODE = @employee and DC.hdate = @date");
            }
            clsDBProcess.DBSelect(command, dt);
            return dt;
        }

        /// <summary>
        /// Returns HDATE, HNO, TAMT and the shortened CHECK_LINK for the given sales delivered by
        /// pEmployee, or by no employee when it is "-1".
        /// </summary>
        private DataTable LoadDeliveryDataDetails(string pEmployee, IEnumerable<KeyValuePair<string, string>> primaryKeys)
        {
            DataTable dt = new DataTable();
            var command = new System.Data.SqlClient.SqlCommand
            {
                CommandType = CommandType.Text
            };
            // Each key becomes a parameter named @key0, @key1 and so on, holding HDATE and HNO
            // joined as one string. In SQL it is matched against DC.HDATE + DC.HNO, so two keys
            // give "in (@key0,@key1)".
            var keyParameters = primaryKeys.Select((x, index) => new System.Data.SqlClient.SqlParameter("@key" + index, x.Key + x.Value)).ToList();
            command.Parameters.AddRange(keyParameters.ToArray());
            var keyList = string.Join(",", keyParameters.Select(x => x.ParameterName));
            if (pEmployee == "-1")
            {
                StringBuilder query = new StringBuilder();
                query.AppendLine("select DC.HDATE, DC.HNO, H.TAMT, LEFT(H.CHECK_LINK, 8) + ' - ' + RIGHT(H.CHECK_LINK, 5) as CHECK_LINK from SALE_DEL DC");
                query.AppendLine("INNER JOIN SALE_H H ON DC.HDATE = H.HDATE and DC.HNO = H.HNO");
                query.AppendLine("where (DEL_EMPCODE is null or DEL_EMPCODE = '')");
                query.AppendLine("AND DC.HDATE + DC.HNO in ("
                    + keyList + ")");

                command.CommandText = query.ToString();
            }
            else
            {
                // The named-employee branch is the only one that adds @employee; the key
                // parameters are shared by both branches.
                command.Parameters.AddWithValue("@employee", pEmployee ?? string.Empty);
                StringBuilder query = new StringBuilder();
                query.AppendLine("select DC.HDATE, DC.HNO, H.TAMT, LEFT(H.CHECK_LINK, 8) + ' - ' + RIGHT(H.CHECK_LINK, 5) as CHECK_LINK from SALE_DEL DC");
                query.AppendLine("INNER JOIN SALE_H H ON DC.HDATE = H.HDATE and DC.HNO = H.HNO");
                query.AppendLine("where DC.DEL_EMPCODE = @employee ");
                query.AppendLine("AND DC.HDATE + DC.HNO in ("
                    + keyList + ")");

                command.CommandText = query.ToString();
            }
            ZENMETOR.Util.clsDBProcess.DBSelect(command, dt);
            return dt;
        }
    }

}
