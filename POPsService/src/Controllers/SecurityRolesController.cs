/*
 * Lists security roles under enterprise/SecurityRoles by forwarding a request to the mediator and
 * returning its result with status 200.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using Swashbuckle.Swagger.Annotations;
using System.Net;
using System.Threading.Tasks;
using System.Web.Http;

namespace POPsService.WebAPI.EnterpriseApi.Controllers
{
    [RoutePrefix("enterprise/SecurityRoles")]
    [EnterpriseAuthorize]
    public class SecurityRolesController : ApiController
    {

        private readonly IMediator mediator;
        public SecurityRolesController(IMediator mediator)
        {
            this.mediator = mediator;
        }

        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(GetAllSecurityRolesResponse))]
        public async Task<IHttpActionResult> Get(GetAllSecurityRolesRequest request)
        {
            // The parameter is a complex type without [FromUri], so Web API's defaults read it
            // from the body. When nothing binds, an empty request is sent so the handler still
            // runs.
            var response = await mediator.Send(request ?? new GetAllSecurityRolesRequest());
            return Ok(response);
        }
    }
}
