/*
 * Parameterless request for the menus, answered with GetAllMenuResponse.
 */
using MediatR;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
     public class GetAllMenuRequest : IRequest<GetAllMenuResponse>
    {
        
    }

}
