/*
 * Lists waiting tickets for a date range and saves a ticket, in both cases by handing a request
 * object to MediatR under EnterpriseAuthorize.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using POPsService.WebAPI.Filters;
using System;
using System.ComponentModel.DataAnnotations;
using System.Net;
using System.Threading.Tasks;
using System.Web.Http;
using Swashbuckle.Swagger.Annotations;
namespace POPsService.WebAPI.EnterpriseApi.Controllers
{
    [RoutePrefix("enterprise/WaitingTickets")]
    [EnterpriseAuthorize]
    public class WaitingTicketsController : ApiController
    {
        private readonly IMediator mediator;

        public WaitingTicketsController(IMediator mediator)
        {
            this.mediator = mediator;
        }

        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(WaitingTicketsGetResponse))]
        [HttpGet]
        [Route("getList")]
        public async Task<IHttpActionResult> Get([FromUri, Required] string dateFrom, string dateTo)
        {
            // Both dates stay raw strings and reach WaitingTicketsGetRequest unparsed. Required is
            // attached only to dateFrom. dateTo, being a simple type, also binds from the query
            // string.
            var request =
                new WaitingTicketsGetRequest(dateFrom, dateTo);
            var response = await mediator.Send(request);
            return Ok(response);
        }
        
        
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(WaitingTicketsSaveResponse))]
        [HttpPost]
        [Route("saveTicket")]
        public async Task<IHttpActionResult> saveTicket(WaitingTicketsSaveRequest ticketRequest)
        {
            // The ticket binds from the JSON body and is sent unchanged as the mediator message.
            var response = await mediator.Send(ticketRequest);
            return Ok(response);
        }
    }
}
