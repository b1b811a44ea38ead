/*
 * Request to either upload a device's settings as key-value pairs or download them; IsUpload
 * chooses which.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Attributes;
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class SyncSettingsRequest:IRequest<SyncSettingsResponse>
    {
        public bool IsUpload { get; set; }

        [PosId]
        public string DeviceId { get; set; }
        public Dictionary<string,string> SettingsData { get; set; }
    }
}
