/*
 * One row assigning an EMP_CODE to a TAB_CODE under sequence SNO, with who registered it and when.
 */
using System;

namespace Models.RawModels
{
    public class TAB_SERVERS
    {
        public string TAB_CODE { get; set; }
        public string EMP_CODE { get; set; }
        public int SNO { get; set; }
        public string REG_EMPCODE { get; set; }
        public Nullable<System.DateTime> REG_DATE { get; set; }
    }
}
