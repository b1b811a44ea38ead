/*
 * Sets an employee's software and menu languages after checking each requested code against the
 * supported list.
 */
using MediatR;
using Newtonsoft.Json;
using POPsService.WebAPI.EnterpriseApi.Attributes;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class UpdateLanguageHandler : IRequestHandler<UpdateLanguageRequest, UpdateLanguageResponse>
    {
        private readonly EmployeeRepository employeeRepository;
        /// <summary>
        /// Contains compares the codes case-sensitively, so "en" passes while "EN" is rejected.
        /// </summary>
        public readonly string[] AllowedLanguage = { "en", "ar" };

        public UpdateLanguageHandler(EmployeeRepository employeeRepository)
        {
            this.employeeRepository = employeeRepository;
        }

        public async Task<UpdateLanguageResponse> Handle(UpdateLanguageRequest request, CancellationToken cancellationToken)
        {

            // A null, empty or whitespace value skips the check and is passed to the repository as
            // is. Any other value outside the list fails with NotSupportedLanguage before anything
            // is written.
            if (!string.IsNullOrWhiteSpace(request.SoftwareTargetLangauge) && !AllowedLanguage.Contains(request.SoftwareTargetLangauge))
            {
                return EnterpriseResponse.CreateFailedResponse<UpdateLanguageResponse>(FailedCodes.NotSupportedLanguage);
            }
            if (!string.IsNullOrWhiteSpace(request.MenuTargetLangauge) && !AllowedLanguage.Contains(request.MenuTargetLangauge))
            {
                return EnterpriseResponse.CreateFailedResponse<UpdateLanguageResponse>(FailedCodes.NotSupportedLanguage);
            }

            await employeeRepository.UpdateLangagueAsync(request.EmployeeCode, request.SoftwareTargetLangauge, 
                request.MenuTargetLangauge);
            // Success returns an empty response, and the repository's outcome is not inspected.
            return new UpdateLanguageResponse()
            {

            };

        }
    }
   
   
   
}
