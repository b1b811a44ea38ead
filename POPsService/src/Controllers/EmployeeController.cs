/*
 * Exposes employee operations under enterprise/Employee by handing each bound request model to the
 * injected mediator and returning the handler's result as a 200 response. The controller keeps no
 * state besides the mediator, and all behaviour lives in the handler resolved for each request
 * type.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using Swashbuckle.Swagger.Annotations;
using System.Net;
using System.Threading.Tasks;
using System.Web.Http;

namespace POPsService.WebAPI.EnterpriseApi.Controllers
{
    [RoutePrefix("enterprise/Employee")]
    [EnterpriseAuthorize]
    public class EmployeeController : ApiController
    {
        private readonly IMediator mediator;
        public EmployeeController(IMediator mediator)
        {
            this.mediator = mediator;
        }

        [HttpPost]
        [Route("updateLanguage")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(UpdateLanguageResponse))]
        public async Task<IHttpActionResult> UpdateLangauge(UpdateLanguageRequest request)
        {
            var response = await mediator.Send(request);

            return Ok(response);
        }

        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(GetAllEmployeesResponse))]
        public async Task<IHttpActionResult> Get([FromUri]GetAllEmployeesRequest data)
        {
            // When the query string binds to null, an empty GetAllEmployeesRequest is sent
            // instead, so the handler always receives an instance.
            var response = await mediator.Send(data ?? new GetAllEmployeesRequest());
            return Ok(response);
        }
    }
}
