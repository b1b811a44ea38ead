/*
 * Plain, non-partial record of an employee code, log texts, a string range and a DateTime.
 */
using System;

namespace Models.RawModels
{
    public class InitializationLog
    {
        public string EmployeeCode { get; set; }
        public string Logs { get; set; }
        public string SubLogs { get; set; }
        public string RangeFrom { get; set; }
        public string RangeTo { get; set; }
        public DateTime Date { get; set; }
    }
}
