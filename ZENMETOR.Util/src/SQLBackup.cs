using System.Data.SqlClient;
using System.IO;
using RENRAVEL.Utils.SQLBackup;

namespace ZENMETOR.Util
{
    /// <summary>Backs a database of a SQL Server up to a .bak file.</summary>
    public class SQLBackup
    {
        /// <summary>
        /// Writes a full backup of database to path on the server of info (as info's login); with
        /// enBackupLocation the folder of path is made first. Errors are thrown to the caller.
        /// </summary>
        public void BackupDatabase(SQLServerInfo info, string path, string database, bool enBackupLocation)
        {
            if (enBackupLocation)
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder
            {
                DataSource = info.IP,
                InitialCatalog = "master",
                UserID = info.ID,
                Password = info.PW,
            };
            using (SqlConnection connection = new SqlConnection(builder.ConnectionString))
            using (SqlCommand cmd = new SqlCommand("BACKUP DATABASE [" + database.Replace("]", "]]") + "] TO DISK = @path WITH INIT", connection) { CommandTimeout = 0 })
            {
                cmd.Parameters.AddWithValue("@path", path);
                connection.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
