namespace ZENMETOR.Util.DBSetting
{
    /// <summary>The database connection settings that clsDBProcess uses (clsDBProcess.CurrentDBSetup).</summary>
    public class DBSetup
    {
        public string Server { get; set; }
        public string Database { get; set; }
        public string UserId { get; set; }
        public string Password { get; set; }
        public int Timeout { get; set; }
    }
}
