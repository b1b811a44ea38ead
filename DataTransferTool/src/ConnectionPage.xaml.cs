/*
 * Relays events from the ConnectListItem controls held in a list box. Double-clicking raises
 * ForceShowConnectionOptions with the selected entry. Once the list box has loaded, each item's
 * connection-status change is re-raised as ListItemStatusChanged, so a parent only needs to
 * subscribe to this page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DataTransferTool
{
    public partial class ConnectionPage : UserControl
    {
        public event Action<ConnectListItem> ForceShowConnectionOptions;
        public event Action<ConnectListItem> ListItemStatusChanged;


        public ConnectionPage()
        {
            InitializeComponent();
        }

        private void ConnectListItem_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ForceShowConnectionOptions?.Invoke((listBox.SelectedItem as ListBoxItem).Content as ConnectListItem);
        }

        private void listBox_Loaded(object sender, RoutedEventArgs e)
        {
            foreach (Object item in listBox.Items)
            {
                // Only ListBoxItem wrappers are subscribed; any other kind of entry in Items is
                // skipped.
                if (item.GetType() == typeof(ListBoxItem))
                    ((item as ListBoxItem).Content as ConnectListItem).OnConnectionStatusChanged += Item_OnConnectionStatusChanged;
            }
        }

        private void Item_OnConnectionStatusChanged(ConnectListItem obj)
        {
            ListItemStatusChanged?.Invoke(obj);
        }
    }
}
