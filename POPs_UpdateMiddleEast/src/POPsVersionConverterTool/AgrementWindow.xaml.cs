/*
 * Shows an agreement dialog: agreeing sets DialogResult to true, which closes the window and makes
 * ShowDialog return true, while cancelling just closes it so ShowDialog returns false.
 */
using System.Windows;

namespace POPsVersionConverterTool
{
    /// <summary>
    /// Interaction logic for AgrementWindow.xaml
    /// </summary>
    public partial class AgrementWindow : Window
    {
        public AgrementWindow()
        {
            InitializeComponent();
        }

        private void btn_agree_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void btn_cancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
