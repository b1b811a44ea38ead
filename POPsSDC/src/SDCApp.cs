/*
 * Runs a single-instance tray application that hosts one SDC object, either a VSDC or an ESDC,
 * picked from stored settings. Main takes a named mutex and builds the shared SDCApp in
 * Program.App. It then calls Init, which checks the ini connection, the .dat file and the machine
 * role and sets up database and API access. Start follows, which may open the set-up wizard before
 * creating and beginning the chosen SDC and the transport controller. Tray menu choices call back
 * into SDCApp to show setup, enable, disable behind the master password, or dispose. Errors show
 * as a balloon and go to the error log.
 */
using ZENMETOR.Util;
using DorteRel;
using DorteRel.Helper;
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
namespace POPsSDC
{
    internal static class Program
    {
        /// <summary>
        /// Set once in Main. CongiureVSDC and the tray click handler go through this property, so
        /// it must be assigned before either can run.
        /// </summary>
        public static SDCApp App { get; set; }

        [STAThread]
        static void Main()
        {
            // The assembly name is the mutex name, so a second copy of the same executable gets
            // createdNew false and goes straight to Application.Exit.
            string processName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;

            Mutex mutex = new Mutex(true, processName, out bool createdNew);

            if (createdNew)
            {
                // Threads in this domain get a WindowsPrincipal for the current Windows user as
                // their principal.
                AppDomain.CurrentDomain.SetPrincipalPolicy(System.Security.Principal.PrincipalPolicy.WindowsPrincipal);

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // Must be assigned before Start, because CongiureVSDC, reachable from Start,
                // refreshes through Program.App.
                App = new SDCApp();

                // A false result means Init has already shown its balloon, so the process just
                // exits.
                if (App.Init())
                {
                    try
                    {
                        App.Start();
                        if (App.IsStarted)
                        {
                            // Run with no form keeps a message loop alive for the tray icon until
                            // something calls Application.Exit, such as DisposeApp.
                            Application.Run();
                        }
                    }
                    catch (Models.SDCException ex)
                    {
                        // For an SDCException the message is shown and the loop still runs, so the
                        // tray menu stays usable. Any other exception is logged and the process
                        // ends.
                        App.HandleException(ex);

                        Application.Run();
                    }
                    catch (Exception ex)
                    {
                        App.HandleException(ex);
                    }
                }
            }

            Application.Exit();
            // Keeps the mutex reachable up to this point so it is not collected and released while
            // the app runs.
            GC.KeepAlive(mutex);
        }
        /// <summary>
        /// Reads the DBIP key of the DB section from POSGlobal.ini in the startup folder. A missing
        /// file or any read error gives null, which Init treats as "not configured".
        /// </summary>
        public static string GetServerIP()
        {
            try
            {
                var posGlobalIniPath = Path.Combine(Application.StartupPath, "POSGlobal.ini");
                if (!File.Exists(posGlobalIniPath))
                {
                    return null;
                }

                var ip = clsUtil.readini(posGlobalIniPath, "DB", "DBIP");

                return ip;
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// Shows a modal input dialog that applies validateFunc, and returns its Result after the
        /// dialog closes. The two codes are passed to the dialog unchanged.
        /// </summary>
        public static string InputText(int lblTitleLanguageCode, int lblMessageLanguageCode, bool asPassword, Func<string, bool> validateFunc = null)
        {
            using (var txtInput = new ZENMETOR.Util.F_INPUT_TEXT(lblTitleLanguageCode, lblMessageLanguageCode, validateFunc))
            {
                if (asPassword)
                {
                    txtInput.SetAsPassword();
                }
                txtInput.ShowDialog();
                return txtInput.Result;
            }
        }
    }
    public class SDCApp
    {
        /// <summary>
        /// Null until Start or CongiureVSDC creates one.
        /// </summary>
        public SDCBase CurrentSDC { get; private set; }
        public bool IsStarted { get; set; }
        public bool IsRunning { get; set; }

        readonly NotifyIconController _notifyIconController = new NotifyIconController();
        readonly TransportController _transportController = new TransportController();
        public SDCApp()
        {
            // Wired in the constructor so menu clicks reach this instance once Init has set up the
            // tray icon.
            _notifyIconController.ItemClicked += _notifyIconController_ItemClicked;
        }

        /// <summary>
        /// Checks run in order: server IP, then the .dat file, then the machine role. The first
        /// failure shows a balloon and returns false. After that the live database is set up, the
        /// login is decrypted from the .dat file, and the API is configured with the IP and a
        /// 30-second timeout.
        /// </summary>
        public bool Init()
        {
            try
            {
                _notifyIconController.Init();

                var datFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "POPs_DB.dat");
                var localDPName = Program.GetServerIP();

                if (string.IsNullOrWhiteSpace(localDPName))
                {
                    _notifyIconController.ShowErrorBalloon("Please configure the connection");
                    // The pause keeps the process and its balloon visible, since Main exits right
                    // after a false result.
                    Thread.Sleep(3000);
                    return false;
                }

                if (!File.Exists(datFilePath))
                {
                    _notifyIconController.ShowErrorBalloon($"Could not find .dat file on the root.");
                    System.Threading.Thread.Sleep(3000);
                    return false;
                }

                if (!clsUtil.IsDeviceServer())
                {
                    _notifyIconController.ShowErrorBalloon($"POPsSDC cannot be run on client machine");
                    System.Threading.Thread.Sleep(3000);
                    return false;
                }

                // The database must be initialised before the activation helper, which is handed
                // delegates that select from and execute against it.
                clsDBProcess.SetToLiveDB();
                clsDBProcess.init(30);

                var loginId = EncryptDecrypt.DecryptString(clsUtil.getPOPsDatValue("POPs", "loginid"), "<decryption-key>");
                var loginPass = EncryptDecrypt.DecryptString(clsUtil.getPOPsDatValue("POPs", "loginpassword"), "<decryption-key>");

                Initializer.Init(new Initializer.ApiConfig(localDPName, loginId, loginPass) { DpTimeout = 30 });
                NorsaBex.Helper.ActiviationHelper.Init(clsConfig.GetPostype(), s => clsDBProcess.DBSelect(s, true), s => clsDBProcess.DBExec(s, true, false));
                // Every error log raised through the callbacks is forwarded to the log sender.
                CallBacks.OnErrorLog = log =>
                {
                    ConsoleCommands.LogsSenderAsync(log, null, null, null);
                };

                return true;
            }
            catch (Exception ex)
            {
                HandleException(ex);
                return false;
            }
        }

        public void Start()
        {
            if (EnsureAppIsConfigured())
            {
                // The set-up wizard's Finish starts the app itself (EnableSDC).
                if (IsStarted)
                    return;

                // Read again here because the wizard in EnsureAppIsConfigured may just have stored
                // new values.
                var sdcStatus = SDCRepository.GetSDCTypeAndEnvironment();

                switch (sdcStatus.Item1)
                {
                    case SDCType.VSDC:
                        CurrentSDC = new VSDC();
                        CongiureVSDC(sdcStatus.Item2.Value);
                        break;
                    case SDCType.ESDC:
                        CurrentSDC = new ESDC();
                        break;
                    default:
                        // Main's general catch logs this exception and the process ends.
                        throw new NotSupportedException("Not supported sdc");
                }

                CurrentSDC.Begin();
                _transportController.Begin();
                // Set before EnableSDC so that EnableSDC does not call Start again.
                IsStarted = true;
                EnableSDC();
            }
            else
            {
                // Application.Exit runs before the loop starts, and IsStarted stays false, so Main
                // never enters Application.Run.
                DisposeApp();
            }
        }

        /// <summary>
        /// Starts the app if needed, stores the enabled status, reapplies settings, and marks the
        /// tray as Running.
        /// </summary>
        public void EnableSDC()
        {
            if (!IsStarted)
            {
                Start();
            }

            SDCRepository.SetSDCStatus(true);
            SDCRepository.ReconfigureSettings();
            _notifyIconController.ChangeStatus(StatusEnum.Running);
            IsRunning = true;
        }

        /// <summary>
        /// Only the stored status, the tray state and IsRunning change here. The SDC and transport
        /// controller keep running.
        /// </summary>
        public void DisableSDC()
        {
            SDCRepository.SetSDCStatus(false);
            _notifyIconController.ChangeStatus(StatusEnum.Stopped);
            IsRunning = false;
        }

        public void DisposeApp()
        {
            // CurrentSDC can still be null if configuration never produced one, hence the
            // null-conditional call.
            _notifyIconController.Dispose();
            _transportController.End();
            CurrentSDC?.End();
            Application.Exit();
        }

        public void ShowConfigurationPage()
        {
            using (var f_setup = new Forms.Config.F_SETUP_WIZARD())
            {
                f_setup.ShowDialog();
            }
        }

        /// <summary>
        /// Loads the store location, certificate name and PAC for the given environment into a
        /// VSDCConfig. IsLiveMode is true only for Live. When called from Start, a new VSDC already
        /// exists, so the null check does nothing.
        /// </summary>
        public void CongiureVSDC(SDCEnvorinment envorinment)
        {
            // On the first set-up the wizard configures the V-SDC before Start has made or begun
            // one, and its tax page calls the V-SDC with the certificate loaded here.
            if (CurrentSDC == null)
                CurrentSDC = new VSDC();

            var vsdcCerts = SDCRepository.GetVSDCCertificateNameAndPAC(envorinment);

            CurrentSDC.Configure(new VSDCConfig
            {
                StoreLocation = vsdcCerts.Item1,
                CertificateName = vsdcCerts.Item2,
                CetificatePAC = vsdcCerts.Item3,
                IsLiveMode = envorinment == SDCEnvorinment.Live
            });

            Program.App.CurrentSDC.Refresh();
        }

        /// <summary>
        /// SDCException messages are shown as they are, and every other exception gets a generic
        /// text. The full exception text is always logged, and the 3-second pause keeps the balloon
        /// visible.
        /// </summary>
        public void HandleException(Exception ex)
        {
            string message = "Problem happened, See the log";

            if (ex is Models.SDCException)
            {
                message = ex.Message;
            }

            _notifyIconController.ShowErrorBalloon(message);
            clsUtil.writeerrlog(ex.ToString(), true);
            Thread.Sleep(3000);
        }


        /// <summary>
        /// If either the type or the environment is missing, marks the tray NotConfigured, opens
        /// the wizard modally and reads the values again. It returns true whenever a type is set,
        /// even if the environment is still missing.
        /// </summary>
        private bool EnsureAppIsConfigured()
        {
            var sdcStatus = SDCRepository.GetSDCTypeAndEnvironment();

            if (!sdcStatus.Item1.HasValue || !sdcStatus.Item2.HasValue)
            {
                _notifyIconController.ChangeStatus(StatusEnum.NotConfigured);
                ShowConfigurationPage();
                sdcStatus = SDCRepository.GetSDCTypeAndEnvironment();
            }

            if (sdcStatus.Item1.HasValue)
            {
                return true;
            }
            return false;
        }

        private void _notifyIconController_ItemClicked(NotifyIconController.ItemChoiceEnum choice)
        {
            switch (choice)
            {
                // Active and Status do nothing, and an unlisted choice throws.
                case NotifyIconController.ItemChoiceEnum.Setup:
                    Program.App.ShowConfigurationPage();
                    break;
                case NotifyIconController.ItemChoiceEnum.Active:
                    break;
                case NotifyIconController.ItemChoiceEnum.Status:
                    break;
                case NotifyIconController.ItemChoiceEnum.Disable:
                    {
                        // The validator reports a wrong entry in a message box. DisableSDC runs
                        // only when the returned text equals the master password; any other result
                        // leaves the SDC running.
                        var adminPass = clsUtil.getMasterPassword();
                        var clientInputPass = Program.InputText(7704, 7704, true, s =>
                        {
                            if (s != adminPass)
                            {
                                MessageBox.Show("Password is not correct", "Wrong password", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }

                            return true;
                        });

                        if (clientInputPass == adminPass)
                        {
                            DisableSDC();
                        }
                        break;
                    }
                case NotifyIconController.ItemChoiceEnum.Enable:
                    {
                        // Enabling asks for no password.
                        EnableSDC();
                        break;
                    }
                case NotifyIconController.ItemChoiceEnum.Exit:
                    DisposeApp();
                    break;
                default:
                    throw new Exception("Not defined choice");
            }
        }
    }
}
