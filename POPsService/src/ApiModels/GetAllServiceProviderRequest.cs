/*
 * Returns every service provider. The request carries no fields, and the handler puts the result
 * of ServiceProviderRepository.GetServiceProviders into the response.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class GetAllServiceProviderRequest : IRequest<GetAllServiceProviderResponse> { }

    public class GetAllServiceProviderRequestHandler : IRequestHandler<GetAllServiceProviderRequest, GetAllServiceProviderResponse>
    {
        private readonly ServiceProviderRepository serviceProviderRepo;

        public GetAllServiceProviderRequestHandler(ServiceProviderRepository serviceProviderRepo)
        {
            this.serviceProviderRepo = serviceProviderRepo;
        }

        public async Task<GetAllServiceProviderResponse> Handle(GetAllServiceProviderRequest request, CancellationToken cancellationToken)
        {
            // The repository call is awaited inside the object initializer, so the response is
            // created only after the data has arrived.
            GetAllServiceProviderResponse response = new GetAllServiceProviderResponse
            {
                ServiceProviders = await serviceProviderRepo.GetServiceProviders()
            };

            return response;
        }
    }
}
