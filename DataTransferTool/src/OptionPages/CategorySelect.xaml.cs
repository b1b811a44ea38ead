/*
 * Shows a list of entries in a combo box and lets a caller await the user's confirmation. The
 * constructor fills the List dependency property. The selection is read and written through
 * SelectedValue. The OK button hides the dialog and completes WaitAsync, so the awaiting caller
 * can then read the chosen entry.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace DataTransferTool.OptionPages
{
    public partial class CategorySelect : UserControl
    {
        /// <summary>
        /// Completed with true by the OK button; a caller awaits its Task and then reads
        /// SelectedValue.
        /// </summary>
        public TaskCompletionSource<bool> WaitAsync;
        public ObservableCollection<Entry> List
        {
            get { return (ObservableCollection<Entry>)GetValue(ListProperty); }
            set { SetValue(ListProperty, value); }
        }

        public Entry SelectedValue
        {
            get
            {
                try
                {
                    if (cmb.SelectedItem == null)
                        return null;
                    else
                        return (Entry)cmb.SelectedItem;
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
                        Entry selectedEntry = value;
                        // Matches by Equals against List. SingleOrDefault throws when more than
                        // one entry matches, and the catch then clears the selection; no match
                        // also selects nothing.
                        cmb.SelectedItem = List.SingleOrDefault((o) => o.Equals(selectedEntry));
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

        public CategorySelect(IEnumerable<Entry> entries)
        {
            this.InitializeComponent();
            this.WaitAsync = new TaskCompletionSource<bool>();
            // Gives this instance its own collection, so entries are not added to the single
            // default collection registered in the property metadata.
            this.SetValue(CategorySelect.ListProperty, new ObservableCollection<Entry>());
            foreach (var item in entries)
            {
                this.List.Add(item);
            }
        }

        public static readonly DependencyProperty ListProperty = DependencyProperty.Register("List", typeof(ObservableCollection<Entry>), typeof(CategorySelect), new PropertyMetadata(new ObservableCollection<Entry>()));


        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            MainWindow.Me.HideMyDialog();
            WaitAsync.TrySetResult(true);
        }
    }
}
