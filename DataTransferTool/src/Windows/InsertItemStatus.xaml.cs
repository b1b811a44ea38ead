/*
 * Window that lists error items: callers buffer them with AddErrorItem before showing the window,
 * can check HasErrorsItems to decide whether showing it is needed, and the buffered items are
 * copied into the bound Items collection when the window loads. The constructor sets the name
 * column header from the open type.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace DataTransferTool.Windows
{
    /// <summary>
    /// Interaction logic for InsertItemStatus.xaml
    /// </summary>
    public partial class InsertItemStatus : Window
    {
        public static readonly DependencyProperty ItemsProperty = DependencyProperty.Register("Items", typeof(ObservableCollection<ConfigModels.ErrorItem>), typeof(InsertItemStatus), new PropertyMetadata(new ObservableCollection<ConfigModels.ErrorItem> ()));

        public ObservableCollection<ConfigModels.ErrorItem> Items
        {
            get { return (ObservableCollection<ConfigModels.ErrorItem>)GetValue(ItemsProperty); }
            set { SetValue(ItemsProperty, value); }
        }

        private List<ConfigModels.ErrorItem> _list = new List<ConfigModels.ErrorItem>();
        public enum OpenTypeEnum
        {
            MenuItem,
            Invoice
        }
        public InsertItemStatus(OpenTypeEnum openTypeEnum)
        {
            this.InitializeComponent();

            // Gives each window its own collection rather than the registered default instance,
            // which all windows would share.
            this.SetValue(ItemsProperty, new ObservableCollection<ConfigModels.ErrorItem>());
            if (openTypeEnum == OpenTypeEnum.Invoice)
            {
                this.nameColumn.Header = "Invoice";
            }
            else
            {
                this.nameColumn.Header = "Menu Item";
            }
        }

        internal void AddErrorItem(ConfigModels.ErrorItem insertError)
        {
            _list.Add(insertError);
        }

        /// <summary>
        /// Counts the buffered list, so it works before the window is loaded.
        /// </summary>
        internal bool HasErrorsItems()
        {
            return this._list.Count > 0;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Items added after this event stay only in _list and are never displayed.
            this._list.ForEach(a => this.Items.Add(a));
        }
    }
}
