/*
 * Shows a connection state by moving the stack element into the visual state named after the
 * current State value, with animated transitions. The three label texts are plain bindable strings
 * for the markup to display.
 */
using System.Windows;
using System.Windows.Controls;

namespace DataTransferTool
{
	/// <summary>
	/// Interaction logic for StateIndicatorControl.xaml
	/// </summary>
	public partial class StateIndicatorControl : UserControl
	{
		public enum StateEnum
		{
			Connected,
			Connecting,
			NonConnected
		};

		/// <summary>
		/// Defaults to Connecting. The callback runs only on a real change, so until State is first
		/// set to another value the element shows whatever the markup defines as its starting look.
		/// </summary>
		public static readonly DependencyProperty StateProperty = DependencyProperty.Register(nameof(State), typeof(StateEnum), typeof(StateIndicatorControl), new FrameworkPropertyMetadata(StateEnum.Connecting, OnStatusChanged));
		public static readonly DependencyProperty NotConnectedTextProperty = DependencyProperty.Register(nameof(NotConnectedText), typeof(string), typeof(StateIndicatorControl), new PropertyMetadata(""));
		public static readonly DependencyProperty ConnectingTextProperty = DependencyProperty.Register(nameof(ConnectingText), typeof(string), typeof(StateIndicatorControl), new PropertyMetadata(""));
		public static readonly DependencyProperty ConnectedTextProperty = DependencyProperty.Register(nameof(ConnectedText), typeof(string), typeof(StateIndicatorControl), new PropertyMetadata(""));

		public StateEnum State
		{
			get { return (StateEnum)GetValue(StateProperty); }
			set { SetValue(StateProperty, value); }
		}

		public string NotConnectedText
		{
			get { return (string)GetValue(NotConnectedTextProperty); }
			set { SetValue(NotConnectedTextProperty, value); }
		}

		public string ConnectingText
		{
			get { return (string)GetValue(ConnectingTextProperty); }
			set { SetValue(ConnectingTextProperty, value); }
		}

		public string ConnectedText
		{
			get { return (string)GetValue(ConnectedTextProperty); }
			set { SetValue(ConnectedTextProperty, value); }
		}
		
		private static void OnStatusChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var newState = (StateEnum)e.NewValue;
			var uc = d as StateIndicatorControl;
			// Each enum member maps to the visual state with the same name. GoToElementState
			// targets the stack element directly, so the states are looked up on it, and true lets
			// transitions play.
			switch (newState)
			{
				case StateEnum.Connected:
					VisualStateManager.GoToElementState(uc.stack, "Connected", true);
					break;
				case StateEnum.Connecting:
					VisualStateManager.GoToElementState(uc.stack, "Connecting", true);
					break;
				case StateEnum.NonConnected:
					VisualStateManager.GoToElementState(uc.stack, "NonConnected", true);
					break;
			}
		}

		public StateIndicatorControl()
		{
			InitializeComponent();
		}
	}
}
