/*
 * Looks up a customer by phone number. The request is built with the phone, and the handler asks
 * the customers repository and wraps its result in the response.
 */
using MediatR;
using Newtonsoft.Json;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using System.ComponentModel.DataAnnotations;
using System.Threading;
using System.Threading.Tasks;
using POPsService.WebAPI.EnterpriseApi.Repositories;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class GetCustomerByPhoneRequest : IRequest<GetCustomerByPhoneResponse>
    {
        [Required]
        public string Phone { get; set; }

        /// <summary>
        /// The only constructor takes the phone, so every request is created with one.
        /// </summary>
        public GetCustomerByPhoneRequest(string phone)
        {
            Phone = phone;
        }
    }

    public class GetCustomerByPhoneRequestHandler : IRequestHandler<GetCustomerByPhoneRequest, GetCustomerByPhoneResponse>
    {
        private readonly CustomersRepository customersRepository;

        public GetCustomerByPhoneRequestHandler(CustomersRepository customersRepository)
        {
            this.customersRepository = customersRepository;
        }

        public async Task<GetCustomerByPhoneResponse> Handle(GetCustomerByPhoneRequest request, CancellationToken cancellationToken)
        {
            var result = await customersRepository.GetCustomerByPhone(request.Phone);
            // The repository result goes into Customer as returned, with no check or mapping here.
            return new GetCustomerByPhoneResponse { Customer = result };
        }
    }
}
