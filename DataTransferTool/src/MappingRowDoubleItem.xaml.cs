/*
 * Shows a two-level mapping choice as two combo boxes. Picking an Entry in cmb1 replaces Entries
 * with a copy of that entry's InnerEntries and enables cmb2, while clearing cmb1 disables cmb2.
 * Selected reads or writes both choices as one KeyValue pair, and ShowLabel switches the label on
 * or off and moves cmb1 to the matching dock side.
 */
using System.Windows;
using System.Windows.Controls;

using Models;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DataTransferTool
{
    /// <summary>
    /// Interaction logic for MappingRowDoubleItem.xaml
    /// </summary>
    public partial class MappingRowDoubleItem : UserControl
    {

        public string Label
        {
            get { return (string)GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }

        public ObservableCollection<Entry> MapEntry
        {
            get { return (ObservableCollection<Entry>)GetValue(MapEntryProperty); }
            set { SetValue(MapEntryProperty, value); }
        }

        public ObservableCollection<Entry> Entries
        {
            get { return (ObservableCollection<Entry>)GetValue(EntriesProperty); }
            set { SetValue(EntriesProperty, value); }
        }

        public static readonly DependencyProperty
       LabelProperty = DependencyProperty.Register("Label", typeof(string), typeof(MappingRowDoubleItem), new PropertyMetadata(string.Empty));

        /// <summary>
        /// The default collection in this metadata is a single instance that every control shares
        /// until a value is assigned to the property.
        /// </summary>
        public static readonly DependencyProperty
      MapEntryProperty = DependencyProperty.Register("MapEntry", typeof(ObservableCollection<Entry>), typeof(MappingRowDoubleItem), new PropertyMetadata(new ObservableCollection<Entry>()));

        public static readonly DependencyProperty
      EntriesProperty = DependencyProperty.Register("Entries", typeof(ObservableCollection<Entry>), typeof(MappingRowDoubleItem), new PropertyMetadata(new ObservableCollection<Entry>()));

        /// <summary>
        /// A plain property, not a dependency property: each set calls TryShowLabel, which needs
        /// lbl and cmb1 to exist, and InitializeComponent in the constructor creates them.
        /// </summary>
        public bool ShowLabel
        {
            get
            {
                return _showLabel;
            }
            set
            {
                _showLabel = value;
                TryShowLabel();
            }
        }

        private bool _showLabel;

        private void TryShowLabel()
        {
            if (ShowLabel)
            {
                lbl.Visibility = Visibility.Visible;
                cmb1.SetValue(DockPanel.DockProperty, Dock.Right);
            }
            else
            {
                lbl.Visibility = Visibility.Collapsed;
                cmb1.SetValue(DockPanel.DockProperty, Dock.Left);
            }
        }



        public KeyValue<Entry, Entry>? Selected
        {
            get
            {
                try
                {
                    // A pair is returned only when cmb2 has a selection, so a cmb1 choice alone
                    // yields null. An item that is not an Entry makes the cast throw, and the
                    // catch turns that into null as well.
                    return cmb2.SelectedItem == null ? (KeyValue<Entry, Entry>?)null : new KeyValue<Entry, Entry>((Entry)cmb1.SelectedItem, (Entry)cmb2.SelectedItem);
                }
                catch
                {
                    return null;
                }
            }
            set
            {
                try
                {
                    // A null value clears both boxes, and any exception while assigning clears
                    // them too.
                    if (value.HasValue)
                    {
                        cmb1.SelectedItem = value.Value.Key;
                        cmb2.SelectedItem = value.Value.Value;
                    }
                    else
                    {
                        cmb1.SelectedItem = null;
                        cmb2.SelectedItem = null;
                    }
                }
                catch
                {
                    cmb1.SelectedItem = null;
                    cmb2.SelectedItem = null;
                }
            }
        }

        public MappingRowDoubleItem()
        {
            InitializeComponent();
        }

        Dictionary<ComboBox, object> _lastSelection = new Dictionary<ComboBox, object>();

        private void Cmb_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // The sender is not used, so the state of cmb1 alone decides: a change raised by
            // either box rebuilds Entries from cmb1's current entry.
            if (cmb1.SelectedItem != null)
            {
                var entry = (cmb1.SelectedItem as Entry);
                if (entry != null)
                {
                    // A new collection is built each time, so Entries holds a list separate from
                    // the entry's own InnerEntries.
                    Entries = new ObservableCollection<Entry>(entry.InnerEntries);
                    cmb2.IsEnabled = true;
                }
                else
                {
                    cmb2.IsEnabled = false;
                }
            }
            else
            {
                cmb2.IsEnabled = false;
            }
        }


    }
}
