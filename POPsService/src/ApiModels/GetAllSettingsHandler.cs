/*
 * Answers GetAllSettingsRequest by reading the settings from the repository and letting AutoMapper
 * build the GetAllSettingsResponse from them.
 */
using AutoMapper;
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
   public class GetAllSettingsHandler : IRequestHandler<GetAllSettingsRequest, GetAllSettingsResponse>
    {
        private readonly SettingsRepository settingsRepository;
        private readonly IMapper mapper;

        public GetAllSettingsHandler(IMapper mapper,SettingsRepository settingsRepository)
        {
            this.settingsRepository = settingsRepository;
            this.mapper = mapper;
        }

        public Task<GetAllSettingsResponse> Handle(GetAllSettingsRequest request, CancellationToken cancellationToken)
        {
            var settings = settingsRepository.GetSettings();
            // The response's contents depend entirely on the mapper configuration for the settings
            // type, and a missing map makes Map throw here.
            var response= mapper.Map<GetAllSettingsResponse>(settings);

           
            // A completed task is returned, since no step is awaited.
            return Task.FromResult(response);
        }
    }

}
