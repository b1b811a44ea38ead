/*
 * Serves the WhatsApp settings. The request carries no data, and the handler returns the response
 * object built by the settings repository as is, without wrapping it in a new response here.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class WhatsappSettingsRequest : IRequest<WhatsappSettingsResponse> { }
    public class WhatsappSettingsHandler : IRequestHandler<WhatsappSettingsRequest, WhatsappSettingsResponse>
    {
        private SettingsRepository settingsRepository;

        public WhatsappSettingsHandler(SettingsRepository settingsRepository)
        {
            this.settingsRepository = settingsRepository;
        }

        public async Task<WhatsappSettingsResponse> Handle(WhatsappSettingsRequest request, CancellationToken cancellationToken)
        {
            return await this.settingsRepository.GetWhatsAppDetails();
        }
    }
}
