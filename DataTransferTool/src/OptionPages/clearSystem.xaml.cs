/*
 * Clears data for the accounting system selected in the main window. The checked radio button
 * decides what the repository resets first: everything, only the connection, only the
 * configuration, or nothing. The clear-all and connection choices also mark the connect list entry
 * as not connected. In every case the controller's OnClear then runs on a worker thread, reporting
 * through a GeneralProgress that drives a loading form, and the user is told it is done or what
 * failed.
 */
using ZENMETOR.Util;
using Models;
using DorteRel.Pipe.AccountingSystem.Controllers;
using DorteRel.Repositories;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DataTransferTool.OptionPages
{
    public partial class ClearSystem : UserControl
    {
        public static readonly DependencyProperty SystemLogoProperty =
                        DependencyProperty.Register(
                        "SystemLogo",
                         typeof(ImageSource),
                        typeof(ClearSystem));
        public ImageSource SystemLogo
        {
            get
            {
                return (ImageSource)GetValue(SystemLogoProperty);
            }
            set
            {
                SetValue(SystemLogoProperty, value);
            }
        }

        public ClearSystem()
        {
            InitializeComponent();
            // The delete-all-data option is offered only when the selected controller is a
            // LocalQuickbookController; otherwise the check box is hidden.
            if(!(MainWindow.Me.SelectedController is LocalQuickbookController))
                chkDeleteAllDataa.Visibility = Visibility.Collapsed;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            MainWindow.Me.HideMyDialog();
        }

        private async void btnOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The loading form is disposed when this block ends, before the Done message.
                // Progress events that arrive after that are dropped by the IsDisposed check.
                using (F_LOADING loading = new F_LOADING(0, 0))
                {
                    loading.TopMost = false;
                    loading.ShowInTaskbar = true;
                    GeneralProgress progressIndicator = new GeneralProgress();

                    progressIndicator.ProgressChanged += (se, val) =>
                    {
                        if (loading.IsDisposed)
                            return;
                        // Copies the reporter's MaxValue on every event, so the bar's range
                        // follows whatever maximum OnClear sets while it runs.
                        loading.MaxValue = (se as GeneralProgress).MaxValue;
                        loading.SetValue(val);
                    };
                    // The loading form is shown only in the delete-all-data case. Otherwise
                    // progress still updates it, but it stays hidden.
                    if (chkDeleteAllDataa.IsChecked == true)
                    {
                        loading.Show();
                    }

                    // Captured here on the UI thread, because the lambda run by Task.Run cannot
                    // read the WPF check box from a worker thread.
                    bool isDeleteAccountingObj = (chkDeleteAllDataa.IsChecked == true);
                    if (rdoClearAll.IsChecked == true)
                    {
                        AccountingSystemRepository.ResetDefault(MainWindow.Me.SelectedController.SystemType);
                        MainWindow.Me.GetConnectListItem(MainWindow.Me.SelectedAccountingIndex).ConnectionState = StateIndicatorControl.StateEnum.NonConnected;
                        await System.Threading.Tasks.Task.Run(
                            () => { MainWindow.Me.SelectedController.OnClear(isDeleteAccountingObj, progressIndicator); return; });
                    }
                    else if (rdoClearConnection.IsChecked == true)
                    {
                        AccountingSystemRepository.ResetConnection(MainWindow.Me.SelectedController.SystemType);
                        MainWindow.Me.GetConnectListItem(MainWindow.Me.SelectedAccountingIndex).ConnectionState = StateIndicatorControl.StateEnum.NonConnected;
                        await System.Threading.Tasks.Task.Run(
                            () => { MainWindow.Me.SelectedController.OnClear(isDeleteAccountingObj, progressIndicator); return; });
                    }
                    else if (rdoClearConfig.IsChecked == true)
                    {
                        // Resetting only the configuration leaves the connect list state
                        // unchanged.
                        AccountingSystemRepository.ResetConfiguration(MainWindow.Me.SelectedController.SystemType);
                        await System.Threading.Tasks.Task.Run(
                           () => { MainWindow.Me.SelectedController.OnClear(isDeleteAccountingObj, progressIndicator); return; });
                    }
                    else
                    {
                        // With no radio button checked, no stored settings are reset and only
                        // OnClear runs.
                        await System.Threading.Tasks.Task.Run(
                            () => { MainWindow.Me.SelectedController.OnClear(isDeleteAccountingObj, progressIndicator); return; });
                    }





                }
                MessageBox.Show("Done", "Ok", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception error)
            {
                // Any failure in the reset, the state change or OnClear is logged in full, and
                // only its message is shown.
                clsUtil.writeerrlog(error.ToString(), true);
                MessageBox.Show("Data Process Error: " + error.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
    }
}
