/*
 * Response holding the application languages, which default to an empty AppLanguage.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.DtoModels;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class GetAllAppLanguagesResponse:EnterpriseResponse
    {
      
      public AppLanguage Languages { get; set; } = new AppLanguage();

    }
}
