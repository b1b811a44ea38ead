/*
 * Returns all languages under enterprise/Language. Its single action builds a fresh request with
 * no caller input and returns whatever the mediator's handler produces as a 200 response.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using Swashbuckle.Swagger.Annotations;
using System.Net;
using System.Threading.Tasks;
using System.Web.Http;

namespace POPsService.WebAPI.EnterpriseApi.Controllers
{
    [RoutePrefix("enterprise/Language")]
    [EnterpriseAuthorize]

    public class LanguageController : ApiController
    {
        private readonly IMediator mediator;
        public LanguageController(IMediator mediator)
        {
            this.mediator = mediator;
        }

        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(GetAllLanguagesResponse))]
        public async Task<IHttpActionResult> Get()
        {
            var response = await mediator.Send(new GetAllLanguagesRequest());
            return Ok(response);
        }

    }
}
