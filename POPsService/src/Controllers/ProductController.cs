/*
 * Forwards product requests to MediatR under EnterpriseAuthorize. One changes item status from a
 * body payload, and the other reads current item quantities from query parameters. The bound
 * objects are sent unchanged as mediator messages.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using POPsService.WebAPI.Filters;
using System;
using System.Net;
using System.Threading.Tasks;
using System.Web.Http;
using Swashbuckle.Swagger.Annotations;

namespace POPsService.WebAPI.EnterpriseApi.Controllers
{
    [RoutePrefix("enterprise/Product")]
    [EnterpriseAuthorize]
    public class ProductController : ApiController
    {
        private readonly IMediator mediator;

        public ProductController(IMediator mediator )
        {
            this.mediator = mediator;
        }

        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(CleanTableResponse))]
        [HttpPost]
        [Route("ChangeItemStatus")]
        public async Task<IHttpActionResult> Clean(ChangeItemStatusRequest data)
        {
            // The route is ChangeItemStatus even though the method is named Clean.
            var response = await mediator.Send(data);
            return Ok(response); 
        }


        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(GetItemsCurrentQtyResponse))]
        [HttpGet]
        [Route("ItemsQty")]
        public async Task<IHttpActionResult> GetQtys([FromUri] GetItemsCurrentQtyRequest data)
        {
            // When no query values match, data can be null. The fallback sends a default request
            // instead, because MediatR rejects a null request.
            var response = await mediator.Send(data ?? new GetItemsCurrentQtyRequest());
            return Ok(response);
        }

    }
}
