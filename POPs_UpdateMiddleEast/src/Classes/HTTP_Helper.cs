/*
 * Downloads update packages over HTTP with a WebClientEx whose request timeout is raised to six
 * hours. The host string is the base for every path, so it must include the scheme. Versions.xml
 * is read synchronously as UTF-8. Each zip, versioned or fixed, is downloaded asynchronously to
 * the given destination, and the three events report progress, errors and completion. WebClient
 * allows one asynchronous operation at a time, so each download must finish before the next one
 * starts on this shared client.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace POPs_UpdateMiddleEast.Classes
{
    internal class HTTP_Helper
    {
        private string _host;
        private string _baseDirectory;

        public event Action DownloadDataComplete;

        public event Action<double> DownloadProgress;

        public event Action<string> DownloadError;

        private WebClientEx wc;

        public HTTP_Helper(string host, string username, string password)
        {

            _host = host;
            _baseDirectory = host;
            wc = new WebClientEx();
            // Six hours is 21,600,000 ms, which still fits the int timeout that WebClientEx sets
            // on each request.
            wc.Timeout = TimeSpan.FromHours(6);
            wc.Credentials = new NetworkCredential(username, password);
            wc.DownloadFileCompleted += (s, o) =>
            {
                // An error raises DownloadError first, and DownloadDataComplete then fires in
                // every case, so completion handlers also run after failures and cancellations.
                if (o.Error != null)
                    DownloadError?.Invoke(o.Error.Message);
                DownloadDataComplete?.Invoke();
            };
            // ProgressPercentage is an integer from 0 to 100 that WebClient derives from the
            // response length, and it stays 0 when the server sends no length.
            wc.DownloadProgressChanged += (s, o) => DownloadProgress?.Invoke(o.ProgressPercentage);
        }


        public string GetVersionsXML()
        {
            var filePath = Path.Combine(_baseDirectory, "Versions.xml");
            var result = wc.DownloadData(filePath);
            return Encoding.UTF8.GetString(result);
        }

        public void Download_FilesZip(int version, string desinationPath)
        {
            var filePath = Path.Combine(_baseDirectory, "pops/" + version + @"/FILES.zip");
            wc.DownloadFileAsync(new Uri(filePath), desinationPath);
        }

        public void Download_POPsExeZip(int version, string desinationPath)
        {
            var filePath = Path.Combine(_baseDirectory, "pops/" + version + @"/POPS.zip");
            wc.DownloadFileAsync(new Uri(filePath), desinationPath);
        }

        /// <summary>
        /// This is a fixed path with no version number, unlike the versioned MEA package below.
        /// </summary>
        public void Download_POPsMEARunner(string desinationPath)
        {
            var filePath = Path.Combine(_baseDirectory, "mea/POPsRestaurantMEA.zip");
            wc.DownloadFileAsync(new Uri(filePath), desinationPath);
        }

        public void Donwload_MEAExeZip(int version, string desinationPath)
        {
            var filePath = Path.Combine(_baseDirectory, "mea/" + version + @"/MEA.zip");
            wc.DownloadFileAsync(new Uri(filePath), desinationPath);
        }

        public void Donwload_SQLCHANGE( int version, string desinationPath)
        {
            var filePath = Path.Combine(_baseDirectory, "sqlqueries/"+ version + @"/SQL.zip");
            wc.DownloadFileAsync(new Uri(filePath), desinationPath);
        }

        /// <summary>
        /// The three sqlqueries archives below have no version number and are always fetched from
        /// the same fixed names.
        /// </summary>
        public void Download_SchemaCompare(string desinationPath)
        {
            var filePath = Path.Combine(_baseDirectory, @"sqlqueries/SC.zip");
            wc.DownloadFileAsync(new Uri(filePath), desinationPath);
        }

        public void Download_GlobalScript(string desinationPath)
        {
            var filePath = Path.Combine(_baseDirectory, @"sqlqueries/global_script.zip");
            wc.DownloadFileAsync(new Uri(filePath), desinationPath);
        }

        public void Download_LatestDB(string desinationPath)
        {
            var filePath = Path.Combine(_baseDirectory, @"sqlqueries/Latest.zip");
            wc.DownloadFileAsync(new Uri(filePath), desinationPath);
        }

        public delegate void StatusChangedArgs(string status);
    }
}
