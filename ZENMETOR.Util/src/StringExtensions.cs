using System.Linq;

namespace ZENMETOR.Util
{
    /// <summary>clsUtil's conversions as extension methods of a value (a text or a cell).</summary>
    public static class clsUtilExtensions
    {
        public static int str2int32(this object value)
        {
            return clsUtil.str2int32(value);
        }

        public static double str2float(this object value, bool bround = true)
        {
            return clsUtil.str2float(value, bround);
        }

        public static System.DateTime str2datetime(this object value)
        {
            return clsUtil.str2datetime(value);
        }

        public static bool str2Bool(this object value)
        {
            return clsUtil.str2Bool(value);
        }

        public static decimal str2decimal(this object value)
        {
            return clsUtil.str2decimal(value);
        }

        public static double clsRound(this double value)
        {
            return clsUtil.clsRound(value);
        }

        public static string ToSQLDatetime(this string date, bool withTime = true)
        {
            return clsUtil.ToSQLDatetime(date, withTime);
        }

        public static string ToSQLDatetime(this System.DateTime date, bool withTime = true)
        {
            return clsUtil.ToSQLDatetime(date, withTime);
        }

        /// <summary>The digits of a text in their order, e.g. "pnlUnits12" gives "12".</summary>
        public static string GetNumbersFromString(this string value)
        {
            return new string((value ?? "").Where(char.IsDigit).ToArray());
        }
    }
}
