/*
 * Shows one connectable application as a list row with a logo, name, description, connection state
 * and a panel saying how long ago it last synchronised. Each change to ConnectionState, from code
 * or a binding, is passed on through OnConnectionStatusChanged so the owner can react per row.
 * LastSync turns a timestamp into the short text shown in the sync panel.
 */
using Models.Enum;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace DataTransferTool
{
	/// <summary>
	/// Interaction logic for ConnectListItem.xaml
	/// </summary>
	public partial class ConnectListItem : UserControl
	{
		/// <summary>
		/// Raised with this row as argument each time ConnectionState takes a new value; see
		/// OnStateChanged.
		/// </summary>
		public event Action<ConnectListItem> OnConnectionStatusChanged;

		public static readonly DependencyProperty LogoProperty = DependencyProperty.Register(nameof(Logo), typeof(ImageSource), typeof(ConnectListItem), new PropertyMetadata(null));		
		public static readonly DependencyProperty AppNameProperty = DependencyProperty.Register(nameof(AppName), typeof(string), typeof(ConnectListItem), new PropertyMetadata(""));		
		public static readonly DependencyProperty AppDescProperty = DependencyProperty.Register(nameof(AppDesc), typeof(string), typeof(ConnectListItem), new PropertyMetadata(""));		

		/// <summary>
		/// Uses the indicator control's state enum and starts at NonConnected; the callback runs
		/// only when the value actually changes, so the initial default raises no event.
		/// </summary>
		public static readonly DependencyProperty ConnectionStateProperty = DependencyProperty.Register(nameof(ConnectionState), typeof(StateIndicatorControl.StateEnum), typeof(ConnectListItem), new FrameworkPropertyMetadata(StateIndicatorControl.StateEnum.NonConnected, OnStateChanged));

		public ConnectListItem()
		{
			InitializeComponent();
		}

		public ImageSource Logo
		{
			get { return (ImageSource)GetValue(LogoProperty); }
			set { SetValue(LogoProperty, value); }
		}


		public string AppName
		{
			get { return (string)GetValue(AppNameProperty); }
			set { SetValue(AppNameProperty, value); }
		}

		public string AppDesc
		{
			get { return (string)GetValue(AppDescProperty); }
			set { SetValue(AppDescProperty, value); }
		}

		public StateIndicatorControl.StateEnum ConnectionState
		{
			get { return (StateIndicatorControl.StateEnum)GetValue(ConnectionStateProperty); }
			set { SetValue(ConnectionStateProperty, value); }
		}

		public AccountingSystemEnum AccountingSystem { get; set; }

		private static void OnStateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var connectView = (ConnectListItem)d;

			if (connectView.OnConnectionStatusChanged != null)
			{
				connectView.OnConnectionStatusChanged(connectView);
			}
		}

		/// <summary>
		/// Picks one unit by age: under 60 minutes gives whole minutes, under a day whole hours,
		/// under 365 days whole days, otherwise days divided by 365. For example, 90 minutes ago
		/// gives "1 Hours" and 400 days ago gives "1 Years"; a null date hides the panel instead.
		/// </summary>
		internal void LastSync(DateTime? date)
		{
			if (date.HasValue)
			{
				string lastSync = "";
				TimeSpan diff = DateTime.Now - date.Value;
				var totalDays = diff.TotalDays;

				if (diff.TotalMinutes < 60)
				{
					lastSync = string.Format("{0} Minute", (int)diff.TotalMinutes);
				}
				else if (totalDays < 1)
				{
					lastSync = string.Format("{0} Hours", (int)diff.TotalHours);
				}
				else if (totalDays < 365)
				{
					lastSync = string.Format("{0} Days", (int)diff.TotalDays);
				}
				else
				{
					lastSync = string.Format("{0} Years", (int)(diff.TotalDays / 365));
				}

				SetLabelPeriod(lastSync);
			}
			else
			{
				HideLabelPeriod();
			}
		}

		/// <summary>
		/// Hidden rather than Collapsed, so the row keeps its layout space when no sync date is
		/// known.
		/// </summary>
		private void HideLabelPeriod()
		{
			syncPanel.Visibility = Visibility.Hidden;
		}

		private void SetLabelPeriod(string dateText)
		{
			syncPanel.Visibility = Visibility.Visible;
			syncLbl.Text = dateText;
		}
	}
}
