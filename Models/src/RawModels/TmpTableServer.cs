/*
 * Server change record for a table and date, numbered by SNO. It holds previous and new server
 * strings, an end date string, and who registered it and when.
 */
using System;

namespace Models.RawModels
{
    public class TmpTableServer
    {
        public string TAB_CODE { get; set; }
        public string HDATE { get; set; }
        public int SNO { get; set; }
        public string EndDate { get; set; }
        public string PreviousServer { get; set; }
        public string NewServer { get; set; }
        public string RegEmp { get; set; }
        public Nullable<System.DateTime> RegDate { get; set; }
    }
}
