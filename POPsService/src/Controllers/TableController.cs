/*
 * Handles table status reads, table cleaning and status changes under enterprise/Table. Each
 * action binds a request model and passes it to the mediator, and the handler's result comes back
 * with status 200. The controller adds no logic of its own beyond defaulting a null request in two
 * actions.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using Swashbuckle.Swagger.Annotations;
using System.Net;
using System.Threading.Tasks;
using System.Web.Http;

namespace POPsService.WebAPI.EnterpriseApi.Controllers
{
    [RoutePrefix("enterprise/Table")]
    [EnterpriseAuthorize]
    public class TableController : ApiController
    {
        private readonly IMediator mediator;
        public TableController(IMediator mediator)
        {
            this.mediator = mediator;
        }

        [HttpGet]
        [Route("status")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(TableStatusResponse))]
        public async Task<IHttpActionResult> Get([FromUri]TableStatusRequest data)
        {
            // This action is served at GET enterprise/Table/status. Its filters come from the
            // query string, and a null binding becomes an empty request.
            var response = await mediator.Send(data ?? new TableStatusRequest());
            return Ok(response);
        }

        [HttpPost]
        [Route("clean")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(CleanTableResponse))]
        public async Task<IHttpActionResult> Clean(CleanTableRequest data)
        {
            var response = await mediator.Send(data ?? new CleanTableRequest());
            return Ok(response);
        }
        [HttpPost]
        [Route("ChangeStatus")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(ChangeTableStatusResponse))]
        public async Task<IHttpActionResult> ChangeStatus(ChangeTableStatusRequest data)
        {
            // ChangeStatus forwards the bound model as it is, with no empty-request default,
            // unlike status and clean.
            var response = await mediator.Send(data);
            return Ok(response);
        }
    }
}
