/*
 * Access record for a table on a date and check number, numbered by SNO. It names the accessing,
 * authorizing and previous server as strings, with a nullable access time.
 */
using System;

namespace Models.RawModels
{
    public class TableAccessingTbl
    {
        public string TAB_CODE { get; set; }
        public string HDATE { get; set; }
        public string SALEDATE { get; set; }
        public string CHECK_NO { get; set; }
        public int SNO { get; set; }
        public string UserAccessing { get; set; }
        public string UserAuthorizing { get; set; }
        public string PreviousServer { get; set; }
        public Nullable<System.DateTime> AccessTime { get; set; }
    }
}
