/*
 * Parameterless request for the language list, answered with GetAllLanguagesResponse.
 */
using MediatR;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
   
    public class GetAllLanguagesRequest : IRequest<GetAllLanguagesResponse>
    {
       
    }

}
