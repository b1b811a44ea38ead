using System.Data;

namespace POPsAuthService.Models
{
    /// <summary>The outcome of SQL run for a remote command (clsDBProcess.ExecuteSqlCommand).</summary>
    public class RemoteSQL
    {
        public bool Success { get; set; }
        public string Error { get; set; }
        public int RowsAffected { get; set; }
        public DataTable Table { get; set; }
        public DataSet DataSet { get; set; }
    }
}
