/*
 * Handles DeleteAppLanguagesRequest by deleting the key from the languages repository and then
 * sending the language set to the server, the same follow-up step the add handler uses.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class DeleteLanguageHandler : IRequestHandler<DeleteAppLanguagesRequest, EnterpriseResponse>
    {
        private readonly LanguagesRepository languageRepository;

        public DeleteLanguageHandler(LanguagesRepository langaugeRepository)
        {
            this.languageRepository = langaugeRepository;
        }

        public async Task<EnterpriseResponse> Handle(DeleteAppLanguagesRequest request, CancellationToken cancellationToken)
        {
            // The key goes straight to the repository, with no existence check first.
            await languageRepository.DeleteAppLanguage(request.Key);
            Util.SendLangaugeToServerAsync();
            return new EnterpriseResponse();
        }
    }

}
