/*
 * Exposes the cashier endpoints under enterprise/Cashier. Two GET queries ask about available
 * drawers and cashier-in state, and two POST actions check a cashier in or out. Each action only
 * builds or forwards a request object to the injected mediator and wraps the handler's result in a
 * 200 OK, so all logic and failures come from the handlers.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using Swashbuckle.Swagger.Annotations;
using System.Threading.Tasks;
using System.Web.Http;

namespace POPsService.WebAPI.EnterpriseApi.Controllers
{
    [RoutePrefix("enterprise/Cashier")]
    [EnterpriseAuthorize]
    public class CashierController : ApiController
    {
        /// <summary>
        /// This is the one dependency; each action's only work is a Send call on it.
        /// </summary>
        private readonly IMediator mediator;

        public CashierController(IMediator mediator)
        {
            this.mediator = mediator;
        }

        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(AvailableCashDrawerResponse))]
        [Route("in/availableDrawers")]
        [HttpGet]
        public async Task<IHttpActionResult> Get()
        {
            var result = await mediator.Send(new AvailableCashDrawerRequest());
            return Ok(result);
        }

        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(DidOneCashierInResponse))]
        [Route("in/didOneCashierIn")]
        [HttpGet]
        public async Task<IHttpActionResult> DidOneCashierIn()
        {
            var result = await mediator.Send(new DidOneCashierInRequest());
            return Ok(result);
        }

        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(CashierInResponse))]
        [Route("in")]
        [HttpPost]
        public async Task<IHttpActionResult> CashierIn(CashierInRequest data)
        {
            // An empty POST body binds to null, so a blank CashierInRequest is sent in that case
            // rather than null.
            CashierInResponse result = await mediator.Send(data ?? new CashierInRequest());
            return Ok(result);
        }

        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(CashierOutResponse))]
        [Route("out")]
        [HttpPost]
        public async Task<IHttpActionResult> CashierOut(CashierOutRequest data)
        {
            var result = await mediator.Send(data ?? new CashierOutRequest());
            return Ok(result);
        }
    }
}
