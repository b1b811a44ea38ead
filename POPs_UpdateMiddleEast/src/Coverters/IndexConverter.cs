/*
 * Binding converter that turns a ListViewItem into its 1-based row number as text; for example,
 * the third container gives "3". It converts one way only.
 */
using System;
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Data;

namespace POPs_UpdateMiddleEast.Coverters
{
    public class IndexConverter : IValueConverter
    {
        public object Convert(object value, Type TargetType, object parameter, CultureInfo culture)
        {
            // The value must be a ListViewItem hosted in a ListView; other inputs throw.
            var item = (ListViewItem)value;
            var listView = ItemsControl.ItemsControlFromItemContainer(item) as ListView;
            int index = listView.ItemContainerGenerator.IndexFromContainer(item);

            return (index + 1).ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }

    }
}
