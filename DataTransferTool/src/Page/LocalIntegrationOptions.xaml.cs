/*
 * Drives the dialog that collects connection settings for a locally installed accounting system
 * and tests them through a LocalBaseController. Construction fills the country list and sets the
 * username and password rows' visibility from the visibility classes. LoadData then copies the
 * controller's saved LocalConnectionSettings into the fields. Connect works in two steps: the
 * first click stores the field values on the controller and tests the connection on a worker
 * thread; once SystemConnected is true, the next click completes WaitAsync with true and closes
 * the dialog. Cancel completes WaitAsync with false, so a caller awaiting it learns how the dialog
 * ended.
 */
using Models.IntegrationAccSystem.SettingsModels;
using DorteRel.Pipe.AccountingSystem.Controllers;
using Microsoft.Win32;
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Threading;
using System.Windows.Media.Animation;

using System.Windows.Controls.Primitives;
using System.Diagnostics;
using System.Windows.Markup;
using System.Xaml;
using System.Media;

using System.Windows.Resources;
using System.Security.Cryptography;
using Microsoft.Expression.Shapes;
using System.Windows.Forms;
using DataTransferTool.OptionPages;

namespace DataTransferTool.Page
{
    /// <summary>
    /// Interaction logic for LocalIntegrationOptions.xaml
    /// </summary>
    public partial class LocalIntegrationOptions : IntegrationConnectionBase
    {
        LocalBaseController _controller;

        public LocalIntegrationOptions(LocalBaseController controller)
        {
            InitializeComponent();
            _controller = controller;

            // A fresh TaskCompletionSource for this dialog, completed by Cancel or by the Connect
            // click that follows a successful test.
            WaitAsync = new TaskCompletionSource<bool>();

            SetVisibillity();

            SetControls();
        }

        void SetControls()
        {
            // AvailbleVersionsCountries is a comma-separated list; each piece becomes a combo item
            // exactly as written, without trimming.
            var avCountries = _controller.AvailbleVersionsCountries.Split(',');

            foreach (var item in avCountries)
            {
                cboCountry.Items.Add(item);
            }

            if (cboCountry.Items.Count > 0)
            {
                cboCountry.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                cboCountry.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        void SetVisibillity()
        {
            grdUsername.Visibility = new OptionPages.LocalIntegrationOptionsVisibility.Username().DetermineVisibilty();
            grdPassword.Visibility = new OptionPages.LocalIntegrationOptionsVisibility.Password().DetermineVisibilty();
        }

        public override void LoadData()
        {
            txtPath.Text = _controller.GetConnectionSettings<LocalConnectionSettings>().DataPath;
            txtUsername.Text = _controller.GetConnectionSettings<LocalConnectionSettings>().Username;
            txtPassword.Password = _controller.GetConnectionSettings<LocalConnectionSettings>().Password;
            cboCountry.Text = _controller.GetConnectionSettings<LocalConnectionSettings>().Country;

            // If the saved country matches no item, nothing is selected, and the first country is
            // picked instead.
            if (cboCountry.SelectedIndex == -1 && cboCountry.Items.Count > 0)
            {
                cboCountry.SelectedIndex = 0;
            }
        }

        private void btnChoose_Click(object sender, RoutedEventArgs e)
        {
            // 'F' opens a file picker filtered by the controller's expression and 'D' opens a
            // folder picker; any other value makes the button do nothing. With either picker,
            // cancelling clears the path.
            if (_controller.CompanyFileSelectionType == 'F')
            {
                //FileSelectionButton&NoFolder
                var dlg = new Microsoft.Win32.OpenFileDialog();
                dlg.Filter = _controller.CompanyFileFilterExpression;
                var result = dlg.ShowDialog();
                if (result == true)
                {
                    txtPath.Text = dlg.FileName;
                }
                else
                {
                    txtPath.Text = "";
                }
            }
            else if (_controller.CompanyFileSelectionType == 'D')
            {
                //FileSelectionButton&Folder

                var dlg = new FolderBrowserDialog();

                var result = dlg.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.OK && !string.IsNullOrWhiteSpace(dlg.SelectedPath))
                {
                    txtPath.Text = dlg.SelectedPath;
                }
                else
                {
                    txtPath.Text = "";
                }
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            WaitAsync.SetResult(false);
            MainWindow.Me.HideMyDialog();
        }

        private async void btnConnect_Click(object sender, RoutedEventArgs e)
        {
            if (!SystemConnected)
            {
                VisualStateManager.GoToElementState(root, "Loading", true);

                // Blank username, password and country are stored as null rather than as empty
                // strings, while a null path becomes an empty string.
                _controller.SetConnectionSettings(new LocalConnectionSettings
                {
                    DataPath = txtPath.Text ?? "",
                    Username = string.IsNullOrWhiteSpace(txtUsername.Text) ? null : txtUsername.Text,
                    Password = string.IsNullOrWhiteSpace(txtPassword.Password) ? null : txtPassword.Password,
                    Country = string.IsNullOrWhiteSpace(cboCountry.Text) ? null : cboCountry.Text,
                });

                // The test runs off the UI thread, so the UI changes inside it go through
                // Dispatcher.Invoke.
                await Task.Run(() =>
                {
                    try
                    {
                        // The 60-second timeout applies only to this test; the finally block
                        // restores the previous timeout whether the test passes or throws.
                        _controller.SetTimeout(TimeSpan.FromSeconds(60));
                        _controller.TestConnection();

                        // SystemConnected and IsSet are set only after TestConnection returns
                        // without throwing.
                        SystemConnected = true;
                        _controller.ConnectionSettings.IsSet = true;
                        Dispatcher.Invoke(() =>
                        {
                            btnConnect.Content = "Done";
                            VisualStateManager.GoToElementState(root, "Connected", true);
                        });

                    }
                    catch (Exception w)
                    {
                        SystemConnected = false;
                        System.Windows.MessageBox.Show(w.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);

                        // An exception carrying a HelpLink also opens that link through the shell.
                        if (!string.IsNullOrWhiteSpace(w.HelpLink))
                        {
                            System.Diagnostics.Process.Start(w.HelpLink);
                        }

                        // On failure SystemConnected stays false and the view returns to Normal,
                        // so the next click runs the test again.
                        Dispatcher.Invoke(() =>
                        {
                            btnConnect.Content = "Done";
                            VisualStateManager.GoToElementState(root, "Normal", true);
                        });
                    }
                    finally
                    {
                        _controller.RevertTimeout();
                    }
                });
            }
            else
            {
                WaitAsync.SetResult(true);
                MainWindow.Me.HideMyDialog();
            }
        }

        private void btnClearCompany_Click(object sender, RoutedEventArgs e)
        {
            txtPath.Text = "";
        }
    }
}
