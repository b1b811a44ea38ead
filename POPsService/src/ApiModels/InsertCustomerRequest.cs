/*
 * Request wrapping one customer record, which is edited when its phone matches an existing
 * customer and inserted otherwise.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.DtoModels;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class InsertCustomerRequest : IRequest<InsertCustomerResponse>
    {
        public Customer Customer { get; set; }
    }
}
