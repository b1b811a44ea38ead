/*
 * Exposes customer operations under the enterprise/Customers prefix. Each action turns its input
 * into a MediatR request, sends it, and wraps whatever the handler returns in an HTTP 200 result.
 * Get and GetByPhone build their requests from query parameters, while Post and InsertCredit
 * forward the body object they receive.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Attributes;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using System.Web.Http;

namespace POPsService.WebAPI.EnterpriseApi.Controllers
{
    [RoutePrefix("enterprise/Customers")]
    [EnterpriseAuthorize]
    public class CustomersController : ApiController
    {
        private readonly IMediator mediator;

        public CustomersController(IMediator mediator)
        {
            this.mediator = mediator;
        }

        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(GetAllCustomersResponse))]
        public async Task<IHttpActionResult> Get(
            StatusEnum? with_status = null,
            string name_startswith = null,
            DateTimeOffset? afterDateTime = null,
            string specific = null)
        {

            // The specific parameter is split on commas, so "a,b" becomes ["a","b"] and "a,,b"
            // keeps an empty middle entry. When the parameter is absent, the null-conditional
            // operator leaves Specific null instead of throwing.
            var _ = await mediator.Send(new GetAllCustomersRequest 
            {
                WithStatus = with_status, 
                NameStartswith = name_startswith, 
                AfterDateTime = afterDateTime ,
                Specific = specific?.Split(',')
            
            });

            return Ok(_);
        }


        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(InsertCustomerResponse))]
        public async Task<IHttpActionResult> Post(InsertCustomerRequest insertCustomerRequest)
        {
            // A missing body binds to null, so an empty request is sent in its place and the
            // handler always receives an object.
            var _ = await mediator.Send(insertCustomerRequest ?? new InsertCustomerRequest());

            return Ok(_);
        }

        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(GetCustomerByPhoneResponse))]
        [Route("GetByPhone")]
        public async Task<IHttpActionResult> GetByPhone([FromUri, Required] string phone)
        {
            // The phone number is taken from the query string and wrapped in a request through its
            // constructor.
            var _ = await mediator.Send(new GetCustomerByPhoneRequest(phone));

            return Ok(_);
        }

        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(InsertCustomerCreditResponse))]
        [HttpPost]
        [Route("InsertCredit")]
        public async Task<IHttpActionResult> InsertCredit(InsertCustomerCreditRequest request)
        {
            // The body is forwarded exactly as it was bound.
            var _ = await this.mediator.Send(request);

            return Ok(_);
        }
    }
}
