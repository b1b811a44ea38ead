/*
 * Adds DateTime helpers for two fixed text formats and for finding which occurrence of its weekday
 * a date is within its year.
 */
using System;

namespace Models
{
    public static class DateExtensions
    {
        public static string ToHdateFormat(this DateTime dateTime)
        {
            return dateTime.ToString("yyyyMMdd");
        }

        public static string ToSQLDateTime(this System.DateTime dateTime)
        {
            return dateTime.ToString("yyyy-MM-dd HH:mm:ss.fff");
        }

        /// <summary>
        /// Steps from the first matching weekday of the year in 7-day jumps and counts the jumps,
        /// so the result is zero-based: the first Monday of a year gives 0 and the third gives 2.
        /// Time of day is ignored through .Date.
        /// </summary>
        public static int GetDayPositionRelativeToYear(this DateTime date)
        {
            DateTime curr = new DateTime(date.Year, 1, 1);
            while (curr.DayOfWeek != date.DayOfWeek)
                curr = curr.AddDays(1);
            var count = 0;
            while (curr.Date < date.Date)
            {
                if (curr.DayOfWeek == date.DayOfWeek)
                {
                    curr = curr.AddDays(7);
                    count++;
                }
            }
            return count;
        }
        

    }
}
