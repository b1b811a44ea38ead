/*
 * Response returning the print request's image descriptors, filled with Base64 slip images.
 */
using POPsService.WebAPI.EnterpriseApi.ApiModels.Shared;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class PrintCustomerAndKitchenOrderResponse:EnterpriseResponse
    {
        public BringImageCommandDescriper[] OrderSlipImages { get; set; }
    }
}
