using System.Windows.Controls;


namespace DataTransferTool
{
	/// <summary>
	/// Interaction logic for EmptyPage.xaml
	/// </summary>
	public partial class EmptyPage : UserControl
	{
		/// <summary>
		/// Placeholder page with no content or logic, shown where a wizard step needs no controls.
		/// </summary>
		public EmptyPage()
		{
			InitializeComponent();
		}
				
	}

}
