/*
 * Offers a modal choice between the Pro and Express editions. Checking a radio button sets the
 * bound Summery text to that edition's description. The Go button copies the checked choice into
 * Result and closes the window, so callers read Result once ShowDialog returns. If neither button
 * is checked, Result keeps its default of Pro, because Pro is the first enum member and therefore
 * the zero value.
 */
using System.Windows;
using System.Windows.Controls;
using ZENMETOR.Util;
using RegistrationHelpers;
using POPsAuthService;
using Newtonsoft.Json;
using GeneralCertify;
using NorsaBex.Helper;
using GeneralCertify.Helpers;
using POPsAuthService.Models;

namespace NorsaBex
{
    /// <summary>
    /// Interaction logic for WPF_SELECT_APP_MODE.xaml
    /// </summary>
    public partial class WPF_SELECT_APP_MODE : Window
    {
        public enum ResultEnum
        {
            Pro,
            Express
        }

        const string EXPRESS_SUMMERY = "Limited access to some features and capabilities";
        const string PRO_SUMMERY = "Full access to all features and capabilities";
        /// <summary>
        /// Summery is a dependency property so the XAML can bind to it and refresh whenever the
        /// Checked handlers replace its text. Its default is an empty string.
        /// </summary>
        public static readonly DependencyProperty SummeryProperty = DependencyProperty.Register("Summery", typeof(string), typeof(WPF_SELECT_APP_MODE), new PropertyMetadata(""));
        public string Summery { get { return (string)GetValue(SummeryProperty); } set { SetValue(SummeryProperty, value); } }

        public WPF_SELECT_APP_MODE.ResultEnum Result { get; set; }

        public WPF_SELECT_APP_MODE()
        {
            InitializeComponent();
        }

        private void btnGo_Click(object sender, RoutedEventArgs e)
        {
            // When neither radio button is checked, neither assignment runs and Result keeps
            // whatever it held before, which is Pro for a new window.
            if (rdoPro.IsChecked == true)
                this.Result = WPF_SELECT_APP_MODE.ResultEnum.Pro;
            if (rdoExpress.IsChecked == true)
                this.Result = WPF_SELECT_APP_MODE.ResultEnum.Express;
            this.Close();
        }

        private void rdoPro_Checked(object sender, RoutedEventArgs e)
        {
            Summery = PRO_SUMMERY;
        }

        private void rdoExpress_Checked(object sender, RoutedEventArgs e)
        {
            Summery = EXPRESS_SUMMERY;
        }
    }
}
