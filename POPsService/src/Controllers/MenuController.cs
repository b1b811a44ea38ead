/*
 * Serves menu data under enterprise/Menu: a list of menus, menus with their products, and POST
 * actions that submit new group and item orderings. Each action forwards its bound request to the
 * mediator and returns the handler's result as 200 OK.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using Swashbuckle.Swagger.Annotations;
using System.Threading.Tasks;
using System.Web.Http;

namespace POPsService.WebAPI.EnterpriseApi.Controllers
{
    [RoutePrefix("enterprise/Menu")]
    [EnterpriseAuthorize]
    public class MenuController : ApiController
    {
        private readonly IMediator mediator;

        public MenuController(IMediator mediator)
        {
            this.mediator = mediator;
        }

        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(GetAllMenuResponse))]
        public async Task<IHttpActionResult> Get([FromUri] GetAllMenuRequest data)
        {
            // This Get has no Route attribute, so it is reached through convention-based routing
            // rather than the enterprise/Menu prefix.
            var result = await mediator.Send(data);
            return Ok(result);
        }

        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(GetAllMenuAndProductsResponse))]
        [Route("menuAndProducts")]
        [HttpGet]
        public async Task<IHttpActionResult> GetMenuAndProducts([FromUri] GetAllMenuAndProductsRequest data)
        {
            // If query binding leaves data null, an empty request is sent instead.
            var result = await mediator.Send(data ?? new GetAllMenuAndProductsRequest());
            return Ok(result);
        }

        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(SortGroupsResponse))]
        [Route("sortGroups")]
        [HttpPost]
        public async Task<IHttpActionResult> SortGroups(SortGroupsRequest data)
        {
            // The handler applies the new ordering; this action only relays the posted body.
            var result = await mediator.Send(data);
            return Ok(result);
        }

        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(SortItemsResponse))]
        [Route("sortItems")]
        [HttpPost]
        public async Task<IHttpActionResult> SortItems(SortItemsRequest data)
        {
            var result = await mediator.Send(data);
            return Ok(result);
        }
    }
}
