/*
 * Response with WhatsApp settings as string pairs; the dictionary starts empty, not null.
 */
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class WhatsappSettingsResponse : EnterpriseResponse
    {
        public Dictionary<string, string> Data { get; set; } = new Dictionary<string, string>();
    }
}
