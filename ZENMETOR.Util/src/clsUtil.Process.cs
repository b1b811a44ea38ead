using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ZENMETOR.Util
{
    public static partial class clsUtil
    {
        /// <summary>The Windows service of the suite's server (POPsService).</summary>
        public const string POPS_SERVICE_NAME = "POPsService";

        #region processes and services
        /// <summary>True when a process of that name (without .exe) runs.</summary>
        public static bool isRunning(string processName)
        {
            return Process.GetProcessesByName(processName).Length > 0;
        }

        /// <summary>Starts UpdateManager.exe beside the program.</summary>
        public static void runUpdater()
        {
            string updater = Path.Combine(m_path, "UpdateManager.exe");
            if (File.Exists(updater))
                Process.Start(new ProcessStartInfo(updater) { WorkingDirectory = m_path });
            else
                writeerrlog("runUpdater : " + updater + " not found");
        }

        /// <summary>Starts (true) or stops (false) the POPs service; errors are only logged.</summary>
        public static void SetPOPsServiceStatus(bool run)
        {
            try
            {
                using (ServiceController service = new ServiceController(POPS_SERVICE_NAME))
                {
                    if (run && service.Status == ServiceControllerStatus.Stopped)
                    {
                        service.Start();
                        service.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
                    }
                    else if (!run && service.Status == ServiceControllerStatus.Running)
                    {
                        service.Stop();
                        service.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
                    }
                }
            }
            catch (Exception ex)
            {
                writeerrlog("SetPOPsServiceStatus : " + ex.Message);
            }
        }

        public static void RestartPOPsService()
        {
            SetPOPsServiceStatus(false);
            SetPOPsServiceStatus(true);
        }

        /// <summary>
        /// Makes every thread of the program read and write numbers and dates the same way
        /// (en-US), whatever the Windows region, so the suite's number texts parse back.
        /// </summary>
        public static void SetDomainCulture()
        {
            CultureInfo culture = new CultureInfo("en-US");
            CultureInfo.DefaultThreadCurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentUICulture = culture;
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
        }

        /// <summary>Adds the certificate of a .pfx file to the personal store of the location and returns it.</summary>
        public static X509Certificate2 RegisterCertificate(string pfxFile, StoreLocation location, string password)
        {
            X509Certificate2 certificate = new X509Certificate2(pfxFile, password, X509KeyStorageFlags.PersistKeySet | X509KeyStorageFlags.MachineKeySet);
            X509Store store = new X509Store(StoreName.My, location);
            try
            {
                store.Open(OpenFlags.ReadWrite);
                store.Add(certificate);
                return certificate;
            }
            finally
            {
                store.Close();
            }
        }
        #endregion

        #region employees
        /// <summary>True when the logged-in employee is an administrator (EMPLOYEE.IsAdministrator).</summary>
        public static bool IsAdministrator()
        {
            return clsDBProcess.DBSelectParam("SELECT IsAdministrator FROM EMPLOYEE WHERE EMPLOYEE_CODE = @emp", "@emp", getempno()) == "1";
        }

        /// <summary>True when the login password belongs to an administrator.</summary>
        public static bool IsUserAdministrator(string loginPassword)
        {
            return clsDBProcess.DBSelectParam("SELECT TOP 1 1 FROM EMPLOYEE E INNER JOIN EMPLOYEE_SECURITY S ON S.EMPLOYEE_CODE = E.EMPLOYEE_CODE WHERE E.IsAdministrator = 1 AND S.LOGINPW = @pwd", "@pwd", loginPassword) == "1";
        }

        /// <summary>
        /// The employee whose password is given for this POS (the POS's own password for that
        /// employee when set, else the login password), assigned to it or not; "" when none.
        /// </summary>
        public static string GetEmployeeCodeByPassword(string loginPassword, string posId)
        {
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(
                "SELECT TOP 1 E.EMPLOYEE_CODE FROM EMPLOYEE E" +
                " INNER JOIN EMPLOYEE_SECURITY S ON E.EMPLOYEE_CODE = S.EMPLOYEE_CODE" +
                " LEFT JOIN EMPLOYEE_POS P ON P.EMPLOYEE_CODE = E.EMPLOYEE_CODE AND P.POS_ID = @posId" +
                " WHERE ISNULL(E.HIDE, '0') = '0' AND (CASE WHEN P.Password IS NULL THEN (SELECT 1 WHERE S.LOGINPW = @pwd) ELSE (SELECT 1 WHERE P.Password = @pwd) END) = 1");
            cmd.Parameters.AddWithValue("@posId", posId ?? "");
            cmd.Parameters.AddWithValue("@pwd", loginPassword ?? "");
            return clsDBProcess.DBSelect(cmd);
        }
        #endregion

        #region messages
        /// <summary>Shows a message box where the program has a screen; errors (e.g. in a service) are only logged.</summary>
        public static void TryShowMessageBox(string title = "", string message = "")
        {
            try
            {
                MessageBox.Show(message, title);
            }
            catch (Exception ex)
            {
                writeerrlog(title + " " + message + " : " + ex.Message);
            }
        }

        /// <summary>A message box of messages msgId and titleId (clsConfig.getmsg).</summary>
        public static DialogResult MsgBox(string msgId, string titleId, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(clsConfig.getmsg(msgId), clsConfig.getmsg(titleId), buttons, icon);
        }
        #endregion

        #region data
        /// <summary>A random text of length characters taken from chars (digits by default).</summary>
        public static string GenerateRandomNumber(int length, string chars = "0123456789")
        {
            byte[] bytes = new byte[length];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                rng.GetBytes(bytes);
            return new string(bytes.Select(b => chars[b % chars.Length]).ToArray());
        }

        /// <summary>The data as GZip data, the suite's ".zip" form (as GoogleDriveAPI's Gtools writes it).</summary>
        public static byte[] CompressToZip(byte[] data)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (GZipStream zip = new GZipStream(ms, CompressionMode.Compress, true))
                    zip.Write(data, 0, data.Length);
                return ms.ToArray();
            }
        }

        /// <summary>Writes the GZip data of the ".zip" file zipPath, unpacked, to targetPath.</summary>
        public static void DeCompressZip(string zipPath, string targetPath)
        {
            using (GZipStream zip = new GZipStream(File.OpenRead(zipPath), CompressionMode.Decompress))
            using (FileStream target = File.Create(targetPath))
                zip.CopyTo(target);
        }

        /// <summary>The MD5 of the data as hex text (null for no data).</summary>
        public static string CalcChecksum(byte[] data)
        {
            if (data == null)
                return null;
            using (MD5 md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(data)).Replace("-", "");
        }

        /// <summary>The data as Base64 with only letters and digits.</summary>
        public static string ToBase64WithoutSymbols(byte[] data)
        {
            return new string(Convert.ToBase64String(data).Where(char.IsLetterOrDigit).ToArray());
        }

        /// <summary>A copy of an image file that leaves the file free.</summary>
        public static Image GetCopyOfImage(string path)
        {
            using (Image image = Image.FromFile(path))
                return new Bitmap(image);
        }

        /// <summary>The image with overlay drawn over all of it.</summary>
        public static Image OverlayImage(Image image, Image overlay)
        {
            Bitmap result = new Bitmap(image);
            using (Graphics g = Graphics.FromImage(result))
                g.DrawImage(overlay, new Rectangle(0, 0, result.Width, result.Height));
            return result;
        }
        #endregion

        #region versions and time
        /// <summary>This program's version number, Version.ini [POS] VERSION.</summary>
        public static int getCurrentVersion()
        {
            return str2int32(readini(Path.Combine(m_path, "Version.ini"), "POS", "VERSION"));
        }

        private static DateTime? serverTimeUtc;
        private static long serverTimeStamp;

        /// <summary>Keeps the UTC time the licence server gave, against this process's own running clock.</summary>
        public static void SetServerTime(DateTime utc)
        {
            serverTimeStamp = Stopwatch.GetTimestamp();
            serverTimeUtc = utc;
        }

        /// <summary>
        /// The licence server's time now: the time last given to SetServerTime plus the time run
        /// since, which no change of the Windows clock moves; null when none was given.
        /// </summary>
        public static DateTime? GetServerTime()
        {
            if (serverTimeUtc == null)
                return null;
            return serverTimeUtc.Value.AddSeconds((Stopwatch.GetTimestamp() - serverTimeStamp) / (double)Stopwatch.Frequency);
        }

        /// <summary>Asks Windows to rebuild a broken WMI repository (winmgmt /salvagerepository); failures are only logged.</summary>
        public static void TryRepairWMI()
        {
            try
            {
                using (Process p = Process.Start(new ProcessStartInfo("winmgmt", "/salvagerepository") { UseShellExecute = false, CreateNoWindow = true }))
                    p.WaitForExit(60000);
            }
            catch (Exception ex)
            {
                writeerrlog("TryRepairWMI : " + ex.Message);
            }
        }

        /// <summary>Makes a Windows system restore point (WMI SystemRestore); failures are only logged.</summary>
        public static void TryCreateRestorePoint()
        {
            try
            {
                using (System.Management.ManagementClass restore = new System.Management.ManagementClass(@"\\.\root\default", "SystemRestore", new System.Management.ObjectGetOptions()))
                using (System.Management.ManagementBaseObject args = restore.GetMethodParameters("CreateRestorePoint"))
                {
                    args["Description"] = "POPs " + DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                    args["RestorePointType"] = 0;
                    args["EventType"] = 100;
                    restore.InvokeMethod("CreateRestorePoint", args, null);
                }
            }
            catch (Exception ex)
            {
                writeerrlog("TryCreateRestorePoint : " + ex.Message);
            }
        }
        #endregion
    }
}
