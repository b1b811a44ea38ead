/*
 * Runs one step of a setup flow: it maps local taxes, charges, payment methods, employees and
 * reporting tags to entries from the chosen accounting system, showing one row control per item in
 * several grids. Each row's drop-downs point at one of five shared ObservableCollection<Entry>
 * lists. FillData clears and refills those lists in place, so rows built earlier see new data
 * without being rebuilt. The constructor hooks three MainWindow events: ConfigureRequest refills
 * the lists and builds or rebinds the tax and payment grids, Step2Begin refills them and
 * recomputes which sections show, and Step2Done returns the validation result for the visible
 * required rows.
 */
using DataTransferTool.Helper;
using DataTransferTool.Page.MappingVisibilties;

using Models;
using Models.Enum;
using Models.IntegrationAccSystem;
using Models.IntegrationAccSystem.Enum;

using DorteRel.CSharp;
using DorteRel.Pipe.AccountingSystem.Controllers;
using DorteRel.Repositories;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DataTransferTool
{
    public partial class MappingObjPage : UserControl
    {
        /// <summary>
        /// Journal account entries copied from CurrentSetupData.Accounts; under the Invoice sales
        /// strategy this is the first list of the tax and charge rows.
        /// </summary>
        public ObservableCollection<Entry> JernalAccounts
        {
            get { return (ObservableCollection<Entry>)GetValue(JernalAccountsProperty); }
            set { SetValue(JernalAccountsProperty, value); }
        }

        /// <summary>
        /// Tax entries from CurrentSetupData.Taxes; the first list of tax rows outside the Invoice
        /// strategy, and their second list when a row has two selectors.
        /// </summary>
        public ObservableCollection<Entry> TaxList
        {
            get { return (ObservableCollection<Entry>)GetValue(TaxListProperty); }
            set { SetValue(TaxListProperty, value); }
        }
        /// <summary>
        /// Payment method entries; CreatePaymentMethodControl gives this same collection to every
        /// payment row, including the service-provider grids.
        /// </summary>
        public ObservableCollection<Entry> PaymentsMethodList
        {
            get { return (ObservableCollection<Entry>)GetValue(PaymentsMethodListProperty); }
            set { SetValue(PaymentsMethodListProperty, value); }
        }
        /// <summary>
        /// Other-charge entries; used by the charge rows and always as the first list of the
        /// taxesToppacoGrid rows.
        /// </summary>
        public ObservableCollection<Entry> ChargesList
        {
            get { return (ObservableCollection<Entry>)GetValue(ChargesListProperty); }
            set { SetValue(ChargesListProperty, value); }
        }

        /// <summary>
        /// Reporting tag entries; the option list of every employee row and the pool that new
        /// reporting rows draw from.
        /// </summary>
        public ObservableCollection<Entry> ReportingTags
        {
            get { return (ObservableCollection<Entry>)GetValue(ReportingTagsProperty); }
            set { SetValue(ReportingTagsProperty, value); }
        }

        // Using a DependencyProperty as the backing store for JernalAccounts.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty JernalAccountsProperty = DependencyProperty.Register("JernalAccounts", typeof(ObservableCollection<Entry>), typeof(MappingObjPage),
            new PropertyMetadata(new ObservableCollection<Entry>()));

        // Using a DependencyProperty as the backing store for TaxList.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty TaxListProperty = DependencyProperty.Register("TaxList", typeof(ObservableCollection<Entry>), typeof(MappingObjPage),
            new PropertyMetadata(new ObservableCollection<Entry>()));

        // Using a DependencyProperty as the backing store for PaymentsMethodList.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty PaymentsMethodListProperty = DependencyProperty.Register("PaymentsMethodList", typeof(ObservableCollection<Entry>), typeof(MappingObjPage),
            new PropertyMetadata(new ObservableCollection<Entry>()));


        public static readonly DependencyProperty ChargesListProperty = DependencyProperty.Register("ChargesList", typeof(ObservableCollection<Entry>), typeof(MappingObjPage),
            new PropertyMetadata(new ObservableCollection<Entry>()));
        // Using a DependencyProperty as the backing store for ReportingTags.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ReportingTagsProperty = DependencyProperty.Register("ReportingTags", typeof(ObservableCollection<Entry>), typeof(MappingObjPage),
            new PropertyMetadata(new ObservableCollection<Entry>()));

        /// <summary>
        /// Subscribes to the MainWindow step events and builds the employee rows once; the employee
        /// grid is not rebuilt later, so employees are read from the repository only here.
        /// </summary>
        public MappingObjPage()
        {
            InitializeComponent();
            MainWindow.Me.ConfigureRequest += Me_ConfigureRequest;
            if (MainWindow.Me != null) MainWindow.Me.Step2Done += Me_Step2Done;
            if (MainWindow.Me != null) MainWindow.Me.Step2Begin += Me_Step2Begin;

            InitEmployeeTagsGrid();
        }

        /// <summary>
        /// Always returns true. The lists are refilled and the tax and charge rows are rebound
        /// before visibility is worked out, so the sections that appear already point at current
        /// data.
        /// </summary>
        private bool Me_Step2Begin()
        {

            PrepareControls();
            FillData();
            DetermineVisibilty();
            return true;
        }

        /// <summary>
        /// The cashier-in, pay-in, pay-out and service-provider tender sections are collapsed
        /// unless their workflow toggle on the workflow page is on, and only then ask their helper
        /// class. The other six sections always ask their helper.
        /// </summary>
        private void DetermineVisibilty()
        {
            if (MainWindow.Me.configPage.workflowPage.cashierInWorkflow.State == true)
            {
                cashierInAccountStack.Visibility = new Cashierin().DetermineVisibilty();
            }
            else
            {
                cashierInAccountStack.Visibility = Visibility.Collapsed;
            }

            if (MainWindow.Me.configPage.workflowPage.payintWorkflow.State == true)
            {
                payInAccountStack.Visibility = new PayIn().DetermineVisibilty();
            }
            else
            {
                payInAccountStack.Visibility = Visibility.Collapsed;
            }

            if (MainWindow.Me.configPage.workflowPage.payoutWorkflow.State == true)
            {
                payOutAccountStack.Visibility = new Payout().DetermineVisibilty();
            }
            else
            {
                payOutAccountStack.Visibility = Visibility.Collapsed;
            }

            if (MainWindow.Me.configPage.workflowPage.serviceProviderWorkflow.State == true)
            {
                paymentMethodServiceProviderTenderStack.Visibility = new PaymentMethodsServiceProvider().DetermineVisibilty();
            }
            else
            {
                paymentMethodServiceProviderTenderStack.Visibility = Visibility.Collapsed;
            }

            taxStack.Visibility = new Taxes().DetermineVisibilty();
            chargesStack.Visibility = new Charges().DetermineVisibilty();
            paymentMethodStack.Visibility = new PaymentMethods().DetermineVisibilty();
            employeeTagsStack.Visibility = new EmployeeTags().DetermineVisibilty();
            reportingStack.Visibility = new ReportingTags().DetermineVisibilty();
            inventoryAdjustmentStack.Visibility = new InventoryVisibilty().DetermineVisibilty();

            // Charity and the service-provider payment section are shown only for the Invoice
            // sales strategy. The non-Invoice branch collapses charityRow and the
            // service-provider section.
            if (taxStack.Visibility == Visibility.Visible)
            {

                if (MainWindow.Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.SalesSyncStatrigy == SalesSyncStatrigyEnum.Invoice)
                {
                    charityRow.Visibility = Visibility.Visible;
                    paymentMethodServiceProviderStack.Visibility = Visibility.Visible;
                }
                else
                {
                    charityRow.Visibility = Visibility.Collapsed;
                    paymentMethodServiceProviderStack.Visibility = Visibility.Collapsed;
                }
            }

            // Same rule for salesRow: it is shown only under the Invoice strategy, and left as it
            // was when chargesStack is collapsed.
            if (chargesStack.Visibility == Visibility.Visible)
            {

                if (MainWindow.Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.SalesSyncStatrigy == SalesSyncStatrigyEnum.Invoice)
                {
                    salesRow.Visibility = Visibility.Visible;
                }
                else
                {
                    salesRow.Visibility = Visibility.Collapsed;
                }
            }

            // Must run last because it reads which charge rows are visible, and salesRow may just
            // have been shown or hidden above.
            UpdateTopacoBackground();

        }

        /// <summary>
        /// Continues the row striping from the charges grid into taxesToppacoGrid. The first
        /// Toppaco row takes the opposite colour of the last visible charge row. Example: if that
        /// charge row is SecondColor, the flag becomes true and the Toppaco rows go White,
        /// SecondColor, White…; if it is White, they start with SecondColor.
        /// </summary>
        private void UpdateTopacoBackground()
        {
            var isChargeBackgroundWhite = (chargesGrid.Children.OfType<MappingRowMultiCombo>().Where(x => x.Visibility == Visibility.Visible).LastOrDefault().Background.Equals(this.Resources["SecondColor"] as SolidColorBrush) ? Brushes.White : this.Resources["SecondColor"] as SolidColorBrush).Equals(Brushes.White);
            var list = taxesToppacoGrid.Children.OfType<MappingRowMultiCombo>().ToList();
            for (int i = 0; i < list.Count; i++)
            {
                list[i].Background = isChargeBackgroundWhite ? (i % 2 == 0 ? Brushes.White : this.Resources["SecondColor"] as SolidColorBrush) : (i % 2 == 0 ? this.Resources["SecondColor"] as SolidColorBrush : Brushes.White);
            }
        }

        /// <summary>
        /// Refills the lists first so the grid builders below bind to current data. The payment
        /// grid is rebuilt on every call. The two service-provider grids are built only when
        /// service-provider insert is on, and otherwise keep whatever rows they have.
        /// </summary>
        private void Me_ConfigureRequest()
        {
            FillData();
            InitTaxesGrid();
            InitTaxesToppacoGrid();
            InitPaymentsGrid(paymentMethodGrid, false);
            if (MainWindow.Me.SelectedController.ConfigurationSettings.WorkFlowServiceProviderConfig.DoInsert)
            {
                InitPaymentsGrid(paymentMethodServiceProviderGrid, true);
                InitPaymentsGrid(paymentMethodServiceProviderTenderGrid, true);
            }
        }

        /// <summary>
        /// The lists are cleared and refilled rather than replaced, because rows already hold
        /// references to these exact collection objects; a new instance would not reach them.
        /// </summary>
        private void FillData()
        {
            JernalAccounts.Clear();
            TaxList.Clear();
            ChargesList.Clear();
            PaymentsMethodList.Clear();
            ReportingTags.Clear();

            Util.LoopOverStringData(MainWindow.Me.CurrentSetupData.Accounts, (item) =>
            {
                JernalAccounts.Add(item);
            }, true);

            Util.LoopOverStringData(MainWindow.Me.CurrentSetupData.Taxes, (item) =>
            {
                TaxList.Add(item);
            }, true);

            Util.LoopOverStringData(MainWindow.Me.CurrentSetupData.OtherCharges, (item) =>
            {
                ChargesList.Add(item);
            }, true);

            Util.LoopOverStringData(MainWindow.Me.CurrentSetupData.PaymentMethods, (item) =>
            {
                PaymentsMethodList.Add(item);
            }, true);

            // Reporting tags are copied as they are, without the helper used for the other four
            // lists.
            foreach (var item in MainWindow.Me.CurrentSetupData.ReportingTags)
            {
                ReportingTags.Add(item);
            }

            // Three cases for each tax row: Invoice with the summary-journal option gets two
            // selectors (journal account, then tax invoice item); Invoice alone gets one selector
            // over journal accounts; any other strategy gets one selector over the tax list. List2
            // is nulled when only one selector is used.
            foreach (var item in taxStack.FindLogicalChildren<MappingRowMultiCombo>())
            {
                if (MainWindow.Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.SalesSyncStatrigy == SalesSyncStatrigyEnum.Invoice &&
                    MainWindow.Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.InsertHouseAccountInvoiceInSummeryJournal)
                {
                    item.SelectionCount = 2;
                    item.Text1 = "Journal Entry Account";
                    item.Text2 = "Invoice Item";
                    item.List1 = JernalAccounts;
                    item.List2 = TaxList;
                }
                else if (MainWindow.Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.SalesSyncStatrigy == SalesSyncStatrigyEnum.Invoice)
                {
                    item.SelectionCount = 1;
                    item.List1 = JernalAccounts;
                    item.List2 = null;
                }
                else
                {
                    item.SelectionCount = 1;
                    item.List1 = TaxList;
                    item.List2 = null;
                }
            }

            // Charge rows follow the same three cases. salesRow is special: in the two-flag case
            // it gets only its first label and the journal list, and its SelectionCount is left as
            // it was; in the other cases its first label is cleared.
            foreach (var item in chargesStack.FindLogicalChildren<MappingRowMultiCombo>())
            {
                if (MainWindow.Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.SalesSyncStatrigy == SalesSyncStatrigyEnum.Invoice &&
                    MainWindow.Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.InsertHouseAccountInvoiceInSummeryJournal)
                {
                    if (item == salesRow)
                    {
                        item.Text1 = "Journal Entry Account";
                        item.List1 = JernalAccounts;
                    }
                    else
                    {
                        item.SelectionCount = 2;
                        item.Text1 = "Journal Entry Account";
                        item.Text2 = "Invoice Item";
                        item.List1 = JernalAccounts;
                        item.List2 = ChargesList;
                    }
                }
                else if (MainWindow.Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.SalesSyncStatrigy == SalesSyncStatrigyEnum.Invoice)
                {
                    if (item == salesRow)
                    {
                        item.Text1 = "";
                    }
                    item.SelectionCount = 1;
                    item.List1 = JernalAccounts;
                    item.List2 = null;
                }
                else
                {
                    if (item == salesRow)
                    {
                        item.Text1 = "";
                    }
                    item.SelectionCount = 1;
                    item.List1 = ChargesList;
                    item.List2 = null;
                }
            }
        }

        /// <summary>
        /// Rebuilds one payment grid from scratch: it clears rows and children, then adds one
        /// MappingRowItem per key. counter sets both the grid row and the striping, starting with
        /// SecondColor. Card rows are inserted right after the "PY101" row. The isServiceProvider
        /// flag picks the service-provider dictionary as the source instead of the general one.
        /// </summary>
        public void InitPaymentsGrid(Grid paymentGrid, bool isServiceProvider)
        {
            Dictionary<string, string> paymentsDictionary = null;
            Dictionary<string, string> cardsDictionary = null;
            Dictionary<string, string> serviceProvderDictionary = null;

            paymentsDictionary = DorteRel.Helper.Util.GetAllPaymentsMethods();
            cardsDictionary = DorteRel.Helper.Util.GetAllCardPaymentsMethods();
            serviceProvderDictionary = ServiceProviderRepository.GetAllServicePaymentsMethods();

            paymentGrid.RowDefinitions.Clear();
            paymentGrid.Children.Clear();

            var counter = 0;

            foreach (var item in (isServiceProvider ? serviceProvderDictionary : paymentsDictionary))
            {
                // Under the Invoice strategy the "PY107" key gets no row.
                if (MainWindow.Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.SalesSyncStatrigy == SalesSyncStatrigyEnum.Invoice && item.Key == "PY107")
                {
                    continue;
                }

                // Rows carry their key in Tag, so a key already added, for example as a card row,
                // is not added twice.
                if (paymentGrid.Children.OfType<MappingRowItem>().Any(x => x.Tag.ToString() == item.Key))
                {
                    continue;
                }
                var mappingRow = CreatePaymentMethodControl(item);
                mappingRow.Background = (counter % 2 == 0 ? this.Resources["SecondColor"] as SolidColorBrush : Brushes.White);
                mappingRow.SetValue(Grid.RowProperty, counter++);

                paymentGrid.RowDefinitions.Add(new RowDefinition());
                paymentGrid.Children.Add(mappingRow);

                // With service-provider insert on, any key that also appears in the
                // service-provider dictionary becomes required, on top of the keys
                // CreatePaymentMethodControl already requires.
                if (MainWindow.Me.SelectedController.ConfigurationSettings.WorkFlowServiceProviderConfig.DoInsert && serviceProvderDictionary.ContainsKey(item.Key))
                {
                    mappingRow.IsRequired = true;
                }

                // After the "PY101" row, each card method gets its own row labelled with the PY101
                // name, " - " and the card name. Example: names "A" and "B" give the label "A -
                // B". These rows continue the same counter and striping.
                if (item.Key == "PY101")
                {
                    foreach (var cardPair in cardsDictionary)
                    {
                        if (paymentGrid.Children.OfType<MappingRowItem>().Any(x => x.Tag.ToString() == cardPair.Key))
                        {
                            continue;
                        }

                        var modifiedCardPair = new KeyValuePair<string, string>(cardPair.Key, item.Value + " - " + cardPair.Value);
                        var mappingCardRow = CreatePaymentMethodControl(modifiedCardPair);
                        mappingCardRow.Background = (counter % 2 == 0 ? this.Resources["SecondColor"] as SolidColorBrush : Brushes.White);
                        mappingCardRow.SetValue(Grid.RowProperty, counter++);

                        paymentGrid.RowDefinitions.Add(new RowDefinition());
                        paymentGrid.Children.Add(mappingCardRow);

                        if (MainWindow.Me.SelectedController.ConfigurationSettings.WorkFlowServiceProviderConfig.DoInsert && serviceProvderDictionary.ContainsKey(cardPair.Key))
                        { mappingCardRow.IsRequired = true; }


                    }
                }
            }
        }

        /// <summary>
        /// Shows Default-flag tax items. For the one controller type tested here, a TaxCode(-1)
        /// placeholder row comes first. The rows are created only while the grid is empty. Later
        /// calls only rebind the lists, so taxes added to the repository afterwards do not appear
        /// until the grid is empty again.
        /// </summary>
        public void InitTaxesGrid()
        {
            List<TaxCode> mappingDisplayedTaxes = new List<TaxCode>();
            if (MainWindow.Me.SelectedController is ZohoBooksController)
            {
                mappingDisplayedTaxes.Add(new TaxCode(-1) { Name = "[Out of Scope | No Tax]" });
            }

            mappingDisplayedTaxes.AddRange(TaxesRepository.GetTaxesAndTaxGroups(true, false).Where(x => x.TaxFlag == TaxFlag.Default && x.TaxRecordType == TaxRecordEnum.TaxItem).ToList());


            if (taxesGrid.Children.Count == 0)
            {
                int counter = 0;
                foreach (var taxCode in mappingDisplayedTaxes)
                {
                    // Tax codes are deduplicated by Tag equality, so two equal TaxCode values give
                    // a single row.
                    if (taxesGrid.Children.OfType<MappingRowMultiCombo>().Any(x => x.Tag?.Equals(taxCode) == true))
                    {
                        continue;
                    }
                    // The label is the name plus the rate in brackets, unless the flag is missing
                    // or is ServiceCharge or Surcharge. Example: name "VAT" with rate 5 gives "VAT
                    // [5]".
                    var taxRate = taxCode.Name + (taxCode.TaxFlag.HasValue == false || taxCode.TaxFlag.Value.In(TaxFlag.ServiceCharge, TaxFlag.Surcharge) ? "" : $" [{taxCode.Rate}]");
                    MappingRowMultiCombo row = new MappingRowMultiCombo(taxRate) { Tag = taxCode, List1 = MainWindow.Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.SalesSyncStatrigy == SalesSyncStatrigyEnum.Invoice ? JernalAccounts : TaxList };
                    row.Background = (counter % 2 == 0 ? this.Resources["SecondColor"] as SolidColorBrush : Brushes.White);
                    row.SetValue(Grid.RowProperty, counter++);
                    taxesGrid.RowDefinitions.Add(new RowDefinition());
                    taxesGrid.Children.Add(row);

                }
            }
            else
            {
                foreach (var mappingRow in taxesGrid.Children.OfType<MappingRowMultiCombo>())
                {
                    // Rebinding uses the same strategy rule as creation. The second list is set
                    // only on rows that FillData gave two selectors.
                    mappingRow.List1 = MainWindow.Me.SelectedController.ConfigurationSettings.WorkflowInvoiceConfig.SalesSyncStatrigy == SalesSyncStatrigyEnum.Invoice ? JernalAccounts : TaxList;
                    if (mappingRow.SelectionCount == 2)
                    {
                        mappingRow.List2 = TaxList;
                    }

                }
            }
        }

        /// <summary>
        /// Gratuity-flag tax items are mapped against the charge list instead of the tax list. They
        /// use the same build-once, rebind-later pattern as InitTaxesGrid.
        /// </summary>
        public void InitTaxesToppacoGrid()
        {

            List<TaxCode> mappingDisplayedTaxes = TaxesRepository.GetTaxesAndTaxGroups(true, false).Where(x => x.TaxFlag == TaxFlag.Gratuity && x.TaxRecordType == TaxRecordEnum.TaxItem).ToList();


            if (taxesToppacoGrid.Children.Count == 0)
            {
                int counter = 0;
                foreach (var taxCode in mappingDisplayedTaxes)
                {
                    if (taxesToppacoGrid.Children.OfType<MappingRowMultiCombo>().Any(x => x.Tag?.Equals(taxCode) == true))
                    {
                        continue;
                    }
                    var taxRate = taxCode.Name + (taxCode.TaxFlag.HasValue == false || taxCode.TaxFlag.Value.In(TaxFlag.ServiceCharge, TaxFlag.Surcharge) ? "" : $" [{taxCode.Rate}]");
                    MappingRowMultiCombo row = new MappingRowMultiCombo(taxRate) { Tag = taxCode, List1 = ChargesList };
                    row.Background = (counter % 2 == 0 ? this.Resources["SecondColor"] as SolidColorBrush : Brushes.White);

                    row.SetValue(Grid.RowProperty, counter++);
                    taxesToppacoGrid.RowDefinitions.Add(new RowDefinition());
                    taxesToppacoGrid.Children.Add(row);

                }
            }
            else
            {
                foreach (var mappingRow in taxesToppacoGrid.Children.OfType<MappingRowMultiCombo>())
                {
                    mappingRow.List1 = ChargesList;

                }
            }
        }

        /// <summary>
        /// Tag keeps the payment key, which the duplicate checks in InitPaymentsGrid compare
        /// against. "PY100" and "PY101" rows are always required, whatever the workflow settings.
        /// </summary>
        private MappingRowItem CreatePaymentMethodControl(KeyValuePair<string, string> pair)
        {
            MappingRowItem mappingRow = new MappingRowItem(pair.Value) { Tag = pair.Key, List = PaymentsMethodList };

            if (pair.Key == "PY100" || pair.Key == "PY101")
            {
                mappingRow.IsRequired = true;
            }
            return mappingRow;
        }

        /// <summary>
        /// One row per employee, tagged with the employee ID. The rows are appended without
        /// clearing, so this relies on running only once from the constructor. Because MapEntry is
        /// the shared ReportingTags collection, a later FillData refresh reaches these rows.
        /// </summary>
        public void InitEmployeeTagsGrid()
        {
            var employees = EmployeeRepository.GetAllEmployees();
            var counter = 0;
            foreach (var employee in employees)
            {
                employeeTagsGrid.RowDefinitions.Add(new RowDefinition());
                MappingRowDoubleItem mappingRow = new MappingRowDoubleItem() { Tag = employee.ID, Label = employee.Name, MapEntry = ReportingTags, ShowLabel = true };
                mappingRow.Background = (counter % 2 == 0 ? this.Resources["SecondColor"] as SolidColorBrush : Brushes.White);
                mappingRow.SetValue(Grid.RowProperty, counter++);
                employeeTagsGrid.Children.Add(mappingRow);
            }
        }

        /// <summary>
        /// Matches each key against the row Tag as a string. Keys with no matching employee row are
        /// ignored, and rows with no key keep their current selection.
        /// </summary>
        public void SetEmployeesTags(Dictionary<string, KeyValue<Entry, Entry>> employees)
        {
            foreach (var emp in employees)
            {
                var employeeRow = employeeTagsGrid.Children.OfType<MappingRowDoubleItem>().FirstOrDefault(o => o.Tag.ToString() == emp.Key);
                if (employeeRow != null)
                {
                    employeeRow.Selected = emp.Value;
                }
            }
        }

        /// <summary>
        /// A null argument leaves the grid as it is. Otherwise every child except index 0 is
        /// removed, and one row is added per tag, with that tag preselected. New rows are placed
        /// after the existing row definitions, and the striping is reversed (odd rows get
        /// SecondColor).
        /// </summary>
        public void SetReportingTagGrid(IEnumerable<KeyValue<Entry, Entry>> tags)
        {
            if (tags == null)
                return;

            for (int i = reportingGrid.Children.Count - 1; i > 0; i--)
                reportingGrid.Children.RemoveAt(i);
            int counter = reportingGrid.RowDefinitions.Count;
            foreach (var tag in tags)
            {
                reportingGrid.RowDefinitions.Add(new RowDefinition());
                // Each row's options are all tag keys minus those already chosen in rows added
                // earlier in this loop. Example: tags A, B, C give rows offering {A,B,C}, then
                // {B,C}, then {C}.
                MappingRowDoubleItem mappingRow = new MappingRowDoubleItem()
                {
                    MapEntry = new ObservableCollection<Entry>(tags.Select(o => o.Key).Except(
                            reportingGrid.Children.OfType<MappingRowDoubleItem>()
                            .Where(o => o.Selected.HasValue).Select(o => o.Selected.Value.Key))),
                    Selected = tag
                };
                mappingRow.Background = (counter % 2 != 0 ? this.Resources["SecondColor"] as SolidColorBrush : Brushes.White);
                mappingRow.SetValue(Grid.RowProperty, counter++);
                reportingGrid.Children.Add(mappingRow);
            }
        }

        private void PrepareControls()
        {
        }

        /// <summary>
        /// Returns false when ValidateInputs fails, after one warning has already been shown.
        /// </summary>
        private bool Me_Step2Done()
        {
            if (!ValidateInputs()) return false;
            return true;
        }

        /// <summary>
        /// Only visible rows are checked, so rows in collapsed sections are never required.
        /// Checking stops at the first gap, and plain rows are checked before multi-selector rows.
        /// A null, empty or whitespace ID counts as no selection.
        /// </summary>
        private bool ValidateInputs()
        {
            foreach (var item in this.FindLogicalChildren<MappingRowItem>().Where(i => i.IsVisible))
            {
                if (item.IsRequired)
                {
                    if (string.IsNullOrWhiteSpace(item.SelectedValue?.ID))
                    {
                        ShowWarning(item);
                        return false;
                    }
                }
            }

            foreach (var item in this.FindLogicalChildren<MappingRowMultiCombo>().Where(i => i.IsVisible))
            {
                if (item.IsRequired)
                {
                    if (string.IsNullOrWhiteSpace(item.SelectedValue1?.ID))
                    {
                        ShowWarning(item);
                        return false;
                    }

                    // The second selection is required only on rows that FillData set to two
                    // selectors.
                    if (item.SelectionCount == 2)
                    {
                        if (string.IsNullOrWhiteSpace(item.SelectedValue2?.ID))
                        {
                            ShowWarning(item);
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Reads Label through dynamic, so the label is resolved at run time; a control without a
        /// Label member makes the call throw instead of showing the message.
        /// </summary>
        internal static void ShowWarning(object control)
        {
            string message = "You have to map POPs Restaurnt ({0}) to => {1} correspond";
            MessageBox.Show(string.Format(message, (object)((dynamic)control).Label, MainWindow.Me.SelectedAccountingText), "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
        }

        /// <summary>
        /// The new row starts with no selection. It offers ReportingTags minus the keys chosen in
        /// existing rows, worked out once at creation. Example: the button panel plus two tag rows
        /// give Children.Count 3, so the row index is 4 and the background is White.
        /// </summary>
        private void AddReportingTagGrid()
        {
            int counter = reportingGrid.Children.Count + 1;
            reportingGrid.RowDefinitions.Add(new RowDefinition());
            MappingRowDoubleItem mappingRow = new MappingRowDoubleItem()
            {
                MapEntry = new ObservableCollection<Entry>(ReportingTags.Except(
                    reportingGrid.Children.OfType<MappingRowDoubleItem>()
                    .Where(o => o.Selected.HasValue).Select(o => o.Selected.Value.Key)))
            };
            mappingRow.Background = (counter % 2 != 0 ? this.Resources["SecondColor"] as SolidColorBrush : Brushes.White);
            mappingRow.SetValue(Grid.RowProperty, counter++);
            reportingGrid.Children.Add(mappingRow);
        }

        private void BtnAdd_Click(object sender, RoutedEventArgs e)
        {
            AddReportingTagGrid();
        }

        private void RemoveReportingTagGrid()
        {
            // Removes rows only while there are more than the two XAML row definitions and a tag
            // row follows the button panel, which keeps the button panel in child 0.
            if (reportingGrid.RowDefinitions.Count > 2 && reportingGrid.Children.Count > 1)
            {
                // The last definition and the last child are removed together. The other rows'
                // option lists were fixed when they were created, so the freed key only shows up
                // in rows added afterwards.
                reportingGrid.RowDefinitions.RemoveAt(reportingGrid.RowDefinitions.Count - 1);
                reportingGrid.Children.RemoveAt(reportingGrid.Children.Count - 1);
            }
        }

        private void BtnRemove_Click(object sender, RoutedEventArgs e)
        {
            RemoveReportingTagGrid();
        }
    }
}
