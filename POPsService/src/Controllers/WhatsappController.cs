/*
 * Returns WhatsApp settings: the verb-selected Get sends an empty WhatsappSettingsRequest through
 * MediatR under EnterpriseAuthorize and returns the handler's result as a 200.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using POPsService.WebAPI.Filters;
using System;
using System.Net;
using System.Threading.Tasks;
using System.Web.Http;
using Swashbuckle.Swagger.Annotations;
namespace POPsService.WebAPI.EnterpriseApi.Controllers
{
    [RoutePrefix("enterprise/WhatsappSettings")]
    [EnterpriseAuthorize]
    public class WhatsappController : ApiController
    {
        private readonly IMediator mediator;

        public WhatsappController(IMediator mediator)
        {
            this.mediator = mediator;
        }

        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(WhatsappSettingsResponse))]
        public async Task<IHttpActionResult> Get()
        {
            // The request carries no parameters, so the content returned depends entirely on the
            // handler.
            var response = await mediator.Send(new WhatsappSettingsRequest());

            return Ok(response);
        }
    }
}
