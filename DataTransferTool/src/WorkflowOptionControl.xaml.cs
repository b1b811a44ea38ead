/*
 * A reusable option row that wraps a combo box named cmb holding Models.Entry items and exposes
 * its strings, entry list, State flag and CheckBoxsEnable flag as dependency properties that a
 * hosting page can set or bind. Each instance gets its own observable entry list in the
 * constructor. Any change to that list moves the combo box to its first item. SelectedValue reads
 * and writes the combo selection by matching against List, and it turns any failure into no
 * selection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using System.Windows;
using System.Windows.Controls;
using Models;

namespace DataTransferTool
{
    /// <summary>
    /// Interaction logic for WorkflowOptionControl.xaml
    /// </summary>
    public partial class WorkflowOptionControl : UserControl
    {
        /// <summary>
        /// Text, Text1 and Text2 default to the empty string; nothing in this class reads them.
        /// </summary>
        public static readonly DependencyProperty TextProperty =
                    DependencyProperty.Register("Text",
                                                typeof(string),
                                                typeof(WorkflowOptionControl),
                                                new PropertyMetadata(""));
        public static readonly DependencyProperty Text1Property =
            DependencyProperty.Register("Text1",
                                        typeof(string),
                                        typeof(WorkflowOptionControl),
                                        new PropertyMetadata(""));
        public static readonly DependencyProperty Text2Property =
            DependencyProperty.Register("Text2",
                                        typeof(string),
                                        typeof(WorkflowOptionControl),
                                        new PropertyMetadata(""));


        /// <summary>
        /// The default collection in this metadata is a single object shared by every instance that
        /// has not set List, so the constructor replaces it with a per-instance list before
        /// anything is added.
        /// </summary>
        public static readonly DependencyProperty ListProperty =
            DependencyProperty.Register("List",
                                        typeof(ObservableCollection<Models.Entry>),
                                        typeof(WorkflowOptionControl),
                                        new PropertyMetadata(new ObservableCollection<Models.Entry>()));

        /// <summary>
        /// State defaults to false and CheckBoxsEnable to true; WorkflowPage sets State directly
        /// during its visibility pass.
        /// </summary>
        public static readonly DependencyProperty StateProperty =
            DependencyProperty.Register("State",
                                        typeof(bool),
                                        typeof(WorkflowOptionControl),
                                        new PropertyMetadata(false));

        public static readonly DependencyProperty CheckBoxsEnableProperty =
                  DependencyProperty.Register("CheckBoxsEnable",
                                              typeof(bool),
                                              typeof(WorkflowOptionControl),
                                              new PropertyMetadata(true));
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
        public string Text1
        {
            get { return (string)GetValue(Text1Property); }
            set { SetValue(Text1Property, value); }
        }
        public string Text2
        {
            get { return (string)GetValue(Text2Property); }
            set { SetValue(Text2Property, value); }
        }

        public ObservableCollection<Entry> List
        {
            get { return (ObservableCollection<Entry>)GetValue(ListProperty); }
            set { SetValue(ListProperty, value); }
        }

        public bool State
        {
            get { return (bool)GetValue(StateProperty); }
            set { SetValue(StateProperty, value); }
        }

        public bool CheckBoxsEnable
        {
            get { return (bool)GetValue(CheckBoxsEnableProperty); }
            set { SetValue(CheckBoxsEnableProperty, value); }
        }


        public WorkflowOptionControl()
        {
            InitializeComponent();

            // The selection handler is attached only to this list, so a collection assigned later
            // through List gets no automatic first-item selection.
            var data = new ObservableCollection<Entry>();
            data.CollectionChanged += Collection_CollectionChanged;

            SetValue(ListProperty, data);
        }

        public Entry SelectedValue
        {
            get
            {
                // Returns null when nothing is selected, and also when the selected item is not an
                // Entry, because the failed cast lands in the catch.
                try
                {
                    if (cmb.SelectedItem == null)
                    {
                        return null;
                    }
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
                        // SingleOrDefault picks the one List entry equal to value. With no match
                        // the selection becomes null. With two equal entries it throws, and the
                        // catch below clears the selection.
                        cmb.SelectedItem = List.SingleOrDefault(o => o.Equals(value));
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


        private void Collection_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // This runs on every change to the list, including Clear and each Add, so a selection
            // made by hand is overwritten by the next change whenever the combo box holds items.
            if (cmb.Items.Count > 0)
                cmb.SelectedIndex = 0;
        }
    }
}
