/*
 * Returns the settings result under enterprise/Settings by sending a parameterless request to the
 * mediator and wrapping the reply in 200 OK.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using Swashbuckle.Swagger.Annotations;
using System.Threading.Tasks;
using System.Web.Http;

namespace POPsService.WebAPI.EnterpriseApi.Controllers
{
    [RoutePrefix("enterprise/Settings")]
    [EnterpriseAuthorize]
    public class SettingsController : ApiController
    {
        private readonly IMediator mediator;

        public SettingsController(IMediator mediator)
        {
            this.mediator = mediator;
        }

        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(GetAllSettingsResponse))]
        public async Task<IHttpActionResult> Get()
        {
            // Get takes no input and has no Route attribute, so it relies on convention-based
            // routing, and each call builds a fresh empty request.
            var result = await mediator.Send(new GetAllSettingsRequest());
            return Ok(result);
        }
    }
}
