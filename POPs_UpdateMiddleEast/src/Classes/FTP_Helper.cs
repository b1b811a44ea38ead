/*
 * Downloads update packages from an FTP server through one WebClient that carries the credentials.
 * Versions.xml is fetched synchronously and decoded as UTF-8. Each zip download first asks the
 * server for the file size with a SIZE request, then starts an asynchronous download that passes
 * that size as the user token. The progress handler divides bytes received by that token, and the
 * three events report completion or failure, so a caller subscribes before starting a download.
 */
using System;
using System.IO;
using System.Net;

namespace POPs_UpdateMiddleEast.Classes
{
    class FTP_Helper
    {
        private string _host;
        private string _user;
        private string _pass;
        private string _baseDirectory;

        public event Action DownloadDataComplete;

        public event Action<double> DownloadProgress;

        public event Action<string> DownloadError;

        private WebClient wc;

        public delegate void StatusChangedArgs(string status);


        /// <summary>
        /// FTP Class constructor
        /// </summary>
        /// <param name="host">Host</param>
        /// <param name="username">Username</param>
        /// <param name="password">Password</param>
        public FTP_Helper(string host, string username, string password)
        {

            _host = host;
            _user = username;
            _pass = password;
            _baseDirectory = "ftp://" + host + "/Update";
            wc = new WebClient();

            wc.Credentials = new NetworkCredential(username, password);
            wc.BaseAddress = "ftp://" + host;
            // Any error or cancellation raises DownloadError instead of DownloadDataComplete, so
            // only one of the two fires for each download.
            wc.DownloadFileCompleted += (s, o) => { if (o.Error == null && !o.Cancelled) DownloadDataComplete?.Invoke(); else DownloadError?.Invoke(o.Error?.Message); };
            // UserState is the size from GetFileSize, so 512 of 2048 bytes received gives 25.0
            // percent.
            wc.DownloadProgressChanged += (s, o) => DownloadProgress?.Invoke((Convert.ToDouble(o.BytesReceived) / Convert.ToDouble(o.UserState)) * 100);
        }

        public string GetVersionsXML()
        {
            string path = Path.Combine(_baseDirectory, "Versions.xml");
            var result = wc.DownloadData(path);
            return System.Text.Encoding.UTF8.GetString(result);
        }

        public void Download_FilesZip(int version, string desinationPath)
        {
            string path = Path.Combine(_baseDirectory, "pops/" + version + @"/FILES.zip");
            var fileSize = GetFileSize(path);
            wc.DownloadFileAsync(new Uri(path), desinationPath, fileSize);
        }

        public void Download_POPsExeZip(int version, string desinationPath)
        {
            string path = Path.Combine(_baseDirectory, "pops/" + version + @"/POPS.zip");
            var fileSize = GetFileSize(path);
            wc.DownloadFileAsync(new Uri(path), desinationPath, fileSize);
        }

        public void Donwload_MEAExeZip(int version, string desinationPath)
        {
            string path = Path.Combine(_baseDirectory, "mea/" + version + @"/MEA.zip");
            var fileSize = GetFileSize(path);
            wc.DownloadFileAsync(new Uri(path), desinationPath, fileSize);
        }

        public void Donwload_SQLCHANGE(int version, string desinationPath)
        {
            string path = Path.Combine(_baseDirectory, "sqlqueries/" + version + @"/SQL.zip");
            var fileSize = GetFileSize(path);
            wc.DownloadFileAsync(new Uri(path), desinationPath, fileSize);
        }



        /// <summary>
        /// Sends an FTP SIZE command and reads the length from the response's ContentLength. A zero
        /// length throws, so an empty remote file stops the download before it starts.
        /// </summary>
        private long GetFileSize(string url)
        {
            var getSize = (FtpWebRequest)WebRequest.Create(url);
            getSize.Method = "SIZE";
            getSize.Credentials = new NetworkCredential(_user, _pass);
            var getSizeResponse = (FtpWebResponse)getSize.GetResponse();
            var streamRsp = getSizeResponse.GetResponseStream();
            var size = getSizeResponse.ContentLength;
            getSizeResponse.Close();
            if (size == 0)
            {
                throw new Exception("Error in server, try again later");
            }
            return size;
        }

    }
}
