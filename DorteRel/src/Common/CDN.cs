/*
 * Wraps a FluentFTP client for pushing byte arrays or whole folders to a remote server, deleting
 * files and listing file names. Credentials come either from config values read by the
 * parameterless constructor or from explicit arguments, and both paths end in Initiallize, which
 * builds the single client every method shares. Each public operation first calls EnsureConnected,
 * so callers need not call Connect themselves; Dispose disconnects and then releases the client.
 */
using FluentFTP;
using ZENMETOR.Util;
using System;
using System.Collections.Generic;

using System.Threading.Tasks;

namespace DorteRel.Common
{
    public class CDN : IDisposable
    {
        private FtpClient client;
        public string HttpBaseURL { get; set; }

        /// <summary>
        /// Reads the connection values from the CDN section. A blank host, user or password throws
        /// before any client exists, while HttpBaseURL is not checked.
        /// </summary>
        public CDN()
        {
            string host = clsUtil.ReadDatFileValue("CDN", "HT", true);
            string user = clsUtil.ReadDatFileValue("CDN", "UD", true);
            string pass = clsUtil.ReadDatFileValue("CDN", "PD", true);
            HttpBaseURL = clsUtil.ReadDatFileValue("CDN", "URL", true);
            if (string.IsNullOrWhiteSpace(host) || string.IsNullOrWhiteSpace(user) || string.IsNullOrWhiteSpace(pass))
            {
                throw new Exception("Data error!");
            }
            Initiallize(host, user, pass);
        }
        /// <summary>
        /// HttpBaseURL stays null when this constructor is used.
        /// </summary>
        public CDN(string host, string username, string password)
        {
            Initiallize(host, username, password);
        }

        private void Initiallize(string host, string username, string password)
        {
            client = new FtpClient(host, username, password);
            // This is the retry count FluentFTP applies when a transfer is verified with
            // FtpVerify.Retry, as PushFolderToCDN requests.
            client.RetryAttempts = 3;
        }

        public void Connect()
        {
            EnsureConnected();
        }

        public async Task<FtpStatus> PushDataToCDN(byte[] data, string relativePath, FtpRemoteExists onExistsOptions, bool createDirIfNotExists = false, IProgress<FtpProgress> progress = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            EnsureConnected();
            return await client.UploadAsync(data, relativePath, onExistsOptions, createDirIfNotExists, progress, cancellationToken);
        }

        public async Task<List<FtpResult>> PushFolderToCDN(string localFolder, string remoteFolder, FtpFolderSyncMode syncMode, FtpRemoteExists onExistsOptions, List<FluentFTP.Rules.FtpRule> ftpRules = null, IProgress<FtpProgress> progress = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            EnsureConnected();
            return await client.UploadDirectoryAsync(localFolder, remoteFolder, syncMode, onExistsOptions, FtpVerify.Retry, ftpRules, progress, cancellationToken);
        }

        public Task DeleteFileAsync(string remotePath)
        {
            EnsureConnected();
            return client.DeleteFileAsync(remotePath);
        }
        public void DeleteFile(string remotePath)
        {
            EnsureConnected();
            client.DeleteFile(remotePath);
        }

        /// <summary>
        /// Maps each plain file's name to its full remote path and skips every other entry type;
        /// Dictionary.Add throws if the listing holds two files with the same name.
        /// </summary>
        public async Task<Dictionary<string, string>> GetFilesNames(string dirPath)
        {
            EnsureConnected();
            var filenames = new Dictionary<string, string>();
            foreach (var f in await client.GetListingAsync(dirPath))
            {
                if (f.Type == FtpFileSystemObjectType.File)
                {
                    filenames.Add(f.Name, f.FullName);
                }
            }
            return filenames;
        }

        /// <summary>
        /// Connects lazily on first use or after a dropped link. If AutoConnect still leaves the
        /// client disconnected, the caller gets this exception instead of a later FTP error.
        /// </summary>
        private void EnsureConnected()
        {
            if (!client.IsConnected) client.AutoConnect();
            if (!client.IsConnected) throw new Exception("Cannot create FTP Connection!");
        }

        public void Dispose()
        {
            // Each step swallows its own exception, so a failed disconnect still lets the client
            // be disposed and Dispose itself never throws.
            try { if (client.IsConnected) client.Disconnect(); }catch { }
            try { if (!client.IsDisposed) client.Dispose(); }catch { }
        }
    }
}
