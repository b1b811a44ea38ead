using System;
using System.Windows;
using NorsaBex.Helper;

namespace NorsaBex
{
    /// <summary>
    /// Lists the licence service's contacts for the store's country (setting CN100, field 19).
    /// Disposing closes the window, so callers may hold it in a using block.
    /// </summary>
    public partial class WPF_CONTACTS : Window, IDisposable
    {
        public WPF_CONTACTS()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                lblContacts.Text = string.Join(Environment.NewLine, REST_Helper.GetContacts(ZENMETOR.Util.clsConfig.codevals("CN100", 19)));
            }
            catch (Exception ex)
            {
                ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString(), true);
                lblContacts.Text = ex.Message;
            }
        }

        private void btn_close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        public void Dispose()
        {
            this.Close();
        }
    }
}
