/*
 * Request carrying one translation key, its English and Arabic texts, and a flag that chooses
 * updating an existing key over inserting a new one.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.DtoModels;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{

    public class AddAppLanguagesRequest : IRequest<EnterpriseResponse>
    {
        public string Key { get; set; }
        public string en { get; set; }
        public string ar { get; set; }
        public bool IsUpdate { get; set; }
     }
    
}
