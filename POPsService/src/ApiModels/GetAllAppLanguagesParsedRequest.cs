/*
 * Parameterless MediatR request whose declared response type is a plain string.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.DtoModels;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class GetAllAppLanguagesParsedRequest :IRequest<string>
    {
        
    }
}
