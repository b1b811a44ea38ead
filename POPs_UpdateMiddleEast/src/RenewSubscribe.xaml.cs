/*
 * Shows a subscription renewal notice that can be dragged with the left mouse button and closed
 * with a button. For Retail apps it rewrites part of its text.
 */
using System.Windows;
using System.Windows.Input;

namespace POPs_UpdateMiddleEast
{
    /// <summary>
    /// Interaction logic for RenewSubscribe.xaml
    /// </summary>
    public partial class RenewSubscribe : Window
    {
        public RenewSubscribe()
        {
            InitializeComponent();
            this.MouseDown += Window_MouseDown;
            if (ZENMETOR.Util.clsConfig.appType == ZENMETOR.Util.clsConfig.AppType.Retail)
            {
                // Replace matches only the exact spelling "Restuarant" in the text, and each
                // occurrence of it becomes "Retail".
                textBox_Copy.Text = textBox_Copy.Text.Replace("Restuarant", "Retail");
            }
        }

        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove is called only for the left button, because it throws when the left button
            // is not pressed.
            if (e.ChangedButton == MouseButton.Left)
                this.DragMove();
        }

        private void textBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {

        }

        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
