/*
 * Formats a DateTime as UTC ISO-8601 text with milliseconds; Unspecified kinds are converted as
 * local time.
 */
using System;

namespace Deliverect
{
    public static class CSharpExtensionsMethods
    {
        public static string ToDeliverectFormatUTC(this DateTime dateTime)
            => dateTime.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ss.fffZ");
    }
}
