/*
 * Request naming the single translation key to remove from the application languages.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.DtoModels;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{

    public class DeleteAppLanguagesRequest : IRequest<EnterpriseResponse>
    {
        public string Key { get; set; }
    }
    
}
