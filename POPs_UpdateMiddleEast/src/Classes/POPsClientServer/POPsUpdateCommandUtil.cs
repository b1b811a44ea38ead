/*
 * Reads files and lists subfolders relative to the shared folder, whose path is computed once when
 * the class is first used. A missing file yields null rather than an exception.
 */
using System.IO;

namespace POPs_UpdateMiddleEast.Classes.POPsClientServer
{
    internal static class POPsUpdateCommandUtil
    {
        private static readonly string BASE_FOLDER = PathHelper.GetSharedFolder();

        public static byte[] GetFile(string fileSubPath)
        {
            var filePath = Path.Combine(BASE_FOLDER, fileSubPath);
            if (File.Exists(filePath))
                return File.ReadAllBytes(filePath);
            else
                return null;
        }

        public static DirectoryInfo[] GetDirectories(string subPath)
        {
            var dirInfo = new DirectoryInfo(Path.Combine(BASE_FOLDER, subPath));
            return dirInfo.GetDirectories();
        }
    }
}
