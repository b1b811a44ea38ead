/*
 * Carries nothing of its own; all it reports comes from EnterpriseResponse.
 */
using Newtonsoft.Json;
using POPsService.WebAPI.EnterpriseApi.DtoModels;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class JoinDineInOrdersResponse : EnterpriseResponse
    {

    }
}
