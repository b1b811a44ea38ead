/*
 * Serves check lookups and check updates under enterprise/Checks by handing each request to the
 * mediator and returning its result as 200 OK. The two Get overloads carry no Route attribute, so
 * the RoutePrefix does not apply to them and they are reached only through convention-based
 * routing.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using Swashbuckle.Swagger.Annotations;
using System.Threading.Tasks;
using System.Web.Http;

namespace POPsService.WebAPI.EnterpriseApi.Controllers
{
    [RoutePrefix("enterprise/Checks")]
    [EnterpriseAuthorize]
    public class ChecksController : ApiController
    {
        private readonly IMediator mediator;

        public ChecksController(IMediator mediator)
        {
            this.mediator = mediator;
        }

        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(GetAllChecksResponse))]
        public async Task<IHttpActionResult> Get([FromUri] GetAllChecksRequest data)
        {
            // If query binding leaves data null, an empty GetAllChecksRequest is sent instead.
            var result = await mediator.Send(data ?? new GetAllChecksRequest());
            return Ok(result);
        }

        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(GetCheckResponse))]
        public async Task<IHttpActionResult> Get(string code)
        {
            // The code value is passed through unchanged as OrderCode, and the handler resolves
            // it.
            var result = await mediator.Send(new GetCheckRequest { OrderCode = code });
            return Ok(result);
        }

        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(TenderCheckRequest))]
        [Route("tender")]
        [HttpPost]
        public async Task<IHttpActionResult> Tender(TenderCheckRequest data)
        {
            // Tender, ChangeDeliveryStatus and ChangeDriver send the bound body as it is, with no
            // empty-request fallback like the one in Get.
            var result = await mediator.Send(data);
            return Ok(result);
        }

        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(ChangeDeliveryStatusResponse))]
        [Route("ChangeDeliveryStatus")]
        [HttpPost]
        public async Task<IHttpActionResult> ChangeDeliveryStatus(ChangeDeliveryStatusRequest data)
        {
            var result = await mediator.Send(data);
            return Ok(result);
        }

        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(ChangeDriverResponse))]
        [Route("ChangeDriver")]
        [HttpPost]
        public async Task<IHttpActionResult> ChangeDriver(ChangeDriverRequest data)
        {
            var result = await mediator.Send(data);
            return Ok(result);
        }
    }
}
