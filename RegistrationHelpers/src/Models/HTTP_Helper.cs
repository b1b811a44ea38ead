/*
 * Downloads Versions.xml from a given host and returns its text. The constructor builds one
 * WebClient with the given credentials, and every GetVersionsXML call reuses that client.
 */
using System.IO;
using System.Net;
using System.Text;

namespace RegistrationHelpers.Models
{
    public class HTTP_Helper
    {
        private string _host, _baseDirectory;
        WebClient wc;

        public HTTP_Helper(string host, string username, string password)
        {
            _host = host;
            _baseDirectory = host;

            wc = new WebClient();
            wc.Credentials = new NetworkCredential(username, password);
        }

        public string GetVersionsXML()
        {
            string targetFile = Path.Combine(_baseDirectory, "Versions.xml");
            // UTF-8 decoding keeps a leading byte order mark as U+FEFF, which
            // VersionXML.GetLastVersion removes.
            return Encoding.UTF8.GetString(wc.DownloadData(targetFile));
        }
    }
}
