/*
 * Result of a beta login: a status code and message, an untyped payload, a log record ID, the
 * remaining days and a latest-version flag.
 */
using System;

namespace RegistrationHelpers.Models
{
    public class BetaLoginResponse
    {
        public int StatusCode { get; set; }
        public string StatusMessage { get; set; }
        public Object Data { get; set; }
        public int LogRecordID { get; set; }
        public int RemainningDays { get; set; }
        public Boolean IsUseTheLastVersion { get; set; }
    }
}
