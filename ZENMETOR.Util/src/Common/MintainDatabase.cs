using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;

namespace ZENMETOR.Util.Common
{
    /// <summary>Upkeep of the POPSR database: repair, periodic maintenance and backups.</summary>
    public static class MintainDatabase
    {
        /// <summary>
        /// Brings a damaged POPSR back: emergency mode, single user, DBCC CHECKDB with repair, then
        /// multi user again (run on master, as OpenDB's -1 means the database could not be opened).
        /// </summary>
        public static void RepairDatabase()
        {
            string db = "[" + clsDBProcess.LIVE_DB + "]";
            clsDBProcess.DBExecWithoutTranOnMaster("ALTER DATABASE " + db + " SET EMERGENCY");
            clsDBProcess.DBExecWithoutTranOnMaster("ALTER DATABASE " + db + " SET SINGLE_USER WITH ROLLBACK IMMEDIATE");
            clsDBProcess.DBExecWithoutTranOnMaster("DBCC CHECKDB (" + db + ", REPAIR_ALLOW_DATA_LOSS)");
            clsDBProcess.DBExecWithoutTranOnMaster("ALTER DATABASE " + db + " SET MULTI_USER");
        }

        /// <summary>Rebuilds every table's indexes and updates the statistics.</summary>
        public static void MintainAll()
        {
            clsDBProcess.DBExceWithoutTran("EXEC sp_MSforeachtable 'ALTER INDEX ALL ON ? REBUILD'");
            clsDBProcess.DBExceWithoutTran("EXEC sp_updatestats");
        }

        /// <summary>
        /// The folder of a backup kind (BAS_D CF fields as the restore screen reads them): C closing
        /// (CF138), S scheduled (CF139), D weekday (CF140), U service (CF175 FILED1, zipped or not),
        /// others (M, K, I) CF141; zip files of CF141 kinds go to FILED2.
        /// </summary>
        public static string GetBackupFolder(string type, bool zip)
        {
            switch (type)
            {
                case "C": return clsConfig.codevals("CF138", 2);
                case "S": return clsConfig.codevals("CF139", 2);
                case "D": return clsConfig.codevals("CF140", 2);
                case "U": return clsConfig.codevals("CF175", 1);
                default: return clsConfig.codevals("CF141", zip ? 2 : 1);
            }
        }

        /// <summary>
        /// Backs POPSR up to PBBK_&lt;type&gt;_&lt;yyyyMMddHHmmssff&gt;.bak in the kind's folder (as a
        /// copy-only backup when copyOnly), zipped to .zip when zip, and keeps only the newest
        /// keepCount files of the kind (CF141 field 20, else 10). Returns the file name and its folder;
        /// for a zip, the file name and the zip's full path (the file the service uploads).
        /// </summary>
        public static Tuple<string, string> RunDatabaseBackup(string type, bool copyOnly, int? keepCount, bool zip)
        {
            string folder = GetBackupFolder(type, zip);
            if (string.IsNullOrWhiteSpace(folder))
                folder = Path.Combine(clsUtil.m_path, "Backup");
            Directory.CreateDirectory(folder);
            string name = "PBBK_" + type + "_" + DateTime.Now.ToString("yyyyMMddHHmmssff");
            string bak = Path.Combine(folder, name + ".bak");

            SqlCommand cmd = new SqlCommand("BACKUP DATABASE [" + clsDBProcess.LIVE_DB + "] TO DISK = @path WITH INIT" + (copyOnly ? ", COPY_ONLY" : ""));
            cmd.Parameters.AddWithValue("@path", bak);
            if (clsDBProcess.DBExec(cmd, false) != 0)
                throw new IOException("Backup of " + clsDBProcess.LIVE_DB + " to " + bak + " failed");

            string file = name + ".bak";
            if (zip)
            {
                file = name + ".zip";
                File.WriteAllBytes(Path.Combine(folder, file), clsUtil.CompressToZip(File.ReadAllBytes(bak)));
                File.Delete(bak);
            }

            int keep = keepCount ?? clsUtil.str2int32(clsConfig.codevals("CF141", 20));
            if (keep <= 0)
                keep = 10;
            foreach (string old in Directory.GetFiles(folder, "PBBK_" + type + "_*" + Path.GetExtension(file)).OrderByDescending(f => f).Skip(keep))
                File.Delete(old);

            return Tuple.Create(file, zip ? Path.Combine(folder, file) : folder);
        }
    }
}
