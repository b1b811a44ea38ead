/*
 * Exports language data as a downloadable SQL file. The handler gets SQL text from
 * LanguagesRepository.GenerateSQL and returns it directly as an HTTP response, not as an
 * EnterpriseResponse.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Net.Http;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Net.Http.Headers;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class ExportLangaugeRequest : IRequest<HttpResponseMessage>
    {
    }

    public class ExportLangaugeRequestHandler : IRequestHandler<ExportLangaugeRequest, HttpResponseMessage>
    {
        private readonly LanguagesRepository languagesRepository;

        public ExportLangaugeRequestHandler(LanguagesRepository languagesRepository)
        {
            this.languagesRepository = languagesRepository;
        }

        public async Task<HttpResponseMessage> Handle(ExportLangaugeRequest request, CancellationToken cancellationToken)
        {
            string sql = await languagesRepository.GenerateSQL();

            // The text is encoded as UTF-8 bytes and wrapped in a memory stream. Encoding.GetBytes
            // writes no byte-order mark, so the file starts directly with the SQL text.
            HttpResponseMessage response = new HttpResponseMessage(HttpStatusCode.OK)
            {
                Content = new StreamContent(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(sql)))
            };

            // The attachment disposition and fixed file name make browsers save the body as
            // enterprise.sql instead of displaying it.
            response.Content.Headers.ContentDisposition = new ContentDispositionHeaderValue("attachment")
            {
                FileName = "enterprise.sql"
            };
            response.Content.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");

            return response;
        }
    }

    public class ExportLangaugeResponse : EnterpriseResponse
    {
    }
}
