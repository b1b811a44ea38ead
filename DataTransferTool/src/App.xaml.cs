/*
 * Starts the data transfer tool by checking for a local .dat file and POSGlobal.ini, decrypting
 * API credentials from the .dat file, and setting up the API and activation helpers. It then opens
 * either a sync window driven by command-line arguments or the main window after a login check. A
 * missing file or failed activation shows a message instead, and the process exits once startup
 * finishes. LoggedEmployee keeps the employee number and also pushes it into clsUtil.
 */
using System;
using System.Windows;
using System.IO;
using DataTransferTool.Windows;
using Models;
using DataTransferTool.Classes;
using NorsaBex.Helper;
using ZENMETOR.Util;
using static DorteRel.Initializer;
using DorteRel.Common;
using DorteRel.Helper;
using DorteRel.Pipe.AccountingSystem;
using Models.Enum;
using static Models.IntegrationAccSystem.SettingsModels.BaseConfigSettings.SyncConfiguration;

namespace DataTransferTool
{
    [Serializable]
    public partial class App : Application
    {
        /// <summary>
        /// Saves the PosEmployeeNumber and sets the EmployeeNumber globally in the util lib 
        /// </summary>
        public static string LoggedEmployee
        {
            get { return s_loggedEmployee; }
            // The setter also hands the value to clsUtil.setempno, so both copies stay equal; only
            // this assembly can set it.
            internal set { s_loggedEmployee = value; clsUtil.setempno(s_loggedEmployee); }
        }

        private static string s_loggedEmployee;

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            clsUtil.SetDomainCulture();

            // Registered before any file or API work so that exceptions raised later in startup
            // reach the error log.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            var fullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "POPs_DB.dat");
            if (!File.Exists(fullPath))
            {
                MessageBox.Show("Could not find .dat file on the root. Please check a file or Call Technical Support.");
                // Shutdown does not end OnStartup, so the return is what stops the remaining steps
                // from running.
                Current.Shutdown();
                return;
            }

            var apiIP = GetServerIP();
            if (string.IsNullOrWhiteSpace(apiIP))
            {
                MessageBox.Show("Cannot find POSGLOBAL.INI", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                Current.Shutdown();
                return;
            }

            // Both values are stored encrypted under the POPs section of the .dat file and are
            // decrypted with a fixed key before ApiConfig is built.
            var apiUser = EncryptDecrypt.DecryptString(clsUtil.readini(fullPath, "POPs", "loginid"), "<decryption-key>");
            var apiPass = EncryptDecrypt.DecryptString(clsUtil.readini(fullPath, "POPs", "loginpassword"), "<decryption-key>");
            ZENMETOR.Util.CallBacks.OnErrorLog = log =>
            {
                // The logging task is discarded, not awaited, so the error callback returns at
                // once.
                _ = ConsoleCommands.LogsSenderAsync(log);
            };
            Init(new ApiConfig(apiIP, apiUser, apiPass)
            {
                DpTimeout = 30
            });
            ActiviationHelper.Init(clsConfig.GetPostype(), s => clsDBProcess.DBSelect(s, true), n => { clsDBProcess.DBExec(n); });

            if (ActiviationHelper.GetInfo(true) != null && ActiviationHelper.GetInfo(true) != null)
            {
                if (ActiviationHelper.IsFullOrDemoOrBeta())
                {
                    // Sync mode expects six arguments: Sync, start date, end date, an
                    // AccountingSystemEnum number, the employee number and a SyncTypeEnum number.
                    // For example, a 3 in the fourth slot selects the integration whose enum value
                    // is 3.
                    if (e.Args.Length > 0 && e.Args[0] == "Sync")
                    {
                        LoggedEmployee = e.Args[4];
                        var window = new SyncDataLoading(DateTime.Parse(e.Args[1]), DateTime.Parse(e.Args[2]), IntegrationFactory.GetIntegrationController((AccountingSystemEnum)int.Parse(e.Args[3])), true, useRegDate: true, syncType: (SyncTypeEnum)int.Parse(e.Args[5]));
                        window.ShowDialog();
                    }
                    else
                    {
                        var window = new MainWindow();
                        window.Height = 530;
                        if (window.CheckLogin())
                        {
                            window.ShowDialog();
                        }
                    }

                }
                else
                {
                    MessageBox.Show("You must activate POPs Restaurant first", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            else
            {
                MessageBox.Show("You must activate POPs Restaurant first", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            // ShowDialog blocks, so this runs only after the window closes, and it ends the
            // process on every path that reaches it.
            Environment.Exit(0);
        }

        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            clsUtil.writeerrlog(e.ToString());
        }

        public static string GetServerIP()
        {
            try
            {
                string path = AppDomain.CurrentDomain.BaseDirectory + "\\POSGlobal.ini";
                if (!File.Exists(path)) return null;
                string POSGlobalPath = path;
                // Returns the DBIP key of the DB section; a missing file or any read error gives
                // null, which OnStartup treats as a missing POSGlobal.ini.
                return INI.Read(POSGlobalPath, "DB", "DBIP");
            }
            catch
            {
                return null;
            }
        }
    }
}
