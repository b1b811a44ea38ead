/*
 * Handles invoice operations under enterprise/Sales: reprinting, voiding, changing payment, and a
 * GET invoice summary. Each action passes its bound request to the mediator and returns the
 * handler's result as 200 OK, so validation and any failures come from the handlers.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using Swashbuckle.Swagger.Annotations;
using System.Threading.Tasks;
using System.Web.Http;

namespace POPsService.WebAPI.EnterpriseApi.Controllers
{
    [RoutePrefix("enterprise/Sales")]
    [EnterpriseAuthorize]
    public class SalesController : ApiController
    {
        private readonly IMediator mediator;

        public SalesController(IMediator mediator)
        {
            this.mediator = mediator;
        }

        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(ReprintInvoiceResponse))]
        [Route("Reprint")]
        [HttpPost]
        public async Task<IHttpActionResult> Reprint(ReprintInvoiceRequest data)
        {
            var result = await mediator.Send(data);
            return Ok(result);
        }

        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(VoidInvoiceResponse))]
        [Route("Void")]
        [HttpPost]
        public async Task<IHttpActionResult> Void(VoidInvoiceRequest data)
        {
            // The handler carries out the void; the body is forwarded as bound, with no fallback
            // when it is empty.
            var result = await mediator.Send(data);
            return Ok(result);
        }

        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(GetInvoiceSummaryResponse))]
        [Route("InvoiceSummary")]
        [HttpGet]
        public async Task<IHttpActionResult> InvoiceSummary([FromUri] GetInvoiceSummaryRequest data)
        {
            // Summary filters come from the query string; if none bind, an empty request is sent
            // rather than null.
            var result = await mediator.Send(data ?? new GetInvoiceSummaryRequest());
            return Ok(result);
        }

        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(ChangePaymentResponse))]
        [Route("ChangePayment")]
        [HttpPost]
        public async Task<IHttpActionResult> ChangePayment(ChangePaymentRequest data)
        {
            var result = await mediator.Send(data);
            return Ok(result);
        }
    }
}
