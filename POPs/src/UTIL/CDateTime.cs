/*
 * Keeps a day, a date and a time as strings; ToDateTime passes only Date and Time to
 * PME_Common.FormatStringToDateTime, so Day plays no part in the conversion.
 */
using ZENMETOR.Util;
using System;
using System.Web.UI;

namespace POPs.UTIL
{
    public struct CDateTime
    {
        public string Day;

        public string Date;

        public string Time;

        public DateTime ToDateTime()
        {
            return PME_Common.FormatStringToDateTime(Date, Time);
        }
    }
}
