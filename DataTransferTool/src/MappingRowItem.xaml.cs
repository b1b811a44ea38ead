/*
 * Offers one combo box for choosing an Entry from List, with a label and a required marker driven
 * by IsRequired. Each selection is remembered. When the bound collection reports a change while
 * nothing is selected, the remembered entry is selected again if the box still contains it.
 * SelectedValue maps between the box's selection and an Entry and falls back to no selection on
 * any error.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using Models;
using System.Collections.Generic;
using System.Dynamic;

namespace DataTransferTool
{
    /// <summary>
    /// Interaction logic for MappingRowItem.xaml
    /// </summary>
    public partial class MappingRowItem : UserControl
    {
        public static readonly DependencyProperty
            LabelProperty = DependencyProperty.Register("Label", typeof(string), typeof(MappingRowItem), new PropertyMetadata(string.Empty));

        public string Label
        {
            get { return (string)GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }

        /// <summary>
        /// The default collection is one instance shared by every control that never assigns its
        /// own List.
        /// </summary>
        public static readonly DependencyProperty
       ListProperty = DependencyProperty.Register("List", typeof(ObservableCollection<Entry>), typeof(MappingRowItem), new PropertyMetadata(new ObservableCollection<Entry>()));

        public ObservableCollection<Entry> List
        {
            get { return (ObservableCollection<Entry>)GetValue(ListProperty); }
            set { SetValue(ListProperty, value); }
        }

        /// <summary>
        /// Set whenever an item is selected and never cleared on deselection, so it outlives a
        /// reset of the collection.
        /// </summary>
        private Entry _lastSelection = null;

        public Entry SelectedValue
        {
            get
            {
                try
                {
                    if (cmb.SelectedItem == null)
                    {
                        return null;
                    }
                    else
                    {
                        return (Entry)cmb.SelectedItem;
                    }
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
                    if (value != null)
                    {
                        Entry compareValue = value;
                        // Selects the one List item equal to value, and no match clears the
                        // selection. Two or more matches make SingleOrDefault throw, which the
                        // catch also turns into no selection.
                        cmb.SelectedItem = List.SingleOrDefault(o => o.Equals(compareValue));
                    }
                    else
                    {
                        cmb.SelectedItem = null;
                    }
                }
                catch
                {
                    cmb.SelectedItem = null;
                }
            }
        }

        #region IsRequired
        /// <summary>
        /// The callback runs only when the value changes, so the default false on its own never
        /// touches lblRequired.
        /// </summary>
        public static readonly DependencyProperty
            IsRequiredProperty = DependencyProperty.Register("IsRequired", typeof(bool), typeof(MappingRowItem), new FrameworkPropertyMetadata(default(bool), OnRequiredChanged));

        public bool IsRequired
        {
            get { return (bool)GetValue(IsRequiredProperty); }
            set { SetValue(IsRequiredProperty, value); }
        }
        private static void OnRequiredChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var mapRow = (MappingRowItem)d;
            if ((bool)e.NewValue)
            {
                mapRow.lblRequired.Visibility = Visibility.Visible;
            }
            else
            {
                mapRow.lblRequired.Visibility = Visibility.Collapsed;
            }
        }
        #endregion

        public MappingRowItem()
        {
            InitializeComponent();
        }

        public MappingRowItem(string text)
        {
            InitializeComponent();
            Label = text;
        }


        private void Cmb_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Each selection change hooks CollectionChanged of the current items source, so the
            // selection can be restored after the collection changes.
            if (cmb.ItemsSource != null)
            {
                (cmb.ItemsSource as ObservableCollection<Entry>).CollectionChanged += MappingRowItem_CollectionChanged;
            }

            if (cmb.SelectedIndex > -1)
            {
                _lastSelection = (cmb.SelectedItem as Entry);
            }
        }

        private void MappingRowItem_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Restores only when the box has lost its selection, an earlier selection exists and
            // Items still contains it. For example, a list cleared and refilled with the same
            // entries gets its previous choice back.
            if (cmb.SelectedIndex == -1 && _lastSelection != null && cmb.Items.Contains(_lastSelection))
            {
                cmb.SelectedItem = _lastSelection;
            }
        }

        private void Cmb_SourceUpdated(object sender, System.Windows.Data.DataTransferEventArgs e)
        {
        }
    }
}
