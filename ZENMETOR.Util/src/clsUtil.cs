using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace ZENMETOR.Util
{
    /// <summary>
    /// The suite's shared helpers: value conversions, the POSGLOBAL.ini and POPs_DB.dat settings,
    /// the log files and a few process helpers.
    /// </summary>
    public static partial class clsUtil
    {
        /// <summary>Folder of the running program; POSGLOBAL.ini and POPs_DB.dat sit here.</summary>
        public static string m_path = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>Folder of the log files.</summary>
        public static string m_logpath = Path.Combine(m_path, "Log");

        #region conversions
        private static string Clean(object value)
        {
            if (value == null || value is DBNull)
                return "";
            return Convert.ToString(value, CultureInfo.InvariantCulture).Trim().Replace(",", "");
        }

        /// <summary>
        /// A number from a cell or a text; empty or unreadable text is 0. Thousands commas are
        /// dropped. With bround the value is rounded to the price precision (clsRound).
        /// </summary>
        public static double str2float(object value, bool bround = true)
        {
            double.TryParse(Clean(value), NumberStyles.Float, CultureInfo.InvariantCulture, out double result);
            return bround ? clsRound(result) : result;
        }

        public static double? str2Nullablefloat(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return null;
            return str2float(value, false);
        }

        public static decimal str2decimal(object value)
        {
            decimal.TryParse(Clean(value), NumberStyles.Float, CultureInfo.InvariantCulture, out decimal result);
            return result;
        }

        /// <summary>An integer from a cell, a text or an enum; a fraction is cut off; unreadable text is 0.</summary>
        public static int str2int32(object value)
        {
            if (value is Enum)
                return Convert.ToInt32(value, CultureInfo.InvariantCulture);
            string s = Clean(value);
            if (int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out int result))
                return result;
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double d)
                && d >= int.MinValue && d <= int.MaxValue)
                return (int)Math.Truncate(d);
            return 0;
        }

        public static int str2int(object value)
        {
            return str2int32(value);
        }

        public static int str2percentage(string value)
        {
            return str2int32((value ?? "").Replace("%", ""));
        }

        /// <summary>A quantity, rounded to the quantity precision (BAS_D FM102 field 3).</summary>
        public static double str2qty(object value)
        {
            return Math.Round(str2float(value, false), clsConfig.GetPrecision("102"), clsConfig.GetMidpointRounding());
        }

        /// <summary>"1", "Y", "YES", "TRUE" (any case) are true; anything else is false.</summary>
        public static bool str2Bool(object value)
        {
            switch (Clean(value).ToUpperInvariant())
            {
                case "1":
                case "Y":
                case "YES":
                case "TRUE":
                    return true;
                default:
                    return false;
            }
        }

        private static readonly string[] DateFormats =
        {
            "yyyyMMdd", "yyyyMMddHHmmss", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.fff",
            "yyyy-MM-ddTHH:mm:ss", "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss"
        };

        /// <summary>
        /// A date from a cell or a text: the suite's own forms (yyyyMMdd business dates, SQL
        /// dates) first, then the current culture; unreadable text is DateTime.MinValue.
        /// </summary>
        public static DateTime str2datetime(object value)
        {
            if (value is DateTime dt)
                return dt;
            string s = value == null || value is DBNull ? "" : value.ToString().Trim();
            if (DateTime.TryParseExact(s, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime result)
                || DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out result)
                || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
                return result;
            return DateTime.MinValue;
        }

        public static DateTime str2dt(string value)
        {
            return str2datetime(value);
        }

        /// <summary>The date of the text written in the given format.</summary>
        public static string str2dt(string value, string format)
        {
            DateTime dt = str2datetime(value);
            return dt == DateTime.MinValue ? "" : dt.ToString(format);
        }

        /// <summary>A business date yyyyMMdd as a short date text.</summary>
        public static string hdatestr2dtstr(string hdate)
        {
            DateTime dt = str2datetime(hdate);
            return dt == DateTime.MinValue ? "" : dt.ToShortDateString();
        }

        /// <summary>A date text as a business date yyyyMMdd.</summary>
        public static string dtstr2hdatestr(string date)
        {
            DateTime dt = str2datetime(date);
            return dt == DateTime.MinValue ? "" : dt.ToString("yyyyMMdd");
        }

        /// <summary>The date as SQL Server reads it, with or without the time.</summary>
        public static string ToSQLDatetime(DateTime date, bool withTime = true)
        {
            return date.ToString(withTime ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        public static string ToSQLDatetime(DateTime? date, bool withTime = true)
        {
            return ToSQLDatetime(date ?? DateTime.MinValue, withTime);
        }

        /// <summary>A date text (see str2datetime) as SQL Server reads it.</summary>
        public static string ToSQLDatetime(string date, bool withTime = true)
        {
            return ToSQLDatetime(str2datetime(date), withTime);
        }

        /// <summary>Rounds to the price precision (BAS_D FM101 field 3) the way FM101 sets for halves.</summary>
        public static double clsRound(double value)
        {
            return Math.Round(value, clsConfig.GetPrecision("101"), clsConfig.GetMidpointRounding());
        }

        public static decimal clsRound(decimal value)
        {
            return Math.Round(value, clsConfig.GetPrecision("101"), clsConfig.GetMidpointRounding());
        }

        public static double clsRound(object value)
        {
            return clsRound(str2float(value, false));
        }

        /// <summary>The width of a text on a receipt: its length in the system's ANSI bytes.</summary>
        public static int GetByteLen(string value)
        {
            return Encoding.Default.GetByteCount(value ?? "");
        }

        /// <summary>The text cut to at most width bytes (GetByteLen), never splitting a character.</summary>
        public static string GetByteLen(string value, int width)
        {
            value = value ?? "";
            int length = value.Length;
            while (length > 0 && GetByteLen(value.Substring(0, length)) > width)
                length--;
            return value.Substring(0, length);
        }

        /// <summary>
        /// The tax of one unit at price: type "1" adds rate percent to the price, "2" holds it inside
        /// the price, any other type has none. baseAmount is the amount the tax is on; both are
        /// rounded to precision decimals.
        /// </summary>
        public static void Gs_Tax_Cal(double price, double rate, string type, ref double baseAmount, ref double tax, int precision)
        {
            MidpointRounding rounding = clsConfig.GetMidpointRounding();
            switch (type)
            {
                case "1":
                    tax = Math.Round(price * rate / 100, precision, rounding);
                    baseAmount = Math.Round(price, precision, rounding);
                    break;
                case "2":
                    tax = Math.Round(price - price / (1 + rate / 100), precision, rounding);
                    baseAmount = Math.Round(price - tax, precision, rounding);
                    break;
                default:
                    tax = 0;
                    baseAmount = Math.Round(price, precision, rounding);
                    break;
            }
        }

        /// <summary>
        /// The same for a menu item of a business type and size: when BAS_D CF109 FILED10 is 1 the
        /// tax is on the item's own price (GetItemOrgPrice) plus its sub items' and modifiers'
        /// (mPrice), as the split screen reckons it.
        /// </summary>
        public static void Gs_Tax_Cal(double price, double rate, string type, ref double baseAmount, ref double tax, int precision,
            string busiType, string itemCode, string sizeCode, double mPrice, string[] subItems)
        {
            if (clsConfig.codevals("CF109", 10) == "1")
            {
                price = str2float(GetItemOrgPrice(itemCode, busiType, sizeCode), false) + mPrice;
                foreach (string sub in subItems ?? new string[0])
                    price += str2float(GetSubItemPrice(sub, busiType, sizeCode), false);
            }
            Gs_Tax_Cal(price, rate, type, ref baseAmount, ref tax, precision);
        }

        /// <summary>
        /// An item's price for a business type (D dine-in, T/C quick serve, R delivery, others the
        /// base price), from ITEM_SIZE when a size is given; a price left 0 falls back to the base price.
        /// </summary>
        public static string GetItemOrgPrice(string itemCode, string busiType, string sizeCode)
        {
            bool sized = !string.IsNullOrEmpty(sizeCode);
            string column;
            switch (busiType)
            {
                case "D": column = sized ? "DineIn" : "DINEINPRICE"; break;
                case "T":
                case "C": column = sized ? "QServe" : "QSERVEPRICE"; break;
                case "R": column = sized ? "Delivery" : "DELIVERYPRICE"; break;
                default: column = sized ? "Price" : "PRICE"; break;
            }
            string basePrice = sized ? "Price" : "PRICE";
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("SELECT CASE WHEN ISNULL(" + column + ", 0) = 0 THEN " + basePrice + " ELSE " + column + " END FROM "
                + (sized ? "ITEM_SIZE WHERE ItemCode = @item AND SizeCode = @size" : "ITEM WHERE ITEM_CODE = @item"));
            cmd.Parameters.AddWithValue("@item", itemCode ?? "");
            cmd.Parameters.AddWithValue("@size", sizeCode ?? "");
            return clsDBProcess.DBSelect(cmd);
        }

        /// <summary>The price of a sub item (itself an item) of a set, as GetItemOrgPrice.</summary>
        public static string GetSubItemPrice(string itemCode, string busiType, string sizeCode)
        {
            return GetItemOrgPrice(itemCode, busiType, sizeCode);
        }

        /// <summary>The price format, e.g. "#,##0.00" for two decimals.</summary>
        public static string GetPriceFormat()
        {
            string format = "";
            clsConfig.getformat("101", ref format);
            return format;
        }

        public static string RemoveComma(string value)
        {
            return (value ?? "").Replace(",", "");
        }

        public static bool IsNullOrEmpty(string value)
        {
            return string.IsNullOrEmpty(value?.Trim());
        }

        public static bool IsNullOrEmpty(string[] values)
        {
            return values == null || values.Length == 0;
        }

        public static string IsNullToString(object value)
        {
            return value == null || value is DBNull ? "" : value.ToString();
        }

        public static double IsNullToDouble(object value)
        {
            return str2float(value, false);
        }

        /// <summary>Doubles single quotes for a value put inside a SQL literal.</summary>
        public static string dbescape(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>The last four digits of a card number.</summary>
        public static string creditlast4digit(string cardno)
        {
            cardno = (cardno ?? "").Trim();
            return cardno.Length <= 4 ? cardno : cardno.Substring(cardno.Length - 4);
        }
        #endregion
    }
}
