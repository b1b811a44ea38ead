/*
 * Boots the application: it checks for the database configuration file and for an unfinished
 * update, then uses a named mutex to keep a second instance from starting. StartSingleProcess
 * opens the database, repairing it or searching the local network for the server when that fails.
 * It then wires up the shared services, runs licence certification and login, and finally runs the
 * main window or the take-out order window as the message loop. Static members hold objects used
 * across the app: the order and settlement helpers, the communication center, the wait forms and
 * the main form. The licence result decides the app mode, and administrative logins divert into
 * back-office forms that end the process when they close.
 */
using System;
using System.Windows.Forms;
using POPs;
using PrinoVio;
using ZENMETOR.Util;
using DorteRel.Helper;
using DorteRel.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Reflection;
using POPs.UTIL;
using System.IO;
using DatabaseHelper.Helper;
using Settings = POPs.Properties.Settings;
using System.Net;
using System.Net.Http;
using Microsoft.Win32;
using DatabaseHelper;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Security.Cryptography.X509Certificates;
using POPs.PBX;
using System.Net.Security;
using Models.Enum;
using NorsaBex.Helper;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Linq;
using ZENMETOR.Util.BASE;
using ZENMETOR.Util.DBSetting;
using System.Drawing;
using ZENMETOR.Util.Common;
using System.Text;
using Newtonsoft.Json;
using RegistrationHelpers;
using POPs.Email_Reports;
using CyneRix.Email_Reports;
using DorteRel;
using POPs.ETC;
using POPs.ORDER;
using GoogleDriveAPI.Models;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using RenneRix.Models;
using RenneRix;

namespace POPs
{
    static class Program
    {
        /// <summary>
        /// Values passed to SetProcessDpiAwareness, matching the Win32 PROCESS_DPI_AWARENESS
        /// constants: unaware, system-aware and per-monitor aware.
        /// </summary>
        private enum _Process_DPI_Awareness : int
        {
            Process_DPI_Unaware = 0,
            Process_System_DPI_Aware = 1,
            Process_Per_Monitor_DPI_Aware = 2
        }
        /// <summary>
        /// Win32 imports for window handling and module loading; LoadLibrary and FreeLibrary back
        /// IsDllRegistered.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "BringWindowToTop")]
        public static extern void BringWindowToTop(IntPtr hWnd);

        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        public static extern void SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, Int32 wParam, Int32 lParam);

        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll", EntryPoint = "FindWindowEx")]
        public static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string strClassName, string strWindowName);

        [DllImport("user32.dll", EntryPoint = "GetWindowThreadProcessId")]
        static extern int GetWindowThreadProcessId(IntPtr hWnd, out int ProcessId);

        [DllImport("kernel32", EntryPoint = "FreeLibrary")]
        public static extern bool FreeLibrary(Int32 hLibModule);

        [DllImport("kernel32", EntryPoint = "LoadLibrary")]
        public static extern Int32 LoadLibrary(string lpLibFileName);

        /// <summary>
        /// The DLL is resolved on first call, so calling this on a system without shcore.dll throws
        /// DllNotFoundException.
        /// </summary>
        [DllImport("shcore.dll", EntryPoint = "SetProcessDpiAwareness")]
        private static extern int SetProcessDpiAwareness(_Process_DPI_Awareness value);

        /// <summary>
        /// Shared order helper, passed to Initializer.Init and initialized in StartSingleProcess
        /// after database maintenance.
        /// </summary>
        internal static DorteRel.Common.OrdCommon clsOrdCommon { get; } = new OrdCommon();
        /// <summary>
        /// Stopped in the finally block of StartSingleProcess once the message loop has ended.
        /// </summary>
        private static DorteRel.Helper.SystemDateProtection systemDateProtection = new DorteRel.Helper.SystemDateProtection();
        public static F_BAS_WAIT fwait = new F_BAS_WAIT();
        /// <summary>
        /// Relies on static initializers running in textual order: fwait is declared above, so
        /// WaitForm receives the created wait form and not null.
        /// </summary>
        internal static clsSETTLECommon clsSattleCommon { get; } = new clsSETTLECommon { WaitForm = fwait };
        /// <summary>
        /// Communication center shared with the library through Initializer.Init, started by
        /// InitAsync and disconnected on application exit.
        /// </summary>
        internal static CommonucationCenter PopsManagementServer { get; } = new CommonucationCenter();
        /// <summary>
        /// Created in StartSingleProcess after activation is initialized.
        /// </summary>
        public static EmailManager emailManager;
        /// <summary>
        /// Set by POPsLogin from the activation state before the login dialog is shown.
        /// </summary>
        public static bool showDemoText = false;
        /// <summary>
        /// Assigned only on the restaurant path, right before its message loop runs.
        /// </summary>
        public static F_MAIN_N mainForm;

        //// 0 : not Changed , 1 : deleted & restored service, 2: reset database
        private static int catchOccured = 0;

        static int[] orientationValues = new[] { 4, 1, 2, 3 };
        /// <summary>
        /// This function is called when application is started.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // The configuration file is looked up beside the executable rather than in the working
            // directory; without it the process exits before any handler or mutex is set up.
            string config = Path.Combine(Application.StartupPath, "POPs_DB.dat");
            if (!File.Exists(config))
            {
                MessageBox.Show("Could not find .dat file on the root. Please check a file or Call Technical Support.");
                Environment.Exit(0);
                return;
            }

            // A leftover Update_Temp_Data folder means startup is refused: Explorer opens with the
            // updater executable selected and this process exits.
            if (Directory.Exists(Path.Combine(Application.StartupPath, "Update_Temp_Data")))
            {
                MessageBox.Show(PME_Common.ReplaceRestaurant("POPs Restaurant couldn't start due to update process\nPlease run the file : [POPsMEA.exe]"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Process.Start("explorer.exe", "/select," + Path.Combine(Application.StartupPath, "POPsRestaurantMEA.exe"));
                Environment.Exit(0);
                return;
            }

            // Unhandled exceptions on any thread are written to the error log; the handler does
            // not stop the runtime from terminating the process.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            AppDomain.CurrentDomain.AssemblyResolve += (object sen, ResolveEventArgs e) =>
            {
                if (e.Name.Contains(".resources"))
                {
                    return null;
                }
                Assembly loadedAssembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault<Assembly>((Assembly a) => a.FullName == e.Name);
                if (loadedAssembly != (Assembly)null)
                {
                    return loadedAssembly;
                }
                else
                {
                    string path = e.Name.Split(',')[0] + ".dll".ToLower();
                    string path2 = Path.Combine(".\\", path);

                    try
                    {
                        return Assembly.LoadFrom(path2);
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
            };

            // Runs before the single-instance mutex. When a staged update manager qualifies, it
            // launches that manager and kills this process, so nothing after this line runs.
            updatemanager();

            try
            {
                bool bLanguageUpdateFlag = false;
                bool createdNew;
                // The mutex is named after the assembly, so copies of this executable in the same
                // session share it; createdNew is false when another instance already owns it.
                string name = Assembly.GetExecutingAssembly().GetName().Name;
                Mutex mutex = new Mutex(true, name, out createdNew);
                clsUtil.SetDomainCulture();

                #region #Check only running instance
                if (createdNew)
                {
                    // The whole application lifetime runs inside this call; the mutex is released
                    // only after the message loop and every startup dialog have returned.
                    StartSingleProcess(args, bLanguageUpdateFlag, string.Empty);
                    mutex.ReleaseMutex();
                }
                else
                {
                    // A second instance exits quietly; no message loop has started, so Main simply
                    // returns.
                    Application.Exit();
                }
                #endregion
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + ":::" + e.StackTrace.ToString());
            }
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            clsUtil.writeerrlog((e.ExceptionObject as Exception).ToString(), true);
        }
        /// <summary>
        /// Clears leftover query-notification services and queues from the POPSR database, then
        /// removes the renravel user and login, by running a script through osql as sa on master.
        /// </summary>
        private static void CheckServerDatabase()
        {
            // The server address comes from the INI DB/DBIP key, and the sa password comes from
            // the loginpassword key of the .dat configuration file, decrypted with
            // EncryptDecrypt.DecryptString.
            try
            {
                string serverIP = clsUtil.readini("DB", "DBIP");
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" USE POPSR ;");
                sb.AppendLine("DECLARE @cursor Cursor");
                sb.AppendLine("DECLARE @serName varchar(max)");
                // Each name matching the query-notification prefix is dropped through dynamic SQL,
                // one FETCH at a time, until @@FETCH_STATUS is no longer 0.
                sb.AppendLine("SET @cursor = CURSOR FOR SELECT name FROM sys.services where name like 'SqlQueryNotificationService-%'");
                sb.AppendLine("");
                sb.AppendLine("OPEN @cursor");
                sb.AppendLine("FETCH NEXT FROM @cursor INTO @serName");
                sb.AppendLine("");
                sb.AppendLine("WHILE @@FETCH_STATUS = 0");
                sb.AppendLine("BEGIN");
                sb.AppendLine("");
                sb.AppendLine("exec('drop service [' + @serName + ']')");
                sb.AppendLine("FETCH NEXT FROM @cursor INTO @serName");
                sb.AppendLine("END");
                sb.AppendLine("");
                sb.AppendLine("CLOSE @cursor");
                sb.AppendLine("DEALLOCATE @cursor; ");
                // GO is a batch separator understood by osql rather than a T-SQL statement; the
                // script is split into separate batches at each GO.
                sb.AppendLine("GO");


                sb.AppendLine("SET @cursor = CURSOR FOR SELECT name FROM sys.service_queues where name like 'SqlQueryNotificationService-%'");
                sb.AppendLine("");
                sb.AppendLine("OPEN @cursor");
                sb.AppendLine("FETCH NEXT FROM @cursor INTO @serName");
                sb.AppendLine("");
                sb.AppendLine("WHILE @@FETCH_STATUS = 0");
                sb.AppendLine("BEGIN");
                sb.AppendLine("");
                sb.AppendLine("exec('drop queue [' + @serName + ']')");
                sb.AppendLine("FETCH NEXT FROM @cursor INTO @serName");

                sb.AppendLine("END");
                sb.AppendLine("");
                sb.AppendLine("CLOSE @cursor");
                sb.AppendLine("DEALLOCATE @cursor; ");
                sb.AppendLine("");
                sb.AppendLine("GO");
                // The existence checks let the script run repeatedly: the user and the login are
                // dropped only when present.
                sb.AppendLine("\t IF EXISTS (SELECT 1 FROM sys.database_principals WHERE NAME = 'renravel') ");
                sb.AppendLine("\t\tDrop user renravel;");
                sb.AppendLine("GO");
                sb.AppendLine("\t IF EXISTS (SELECT 1 FROM sys.server_principals WHERE NAME = 'renravel') ");
                sb.AppendLine("\t\tDrop login renravel;");
                sb.AppendLine("GO");

                File.WriteAllText("temp", sb.ToString());
                string config = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "POPs_DB.dat");
                string loginpassword = ZENMETOR.Util.EncryptDecrypt.DecryptString(clsUtil.readini(config, "POPs", "loginpassword"));
                // Runs osql in a hidden window against the master database as sa. QuoteArgument
                // escapes embedded double quotes so the server name and the password each stay one
                // argument inside the surrounding quotes.
                CommandLine.ExecuteCommand(string.Format("osql -S \"{0}\" -d {1} -U {2} -P \"{3}\" -i \"{4}\"", QuoteArgument(serverIP),
                "master", "sa", QuoteArgument(loginpassword), Path.Combine(Application.StartupPath, "temp")), true, ProcessWindowStyle.Hidden);
                // After a one-second pause, all pooled SQL connections are cleared, so later opens
                // create new connections instead of reusing ones made before the script ran.
                Thread.Sleep(1000);
                SqlConnection.ClearAllPools();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Prefixes each double quote with a backslash for command-line quoting; null becomes
        /// empty. Example: ab"c becomes ab\"c.
        /// </summary>
        private static string QuoteArgument(string value)
        {
            return (value ?? "").Replace("\"", "\\\"");
        }
        /// <summary>
        /// Performs the same environment check and DB open as the start of StartSingleProcess, but
        /// reports the outcome as a bool. It returns true when the environment dialog was accepted
        /// or OpenDB returned a non-negative value. A thrown exception returns false after offering
        /// the database setting dialog.
        /// </summary>
        private static bool PosGlobalWrite(bool bLanguageUpdateFlag)
        {
            bool envDialogAccepted = false;
            bool succeeded = false;
            if (string.IsNullOrEmpty(clsUtil.readini("DB", "DBIP")) || string.IsNullOrEmpty(clsUtil.readini("LOCALE", "LANG")))
            {
                using (F_ENV_SET f_ENV_SET = new F_ENV_SET())
                {
                    if (f_ENV_SET.ShowDialog() != DialogResult.OK)
                    {
                        if (!clsUtil.isRunning("backoffice"))
                            clsUtil.setempno("");
                        Application.Exit();
                        return false;
                    }
                    else
                    {
                        envDialogAccepted = true;
                        bLanguageUpdateFlag = true;
                        succeeded = true;
                    }
                }
            }
            clsDBProcess.SetToLiveDB();
            clsDBProcess.init(30);
            // After a fresh environment setup, the Arabic number formats are written and the DB
            // layer is initialized again.
            if (envDialogAccepted)
            {
                UpdateUserDefinedFormat();
                clsDBProcess.init(30);
            }

            bool isExcept = false;
            try
            {
                if (clsDBProcess.OpenDB() < 0)
                {
                    MessageBox.Show("DB Error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    succeeded = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("DB Setting Error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                isExcept = true;
                clsUtil.L4NLogger.AppendLog("DB Setting Error Error", Log4NetLogger.LogType.ERROR, ex);
                return false;
            }
            finally
            {
                if (isExcept)
                {
                    if (MessageBox.Show("Do you want to setup Database setting?", "Database Setting", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        using (F_DBSetting f_DBSetting = new F_DBSetting(clsDBProcess.CurrentDBSetup))
                        {
                            f_DBSetting.ShowDialog();
                        }
                    }
                }
                // Application.Exit runs on every path out of the try block, including a successful
                // open.
                Application.Exit();
            }
            return succeeded;
        }
        static void Application_Idle(object sender, EventArgs e)
        {
            Console.WriteLine("Idle State");
        }
        /// <summary>
        /// Number of days between automatic maintenance runs, compared with
        /// Settings.Default.lastMintainDB after login; it is also passed to the first
        /// clsDBProcess.init call.
        /// </summary>
        const int DAYS_TO_MINTAIN = 10;
        /// <summary>
        /// Drives startup from configuration to the message loop, and the order of steps matters.
        /// The DB must open before DBManagerSetting and clsConfig.init, and the POS id must exist
        /// before activation is set up. Certification and login come before the main form is built.
        /// The ApplicationExit handler is attached only while a form's message loop runs.
        /// </summary>
        static void StartSingleProcess(string[] args, bool bLanguageUpdateFlag, string _strSyncPath)
        {
            Application.EnableVisualStyles();
            #region Get POSGLOBAL information
            bool bRewrite = false;
            // A missing DB address or language in the INI opens the environment dialog; cancelling
            // it clears the employee number unless the back office is running, then quits.
            if (string.IsNullOrEmpty(clsUtil.readini("DB", "DBIP")) || string.IsNullOrEmpty(clsUtil.readini("LOCALE", "LANG")))
            {
                using (F_ENV_SET f_ENV_SET = new F_ENV_SET())
                {
                    if (f_ENV_SET.ShowDialog() != DialogResult.OK)
                    {
                        if (!clsUtil.isRunning("backoffice"))
                            clsUtil.setempno("");
                        Application.Exit();
                        return;
                    }
                    else
                    {
                        bRewrite = true;
                        // Marks the language as changed, so SetLanguauge later writes the INI
                        // languages into the employee record instead of reading them from it.
                        bLanguageUpdateFlag = true;
                    }
                }
            }
            #endregion
            clsDBProcess.SetToLiveDB();
            clsDBProcess.init(DAYS_TO_MINTAIN);
            if (bRewrite)
            {
                UpdateUserDefinedFormat();
                clsDBProcess.init(30);
            }
            // OpenDB results are handled as follows: -1 runs database repair, and -2 searches the
            // local network for the server and rewrites DBIP. Any other value continues, and the
            // connection test in DBManagerSetting is the next gate.
            int iOpenDBResult = clsDBProcess.OpenDB();
            if (iOpenDBResult == -1)
            {
                PME_Common.ShowPleaseWait("Checking Database...");
                MintainDatabase.RepairDatabase();
                PME_Common.HidePleaseWait();
            }
            else if (iOpenDBResult == -2)
            {
                bool reopenFailed = false;
                bool Success = TryFindServer((string ip, string serverInstance) =>
                {
                    string v = serverInstance != "" ? serverInstance : clsUtil.getSqlInstanceFromPOSGLOBAL();
                    clsUtil.writeini("DB", "DBIP", ip + (v != "" ? @"\" + v : ""));
                    clsDBProcess.SetToLiveDB();
                    clsDBProcess.FlasAsNotInitallized();
                    clsDBProcess.init(30);
                    // The return below only leaves the lambda, so reopenFailed carries the failure
                    // out. TryFindServer joins all probe threads before returning, so the flag is
                    // already set when it is checked.
                    if (clsDBProcess.OpenDB() != 0)
                    {
                        using (F_SERVER_CONNECTION_MSG f_DBSetting = new F_SERVER_CONNECTION_MSG())
                        {
                            f_DBSetting.ShowDialog();
                        }
                        Application.Exit();
                        reopenFailed = true;
                        return;
                    }
                });
                if (reopenFailed)
                    return;
                // Either no server answered with a matching key or this device is the server
                // itself; the connection message is shown and the app quits.
                if (!Success)
                {
                    using (F_SERVER_CONNECTION_MSG f_DBSetting = new F_SERVER_CONNECTION_MSG())
                    {
                        f_DBSetting.ShowDialog();
                    }
                    Application.Exit();
                    return;
                }
            }
            
            clsDBProcess.ChangeTimeout(30);

            // Registers the named DB managers and tests the connection; on failure,
            // DBManagerSetting has already called Application.Exit.
            if (!DBManagerSetting())
            {
                return;
            }

            // Only the first command-line argument is kept; with none, an empty string is stored.
            if (args.GetLength(0) > 0)
            {
                CLS_COMMON.argu = args[0];
            }
            else
            {
                CLS_COMMON.argu = "";
            }

            CLS_COMMON Comm = new CLS_COMMON();

            F_MAIN_N.AppVersion = Application.ProductVersion;
            clsConfig.init();
            // Library callbacks forward error logs and help-desk requests to ConsoleCommands; the
            // results of those calls are not awaited.
            CallBacks.OnErrorLog = (string log) => {
                ConsoleCommands.LogsSenderAsync(log);
            };
            CallBacks.OnHelpDiskRequest = (subject, clientName, clientPhone, clientEmail, content) => {
                ConsoleCommands.HelpSenderAsync(subject, clientName, clientPhone, clientEmail, content);
            };

            // Initializes the shared library with a 30-second timeout and hands it the same order,
            // communication and settlement objects this class exposes.
            Initializer.Init(new Initializer.ApiConfig() { DpTimeout = 30 }, true, clsOrdCommon, PopsManagementServer, clsSattleCommon);
            Initializer.MessageHandler = (s) =>
            {
                PME_Common.ShowMessageDialog(s);
            };

            // Google Drive progress events drive the shared fwait_progress form; when the manager
            // is null, no handlers are attached.
            if (Initializer.GDriveManager != null)
            {
                Initializer.GDriveManager.UploadProgressChanged += DriveManager_UploadProgressChanged;
                Initializer.GDriveManager.DownloadProgressChanged += DriveManager_DownloadProgressChanged;
            }

            SettingRegion();

            // A device without a POS id must set one before continuing, and clsConfig.init runs
            // again afterwards. The operation wizard then opens only when its XML file exists in
            // the working directory.
            if (clsUtil.readini("POS", "POS_ID") == "")
            {
                using (F_SETPOSID f_SETPOSID = new F_SETPOSID())
                {
                    if (f_SETPOSID.ShowDialog() != DialogResult.OK)
                    {
                        Application.Exit();
                        return;
                    }
                    clsConfig.init();
                }
                if (File.Exists("POPsWizardConfig.xml"))
                {
                    try
                    {
                        POPs.OPERATING.F_OPERATION_WZ_N f_OperationWz = new OPERATING.F_OPERATION_WZ_N();
                        f_OperationWz.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            // Activation receives the POS type, plus delegates for DB reads and writes, so its
            // queries go through clsDBProcess.
            ActiviationHelper.SetPOSType(clsConfig.GetPostype());
            ActiviationHelper.Init(clsConfig.GetPostype(), (string n) => { return clsDBProcess.DBSelect(n); }, (string n) => { clsDBProcess.DBExec(n); });
            emailManager = new EmailManager();
            // Exits here when the ServerUpdateStatus table reports an update in progress.
            CheckIfServerUpdating();
            // iPad restaurant devices enable SignalR and log in as the product key with a
            // _popsclient suffix; when activation info is null, the username is just the suffix.
            if (clsConfig.GetPostype() == PosTypeEnum.RESTAURANT_IPAD)
            {
                PopsManagementServer.InitSignalRFlag = true;
                PopsManagementServer.SignalRUsername = ActiviationHelper.GetInfo()?.Product_Key + "_popsclient";
            }
            // The command receiver is set before InitAsync, so commands that arrive once the
            // server starts already have a handler.
            PopsManagementServer.SetCommandReceiver(new UTIL.POPsRestaruantCommandReceiver());
            PopsManagementServer.InitAsync(true, DorteRel.Common.CommonucationCenter.POPsRestaurant_PORT);

            // The MQTT connection starts on a thread-pool task and is not awaited, so login
            // proceeds while it connects.
            _ = Task.Run(() =>
            {
                MqttBrokerManager.Connect();
            });

            bool exit = false;

            // Login can end the app: cancelling, or any admin, master or other privileged
            // password, sets exit, and the method returns before the main form is built.
            POPsLogin(out exit);
            if (exit) return;
            SetLanguauge(bLanguageUpdateFlag);
            try
            {
                // Duration makes the gap absolute, so a stored date in the future also triggers
                // maintenance. Example: a last run 12 days ago gives 12 >= 10 and runs MintainAll,
                // while 3 days ago skips it. A failure inside MintainAll is swallowed, and the
                // date is stamped either way.
                TimeSpan dif = DateTime.Now - Settings.Default.lastMintainDB;
                dif = dif.Duration();
                if (dif.TotalDays >= DAYS_TO_MINTAIN)
                {
                    try
                    {
                        PME_Common.ShowPleaseWait("Mintain Database...");
                        MintainDatabase.MintainAll();
                    }
                    catch { }
                    finally
                    {
                        PME_Common.HidePleaseWait();
                        Settings.Default.lastMintainDB = DateTime.Now;
                        Settings.Default.Save();
                    }
                }
            }
            catch
            {
                // If reading or comparing the setting throws, the date is reset to now and
                // maintenance is skipped for this start.
                Settings.Default.lastMintainDB = DateTime.Now;
                Settings.Default.Save();
            }

            // Registers this POS id together with the machine's Ethernet IPv4 address.
            DorteRel.Helper.Util.SetPOSIP(clsUtil.getposid(), PME_Common.GetLocalIPv4(NetworkInterfaceType.Ethernet));
            clsOrdCommon.init();
            clsOrdCommon.CheckPorts();
            RecycleTables.Begin();
            if (clsUtil.IsDeviceServer() && DorteRel.Helper.Util.IsSDCEnabledAndStartup())
            {
                DorteRel.Helper.Util.RunSDCTool();
            }
            // On the server device, the maintenance check repeats without Duration, so only a
            // stored date at least ten days in the past triggers it, with the wait screen shown
            // around the work.
            if (clsUtil.IsDeviceServer())
            {
                TimeSpan dif = DateTime.Now - Settings.Default.lastMintainDB;
                if (dif.TotalDays >= DAYS_TO_MINTAIN)
                {
                    PME_Common.ShowPleaseWait("Checking Database ...");
                    MintainDatabase.MintainAll();
                    Settings.Default.lastMintainDB = DateTime.Now;
                    Settings.Default.Save();
                    PME_Common.HidePleaseWait();
                }
            }
            // Sets TLS 1.2 for web requests before the UltraMsg controller initializes on a
            // background task.
            ConfigureSSLForWebRequests();
            Task.Run(() =>
            {
                return Initializer.UltraMsgController.Init();
            });
            try
            {
                PosTypeEnum posType = clsConfig.GetPostype();
                switch (posType)
                {
                    case PosTypeEnum.RESTAURANT:
                    case PosTypeEnum.RESTAURANT_FASTFOOD:
                    case PosTypeEnum.RESTAURANT_IPAD:
                        // Certification either returns a status or has already exited the process.
                        // A null status returns here, and the finally block still unhooks the exit
                        // handler and stops date protection.
                        KeyStatus? certificate = RunProgramCertification();
                        if (certificate == null) return;
                        // The server stores its own product key as the server key; a client
                        // instead copies the stored server key into activation.
                        if (clsUtil.IsDeviceServer())
                        {
                            clsUtil.SetServerKey(ActiviationHelper.GetInfo().Product_Key);
                        }
                        else
                        {
                            ActiviationHelper.WriteServerKey(clsUtil.GetServerKey());
                        }
                        // Attached just before the UI runs and removed in finally, so the cleanup
                        // handler is live only while a window's message loop runs.
                        Application.ApplicationExit += Application_ApplicationExit;
                        mainForm = new F_MAIN_N(certificate.Value);
                        mainForm.Init();
                        // Restaurant mode runs the main form. Any other mode opens the order
                        // screen directly on a take-out table with one guest, code 1000, and an
                        // empty check number and sale date.
                        if (PME_Common.CurrentMode == ModeTypeEnum.RESTAURANT)
                        {
                            Application.Run(mainForm);
                        }
                        else
                        {
                            F_ORD_MAIN_N form = new F_ORD_MAIN_N("TAKEOUT");
                            TABLEINFO dtable = new TABLEINFO();
                            dtable.numguest = "1";
                            dtable.tablecode = "1000";
                            dtable.tablename = "TAKEOUT";
                            dtable.check_num = "";
                            dtable.saledate = "";
                            form.SetTableInfo(dtable, false, false);
                            Application.Run(form);
                        }
                        // After the loop ends, the employee number is cleared unless the back
                        // office is still running, matching the cancel paths of the login and
                        // environment dialogs.
                        if (!clsUtil.isRunning("backoffice")) clsUtil.setempno("");
                        break;
                    default:
                        MessageBox.Show("Cannot start POPs Restaurant on this POS TYPE", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + e.StackTrace);
            }
            finally
            {
                Application.ApplicationExit -= Application_ApplicationExit;
                if (systemDateProtection != null)
                    systemDateProtection.Stop();
            }
        }
        private static bool TryFindServer(Action<string, string> serverFoundCallBack)
        {
            if (clsUtil.IsDeviceServer())
                return false;
            bool found = false;
            var IpClassProps = new List<string>();
            
            //start searching
            foreach (NetworkInterface item in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (item.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 || item.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                {
                    foreach (GatewayIPAddressInformation gatewayIP in item.GetIPProperties().GatewayAddresses)
                    {
                        if (gatewayIP.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            string[] splitted = gatewayIP.Address.ToString().Split('.');
                            string joined = string.Join(".", splitted.Take(splitted.Length - 1));
                            IpClassProps.Add(joined);
                        }
                    }
                }
            }
            ConcurrentBag<Thread> threads = new ConcurrentBag<Thread>();
            foreach (var classprop in IpClassProps)
            {
                for (int i = 1; i < 255; i++)
                {
                    // ip is declared inside the loop, so each thread's lambda captures its own
                    // address rather than a shared loop variable.
                    string ip = (classprop + "." + i).ToString();
                    Thread t = new Thread(() =>
                    {
                        // found is checked before the request and twice after it, so probes that
                        // finish after a match skip the callback.
                        if (found)
                        {
                            return;
                        }
                        try
                        {
                            // Each probe calls the Echo endpoint on port 41256 with a 5-second
                            // timeout. Errors, timeouts and non-200 answers are swallowed, so an
                            // address only matters if it returns JSON.
                            string url = "http://" + ip + ":41256/enterprise/Echo";
                            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                            request.Timeout = 5000;
                            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                            {
                                if (response.StatusCode == HttpStatusCode.OK)
                                {
                                    using (Stream dataStream = response.GetResponseStream())
                                    using (StreamReader reader = new StreamReader(dataStream))
                                    {
                                        string serverResponse = reader.ReadToEnd();
                                        if (found)
                                            return;
                                        var jsonResponse = JsonConvert.DeserializeObject<JObject>(serverResponse);
                                        // The computerId field is decrypted and compared with the
                                        // key read from the registry; only an equal key counts as
                                        // a match. The instance name is the part of dBIP after a
                                        // backslash, or empty when there is none.
                                        string key = ActiviationHelper.GetEncryptedServerKeyFromRegistery();
                                        string serverKey = RegistrationHelpers.EncryptDecrypt.Decrypt(jsonResponse["computerId"].ToString());
                                        string dbip = jsonResponse["dBIP"]?.ToString() ?? "";
                                        if (found)
                                            return;
                                        if (serverKey == key)
                                        {
                                            string[] splitted = dbip.Split('\\');
                                            serverFoundCallBack(ip, splitted.Length > 1 ? splitted[1] : "");
                                            // found is set after the callback returns, so the
                                            // caller's reopen attempt finishes first; then every
                                            // started thread is aborted, and abort errors are
                                            // ignored.
                                            found = true;
                                            foreach (var th in threads) 
                                            {
                                                try
                                                {
                                                    th.Abort();
                                                }
                                                catch
                                                {
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    });
                    // Background threads do not keep the process alive if it exits during the
                    // search.
                    t.IsBackground = true;
                    t.Start();
                    threads.Add(t);
                }
            }
            // Joins every probe, so the result and any flags set by the callback are final when
            // this returns.
            foreach (var th in threads)
            {
                try
                {
                    th.Join();
                }
                catch 
                {

                }
            }
            return found;
        }

        /// <summary>
        /// On Windows 7 (Windows NT 6.1), installs a certificate validation callback for web requests
        /// that accepts only certificates without policy errors.
        /// </summary>
        private static void DisableSSLVerificationForOldOS()
        {
            // Windows 7 reports Win32NT with version 6.1; any other version, such as 10.0, leaves
            // the existing callback in place.
            var operatingSystem = Environment.OSVersion;
            var version = operatingSystem.Version;

            if (operatingSystem.Platform == PlatformID.Win32NT)
            {
                int major = version.Major;
                if (major == 6)
                {
                    if (version.Minor == 1)
                    {
                        // Windows 7
                        ServicePointManager.ServerCertificateValidationCallback =
                            (object s, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors) => { return sslPolicyErrors == SslPolicyErrors.None; };
                    }
                }
            }
        }

        private static void CheckIfServerUpdating()
        {
            // Any row with IsUpdating = 1 makes the count positive; in that case the message is
            // shown and the process exits.
            var output = clsDBProcess.DBSelect("SELECT COUNT(Id) FROM ServerUpdateStatus WHERE IsUpdating=1");
            int isUpdating = clsUtil.str2int32(output);
            if (isUpdating > 0)
            {
                PME_Common.ShowMessageDialog(8083);
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Configures the protocol settings used by all web requests in the application.
        /// </summary>
        private static void ConfigureSSLForWebRequests()
        {
            // Expect100Continue makes requests with a body wait for a 100-Continue reply before
            // sending it. SecurityProtocol is set to TLS 1.2 alone, replacing any other enabled
            // protocols.
            ServicePointManager.Expect100Continue = true;

            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
        }

        /// <summary>
        /// Shows the login dialog until one of three outcomes. Cancel quits the app. An admin,
        /// master or other privileged password opens a back-office form and quits when it closes. A
        /// normal login whose DB version matches the app returns, letting the main form start. A
        /// version mismatch shows a warning and loops back to the dialog.
        /// </summary>
        static void POPsLogin(out bool exit)
        {
            exit = false;
            // The demo banner shows unless activation info exists and the licence is active, not
            // demo and not beta.
            if (ActiviationHelper.GetInfo() != null && ActiviationHelper.IsActiveNotDemoNotBeta())
            {
                showDemoText = false;
            }
            else
            {
                showDemoText = true;
            }
            while (true)
            {
                using (F_LOGIN f_login = new F_LOGIN("P", Application.ProductVersion, showDemoText))
                {
                    if (f_login.ShowDialog() == DialogResult.Cancel)
                    {
                        if (!clsUtil.isRunning("backoffice"))
                            clsUtil.setempno("");
                        exit = true;
                        Application.Exit();
                        break;
                    }
                    else if (f_login.IsAdminPassword || f_login.IsMasterPassword || f_login.IsRenravelPassword)
                    {
                        // Each password kind sets its own fixed employee number; an admin password
                        // replaces the number only when one is already set.
                        if (f_login.IsRenravelPassword)
                            clsUtil.setempno("999999");
                        else if (f_login.IsMasterPassword)
                            clsUtil.setempno("999998");
                        else
                        {
                            if (!string.IsNullOrWhiteSpace(clsUtil.getempno()))
                                clsUtil.setempno("100000");
                        }
                        // Beta builds require beta certification, and any other result quits.
                        if (clsUtil.IsBeta)
                        {
                            KeyStatus? status = RunProgramCertification();
                            if (status != KeyStatus.Beta)
                            {
                                exit = true;
                                Application.Exit();
                                break;
                            }
                        }
                        // The mode picks the back-office form: the express form in operating mode,
                        // otherwise the full form, which is told whether the login came through
                        // SignalR.
                        if (PME_Common.CurrentMode == ModeTypeEnum.OPERATING)
                        {
                            using (POPs.OPERATING.F_OPERATION_EXPRESS f_operationEx = new OPERATING.F_OPERATION_EXPRESS(null))
                            {
                                OnBackofficeShown();
                                f_operationEx.ShowDialog();
                                exit = true;
                                Application.Exit();
                                break;
                            }
                        }
                        else
                        {
                            using (POPs.OPERATING.F_OPERATION_N3 f_operation = new OPERATING.F_OPERATION_N3(null))
                            {
                                f_operation.IsOpenedViaSignalR = f_login.OpenedViaSignalR;
                                OnBackofficeShown();
                                f_operation.ShowDialog();
                                exit = true;
                                Application.Exit();
                                break;
                            }
                        }
                    }
                    else if (!compareVersions())
                    {
                        // compareVersions returns false for a matching or missing DB version,
                        // which ends the loop so startup continues.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Before a back-office form opens, the language is reloaded from the database and Google
        /// Drive configuration starts without being awaited.
        /// </summary>
        private static void OnBackofficeShown()
        {
            SetLanguauge(false);
            DorteRel.Helper.GDriveHelper.ConfigureGDriveAsync();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal; null becomes
        /// empty. Example: it's becomes it''s.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// With the flag set, the INI languages are saved into the current employee's row, and
        /// initLang receives empty strings. Otherwise the employee language (default ENG) and the
        /// POS row's language (defaulting to the employee language) are read and written to the
        /// INI. The order-screen default language is set from clsConfig in both cases.
        /// </summary>
        private static void SetLanguauge(bool bLanguageUpdateFlag)
        {
            string lang = "";
            string prtLang = "";
            if (bLanguageUpdateFlag)
            {
                clsDBProcess.DBExec("update EMPLOYEE set " +
                                " LANGUAGE='" + EscapeSql(clsUtil.readini("LOCALE", "LANG")) + "', " +
                                " PRT_LANG='" + EscapeSql(clsUtil.readini("LOCALE", "PRT_LANG")) + "'" +
                                " WHERE EMPLOYEE_CODE = '" + EscapeSql(clsUtil.getempno()) + "'");
            }
            else
            {
                lang = clsDBProcess.DBSelect("SELECT LANGUAGE FROM EMPLOYEE WHERE EMPLOYEE_CODE = '" + EscapeSql(clsUtil.getempno()) + "'");
                prtLang = clsDBProcess.DBSelect("SELECT LANGUAGE FROM POS WHERE POS_ID='" + EscapeSql(clsUtil.getposid()) + "'");
                if (String.IsNullOrEmpty(lang)) lang = "ENG";
                if (String.IsNullOrEmpty(prtLang)) prtLang = lang;
                // Only the INI copies are upper-cased: a stored eng is written to the INI as ENG,
                // while CFLang keeps eng.
                clsUtil.writeini("LOCALE", "LANG", lang.ToUpper());
                clsUtil.writeini("LOCALE", "PRT_LANG", prtLang.ToUpper());
                clsConfig.CFLang = lang;
                clsConfig.CFPRTLang = prtLang;
            }
            clsConfig.initLang(lang, prtLang);
            F_ORD_MAIN_N.DefaultLanguage = clsConfig.GeteEmployeeMenuLang();
        }

        /// <summary>
        /// Beta builds go through the beta login; all others go through licence verification.
        /// IsPOPsRunning is true when called from a running app, so a mode change restarts the
        /// program instead of only refreshing settings.
        /// </summary>
        public static KeyStatus? RunProgramCertification(bool IsPOPsRunning = false)
        {
            if (clsUtil.IsBeta)
            {
                return BetaCertificate();
            }
            return NormalCertificate(IsPOPsRunning);
        }

        /// <summary>
        /// Confirming the beta login runs the update check and restarts the service in the
        /// background before returning Beta. Declining exits the process, and an exception returns
        /// null.
        /// </summary>
        private static KeyStatus? BetaCertificate()
        {
            try
            {
                using (F_BETA_LOGIN fBetaLogin = new F_BETA_LOGIN())
                {
                    if (fBetaLogin.ShowDialog() == DialogResult.Yes)
                    {
                        CheckForUpdate();
                        Task.Run(() => clsUtil.RestartPOPsService());
                        return KeyStatus.Beta;
                    }
                    else
                    {
                        Environment.Exit(0);
                        return null;
                    }
                }
            }
            catch { return null; }
        }

        /// <summary>
        /// Passes only for a Full or Demo status with a purchased licence or one whose
        /// product days have not run out; every other result, or an exception, marks the service as
        /// stopped and exits.
        /// </summary>
        private static KeyStatus? NormalCertificate(bool IsPOPsRunning)
        {
            // Example: a Demo status without a purchase passes only if
            // IsHaveProductDaysAndDoExpire returns true, and a status other than Full or Demo
            // never passes. The service status update runs on a background task that is not
            // awaited before the exit.
            try
            {
                ActiviationHelper.TryCert_MiddleEast(IsPOPsRunning: IsPOPsRunning);
                KeyStatus? status = ActiviationHelper.VerfiyLicense();
                if (status == KeyStatus.Full || status == KeyStatus.Demo)
                {
                    if (ActiviationHelper.IsPurchase()
                        || ActiviationHelper.IsHaveProductDaysAndDoExpire(out int days))
                    {
                        _ = Task.Run(() => clsUtil.SetPOPsServiceStatus(true));
                        _ = ActiviationHelper.GetInfo().LicenseType;
                        ApplyAppModeDependsOnLicenseType(IsPOPsRunning);
                        return status;
                    }
                }
                _ = Task.Run(() => clsUtil.SetPOPsServiceStatus(false));
                Environment.Exit(0);
            }
            catch (Exception ex)
            {
                _ = Task.Run(() => clsUtil.SetPOPsServiceStatus(false));
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Environment.Exit(0);
            }
            return null;
        }

        /// <summary>
        /// Reseller demo licences keep the current mode. Otherwise a BACKOFFICE_AND_EXPRESS licence
        /// forces operating mode and any other licence forces restaurant mode. A change either
        /// restarts a running program or refreshes the stored settings and the service settings
        /// before the UI starts.
        /// </summary>
        private static void ApplyAppModeDependsOnLicenseType(bool isPOPsRunning)
        {
            bool restart = false;

            RegInfo ServerInfo = ActiviationHelper.GetInfo(true);

            if (!ServerInfo.IsDemoLicenseForReseller())
            {
                if (ServerInfo.LicenseFor == POPsAuthService.Models.POPsGenerateKeyData.LicenseForEnum.BACKOFFICE_AND_EXPRESS)
                {
                    if (DorteRel.Helper.Util.GetCurrentMode() != ModeTypeEnum.OPERATING)
                    {
                        DorteRel.Helper.Util.SetCurrentMode(ModeTypeEnum.OPERATING);
                        restart = true;
                    }
                }
                else
                {
                    if (DorteRel.Helper.Util.GetCurrentMode() != ModeTypeEnum.RESTAURANT)
                    {
                        DorteRel.Helper.Util.SetCurrentMode(ModeTypeEnum.RESTAURANT);
                        restart = true;
                    }
                }
            }
            if (restart)
            {
                if (isPOPsRunning)
                {
                    PME_Common.RestartProgram();
                }
                else
                {
                    DorteRel.Helper.Util.RefreshSettings();
                    DorteRel.Helper.Util.RefreshPOPsServiceSettings();
                }
            }
        }
        /// <summary>
        /// Beta builds must be the latest beta; other builds ask the REST service, passing the
        /// product key and current version. A forced update shows message 7473, launches the
        /// updater and exits. Any exception is swallowed, so startup continues.
        /// </summary>
        private static void CheckForUpdate()
        {
            try
            {
                bool forcedUpdate = false;
                var info = ActiviationHelper.GetInfo();
                if (ActiviationHelper.IsBeta())
                {
                    forcedUpdate = !info.IsLastBeta;
                }
                else
                {
                    forcedUpdate = REST_Helper.ForceUpdate(new POPsAuthService.Models.POPsData
                    {
                        productKey = info.Product_Key,
                        CurrentVersion = DorteRel.Helper.Util.GetPOPsVersion<string>()
                    });
                }
                if (forcedUpdate)
                {
                    PME_Common.ShowMessageDialog(clsConfig.getmsg("7473"));
                    clsUtil.runUpdater();
                    Environment.Exit(0);
                }
            }
            catch { }
        }
        /// <summary>
        /// Runs once the application exits: the PBX is stopped only when connected, the two SQL
        /// change detectors are disposed, and the communication center disconnects.
        /// </summary>
        private static void Application_ApplicationExit(object sender, EventArgs e)
        {
            if (PBXManager.Instance.IsConnected)
                PBXManager.Instance?.Stop();
            SQLDepandencyDetectorManager.Instance?.Dispose();
            SQLRowDepandencyDetectorManager.Instance?.Dispose();
            PopsManagementServer.Disconnect();
        }
        /// <summary>
        /// Escalates across calls through catchOccured. The first call clears leftover notification
        /// objects with CheckServerDatabase, the second applies DBSecurity.SecurityApply(3), and
        /// later calls do nothing.
        /// </summary>
        private static void DataBaseConnectionError(string[] args, bool bLanguageUpdateFlag, string _strSyncPath)
        {
            if (catchOccured == 0)
            {
                catchOccured = 1;
                CheckServerDatabase();
                return;
            }
            if (catchOccured == 1)
            {
                catchOccured = 2;
                DBSecurity.SecurityApply(3);
                return;
            }
        }
        /// <summary>
        /// Shows a warning when the database version does not match the application version.
        /// </summary>
        /// <returns>true when the versions differ</returns>
        private static bool compareVersions()
        {
            // Only the major and minor parts are compared, after the last four characters are cut
            // from each string. Example: 2.11.5.1234 becomes 2.11.5., scoring 2*10000 + 11*100 =
            // 21100; a DB version of 2.11.3.1234 scores the same, so no warning appears. A
            // non-numeric part makes Convert.ToInt32 throw to the caller.
            string strDBVersion = clsDBProcess.DBSelect("SELECT DBVERSION FROM POS WHERE POS_ID = '" + EscapeSql(clsUtil.getposid()) + "'").Trim();
            string strAppVesion = Application.ProductVersion.Trim();

            // An empty DB version is treated as a match.
            if (strDBVersion.Length == 0) return false;

            //사업자 버전 자름.
            strDBVersion = strDBVersion.Substring(0, strDBVersion.Length - 4);
            strAppVesion = strAppVesion.Substring(0, strAppVesion.Length - 4);
            string[] app = strAppVesion.Split('.');
            string[] db = strDBVersion.Split('.');
            int appVesion = 0;
            int DBVersion = 0;

            //앱버전.
            appVesion = Convert.ToInt32(app[0]) * 10000;
            appVesion = appVesion + Convert.ToInt32(app[1]) * 100;
            //db버전.
            DBVersion = Convert.ToInt32(db[0]) * 10000;
            DBVersion = DBVersion + Convert.ToInt32(db[1]) * 100;

            //버전 비교.
            if (appVesion - DBVersion == 0) return false;
            using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("", PME_Common.ReplaceRestaurant("Warning! \r\n\r\nThis Database version is\r\n not supported for current\r\n POPs Restaurant version."), 24f, Color.Red))
            {
                msg.ShowDialog();
            }
            return true;
        }
        #region DB Related
        /// <summary>
        /// Runs only for Arabic. MakeFormat("3") gives #,###0.000, and each of the eight FM rows
        /// gets that format with FILED3 = 3 and FILED4 = 4, all in one DBExec batch.
        /// </summary>
        private static void UpdateUserDefinedFormat()
        {
            string lang = clsUtil.readini("LOCALE", "LANG");
            if (lang == "ARA")
            {
                string digit = "3";
                string strFormat = MakeFormat(digit);
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendLine(String.Format("UPDATE BAS_D SET FILED1 = N'{0}', FILED3 = N'{1}', FILED4 = N'{2}' WHERE BASH_CODE = 'FM' AND BASD_CODE = '{3}'", strFormat, digit, Int32.Parse(digit) + 1, 101));
                sbSQL.AppendLine(String.Format("UPDATE BAS_D SET FILED1 = N'{0}', FILED3 = N'{1}', FILED4 = N'{2}' WHERE BASH_CODE = 'FM' AND BASD_CODE = '{3}'", strFormat, digit, Int32.Parse(digit) + 1, 102));
                sbSQL.AppendLine(String.Format("UPDATE BAS_D SET FILED1 = N'{0}', FILED3 = N'{1}', FILED4 = N'{2}' WHERE BASH_CODE = 'FM' AND BASD_CODE = '{3}'", strFormat, digit, Int32.Parse(digit) + 1, 103));
                sbSQL.AppendLine(String.Format("UPDATE BAS_D SET FILED1 = N'{0}', FILED3 = N'{1}', FILED4 = N'{2}' WHERE BASH_CODE = 'FM' AND BASD_CODE = '{3}'", strFormat, digit, Int32.Parse(digit) + 1, 104));
                sbSQL.AppendLine(String.Format("UPDATE BAS_D SET FILED1 = N'{0}', FILED3 = N'{1}', FILED4 = N'{2}' WHERE BASH_CODE = 'FM' AND BASD_CODE = '{3}'", strFormat, digit, Int32.Parse(digit) + 1, 107));
                sbSQL.AppendLine(String.Format("UPDATE BAS_D SET FILED1 = N'{0}', FILED3 = N'{1}', FILED4 = N'{2}' WHERE BASH_CODE = 'FM' AND BASD_CODE = '{3}'", strFormat, digit, Int32.Parse(digit) + 1, 110));
                sbSQL.AppendLine(String.Format("UPDATE BAS_D SET FILED1 = N'{0}', FILED3 = N'{1}', FILED4 = N'{2}' WHERE BASH_CODE = 'FM' AND BASD_CODE = '{3}'", strFormat, digit, Int32.Parse(digit) + 1, 201));
                sbSQL.AppendLine(String.Format("UPDATE BAS_D SET FILED1 = N'{0}', FILED3 = N'{1}', FILED4 = N'{2}' WHERE BASH_CODE = 'FM' AND BASD_CODE = '{3}'", strFormat, digit, Int32.Parse(digit) + 1, 202));
                int result = clsDBProcess.DBExec(sbSQL.ToString());
            }
        }
        /// <summary>
        /// Builds a number format from digit '#' and digit '0' characters. Example: "3" gives "#,"
        /// + "###" + "0." + "000" = #,###0.000, and "0" gives #,0.; a non-numeric digit makes
        /// Int32.Parse throw.
        /// </summary>
        private static string MakeFormat(string digit)
        {
            int len = Int32.Parse(digit);
            String strPrimaryFormat = String.Empty; String strSecondaryFormat = String.Empty;
            for (int i = 0; i < len; i++)
            {
                strPrimaryFormat = strPrimaryFormat + "#";
                strSecondaryFormat = strSecondaryFormat + "0";
            }
            return "#," + strPrimaryFormat + "0." + strSecondaryFormat;
        }
        #endregion


        /// <summary>
        /// Fixes the region to UAE and sets the NTep flag from the W00 device settings.
        /// </summary>
        private static void SettingRegion()
        {
            cGlobal.SetRegion(clsConfig.ThreeLetterISORegionName.UAE);
            SetUsedNTep(Application.ProductVersion);
        }
        /// <summary>
        /// Adds each named DB manager only when it is missing, so repeated calls add none twice;
        /// TABLE is the only one added with true. A failed connection test shows an error, quits
        /// and returns false.
        /// </summary>
        private static bool DBManagerSetting()
        {
            if (!cGlobal.CheckDBManager("TABLE")) { cGlobal.AddDBManager(true, "TABLE"); }
            if (!cGlobal.CheckDBManager("ORDER")) { cGlobal.AddDBManager(false, "ORDER"); }
            if (!cGlobal.CheckDBManager("ORDCMM")) { cGlobal.AddDBManager(false, "ORDCMM"); }
            if (!cGlobal.CheckDBManager("TENDER")) { cGlobal.AddDBManager(false, "TENDER"); }
            if (!cGlobal.CheckDBManager("DINE")) { cGlobal.AddDBManager(false, "DINE"); }
            if (!cGlobal.CheckDBManager("RECALL")) { cGlobal.AddDBManager(false, "RECALL"); }
            if (!cGlobal.CheckDBManager("COMMON")) { cGlobal.AddDBManager(false, "COMMON"); }
            if (!cGlobal.TestConnection())
            {
                MessageBox.Show("DB Error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Application.Exit();
                return false;
            }
            return true;
        }
        /// <summary>
        /// NTep is on only when W00 has both a port and a model; the product version is stored with
        /// the flag, and cleared otherwise.
        /// </summary>
        private static void SetUsedNTep(string _strApplicationProductVersion)
        {
            if (!string.IsNullOrEmpty(clsConfig.GetPORT("W00")) && !string.IsNullOrEmpty(clsConfig.GetMODEL("W00")))
            {
                clsConfig.UsedNTep = true;
                clsConfig.ApplicationProductVersion = _strApplicationProductVersion;
            }
            else
            {
                clsConfig.UsedNTep = false;
                clsConfig.ApplicationProductVersion = string.Empty;
            }
        }
        /// <summary>
        /// Swaps in a staged update manager found in the working directory. This happens when
        /// NewUpdateManager.exe exists and the POS/VERSION value in Version.ini, with its dots
        /// removed, is at least 211000. In that case the old executable is replaced, the new one
        /// started and this process killed. A failed move is only shown, and the start is still
        /// attempted.
        /// </summary>
        private static void updatemanager()
        {

            if (File.Exists("NewUpdateManager.exe"))
            {
                string version = "";
                version = clsUtil.readini(Path.Combine(Application.StartupPath, "Version.ini"), "POS", "VERSION");
                // Example: a version of 21.10.00 becomes 211000 and qualifies; a non-numeric
                // version makes Convert.ToInt32 throw.
                if (Convert.ToInt32(version.Replace(".", "")) >= 211000)
                {
                    File.Delete("UpdateManager.exe");
                    try
                    {
                        File.Move("NewUpdateManager.exe", "UpdateManager.exe");
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message);
                    }
                    try
                    {
                        System.Diagnostics.Process.Start("UpdateManager.exe");
                        System.Diagnostics.Process.GetCurrentProcess().Kill();
                    }
                    catch (FileNotFoundException err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Returns true when LoadLibrary yields a positive handle, meaning the DLL can be found and
        /// loaded. The handle is freed at once, releasing the reference this check took.
        /// </summary>
        public static bool IsDllRegistered(string DllName)
        {

            Int32 iVal;

            iVal = LoadLibrary(DllName);

            if (iVal > 0)
            {
                FreeLibrary(iVal);
            }

            return iVal > 0 ? true : false;
        }

        /// <summary>
        /// Handles table-change notifications. An insert makes client devices show the same message
        /// as CheckIfServerUpdating and exit, while the server device keeps running. Other change
        /// types are ignored.
        /// </summary>
        public static void OnServerUpdatingDetector(TableChangeDetector.TableChangedArgs o)
        {
            switch (o.SqlChangeType)
            {
                case System.Data.SqlClient.SqlNotificationInfo.Insert:
                    {
                        if (!clsUtil.IsDeviceServer())
                        {
                            PME_Common.ShowMessageDialog(8083);
                            Environment.Exit(0);
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Maps download status to the shared progress form. It sets 0 when not started and the raw
        /// byte count, cast to int, while downloading. On completion it sets 100 and hides the
        /// form, and on failure it only hides it; other statuses are ignored.
        /// </summary>
        private static void DriveManager_DownloadProgressChanged(object sender, DownloadProgress e)
        {
            switch (e.Status)
            {
                case GDriveOperation.DownloadStatus.NotStarted:
                    {
                        fwait_progress.UpdateProgressBar = 0;
                        break;
                    }
                case GDriveOperation.DownloadStatus.Downloading:
                    {
                        fwait_progress.UpdateProgressBar = (int)e.BytesDownloaded;
                        break;
                    }
                case GDriveOperation.DownloadStatus.Completed:
                    {
                        fwait_progress.UpdateProgressBar = 100;
                        fwait_progress.Hide();
                        break;
                    }
                case GDriveOperation.DownloadStatus.Failed:
                    {
                        fwait_progress.Hide();
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Applies the same mapping to uploads, using BytesSent while uploading.
        /// </summary>
        private static void DriveManager_UploadProgressChanged(object sender, UploadProgress e)
        {
            switch (e.Status)
            {
                case GDriveOperation.UploadStatus.Starting:
                    {
                        fwait_progress.UpdateProgressBar = 0;
                        break;
                    }
                case GDriveOperation.UploadStatus.Uploading:
                    {
                        fwait_progress.UpdateProgressBar = (int)e.BytesSent;
                        break;
                    }
                case GDriveOperation.UploadStatus.Completed:
                    {
                        fwait_progress.UpdateProgressBar = 100;
                        fwait_progress.Hide();
                        break;
                    }
                case GDriveOperation.UploadStatus.Failed:
                    {
                        fwait_progress.Hide();
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }
        /// <summary>
        /// Shared progress form for both Google Drive handlers, created with the class's static
        /// fields and reused for every transfer.
        /// </summary>
        public static F_BAS_WAIT_PROGRESS fwait_progress = new F_BAS_WAIT_PROGRESS();
    }
}
