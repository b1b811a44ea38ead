/*
 * Holds the Customer found by a phone lookup, alongside the EnterpriseResponse fields.
 */
using POPsService.WebAPI.EnterpriseApi.DtoModels;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class GetCustomerByPhoneResponse : EnterpriseResponse
    {
        public Customer Customer { get; set; }
    }
}
