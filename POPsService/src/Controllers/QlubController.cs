/*
 * Serves the Qlub integration: table, employee and order lookups, payment and gratuity pushes, and
 * three ways to split an order. Every action is a POST whose JSON body binds to a Qlub request
 * type. That request goes straight through MediatR, and the handler's result is returned as a 200.
 * Access is governed by the class-level QlubAuthorize filter instead of EnterpriseAuthorize. Only
 * GetTableOrders adds its own exception handling, and it logs and then rethrows.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using POPsService.WebAPI.EnterpriseApi.ApiModels.Qlub;
using POPsService.WebAPI.Filters;
using System;
using System.Net;
using System.Security.Policy;
using System.Threading.Tasks;
using System.Web.Http;
using Swashbuckle.Swagger.Annotations;

namespace POPsService.WebAPI.EnterpriseApi.Controllers
{
    [RoutePrefix("enterprise/Qlub")]
    [QlubAuthorize]
    public class QlubController : ApiController
    {
        /// <summary>
        /// Set once by the constructor and shared by every action. The controller holds no other
        /// state.
        /// </summary>
        private readonly IMediator mediator;

        public QlubController(IMediator mediator)
        {
            this.mediator = mediator;
        }

        [HttpPost]
        [Route("GetTables")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(QlubGetTablesResponse))]
        [SwaggerResponse(HttpStatusCode.BadRequest, Type = typeof(EnterpriseResponse))]
        public async Task<IHttpActionResult> GetTablesAsync([FromBody] QlubGetTablesRequest qlubRequest)    
        {
            // Swagger also advertises a 400 with EnterpriseResponse, but the action body itself
            // only ever returns Ok.
            var response = await mediator.Send(qlubRequest);

            return Ok(response);
        }

        [HttpPost]
        [Route("GetEmployees")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(QlubGetEmployeesResponse))]
        [SwaggerResponse(HttpStatusCode.BadRequest, Type = typeof(EnterpriseResponse))]
        public async Task<IHttpActionResult> GetEmployeesAsync([FromBody] QlubGetEmployeesRequest qlubRequest)    
        {
            var response = await mediator.Send(qlubRequest);

            return Ok(response);
        }

        [HttpPost]
        [Route("GetTableOrders")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(QlubGetTableOrdersResponse))]
        [SwaggerResponse(HttpStatusCode.BadRequest, Type = typeof(EnterpriseResponse))]
        public async Task<IHttpActionResult> GetTableOrdersAsync([FromBody] QlubGetTableOrdersRequest qlubRequest)
        {
            try
            {
                // Logging goes only to the console. The bare throw rethrows the original exception
                // with its stack trace, so callers see the same failure as they would without the
                // catch.
                var response = await mediator.Send(qlubRequest);
                return Ok(response);
            }
            catch (ArgumentException ex)
            {
                Console.WriteLine("ArgumentException caught: " + ex.Message);

                Console.WriteLine("TableCode value: '" + qlubRequest.TableCode + "'");
                throw;
            }
            catch (Exception ex)
            {
                Console.WriteLine("An unexpected exception occurred: " + ex.Message);

                throw;
            }
        }

        [HttpPost]
        [Route("GetOrderDetails")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(QlubGetOrderDetailsResponse))]
        [SwaggerResponse(HttpStatusCode.BadRequest, Type = typeof(EnterpriseResponse))]
        public async Task<IHttpActionResult> GetOrderDetailsAsync([FromBody] QlubGetOrderDetailsRequest qlubRequest)
        {
            // Order details follow the same pattern: the body is sent unchanged and the handler's
            // response is returned as a 200.
            var response = await mediator.Send(qlubRequest);

            return Ok(response);
        }

        [HttpPost]
        [Route("PushOrderPayment")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(QlubPushOrderPaymentResponse))]
        [SwaggerResponse(HttpStatusCode.BadRequest, Type = typeof(EnterpriseResponse))]
        public async Task<IHttpActionResult> PushOrderPaymentAsync([FromBody] QlubPushOrderPaymentRequest qlubRequest)
        {
            // Payment responses are documented as QlubPushOrderPaymentResponse. Gratuity and the
            // split actions document the generic EnterpriseResponse instead.
            var response = await mediator.Send(qlubRequest); 

            return Ok(response);
        }

        [HttpPost]
        [Route("PushOrderGratuity")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(EnterpriseResponse))]
        [SwaggerResponse(HttpStatusCode.BadRequest, Type = typeof(EnterpriseResponse))]
        public async Task<IHttpActionResult> PushOrderGratuityAsync([FromBody] QlubPushOrderGratuityRequest qlubRequest)
        {
            var response = await mediator.Send(qlubRequest);

            return Ok(response);
        }

        [HttpPost]
        [Route("SplitOrderByItems")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(EnterpriseResponse))]
        [SwaggerResponse(HttpStatusCode.BadRequest, Type = typeof(EnterpriseResponse))]
        public async Task<IHttpActionResult> SplitOrderByItemsAsync([FromBody] QlubSplitOrderByItemRequest qlubRequest)
        {
            // Splitting by items, evenly and manually each has its own request type and handler.
            // The controller does no checks of its own before sending.
            var response = await mediator.Send(qlubRequest);
            return Ok(response);
        }

        [HttpPost]
        [Route("SplitOrderEvenly")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(EnterpriseResponse))]
        [SwaggerResponse(HttpStatusCode.BadRequest, Type = typeof(EnterpriseResponse))]
        public async Task<IHttpActionResult> SplitOrderEvenlyAsync([FromBody] QlubSplitOrderEvenlyRequest qlubRequest)
        {
            var response = await mediator.Send(qlubRequest); 
            return Ok(response);
        }

        [HttpPost]
        [Route("SplitOrderManually")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(EnterpriseResponse))]
        [SwaggerResponse(HttpStatusCode.BadRequest, Type = typeof(EnterpriseResponse))]
        public async Task<IHttpActionResult> SplitOrderManuallyAsync([FromBody] QlubSplitOrderManuallyRequest qlubRequest)
        {
            var response = await mediator.Send(qlubRequest);

            return Ok(response);
        }
    }
}
