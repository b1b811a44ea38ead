/*
 * Response wrapping a single order, which is null until set.
 */
using POPsService.WebAPI.EnterpriseApi.DtoModels;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class GetOrderResponse : EnterpriseResponse
    {
        public Order Order { get; set; }
    }
}
