using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using DorteRel.Repositories;
using Models.Enum;
using ZENMETOR.Util;

namespace DorteRel.Helper
{
    /// <summary>
    /// Shared helpers of the business layer: SQL fragments, business dates, number and price
    /// formats, settings look-ups, images and the e-invoicing switches.
    /// </summary>
    public static partial class Util
    {
        #region SQL fragments

        /// <summary>
        /// The date filter of a report: "keyword hdateColumn BETWEEN 'yyyyMMdd' AND 'yyyyMMdd'" on
        /// the business date, and, when a time was chosen, "AND regDateColumn BETWEEN" the two
        /// moments. from and to are dates as the report screens give them (a date and time, or
        /// yyyyMMdd). With inDynamicSql the quotes are doubled, for text put inside a quoted
        /// @query string.
        /// </summary>
        public static string FromToClause(string keyword, string hdateColumn, string regDateColumn, string from, string to, bool timeSelected = false, bool inDynamicSql = false)
        {
            return FromToClause(keyword, hdateColumn, regDateColumn, ReportsRepository.ReportDateTime(from), ReportsRepository.ReportDateTime(to), timeSelected, inDynamicSql);
        }

        public static string FromToClause(string keyword, string hdateColumn, string regDateColumn, DateTime fromDate, DateTime toDate, bool timeSelected = false, bool inDynamicSql = false)
        {
            string quote = inDynamicSql ? "''" : "'";

            string clause = $"{keyword} {hdateColumn} BETWEEN {quote}{fromDate:yyyyMMdd}{quote} AND {quote}{toDate:yyyyMMdd}{quote}";
            if (timeSelected)
            {
                clause += $" AND {regDateColumn} BETWEEN {quote}{fromDate:yyyy-MM-dd HH:mm:ss}{quote} AND {quote}{toDate:yyyy-MM-dd HH:mm:ss}{quote}";
            }
            return clause;
        }

        /// <summary>
        /// value as a quoted SQL literal (N'...' with unicode), or NULL when it is null or blank.
        /// </summary>
        public static string GetValueOrNULL(this string value, bool unicode = false)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return "NULL";
            }
            return (unicode ? "N'" : "'") + value.Replace("'", "''") + "'";
        }

        public static string GetValueOrNULL(object value, bool unicode = false)
        {
            return GetValueOrNULL(value is DBNull ? null : Convert.ToString(value, CultureInfo.InvariantCulture), unicode);
        }

        /// <summary>
        /// value for a command parameter: DBNull when it is null.
        /// </summary>
        public static object GetCommandValueOrDBNULL(object value)
        {
            return value ?? DBNull.Value;
        }

        #endregion

        #region Business dates and periods

        /// <summary>
        /// The time the business day starts, "HH:mm", from CF110 field 2 (HHmm).
        /// </summary>
        public static string GetOpenningTime()
        {
            string time = clsConfig.codevals("CF110", 2);
            return time.Substring(0, 2) + ":" + time.Substring(2, 2);
        }

        /// <summary>
        /// The business date (yyyyMMdd) of a moment, now when none is given, counted from the
        /// opening time.
        /// </summary>
        public static string GetHDate(DateTime? moment = null)
        {
            using (var cmd = new SqlCommand("SELECT dbo.F_HDATE(@moment, @opening)"))
            {
                cmd.Parameters.AddWithValue("@moment", moment ?? DateTime.Now);
                cmd.Parameters.AddWithValue("@opening", GetOpenningTime());
                return clsDBProcess.DBSelect(cmd, true);
            }
        }

        /// <summary>
        /// "HH:mm" (or "HH:mm:ss") as a time of day.
        /// </summary>
        public static TimeSpan ParseTimeString(string time)
        {
            return TimeSpan.Parse(time, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The business-date column grouped by period: yyyyMM for a month, yyyy for a year, the
        /// whole yyyyMMdd otherwise.
        /// </summary>
        public static string GetHdateColumnByPeriod(SelectedPeriodTabEnum? period, string hdateColumn)
        {
            switch (period)
            {
                case SelectedPeriodTabEnum.Month:
                    return $"LEFT({hdateColumn}, 6)";
                case SelectedPeriodTabEnum.Year:
                    return $"LEFT({hdateColumn}, 4)";
                default:
                    return hdateColumn;
            }
        }

        public static string GetHdateByPeriod(SelectedPeriodTabEnum? period, DateTime date)
        {
            return date.ToString(PeriodFormat(period), CultureInfo.InvariantCulture);
        }

        public static string GetWhereHdateColumnByPeriod(SelectedPeriodTabEnum? period, DateTime from, DateTime to, string hdateColumn)
        {
            return $"{GetHdateColumnByPeriod(period, hdateColumn)} BETWEEN '{GetHdateByPeriod(period, from)}' AND '{GetHdateByPeriod(period, to)}'";
        }

        /// <summary>
        /// The first moment of a period written as GetHdateByPeriod writes it.
        /// </summary>
        public static DateTime GetDateTimePeriod(SelectedPeriodTabEnum? period, string value)
        {
            return DateTime.ParseExact(value, PeriodFormat(period), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Whole calendar months from from to to (January to March is 2).
        /// </summary>
        public static int GetMonthDifference(DateTime to, DateTime from)
        {
            return (to.Year - from.Year) * 12 + to.Month - from.Month;
        }

        private static string PeriodFormat(SelectedPeriodTabEnum? period)
        {
            switch (period)
            {
                case SelectedPeriodTabEnum.Month:
                    return "yyyyMM";
                case SelectedPeriodTabEnum.Year:
                    return "yyyy";
                default:
                    return "yyyyMMdd";
            }
        }

        #endregion

        #region Numbers and formats

        /// <summary>
        /// Decimal places of prices (FM101 field 3).
        /// </summary>
        public static int Round
        {
            get { return clsConfig.GetPrecision("101"); }
        }

        public static int DeciamlPlaces
        {
            get { return Round; }
        }

        /// <summary>
        /// True when tax is rounded on the bill total instead of on each line (CF178 field 13).
        /// </summary>
        public static bool HalfRounding
        {
            get { return clsConfig.codevals("CF178", 13) == "1"; }
        }

        /// <summary>
        /// The price format (FM101); withThousands keeps the group separator, otherwise it is left
        /// out, e.g. "#,##0.00" against "0.00".
        /// </summary>
        public static string GetPriceFormat(bool withThousands = false)
        {
            string format = clsUtil.GetPriceFormat();
            return withThousands ? format : format.Replace("#,##", "").Replace(",", "");
        }

        /// <summary>
        /// value written with the allowed digits of FM110, e.g. 0.010.
        /// </summary>
        public static string GetNumberByCurrentPrecision(this double value)
        {
            string numberFormat = string.Empty;
            clsConfig.getformat("110", ref numberFormat);
            return value.ToString(numberFormat);
        }

        public static string GetNumberByCurrentPrecision(this string value)
        {
            return GetNumberByCurrentPrecision(clsUtil.str2float(value, false));
        }

        public static string GetNumberByCurrentPrecision(object value)
        {
            return GetNumberByCurrentPrecision(clsUtil.str2float(value, false));
        }

        /// <summary>
        /// value written with the allowed digits of FM110; withThousands keeps the group separator,
        /// otherwise it is left out, as in GetPriceFormat.
        /// </summary>
        public static string GetNumberByCurrentPrecision(object value, bool withThousands)
        {
            string numberFormat = string.Empty;
            clsConfig.getformat("110", ref numberFormat);
            if (!withThousands)
                numberFormat = numberFormat.Replace("#,##", "").Replace(",", "");
            return clsUtil.str2float(value, false).ToString(numberFormat);
        }

        /// <summary>
        /// The quantity format of a measurement unit (BAS_D UN row, FILED2), given as its code
        /// ("UN3") or its number ("3"); the quantity format of FM110 when the unit has none.
        /// </summary>
        public static string GetUnitFormat(string unitCode)
        {
            string format = string.IsNullOrWhiteSpace(unitCode) ? null : clsConfig.codevals(UnitBasCode(unitCode), 2);
            return string.IsNullOrWhiteSpace(format) ? GetQtyFormat() : format;
        }

        private static string UnitBasCode(string unitCode)
        {
            return unitCode.StartsWith("UN", StringComparison.OrdinalIgnoreCase) ? unitCode : "UN" + unitCode;
        }

        /// <summary>
        /// The quantity format (FM110); withThousands keeps the group separator.
        /// </summary>
        public static string GetQtyFormat(bool withThousands = false)
        {
            string format = string.Empty;
            clsConfig.getformat("110", ref format);
            return withThousands ? format : format.Replace("#,##", "").Replace(",", "");
        }

        #endregion

        #region Receipt text

        /// <summary>
        /// A two-column receipt line (left|right) for the printer's ALIGNDOUBLE entry.
        /// </summary>
        public static string Str2Content(string left, string right)
        {
            return left + "|" + right;
        }

        /// <summary>
        /// A three-column receipt line (name|count|amount) for the printer's ALIGNTRIPLE entry.
        /// </summary>
        public static string Str3Content(string first, string second, string third)
        {
            return first + "|" + second + "|" + third;
        }

        /// <summary>
        /// The texts joined in order, or in reverse order when the first one starts with a
        /// non-ASCII (right-to-left) letter, so "name", " : ", "5.00" stays readable on a
        /// left-to-right printer either way.
        /// </summary>
        public static string ReverseTextIfFirstTextIsNotASCII(params string[] texts)
        {
            if (texts == null || texts.Length == 0)
            {
                return string.Empty;
            }
            bool rightToLeft = (texts[0] ?? string.Empty).TrimStart().FirstOrDefault() > 127;
            return string.Concat(rightToLeft ? Enumerable.Reverse(texts) : texts);
        }

        #endregion

        #region Barcodes

        /// <summary>
        /// The scale barcode of an item in the format the print options hold (CF176 FILED4 for
        /// weighed items, FILED6 for the others, e.g. "DDIIIIIQQQQQC"): the D places take the
        /// department, the I places the PLU item code, the Q places the quantity (in thousandths
        /// for a weighed unit, whole pieces for UN101), each right-aligned and zero-padded, and C
        /// the EAN-13 check digit of the digits before it.
        /// </summary>
        public static string GeneratePLUBarcode(string format, string department, string itemCode, string qty, string unit)
        {
            if (string.IsNullOrWhiteSpace(format))
            {
                return "";
            }
            double quantity = clsUtil.str2float(qty);
            string quantityDigits = ((long)Math.Round(unit == "UN101" ? quantity : quantity * 1000)).ToString();
            string Fill(char place, string value)
            {
                int count = format.Count(x => x == place);
                value = (value ?? "").Trim();
                return value.Length > count ? value.Substring(value.Length - count) : value.PadLeft(count, '0');
            }
            var parts = new System.Collections.Generic.Dictionary<char, string>
            {
                { 'D', Fill('D', department) },
                { 'I', Fill('I', itemCode) },
                { 'Q', Fill('Q', quantityDigits) },
            };
            var barcode = new System.Text.StringBuilder();
            var used = new System.Collections.Generic.Dictionary<char, int>();
            foreach (char place in format)
            {
                if (place == 'C')
                {
                    int sum = 0;
                    for (int i = 0; i < barcode.Length; i++)
                    {
                        // EAN weights: counted from the right of the digits, 3 then 1.
                        sum += (barcode[i] - '0') * ((barcode.Length - i) % 2 == 1 ? 3 : 1);
                    }
                    barcode.Append((10 - sum % 10) % 10);
                }
                else if (parts.ContainsKey(place))
                {
                    used.TryGetValue(place, out int index);
                    barcode.Append(parts[place][index]);
                    used[place] = index + 1;
                }
                else
                {
                    barcode.Append(place);
                }
            }
            return barcode.ToString();
        }

        /// <summary>
        /// The label-barcode layout chosen for weighed items: FILED20 of the 'BR' type whose code
        /// SR104 FILED1 holds (F_SET_WEIGHT_SCALE_BARCODE); "" when none is chosen. Read from the
        /// BAS_D rows clsConfig keeps.
        /// </summary>
        public static string GetCacheSelectedWeightBarcodeFormat()
        {
            return clsConfig.codevals(clsConfig.codevals("SR104", 1), 20);
        }

        /// <summary>
        /// The label-barcode layout chosen for the other items: FILED19 of the same 'BR' type.
        /// </summary>
        public static string GetCacheSelectedNotWeightBarcodeFormat()
        {
            return clsConfig.codevals(clsConfig.codevals("SR104", 1), 19);
        }

        /// <summary>
        /// The characters of barcode at the places where format holds part, e.g. format
        /// "20IIIIIPPPPPC", barcode "2012345001509", part 'I' gives "12345".
        /// </summary>
        public static string GetValueBasedOnBarcodeFormat(string format, string barcode, char part)
        {
            var value = new System.Text.StringBuilder();
            for (int i = 0; i < format.Length && i < barcode.Length; i++)
            {
                if (format[i] == part)
                {
                    value.Append(barcode[i]);
                }
            }
            return value.ToString();
        }

        /// <summary>
        /// Puts a decimal point before the last decimals digits, e.g. ("00150", 2) gives "001.50"
        /// and ("5", 2) gives "0.05"; with no decimals the digits stay as they are.
        /// </summary>
        public static string PutDecimalPoint(string digits, int decimals)
        {
            digits = digits ?? "";
            if (decimals <= 0)
            {
                return digits;
            }
            digits = digits.PadLeft(decimals + 1, '0');
            return digits.Insert(digits.Length - decimals, ".");
        }

        #endregion
    }
}
