/*
 * Response with settings as string key-value pairs. The dictionary has no initializer, so it is
 * null until set.
 */
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class SyncSettingsResponse : EnterpriseResponse
    {
        public Dictionary<string, string> SettingsData { get; set; }
    }
}
