using System.IO;
using System.Linq;

namespace RENRAVEL.Utils.SQLBackup
{
    /// <summary>
    /// Keeps a folder of rolling copies, such as backups: each new file is copied in and only the
    /// newest ones are kept.
    /// </summary>
    public static class RollingFileController
    {
        /// <summary>
        /// Copies sourceFile into targetDirectory (creating it if needed; an existing file of the
        /// same name is replaced when overwrite is set), then deletes the oldest files matching
        /// filter there until at most maxCount are left. Files are ordered by last write time.
        /// </summary>
        public static void CopyRollingFile(string sourceFile, string targetDirectory, string filter, bool overwrite, int maxCount)
        {
            Directory.CreateDirectory(targetDirectory);
            string target = Path.Combine(targetDirectory, Path.GetFileName(sourceFile));
            File.Copy(sourceFile, target, overwrite);

            var oldest = new DirectoryInfo(targetDirectory).GetFiles(filter)
                .OrderByDescending(f => f.LastWriteTime)
                .Skip(maxCount);
            foreach (FileInfo file in oldest)
                file.Delete();
        }
    }
}
