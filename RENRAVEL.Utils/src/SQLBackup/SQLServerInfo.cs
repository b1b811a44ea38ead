namespace RENRAVEL.Utils.SQLBackup
{
    /// <summary>
    /// Where and as whom to reach the SQL Server whose database is backed up or restored.
    /// </summary>
    public class SQLServerInfo
    {
        public string IP { get; set; }
        public string ID { get; set; }
        public string DBName { get; set; }
        public string PW { get; set; }

        public SQLServerInfo(string ip, string id, string dbName, string pw)
        {
            IP = ip;
            ID = id;
            DBName = dbName;
            PW = pw;
        }
    }
}
