/*
 * Fetches all security roles. The request has no fields, and the handler makes a single call to
 * the security roles repository and returns its list in a new response without changing it.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class GetAllSecurityRolesRequest : IRequest<GetAllSecurityRolesResponse> { }

    public class GetAllSecurityRolesHandler : IRequestHandler<GetAllSecurityRolesRequest, GetAllSecurityRolesResponse>
    {
        private readonly SecurityRolesRepository securityRolesRepository;

        public GetAllSecurityRolesHandler(SecurityRolesRepository securityRolesRepository)
        {
            this.securityRolesRepository = securityRolesRepository;
        }

        public async Task<GetAllSecurityRolesResponse> Handle(GetAllSecurityRolesRequest request, CancellationToken cancellationToken)
        {
            return new GetAllSecurityRolesResponse { SecurityRoles = await securityRolesRepository.GetSecurityRoles() };
        }
    }
}
