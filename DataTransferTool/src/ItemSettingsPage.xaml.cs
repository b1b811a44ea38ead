/*
 * Shows a grid of items from the local ItemRepository side (the "POPs" side) and from the selected
 * accounting controller, and copies chosen rows across. When MainWindow raises ConfigureRequest,
 * the account, item and item-class lists are refilled from the current setup data. LoadItems then
 * builds SyncItem rows, each marked as existing in POPs, in accounting or in both. The copy
 * buttons first check the combo selections, then CopyItems runs. POPs-only rows are inserted
 * through the controller. Accounting-only rows are stored through SettingsRepository after a
 * category is picked. Failures are collected and shown in an error dialog.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using DataTransferTool.ConfigModels;
using DataTransferTool.OptionPages;
using DataTransferTool.Windows;
using Models;
using Models.Enum;
using DorteRel.Pipe.AccountingSystem.Controllers;
using DorteRel.Repositories;

namespace DataTransferTool
{
    /// <summary>
    /// Interaction logic for ItemSettingsPage.xaml
    /// </summary>
    public partial class ItemSettingsPage : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Subscribes to MainWindow.Me events, so MainWindow.Me must already be set when this page
        /// is created; the handlers are not removed anywhere in this class.
        /// </summary>
        public ItemSettingsPage()
        {
            InitializeComponent();
            MainWindow.Me.ConfigureRequest += new Action(Me_ConfigureRequest);
            MainWindow.Me.Step3Done += Me_Step3Done;

        }

        /// <summary>
        /// Each list starts as an empty collection, so the code can Clear and Add without null
        /// checks. Assigning a new collection through the setter raises PropertyChanged so that
        /// bindings pick it up.
        /// </summary>
        private ObservableCollection<Entry> _accountsList = new ObservableCollection<Entry>();
        public ObservableCollection<Entry> AccountsList
        {
            get { return _accountsList; }
            set
            {
                _accountsList = value;
                NotifyPropertyChanged("AccountsList");
            }
        }

        private ObservableCollection<Entry> _accountingItems = new ObservableCollection<Entry>();
        public ObservableCollection<Entry> AccountingItems
        {
            get { return _accountingItems; }
            set
            {
                _accountingItems = value;
                NotifyPropertyChanged("AccountingItems");
            }
        }

        private ObservableCollection<Entry> _itemClassList = new ObservableCollection<Entry>();
        public ObservableCollection<Entry> ItemClassList
        {
            get { return _itemClassList; }
            set
            {
                _itemClassList = value;
                NotifyPropertyChanged("ItemClassList");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName supplies the caller's name when no argument is given; the setters above
        /// pass their names explicitly.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


        /// <summary>
        /// Refills the existing collections in place instead of replacing them, so bound controls
        /// update through collection-change notifications.
        /// </summary>
        private void Me_ConfigureRequest()
        {
            AccountsList.Clear();
            AccountingItems.Clear();
            ItemClassList.Clear();
            Helper.Util.LoopOverStringData(MainWindow.Me.CurrentSetupData.Accounts, item => AccountsList.Add(item), true);
            Helper.Util.LoopOverStringData(MainWindow.Me.CurrentSetupData.Items, item => AccountingItems.Add(item), true);
            Helper.Util.LoopOverStringData(MainWindow.Me.CurrentSetupData.ItemClasses, item => ItemClassList.Add(item));

            // Must come after AccountingItems is refilled, because LoadItems builds the
            // accounting-side names from that collection.
            LoadItems();
        }

        /// <summary>
        /// Reports the step as done unconditionally; this page has no completion check.
        /// </summary>
        private bool Me_Step3Done()
        {
            return true;
        }

        /// <summary>
        /// Helper method for display
        /// </summary>
        public void LoadItems()
        {
            // Rebuilds the grid from scratch. It combines the POPs item names with, when the
            // controller can pull them, the names in AccountingItems. Each name becomes a row that
            // starts checked (CanInsert). Any exception is shown in a message box and leaves
            // whatever rows were already added.
            try
            {
                grid.Items.Clear();
                List<NameToken> resultTotal = new List<NameToken>();
                NameToken[] popsItems;
                // We use diff item method when the controller has no modfiers
                if (MainWindow.Me.SelectedController is DaftraController)
                {
                    popsItems = ItemRepository.GetItemsNamesWithoutModifiers();
                }
                else
                {
                    popsItems = ItemRepository.GetItemsNamesWithModifiers();
                }
                resultTotal.AddRange(popsItems);

                NameToken[] accntingItemsFlat = null;
                if (MainWindow.Me.SelectedController.CanPullAccountingItems)
                {
                    // Names are trimmed before use. Distinct removes duplicates only as far as
                    // NameToken's equality defines them.
                    accntingItemsFlat = AccountingItems.Select(o => new NameToken(o.Name.Trim(), BusinessTypeEnum.SDK_MENU_ITEM))
                                                       .Distinct().ToArray();
                    resultTotal.AddRange(accntingItemsFlat);
                }

                foreach (NameToken pitem in resultTotal)
                {
                    // The accounting match below uses this controller-formatted display name,
                    // while the POPs match uses the raw token name.
                    string displayName = MainWindow.Me.SelectedController.GetDisplayItemName(pitem.TokenType, pitem.Name)
                        .Trim();
                    SyncItem si = new SyncItem(displayName)
                    {
                        CanInsert = true,
                        Status = InvoiceExistsEnum.None,
                        Token = pitem
                    };

                    // If the controller cannot pull accounting items, accntingItemsFlat stays
                    // null, so every row ends up as ExistsInPOPs. The comparison ignores case, so
                    // "Tea" matches "TEA".
                    bool existInAccounting = accntingItemsFlat != null && accntingItemsFlat.Any(accItem => accItem.Name.Equals(displayName, StringComparison.InvariantCultureIgnoreCase));

                    // Match with pops items to check if exists in both
                    bool existInPops = popsItems.Any(accItem => accItem.Name.Equals(pitem.Name, StringComparison.InvariantCultureIgnoreCase));

                    // A name present on both sides can yield two rows, one per source, and each
                    // can be marked ExitstsInBoth. A row from the accounting list whose name is
                    // not in POPs becomes ExistsInAccounting.
                    if (existInAccounting && existInPops)
                        si.Status = InvoiceExistsEnum.ExitstsInBoth;
                    else if (existInAccounting)
                        si.Status = InvoiceExistsEnum.ExistsInAccounting;
                    else
                        si.Status = InvoiceExistsEnum.ExistsInPOPs;


                    grid.Items.Add(si);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private async void copy_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The row is the DataContext of the clicked element, which is the grid row that
                // holds the per-row copy button.
                SyncItem selectedRow = (sender as FrameworkElement)?.DataContext as SyncItem;

                if (!ComboValidations(selectedRow))
                    return;

                // Awaiting here sends exceptions from CopyItems into the catch below instead of
                // leaving them unobserved in this async void handler.
                await CopyItems(selectedRow);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private async void btnCopyAll_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Validation covers every checked row, including ExitstsInBoth rows that the loop
                // below leaves out of the copy.
                SyncItem[] selectetRows = grid.Items.OfType<SyncItem>().Where(o => o.CanInsert).ToArray();
                if (!ComboValidations(selectetRows))
                    return;
                // Disabled while the batch runs so it cannot start twice. The finally block
                // re-enables it on every exit, including the early validation return.
                btnCopyAll.IsEnabled = false;
                List<SyncItem> newItems = new List<SyncItem>();
                foreach (SyncItem row in grid.Items.OfType<SyncItem>().Where(o => o.CanInsert))
                {
                    // Rows already in both places are skipped. If nothing remains, CopyItems still
                    // runs with an empty array and opens the progress dialog.
                    if (row.Status != InvoiceExistsEnum.ExitstsInBoth)
                        newItems.Add(row);
                }
                await CopyItems(newItems.ToArray());

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);

            }
            finally
            {
                btnCopyAll.IsEnabled = true;
            }
        }


        /// <summary>
        /// Returns false for an empty selection. Returns true with no checks when every row is
        /// accounting-only, since those rows are stored locally without account data. Otherwise it
        /// requires a sales account and an item class. For an inventory class it also requires COGS
        /// and asset accounts. It reports the first missing field in a message box.
        /// </summary>
        private bool ComboValidations(params SyncItem[] selectedItems)
        {
            if (selectedItems.Length == 0)
                return false;
            // If all items are only from accounting
            if (selectedItems.All(o => o.Status == InvoiceExistsEnum.ExistsInAccounting))
                return true;

            if (string.IsNullOrWhiteSpace(salesCombo.Text))
            {
                MessageBox.Show("Please select the account", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            if (string.IsNullOrWhiteSpace(itemClassCombo.Text))
            {
                MessageBox.Show("Please select the Item Class", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            // The check compares each inventory class's integer value with the combo's
            // SelectedIndex, so the combo order must match the enum values. For example, if an
            // inventory class has value 2, choosing the third entry (index 2) triggers this block.
            if (MainWindow.Me.CurrentSetupData.InventoryItemClasses != null && MainWindow.Me.CurrentSetupData.InventoryItemClasses.Any(o => (int)Enum.ToObject(o.GetType(), o) == itemClassCombo.SelectedIndex))
            {
                if (string.IsNullOrWhiteSpace(cogsAccountCombo.Text))
                {
                    MessageBox.Show("Please select the COGS (Cost Of Good Sold) account", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
                if (string.IsNullOrWhiteSpace(assetAccountCombo.Text))
                {
                    MessageBox.Show("Please select Inventory Asset account", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
            }
            return true;

        }

        /// <summary>
        /// The combo values are read once before any work starts, so every item in the batch uses
        /// the same accounts and class.
        /// </summary>
        private async Task CopyItems(params SyncItem[] items)
        {
            Loading page = new Loading();
            string incomeAccountText = salesCombo.Text;
            string cogsAccountText = cogsAccountCombo.Text;
            string invAssetsAccountText = assetAccountCombo.Text;
            int classIndex = itemClassCombo.SelectedIndex;
            InsertItemStatus errorList = new InsertItemStatus(InsertItemStatus.OpenTypeEnum.MenuItem);
            string categoryCode = null;
            // A category is asked for only when the batch contains accounting-only rows. If none
            // is chosen, categoryCode stays null and those rows are skipped in the loop without an
            // error entry.
            if (items.Any(o => o.Status == InvoiceExistsEnum.ExistsInAccounting))
            {
                CategorySelect page2 = new CategorySelect(ItemRepository.GetCategoriesEntry());
                MainWindow.Me.ShowMyDialog(page2);
                await page2.WaitAsync.Task;
                categoryCode = page2.SelectedValue?.ID;
            }

            // The work delegate receives a cancellation token through a.Token and reports progress
            // through page.SetValue. It is handed to the Loading page before ShowDialog below.
            page.RunCode(a =>
            {
                int totalCount = items.Count();
                // counter is a double so the percentage is not truncated by integer division. With
                // 4 items, progress goes 25, 50, 75, 100. Rows skipped by continue do not advance
                // progress, so the bar can end below 100.
                double counter = 1;
                // One connection is opened for the whole batch instead of one per item. Cancelling
                // stops the loop, and the connection is still closed and the flag reset afterwards.
                MainWindow.Me.SelectedController.UseManualOpenCloseConnection = true;
                MainWindow.Me.SelectedController.Connect();
                foreach (var item in items)
                {
                    if (a.Token.IsCancellationRequested)
                        break;
                    if (item.Status == InvoiceExistsEnum.ExistsInAccounting && string.IsNullOrEmpty(categoryCode)) continue;
                    try
                    {
                        // Rows that already carry a validation error are recorded and not sent to
                        // either side.
                        if (item.HasError())
                        {
                            errorList.AddErrorItem(new ErrorItem() { Name = item.Name, ErrorMsg = item.Error });
                            continue;
                        }
                        if (item.Status == InvoiceExistsEnum.ExistsInPOPs)
                        {
                            // The account order passed is income, inventory asset, then COGS. The
                            // class index becomes the controller's ItemClassesEnum value using the
                            // same index-to-value mapping as the validation.
                            MainWindow.Me.SelectedController.InsertItem(item.Token,
                                                           new[] { incomeAccountText, invAssetsAccountText, cogsAccountText },
                                                           (Enum)Enum.ToObject(MainWindow.Me.SelectedController.ItemClassesEnum, classIndex));
                            // The status is updated in place, so a later Copy All skips this row
                            // as already in both.
                            item.Status = InvoiceExistsEnum.ExitstsInBoth;

                        }
                        else if (item.Status == InvoiceExistsEnum.ExistsInAccounting)
                        {
                            // The accounting entry is found by its trimmed name, ignoring case.
                            // Only entries whose Tag is an ItemMenu can be stored. Any other entry
                            // leaves the row as ExistsInAccounting with no error recorded.
                            Entry entry = AccountingItems.Where(x => x.Name.Trim().Equals(item.Name, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                            if (entry?.Tag != null && categoryCode != null && entry.Tag is ItemMenu item2)
                            {
                                item2.CategoryCode = categoryCode;
                                SettingsRepository.InsertItem(item2);
                                item.Status = InvoiceExistsEnum.ExitstsInBoth;
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // A failure on one item is recorded and the loop moves on to the next.
                        errorList.AddErrorItem(new ErrorItem() { Name = item.Name, ErrorMsg = ex.Message });
                    }
                    page.SetValue(counter / totalCount * 100);
                    counter++;
                }
                // Runs after the loop ends normally or through cancellation, closing the batch
                // connection and restoring per-call connection handling.
                MainWindow.Me.SelectedController.Disconnect();
                MainWindow.Me.SelectedController.UseManualOpenCloseConnection = false;

            });
            page.ShowDialog();



            // The error dialog appears only after the progress dialog has closed and only when at
            // least one error was recorded.
            if (errorList.HasErrorsItems())
            {

                errorList.ShowDialog();
            }
        }




        /// <summary>
        /// Uses the same index-to-inventory-class comparison as ComboValidations. It shows or hides
        /// the COGS and asset combos and sets CanValidateModifier on every row to match.
        /// </summary>
        private void itemClassCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (MainWindow.Me.CurrentSetupData.InventoryItemClasses != null && MainWindow.Me.CurrentSetupData.InventoryItemClasses.Any(o => (int)Enum.ToObject(o.GetType(), o) == itemClassCombo.SelectedIndex))
            {
                stackInventoryCombos.Visibility = Visibility.Visible;
                foreach (SyncItem item in grid.Items)
                {
                    item.CanValidateModifier = true;
                }
            }
            else
            {
                stackInventoryCombos.Visibility = Visibility.Collapsed;
                foreach (SyncItem item in grid.Items)
                {
                    item.CanValidateModifier = false;
                }
            }

        }

        /// <summary>
        /// Checks every row. Copy All only considers rows whose CanInsert is true.
        /// </summary>
        private void btnSelectAll_Click(object sender, RoutedEventArgs e)
        {
            foreach (SyncItem item in grid.Items)
            {
                item.CanInsert = true;
            }
        }

        /// <summary>
        /// Unchecks every row, so Copy All then finds nothing to copy and validation returns false.
        /// </summary>
        private void btnUnSelectAll_Click(object sender, RoutedEventArgs e)
        {
            foreach (SyncItem item in grid.Items)
            {
                item.CanInsert = false;
            }
        }
    }
}
