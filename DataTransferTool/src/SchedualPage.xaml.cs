/*
 * Holds the scheduling options step and hooks it to the main window's step 4 events. The
 * after-invoice option is enabled only for some accounting controllers, and the shutdown option is
 * tied to the cashier-out option.
 */
using DorteRel.Pipe.AccountingSystem.Controllers;
using System.Windows;
using System.Windows.Controls;

namespace DataTransferTool
{
	/// <summary>
	/// Interaction logic for SchedualPage.xaml
	/// </summary>
	public partial class SchedualPage : UserControl
	{
		public SchedualPage()
		{
			InitializeComponent();
			// With no main window yet, no handlers are attached and these option states are never
			// updated.
			if (MainWindow.Me != null)
			{
				MainWindow.Me.Step4Done += Me_Step4Done;
				MainWindow.Me.Step4Begin += Me_Step4Begin;
			}
		}

		private bool Me_Step4Begin()
		{
			if (MainWindow.Me.SelectedController is ZohoBooksController || MainWindow.Me.SelectedController is DaftraController)
			{
				this.rdAfterInvoice.IsEnabled = true;
			}
			else
			{
				// Unchecked before disabling so a disabled choice cannot stay selected for an
				// unsupported controller.
				this.rdAfterInvoice.IsChecked = false;
				rdAfterInvoice.IsEnabled = false;
			}

			return true;
		}

		private bool Me_Step4Done()
		{
			return true;
		}
				
		private void rdCashierOut_Checked(object sender, RoutedEventArgs e)
		{
			rdMakeShutdownAfterCashierOut.IsEnabled = true;
		}

		private void rdCashierOut_Unchecked(object sender, RoutedEventArgs e)
		{
			// Same pattern, clear then disable, so shutdown stays on only while cashier-out is
			// checked.
			rdMakeShutdownAfterCashierOut.IsChecked = false;
			rdMakeShutdownAfterCashierOut.IsEnabled = false;
		}
	}

}
