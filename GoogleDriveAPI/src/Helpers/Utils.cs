/*
 * Shared helpers: byte counts formatted for display, copying a MemoryStream to disk, and
 * timestamped appends to a log file in DriveManager.appDataSavePath.
 */
using System;
using System.IO;
using static GoogleDriveAPI.DriveManager;

namespace GoogleDriveAPI.Helpers
{
    public static class Utils
    {
        static string[] suffix = { "B", "KB", "MB", "GB", "TB", "PB", "EB" }; // Longs run out around EB

        /// <summary>
        /// Appends succeed only once the app data folder exists as a directory.
        /// </summary>
        public static string logFilePath = Path.Combine(appDataSavePath, "log.txt");

        /// <summary>
        /// Picks the largest power of 1024 not above the value and rounds to one decimal, so 1536
        /// gives place 1 and "1.5KB". Zero is handled first because the logarithm of 0 is negative
        /// infinity; the sign is kept, and the decimal separator follows the current culture.
        /// </summary>
        public static string BytesToString(long byteCount)
        {
            if (byteCount == 0)
                return "0" + suffix[0];

            long bytes = Math.Abs(byteCount);
            int place = Convert.ToInt32(Math.Floor(Math.Log(bytes, 1024)));
            double scaled = Math.Round(bytes / (Math.Pow(1024, place)), 1);
            return (Math.Sign(byteCount) * scaled).ToString() + suffix[place];
        }

        /// <summary>
        /// MemoryStream.WriteTo copies the whole buffer whatever its Position, so callers need not
        /// rewind; errors are logged and rethrown.
        /// </summary>
        public static void MemoryStreamToFileStream(MemoryStream stream, string savePath)
        {

            // Create truncates an existing file, so writing over a larger existing file leaves no
            // old tail.
            using (FileStream writer = new FileStream(savePath, FileMode.Create, FileAccess.Write))
            {
                try
                {
                    stream.WriteTo(writer);
                    writer.Close();
                }
                catch (Exception ex)
                {
                    Utils.WriteToFile(ex.Message + " Convert Memory stream Error.\n");
                    throw;
                }
            }
        }

        /// <summary>
        /// Appends a blank line, the local time and the text, returning false instead of throwing;
        /// a failure is logged to logFilePath unless saveFile is that log, which stops the
        /// recursion.
        /// </summary>
        public static bool WriteToFile(string saveFile, string contentToWrite)
        {
            try
            {
                using (StreamWriter outputFile = System.IO.File.AppendText(saveFile))
                {
                    outputFile.WriteLine(Environment.NewLine + DateTime.Now.ToString() + Environment.NewLine + contentToWrite);
                }
                return true;

            }
            catch (Exception ex)
            {
                if (saveFile != logFilePath)
                    Utils.WriteToFile(logFilePath, Environment.NewLine + DateTime.Now.ToString() + Environment.NewLine + ex.Message + " Write to IO.File Error.\n");
                return false;
            }
        }

        public static bool WriteToFile(string contentToWrite)
        {
            try
            {
                using (StreamWriter outputFile = System.IO.File.AppendText(logFilePath))
                {
                    outputFile.WriteLine(Environment.NewLine + DateTime.Now.ToString() + Environment.NewLine + contentToWrite);
                }
                return true;

            }
            catch (Exception ex)
            {
                // Falls back to the two-argument overload on the same log, which does not recurse
                // again, so at most one retry happens.
                Utils.WriteToFile(logFilePath, Environment.NewLine + DateTime.Now.ToString() + Environment.NewLine + ex.Message + " Write to IO.File Error.\n");
                return false;
            }
        }
    }
}
