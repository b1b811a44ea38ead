/*
 * Pulls the application's language data from a central server and imports it. The handler issues
 * an HTTP GET to the AppLanguage endpoint, reads the body as GetAllAppLanguagesResponse, and sends
 * it on through MediatR as an ImportLangaugeRequest.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.ApiModels.Shared;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using System;
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    /// <summary>
    /// A request with no fields; sending it triggers the whole pull.
    /// </summary>
    public class PullLangaugeRequest : IRequest<PullLangaugeResponse>
    {
      
    }

    public class PullLangaugeHandler : IRequestHandler<PullLangaugeRequest, PullLangaugeResponse>
    {
        private readonly IMediator mediator;

        public PullLangaugeHandler(IMediator mediator)
        {
            this.mediator = mediator;
        }

        public async Task<PullLangaugeResponse> Handle(PullLangaugeRequest request, CancellationToken cancellationToken)
        {
            // The HttpClient lives only for this call and is disposed when the using block ends.
            using (var http = new HttpClient())
            {
                // The central server is POPs_DB.dat [SERVICE] LANG_SERVER, 203.0.113.10 when unset.
                var server = ZENMETOR.Util.clsUtil.getPOPsDatValue("SERVICE", "LANG_SERVER");
                var httpResponse = await http.GetAsync("http://" + (string.IsNullOrWhiteSpace(server) ? "203.0.113.10" : server) + ":41256/enterprise/AppLanguage");
                // A non-success status throws here, so nothing is imported and the exception
                // leaves Handle.
                httpResponse.EnsureSuccessStatusCode();
                var centerResponse = await httpResponse.Content.ReadAsAsync<GetAllAppLanguagesResponse>();
                // The handler for ImportLangaugeRequest does the import. Its result is not read,
                // and this request reports success once the import completes.
                await mediator.Send(new ImportLangaugeRequest() { Response = centerResponse }); 
                return new PullLangaugeResponse();

            }

        }
    }

}
