/*
 * Parameterless request for the settings, answered with GetAllSettingsResponse.
 */
using MediatR;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
   public class GetAllSettingsRequest:IRequest<GetAllSettingsResponse>
    {
       
    }
}
