/*
 * Starts the updater as a single instance and loads its settings before any window is shown. The
 * constructor takes a named mutex, reads the database IP from POSGlobal.ini and checks that
 * POPs_DB.dat exists. It then decrypts the FTP, HTTP and database credentials from that file into
 * static properties, initialises the API and activation helpers with them, and finally reads the
 * app type from the database. OnStartup runs after the constructor: it handles the -A switch,
 * creates the shared update folder and flags a server device. Within this class, the FTP and HTTP
 * properties are filled only by SetGlobalProperties.
 */
using System;
using System.Linq;
using System.Windows;
using System.IO;
using System.Threading;
using System.Reflection;
using ZENMETOR.Util;
using POPs_UpdateMiddleEast.Classes;
using DorteRel.Helper;
using DorteRel;
using NorsaBex.Helper;

namespace POPs_UpdateMiddleEast
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Resolved against the application's base directory rather than the working directory, so
        /// the file is found whatever folder the process was started from.
        /// </summary>
        public static string dat_file = Path.Combine( AppDomain.CurrentDomain.BaseDirectory,  "POPs_DB.dat");
        public static string FTP_SERVER { get; private set; }
        public static string FTP_USERNAME { get; private set; }
        public static string FTP_PASSWORD { get; private set; }
        public static string HTTP_SERVER { get; private set; }
        public static string HTTP_USERNAME { get; private set; }
        public static string HTTP_PASSWORD { get; private set; }
        public static bool AutoUpdate { get; private set; }
        public static bool IsServer { get; private set; }
        public static string DBUserName { get; set; }
        public static string DBUserPass { get; set; }
        /// <summary>
        /// Takes effect only if set before SetGlobalProperties runs, because the HTTP values are
        /// read only then; beta builds ignore it.
        /// </summary>
        public static bool UseTestingServer { get; set; }
        private static Mutex thisApp;

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            // Contains is an exact, case-sensitive match, so "-A" turns on AutoUpdate but "-a" or
            // "/A" does not.
            if (e.Args != null && e.Args.Length > 0 && e.Args.Contains("-A"))
                AutoUpdate = true;

            CallBacks.OnErrorLog = (log) => DorteRel.Helper.ConsoleCommands.LogsSenderAsync(log);

            // CreateDirectory returns without error when the folder already exists, so this runs
            // on every start without a prior check.
            Directory.CreateDirectory(PathHelper.GetSharedFolderUpdate());

            if (clsUtil.IsDeviceServer())
                IsServer = true;
        }
        public App()
        {
            bool createdNew;
            string mutexName = Assembly.GetExecutingAssembly().GetName().Name;
            // The mutex is named after the assembly, so a second copy of the updater sees
            // createdNew false and shuts down. The static field keeps the mutex held for the life
            // of the app.
            thisApp = new Mutex(true, mutexName, out createdNew);
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            if (createdNew)
            {
                // A null or blank IP means POSGlobal.ini is missing, unreadable or has no DBIP,
                // and initialisation stops here after the prompt.
                string sIp = GetServerIP();
                if (string.IsNullOrWhiteSpace(sIp))
                {
                    MessageBox.Show("Please configure the connection");
                    return;
                }

                //Check for .dat file existance
                if (!File.Exists(dat_file))
                {
                    MessageBox.Show("Could not find .dat file on the root. Please check a file or Call Technical Support.");
                    Application.Current.Shutdown();
                    return;   
                }

                // Must run before Init on the next line, which takes DBUserName and DBUserPass
                // from the values set here.
                SetGlobalProperties();
                DorteRel.Initializer.Init(new DorteRel.Initializer.ApiConfig(sIp, DBUserName, DBUserPass) { DpTimeout = 30 }, false);
                ActiviationHelper.Init(clsConfig.GetPostype(), s => clsDBProcess.DBSelect(s), s => clsDBProcess.DBExec(s));
                CallBacks.OnErrorLog = (log) => DorteRel.Helper.ConsoleCommands.LogsSenderAsync(log);
                SetAppType();
            }
            else
            {
                Current.Shutdown();
            }
        }

        public static void SetGlobalProperties()
        {
            FTP_SERVER = MiddleEastEncryptDecrypt.Decrypt(INI.Read(dat_file, "FTP", "server"));
            FTP_USERNAME = MiddleEastEncryptDecrypt.Decrypt(INI.Read(dat_file, "FTP", "username"));
            FTP_PASSWORD = MiddleEastEncryptDecrypt.Decrypt(INI.Read(dat_file, "FTP", "password"));
            // Beta builds read HTTP_BETA; otherwise UseTestingServer picks HTTP_TEST, else HTTP.
            // For example, IsBeta false and UseTestingServer true reads the server from HTTP_TEST.
            HTTP_SERVER = MiddleEastEncryptDecrypt.Decrypt(INI.Read(dat_file, clsUtil.IsBeta ? "HTTP_BETA" : (UseTestingServer ? "HTTP_TEST" : "HTTP"), "server"));
            HTTP_USERNAME = MiddleEastEncryptDecrypt.Decrypt(INI.Read(dat_file, clsUtil.IsBeta ? "HTTP_BETA" : (UseTestingServer ? "HTTP_TEST" : "HTTP"), "username"));
            HTTP_PASSWORD = MiddleEastEncryptDecrypt.Decrypt(INI.Read(dat_file, clsUtil.IsBeta ? "HTTP_BETA" : (UseTestingServer ? "HTTP_TEST" : "HTTP"), "password"));
            // The database login values use a different decryption routine and key from the FTP
            // and HTTP values above.
            DBUserName = EncryptDecrypt.DecryptString(INI.Read(dat_file, "POPs", "loginid"), "YOUR_DAT_KEY");
            DBUserPass = EncryptDecrypt.DecryptString(INI.Read(dat_file, "POPs", "loginpassword"), "YOUR_DAT_KEY");
        }

        void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // For an Exception, ToString includes the type, message and stack trace, so the log
            // keeps the full failure.
            clsUtil.writeerrlog(e.ExceptionObject.ToString(), true);
        }
        /// <summary>
        /// Returns null rather than throwing when POSGlobal.ini is missing or reading it fails, so
        /// callers need only a null-or-empty check.
        /// </summary>
        public static string GetServerIP()
        {
            try
            {
                string globalPath = PathHelper.GetPOPsFolder() + @"\POSGlobal.ini";
                if (!File.Exists(globalPath))
                    return null;
                return INI.Read(globalPath, "DB", "DBIP");
            }
            catch { return null; }
        }

        private void SetAppType()
        {
            try
            {
                // An empty IP is turned into an exception so that it takes the same
                // message-and-exit path as a failed query.
                if (string.IsNullOrEmpty(GetServerIP()))
                    throw new Exception();
                clsDBProcess.SetToLiveDB();
                clsDBProcess.init(30);
                var _apptype = clsDBProcess.DBSelect("SELECT FILED1 FROM BAS_D WHERE BASH_CODE='AT' AND BASD_CODE='100'");

                // An empty result maps to enum value 0, and "2" casts to the AppType member with
                // value 2. A non-numeric value makes int.Parse throw, which the catch turns into
                // the error message and exit.
                clsConfig.appType = (clsConfig.AppType)int.Parse(string.IsNullOrEmpty(_apptype) ? "0" : _apptype);
            }
            catch
            {
                MessageBox.Show("Access to database failure", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                // Environment.Exit ends the process at once with code 0, without going through
                // Application.Shutdown.
                Environment.Exit(0);
            }
        }
    }
}
