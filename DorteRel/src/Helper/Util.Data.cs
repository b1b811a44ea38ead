using System;
using System.Data;
using System.Linq;
using Newtonsoft.Json;
using ZENMETOR.Util;

namespace DorteRel.Helper
{
    public static partial class Util
    {
        /// <summary>
        /// Drops the numeric columns whose every value is zero or empty, so a pivoted report shows
        /// only the columns that were used.
        /// </summary>
        public static void RemoveZeroColumns(DataTable table)
        {
            if (table == null)
            {
                return;
            }
            var unused = table.Columns.Cast<DataColumn>()
                .Where(c => IsNumeric(c.DataType) && table.Rows.Cast<DataRow>().All(r => r[c] is DBNull || clsUtil.str2float(r[c], false) == 0))
                .ToList();
            unused.ForEach(c => table.Columns.Remove(c));
        }

        /// <summary>
        /// Drops from table the columns that reference does not have, keeping two tables of one
        /// report in step.
        /// </summary>
        public static void RemoveNonFoundColumns(DataTable table, DataTable reference)
        {
            if (table == null || reference == null)
            {
                return;
            }
            var missing = table.Columns.Cast<DataColumn>().Where(c => !reference.Columns.Contains(c.ColumnName)).ToList();
            missing.ForEach(c => table.Columns.Remove(c));
        }

        /// <summary>
        /// A copy of source that shares no object with it.
        /// </summary>
        public static T DeepClone<T>(this T source)
        {
            var settings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto, ReferenceLoopHandling = ReferenceLoopHandling.Ignore };
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(source, settings), settings);
        }

        /// <summary>
        /// Sets the machine clock to utc.
        /// </summary>
        public static bool ChangeSystemDate(DateTime utc)
        {
            var time = new Win32NativeMethods.SYSTEMTIME
            {
                wYear = (short)utc.Year,
                wMonth = (short)utc.Month,
                wDayOfWeek = (short)utc.DayOfWeek,
                wDay = (short)utc.Day,
                wHour = (short)utc.Hour,
                wMinute = (short)utc.Minute,
                wSecond = (short)utc.Second,
                wMilliseconds = (short)utc.Millisecond
            };
            return Win32NativeMethods.SetSystemTime(ref time);
        }

        /// <summary>
        /// value kept between min and max.
        /// </summary>
        public static double Clamp(this double value, double min, double max)
        {
            return Math.Max(min, Math.Min(max, value));
        }

        /// <summary>
        /// value rounded to the price precision (FM101), halves away from zero.
        /// </summary>
        public static decimal RoundValue(this decimal value)
        {
            return Math.Round(value, Round, MidpointRounding.AwayFromZero);
        }

        public static double RoundValue(this double value)
        {
            return Math.Round(value, Round, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// The text of a column of the row, empty for DBNull.
        /// </summary>
        public static string String(this DataRow row, string column)
        {
            return Convert.ToString(row[column]);
        }

        private static bool IsNumeric(Type type)
        {
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.Int32:
                case TypeCode.Int64:
                case TypeCode.Decimal:
                case TypeCode.Double:
                case TypeCode.Single:
                    return true;
                default:
                    return false;
            }
        }
    }
}
