using System.Windows;

namespace NorsaBex
{
    /// <summary>
    /// Asks the user to agree that the registration form's data goes to the licence service.
    /// ShowDialog returns true only after Agree.
    /// </summary>
    public partial class CustomerInfoAgrementWindow : Window
    {
        public CustomerInfoAgrementWindow()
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
