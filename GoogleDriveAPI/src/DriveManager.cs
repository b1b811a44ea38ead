/*
 * Wraps the Drive v3 API for a backup workflow: a local file is gzip-compressed into a .zip-named
 * file, uploaded into a Drive folder, later found by name and type, then downloaded and
 * decompressed to a .bak file. Configure must run first, because every operation goes through the
 * ConnectionManager it creates, and Authorize supplies the credential those calls carry.
 * SetDefaultDirectory stores a folder ID that uploads and listings use when no folder name is
 * passed. Upload and download progress reach callers through two events raised from the client
 * library's progress callbacks.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using GoogleDriveAPI.Models;
using static GoogleDriveAPI.Models.GDriveOperation;
using GoogleDriveAPI.Helpers;
using System.IO;
using Google.Apis.Drive.v3;
using Google.Apis.Drive.v3.Data;
using Google.Apis.Requests;
using Google.Apis.Download;
using Google.Apis.Upload;
using System.Threading.Tasks;
using static GoogleDriveAPI.Helpers.Gtools;
using static GoogleDriveAPI.Helpers.Utils;
using DownloadProgress = GoogleDriveAPI.Models.DownloadProgress;
using UploadProgress = GoogleDriveAPI.Models.UploadProgress;

namespace GoogleDriveAPI
{
    public class DriveManager 
    {
        /// <summary>
        /// Null until Configure runs; any Drive call before that throws NullReferenceException.
        /// </summary>
        private ConnectionManager ConnectionManager;

        /// <summary>
        /// Set by SetDefaultDirectory; while null, uploads name no parent folder and GetDriveFiles
        /// does not limit its listing to a folder.
        /// </summary>
        private string _directoryId;
        private string _directoryName;

        /// <summary>
        /// Shared by the token store in ConnectionManager and the log file in Utils; the path is
        /// joined with a Windows backslash.
        /// </summary>
        public static string appDataSavePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DriveIntegration";

        public DriveManager()
        {

        }

        public void Configure(string userName, string clientId, string clientSecret)
        {
            ConnectionManager = new ConnectionManager(userName, clientId, clientSecret);
        }

        public event EventHandler<DownloadProgress> DownloadProgressChanged;
        public event EventHandler<UploadProgress> UploadProgressChanged;

        /// <summary>
        /// Backslashes are doubled before quotes are escaped; the other order would double the
        /// backslash just added in front of each quote. Example: O'Brien becomes O\'Brien and a\b
        /// becomes a\\b, while null stays null.
        /// </summary>
        private static string EscapeQueryValue(string value)
            => value?.Replace("\\", "\\\\").Replace("'", "\\'");

        /// <summary>
        /// Returns the ID of the first non-trashed folder with this exact name, or null.
        /// </summary>
        private string FindFolderId(string name)
        {
            var request = ConnectionManager.GetDriveService().Files.List();
            // The name is escaped so a quote inside it cannot end the query's string literal
            // early.
            request.Q = $"mimeType = 'application/vnd.google-apps.folder' and name = '{EscapeQueryValue(name)}' and trashed = false";
            return request.Execute().Files.FirstOrDefault()?.Id;
        }

        /// <summary>
        /// Joins folder and fileName and throws IOException when the result resolves outside
        /// folder, so a Drive name such as "..\x.zip" or an absolute path cannot send the download
        /// elsewhere. A null or empty folder means the current directory.
        /// </summary>
        private static string CombineWithinFolder(string folder, string fileName)
        {
            var path = Path.Combine(folder ?? string.Empty, fileName);
            var folderFull = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            // The trailing separator makes the prefix test compare whole folder names; without it
            // "C:\Saves" would also accept "C:\SavesOld\x.zip".
            if (!folderFull.EndsWith(Path.DirectorySeparatorChar.ToString()) && !folderFull.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
                folderFull += Path.DirectorySeparatorChar;

            // Example: folder "C:\Saves" with fileName "..\x.zip" resolves to "C:\x.zip", which
            // does not start with "C:\Saves\", so the method throws.
            var pathFull = Path.GetFullPath(string.IsNullOrEmpty(folder) ? Path.Combine(".", fileName) : path);
            if (!pathFull.StartsWith(folderFull, StringComparison.OrdinalIgnoreCase))
                throw new IOException("File name '" + fileName + "' resolves outside of the save folder.");

            return path;
        }

        /// <summary>
        /// Uploads one local file as fileName into parentFolderName, which is found or created, or
        /// else into the default folder; any exception is logged and gives false.
        /// </summary>
        private async Task<bool> UploadFile(string fileName, string filePath, string fileType, bool dontReportProgress = false, string parentFolderName = null)
        {
            var parentFolderId = _directoryId;
            if (parentFolderName != null)
                parentFolderId = await EnsureFolderExists(parentFolderName);

            // Replaced by the real file length before the upload starts, so the progress handler
            // divides by the actual size.
            var totalSize = 100_000L;
            try
            {
                var fileInfo = new FileInfo(filePath);
                totalSize = fileInfo.Length;

                // With no folder ID, Parents stays null and the request names no parent.
                var body = new Google.Apis.Drive.v3.Data.File
                {
                    Name = fileName,
                    Parents = parentFolderId == null ? null : new List<string> { parentFolderId },
                };

                FilesResource.CreateMediaUpload request;

                using (var stream = new System.IO.FileStream(filePath, System.IO.FileMode.Open))
                {
                    request = ConnectionManager.GetDriveService().Files.Create(body, stream, fileType);
                    // Uses the smallest chunk size the library allows, so progress is reported in
                    // small steps.
                    request.ChunkSize = ResumableUpload.MinimumChunkSize;
                    request.ProgressChanged += (IUploadProgress progress) =>
                    {
                        if (dontReportProgress)
                            return;

                        // Example: a 5,000,000-byte file with 1,250,000 bytes sent reports 25; the
                        // status is cast by number onto the local UploadStatus enum.
                        var uploadProgress = new
                         UploadProgress((GDriveOperation.UploadStatus)progress.Status, (progress.BytesSent * 100) / totalSize, progress.Exception);//Convert to Percentage

                        OnUploadProgressChanged(uploadProgress);
                    };
                    // Only the new file's ID is asked for in the response.
                    request.Fields = "id";
                    await request.UploadAsync();
                }

                var file = request.ResponseBody;
                return true;
            }
            catch (Exception ex)
            {
                Utils.WriteToFile(ex.Message + " Upload file to Drive Error.\n");
                return false;
            }
        }

        /// <summary>
        /// Collects every matching file across all pages in ascending modifiedTime order and
        /// returns the last, so the most recently modified match wins, or null when none match.
        /// Both filters are substring matches, and the search covers the whole drive rather than
        /// the default folder.
        /// </summary>
        public GoogleDriveFile GetLastBackupFile(string fileNameContains = "File_Test", string fileType = "text/plain")
        {
            FilesResource.ListRequest request = ConnectionManager.GetDriveService().Files.List();
            request.PageSize = 1000;
            request.Fields = "nextPageToken, files(mimeType, id, name, parents, size, modifiedTime, md5Checksum)";
            request.OrderBy = "modifiedTime";

            var files = new List<GoogleDriveFile>();
            string pageToken = null;

            do
            {
                // The query text is the same on every pass; only PageToken changes between pages.
                request.Q = "name contains '" + EscapeQueryValue(fileNameContains) + "'";
                request.Q += "and (mimeType contains '" + EscapeQueryValue(fileType) + "')";

                request.Spaces = "drive";
                request.PageToken = pageToken;
                FileList result = request.Execute();

                foreach (var file in result.Files)
                {
                    files.Add(new GoogleDriveFile(file.Name, Utils.BytesToString((long)file.Size), file.ModifiedTime, file.MimeType, file.Id, file.Md5Checksum));
                }
                pageToken = result.NextPageToken;
            }
            while (pageToken != null);

            return files.LastOrDefault();
        }

        /// <summary>
        /// Hands the entry's name and ID to DownLoad, so only an entry whose name ends in ".zip" is
        /// actually fetched.
        /// </summary>
        public Task DownloadLastBackupFile(GoogleDriveFile file, string savePath)
        {
            return DownLoad(file.Name, file.Id, savePath, file.Type);
        }

        protected virtual void OnDownloadProgressChanged(DownloadProgress progress)
        {
            DownloadProgressChanged?.Invoke(this, progress);
        }
        protected virtual void OnUploadProgressChanged(UploadProgress progress)
        {
            UploadProgressChanged?.Invoke(this, progress);
        }

        #region GDRIVEINTERFACE

        /// <summary>
        /// Returns ConnectionManager's task, so a sign-in failure surfaces when the caller awaits
        /// it.
        /// </summary>
        public Task Authorize()
                        => ConnectionManager.Authorize();

        public bool IsAuthorized()
        => ConnectionManager.IsAuthorized();

        public void Disconnect()
        {
            ConnectionManager.Unauthorize();
        }

        /// <summary>
        /// Finds the folder by name or creates it, then keeps its ID for later uploads and
        /// listings; Configure must have run first, since this queries Drive.
        /// </summary>
        public async Task SetDefaultDirectory(string directory)
        {
            _directoryId = await EnsureFolderExists(directory);
            _directoryName = directory;
        }

        /// <summary>
        /// Errors are logged and swallowed, so the caller cannot tell whether the file was removed.
        /// </summary>
        public void Delete(string fileID)
        {
            try
            {
                ConnectionManager.GetDriveService().Files.Delete(fileID).Execute();
            }
            catch (Exception ex)
            {
                Utils.WriteToFile(ex.Message + " Remove Drive File Error.\n");
            }
        }


        /// <summary>
        /// Returns every file matching the given filters, following page tokens until the last
        /// page.
        /// </summary>
        public List<GoogleDriveFile> GetDriveFiles(string fileName = null, string type = null, string parentFolderName = null)
        {
            var googleDriveFiles = new List<GoogleDriveFile>();
            FilesResource.ListRequest request = ConnectionManager.GetDriveService().Files.List();

            var query = new List<string>();
            // A folder name given here is resolved to its folder ID before the query.
            var parentId = parentFolderName == null ? _directoryId : FindFolderId(parentFolderName);
            // A folder name that matches no folder yields an empty list instead of an unfiltered
            // query over the whole drive.
            if (parentFolderName != null && parentId == null)
                return googleDriveFiles;
            if (parentId != null)
                query.Add("'" + EscapeQueryValue(parentId) + "' in parents");

            if (fileName != null)
                query.Add(((query.Count > 0) ? "and" : "") + " name contains '" + EscapeQueryValue(fileName) + "'");

            if (type != null)
                query.Add(((query.Count > 0) ? "and" : "") + " mimeType = '" + EscapeQueryValue(type) + "'");

            string pageToken = null;
            do
            {
                request.Q = string.Join(" ", query);
                request.PageSize = 1000;
                request.Fields = "nextPageToken, files(mimeType, id, name, parents, size, modifiedTime, md5Checksum)";
                request.PageToken = pageToken;
                request.Spaces = "drive";
                var reqResult = request.Execute();

                foreach (var file in reqResult.Files)
                {
                    // An item with no reported size is shown as "0B".
                    googleDriveFiles.Add(new GoogleDriveFile(file.Name, Utils.BytesToString(file.Size ?? 0), file.ModifiedTime, file.MimeType, file.Id, file.Md5Checksum));
                }

                pageToken = reqResult.NextPageToken;
            }
            while (pageToken != null);

            return googleDriveFiles;

        }

        /// <summary>
        /// Creates a new folder every time, even when one with the same name exists;
        /// EnsureFolderExists is the call that reuses an existing one.
        /// </summary>
        public async Task<string> CreateFolder(string name)
        {
            var fileMetadata = new Google.Apis.Drive.v3.Data.File()
            {
                Name = name,
                MimeType = "application/vnd.google-apps.folder"
            };

            var request = ConnectionManager.GetDriveService().Files.Create(fileMetadata);
            request.Fields = "id";
            var file = await request.ExecuteAsync();
            Console.WriteLine("Folder ID: " + file.Id);

            return file.Id;
        }
        /// <summary>
        /// A new folder is created only when the lookup finds none with this name.
        /// </summary>
        public async Task<string> EnsureFolderExists(string name)
        {
            return FindFolderId(name) ?? await CreateFolder(name);
        }

        /// <summary>
        /// Downloads only when filename has the exact, case-sensitive extension ".zip": the bytes
        /// are buffered in memory, written into savePath, then gunzipped into a .bak file with the
        /// same base name. It returns that .bak path, or null for any other name or after a logged
        /// exception. Example: "db.zip" saved into "C:\Saves" returns "C:\Saves\db.bak".
        /// </summary>
        public async Task<string> DownLoad(string filename, string fileId, string savePath, string mimeType)
        {
            try
            {
                string writeTo = null;
                string path = null;
                var totalSize = 100_000L;

                using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
                {
                    if (Path.HasExtension(filename))
                    {
                        if (Path.GetExtension(filename) == ".zip")
                        {
                            var request = ConnectionManager.GetDriveService().Files.Get(fileId);

                            // Subscribed before DownloadAsync starts, so no progress report is
                            // missed.
                            request.MediaDownloader.ProgressChanged += (IDownloadProgress progress) =>
                            {
                                var downloadProgress = new
                                 DownloadProgress((GDriveOperation.DownloadStatus)progress.Status, (progress.BytesDownloaded * 100) / totalSize, progress.Exception);//Convert to Percentage

                                OnDownloadProgressChanged(downloadProgress);
                            };

                            await request.DownloadAsync(memoryStream);
                            // The target path is checked only after the download, so a name that
                            // escapes savePath throws here and nothing is written.
                            path = CombineWithinFolder(savePath, filename);
                            //Write to a file
                            MemoryStreamToFileStream(memoryStream, path);
                            memoryStream.Dispose();
                        }

                        if (System.IO.File.Exists(path))
                        {
                            if (Path.GetExtension(path) == ".zip")
                            {
                                writeTo = Path.ChangeExtension(path, ".bak");

                                //DeCompress to get the .bak file
                                if (DeCompressZip(path, writeTo))
                                {
                                    try
                                    {
                                        // DeCompressZip has already tried to delete the zip; any
                                        // error from this second delete is ignored.
                                        System.IO.File.Delete(path);
                                    }
                                    catch
                                    { }
                                }
                            }
                        }
                    }
                }

                return writeTo ?? path;
            }
            catch (Exception ex)
            {
                Utils.WriteToFile(ex.Message + " Download From Drive.\n");
                return null;
            }


        }

        /// <summary>
        /// Uploads path: a .zip file as it is, and any other file that has an extension as a
        /// gzip-compressed copy named with .zip. A path without an extension is ignored, and upload
        /// errors are already logged by UploadFile.
        /// </summary>
        public async Task Upload(string path, bool dontReportProgress = false, string parentFolderName = null)
        {
            var doneUpload = false;
            string zipFilePath = null;

            if (Path.HasExtension(path))
            {
                if (Path.GetExtension(path) == ".zip")
                {
                    doneUpload = await UploadFile(Path.GetFileName(path), path, Gtools.GetMimeType(Path.GetFileName(path)), dontReportProgress, parentFolderName);
                }
                else
                {
                    // CompressToZip returns null when compression fails, and then nothing is
                    // uploaded.
                    zipFilePath = CompressToZip(path);

                    if (!String.IsNullOrEmpty(zipFilePath))
                    {
                        doneUpload = await UploadFile(Path.GetFileName(zipFilePath), zipFilePath, Gtools.GetMimeType(Path.GetFileName(zipFilePath)), dontReportProgress, parentFolderName);
                    }
                }

                // Local cleanup runs only after a successful upload of a compressed copy; a .zip
                // passed in directly is kept.
                if (doneUpload && !String.IsNullOrEmpty(zipFilePath))
                {
                    System.IO.File.Delete(zipFilePath);
                    System.IO.File.Delete(path);
                }
            }
        }

        #endregion
    }
}
