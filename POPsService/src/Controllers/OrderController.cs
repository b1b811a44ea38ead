/*
 * Fronts order operations under enterprise/Order: fetching and posting orders, moving orders,
 * joining dine-in orders, four split styles each paired with a preview, locking, printing,
 * cancelling payment and updating gratuity. Each action only binds its request, forwards it to the
 * mediator and wraps the handler's result in a 200 response, so the rules live in the handlers
 * keyed by request type. The request type alone selects the handler, which is why each split and
 * its preview use different request classes even where they share a response type.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using Swashbuckle.Swagger.Annotations;
using System.Net;
using System.Threading.Tasks;
using System.Web.Http;

namespace POPsService.WebAPI.EnterpriseApi.Controllers
{
    [RoutePrefix("enterprise/Order")]
    [EnterpriseAuthorize]
    public class OrderController : ApiController
    {
        /// <summary>
        /// This is the only dependency; it is injected per controller instance and used by every
        /// action.
        /// </summary>
        private readonly IMediator mediator;
        public OrderController(IMediator mediator)
        {
            this.mediator = mediator;
        }
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(GetOrderResponse))]
        public async Task<IHttpActionResult> Get(string code)
        {
            // The code arrives as a plain string parameter bound from the URI and is wrapped into
            // a request, so the handler looks the order up by OrderCode.
            var response = await mediator.Send(new GetOrderRequest() { OrderCode = code });
            return Ok(response);
        }
        [HttpPost]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(PostOrderResponse))]
        public async Task<IHttpActionResult> Post(PostOrderRequest data)
        {
            // A missing body binds to null, so an empty PostOrderRequest is substituted and the
            // handler is still called.
            var response = await mediator.Send(data ?? new PostOrderRequest());
            return Ok(response);
        }
        [HttpPost]
        [Route("move")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(MoveOrderResponse))]
        public async Task<IHttpActionResult> Move(MoveOrderRequest data)
        {
            // Unlike Post, this action and the POST actions after it substitute no default, so the
            // bound model goes to the mediator exactly as Web API produced it.
            var response = await mediator.Send(data);
            return Ok(response);
        }
        [HttpPost]
        [Route("JoinDineIn")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(JoinDineInOrdersResponse))]
        public async Task<IHttpActionResult> JoinDineIn(JoinDineInOrdersRequest data)
        {
            var response = await mediator.Send(data);
            return Ok(response);
        }
        [HttpPost]
        [Route("SplitByItem")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(SplitOrderResponse))]
        public async Task<IHttpActionResult> SplitByItem(SplitOrderByItemRequest data)
        {
            var response = await mediator.Send(data);
            return Ok(response);
        }
        [HttpPost]
        [Route("PreviewSplitByItem")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(SplitOrderPreviewResponse))]
        public async Task<IHttpActionResult> PreviewSplitByItem(PreviewSplitOrderByItemRequest data)
        {
            // Preview routes send their own request type and return SplitOrderPreviewResponse,
            // while the matching split route returns SplitOrderResponse; the two reach different
            // handlers because their request types differ.
            var response = await mediator.Send(data);
            return Ok(response);
        }

        [HttpPost]
        [Route("SplitEvenly")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(SplitOrderResponse))]
        public async Task<IHttpActionResult> SplitOrderEvenly(SplitOrderEvenRequest data)
        {
            // The even and manual splits, like the item and seat splits, all answer with the
            // shared SplitOrderResponse type.
            var response = await mediator.Send(data);
            return Ok(response);
        }

        [HttpPost]
        [Route("PreviewSplitEvenly")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(SplitOrderPreviewResponse))]
        public async Task<IHttpActionResult> PreviewSplitOrderEvenly(PreviewOrderEvenSplitRequest data)
        {
            var response = await mediator.Send(data);
            return Ok(response);
        }

        [HttpPost]
        [Route("SplitManually")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(SplitOrderResponse))]
        public async Task<IHttpActionResult> SplitManually(SplitOrderManualAmountRequest data)
        {
            var response = await mediator.Send(data);
            return Ok(response);
        }

        [HttpPost]
        [Route("PreviewSplitManually")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(SplitOrderPreviewResponse))]
        public async Task<IHttpActionResult> PreviewSplitManually(PreviewSplitOrderManualAmountRequest data)
        {
            var response = await mediator.Send(data);
            return Ok(response);
        }

        [HttpPost]
        [Route("SplitBySeat")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(SplitOrderResponse))]
        public async Task<IHttpActionResult> SplitBySeat(SplitOrderBySeatRequest data)
        {
            var response = await mediator.Send(data);
            return Ok(response);
        }

        [HttpPost]
        [Route("PreviewSplitBySeat")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(SplitOrderPreviewResponse))]
        public async Task<IHttpActionResult> PreviewSplitBySeat(PreviewSplitOrderBySeatReqeust data)
        {
            var response = await mediator.Send(data);
            return Ok(response);
        }
        [HttpGet]
        [Route("CheckLock")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(CheckOrderLockResponse))]
        public async Task<IHttpActionResult> CheckLock([FromUri]string orderCode, [FromUri]string posId)
        {
            // Both values come from the query string, e.g. CheckLock?orderCode=A1&posId=7, and are
            // passed to the request through its constructor rather than through property setters.
            var response = await mediator.Send(new CheckOrderLockRequest(orderCode, posId));
            return Ok(response);
        }

        [HttpPost]
        [Route("LockOrder")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(LockOrderResponse))]
        public async Task<IHttpActionResult> LockOrder(LockOrderRequest data)
        {
            var response = await mediator.Send(data);
            return Ok(response);
        }

        /// <summary>
        /// This action shares the name LockOrder with the one above. C# treats the two as overloads
        /// by parameter type, and their distinct Route values give them separate URLs, LockOrder
        /// and UpdateLock.
        /// </summary>
        [HttpPost]
        [Route("UpdateLock")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(UpdateOrderLockResponse))]
        public async Task<IHttpActionResult> LockOrder(UpdateOrderLockRequest data)
        {
            var response = await mediator.Send(data);
            return Ok(response);
        }

        [HttpPost]
        [Route("Unlock")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(UnlockOrderResponse))]
        public async Task<IHttpActionResult> Unlock(UnlockOrderRequest data)
        {
            // LockOrder, UpdateLock, Unlock and CheckLock each send a separate request type, so
            // lock state is handled entirely by their handlers.
            var response = await mediator.Send(data);
            return Ok(response);
        }

        [HttpPost]
        [Route("Print")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(PrintCustomerAndKitchenOrderResponse))]
        public async Task<IHttpActionResult> Print(PrintCustomerAndKitchenOrderRequest data)
        {
            var response = await mediator.Send(data);
            return Ok(response);
        }

        [HttpPost]
        [Route("CancelPayment")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(CancelPaymentResponse))]
        public async Task<IHttpActionResult> CancelPayment(CancelPaymentRequest data)
        {
            var response = await mediator.Send(data);
            return Ok(response);
        }

        [HttpPost]
        [Route("UpdateGratuity")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(UpdateOrderGratuityResponse))]
        public async Task<IHttpActionResult> GratuityOrder(UpdateOrderGratuityRequest data)
        {
            // The route is UpdateGratuity even though the method is named GratuityOrder; clients
            // call the route.
            var response = await mediator.Send(data);
            return Ok(response);
        }
    }
}
