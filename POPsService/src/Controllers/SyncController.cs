/*
 * Exposes synchronization operations under the enterprise/Sync prefix. A GET carries its request
 * in the query string, while Push, Pull and SyncSettings take theirs from the POST body. Every
 * action sends its request through MediatR and returns the handler's result with HTTP 200.
 */
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using System.Threading.Tasks;
using System.Web.Http;
using System.Net;
using MediatR;

namespace POPsService.WebAPI.EnterpriseApi.Controllers
{
    [RoutePrefix("enterprise/Sync")]
    [EnterpriseAuthorize]
    public class SyncController : ApiController
    {
        private readonly IMediator mediator;

        public SyncController(IMediator mediator)
        {
            this.mediator = mediator;
        }

        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.OK, Type = typeof(SyncResponse))]
        public async Task<IHttpActionResult> Get([FromUri] SyncRequest syncRequest)
        {
            // If query binding produces no object, an empty SyncRequest is sent instead, so the
            // handler always receives a request.
            return Ok(await mediator.Send(syncRequest ?? new SyncRequest()));
        }

        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.OK, Type = typeof(PushResponse))]
        [HttpPost]
        [Route("Push")]
        public async Task<IHttpActionResult> Push(PushRequest pushRequest)
        {
            // The pushed body is forwarded exactly as it was bound.
            return Ok(await mediator.Send(pushRequest));
        }

        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.OK, Type = typeof(PullResponse))]
        [HttpPost]
        [Route("Pull")]
        public async Task<IHttpActionResult> Pull(PullRequest pullRequest)
        {
            // The pull request from the body is forwarded exactly as it was bound.
            return Ok(await mediator.Send(pullRequest));
        }

        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.OK, Type = typeof(SyncSettingsResponse))]
        [HttpPost]
        [Route("SyncSettings")]
        public async Task<IHttpActionResult> SyncSettings(SyncSettingsRequest syncSettingsRequest)
        {
            // The settings request from the body is forwarded exactly as it was bound.
            return Ok(await mediator.Send(syncSettingsRequest));
        }
    }
}
