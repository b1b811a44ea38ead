/*
 * Runs a wizard window in which the user picks one of several accounting-system integrations,
 * connects it, and then steps through workflow, mapping and sync-schedule settings before they are
 * saved. CurrentStep is the one piece of state that both navigation buttons move. Its setter
 * switches visual states and button captions, and steps 5 and 6 also save. LoadData copies the
 * selected controller's ConfigurationSettings into the config page controls, and SaveOrUpdateData
 * rebuilds those settings from the controls and writes them through AccountingSystemRepository, so
 * the two methods must use the same string keys. The static Me reference lets the static property
 * callback and the Check helpers reach the window instance.
 */
using DataTransferTool.Helper;
using DataTransferTool.OptionPages;
using DataTransferTool.Page;
using Models;
using Models.Enum;
using Models.IntegrationAccSystem.DataModels.Other;
using Models.IntegrationAccSystem.Enum;
using Models.IntegrationAccSystem.SettingsModels;
using static Models.IntegrationAccSystem.SettingsModels.BaseConfigSettings;
using static Models.IntegrationAccSystem.SettingsModels.BaseConfigSettings.SyncConfiguration;
using DorteRel;
using DorteRel.Helper;
using DorteRel.Pipe.AccountingSystem;
using DorteRel.Pipe.AccountingSystem.Controllers;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace DataTransferTool
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window, INotifyPropertyChanged
    {
      
        /// <summary>
        /// Display name of the chosen system. OnSystemSelectedChanged fills it from the selected
        /// list row's AppName.
        /// </summary>
        public static readonly DependencyProperty SelectedAccountingTextProperty =
       DependencyProperty.Register("SelectedAccountingText", typeof(string), typeof(MainWindow), new PropertyMetadata(""));

        /// <summary>
        /// Index of the selected row in the connection list. The default of -1 means no selection.
        /// Each change runs OnSystemSelectedChanged, which swaps SelectedController to match the
        /// row.
        /// </summary>
        public static readonly DependencyProperty SelectedAccountingIndexProperty =
         DependencyProperty.Register("SelectedAccountingIndex", typeof(int), typeof(MainWindow),
         new FrameworkPropertyMetadata(-1, OnSystemSelectedChanged));


        /// <summary>
        /// Heights applied by the CurrentStep setter: the connection list at step 0 and the config
        /// pages at step 1. Steps 2 to 6 change no height, so they keep the config height.
        /// </summary>
        private const double CONNECTION_HEIGHT = 450;
        private const double CONFIG_HEIGHT = 565;
      
        /// <summary>
        /// Handlers supplied by the config pages. A StepNDone handler that returns false keeps the
        /// wizard on its current step; when it returns true, the next step's Begin handler runs. If
        /// several handlers are attached to one of these Func events, invoking it yields only the
        /// last handler's return value.
        /// </summary>
        public event Func<bool> Step1Begin;
        public event Func<bool> Step1Done;

        public event Func<bool> Step2Begin;
        public event Func<bool> Step2Done;

        public event Func<bool> Step3Begin;
        public event Func<bool> Step3Done;

        public event Func<bool> Step4Begin;
        public event Func<bool> Step4Done;

        /// <summary>
        /// Raised by LoadAllConfig after the setup data and the modifier cache are loaded, before
        /// LoadData fills the controls.
        /// </summary>
        public event Action ConfigureRequest;

        /// <summary>
        /// The window instance, assigned in the constructor. The static dependency-property
        /// callback and the static Check helpers reach the window's controls and state only through
        /// it.
        /// </summary>
        public static MainWindow Me;
        /// <summary>
        /// Holds one controller per supported system, keyed by its enum value, and is filled once
        /// by SetControllers. A lookup with a ConnectListItem's AccountingSystem throws
        /// KeyNotFoundException if the list shows a system that was not added here.
        /// </summary>
        public Dictionary<AccountingSystemEnum, BaseController> Controllers = new Dictionary<AccountingSystemEnum, BaseController>();

        private BaseController _selectedController;

        /// <summary>
        /// Raises PropertyChanged on every set, so bindings follow the active integration. Only
        /// OnSystemSelectedChanged and SetControllers assign it.
        /// </summary>
        public BaseController SelectedController
        {
            get => _selectedController;
            private set
            {
                _selectedController = value;
                NotifyPropertyChanged();
            }
        }

        
        /// <summary>
        /// Backing field for CurrentStep. SaveOrUpdateData reads it directly to detect the finish
        /// step.
        /// </summary>
        private int _currentStep;

        /// <summary>
        /// Me is assigned before InitializeComponent, so any static callback fired from then on
        /// finds the instance. CurrentStep is set afterwards because its setter touches named
        /// elements such as grid and btnConfigure, which exist only once InitializeComponent has
        /// run.
        /// </summary>
        public MainWindow()
        {
            Me = this;
            MinHeight = 530;
            InitializeComponent();
            SetControllers();
            
            CurrentStep = 0;
        }



        public string SelectedAccountingText
        {
            get => (string)GetValue(SelectedAccountingTextProperty);
            set => SetValue(SelectedAccountingTextProperty, value);
        }

        public int SelectedAccountingIndex
        {
            get => (int)GetValue(SelectedAccountingIndexProperty);
            set => SetValue(SelectedAccountingIndexProperty, value);
        }

        /// <summary>
        /// Converts the new index to a row. GetConnectListItem returns null for -1 or for a row
        /// that holds no ConnectListItem, and then nothing changes, so SelectedController keeps its
        /// previous value. Otherwise the matching controller becomes active and the sync, clear and
        /// help buttons are re-evaluated for it.
        /// </summary>
        private static void OnSystemSelectedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var selectedItem = Me.GetConnectListItem(Convert.ToInt32(e.NewValue));
            if (selectedItem != null)
            {
                Me.SelectedController = Me.Controllers[selectedItem.AccountingSystem];
                Me.SelectedAccountingText = selectedItem.AppName;
                CheckSync();
                CheckClear();
                CheckHelp();
            }
        }

        /// <summary>
        /// Values 0 and 1 switch the outer grid between the connection page and the config page.
        /// Values 2 to 5 move the config page's border through Step1 to Step4, and 6 shows the
        /// finish state. Any other value is stored but changes nothing on screen.
        /// </summary>
        public int CurrentStep
        {
            get => _currentStep;
            set
            {
                // Stored before the switch so that SaveOrUpdateData, called from cases 5 and 6,
                // already sees the new step.
                _currentStep = value;
                switch (_currentStep)
                {
                    case 0:
                        VisualStateManager.GoToElementState(grid, "Connect_Page", true);
                        Height = CONNECTION_HEIGHT;
                        btnConfigure.Content = "Configure >";
                        break;
                    case 1:
                        VisualStateManager.GoToElementState(grid, "Config_Page", true);
                        Height = CONFIG_HEIGHT;
                        btnConfigure.Content = "Next";
                        btnConnections.Content = "Connections";
                        break;
                    case 2:
                        VisualStateManager.GoToElementState(configPage.border, "Step1", true);
                        btnConfigure.Content = "Next";
                        btnConnections.Content = "Back";
                        break;

                    case 3:
                        VisualStateManager.GoToElementState(configPage.border, "Step2", true);
                        btnConfigure.Content = "Next";
                        btnConnections.Content = "Back";
                        break;
                    case 4:
                        VisualStateManager.GoToElementState(configPage.border, "Step3", true);
                        btnConfigure.Content = "Next";
                        btnConnections.Content = "Back";
                        break;
                    case 5:
                        VisualStateManager.GoToElementState(configPage.border, "Step4", true);
                        btnConfigure.Content = "Next";
                        btnConnections.Content = "Back";
                        // btnConfigure_Click has already saved at step 4, so reaching step 5
                        // writes the settings a second time. Each call rebuilds the invoice,
                        // mapping and sync sections from the controls.
                        SaveOrUpdateData();
                        break;
                    case 6:
                        VisualStateManager.GoToElementState(configPage.border, "FinishState", true);
                        btnConfigure.Content = "Finish";
                        btnConnections.Content = "Connections";
                        // _currentStep is already 6 here, so this save also marks the controller
                        // for reload in the repository.
                        SaveOrUpdateData();
                        break;

                }
            }
        }

        public StartUpData CurrentSetupData { get; set; }

        /// <summary>
        /// Registers one controller per supported system from IntegrationFactory. An as cast yields
        /// null when the factory returns another type, and that null would then be stored under the
        /// key. Dictionary.Add throws on a duplicate key, so this runs only once, from the
        /// constructor.
        /// </summary>
        private void SetControllers()
        {
            // LocalPrivolia
            Controllers.Add(AccountingSystemEnum.Privolia,
                IntegrationFactory.GetIntegrationController(AccountingSystemEnum.Privolia) as LocalBaseController);
            // LocalSage200
            Controllers.Add(AccountingSystemEnum.Sage200Local,
                IntegrationFactory.GetIntegrationController(AccountingSystemEnum.Sage200Local) as LocalBaseController);

            // Zoho
            Controllers.Add(AccountingSystemEnum.ZohoBooks,
               IntegrationFactory.GetIntegrationController(AccountingSystemEnum.ZohoBooks) as CloudBaseController);

            // Daftra
            Controllers.Add(AccountingSystemEnum.Daftra,
               IntegrationFactory.GetIntegrationController(AccountingSystemEnum.Daftra) as CloudBaseController);

            // Starts with no active system. The setter raises PropertyChanged for bindings.
            SelectedController = null;
        }

        #region on click events

        /// <summary>
        /// Tests the saved connections once the window has loaded, so the list rows and their
        /// controls already exist.
        /// </summary>
        private void window_Loaded(object sender, RoutedEventArgs e)
        {
            LoadConnections();
        }

        /// <summary>
        /// Back or Connections button. From steps 0 to 2, or from the finish step 6, it returns to
        /// the connection list. From steps 3 to 5 it moves back one step; for example, step 4 goes
        /// to step 3, which shows Step2 on the config page.
        /// </summary>
        private void btnConnections_Click(object sender, RoutedEventArgs e)
        {
            if (CurrentStep <= 2 || CurrentStep == 6)
            {
                CurrentStep = 0;
                return;
            }
            CurrentStep--;
        }

        /// <summary>
        /// Next button. At step 0 the case increments itself on success, and the shared increment
        /// at the end runs as well, so a successful connect moves 0 to 1 to 2: it shows the config
        /// page and then its Step1 state. Steps 1 to 5 advance only when their check returns true.
        /// </summary>
        private async void btnConfigure_Click(object sender, RoutedEventArgs e)
        {
            var next = false;
            switch (CurrentStep)
            {
                case 0:
                    next = await OnConfigureClicked();
                    if (next)
                        CurrentStep++;
                    break;

                case 1:
                    // Step 1 only checks that a controller is selected.
                    next = OnStep0Finished();
                    break;

                case 2:
                    // Steps 2 to 5 save the controls, reload them from the settings just written,
                    // and only then ask the step's Done handler. A blank prefix, for example,
                    // comes back as an empty text box because the save stores null.
                    SaveOrUpdateData();
                    LoadData();
                    next = OnStep1Finished();
                    break;

                case 3:
                    SaveOrUpdateData();
                    LoadData();
                    next = OnStep2Finished();
                    break;

                case 4:
                    SaveOrUpdateData();
                    LoadData();
                    next = OnStep3Finished();
                    break;
                case 5:
                    SaveOrUpdateData();
                    LoadData();
                    next = OnStep4Finished();
                    break;

                case 6:
                    // Finish returns to the connection list. next stays false, so the final
                    // increment is skipped.
                    CurrentStep = 0;
                    break;
            }

            if (next)
                CurrentStep++;
        }

        /// <summary>
        /// Re-tests all connections when no system is selected or the connection list is showing.
        /// Otherwise it reloads the setup data for the selected system without refilling the
        /// controls.
        /// </summary>
        private async void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            if (SelectedController == null || CurrentStep == 0)
                LoadConnections();
            else
                await LoadAllConfig(false);
        }

        /// <summary>
        /// The sync-period dialog opens only after VaildationBeforeOpenSyncDialog has passed its
        /// checks and any decimal-places prompt.
        /// </summary>
        private void btnSync_Click(object sender, RoutedEventArgs e)
        {
            if (!VaildationBeforeOpenSyncDialog())
                return;
            ShowMyDialog(new SyncPeriod());
        }

        /// <summary>
        /// Shows the clear dialog with the logo of the selected list row.
        /// </summary>
        private void btnClearConnection_Click(object sender, RoutedEventArgs e)
        {
            if (SelectedController != null)
            {
                ClearSystem clearSystem = new ClearSystem();
                clearSystem.SystemLogo = GetConnectListItem(SelectedAccountingIndex).Logo;
                ShowMyDialog(clearSystem);
            }
        }
        /// <summary>
        /// Opens the controller's HelpDoc through Process.Start.
        /// </summary>
        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            if (SelectedController != null)
            {
                Process.Start(SelectedController.HelpDoc);
            }
        }

        #endregion


        #region steps onFinished event

      
        /// <summary>
        /// The last config step has no Done handler, so it always advances to the finish step.
        /// </summary>
        private bool OnStep4Finished()
        {
            return true;
        }

        /// <summary>
        /// Runs Step4Begin only when Step3Done accepts, and returns that handler's verdict so
        /// btnConfigure_Click can decide whether to advance.
        /// </summary>
        private bool OnStep3Finished()
        {
            var done =  Step3Done();
            if (done)
                Step4Begin?.Invoke();
            return done;
        }

        /// <summary>
        /// Same pattern for step 2: Step3Begin runs only if Step2Done returns true.
        /// </summary>
        private bool OnStep2Finished()
        {
            var done = Step2Done();
            if (done)
                Step3Begin?.Invoke();
            return done;
        }

        /// <summary>
        /// Same pattern for step 1: Step2Begin runs only if Step1Done returns true.
        /// </summary>
        private bool OnStep1Finished()
        {
            var done = Step1Done();
            if (done)
                Step2Begin?.Invoke();
            return done;
        }

        /// <summary>
        /// The config page's first state needs only a selected controller; nothing is saved here.
        /// </summary>
        private bool OnStep0Finished()
        {
            if (SelectedController == null)
            {
                MessageBox.Show("Please select an accounting software", "Caution", MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Step 0 handler, with four outcomes. With no selection it warns and returns false. With a
        /// NonConnected row it opens the connection dialog and returns false, so the user presses
        /// Next again once connected. With a Connecting row it asks the user to wait. With a
        /// connected row it loads all config and, on success, fires Step1Begin and returns true.
        /// </summary>
        private async Task<bool> OnConfigureClicked()
        {
            // The selected ListBoxItem's Content is read as a ConnectListItem. A selected row that
            // does not hold one is treated as no selection.
            var connectionItem = (connectionPage.listBox.SelectedItem as ListBoxItem)?.Content as ConnectListItem;
            // Both the controller and the row content are required, because a controller can stay
            // selected while the list's selection holds no ConnectListItem.
            if (SelectedController == null || connectionItem == null)
            {
                MessageBox.Show("Please select an accounting software", "Caution", MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            if (connectionItem.ConnectionState == StateIndicatorControl.StateEnum.NonConnected)
            {
                // Returns false even when the dialog connects, so the wizard does not advance on
                // this click.
                await TrySetConnectionConfig();
                return false;
            }
            else if (connectionItem.ConnectionState == StateIndicatorControl.StateEnum.Connecting)
            {
                MessageBox.Show("Please Wait...", "Wait", MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }


            // The true argument makes LoadAllConfig also fill the controls from the stored
            // settings before Step1Begin runs.
            if (await LoadAllConfig(true))
            {
                Step1Begin.Invoke();
                return true;
            }

            return false;
        }

        /// <summary>
        /// A row's connection state decides whether sync is offered, so button visibility is
        /// recomputed. With no controller selected, the buttons keep their current visibility.
        /// </summary>
        private void ConnectionPage_ListItemStatusChanged(ConnectListItem item)
        {
            if (SelectedController != null)
            {
                CheckSync();
                CheckClear();
                CheckHelp();
            }
           

        }

        /// <summary>
        /// Opens the options dialog for the list's current selection. TrySetConnectionConfig reads
        /// listBox.SelectedItem and does not use the item passed in here.
        /// </summary>
        private async void ConnectionPage_ForceShowConnectionOptions(ConnectListItem item)
        {
            await TrySetConnectionConfig();
        }

        #endregion

        #region on close events

        /// <summary>
        /// Errors from Disconnect are swallowed, so the window always goes on closing.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            try
            {
                SelectedController?.Disconnect();
            }
            catch
            {
            }

            base.OnClosing(e);
        }


        #endregion








        #region process functions

     

        /// <summary>
        /// Places the given control in contentControl and switches to the InputBox state.
        /// HideMyDialog only returns to the Base state and leaves the content in place.
        /// </summary>
        internal void ShowMyDialog(UserControl eventsDialog)
        {
            contentControl.Content = eventsDialog;
            VisualStateManager.GoToElementState(grid, "InputBox", true);
        }

        internal void HideMyDialog()
        {
            VisualStateManager.GoToElementState(grid, "Base", true);
        }

        /// <summary>
        /// Shows the loading overlay. HideLoding only switches the state back to Base and does not
        /// reset loading.Visibility.
        /// </summary>
        internal void ShowLoading()
        {
            loading.Visibility = Visibility.Visible;
            VisualStateManager.GoToElementState(grid, "Loading", true);
        }

        internal void HideLoding()
        {
            VisualStateManager.GoToElementState(grid, "Base", true);
        }

        #endregion

        #region async functions

        /// <summary>
        /// Chooses the options dialog by the controller's runtime type. LocalBaseController is
        /// tested first, so every local controller uses the local dialog. The row shows Connecting
        /// while the dialog's WaitAsync task is pending. A true result marks the row Connected and
        /// stores the connection settings; false marks it NonConnected. Any exception ends in an
        /// error box.
        /// </summary>
        public async Task TrySetConnectionConfig()
        {
            try
            {
                if (!VaildationBeforeConfigureConnection())
                    return;

                // The direct casts throw if nothing is selected or the row holds no
                // ConnectListItem; the catch below reports that.
                var item = ((ConnectListItem)((ListBoxItem)connectionPage.listBox.SelectedItem).Content);
                IntegrationConnectionBase dialog = null;
                if (SelectedController is LocalBaseController)
                {
                    dialog = new LocalIntegrationOptions((LocalBaseController)SelectedController);
                }
                else if (SelectedController is ZohoBooksController)
                {
                    dialog = new ZohoIntegrationOptions((ZohoBooksController)SelectedController);
                }
                else if (SelectedController is DaftraController)
                {
                    dialog = new DaftraIntegrationOptions((DaftraController)SelectedController);
                }

                // If the controller matches none of the three types, dialog is still null here and
                // the resulting exception ends in the catch block's message box.
                dialog.LoadData();

                ShowMyDialog(dialog);

                // The row is marked only after the dialog is shown and loaded, so a failure while
                // preparing the dialog leaves the row's state unchanged.
                item.ConnectionState = StateIndicatorControl.StateEnum.Connecting;

                // Waits for the dialog's result without blocking the UI thread.
                if (await dialog.WaitAsync.Task)
                {
                    item.ConnectionState = StateIndicatorControl.StateEnum.Connected;
                    // Connection settings are written only after a successful dialog, keyed by the
                    // controller's SystemType.
                    AccountingSystemRepository.SetConnectionSettings<BaseConnectionSettings>(SelectedController.SystemType, SelectedController.ConnectionSettings);
                }
                else
                {
                    item.ConnectionState = StateIndicatorControl.StateEnum.NonConnected;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        #endregion

        #region private function

        /// <summary>
        /// Re-tests every listed connection. Parallel.ForEach only queues the work, and each item
        /// runs on the UI thread through Dispatcher.BeginInvoke because the rows are UI-bound.
        /// TestConnection itself runs on a pool thread via Task.Run, so tests for several systems
        /// can overlap. Rows whose settings are not set are left untouched, and any failure shows
        /// the message and marks the row NonConnected.
        /// </summary>
        private void LoadConnections()
        {
            // GetAllConnectListItem reads listBox items, so it is evaluated here on the calling UI
            // thread before the parallel loop starts.
            Parallel.ForEach(GetAllConnectListItem(), connectListItem =>
            {
                Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(async () =>
                {
                    try
                    {
                        var controller = Controllers[connectListItem.AccountingSystem];

                        if(controller.ConnectionSettings.IsSet)
                        {
                            connectListItem.ConnectionState = StateIndicatorControl.StateEnum.Connecting;
                            await Task.Run(() => { controller.TestConnection(); });
                            // Reached only if TestConnection returned without throwing. The
                            // last-sync lookup that follows can still throw, and the row then ends
                            // NonConnected.
                            connectListItem.ConnectionState = StateIndicatorControl.StateEnum.Connected;
                            connectListItem.LastSync(AccountingSystemRepository.GetLastSync(controller.SystemType));
                        }
                    }
                    catch (Exception ex)
                    {

                        MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                        connectListItem.ConnectionState = StateIndicatorControl.StateEnum.NonConnected;
                    }
                }));
            });
        }
        /// <summary>
        /// Shows the login window modally. The result depends only on whether App.LoggedEmployee is
        /// set afterwards, so an employee already logged in before the call also yields true.
        /// </summary>
        public bool CheckLogin()
        {
            var dlg = new Windows.LoginWindow();
            dlg.ShowDialog();
            if (App.LoggedEmployee != null)
                return true;

            return false;

        }

        /// <summary>
        /// An index of -1 means no selection. Any other index must lie within the list;
        /// Items[index] throws outside that range, and the direct ListBoxItem cast throws for a
        /// different item type.
        /// </summary>
        public ConnectListItem GetConnectListItem(int index)
        {
            if (index == -1) return null;

            if (((ListBoxItem)connectionPage.listBox.Items[index]).Content is ConnectListItem)
                return (ConnectListItem)((ListBoxItem)connectionPage.listBox.Items[index]).Content;
            return null;
        }

        /// <summary>
        /// Collects the ConnectListItem content of each ListBoxItem in list order, skipping entries
        /// that are not ListBoxItems or hold other content.
        /// </summary>
        public ConnectListItem[] GetAllConnectListItem()
        {
            var connectionListItems = new List<ConnectListItem>();
            for (var i = 0; i < connectionPage.listBox.Items.Count; i++)
            {
                if (connectionPage.listBox.Items[i] is ListBoxItem && (connectionPage.listBox.Items[i] as ListBoxItem).Content is ConnectListItem)
                    connectionListItems.Add((((ListBoxItem)connectionPage.listBox.Items[i]).Content as ConnectListItem));
            }

            return connectionListItems.ToArray();
        }

       
        /// <summary>
        /// The sync button is visible only on the connection list (step 0), with a controller
        /// selected, its row Connected, and config settings stored for that system. In any other
        /// case it is collapsed. The &amp;&amp; chain stops before the row is read when the step or
        /// the controller test fails.
        /// </summary>
        private static void CheckSync()
        {
            var selectedListItem = Me.GetConnectListItem(Me.SelectedAccountingIndex);
            bool systemCanBeSynced = false;
            if (Me.CurrentStep == 0 && Me.SelectedController != null && selectedListItem.ConnectionState == StateIndicatorControl.StateEnum.Connected
                && AccountingSystemRepository.GetConfigSettings(Me.SelectedController.SystemType) != null)
            {
                Me.btnSync.Visibility = Visibility.Visible;
                systemCanBeSynced = true;
            }

            if (!systemCanBeSynced)
            {
                Me.btnSync.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// The clear button is visible whenever a controller is selected, whatever its connection
        /// state.
        /// </summary>
        private static void CheckClear()
        {
            if (Me.SelectedController != null)
            {
                Me.btnClearConnection.Visibility = Visibility.Visible;
            }
            else
            {
                Me.btnClearConnection.Visibility = Visibility.Collapsed;
            }
        }


        /// <summary>
        /// The help button follows the same rule as the clear button.
        /// </summary>
        private static void CheckHelp()
        {
            if (Me.SelectedController != null)
            {
                Me.btnHelp.Visibility = Visibility.Visible;
            }
            else
            {
                Me.btnHelp.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Checks run in order: stored configuration, decimal places, then the framework version.
        /// For example, with DecimalFraction 3 and Util.GetRound() returning 2, the user is asked
        /// and any answer but Yes stops the sync. A null DecimalFraction skips that check; LoadData
        /// copies it from UtilConfig.DecimalPlaces.
        /// </summary>
        private bool VaildationBeforeOpenSyncDialog()
        {
            if (!AccountingSystemRepository.IsConfigured(SelectedController.SystemType))
            {
                MessageBox.Show("The selected accounting system is not configured", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            //check round decimal in accounting with round of pos
            if (SelectedController.DecimalFraction != null) // need some fraction to change
            {
                // Compares the round setting returned by Util.GetRound with the controller's
                // required decimal places, cast to int from the nullable value.
                if (DorteRel.Helper.Util.GetRound() != (int)SelectedController.DecimalFraction)
                {
                    if (MessageBox.Show($"The selected accounting system needs POPs to be set at ({(int)SelectedController.DecimalFraction}) Decimal Places\nDo you want to continue?",
                   "Notice", MessageBoxButton.YesNo, MessageBoxImage.Warning) != MessageBoxResult.Yes)
                        return false;
                }
            }

            

            // The controller type named here needs the framework version read from the registry to
            // be at least the DotNET_471 value; otherwise the dialog is refused.
            if (SelectedController is LocalSage50Controller && FrameworkDetector.GetFrameworkVersionFromRegistry() < FrameworkDetector.Version.DotNET_471)
            {
                MessageBox.Show("The selected accounting system required .NET Framework 4.7.1 or later", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }


            return true;
        }

        /// <summary>
        /// The same framework check runs before the connection dialog, so that controller type
        /// cannot be configured on an older framework either.
        /// </summary>
        private bool VaildationBeforeConfigureConnection()
        {
            if (SelectedController is LocalSage50Controller && FrameworkDetector.GetFrameworkVersionFromRegistry() < FrameworkDetector.Version.DotNET_471)
            {
                MessageBox.Show("The selected accounting system required .NET Framework 4.7.1 or later", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Shows loading, then fetches setup data on a pool thread. After the await it resets the
        /// modifier cache, raises ConfigureRequest and, if loadData is true, fills the controls.
        /// Any exception shows its message and yields false. The finally block hides loading on
        /// every path, including the successful return.
        /// </summary>
        internal async Task<bool> LoadAllConfig(bool loadData)
        {
            try
            {
                Me.ShowLoading();
                CurrentSetupData = await Task.Run(() => SelectedController.GetSetupData());
               
                // Cleared before the new modifier table is set, so the cache holds only data
                // loaded by this call.
                CacheDataTables.Instance.ClearCache();
                CacheDataTables.Instance.SetModifierDataTable(ModifierRepository.GetModifiersPricesAndInvRate());

                // LoadData finds mapping rows by Tag and skips tags with no row, so it runs only
                // after ConfigureRequest listeners have updated the pages.
                ConfigureRequest.Invoke();
                if(loadData)
                    LoadData();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                Me.HideLoding();
            }
            return false;
        }

        /// <summary>
        /// Copies the selected controller's settings into the config page controls, mirroring
        /// SaveOrUpdateData. Any exception, including SingleOrDefault finding a key twice, shows
        /// one generic message and leaves every control after the failing line unfilled. Controls
        /// whose keys are absent are not reset, so they keep their earlier values.
        /// </summary>
        private void LoadData()
        {
            try
            {
                //workflow page
                configPage.workflowPage.saleWorkflow.State = Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.DoInsertInvoice;
                // Invoice events are passed to the workflow page as they are stored in the
                // settings.
                configPage.workflowPage.InvoiceEvents = Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.Events;
                configPage.workflowPage.hwWorkflow.State = Me.SelectedController.ConfigurationSettings.WorkFlowHouseAccountConfig.DoInsertHouseAccountPayment;
                configPage.workflowPage.cashierInWorkflow.State = Me.SelectedController.ConfigurationSettings.WorkflowCahierInConfig.DoInsert;
                configPage.workflowPage.payintWorkflow.State = Me.SelectedController.ConfigurationSettings.WorkFlowPayInConfig.DoInsert;
                configPage.workflowPage.payoutWorkflow.State = Me.SelectedController.ConfigurationSettings.WorkFlowPayOutConfig.DoInsert;
                configPage.workflowPage.serviceProviderWorkflow.State = Me.SelectedController.ConfigurationSettings.WorkFlowServiceProviderConfig.DoInsert;

                configPage.workflowPage.chkInsertTaxAsLine.IsChecked = Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.InsertTaxAsLine;
                configPage.workflowPage.chkTaxIncluded.IsChecked = Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.UseTaxIncluded;
                // The two strategy radios mirror the stored enum, so a value that matches neither
                // leaves both unchecked.
                configPage.workflowPage.rdoSalesStratigyInvoice.IsChecked = Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.SalesSyncStatrigy == SalesSyncStatrigyEnum.Invoice;
                configPage.workflowPage.rdoSalesStratigySummery.IsChecked = Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.SalesSyncStatrigy == SalesSyncStatrigyEnum.Summery;
                configPage.workflowPage.chkSplitPaymentByEachCustomer.IsChecked = Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.SplitPaymentsInSummeryJournal;
                configPage.workflowPage.chkInsertHouseAccountInvoice.IsChecked = Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.InsertHouseAccountInvoiceInSummeryJournal;
                configPage.workflowPage.chkdontCustomer.IsChecked = Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.DontInsertCustomer;
                configPage.workflowPage.txtPrefix.Text = Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.Prefix;

                // The branch combo shows a selection only if the stored Entry compares equal to
                // one of its items.
                configPage.workflowPage.branchSelection.SelectedItem = Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.Branch; 


                // mapping page
                //1 cashier in journal account
                configPage.mappingObjPage.cashierInDebitAccount.SelectedValue1 = Me.SelectedController.ConfigurationSettings.MappingConfig.JernalAccounts.SingleOrDefault(o => o.Key == "CASHIERIN JERNAL DEPIT ACCOUNT").Value;
                // Each journal account is found by exact key, so these strings must match the keys
                // SaveOrUpdateData writes.
                configPage.mappingObjPage.cashierInCreditAccount.SelectedValue1 = Me.SelectedController.ConfigurationSettings.MappingConfig.JernalAccounts.SingleOrDefault(o => o.Key == "CASHIERIN JERNAL CREDIT ACCOUNT").Value;
                configPage.mappingObjPage.payInDebitAccount.SelectedValue1 = Me.SelectedController.ConfigurationSettings.MappingConfig.JernalAccounts.SingleOrDefault(o => o.Key == "PAYIN JERNAL DEPIT ACCOUNT").Value;
                configPage.mappingObjPage.PayInCreditAccount.SelectedValue1 = Me.SelectedController.ConfigurationSettings.MappingConfig.JernalAccounts.SingleOrDefault(o => o.Key == "PAYIN JERNAL CREDIT ACCOUNT").Value;
                configPage.mappingObjPage.payOutDebitAccount.SelectedValue1 = Me.SelectedController.ConfigurationSettings.MappingConfig.JernalAccounts.SingleOrDefault(o => o.Key == "PAYOUT JERNAL DEPIT ACCOUNT").Value;
                configPage.mappingObjPage.PayOutCreditAccount.SelectedValue1 = Me.SelectedController.ConfigurationSettings.MappingConfig.JernalAccounts.SingleOrDefault(o => o.Key == "PAYOUT JERNAL CREDIT ACCOUNT").Value;

                // 2 Taxes
                var summeryPlusInvoice = Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.SalesSyncStatrigy == SalesSyncStatrigyEnum.Summery && Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.InsertHouseAccountInvoiceInSummeryJournal;
                // summeryPlusInvoice picks the column: with the Summery strategy and house-account
                // invoices both on, tax rows use SelectedValue2, otherwise SelectedValue1. Rows
                // are searched in both tax grids and matched on Tag.Equals with the TaxCode key.
                // Two rows with the same tag make SingleOrDefault throw.
                foreach (var pair in Me.SelectedController.ConfigurationSettings.MappingConfig.TaxesMapEx)
                {
                    var item = configPage.mappingObjPage.taxesGrid.Children.OfType<MappingRowMultiCombo>()
                        .Concat(configPage.mappingObjPage.taxesToppacoGrid.Children.OfType<MappingRowMultiCombo>())
                        .Where(o => o.Tag.Equals(pair.Key)).SingleOrDefault();

                    if (item != null)
                    {
                        if (summeryPlusInvoice)
                            item.SelectedValue2 = pair.Value;
                        else
                            item.SelectedValue1 = pair.Value;
                    }
                }

                // 3 charges map
                if ((Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.SalesSyncStatrigy == SalesSyncStatrigyEnum.Invoice) || (Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.InsertHouseAccountInvoiceInSummeryJournal))
                {

                    // Each line sets a row's first column and keeps the same value in a local,
                    // because an assignment expression yields the assigned value. With Summery and
                    // house-account invoices both on, for example, the column-one surcharge value
                    // is copied to column two here. The Summery block below then overwrites column
                    // one with the SALES SURCHARGE journal account, so column two ends up holding
                    // the invoice charges.
                    Entry surcharge = configPage.mappingObjPage.surchargeRow.SelectedValue1= Me.SelectedController.ConfigurationSettings.MappingConfig.ChargesMap.SingleOrDefault(o => o.Key == "Surcharge").Value;
                    Entry grautity = configPage.mappingObjPage.gratuityRow.SelectedValue1= Me.SelectedController.ConfigurationSettings.MappingConfig.ChargesMap.SingleOrDefault(o => o.Key == "Gratuity").Value;
                    Entry deliveryCharge = configPage.mappingObjPage.deliveryChargeRow.SelectedValue1= Me.SelectedController.ConfigurationSettings.MappingConfig.ChargesMap.SingleOrDefault(o => o.Key == "Delivery Charge").Value;
                    Entry tableCharge = configPage.mappingObjPage.tableChargeRow.SelectedValue1 = Me.SelectedController.ConfigurationSettings.MappingConfig.ChargesMap.SingleOrDefault(o => o.Key == "Table Charge").Value;
                    Entry rounding = configPage.mappingObjPage.roundOffRow.SelectedValue1 = Me.SelectedController.ConfigurationSettings.MappingConfig.ChargesMap.SingleOrDefault(o => o.Key == "Round Off").Value;
                    Entry discount = configPage.mappingObjPage.discountRow.SelectedValue1 = Me.SelectedController.ConfigurationSettings.MappingConfig.ChargesMap.SingleOrDefault(o => o.Key == "Discount").Value;

                   if(summeryPlusInvoice)
                      configPage.mappingObjPage.surchargeRow.SelectedValue2 = surcharge;
                   if (summeryPlusInvoice)
                        configPage.mappingObjPage.gratuityRow.SelectedValue2 = grautity;
                   if (summeryPlusInvoice)
                        configPage.mappingObjPage.deliveryChargeRow.SelectedValue2 = deliveryCharge;
                    if (summeryPlusInvoice)
                        configPage.mappingObjPage.tableChargeRow.SelectedValue2 = tableCharge;
                    if (summeryPlusInvoice)
                        configPage.mappingObjPage.roundOffRow.SelectedValue2 = rounding;
                    if (summeryPlusInvoice)
                        configPage.mappingObjPage.discountRow.SelectedValue2 = discount;
                    

                }
                // The Summery strategy puts its journal accounts in the first column. The charity
                // and sales rows are filled only here.
                if (Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.SalesSyncStatrigy == SalesSyncStatrigyEnum.Summery)
                {
                    configPage.mappingObjPage.salesRow.SelectedValue1 = Me.SelectedController.ConfigurationSettings.MappingConfig.ChargesMap.SingleOrDefault(o => o.Key == "SALES JERNAL ACCOUNT").Value;
                    configPage.mappingObjPage.surchargeRow.SelectedValue1 = Me.SelectedController.ConfigurationSettings.MappingConfig.ChargesMap.SingleOrDefault(o => o.Key == "SALES SURCHARGE JERNAL ACCOUNT").Value;
                    configPage.mappingObjPage.gratuityRow.SelectedValue1 = Me.SelectedController.ConfigurationSettings.MappingConfig.ChargesMap.SingleOrDefault(o => o.Key == "SALES TIPAMT JERNAL ACCOUNT").Value;
                    configPage.mappingObjPage.deliveryChargeRow.SelectedValue1 = Me.SelectedController.ConfigurationSettings.MappingConfig.ChargesMap.SingleOrDefault(o => o.Key == "SALES DELCHARGE JERNAL ACCOUNT").Value;
                    configPage.mappingObjPage.tableChargeRow.SelectedValue1 = Me.SelectedController.ConfigurationSettings.MappingConfig.ChargesMap.SingleOrDefault(o => o.Key == "SALES TABLECHARGE JERNAL ACCOUNT").Value;
                    configPage.mappingObjPage.roundOffRow.SelectedValue1 = Me.SelectedController.ConfigurationSettings.MappingConfig.ChargesMap.SingleOrDefault(o => o.Key == "SALES ROUNDOFF JERNAL ACCOUNT").Value;
                    configPage.mappingObjPage.discountRow.SelectedValue1 = Me.SelectedController.ConfigurationSettings.MappingConfig.ChargesMap.SingleOrDefault(o => o.Key == "SALES DISCOUNT JERNAL ACCOUNT").Value;

                    configPage.mappingObjPage.charityRow.SelectedValue1 = Me.SelectedController.ConfigurationSettings.MappingConfig.ChargesMap.SingleOrDefault(o=>o.Key == "SALES CHARITY JERNAL ACCOUNT").Value;
                }

                // 4 Inventory
                configPage.mappingObjPage.invAdjustmentRow.SelectedValue1 = Me.SelectedController.ConfigurationSettings.MappingConfig.InventoryAdustmentMap.SingleOrDefault(o => o.Key == "INV ADJUST ACCOUNT NAME").Value;

                //5 payment method
                foreach (var pair in Me.SelectedController.ConfigurationSettings.MappingConfig.PaymentsMethod)
                {
                    // Payment rows are matched by their Tag text against the stored key; keys with
                    // no matching row are ignored.
                    var item = configPage.mappingObjPage.paymentMethodGrid.Children.OfType<MappingRowItem>()
                        .Where(o => o.Tag.ToString() == pair.Key).SingleOrDefault();

                    if (item != null)
                        item.SelectedValue = pair.Value;
                }

                // 6 paymentMethodServiceProvider
                if (Me.SelectedController.ConfigurationSettings.WorkFlowServiceProviderConfig.DoInsert)
                {
                    // Service-provider mappings are loaded only while that workflow is enabled,
                    // matching the condition SaveOrUpdateData uses when writing them.
                    foreach (var pair in Me.SelectedController.ConfigurationSettings.MappingConfig.PaymentMethodServiceProvider)
                    {
                        var item = configPage.mappingObjPage.paymentMethodServiceProviderGrid.Children.OfType<MappingRowItem>()
                            .Where(o => o.Tag.ToString() == pair.Key).SingleOrDefault();

                        if (item != null)
                            item.SelectedValue = pair.Value;
                    }


                    // 7 paymentMethodServiceProviderTender
                    foreach (var pair in Me.SelectedController.ConfigurationSettings.MappingConfig.PaymentMethodServiceProviderTender)
                    {
                        var item = configPage.mappingObjPage.paymentMethodServiceProviderTenderGrid.Children.OfType<MappingRowItem>()
                            .Where(o => o.Tag.ToString() == pair.Key).SingleOrDefault();

                        if (item != null)
                            item.SelectedValue = pair.Value;
                    }
                }

                // 8 employee Tags map
                foreach (var pair in Me.SelectedController.ConfigurationSettings.MappingConfig.EmployeeTags)
                {
                    // Employee tag rows receive the stored pair through Selected. Reporting tags
                    // are handed to SetReportingTagGrid as a whole list.
                    var item = configPage.mappingObjPage.employeeTagsGrid.Children.OfType<MappingRowDoubleItem>()
                        .Where(o => o.Tag.ToString() == pair.Key).SingleOrDefault();

                    if (item != null)
                        item.Selected = pair.Value;
                }
                configPage.mappingObjPage.SetReportingTagGrid(Me.SelectedController.ConfigurationSettings.MappingConfig.ReportingTags);

                //sync config
                configPage.schedualPage.rdInstant.IsChecked = true;

                // rdInstant is checked first as the default, and the cashier-out and after-invoice
                // options then follow the stored SyncType list. An empty list leaves only instant
                // checked.
                if (Me.SelectedController.ConfigurationSettings.SyncConfig.SyncType.Contains(SyncTypeEnum.AfterCashierout))
                {
                    configPage.schedualPage.rdCashierOut.IsChecked = true;
                }
                else  
                {
                    configPage.schedualPage.rdCashierOut.IsChecked = false;
                }

                if (Me.SelectedController.ConfigurationSettings.SyncConfig.SyncType.Contains(SyncTypeEnum.AfterEachInvoice))
                {
                    configPage.schedualPage.rdAfterInvoice.IsChecked = true;
                }
                else
                {
                    configPage.schedualPage.rdAfterInvoice.IsChecked = false;
                }


                // The shutdown option is checked only when cashier-out is checked and
                // ShutdownAfterSync is stored true.
                if ((configPage.schedualPage.rdCashierOut.IsChecked == true && SelectedController.ConfigurationSettings.SyncConfig.ShutdownAfterSync))
                {
                    configPage.schedualPage.rdMakeShutdownAfterCashierOut.IsChecked = true;
                }
                else
                {
                    configPage.schedualPage.rdMakeShutdownAfterCashierOut.IsChecked = false;
                }

                // DecimalFraction is changed only by a non-null stored value. Otherwise the
                // controller keeps its previous value, which SaveOrUpdateData writes back into
                // UtilConfig.
                if (Me.SelectedController.ConfigurationSettings.UtilConfig.DecimalPlaces != null)
                {
                    Me.SelectedController.DecimalFraction = Me.SelectedController.ConfigurationSettings.UtilConfig.DecimalPlaces;
                }
            }
            catch (Exception)
            {

                MessageBox.Show("Data Process Error");
            }
            
        }

        /// <summary>
        /// The Synchronized attribute makes each call lock the window instance. Calls from other
        /// threads wait, while a nested call on the same thread re-enters, because Monitor locks
        /// are reentrant.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal bool SaveOrUpdateData()
        {
            try
            {
                // A fresh invoice config is created, so any field not assigned below keeps the new
                // object's default. SplitPaymentsInSummeryJournal, for example, is set only when
                // the Summery radio is checked. The other workflow configs are updated in place.
                Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig = new WorkFlow_InvoicesConfiguration();
                //workflow
                Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.DoInsertInvoice = configPage.workflowPage.saleWorkflow.State;
                Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.Events = configPage.workflowPage.InvoiceEvents;
                Me.SelectedController.ConfigurationSettings.WorkFlowHouseAccountConfig.DoInsertHouseAccountPayment = configPage.workflowPage.hwWorkflow.State;
                Me.SelectedController.ConfigurationSettings.WorkflowCahierInConfig.DoInsert = configPage.workflowPage.cashierInWorkflow.State;
                Me.SelectedController.ConfigurationSettings.WorkFlowPayInConfig.DoInsert = configPage.workflowPage.payintWorkflow.State;
                Me.SelectedController.ConfigurationSettings.WorkFlowPayOutConfig.DoInsert = configPage.workflowPage.payoutWorkflow.State;
                Me.SelectedController.ConfigurationSettings.WorkFlowServiceProviderConfig.DoInsert = configPage.workflowPage.serviceProviderWorkflow.State;

                Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.InsertTaxAsLine = configPage.workflowPage.chkInsertTaxAsLine.IsChecked == true;
                Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.UseTaxIncluded = configPage.workflowPage.chkTaxIncluded.IsChecked == true;
                Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.DontInsertCustomer = configPage.workflowPage.chkdontCustomer.IsChecked == true;

                // A blank or whitespace prefix is stored as null.
                Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.Prefix = string.IsNullOrWhiteSpace(configPage.workflowPage.txtPrefix.Text) ? (string)null : configPage.workflowPage.txtPrefix.Text;
                // A null selection stores null; a selected item of another type makes the cast
                // throw, which ends in the catch block.
                Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.Branch = (Entry)configPage.workflowPage.branchSelection.SelectedItem;

                // The not-supported flags record the checkbox state only when the checkbox is
                // collapsed; otherwise they keep the new object's default.
                if (configPage.workflowPage.chkInsertTaxAsLine.Visibility == Visibility.Collapsed)
                {
                    Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.TaxAsLineNotSupported = configPage.workflowPage.chkInsertTaxAsLine.IsChecked == true;
                }

                if (configPage.workflowPage.chkTaxIncluded.Visibility == Visibility.Collapsed)
                {
                    Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.TaxIncludedNotSupported = configPage.workflowPage.chkTaxIncluded.IsChecked == true;
                }


                // If neither strategy radio is checked, SalesSyncStatrigy keeps the new object's
                // default.
                if (configPage.workflowPage.rdoSalesStratigyInvoice.IsChecked == true)
                {
                    Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.SalesSyncStatrigy = SalesSyncStatrigyEnum.Invoice;

                }

                if (configPage.workflowPage.rdoSalesStratigySummery.IsChecked == true)
                {
                    Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.SalesSyncStatrigy = SalesSyncStatrigyEnum.Summery;
                    Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.SplitPaymentsInSummeryJournal = configPage.workflowPage.chkSplitPaymentByEachCustomer.IsChecked == true;
                    Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.InsertHouseAccountInvoiceInSummeryJournal = configPage.workflowPage.chkInsertHouseAccountInvoice.IsChecked == true;
                }


                //mapping
                // 1 journal accounts
                Me.SelectedController.ConfigurationSettings.MappingConfig = new MappingConfiguration();
                // MappingConfig is replaced just above, so every list starts empty on each save.
                // Journal accounts are added even when nothing is selected, in which case the
                // entry may be null.
                Me.SelectedController.ConfigurationSettings.MappingConfig.JernalAccounts.Add(new KeyValue<string, Entry>("CASHIERIN JERNAL DEPIT ACCOUNT", configPage.mappingObjPage.cashierInDebitAccount.SelectedValue1));
                Me.SelectedController.ConfigurationSettings.MappingConfig.JernalAccounts.Add(new KeyValue<string, Entry>("CASHIERIN JERNAL CREDIT ACCOUNT", configPage.mappingObjPage.cashierInCreditAccount.SelectedValue1));
                Me.SelectedController.ConfigurationSettings.MappingConfig.JernalAccounts.Add(new KeyValue<string, Entry>("PAYIN JERNAL DEPIT ACCOUNT", configPage.mappingObjPage.payInDebitAccount.SelectedValue1));
                Me.SelectedController.ConfigurationSettings.MappingConfig.JernalAccounts.Add(new KeyValue<string, Entry>("PAYIN JERNAL CREDIT ACCOUNT", configPage.mappingObjPage.PayInCreditAccount.SelectedValue1));
                Me.SelectedController.ConfigurationSettings.MappingConfig.JernalAccounts.Add(new KeyValue<string, Entry>("PAYOUT JERNAL DEPIT ACCOUNT", configPage.mappingObjPage.payOutDebitAccount.SelectedValue1));
                Me.SelectedController.ConfigurationSettings.MappingConfig.JernalAccounts.Add(new KeyValue<string, Entry>("PAYOUT JERNAL CREDIT ACCOUNT", configPage.mappingObjPage.PayOutCreditAccount.SelectedValue1));

                // 2 Taxes
                var summeryPlusInvoice = Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.SalesSyncStatrigy == SalesSyncStatrigyEnum.Summery && Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.InsertHouseAccountInvoiceInSummeryJournal;
                // summeryPlusInvoice is computed from the values just written, so it matches the
                // column LoadData reads. Rows with an empty entry ID or a null Tag are skipped,
                // and Tag as TaxCode yields null for a tag of another type.
                foreach
                    (var item in configPage.mappingObjPage.taxesGrid.Children.OfType<MappingRowMultiCombo>()
                    .Concat(configPage.mappingObjPage.taxesToppacoGrid.Children.OfType<MappingRowMultiCombo>()))
                {
                    if (summeryPlusInvoice)
                    {
                        if(!string.IsNullOrWhiteSpace(item.SelectedValue2?.ID) && item.Tag != null)
                            Me.SelectedController.ConfigurationSettings.MappingConfig.TaxesMapEx.Add( new KeyValue<TaxCode, Entry>(item.Tag as TaxCode, item.SelectedValue2));

                    }
                    else
                    {
                        if (!string.IsNullOrWhiteSpace(item.SelectedValue1?.ID) && item.Tag != null)
                            Me.SelectedController.ConfigurationSettings.MappingConfig.TaxesMapEx.Add(new KeyValue<TaxCode, Entry>(item.Tag as TaxCode, item.SelectedValue1));
                    }
                }

                // Mirrors LoadData's first charge block, using the Invoice radio in place of the
                // stored strategy. These six charges are added even with null entries, and the
                // column follows summeryPlusInvoice.
                if (configPage.workflowPage.rdoSalesStratigyInvoice.IsChecked == true
                     || (Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.InsertHouseAccountInvoiceInSummeryJournal)) 
                {
                    Me.SelectedController.ConfigurationSettings.MappingConfig.ChargesMap.Add(new KeyValue<string, Entry>("Surcharge", summeryPlusInvoice ? configPage.mappingObjPage.surchargeRow.SelectedValue2 : configPage.mappingObjPage.surchargeRow.SelectedValue1));
                    Me.SelectedController.ConfigurationSettings.MappingConfig.ChargesMap.Add(new KeyValue<string, Entry>("Gratuity", summeryPlusInvoice ? configPage.mappingObjPage.gratuityRow.SelectedValue2 : configPage.mappingObjPage.gratuityRow.SelectedValue1));
                    Me.SelectedController.ConfigurationSettings.MappingConfig.ChargesMap.Add(new KeyValue<string, Entry>("Delivery Charge", summeryPlusInvoice ? configPage.mappingObjPage.deliveryChargeRow.SelectedValue2 : configPage.mappingObjPage.deliveryChargeRow.SelectedValue1));
                    Me.SelectedController.ConfigurationSettings.MappingConfig.ChargesMap.Add(new KeyValue<string, Entry>("Table Charge", summeryPlusInvoice ? configPage.mappingObjPage.tableChargeRow.SelectedValue2 : configPage.mappingObjPage.tableChargeRow.SelectedValue1));
                    Me.SelectedController.ConfigurationSettings.MappingConfig.ChargesMap.Add(new KeyValue<string, Entry>("Round Off", summeryPlusInvoice ? configPage.mappingObjPage.roundOffRow.SelectedValue2 : configPage.mappingObjPage.roundOffRow.SelectedValue1));
                    Me.SelectedController.ConfigurationSettings.MappingConfig.ChargesMap.Add(new KeyValue<string, Entry>("Discount", summeryPlusInvoice ? configPage.mappingObjPage.discountRow.SelectedValue2 : configPage.mappingObjPage.discountRow.SelectedValue1));

                }
                // Summery journal accounts always come from the first column. Both blocks can add
                // to ChargesMap because their keys differ.
                if (configPage.workflowPage.rdoSalesStratigySummery.IsChecked == true)
                {
                    Me.SelectedController.ConfigurationSettings.MappingConfig.ChargesMap.Add(new KeyValue<string, Entry>("SALES JERNAL ACCOUNT", configPage.mappingObjPage.salesRow.SelectedValue1));
                    Me.SelectedController.ConfigurationSettings.MappingConfig.ChargesMap.Add(new KeyValue<string, Entry>("SALES SURCHARGE JERNAL ACCOUNT", configPage.mappingObjPage.surchargeRow.SelectedValue1));
                    Me.SelectedController.ConfigurationSettings.MappingConfig.ChargesMap.Add(new KeyValue<string, Entry>("SALES TIPAMT JERNAL ACCOUNT", configPage.mappingObjPage.gratuityRow.SelectedValue1));
                    Me.SelectedController.ConfigurationSettings.MappingConfig.ChargesMap.Add(new KeyValue<string, Entry>("SALES DELCHARGE JERNAL ACCOUNT", configPage.mappingObjPage.deliveryChargeRow.SelectedValue1));
                    Me.SelectedController.ConfigurationSettings.MappingConfig.ChargesMap.Add(new KeyValue<string, Entry>("SALES TABLECHARGE JERNAL ACCOUNT", configPage.mappingObjPage.tableChargeRow.SelectedValue1));
                    Me.SelectedController.ConfigurationSettings.MappingConfig.ChargesMap.Add(new KeyValue<string, Entry>("SALES ROUNDOFF JERNAL ACCOUNT", configPage.mappingObjPage.roundOffRow.SelectedValue1));
                    Me.SelectedController.ConfigurationSettings.MappingConfig.ChargesMap.Add(new KeyValue<string, Entry>("SALES DISCOUNT JERNAL ACCOUNT", configPage.mappingObjPage.discountRow.SelectedValue1));
                    Me.SelectedController.ConfigurationSettings.MappingConfig.ChargesMap.Add(new KeyValue<string, Entry>("SALES CHARITY JERNAL ACCOUNT", configPage.mappingObjPage.charityRow.SelectedValue1));
                    

                }

                //Inv Adjustment
                Me.SelectedController.ConfigurationSettings.MappingConfig.InventoryAdustmentMap.Add(new KeyValue<string, Entry>("INV ADJUST ACCOUNT NAME", configPage.mappingObjPage.invAdjustmentRow.SelectedValue1));

                //payment method
                foreach (var item in configPage.mappingObjPage.paymentMethodGrid.Children.OfType<MappingRowItem>())
                {
                    // A payment row is stored only when both its selected entry ID and its Tag
                    // text are non-blank.
                    if (string.IsNullOrWhiteSpace(item.SelectedValue?.ID))
                        continue;

                    if (string.IsNullOrWhiteSpace(item.Tag?.ToString()))
                        continue;
                    Me.SelectedController.ConfigurationSettings.MappingConfig.PaymentsMethod.Add(new KeyValue<string, Entry>(item.Tag.ToString(), item.SelectedValue));
                }

                // Service-provider payment and tender mappings are written only while that
                // workflow is enabled, so disabling it drops them from the new MappingConfig.
                if (Me.SelectedController.ConfigurationSettings.WorkFlowServiceProviderConfig.DoInsert)
                {
                    foreach (var item in configPage.mappingObjPage.paymentMethodServiceProviderGrid.Children.OfType<MappingRowItem>())
                    {
                        if (string.IsNullOrWhiteSpace(item.SelectedValue?.ID))
                            continue;

                        if (string.IsNullOrWhiteSpace(item.Tag?.ToString()))
                            continue;
                        Me.SelectedController.ConfigurationSettings.MappingConfig.PaymentMethodServiceProvider.Add(new KeyValue<string, Entry>(item.Tag.ToString(), item.SelectedValue));
                    }

                    //paymentMethodServiceProviderTender
                    foreach (var item in configPage.mappingObjPage.paymentMethodServiceProviderTenderGrid.Children.OfType<MappingRowItem>())
                    {
                        if (string.IsNullOrWhiteSpace(item.SelectedValue?.ID))
                            continue;

                        if (string.IsNullOrWhiteSpace(item.Tag?.ToString()))
                            continue;
                        Me.SelectedController.ConfigurationSettings.MappingConfig.PaymentMethodServiceProviderTender.Add(new KeyValue<string, Entry>(item.Tag.ToString(), item.SelectedValue));
                    }
                }

                //employee tags
                foreach (var item in configPage.mappingObjPage.employeeTagsGrid.Children.OfType<MappingRowDoubleItem>())
                {
                    // Selected is read as a nullable pair, and a row is stored under its Tag text
                    // only when both of its sides are chosen.
                    if (item.Selected?.Key != null && item.Selected?.Value != null)
                    {
                        Me.SelectedController.ConfigurationSettings.MappingConfig.EmployeeTags
                         .Add(item.Tag.ToString(), new KeyValue<Entry, Entry>(item.Selected.Value.Key, item.Selected.Value.Value));
                    }
                }

                //Reporting Tags
                foreach (var item in configPage.mappingObjPage.reportingGrid.Children.OfType<MappingRowDoubleItem>())
                {
                    // Reporting tags are stored as a list of pairs with no row key, in grid order.
                    if (item.Selected?.Key != null && item.Selected?.Value != null)
                    {
                        Me.SelectedController.ConfigurationSettings.MappingConfig
                            .ReportingTags.Add(new KeyValue<Entry, Entry>(item.Selected.Value.Key, item.Selected.Value.Value));
                    }
                }

                // sync config
                Me.SelectedController.ConfigurationSettings.ItemsConfig = new ItemsConfiguration();
                // ItemsConfig and SyncConfig are replaced, so SyncType starts empty. Instant is
                // never stored; choosing neither other option saves an empty list, which LoadData
                // shows as instant.
                Me.SelectedController.ConfigurationSettings.SyncConfig = new SyncConfiguration();


                if (configPage.schedualPage.rdCashierOut.IsChecked == true)
                {
                    Me.SelectedController.ConfigurationSettings.SyncConfig.SyncType.Add(SyncTypeEnum.AfterCashierout);
                }
                if (configPage.schedualPage.rdAfterInvoice.IsChecked == true)
                {
                    Me.SelectedController.ConfigurationSettings.SyncConfig.SyncType.Add(SyncTypeEnum.AfterEachInvoice);
                }

                // ShutdownAfterSync is true only when both cashier-out and its shutdown option are
                // checked; every other combination stores false.
                if (configPage.schedualPage.rdCashierOut.IsChecked == true)
                {
                    if (configPage.schedualPage.rdMakeShutdownAfterCashierOut.IsChecked == true)
                    {
                        Me.SelectedController.ConfigurationSettings.SyncConfig.ShutdownAfterSync = true;

                    }
                    else
                    {
                        Me.SelectedController.ConfigurationSettings.SyncConfig.ShutdownAfterSync = false;
                    }
                }
                else
                {
                    Me.SelectedController.ConfigurationSettings.SyncConfig.ShutdownAfterSync = false;
                }

                // UtilConfig is recreated holding only DecimalPlaces, taken from the controller's
                // DecimalFraction that LoadData last set.
                Me.SelectedController.ConfigurationSettings.UtilConfig = new UtilConfiguration();
                Me.SelectedController.ConfigurationSettings.UtilConfig.DecimalPlaces = Me.SelectedController.DecimalFraction;

                // Writes the full settings for this system type, then assigns the system to the id
                // returned by getposid.
                AccountingSystemRepository.SetConfigSettings(Me.SelectedController.SystemType, Me.SelectedController.ConfigurationSettings);
                AccountingSystemRepository.AssignToPosID(Me.SelectedController.SystemType, ZENMETOR.Util.clsUtil.getposid());

                // The reload flag, with value "1", is set only from the finish step, when the
                // setter has already stored 6.
                if(_currentStep == 6)
                    AccountingSystemRepository.UpdateControllerReloadStatus(new int[] { (int)SelectedController.SystemType }, "1");

                return true;

            }
            catch (Exception ex)
            {
                // On failure the sections already rebuilt stay on the controller in memory, and
                // the method returns false. The callers in this window do not read the result.
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
        }

        #endregion

        #region INotify Members

        /// <summary>
        /// Raised only through NotifyPropertyChanged, which only the SelectedController setter
        /// calls.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        // This method is called by the Set accessor of each property.
        // The CallerMemberName attribute that is applied to the optional propertyName
        // parameter causes the property name of the caller to be substituted as an argument.
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
        
    }
}
