using System;
using System.Drawing;
using System.Globalization;

namespace DorteRel.Helper
{
    public static partial class Util
    {
        /// <summary>
        /// The next moment the business day changes: the opening time (CF110 field 2) today, or
        /// tomorrow when it has passed.
        /// </summary>
        public static DateTime GetNextClosingTime()
        {
            DateTime closing = DateTime.Today + ParseTimeString(GetOpenningTime());
            return closing > DateTime.Now ? closing : closing.AddDays(1);
        }

        /// <summary>
        /// The moment the current business day opened.
        /// </summary>
        public static DateTime GetOpenningTimeAsDateTime()
        {
            return GetNextClosingTime().AddDays(-1);
        }

        /// <summary>
        /// The moment a business date (yyyyMMdd) opens: that day at the opening time.
        /// </summary>
        public static DateTime GetOpenningTimeAsDateTime(this string hdate)
        {
            return DateTime.ParseExact(hdate, "yyyyMMdd", CultureInfo.InvariantCulture) + ParseTimeString(GetOpenningTime());
        }

        /// <summary>
        /// The image resized to a square of size pixels.
        /// </summary>
        public static Bitmap ResizeImage(Image image, int size)
        {
            return ResizeImage(image, size, size);
        }
    }
}
