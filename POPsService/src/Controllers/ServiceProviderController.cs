/*
 * Lists service providers under enterprise/ServiceProvider. Query-string values bind into a
 * request model, the mediator's handler answers it, and the result is returned with status 200.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using Swashbuckle.Swagger.Annotations;
using System.Net;
using System.Threading.Tasks;
using System.Web.Http;

namespace POPsService.WebAPI.EnterpriseApi.Controllers
{
    [RoutePrefix("enterprise/ServiceProvider")]
    [EnterpriseAuthorize]
    public class ServiceProviderController : ApiController
    {
        private readonly IMediator mediator;
        public ServiceProviderController(IMediator mediator)
        {
            this.mediator = mediator;
        }
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(GetAllServiceProviderResponse))]
        public async Task<IHttpActionResult> Get([FromUri]GetAllServiceProviderRequest data)
        {
            // A null binding is replaced by an empty request, so the handler never receives null.
            var response = await mediator.Send(data ?? new GetAllServiceProviderRequest());
            return Ok(response);
        }
    }
}
