using DataTransferTool.OptionPages;
using DorteRel.Pipe.AccountingSystem.Controllers;
using Models.IntegrationAccSystem.SettingsModels;
using System.Threading.Tasks;
using System.Windows;

namespace DataTransferTool.Page
{
    /// <summary>
    /// The Daftra connection dialog: the company (its sub-domain) and the API key.
    /// </summary>
    public partial class DaftraIntegrationOptions : IntegrationConnectionBase
    {
        readonly DaftraController _controller;

        public DaftraIntegrationOptions(DaftraController controller)
        {
            InitializeComponent();
            _controller = controller;
            WaitAsync = new TaskCompletionSource<bool>();
        }

        public override void LoadData()
        {
            var settings = _controller.ConnectionSettings as DaftraConnectionSettings ?? new DaftraConnectionSettings();
            txtCompanyName.Text = settings.CompanyName;
            txtAPIKey.Text = settings.APIKEY;
        }

        private async void btnConnect_Click(object sender, RoutedEventArgs e)
        {
            await ConnectCloud(_controller, new DaftraConnectionSettings
            {
                CompanyName = txtCompanyName.Text,
                APIKEY = txtAPIKey.Text,
                Country = _controller.ConnectionSettings?.Country
            });
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Cancel();
        }
    }
}
