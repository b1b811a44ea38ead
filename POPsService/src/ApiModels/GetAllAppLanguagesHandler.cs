/*
 * Answers GetAllAppLanguagesRequest by reading the application languages from the repository into
 * a response, wrapped in an already-completed task.
 */
using MediatR;
using Newtonsoft.Json;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class GetAllAppLanguagesHandler : IRequestHandler<GetAllAppLanguagesRequest, GetAllAppLanguagesResponse>
    {
        private readonly LanguagesRepository languageRepository;
        public GetAllAppLanguagesHandler(LanguagesRepository langaugeRepository)
        {
            this.languageRepository = langaugeRepository;
        }

        /// <summary>
        /// Nothing is awaited, so the repository read runs before the task is returned and the
        /// cancellation token has no effect.
        /// </summary>
        public Task<GetAllAppLanguagesResponse> Handle(GetAllAppLanguagesRequest request, CancellationToken cancellationToken)
        {
            var response = new GetAllAppLanguagesResponse()
            {
                Languages = languageRepository.GetAppLanguages()

};
            return Task.FromResult(response);
        }
    }
   
}
