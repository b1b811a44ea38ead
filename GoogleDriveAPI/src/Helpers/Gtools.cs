/*
 * File helpers for the backup flow: gzip compression into a .zip-named file and back, MD5 hashing
 * in the lowercase hex form Drive reports, a hash lookup among listed Drive files, MIME lookup in
 * the Windows registry, and removal of one user's stored tokens. The compress and decompress pair
 * delete their input file after running. Exceptions are logged to Utils.logFilePath rather than
 * thrown, except in GetMimeType, CompareHash and DeleteCredFile.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using GoogleDriveAPI.Models;
using Microsoft.Win32;
using static GoogleDriveAPI.Helpers.Utils;

namespace GoogleDriveAPI.Helpers
{
    public static class Gtools
    {
        /// <summary>
        /// Writes a gzip-compressed copy of filePath beside it with the extension changed to .zip,
        /// deletes filePath, and returns the new path, or null when compressing or writing fails.
        /// Example: "C:\x\db.bak" becomes "C:\x\db.zip".
        /// </summary>
        public static string CompressToZip(string filePath)
        {
            string zipFilePath = null;
            try
            {
                byte[] buffer = null;

                using (FileStream readStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    using (MemoryStream memstream = new MemoryStream())
                    {
                        // leaveOpen is true so memstream survives disposal of the gzip stream,
                        // which must be disposed first to flush its final block before ToArray
                        // reads the bytes.
                        using (GZipStream zogstream = new GZipStream(memstream, CompressionMode.Compress, true))
                        {
                            byte[] data = new byte[1024 * 1024];
                            int bytesRead = 0;
                            while ((bytesRead = readStream.Read(data, 0, data.Length)) > 0)
                            {
                                // Only the bytes read on this pass are written, since the last
                                // read usually fills less than the 1 MB buffer.
                                zogstream.Write(data.Take(bytesRead).ToArray(), 0, bytesRead);
                            }
                        }

                        // The whole compressed file is held in memory before it is written out.
                        buffer = memstream.ToArray();
                    }
                }

                if (buffer != null)
                {
                    var zFilePath = Path.ChangeExtension(filePath, ".zip");

                    File.WriteAllBytes(zFilePath, buffer);

                    zipFilePath = Path.ChangeExtension(filePath, ".zip");
                }
            }
            catch (Exception ex)
            {
                Utils.WriteToFile(Utils.logFilePath, ex.Message + " Compress IO.File Error.\n");
            }

            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }

            return zipFilePath;
        }

        /// <summary>
        /// Gunzips zipFilePath into writeTo and returns true when writeTo exists afterwards;
        /// exceptions are logged and give false.
        /// </summary>
        public static bool DeCompressZip(string zipFilePath, string writeTo)
        {
            bool success = false;

            try
            {
                using (FileStream stream = new FileStream(zipFilePath, FileMode.Open, FileAccess.Read))
                {
                    using (GZipStream decompressionStream = new GZipStream(stream, CompressionMode.Decompress))
                    {
                        // Create truncates an existing file, so no old bytes remain after the
                        // new content.
                        using (FileStream targetStream = new FileStream(writeTo, FileMode.Create, FileAccess.Write))
                        {
                            decompressionStream.CopyTo(targetStream);
                        }
                    }
                }

                if (File.Exists(writeTo))
                {
                    success = true;
                }
            }
            catch (Exception ex)
            {
                Utils.WriteToFile(Utils.logFilePath, ex.Message + " DeCompress IO.File Error.\n");
            }

            // The compressed input is removed on both the success and the failure path, so a
            // caller cannot retry from it.
            if (File.Exists(zipFilePath))
            {
                File.Delete(zipFilePath);
            }

            return success;
        }

        /// <summary>
        /// Returns the file's MD5 as lowercase hex without dashes, the same form as Drive's
        /// md5Checksum, so it compares directly with GoogleDriveFile.Hash. Gives null for a path
        /// without an extension or when reading fails. Example: bytes AB 01 print as "AB-01" and
        /// end as "ab01".
        /// </summary>
        public static string HashGenerator(string filePath)
        {

            if (Path.HasExtension(filePath))
            {
                try
                {
                    using (var md5 = MD5.Create())
                    {
                        using (var stream = System.IO.File.OpenRead(filePath))
                        {
                            return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", string.Empty).ToLower();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Utils.WriteToFile(Utils.logFilePath, ex.Message + " Hash Generator Error.\n");
                    return null;
                }
            }

            return null;
        }

        /// <summary>
        /// True when any file from GetDriveFiles() has exactly this hash; that listing is limited
        /// to the default folder when one is set. A null hashToCompare matches any item whose Hash
        /// is null.
        /// </summary>
        public static bool CompareHash(DriveManager driveManager, string hashToCompare)
        {
            var files = driveManager.GetDriveFiles();

            foreach (var file in files)
            {
                if (file.Hash == hashToCompare)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Reads the "Content Type" value of the extension's key under HKEY_CLASSES_ROOT, falling
        /// back to "application/unknown"; the extension is lowercased first, so ".ZIP" and ".zip"
        /// give the same result.
        /// </summary>
        public static string GetMimeType(string fileName)
        {
            // Get the mime type from file extension
            string mimeType = "application/unknown";
            string ext = System.IO.Path.GetExtension(fileName).ToLower();
            RegistryKey regKey = Registry.ClassesRoot.OpenSubKey(ext);

            if (regKey != null && regKey.GetValue("Content Type") != null)
                mimeType = regKey.GetValue("Content Type").ToString();

            return mimeType;
        }

        /// <summary>
        /// Deletes each file in savePath's .credentials folder whose text after the last '-' equals
        /// userName, so "Token-Drive-alice" matches "alice". A userName containing '-' never
        /// matches, and a missing folder makes GetFiles throw.
        /// </summary>
        public static void DeleteCredFile(string savePath, string userName)
        {
            var credFolder = Path.Combine(savePath, ".credentials");

            var files = Directory.GetFiles(credFolder);

            foreach (var item in files)
            {
                if (userName == item.Split('-').Last())
                {
                    File.Delete(item);
                }

            }
        }
    }
}
