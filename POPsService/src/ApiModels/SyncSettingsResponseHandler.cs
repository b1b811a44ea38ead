/*
 * Syncs POS settings for a device. An upload saves the given settings and returns an empty
 * response, while a download reads the device's settings and returns them.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class SyncSettingsResponseHandler:IRequestHandler<SyncSettingsRequest,SyncSettingsResponse>
    {
        private readonly POSRepository posRepository;

        public SyncSettingsResponseHandler(POSRepository posRepository)
        {
            this.posRepository = posRepository;
        }

        /// <summary>
        /// Runs synchronously and wraps the result in a completed task; SettingsData from the
        /// request is ignored when IsUpload is false.
        /// </summary>
        public Task<SyncSettingsResponse>Handle(SyncSettingsRequest request, CancellationToken cancellationToken)
        {
            if (request.IsUpload)
            {
                // The upload response leaves SettingsData unset.
                posRepository.SavePOSSettings(request.DeviceId, request.SettingsData);
                return Task.FromResult(new SyncSettingsResponse()
                {
                });
            }
            else
            {
                var settings=posRepository.GetDevicePOSSetting(request.DeviceId);
                return Task.FromResult(new SyncSettingsResponse()
                {
                    SettingsData = settings,

                });
            }
 
        }
    }
}
