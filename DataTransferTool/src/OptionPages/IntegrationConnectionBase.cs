using DorteRel.Pipe.AccountingSystem.Controllers;
using Models.IntegrationAccSystem.SettingsModels;
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace DataTransferTool.OptionPages
{
    /// <summary>
    /// Base class for option pages that connect to an accounting system; LoadData is an empty hook
    /// for subclasses.
    /// </summary>
    public class IntegrationConnectionBase : UserControl
    {
        protected bool SystemConnected = false;
        public virtual void LoadData()
        {
        }
        /// <summary>
        /// Lets callers await the page until something sets a result.
        /// </summary>
        public TaskCompletionSource<bool> WaitAsync;

        /// <summary>
        /// Tests the connection of a cloud system with the settings on screen; on success the page
        /// completes with true, on failure the error is shown and the page stays open.
        /// </summary>
        protected async Task ConnectCloud(CloudBaseController controller, CloudConnectionSettings settings)
        {
            controller.SetConnectionSettings(settings);
            try
            {
                await Task.Run(() => controller.TestConnection());
                settings.IsSet = true;
                WaitAsync.SetResult(true);
                MainWindow.Me.HideMyDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        protected void Cancel()
        {
            WaitAsync.SetResult(false);
            MainWindow.Me.HideMyDialog();
        }

    }
}
