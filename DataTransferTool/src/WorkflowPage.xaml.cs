/*
 * Prepares the workflow options when the main window enters step one. It first works out which
 * workflow sections and options are visible, then gives each workflow option control its single
 * insert choice, loads the branch list and sets the tax checkboxes. When step one finishes, it
 * rejects the summary sync strategy for every controller type but one. Radio buttons and
 * checkboxes re-run the visibility pass on click. The tax-as-line checkbox writes to the selected
 * controller's configuration, reloads all configuration and rebuilds the controls.
 */
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using DorteRel.Pipe.AccountingSystem.Controllers;
using DataTransferTool.Page.WorkFlowVisibilties;
using static Models.IntegrationAccSystem.SettingsModels.BaseConfigSettings.WorkFlow_InvoicesConfiguration;
using DataTransferTool.Helper;

namespace DataTransferTool
{
    /// <summary>
    /// Interaction logic for WorkflowPage.xaml
    /// </summary>
    public partial class WorkflowPage : UserControl
    {
        /// <summary>
        /// These are visibility helpers, one per workflow section, that InitVisibility and
        /// InitControls consult; where a rule depends on radio or checkbox states, those states are
        /// passed in.
        /// </summary>
        private Sales saleVisible = new Sales();
        private HouseAccount houseAccountVisible = new HouseAccount();
        private CashierIn cashierInVisible = new CashierIn();
        private Payin payInVisible = new Payin();
        private Payout payoutVisible = new Payout();
        private ServiceProviderInvoice serviceProviderVisible = new ServiceProviderInvoice();
        /// <summary>
        /// This is the event set handed to the invoice options dialog; it starts with four events
        /// and can be replaced through the public setter.
        /// </summary>
        public InvoiceEvents[] InvoiceEvents { get; set; } = { Models.IntegrationAccSystem.SettingsModels.BaseConfigSettings.WorkFlow_InvoicesConfiguration.InvoiceEvents.Create, Models.IntegrationAccSystem.SettingsModels.BaseConfigSettings.WorkFlow_InvoicesConfiguration.InvoiceEvents.CCVoid, Models.IntegrationAccSystem.SettingsModels.BaseConfigSettings.WorkFlow_InvoicesConfiguration.InvoiceEvents.CashRefund, Models.IntegrationAccSystem.SettingsModels.BaseConfigSettings.WorkFlow_InvoicesConfiguration.InvoiceEvents.GiftCardLoad };
        public WorkflowPage()
        {
            InitializeComponent();
            // Subscribing here means MainWindow.Me must already exist when this control is
            // constructed.
            MainWindow.Me.Step1Done += Me_Step1Done;
            MainWindow.Me.Step1Begin += Me_Step1Begin;
        }


        private bool Me_Step1Begin()
        {
            // Visibility must be set first, because InitControls reads the tax-as-line checkbox's
            // Visibility to decide whether tax included must be disabled.
            InitVisibility();
            InitControls();
            return true;
        }

        private void InitControls()
        {


            // Each workflow gets exactly one entry, whose value is the numeric enum member as a
            // string; a member equal to 2, for example, becomes "2". The explicit SelectedValue
            // then pins that first entry.
            this.saleWorkflow.List.Clear();
            this.saleWorkflow.List.Add(new Models.Entry(((int)InsertObjects.InvoiceAndPayment).ToString(), "Invoice & Payment"));
            this.saleWorkflow.SelectedValue = this.saleWorkflow.List.First();

            this.hwWorkflow.List.Clear();
            this.hwWorkflow.List.Add(new Models.Entry(((int)Models.IntegrationAccSystem.SettingsModels.BaseConfigSettings.WorkFlow_HouseAccountConfiguration.InsertObjects.Payment).ToString(), "Payment"));
            this.hwWorkflow.SelectedValue = this.hwWorkflow.List.First();


            this.cashierInWorkflow.List.Clear();
            this.cashierInWorkflow.List.Add(new Models.Entry(((int)Models.IntegrationAccSystem.SettingsModels.BaseConfigSettings.WorkFlow_CashierInConfiguration.InsertObjects.JournalEntry).ToString(), "Journal Entry"));
            this.cashierInWorkflow.SelectedValue = this.cashierInWorkflow.List.First();


            this.payintWorkflow.List.Clear();
            this.payintWorkflow.List.Add(new Models.Entry(((int)Models.IntegrationAccSystem.SettingsModels.BaseConfigSettings.WorkFlow_PayInConfiguration.InsertObjects.JournalEntry).ToString(), "Journal Entry"));
            this.payintWorkflow.SelectedValue = this.payintWorkflow.List.First();

            this.payoutWorkflow.List.Clear();
            this.payoutWorkflow.List.Add(new Models.Entry(((int)Models.IntegrationAccSystem.SettingsModels.BaseConfigSettings.WorkFlow_PayOutConfiguration.InsertObjects.JournalEntry).ToString(), "Journal Entry"));
            this.payoutWorkflow.SelectedValue = this.payoutWorkflow.List.First();

            this.serviceProviderWorkflow.List.Clear();
            this.serviceProviderWorkflow.List.Add(new Models.Entry(((int)Models.IntegrationAccSystem.SettingsModels.BaseConfigSettings.WorkFlow_ServiceProviderConfig.InsertObjects.JournalEntry).ToString(), "Journal Entry"));
            this.serviceProviderWorkflow.SelectedValue = this.serviceProviderWorkflow.List.First();

            this.branchSelection.Items.Clear();
            // Each Entry that Util.LoopOverStringData passes to the delegate from the setup data's
            // BranchesInfo is appended to the branch combo box.
            DataTransferTool.Helper.Util.LoopOverStringData(MainWindow.Me.CurrentSetupData.BranchesInfo, delegate (Models.Entry item)
            {
                this.branchSelection.Items.Add(item);
            }, true);


            // With branches loaded and no saved branch, the first branch is picked. Otherwise the
            // saved branch is selected, so an empty list with nothing saved is left with no
            // selection. Example: three branches and no saved branch select branch one, while a
            // saved branch selects that branch.
            if (this.branchSelection.Items.Count > 0 && MainWindow.Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.Branch == null)
            {
                this.branchSelection.SelectedItem = this.branchSelection.Items[0];
            }
            else
            {
                this.branchSelection.SelectedItem = MainWindow.Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.Branch;
            }


            // A disabled tax-as-line box is unchecked as well, so it is not left checked while the
            // user cannot change it.
            this.chkInsertTaxAsLine.IsEnabled = this.saleVisible.DetermineTaxAsLineEnable();
            if (!this.chkInsertTaxAsLine.IsEnabled)
                this.chkInsertTaxAsLine.IsChecked = false;
            // Tax as a line and tax included exclude each other. A visible, checked tax-as-line
            // box disables and clears tax included. Otherwise the helper decides its enablement,
            // and if it is disabled it is cleared.
            if (chkInsertTaxAsLine.Visibility == Visibility.Visible && chkInsertTaxAsLine.IsChecked == true)
            {
                chkTaxIncluded.IsEnabled = false;
                chkTaxIncluded.IsChecked = false;
            }
            else
            {
                this.chkTaxIncluded.IsEnabled = this.saleVisible.DetermineTaxIncludeEnable();
                if (!this.chkTaxIncluded.IsEnabled)
                    this.chkTaxIncluded.IsChecked = false;
            }
        }
        private void InitVisibility()
        {
            // Sales visibility depends on the invoice strategy radio and the house-account-invoice
            // checkbox, and service provider visibility depends on the summary radio, which is why
            // clicks on these re-run this method.
            this.saleWorkflow.Visibility = this.saleVisible.DetermineVisibilty(this.rdoSalesStratigyInvoice.IsChecked, this.chkInsertHouseAccountInvoice.IsChecked);
            this.chkInsertTaxAsLine.Visibility = this.saleVisible.DetermineTaxAsLineVisiblity();
            this.chkTaxIncluded.Visibility = this.saleVisible.DetermineTaxIncludeVisiblity();
            this.chkdontCustomer.Visibility = this.saleVisible.DetermineDontInsertCustomerVisiblity();
            this.hwWorkflow.Visibility = this.houseAccountVisible.DetermineVisibilty();
            this.cashierInWorkflow.Visibility = this.cashierInVisible.DetermineVisibilty();
            this.payintWorkflow.Visibility = this.payInVisible.DetermineVisibilty();
            this.payoutWorkflow.Visibility = this.payoutVisible.DetermineVisibilty();
            this.serviceProviderWorkflow.Visibility = this.serviceProviderVisible.DetermineVisibilty(this.rdoSalesStratigySummery.IsChecked);
            this.branchSelection.Visibility = this.saleVisible.DetermineBranchesVisiblity();
            // Sales is always switched on. Cashier-in, pay-in, payout and service provider are
            // switched off whenever they are hidden, while the house account workflow's State is
            // left unchanged.
            this.saleWorkflow.State = true;
            if (this.cashierInWorkflow.Visibility != Visibility.Visible)
                this.cashierInWorkflow.State = false;
            if (this.payintWorkflow.Visibility != Visibility.Visible)
                this.payintWorkflow.State = false;
            if (this.payoutWorkflow.Visibility != Visibility.Visible)
                this.payoutWorkflow.State = false;
            if (this.serviceProviderWorkflow.Visibility != Visibility.Visible)
                this.serviceProviderWorkflow.State = false;
            // The group around the sales workflow follows its visibility, and the split-payment
            // and house-account-invoice options appear only under the summary strategy.
            this.saleWorkflowGroup.Visibility = this.saleWorkflow.Visibility;
            this.chkSplitPaymentByEachCustomer.Visibility = this.rdoSalesStratigySummery.IsChecked == true ? Visibility.Visible : Visibility.Collapsed;
            this.chkInsertHouseAccountInvoice.Visibility = this.rdoSalesStratigySummery.IsChecked == true ? Visibility.Visible : Visibility.Collapsed;
            // This only ever shows the panel, so choosing the invoice strategy leaves an already
            // visible summary panel showing.
            if (this.rdoSalesStratigySummery.IsChecked == true)
                this.summeryWorkflowStack.Visibility = Visibility.Visible;
        }
        private bool Me_Step1Done()
        {
            // The summary strategy is accepted only when the selected controller is of the one
            // type checked here; otherwise an error box is shown and false is returned.
            if (this.rdoSalesStratigySummery.IsChecked == true && ( MainWindow.Me.SelectedController is ZohoBooksController)==false)
            {
                MessageBox.Show("Summery sync stratigy is not supported by the selected accounting system", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                return false;
            }
            return true;
        }

        #region Events
        private void btnEvents_Click(object sender, RoutedEventArgs e)
        {
            // The dialog receives this page's InvoiceEvents array and is shown through the main
            // window.
            var options = new Page.InvoicesOptions(this.InvoiceEvents);

            MainWindow.Me.ShowMyDialog(options);
        }
        #endregion

        #region Radio Buttons

        async private void ChkInsertTaxAsLine_Click(object sender, RoutedEventArgs e)
        {
            // The setting is written before the reload so that LoadAllConfig(false) sees it.
            // InitControls then re-derives the tax checkbox states, and it also resets every
            // workflow combo and the branch selection.
            MainWindow.Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.InsertTaxAsLine = chkInsertTaxAsLine.IsChecked == true;
            await MainWindow.Me.LoadAllConfig(false);
            this.InitControls();
        }
        private void rdoSalesStratigySummery_Checked(object sender, RoutedEventArgs e)
        {
            if (this.rdoSalesStratigySummery.IsChecked == true)
            {
                this.summeryWorkflowStack.Visibility = Visibility.Visible;
            }
        }
        private void rdoSalesStratigyInvoice_Checked(object sender, RoutedEventArgs e)
        {
            if (this.rdoSalesStratigyInvoice.IsChecked == true)
            {
            }
        }

        private void rdoSalesStratigyInvoice_Click(object sender, RoutedEventArgs e)
        {
            // A strategy change alters which workflow sections apply, so the whole visibility pass
            // runs again.
            InitVisibility();
        }

        private void rdoSalesStratigySummery_Click(object sender, RoutedEventArgs e)
        {
            InitVisibility();
        }

        /// <summary>
        /// The summary panel is collapsed when its radio button unloads;
        /// rdoSalesStratigySummery_Checked or InitVisibility on step entry shows it again.
        /// </summary>
        private void rdoSalesStratigySummery_Unloaded(object sender, RoutedEventArgs e)
        {
            this.summeryWorkflowStack.Visibility = Visibility.Collapsed;
        }
        #endregion

        private void chkInsertHouseAccountInvoice_Click(object sender, RoutedEventArgs e)
        {
            // This checkbox feeds the sales workflow's visibility rule, so clicking it re-runs the
            // visibility pass.
            InitVisibility();
        }
    }
}
