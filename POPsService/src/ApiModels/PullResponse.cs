/*
 * Returns pulled orders wrapped in EntitesPullResult, alongside the common EnterpriseResponse
 * fields.
 */
using POPsService.WebAPI.EnterpriseApi.ApiModels.Shared;
using POPsService.WebAPI.EnterpriseApi.DtoModels;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class PullResponse : EnterpriseResponse
    {
        public EntitesPullResult<Order> Orders { get; set; }
    }
}
