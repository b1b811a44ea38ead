using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Models.Enum;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PrintXP.POSPrinter;
using ZENMETOR.Util;

namespace DorteRel.Helper
{
    /// <summary>
    /// The helpers POPs' screens call: control search, the tender screens' currency list,
    /// receipt-printer slips, and the payment state of an order.
    /// </summary>
    public static partial class Util
    {
        /// <summary>
        /// Every control under parent, at any depth, that is of one of the given types.
        /// </summary>
        public static IEnumerable<Control> GetAllControls(this Control parent, params Type[] types)
        {
            foreach (Control control in parent.Controls)
            {
                if (types.Any(t => t.IsInstanceOfType(control)))
                    yield return control;
                foreach (Control child in GetAllControls(control, types))
                    yield return child;
            }
        }

        /// <summary>
        /// Every control of type T under parent, at any depth.
        /// </summary>
        public static IEnumerable<T> GetAllControls<T>(Control parent) where T : Control
        {
            return GetAllControls(parent, typeof(T)).Cast<T>();
        }

        /// <summary>
        /// The three-letter codes of the currencies the framework knows, sorted, for a currency combo box.
        /// </summary>
        public static object[] GetCurrency()
        {
            return CultureInfo.GetCultures(CultureTypes.SpecificCultures)
                .Select(c => { try { return new RegionInfo(c.Name).ISOCurrencySymbol; } catch (ArgumentException) { return null; } })
                .Where(c => !string.IsNullOrEmpty(c)).Distinct().OrderBy(c => c).ToArray<object>();
        }

        /// <summary>
        /// Prints a slip built with ReceiptBuilder on the receipt printer (R00). With included = 1
        /// the store header is put before the rows.
        /// </summary>
        public static void PrintInReceiptPrinter(List<string[]> rows, int included = 0)
        {
            if (included == 1)
            {
                var header = new List<string[]>();
                new ReceiptBuilder<DocumentPrinter>(header).AddHeader();
                rows.InsertRange(0, header);
            }
            using (DocumentPrinter printer = new DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), PRINTHILL.clsPOSPrint.PRINTTYPE.USB, "R00"))
            {
                printer.PrintData(rows);
            }
        }

        /// <summary>
        /// An order's PAID column (0 unpaid, 1 paid, 2 part paid) as its status.
        /// </summary>
        public static PayStatusEnum GetOrdPaymentStatus(string paid)
        {
            return (PayStatusEnum)clsUtil.str2int32(paid);
        }

        /// <summary>
        /// An order's PAYCARD column as its card type, null when it is blank.
        /// </summary>
        public static PayCardType? GetOrdPaymentCard(string payCard)
        {
            return string.IsNullOrWhiteSpace(payCard) ? (PayCardType?)null : (PayCardType)clsUtil.str2int32(payCard);
        }

        /// <summary>
        /// Who collects the delivery charge, with the names the service-provider screen shows.
        /// </summary>
        public static string GetDelChargeCollector(ChargeCollector chargeCollector)
        {
            switch (chargeCollector)
            {
                case ChargeCollector.Restaurant:
                    return clsConfig.getmsg("6666");
                case ChargeCollector.ServiceProvider:
                    return clsConfig.getmsg("6099");
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The tenders a check was paid with, by the names OrdCommon.CASHOPEN knows (PY100 cash,
        /// PY101 card, PY102 check, PY103 gift card, PY104 house account, PY105 points).
        /// </summary>
        public static string[] GetTypesOfPaid(string saledate, string checkNo)
        {
            var names = new Dictionary<string, string> { { "PY100", "CASH" }, { "PY101", "CARD" }, { "PY102", "CHECK" }, { "PY103", "GIFTCARD" }, { "PY104", "INHOUSE" }, { "PY105", "POINT" } };
            var table = new DataTable();
            using (var cmd = new SqlCommand("SELECT DISTINCT PAY_TYPE FROM ORDER_AC WHERE SALEDATE = @SALEDATE AND CHECK_NO = @CHECK_NO"))
            {
                cmd.Parameters.AddWithValue("@SALEDATE", saledate ?? "");
                cmd.Parameters.AddWithValue("@CHECK_NO", checkNo ?? "");
                clsDBProcess.DBSelect(cmd, table, true);
            }
            return table.Rows.Cast<DataRow>().Select(r => r[0].ToString()).Where(names.ContainsKey).Select(t => names[t]).ToArray();
        }

        /// <summary>
        /// number cut (toward zero) to the given decimal places.
        /// </summary>
        public static double Truncate(double number, int decimals)
        {
            double scale = Math.Pow(10, decimals);
            return Math.Truncate(number * scale) / scale;
        }

        /// <summary>
        /// The SHA-256 of the text (UTF-8), in lower-case hex.
        /// </summary>
        public static string ComputeSha256Hash(string text)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(text ?? "")).Select(b => b.ToString("x2")));
            }
        }

        /// <summary>
        /// The JSON text indented for reading.
        /// </summary>
        public static string PrettyJson(string json)
        {
            return JToken.Parse(json).ToString(Formatting.Indented);
        }

        /// <summary>
        /// The display name of an order source (its Description), the member name when it has none.
        /// </summary>
        public static string GetSourceTypeName(SourceTypeEnum sourceType)
        {
            var field = typeof(SourceTypeEnum).GetField(sourceType.ToString());
            var description = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return description?.Description ?? sourceType.ToString();
        }

        /// <summary>
        /// The member name of an enum value.
        /// </summary>
        public static string GetEnumName<T>(T value) where T : struct
        {
            return Enum.GetName(typeof(T), value);
        }

        /// <summary>
        /// The percentage a discount code (a DC row of BAS_D) takes off: its FILED1.
        /// </summary>
        public static double GetDiscountDefAmt(string discountCode)
        {
            return clsUtil.str2float(clsConfig.codevals(discountCode, 1));
        }

        /// <summary>
        /// The caption of an order's business type as the reports name it: delivery (1137) for a
        /// delivery order, else take-out/eat-in 5452, dine-in 1134, delivery 1137, C 1136, A 6660
        /// (as PME_Common.GetOrderType); another type is shown as it is.
        /// </summary>
        public static string BusiTypeToLanguageString(string busiType, bool isDelivery)
        {
            if (isDelivery)
            {
                return clsConfig.getmsg("1137");
            }
            switch (busiType)
            {
                case "T":
                case "E":
                    return clsConfig.getmsg("5452");
                case "R":
                    return clsConfig.getmsg("1137");
                case "D":
                    return clsConfig.getmsg("1134");
                case "C":
                    return clsConfig.getmsg("1136");
                case "A":
                    return clsConfig.getmsg("6660");
                default:
                    return busiType;
            }
        }

        /// <summary>
        /// A report's saved filter (JSON in POSGLOBAL.ini, [REPORT_FILTER] key dbCode); default
        /// when none is saved.
        /// </summary>
        public static T LoadFilter<T>(string dbCode)
        {
            string json = clsUtil.readini("REPORT_FILTER", dbCode);
            return string.IsNullOrWhiteSpace(json) ? default(T) : JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// Saves a report's filter for LoadFilter.
        /// </summary>
        public static void SaveFilter<T>(string dbCode, T filter)
        {
            clsUtil.writeini("REPORT_FILTER", dbCode, JsonConvert.SerializeObject(filter));
        }

        /// <summary>
        /// The number format with the given decimal places, e.g. "#,##0.000" for 3.
        /// </summary>
        public static string MakeDecimalFormat(int decimalPlaces)
        {
            return decimalPlaces > 0 ? "#,##0." + new string('0', decimalPlaces) : "#,##0";
        }

        /// <summary>
        /// The name of a modifier add type (its BAS_D row): NAME2 for menu language 2 when it has
        /// text, else NAME.
        /// </summary>
        public static string GetAddTypeName(string addTypeCode, int language)
        {
            string name2 = language == 2 ? clsConfig.codevals(addTypeCode, "NAME2") : null;
            return !string.IsNullOrWhiteSpace(name2) ? name2 : clsConfig.codevals(addTypeCode, "NAME");
        }

        /// <summary>
        /// The codes (BASH_CODE + BASD_CODE, e.g. "CP101") and names of the BAS_D rows of one header.
        /// </summary>
        public static Dictionary<string, string> GetAllBasdCodeName(string headerCode)
        {
            return clsConfig.codevals(headerCode, false).ToDictionary(r => r["BASH_CODE"].ToString().Trim() + r["BASD_CODE"].ToString().Trim(), r => r["NAME"].ToString());
        }

        /// <summary>
        /// The date of a year that is the given weekday with dayPosition of the same weekdays
        /// before it in that year (0 for the first), the reverse of GetDayPositionRelativeToYear.
        /// </summary>
        public static DateTime GetDateByDayPosition(int year, DayOfWeek dayOfWeek, int dayPosition)
        {
            DateTime first = new DateTime(year, 1, 1);
            first = first.AddDays(((int)dayOfWeek - (int)first.DayOfWeek + 7) % 7);
            return first.AddDays(7 * dayPosition);
        }

        /// <summary>
        /// The display name of an accounting-sync status (its [Language] message).
        /// </summary>
        public static string GetNameByStatus(Models.IntegrationAccSystem.Enum.AccountSystemLogStatusEnum status)
        {
            return clsConfig.getmsg(status);
        }

        /// <summary>
        /// The name of an accounting-sync operation (the enum carries no display text: its member name).
        /// </summary>
        public static string GetNameByOperation(Models.IntegrationAccSystem.Enum.AccountSystemLogOperationEnum operation)
        {
            return operation.ToString();
        }

        /// <summary>
        /// The name of an accounting-sync log line's type (its member name).
        /// </summary>
        public static string GetNameByLogType(Models.IntegrationAccSystem.Enum.AccountSystemLogTypeEnum logType)
        {
            return logType.ToString();
        }
    }
}
