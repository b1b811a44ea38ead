/*
 * Answers GetAllLanguagesRequest by putting the repository's language list into a response and
 * returning it as an already-completed task.
 */
using AutoMapper;
using MediatR;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class GetAllLanguagesHandler : IRequestHandler<GetAllLanguagesRequest, GetAllLanguagesResponse>
    {
        private readonly LanguagesRepository languageRepository;
        private readonly IMapper mapper;

        public GetAllLanguagesHandler(IMapper mapper,LanguagesRepository langaugeRepository)
        {
            this.languageRepository = langaugeRepository;
            this.mapper = mapper;
        }

        /// <summary>
        /// Nothing is awaited, so GetLanguages runs before Task.FromResult wraps the response, and
        /// the cancellation token has no effect.
        /// </summary>
        public Task<GetAllLanguagesResponse> Handle(GetAllLanguagesRequest request, CancellationToken cancellationToken)
        {
            var response = new GetAllLanguagesResponse()
            {
                Languages= languageRepository.GetLanguages()
                
            };
            return Task.FromResult(response);
        }
    }

}
