/*
 * Shows progress through a four-step sequence by moving the grid element into the visual state,
 * Step1 to Step4, that matches Step.
 */
using System.Windows;
using System.Windows.Controls;

namespace DataTransferTool
{
	/// <summary>
	/// Interaction logic for StepPanel.xaml
	/// </summary>
	public partial class StepPanel : UserControl
	{
		public static readonly DependencyProperty StepProperty = DependencyProperty.Register(nameof(Step), typeof(int), typeof(StepPanel), new FrameworkPropertyMetadata(1, OnStepChanged));

		public int Step
		{
			get { return (int)GetValue(StepProperty); }
			set { SetValue(StepProperty, value); }
		}

		private static void OnStepChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var stepPanel = (StepPanel)d;
			var newStep = (int)e.NewValue;
			// Values outside 1 to 4 are ignored and keep the previous visual state. The callback
			// does not run for the default of 1, so the markup's starting look stands until Step
			// changes.
			switch (newStep)
			{
				case 1:					
					VisualStateManager.GoToElementState(stepPanel.grid, "Step1", true);
					break;
				case 2:
					VisualStateManager.GoToElementState(stepPanel.grid, "Step2", true);
					break;
				case 3:
					VisualStateManager.GoToElementState(stepPanel.grid, "Step3", true);
					break;
				case 4:
					VisualStateManager.GoToElementState(stepPanel.grid, "Step4", true);
					break;
				default:
					break;
			}

			
		}

		
		public StepPanel()
		{
			InitializeComponent();			
		}
	}
}
