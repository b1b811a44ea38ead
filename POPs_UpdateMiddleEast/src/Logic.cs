/*
 * Drives a two-step update. CheckForUpdate_Process works out the installed version, the target
 * version, the sorted versions between them and their feature notes, then reports them through
 * Success. Update_Process reuses that state to check the license and download each version's file,
 * database and MEA archives into a fresh temp folder. It then unpacks the runner, writes the new
 * version to the POS table, sends an update log and launches the runner with one argument per
 * version. Both methods call Init lazily. Progress and status go out through events, and every
 * download blocks on one shared AutoResetEvent.
 */
using System;
using POPs_UpdateMiddleEast.Classes;
using System.Diagnostics;
using System.Threading;
using System.Windows;
using System.Net;
using System.IO;
using C1.C1Zip;
using System.Threading.Tasks;
using System.Linq;
using System.Text;
using ZENMETOR.Util;
using RegistrationHelpers.Models;

namespace POPs_UpdateMiddleEast
{
    class Logic
    {
        const string ShareName = "PopsUpdate";

        #region Fields

        /// <summary>
        /// Created once by Init and shared by both processes; Update_Process waits on this helper's
        /// completion, progress and error events.
        /// </summary>
        Classes.HTTP_Helper downloadManager;
        Classes.VersionXML versionXml;

        int LocalVersion;
        int LastVersion;
        /// <summary>
        /// Filled and sorted ascending by CheckForUpdate_Process and read by Update_Process, so the
        /// check must run first.
        /// </summary>
        int[] VersionRange;
        /// <summary>
        /// Set only at the end of Init, so after a successful Init the versions XML is not fetched
        /// and parsed again.
        /// </summary>
        bool init;
        /// <summary>
        /// Last overall progress value, reused when a download reports only its own progress.
        /// </summary>
        double lastP2 = 0;
        #endregion
        #region events

        UpdateLog updateLog = new UpdateLog();
        public event Action<ErrorHandler, object> Error;
        public event Action<SuccessHandler, object> Success;
        public event Action<double, double> ProgressChanged;
        public event Action<string> StatusChanged;
        /// <summary>
        /// Fetches the versions XML over HTTP with the app's server credentials and parses it into
        /// versionXml.
        /// </summary>
        public void Init()
        {
            downloadManager = new Classes.HTTP_Helper(App.HTTP_SERVER, App.HTTP_USERNAME, App.HTTP_PASSWORD);
            var xml = downloadManager.GetVersionsXML();

            // An HTML page returned in place of the XML is shown to the user by saving it to a
            // local file and opening it with the default handler.
            if (xml.TrimStart().StartsWith("<!DOCTYPE html>"))
            {
                MessageBox.Show("It's seems like your don't have download bandwith, please top-up or change your internet");
                File.WriteAllText("cannot-update.html", xml);
                Process.Start("cannot-update.html");
            }
            versionXml = new Classes.VersionXML(xml);
            init = true;
        }
        #endregion

        #region Logic
        /// <summary>
        /// Any exception is logged and reported as UnknownError, so callers learn every outcome
        /// only through the Error and Success events.
        /// </summary>
        public void CheckForUpdate_Process()
        {
            try
            {
                if (Success != null)
                {
                    Success(SuccessHandler.CheckForUpdateStart, null);
                }
                if (!init)
                {
                    Init();
                }
                // A failed license check ends the process before any version is read.
                if (!CheckPOPsLicense())
                {
                    if (Error != null)
                    {
                        Error(ErrorHandler.NotRegistered, null);
                    }
                    return;
                }


                LocalVersion = GetFromVersion();
                LastVersion = GetLastVersion();
                // The range comes from the versions XML and is sorted ascending, so later loops
                // apply versions oldest first and Last() is the newest.
                VersionRange = versionXml.GetAllVersionsBetween(LocalVersion, LastVersion);
                VersionRange = VersionRange.OrderBy(i => i).ToArray();

                // When already on the newest version, the range shrinks to that one version, so
                // its features are still listed and it can be installed again; a local version
                // above the newest is reported as UpdateNotFound.
                if (LastVersion == LocalVersion)
                {
                    VersionRange = new int[] { LastVersion };
                }
                else if (LocalVersion > LastVersion)
                {
                    if (Error != null)
                    {
                        Error(ErrorHandler.UpdateNotFound, null);
                    }
                    return;
                }

                // Beta builds refuse any jump of 100000 or more between the two version integers.
                if (clsUtil.IsBeta)
                {
                    if (Math.Abs(LastVersion - LocalVersion) >= 100000)
                    {
                        if (Error != null)
                        {
                            Error(ErrorHandler.UpdateNotFound, null);
                        }
                        return;
                    }
                }


                // Payload for UpdateFound: element 0 is the target version digits, element 1 holds
                // the features of every version in range, one per line with an asterisk prefix,
                // e.g. two features give "*  A" and "*  B".
                string[] arr = new string[2];
                arr[0] = LastVersion.ToString();

                StringBuilder builder = new StringBuilder();

                foreach (var v in VersionRange)
                {
                    foreach (var f in versionXml.GetVersionFeatures(v))
                    {
                        builder.AppendLine("*  " + f);
                    }
                }
                arr[1] = builder.ToString();

                if (Success != null)
                {
                    Success(SuccessHandler.UpdateFound, arr);
                }

            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                if (Error != null)
                {
                    Error(ErrorHandler.UnknownError, null);
                }

            }
        }

        /// <summary>
        /// Relies on LocalVersion, LastVersion and VersionRange set by CheckForUpdate_Process. The
        /// finally block clears MainWindow.isRunning on every exit, including early returns.
        /// </summary>
        public void Update_Process()
        {
            try
            {
                // On the device server, declining the warning ends the update with ClientWorking
                // before anything is downloaded.
                if (clsUtil.IsDeviceServer())
                {
                    if (MessageBox.Show("While updating all client machines will be stopped and cannot be used till the update finish. Do you want to continue?", "Caution", MessageBoxButton.YesNo, MessageBoxImage.Warning) != MessageBoxResult.Yes)
                    {
                        if (Error != null)
                        {
                            Error(ErrorHandler.ClientWorking, null);
                        }
                        return;
                    }
                }


                // Start and end times in the update log are converted to this time zone.
                TimeZoneInfo myTZ = TimeZoneInfo.FindSystemTimeZoneById("Arabian Standard Time");
                Thread currentThread = Thread.CurrentThread;
                string dbName = "POPSR";
                string ip = App.GetServerIP();
                string posid = clsUtil.getposid();


                bool storedDelegateWasAdded = false;
                // Each download call is followed by one WaitOne; the DownloadDataComplete handler
                // sets this event, and being auto-reset it releases one wait per completion.
                AutoResetEvent executionBlock = new AutoResetEvent(false);

                double percentage = 0;

                if (string.IsNullOrEmpty(ip))
                {
                    if (Error != null)
                    {
                        Error(ErrorHandler.POSGLOBALNotFound, null);
                    }
                    return;
                }

                if (Success != null)
                {
                    Success(SuccessHandler.UpdateStart, null);
                }

         
                updateLog.UpdateStart  =  TimeZoneInfo.ConvertTime(DateTime.Now,myTZ);
                if (!init)
                {
                    Init();
                }
                if (!storedDelegateWasAdded)
                {
                    downloadManager.DownloadProgress += (p) =>
                    {
                        UpdateStatus(p);
                    };
                    downloadManager.DownloadDataComplete += () =>
                    {
                        executionBlock.Set();
                    };
                    // A download error raises UnknownError with the helper's payload and aborts
                    // the thread that ran Update_Process, which ends in the ThreadAbortException
                    // catch below.
                    downloadManager.DownloadError += (e) =>
                    {
                        if (Error != null)
                        {
                            Error(ErrorHandler.UnknownError, e);
                        }
                        currentThread.Abort();
                    };
                    storedDelegateWasAdded = true;
                }
                // Non-beta builds must pass the server upgrade check. A pass stores the license
                // type, reports UserData as UpgradeExpDate and parses it into UpgradeEnd. Failure
                // code 999 maps to LicneseCheckUnknownError; any other failure maps to
                // LicenseCannotMakeUpdate.
                if (!clsUtil.IsBeta)
                {
                    UpdateStatus(5, 0, "Fetch License Information...");
                    try
                    {
                        var regInfo = NorsaBex.Helper.ActiviationHelper.GetInfo(true);
                        if (regInfo == null)
                        {
                            if (Error != null)
                            {
                                Error(ErrorHandler.LicenseNotFound, null);
                            }
                            return;
                        }

                        var productKey = regInfo.Product_Key;

                        var canUpgradeResult = NorsaBex.Helper.REST_Helper.CanUpgrade(new POPsAuthService.Models.POPsData() { productKey = productKey });

                        if (canUpgradeResult.Pass)
                        {
                            NorsaBex.Helper.ActiviationHelper.WriteLicenseType(canUpgradeResult.LicenseType);
                            if (Success != null)
                            {
                                Success(SuccessHandler.UpgradeExpDate, canUpgradeResult.UserData);
                            }
                            updateLog.UpgradeEnd = clsUtil.str2datetime(((object)canUpgradeResult.UserData)?.ToString());
                        }
                        else if (canUpgradeResult.FailedCode == 999)
                        {
                            if (Error != null)
                            {
                                Error(ErrorHandler.LicneseCheckUnknownError, null);
                            }
                            return;
                        }
                        else
                        {
                            if (Error != null)
                            {
                                Error(ErrorHandler.LicenseCannotMakeUpdate, null);
                            }
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }

                UpdateStatus(10, 5, "Preparing for download...");

                // The temp folder is wiped and recreated, so the SQL extraction scan below sees
                // only archives from this run.
                if (Directory.Exists(PathHelper.GetUpdateTempPath()))
                {
                    Directory.Delete(PathHelper.GetUpdateTempPath(), true);
                }

                Directory.CreateDirectory(PathHelper.GetUpdateTempPath());
                // A null customVersionUpdateByNewForm means a full update; otherwise its flags
                // choose which parts are downloaded.
                if (MainWindow.customVersionUpdateByNewForm == null || MainWindow.customVersionUpdateByNewForm.AppFiles)
                {
                    percentage = 15;
                    UpdateStatus(0, percentage, "Downloading Additional Files...");
                    foreach (var v in VersionRange)
                    {
                        if (versionXml.IsVersionHasFiles(v))
                        {
                            downloadManager.Download_FilesZip(v, PathHelper.GetTempPathZip_Files(v));
                            executionBlock.WaitOne();
                        }
                        // Each phase spreads 5 points over the range whether or not a version has
                        // files, e.g. with 4 versions the bar goes 15, 16.25, 17.5, 18.75, 20.
                        percentage += 5.0 / VersionRange.Length;
                        UpdateStatus(0, percentage);
                    }
                }

                if (MainWindow.customVersionUpdateByNewForm == null || MainWindow.customVersionUpdateByNewForm.DBSchema || MainWindow.customVersionUpdateByNewForm.DBData)
                {
                    // Database archives are fetched and unpacked only on the server.
                    if (App.IsServer)
                    {

                        percentage = 20;
                        UpdateStatus(0, percentage, "Downloading Database Update ...");
                        foreach (var v in VersionRange)
                        {
                            if (versionXml.IsVersionHasSQL(v))
                            {
                                downloadManager.Donwload_SQLCHANGE(v, PathHelper.GetTempPathZip_SQL(v));
                                executionBlock.WaitOne();
                            }
                            percentage += 5.0 / VersionRange.Length;
                            UpdateStatus(0, percentage);
                        }
                        // Every zip whose name starts with SQL is extracted into a folder named
                        // after the archive without its extension, e.g. SQL12345.zip into
                        // SQL12345.
                        foreach (var sql in new DirectoryInfo(PathHelper.GetUpdateTempPath()).GetFiles())
                        {
                            if (C1ZipFile.IsZipFile(sql.FullName) && sql.Name.StartsWith("SQL"))
                            {
                                var sqlFolder = PathHelper.GetUpdateTempPath() + "\\" + Path.GetFileNameWithoutExtension(sql.Name);
                                var c1Zip = new C1ZipFile(sql.FullName);
                                c1Zip.Entries.ExtractFolder(sqlFolder);
                            }
                        }
                    }
                }
                // MEA archives are fetched on every run, whatever the custom flags say.
                percentage = 35;
                UpdateStatus(0, percentage, "Downloading MEA Files...");
                foreach (var v in VersionRange)
                {
                    if (versionXml.IsVersionHasMEA(v))
                    {
                        downloadManager.Donwload_MEAExeZip(v, PathHelper.GetTempPathZip_MEA(v));
                        executionBlock.WaitOne();
                    }
                    percentage += 5.0 / VersionRange.Length;
                    UpdateStatus(0, percentage);
                }


                string s = "Downloading POPs Restaurant...";
                if (MainWindow.customVersionUpdateByNewForm == null || MainWindow.customVersionUpdateByNewForm.App)
                {
                    percentage = 40;
                    if (clsConfig.appType == clsConfig.AppType.Retail)
                    {
                        s = s.Replace("Restaurant", "Retail");
                    }
                    UpdateStatus(0, percentage, s);
                    // The application archive is fetched once, for LastVersion only, not per
                    // version.
                    downloadManager.Download_POPsExeZip(LastVersion,  PathHelper.GetTempPathZip_PopsRestuarant());
                    executionBlock.WaitOne();
                }

                percentage = 50;
                s = "Downloading POPs Restaurant MEA...";
                if (clsConfig.appType == clsConfig.AppType.Retail)
                {
                    s = s.Replace("Restaurant", "Retail");
                }
                UpdateStatus(0, percentage, s);
                downloadManager.Download_POPsMEARunner(PathHelper.GetPOPsRunnerZip());
                executionBlock.WaitOne();


                UpdateStatus(0, 60);

                // Extraction into the POPs folder is skipped when the downloaded runner file is
                // not a valid zip.
                if (C1ZipFile.IsZipFile(PathHelper.GetPOPsRunnerZip()))
                {

                    var c1Zip = new C1ZipFile(PathHelper.GetPOPsRunnerZip());

                    c1Zip.Entries.ExtractFolder(PathHelper.GetPOPsFolder());
                }

                UpdateStatus(0, 90);

                int versionToSet = VersionRange.Last();
                string toVersionSet = versionToSet.ToString().Insert(1, ".").Insert(3, ".").Insert(5, ".");
                // Sets both CURRENTVERSION and DBVERSION on this POS row in POPSR at the server
                // IP; single quotes in the POS id are doubled for the SQL literal.
                var sql_update = string.Format("update POS SET CURRENTVERSION = '{0}' , DBVERSION = '{0}' where POS_ID = '{1}'", toVersionSet, (posid ?? string.Empty).Replace("'", "''"));
                DatabaseQuery.ExecuteQuery(ip, dbName, App.DBUserName, App.DBUserPass, sql_update, 30, false);
                // If sending the update log fails, only a message is shown and the update goes on
                // to launch the runner.
                try
                {
                    var regInfo = NorsaBex.Helper.ActiviationHelper.GetInfo(true);
                    updateLog.CurrentVersion = toVersionSet;
                    updateLog.PreviousVersion = LocalVersion  .ToString().Insert(1, ".").Insert(3, ".").Insert(5, ".");
                    updateLog.ProductKey = regInfo.Product_Key;
                    updateLog.UpdateEnd =  TimeZoneInfo.ConvertTime(DateTime.Now, myTZ);
                    updateLog.UpdaterVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                    NorsaBex.Helper.REST_Helper.UpdateVersion(updateLog);
                }
                catch
                {
                    MessageBox.Show("REST call falied");
                }

                UpdateStatus(0, 95);

                try
                {
                    // Writes the range as "from|to", e.g. "12340|12345"; write errors are ignored.
                    File.WriteAllText(PathHelper.GetUpdateVersionRangePath(), string.Format("{0}|{1}", LocalVersion, LastVersion));
                }
                catch
                {
                }

                var updateProcess = new Process();

                var updateStartInfo = new ProcessStartInfo();

                updateStartInfo.FileName = PathHelper.GetPOPsRunner();
                // Builds one space-separated version=flag pair per version, then appends the
                // testing-server flag, e.g. "12344=False 12345=True UseTestingServer=False".
                foreach (var v in VersionRange)
                {
                    if (versionXml.IsVersionHasMEA(v))
                    {
                        updateStartInfo.Arguments += v.ToString() + "=" + true.ToString();
                    }
                    else
                    {
                        updateStartInfo.Arguments += v.ToString() + "=" + false.ToString();
                    }
                    updateStartInfo.Arguments += " ";
                }
                // The runas verb asks Windows for elevation on OS major version 6 and later.
                if (Environment.OSVersion.Version.Major >= 6)
                    updateStartInfo.Verb = "runas";
                updateStartInfo.Arguments += "UseTestingServer=" + App.UseTestingServer.ToString();
                updateProcess.StartInfo = updateStartInfo;
                updateProcess.Start();

                UpdateStatus(0, 100);

                if (Success != null)
                {
                    Success(SuccessHandler.UpdateInstalled, null);
                }
                return;

            }
            catch (ThreadAbortException)
            {
                // Reached when the DownloadError handler aborts this thread; the error was already
                // reported there.
                return;
            }
            catch (Exception error)
            {
                // Other failures show the message, source and stack trace before raising
                // UnknownError.
                MessageBox.Show(error.Message + error.Source + error.StackTrace);

                if (Error != null)
                {
                    Error(ErrorHandler.UnknownError, null);
                }
            }
            finally
            {
                MainWindow.isRunning = false;
            }

        }

       private  void CopyDirectoryContent(string sourceDir, string destDir)
        {
            foreach (string dirPath in Directory.GetDirectories(sourceDir, "*", SearchOption.AllDirectories))
                Directory.CreateDirectory(dirPath.Replace(sourceDir, destDir));
            foreach (string fromPath in Directory.GetFiles(sourceDir, "*.*", SearchOption.AllDirectories))
            {
                var toPath = fromPath.Replace(sourceDir, destDir);
                if (File.Exists(toPath))
                {
                    File.Delete(toPath);
                }
                File.Move(fromPath, toPath);
            }
        }

        /// <summary>
        /// The installed version comes from the first of these that applies: the custom form's
        /// From, then customVersionOld, then the POPs executable's product version with its dots
        /// removed.
        /// </summary>
        public int GetFromVersion()
        {
            if (MainWindow.customVersionUpdateByNewForm != null)
            {
                return MainWindow.customVersionUpdateByNewForm.From;
            }
            else if (MainWindow.customVersionOld != null)
            {
                return MainWindow.customVersionOld.Value;
            }
            else
            {
                return int.Parse(FileVersionInfo.GetVersionInfo(PathHelper.GetPOPsExecutablePath()).ProductVersion.Replace(".", ""));
            }

        }

        /// <summary>
        /// The target is the custom form's To when one is set, otherwise the newest version in the
        /// versions XML.
        /// </summary>
        private int GetLastVersion()
        {
            if (MainWindow.customVersionUpdateByNewForm != null)
            {
                return MainWindow.customVersionUpdateByNewForm.To;
            }
            else
            {
                return versionXml.GetLastVersion();
            }
        }

        public string GetPOPsCurrnetVersionString()
        {
            return FileVersionInfo.GetVersionInfo(PathHelper.GetPOPsExecutablePath()).ProductVersion;
        }

        /// <summary>
        /// Also records p2, so later progress-only reports keep the overall bar where this call
        /// left it.
        /// </summary>
        private void UpdateStatus(double p1, double p2, string status)
        {
            if (clsConfig.appType == clsConfig.AppType.Retail)
            {
                var x = status.Replace("Restaurant", "Retail");
            }
            if (ProgressChanged != null)
            {
                ProgressChanged(p1, p2);
            }
            if (StatusChanged != null)
            {
                StatusChanged(status);
            }
            lastP2 = p2;
        }

        private void UpdateStatus(double p1, double p2)
        {
            if (ProgressChanged != null)
            {
                ProgressChanged(p1, p2);
            }
            lastP2 = p2;
        }
        /// <summary>
        /// Used for per-download progress: p1 changes while the overall value stays at lastP2.
        /// </summary>
        private void UpdateStatus(double p1)
        {
            if (ProgressChanged != null)
            {
                ProgressChanged(p1, lastP2);
            }
        }

        /// <summary>
        /// Codes passed as the first argument of Error; only the download-error path passes a
        /// payload, all others here pass null.
        /// </summary>
        public enum ErrorHandler
        {
            POSGLOBALNotFound,
            UpdateNotFound,
            LicenseNotFound,
            LicenseCannotMakeUpdate,
            LicneseCheckUnknownError,
            UnknownError,
            NotRegistered,
            ClientWorking
        }


        /// <summary>
        /// Codes passed to Success; UpdateFound carries the string array, UpgradeExpDate the
        /// license UserData, and the others here pass null.
        /// </summary>
        public enum SuccessHandler
        {
            UpgradeExpDate,
            UpdateStart,
            CheckForUpdateStart,
            UpdateFound,
            UpdateInstalled,
            SQLApplied,
            MEA_WorkDone
        }

        /// <summary>
        /// Runs PublicIP on the thread pool and blocks the caller until its result is ready.
        /// </summary>
        public static string GetIP()
        {
            return Task.Run(() => PublicIP()).Result;
        }
        
        public bool CheckPOPsLicense()
        {
            return NorsaBex.Helper.ActiviationHelper.IsFullOrDemoOrBeta();

        }

        static async Task<string> PublicIP()
        {
            string ip = String.Empty;
            WebRequest request = WebRequest.Create("http://checkip.dyndns.org/");
            using (WebResponse response = request.GetResponse())
            using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                ip = await sr.ReadToEndAsync();
            int first = ip.IndexOf("Address: ") + 9;
            int last = ip.LastIndexOf("</body>");
            ip = ip.Substring(first, last - first);
            return ip;
        }
        #endregion
        #region UNUSED


        void RunSchemaCompare(string server)
        {
            DorteRel.Helper.Util.RestoreBackup(
                       PathHelper.GetTempPath_LatestDB(),
                       "NEWPOPSR",
                       PathHelper.GetTempPathTool(),
                       "POPSR");
            DorteRel.Helper.Util.RestoreBackup(
                PathHelper.GetTempPath_SchemaCompare(),
                "SchemaCompare",
                PathHelper.GetTempPathTool(),
                null
                );
            var sql_result = DatabaseQuery.ExecuteQuery(
                server,
                "SchemaCompare",
                App.DBUserName,
                App.DBUserPass,
                "EXEC [dbo].[PROC_SCHEMA_COMPARE]",
                1200,
                false);
            if (sql_result != null)
            {
                clsUtil.writeerrlog("[UPDATER] " + sql_result, true);
                MessageBox.Show("Update Database has an issue, Please contact with RENRAVEL middle east.\n\nAnyway, the update will continue", "Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            CommandLine.ExecuteCommand(
            string.Format("sqlcmd -S {0} -d {1} -U {2} -P {3} -Q \"{4}\"", server, "master", App.DBUserName, App.DBUserPass, "ALTER DATABASE [SchemaCompare] SET SINGLE_USER WITH ROLLBACK IMMEDIATE; DROP DATABASE [SchemaCompare]"));
            CommandLine.ExecuteCommand(
            string.Format("sqlcmd -S {0} -d {1} -U {2} -P {3} -Q \"{4}\"", server, "master", App.DBUserName, App.DBUserPass, "ALTER DATABASE [NEWPOPSR] SET SINGLE_USER WITH ROLLBACK IMMEDIATE; DROP DATABASE [NEWPOPSR]"));
        }

        #endregion
    }
}
