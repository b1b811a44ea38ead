/*
 * Request to change one employee's languages, where the software and menu language may each be
 * left blank.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Attributes;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
   public class UpdateLanguageRequest:IRequest<UpdateLanguageResponse>
    {
        [EmployeeCode]
        public string EmployeeCode { get; set; }

        public string SoftwareTargetLangauge { get; set; }
        public string MenuTargetLangauge { get; set; }
    }
}
