/*
 * Parameterless request for the application-language set, answered with
 * GetAllAppLanguagesResponse.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.DtoModels;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class GetAllAppLanguagesRequest:IRequest<GetAllAppLanguagesResponse>
    {
        
    }
}
