using System;

namespace POPsService.WebAPI.EnterpriseApi
{
    /// <summary>
    /// Extension methods that turn dates into fixed-pattern strings and compute a weekday's
    /// position within its year.
    /// </summary>
    public static class DateExtensions
    {
        /// <summary>
        /// Compact date with no separators; for example, 5 March 2024 becomes "20240305".
        /// </summary>
        public static string ToHdateFormat(this DateTime dateTime)
        {
            return dateTime.ToString("yyyyMMdd");
        }

        /// <summary>
        /// Millisecond precision, 24-hour clock; for example, "2024-03-05 14:07:09.123". No
        /// time-zone conversion is applied.
        /// </summary>
        public static string ToSQLDateTime(this DateTime dateTime)
        {
            return dateTime.ToString("yyyy-MM-dd HH:mm:ss.fff");
        }

        /// <summary>
        /// Converts to the server's local time first, then drops the offset, so the text is local
        /// wall-clock time.
        /// </summary>
        public static string ToSQLDateTime(this DateTimeOffset dateTimeOffset)
        {
            return dateTimeOffset.ToLocalTime().DateTime.ToString("yyyy-MM-dd HH:mm:ss.fff");
        }

        /// <summary>
        /// The "zzzz" part appends the local offset (for example "+03:00") after the milliseconds,
        /// with no space between.
        /// </summary>
        public static string ToSQLDateTimeOffset(this DateTimeOffset dateTimeOffset)
        {
            return dateTimeOffset.ToLocalTime().DateTime.ToString("yyyy-MM-dd HH:mm:ss.fffzzzz");
        }

        /// <summary>
        /// Get the position of the day in the year during its first appearance 
        /// relative to the year
        /// </summary>
        /// <param name="date">The day to check</param>
        /// <example>
        /// after using this method, if it got 1, then this day is the second Sunday in the year of a particular day
        /// </example>
        /// <returns>zero-based enumerated position relative to the beginning of the year</returns>
        public static int GetDayPositionRelativeToYear(this DateTime date)
        {
            // Start at 1 January, then move forward to the first day in the year that shares the
            // target's weekday.
            DateTime dt = new DateTime(date.Year, 1, 1);

            while (dt.DayOfWeek != date.DayOfWeek)
                dt = dt.AddDays(1);

            int pos = 0;

            // The date parts are compared, so the time of day never affects the count. Each pass
            // jumps one week, so a date on the first matching weekday returns 0.
            while (dt.Date < date.Date)
            {
                if (dt.DayOfWeek == date.DayOfWeek)
                {
                    dt = dt.AddDays(7);
                    pos++;
                }
            }

            return pos;
        }
    }
}
