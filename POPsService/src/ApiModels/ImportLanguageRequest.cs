/*
 * Imports app language texts from English and Arabic entry sets. The handler pairs entries by key,
 * then for each pair deletes the key's stored texts and inserts the new English and Arabic values,
 * so re-importing replaces texts instead of adding to them.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class ImportLangaugeRequest : IRequest<ImportLangaugeResponse>
    {
        public GetAllAppLanguagesResponse Response { get; set; }
    }
    public class ImportLanguageHandler : IRequestHandler<ImportLangaugeRequest, ImportLangaugeResponse>
    {
        private readonly LanguagesRepository languagesRepository;
        public ImportLanguageHandler(LanguagesRepository languagesRepository)
        {
            this.languagesRepository = languagesRepository;
        }
        public async Task<ImportLangaugeResponse> Handle(ImportLangaugeRequest request, CancellationToken cancellationToken)
        {
            // This is an inner join, so a key present in only one language is skipped. A key
            // repeated on either side yields one tuple per match, and the last tuple processed is
            // what remains stored.
            var allItems = request.Response.Languages.en.Join(request.Response.Languages.ar, (en) => en.Key, (ar) => ar.Key, (en, ar) => (en.Key, en.Value, ar.Value));
            foreach ((string key, string en, string ar) in allItems)
            {
                await languagesRepository.DeleteAppLanguage(key);
                await languagesRepository.InsertAppLanguage(key, en, ar);
            }
            return new ImportLangaugeResponse();
        }
    }
}
