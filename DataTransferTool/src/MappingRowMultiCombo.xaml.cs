/*
 * Presents one labelled mapping row with two combo boxes, each filled from its own Entry
 * collection; the second combo row appears only when SelectionCount is 2. SelectedValue1 and
 * SelectedValue2 read and write the selections by matching Entry equality against List1 and List2.
 * Each pick raises Combo1Selected or Combo2Selected and is remembered. If the bound collection
 * later changes and the combo loses its selection, MappingRowItem_CollectionChanged puts the
 * remembered entry back when it is still in the list. IsRequired toggles a required marker.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Models;
using System.Collections.ObjectModel;
using System.Linq;
using System;
using System.Collections.Specialized;

namespace DataTransferTool
{
	/// <summary>
	/// Interaction logic for MappingRowMultiCombo.xaml
	/// </summary>
	public partial class MappingRowMultiCombo : UserControl
	{
		public event Action<Entry> Combo1Selected;
		public event Action<Entry> Combo2Selected;

		public static readonly DependencyProperty LabelProperty = DependencyProperty.Register(nameof(Label), typeof(string), typeof(MappingRowMultiCombo), new PropertyMetadata(string.Empty));
		/// <summary>
		/// The default collection is created once in the metadata, so every instance that leaves
		/// List1 unset shares that same collection; the same holds for List2.
		/// </summary>
		public static readonly DependencyProperty List1Property = DependencyProperty.Register(nameof(List1), typeof(ObservableCollection<Entry>), typeof(MappingRowMultiCombo), new PropertyMetadata(new ObservableCollection<Entry>()));
		public static readonly DependencyProperty List2Property = DependencyProperty.Register(nameof(List2), typeof(ObservableCollection<Entry>), typeof(MappingRowMultiCombo), new PropertyMetadata(new ObservableCollection<Entry>()));
		public static readonly DependencyProperty Text1Property = DependencyProperty.Register(nameof(Text1), typeof(string), typeof(MappingRowMultiCombo), new PropertyMetadata(""));
		public static readonly DependencyProperty Text2Property = DependencyProperty.Register(nameof(Text2), typeof(string), typeof(MappingRowMultiCombo), new PropertyMetadata(""));
		public static readonly DependencyProperty SelectionCountProperty = DependencyProperty.Register(nameof(SelectionCount), typeof(int), typeof(MappingRowMultiCombo), new PropertyMetadata(1, OnRowCountChanged));
		public static readonly DependencyProperty IsRequiredProperty = DependencyProperty.Register(nameof(IsRequired), typeof(bool), typeof(MappingRowMultiCombo), new PropertyMetadata(false, OnRequiredChanged));

		public string Label
		{
			get { return (string)GetValue(LabelProperty); }
			set { SetValue(LabelProperty, value); }
		}

		public ObservableCollection<Entry> List1
		{
			get { return (ObservableCollection<Entry>)GetValue(List1Property); }
			set { SetValue(List1Property, value); }
		}
		public ObservableCollection<Entry> List2
		{
			get { return (ObservableCollection<Entry>)GetValue(List2Property); }
			set { SetValue(List2Property, value); }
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

		public int SelectionCount
		{
			get { return (int)GetValue(SelectionCountProperty); }
			set { SetValue(SelectionCountProperty, value); }
		}

		
		/// <summary>
		/// Hides the second row first, then shows it only for 2. A value of 1 also clears both
		/// texts, and any other value leaves the row hidden with the texts unchanged.
		/// </summary>
		private static void OnRowCountChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var p = (MappingRowMultiCombo)d;

			p.stackRow2.Visibility = Visibility.Hidden;
			if ((int)e.NewValue == 2)
			{
				p.stackRow2.Visibility = Visibility.Visible;				
				return;
			}
			else if ((int)e.NewValue == 1)
			{
				p.Text1 = p.Text2 = "";
			}
		}

		public MappingRowMultiCombo()
		{
			InitializeComponent();			
		}

		public MappingRowMultiCombo(string label) : this()
		{
			this.Label = label;					 
		}

		/// <summary>
		/// Last non-empty selection of each combo, kept when a selection is cleared so it can be
		/// restored after the item list changes.
		/// </summary>
		Entry _lastSelection1;
		Entry _lastSelection2;

		public Entry SelectedValue1
		{
			get
			{
				try
				{
					if (cmb1.SelectedItem == null) return null;
					// The catch returns null if the selected item is not an Entry.
					return (Entry)cmb1.SelectedItem;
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
						var currentEntryObject = value;
						// Selects the list's own instance that equals value, not value itself. No
						// match gives no selection, and more than one match throws inside
						// SingleOrDefault, which the catch also turns into no selection.
						cmb1.SelectedItem = List1.SingleOrDefault(o => o.Equals(currentEntryObject));

					}
					else
					{
						cmb1.SelectedItem = null;
					}
				}
				catch
				{
					cmb1.SelectedItem = null;
				}
			}
		}

		public Entry SelectedValue2
		{

			get
			{
				try
				{
					if (cmb2.SelectedItem == null) return null;
					return (Entry)cmb2.SelectedItem;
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
						var currentEntryObject = value;
						cmb2.SelectedItem = List2.SingleOrDefault(o => o.Equals(currentEntryObject));

					}
					else
					{
						cmb2.SelectedItem = null;
					}
				}
				catch
				{
					cmb2.SelectedItem = null;
				}
			}
		}

		public bool IsRequired
		{
			get { return (bool)GetValue(IsRequiredProperty); }
			set { SetValue(IsRequiredProperty, value); }
		}

		private static void OnRequiredChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var combo = (MappingRowMultiCombo)d;
			if ((bool)e.NewValue)
			{
				combo.lblRequired.Visibility = Visibility.Visible;
			}
			else
			{
				combo.lblRequired.Visibility = Visibility.Hidden;
			}
		}

		/// <summary>
		/// Removing before adding keeps exactly one CollectionChanged subscription on the current
		/// source, however often the selection changes; the cast assumes the source is an
		/// ObservableCollection of Entry.
		/// </summary>
		private void Cmb_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{			
			var cmb = (ComboBox)sender;

			if (cmb.ItemsSource != null)
			{
				((ObservableCollection<Entry>)cmb.ItemsSource).CollectionChanged -= MappingRowItem_CollectionChanged;
				((ObservableCollection<Entry>)cmb.ItemsSource).CollectionChanged += MappingRowItem_CollectionChanged;
			}

			// An index of -1 means the selection was cleared; that neither overwrites the
			// remembered entry nor raises an event. Any sender other than cmb1 is treated as cmb2.
			if (cmb.SelectedIndex > -1)
			{
				if (cmb == cmb1)
				{
					_lastSelection1 = cmb.SelectedItem as Entry;
					Combo1Selected?.Invoke(_lastSelection1);
				}
				else
				{
					_lastSelection2 = cmb.SelectedItem as Entry;
					Combo2Selected?.Invoke(_lastSelection2);
				}
			}
		}
		
		private void MappingRowItem_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// Restores only when the combo has lost its selection and the remembered entry is
			// still among its items, so a newer choice is never replaced.
			if(cmb1.SelectedIndex == -1 && _lastSelection1 != null && cmb1.Items.Contains(_lastSelection1))
			{
				cmb1.SelectedItem = _lastSelection1;
			}

			if (cmb2.SelectedIndex == -1 && _lastSelection2 != null && cmb2.Items.Contains(_lastSelection2))
			{
				cmb2.SelectedItem = _lastSelection2;
			}
		}
		
		private void Cmb_SourceUpdated(object sender, DataTransferEventArgs e)
		{
			
		}

		private void stackRow2_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
		}
	}
}
