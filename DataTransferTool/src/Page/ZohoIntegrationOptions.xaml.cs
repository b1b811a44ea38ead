using DataTransferTool.OptionPages;
using DorteRel.Pipe.AccountingSystem.Controllers;
using Models.IntegrationAccSystem.SettingsModels;
using System.Threading.Tasks;
using System.Windows;

namespace DataTransferTool.Page
{
    /// <summary>
    /// The Zoho Books connection dialog: the OAuth client and the organization the sync posts to.
    /// </summary>
    public partial class ZohoIntegrationOptions : IntegrationConnectionBase
    {
        readonly ZohoBooksController _controller;

        public ZohoIntegrationOptions(ZohoBooksController controller)
        {
            InitializeComponent();
            _controller = controller;
            WaitAsync = new TaskCompletionSource<bool>();
        }

        public override void LoadData()
        {
            var settings = _controller.ConnectionSettings as ZohoConnectionSettings ?? new ZohoConnectionSettings();
            txtClientID.Text = settings.ClientID;
            txtClientSecret.Text = settings.ClientSecret;
            txtRedirectURL.Text = settings.ClientRedirectURL;
            txtOrganizationID.Text = settings.OrgnaizationID;
        }

        private async void btnConnect_Click(object sender, RoutedEventArgs e)
        {
            await ConnectCloud(_controller, new ZohoConnectionSettings
            {
                ClientID = txtClientID.Text,
                ClientSecret = txtClientSecret.Text,
                ClientRedirectURL = txtRedirectURL.Text,
                OrgnaizationID = txtOrganizationID.Text,
                Country = _controller.ConnectionSettings?.Country
            });
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Cancel();
        }
    }
}
