/*
 * Lets the user pick a period and starts a manual sync for it. The constructor restores the last
 * chosen period radio from application settings. OK turns the choice into a start and end date and
 * checks them against the earliest date that can be inserted. It then opens the SyncDataLoading
 * dialog modally for that range and saves the choice afterwards. Any validation failure is shown
 * in a message box and leaves the saved choice unchanged.
 */
using DataTransferTool.Exceptions;
using DataTransferTool.Properties;
using DataTransferTool.Windows;
using Models.IntegrationAccSystem.SettingsModels;
using DorteRel.Helper;
using DorteRel.Repositories;
using System;
using System.Windows;
using System.Windows.Controls;

namespace DataTransferTool.OptionPages
{
    public partial class SyncPeriod : UserControl
    {
        private SyncDataLoading loading;
        private InsertItemStatus errorList;
        public SyncPeriod()
        {
            InitializeComponent();

            LoadSavedSettings();
        }
        private void LoadSavedSettings()
        {
            // Stored values 0 to 3 map to all time, last sync, today and range, matching
            // SaveSelectedSettings; any other value leaves every radio button unchecked.
            switch (Settings.Default.SelectedPeriodRadio)
            {
                case 0:
                    rdoAllTime.IsChecked = true;
                    break;
                case 1:
                    rdoLastSync.IsChecked = true;
                    break;
                case 2:
                    rdoToday.IsChecked = true;
                    break;
                case 3:
                    rdoRange.IsChecked = true;
                    break;
                default:
                    break;
            }
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                errorList = new InsertItemStatus(InsertItemStatus.OpenTypeEnum.Invoice);
                DateTime? minimumCanInsert = Util.GetMinimumCanInsertIntegration();
                // Both ends start at now. With no radio button checked, the range stays from now
                // to now and the sync still runs.
                DateTime? dateTimeFrom = DateTime.Now;
                DateTime? dateTimeTO = DateTime.Now;
                if (rdoAllTime.IsChecked == true)
                {
                    dateTimeFrom = minimumCanInsert;
                    dateTimeTO = DateTime.Now;
                    if (!dateTimeFrom.HasValue)
                    {
                        // The catch below shows NoSalesFoundExceptions as a warning rather than an
                        // error.
                        throw new NoSalesFoundExceptions("No sales found in this time period");
                    }
                }
                else if (rdoLastSync.IsChecked == true)
                {
                    dateTimeFrom = AccountingSystemRepository.GetLastSync(MainWindow.Me.SelectedController.SystemType);
                    dateTimeTO = DateTime.Now;
                    if (!dateTimeFrom.HasValue)
                    {
                        throw new Exception("There is no previous sync");
                    }
                }
                else if (rdoToday.IsChecked == true)
                {
                    dateTimeFrom = (DateTime.Now).Date;
                    dateTimeTO = DateTime.Now;
                }
                else if (rdoRange.IsChecked == true)
                {
                    dateTimeFrom = pk_dateFrom.SelectedDate;
                    dateTimeTO = pk_dateTo.SelectedDate;
                    if (!dateTimeFrom.HasValue || !dateTimeTO.HasValue)
                    {
                        throw new Exception("Please select a valid date");
                    }
                    // Moves the end to 23:59 on the chosen day, so that day is covered up to that
                    // minute.
                    dateTimeTO = dateTimeTO.Value.Date.AddHours(23).AddMinutes(59);


                }

                // Compares dates only, so a start on the same day as the minimum passes even if
                // its time is earlier. The check is skipped when no minimum is known.
                if (minimumCanInsert.HasValue && dateTimeFrom.HasValue)
                {
                    if (dateTimeFrom.Value.Date < minimumCanInsert.Value.Date)
                    {
                        throw new Exception("Cannot sync payments before: " + minimumCanInsert.Value.ToShortDateString());
                    }
                }
                // Every path that reaches here has both dates set, since a missing one has already
                // thrown.
                if (dateTimeFrom.HasValue && dateTimeTO.HasValue)
                {
                    this.loading = new SyncDataLoading(dateTimeFrom.Value, dateTimeTO.Value, false, false, Models.IntegrationAccSystem.SettingsModels.BaseConfigSettings.SyncConfiguration.SyncTypeEnum.Manual);
                    // ShowDialog blocks until the sync dialog closes, so the period choice is
                    // saved only after it returns.
                    this.loading.ShowDialog();
                }

                SaveSelectedSettings();

            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "Message", MessageBoxButton.OK, error is NoSalesFoundExceptions ? MessageBoxImage.Warning : MessageBoxImage.Error);
            }

        }
        /// <summary>
        /// With no radio button checked, the previous stored value is kept, but the settings are
        /// still saved.
        /// </summary>
        private void SaveSelectedSettings()
        {
            if (rdoAllTime.IsChecked == true)
                Settings.Default.SelectedPeriodRadio = 0;
            else if (rdoLastSync.IsChecked == true)
                Settings.Default.SelectedPeriodRadio = 1;
            else if (rdoToday.IsChecked == true)
                Settings.Default.SelectedPeriodRadio = 2;
            else if (rdoRange.IsChecked == true)
                Settings.Default.SelectedPeriodRadio = 3;

            Settings.Default.Save();
        }
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            MainWindow.Me.HideMyDialog();
        }
    }
}
