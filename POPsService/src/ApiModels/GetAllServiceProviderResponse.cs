/*
 * Returns service providers. The list starts empty rather than null, so callers get an empty list
 * when none are added.
 */
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class GetAllServiceProviderResponse: EnterpriseResponse
    {
        public List<ServiceProvider> ServiceProviders { get; set; } = new List<ServiceProvider>();
    }
}
