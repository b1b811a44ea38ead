/*
 * Drives the updater window by wiring Logic's progress, status, success and error events to the UI
 * and marshalling each one onto the dispatcher, since Logic's work runs on background threads
 * started here. On load it shows the local version and, unless the build is beta, checks the
 * license through a REST call. In auto-update mode it chains check, install and relaunch without
 * user input. Otherwise updateButton works in two steps: the first click starts the update check,
 * and after an UpdateFound event the next click starts the install once the agreement dialog is
 * accepted. Typed keywords on the icon let an operator override the local version or switch
 * servers.
 */
using NorsaBex.Helper;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using ZENMETOR.Util;
using POPs_UpdateMiddleEast.Classes;
using System.Windows.Documents;

namespace POPs_UpdateMiddleEast
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        Logic logic;

        /// <summary>
        /// Custom update settings from the admin dialog in ICON1_MouseDown_1; null when none were
        /// confirmed.
        /// </summary>
        public static Views.CustomVersionUpdate.Result customVersionUpdateByNewForm;

        public static int? customVersionOld = null;
        /// <summary>
        /// True while an install thread is running. closeButton_Click uses it to ask before
        /// quitting, and Logic_Error clears it.
        /// </summary>
        public static bool isRunning = false;

        /// <summary>
        /// Set once Logic reports UpdateFound; it switches updateButton from checking to
        /// installing.
        /// </summary>
        bool updateFound = false;
        public MainWindow()
        {
            InitializeComponent();
            this.MouseDown += Window_MouseDown;

            if (clsConfig.appType == clsConfig.AppType.Retail)
            {
                txtPOPs.Text = txtPOPs.Text.Replace("Restaurant", "Retail");
            }
        }

        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // DragMove throws unless the left button is down, so other buttons are ignored and
                // any remaining exception is swallowed.
                if (e.ChangedButton == MouseButton.Left)
                    DragMove();
            }
            catch { }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Handlers are attached before any Logic work starts, so no event is missed.
            // UpdateSilent adds further handlers on top of these, and both sets run.
            logic = new Logic();
            logic.ProgressChanged += Logic_ProgressChanged;
            logic.Success += Logic_Success;
            logic.Error += Logic_Error;
            logic.StatusChanged += Logic_StatusChanged;


            lbl_LocalVersion.Text = logic.GetPOPsCurrnetVersionString();

            if (App.AutoUpdate)
                UpdateSilent();


            // Beta builds skip the license check and only mark the version label.
            if (!clsUtil.IsBeta)
            {
                CheckLicenseBeforeUpdate();
            }
            else
            {
                this.lbl_LocalVersion.Inlines.Add(new Run(" (Beta)") { Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.DarkOrange) });
            }


        }

        private async void CheckLicenseBeforeUpdate()
        {

            // Any exception is swallowed here; in an async void method it would otherwise be
            // raised on the dispatcher.
            try
            {
                // A missing or invalid local license stops here and opens the renewal dialog
                // through Logic_Error.
                if (!logic.CheckPOPsLicense())
                {
                    Logic_Error(Logic.ErrorHandler.LicenseNotFound, null);
                    return;
                }



                upgradeSubscriptionExpire.Visibility = Visibility.Visible;
                var ct = new CancellationTokenSource();

                var resetEvent = RunDotsText(ct);

                // The call runs on a pool thread so the window stays responsive while RunDotsText
                // animates lbl_expUpgrade.
                var result = await Task.Run(() => NorsaBex.Helper.REST_Helper.CanUpgrade(new POPsAuthService.Models.POPsData() { productKey = ActiviationHelper.GetInfo(true).Product_Key }));




                ct.Cancel();
                // Waiting for the animation loop to finish ensures that a late dot update cannot
                // overwrite the expiry text Logic_Success writes next.
                await resetEvent.Task;



                if (result.Pass)
                {
                    NorsaBex.Helper.ActiviationHelper.WriteLicenseType(result.LicenseType);
                    Logic_Success(Logic.SuccessHandler.UpgradeExpDate, result.UserData);
                    return;
                }

                // FailedCode 999 is reported as an unknown license-check error; every other failed
                // result is treated as a subscription that cannot update.
                if (result.FailedCode == 999)
                {
                    Logic_Error(Logic.ErrorHandler.LicneseCheckUnknownError, null);

                }
                else if (!result.Pass)
                {
                    Logic_Error(Logic.ErrorHandler.LicenseCannotMakeUpdate, null);

                }

            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Cycles lbl_expUpgrade through one, two and three dots, one step every 500 ms, on a pool
        /// thread, and completes the returned source once cancellation is seen. Cancellation is
        /// checked only between full cycles, so completion can lag Cancel by up to 1.5 seconds.
        /// </summary>
        private TaskCompletionSource<bool> RunDotsText(CancellationTokenSource ct)
        {
            TaskCompletionSource<bool> resetEvent = new TaskCompletionSource<bool>();
            Task.Run(async () =>
            {
                while (!ct.IsCancellationRequested)
                {
                    await Task.Delay(500);
                    Dispatcher.Invoke(() => lbl_expUpgrade.Text = ".");
                    await Task.Delay(500);
                    Dispatcher.Invoke(() => lbl_expUpgrade.Text = "..");
                    await Task.Delay(500);
                    Dispatcher.Invoke(() => lbl_expUpgrade.Text = "...");
                }
                resetEvent.SetResult(true);
            });

            return resetEvent;
        }

        /// <summary>
        /// Auto-update mode hides the buttons and adds handlers of its own. They start the install
        /// as soon as an update is found, and relaunch the main application once it is installed or
        /// on any error, including UpdateNotFound.
        /// </summary>
        private void UpdateSilent()
        {
            updateButton.Visibility = Visibility.Hidden;
            closeButton1.Visibility = Visibility.Hidden;
            logic.Success += (a, o) =>
                    this.Dispatcher.Invoke(() =>
                    {
                        if (a == Logic.SuccessHandler.UpdateFound)
                        {
                            // The install runs on a background thread, so it ends with the process
                            // when the handler below shuts the application down.
                            new Thread(logic.Update_Process) { IsBackground = true }.Start();
                            isRunning = true;
                        }
                        else if (a == Logic.SuccessHandler.UpdateInstalled)
                        {
                            Process.Start(PathHelper.GetPOPsExecutablePath());
                            Application.Current.Shutdown();
                        }

                    });

            logic.Error += (o, e) =>
                    this.Dispatcher.Invoke(() =>
                   {
                       Process.Start(PathHelper.GetPOPsExecutablePath());
                       Application.Current.Shutdown();
                   });

            // Starts the check at once; the handlers above react to its outcome.
            new Thread(logic.CheckForUpdate_Process) { IsBackground = true }.Start();
        }

        private void Logic_StatusChanged(string obj)
        {
            // BeginInvoke queues the change without blocking Logic's worker thread.
            this.Dispatcher.BeginInvoke(new Action(() => { statusTextBlock.Text = obj; }));
        }

        private void Logic_Success(Logic.SuccessHandler arg1, object arg2)
        {
            this.Dispatcher.BeginInvoke(new Action(() =>
            {

                if (arg1 == Logic.SuccessHandler.UpdateFound)
                {

                    whatsNewBorder.Visibility = Visibility.Visible;
                    newUpdateAvalibleBrdr.Visibility = Visibility.Visible;
                    var version = ((String[])arg2)[0].Insert(1, ".").Insert(3, ".").Insert(5, ".");
                    newUpdateText.Text = "Version " + version + " Is Available";
                    if (clsUtil.IsBeta)
                        newUpdateText.Inlines.Add(new Run(" (Beta)") { Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.DarkOrange) });
                    checkforupdate_progress.Visibility = Visibility.Hidden;
                    updateButton.Content = "Update Now";
                    
                    txtBlock_newFeatures.Text = ((String[])arg2)[1];
                    // Moves the window so its top sits 357 pixels above the primary screen's
                    // vertical middle.
                    Top = (SystemParameters.PrimaryScreenHeight / 2) - 357;
                    this.BeginStoryboard(this.Resources["ShowNew"] as System.Windows.Media.Animation.Storyboard);
                    // In auto-update mode the button stays hidden, because UpdateSilent starts the
                    // install itself.
                    if (!App.AutoUpdate)
                        updateButton.Visibility = Visibility.Visible;
                    // The next updateButton click now installs instead of checking.
                    updateFound = true;
                }
                else if (arg1 == Logic.SuccessHandler.CheckForUpdateStart)
                {
                    checkforupdate_progress.Visibility = Visibility.Visible;
                    this.BeginStoryboard(this.Resources["Storyboard1"] as System.Windows.Media.Animation.Storyboard);
                }
                else if (arg1 == Logic.SuccessHandler.UpdateStart)
                {
                    downloadUpdate_progress.Visibility = Visibility.Visible;
                }
                else if (arg1 == Logic.SuccessHandler.UpdateInstalled)
                {
                }
                else if (arg1 == Logic.SuccessHandler.UpgradeExpDate)
                {
                    upgradeSubscriptionExpire.Visibility = Visibility.Visible;
                    // For UpgradeExpDate, arg2 is the user data returned by the license check,
                    // shown as text.
                    this.lbl_expUpgrade.Text = arg2.ToString();
                }
            }));
        }

        private void Logic_Error(Logic.ErrorHandler arg1, object arg2)
        {
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                // Every error resets the running flag and restores the button so the user can
                // retry. UpdateNotFound then hides the button again, since there is nothing to
                // install.
                isRunning = false;
                updateButton.Visibility = Visibility.Visible;
                downloadUpdate_progress.Visibility = Visibility.Hidden;

                checkforupdate_progress.Visibility = Visibility.Hidden;
                if (arg1 == Logic.ErrorHandler.UpdateNotFound)
                {
                    updateButton.Visibility = Visibility.Hidden;
                    updateCompleteBorder.Visibility = Visibility.Visible;
                    txtComplete.Text = "You are using the latest version";
                }
                else if (arg1 == Logic.ErrorHandler.LicenseCannotMakeUpdate)
                {
                    var data = new RenewSubscribe();
                    data.ShowDialog();
                }
                else if (arg1 == Logic.ErrorHandler.LicenseNotFound)
                {
                    // The product name is swapped for Retail builds, matching the title change in
                    // the constructor.
                    string message = "Your POPs Restaurant is not licensed or expired";

                    if (clsConfig.appType == clsConfig.AppType.Retail)
                        message = message.Replace("Restaurant", "Retail");
                    MessageBox.Show(message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    var data = new RenewSubscribe();
                    data.ShowDialog();
                }
                else if (arg1 == Logic.ErrorHandler.POSGLOBALNotFound)
                {
                    MessageBox.Show("PosGlobal.ini is not found, Please launch POPs to create it", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                else if (arg1 == Logic.ErrorHandler.LicneseCheckUnknownError)
                {
                    MessageBox.Show("Cannot checking license from Web Service\n\rPlease contact with technical support ", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    var data = new RenewSubscribe();
                    data.ShowDialog();
                }
                else if (arg1 == Logic.ErrorHandler.NotRegistered)
                {

                    string requirementText = "Please activate POPs Restaurant First";
                    if (clsConfig.appType == clsConfig.AppType.Retail)
                        requirementText = requirementText.Replace("Restaurant", "Retail");
                    MessageBox.Show(requirementText);
                }
                else if (arg1 == Logic.ErrorHandler.UnknownError)
                {
                    // UnknownError may carry a message in arg2; without one, a generic
                    // connectivity message is shown.
                    if (arg2 == null)
                        MessageBox.Show("Unknown Error\n\rCheck your internet connection or maybe the server is under maintenance ", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    else
                        MessageBox.Show(arg2.ToString(), "Error", MessageBoxButton.OK, MessageBoxImage.Error);

                }
            }));
        }

        private void Logic_ProgressChanged(double arg1, double arg2)
        {
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                prg1.Value = arg1;
                prg2.Value = arg2;
            }));
        }

        private void updateButton_Click(object sender, RoutedEventArgs e)
        {

            ThreadStart action;

            // Refuses to go on while the main application's process is running.
            if (!CheckPOPsProcess())
            {
                string v = "Please close POPs Restaurant first";
                if (clsConfig.appType == clsConfig.AppType.Retail)
                    v = v.Replace("Restaurant", "Retail");
                MessageBox.Show(v);
                return;
            }


            if (updateFound)
            {
                POPsVersionConverterTool.AgrementWindow agreementWindow = new POPsVersionConverterTool.AgrementWindow();
                agreementWindow.ShowDialog();

                // DialogResult is a nullable bool, so closing the dialog any way other than
                // accepting leaves it false or null and cancels.
                if (agreementWindow.DialogResult != true)
                    return;

                action = logic.Update_Process;
                isRunning = true;

            }
            else
            {
                action = logic.CheckForUpdate_Process;
            }
            // Both Logic processes run on background threads and report back only through the
            // events wired in Window_Loaded.
            new Thread(action) { IsBackground = true }.Start();






            // The button stays hidden until Logic_Error restores it or an UpdateFound event shows
            // it again.
            updateButton.Visibility = Visibility.Hidden;

        }

        private bool CheckPOPsProcess()
        {
            // Matches only the process name POPsRestaurant, so the method returns true when no
            // process of that name exists.
            var proc = Process.GetProcesses().Where(r => r.ProcessName == "POPsRestaurant").FirstOrDefault();

            return !(proc != null);
        }
        private void Border_MouseDown(object sender, MouseButtonEventArgs e)
        {

        }

        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            if (isRunning)
            {
                // Confirming deletes the update temp folder, ignoring any failure, and then exits
                // regardless. Declining leaves the update running.
                if (MessageBox.Show("The update process is running , Do you want to cancel the operation ? \n Note: this may cause a problem", "Warning", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                {

                    try
                    {
                        if (Directory.Exists(PathHelper.GetUpdateTempPath()))
                        {
                            Directory.Delete(PathHelper.GetUpdateTempPath(), true);
                        }
                    }
                    catch { }

                    Application.Current.Shutdown();
                }
            }
            else
            {
                Application.Current.Shutdown();
            }

        }

        private void button1_Copy_Click(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }

        private void updateCompleteBorder_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Process.Start(PathHelper.GetPOPsExecutablePath());
            Application.Current.Shutdown();
        }

        private void shareButton_Click(object sender, RoutedEventArgs e)
        {

        }

        private void window_Closed(object sender, EventArgs e)
        {
            // Closing the window ends the whole application, along with any background update
            // thread.
            Application.Current.Shutdown();
        }



        private void ICON1_MouseDown_1(object sender, MouseButtonEventArgs e)
        {
            // Both overrides are cleared each time the box opens, so cancelling it or entering
            // nothing leaves no override.
            customVersionUpdateByNewForm = null;
            customVersionOld = null;
            string result = Microsoft.VisualBasic.Interaction.InputBox("Enter version number", "", "");
            if (!string.IsNullOrEmpty(result))
            {
                // The keyword "admin" opens the custom version dialog instead of being parsed. A
                // confirmed dialog stores its settings and shows its From value as the local
                // version.
                if (result == "admin")
                {
                    var data = new Views.CustomVersionUpdate();
                    if (data.ShowDialog() == true)
                    {
                        customVersionUpdateByNewForm = new Views.CustomVersionUpdate.Result();
                        customVersionUpdateByNewForm = data.Data;
                        lbl_LocalVersion.Text = data.Data.From.ToString().Insert(1,".").Insert(3, ".").Insert(5, ".");

                    }
                    return;
                }
                // This keyword switches the application to the testing server and reapplies the
                // global properties.
                if (result == "renraveltest")
                {
                    App.UseTestingServer = true;
                    App.SetGlobalProperties();
                    MessageBox.Show("Updater is using testing server only", "Good", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }


                customVersionOld = int.Parse(result.Replace(".", ""));
                lbl_LocalVersion.Text = customVersionOld.ToString().Insert(1,".").Insert(3, ".").Insert(5, ".");
            }
          
        }
    }


}
