/*
 * Response wrapping a single check, which stays null until set.
 */
using POPsService.WebAPI.EnterpriseApi.DtoModels;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class GetCheckResponse : EnterpriseResponse
    {
        public Check Check { get; set; }
    }
}
