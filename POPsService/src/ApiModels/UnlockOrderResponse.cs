/*
 * Empty response for an unlock; success carries no data.
 */
using POPsService.WebAPI.EnterpriseApi.DtoModels;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class UnlockOrderResponse : EnterpriseResponse { }
}
