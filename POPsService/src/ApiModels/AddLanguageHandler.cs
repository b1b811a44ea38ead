/*
 * Handles AddAppLanguagesRequest by inserting or updating one translation key in the languages
 * repository, then sending the language set to the server. The IsUpdate flag decides which
 * existence check must pass before the write happens.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class AddLanguageHandler : IRequestHandler<AddAppLanguagesRequest, EnterpriseResponse>
    {
        private readonly LanguagesRepository languageRepository;

        public AddLanguageHandler(LanguagesRepository langaugeRepository)
        {
            this.languageRepository = langaugeRepository;
        }

        public async Task<EnterpriseResponse> Handle(AddAppLanguagesRequest request, CancellationToken cancellationToken)
        {

            // Update mode needs the key to exist and insert mode needs it to be absent. A failed
            // check returns KeyIsNotExists or KeyIsExists without writing or sending anything.
            if (request.IsUpdate)
            {
                if (languageRepository.IsKeyExists(request.Key))
                {
                    await languageRepository.UpdateAppLanguage(request.Key, request.en, request.ar);
                }
                else
                {
                    return EnterpriseResponse.CreateFailedResponse<EnterpriseResponse>(FailedCodes.KeyIsNotExists);
                }
            }
            else
            {
                if (!languageRepository.IsKeyExists(request.Key))
                {
                    await languageRepository.InsertAppLanguage(request.Key, request.en, request.ar);
                }
                else
                {
                    return EnterpriseResponse.CreateFailedResponse<EnterpriseResponse>(FailedCodes.KeyIsExists);
                }
            }

            // Reached only after a successful insert or update, so a failed check never triggers a
            // send.
            Util.SendLangaugeToServerAsync();
            return new EnterpriseResponse();
        }
    }

}
