/*
 * Lets clients list points of sale and register a new one under enterprise/Pos. Each bound request
 * goes to the mediator, and its result comes back as 200 OK.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using Swashbuckle.Swagger.Annotations;
using System.Threading.Tasks;
using System.Web.Http;

namespace POPsService.WebAPI.EnterpriseApi.Controllers
{
    [RoutePrefix("enterprise/Pos")]
    [EnterpriseAuthorize]
    public class PosController : ApiController
    {
        private readonly IMediator mediator;

        public PosController(IMediator mediator)
        {
            this.mediator = mediator;
        }

        /// <summary>
        /// Both actions are marked AllowAnonymous. This exempts them from the class-level
        /// EnterpriseAuthorize check wherever that filter honors the attribute, as Web API's
        /// AuthorizeAttribute does.
        /// </summary>
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(GetAllPOSResponse))]
        [AllowAnonymous]
        public async Task<IHttpActionResult> Get([FromUri] GetAllPOSRequest data)
        {
            var result = await mediator.Send(data);
            return Ok(result);
        }

        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(RegisterPOSResponse))]
        [Route("Register")]
        [HttpPost]
        [AllowAnonymous]
        public async Task<IHttpActionResult> Register(RegisterPOSRequest data)
        {
            var result = await mediator.Send(data);
            return Ok(result);
        }
    }
}
