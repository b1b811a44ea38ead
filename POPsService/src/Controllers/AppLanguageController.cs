/*
 * Manages application language strings, each stored under a Key with English and Arabic text, and
 * supports bulk import, pull, SQL export and cloud upload. Most actions wrap their arguments in a
 * MediatR request and return the handler's result as a 200. The export reads from
 * LanguagesRepository directly, and the upload calls Util. The class-level EnterpriseAuthorize
 * filter covers every action; only Get is marked AllowAnonymous.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using POPsService.WebAPI.Filters;
using System;
using System.Net;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using System.Web.Http;
using System.IO;
using Swashbuckle.Swagger.Annotations;
using System.Net.Http;

namespace POPsService.WebAPI.EnterpriseApi.Controllers
{
    [EnterpriseAuthorize]
    [RoutePrefix("enterprise/AppLanguage")]
    public class AppLanguageController : ApiController
    {
        private readonly IMediator mediator;
        private readonly LanguagesRepository languagesRepository;

        public AppLanguageController(IMediator mediator, LanguagesRepository languagesRepository)
        {
            this.languagesRepository = languagesRepository;
            this.mediator = mediator;
        }

        [AllowAnonymous]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(GetAllAppLanguagesResponse))]
        public async Task<IHttpActionResult> Get()
        {
            // Actions without a Route attribute are selected by the HTTP verb their method name
            // starts with.
            var response = await mediator.Send(new GetAllAppLanguagesRequest());

            return Ok(response);
         }

        public async Task<IHttpActionResult> Post(string Key, string en, string ar)
        {
            // Simple string parameters bind from the query string, so any of Key, en or ar that is
            // absent arrives as null.
            var response = await mediator.Send(new AddAppLanguagesRequest() { Key = Key, en = en, ar = ar });

            return Ok(response);
        }

        public async Task<IHttpActionResult> Put(string Key, string en, string ar)
        {
            // Uses the same request type as Post, and IsUpdate = true is the only difference, so
            // the handler chooses between insert and update.
            var response = await mediator.Send(new AddAppLanguagesRequest() { Key = Key, en = en, ar = ar, IsUpdate = true });

            return Ok(response);
        }

        public async Task<IHttpActionResult> Delete(string Key)
        {
            var response = await mediator.Send(new DeleteAppLanguagesRequest() { Key = Key });

            return Ok(response);
        }

        [HttpPost]
        [Route("import")]
        public async Task<IHttpActionResult> Import(GetAllAppLanguagesResponse response)
        {
            // The complex parameter binds from the body, so a payload shaped like Get's response
            // can be sent back in.
            var res = await mediator.Send(new ImportLangaugeRequest() { Response = response });

            return Ok(res);
         }
        
        [HttpPost]
        [Route("pull")]
        public async Task<IHttpActionResult> Pull()
        {
            var res = await mediator.Send(new PullLangaugeRequest());

            return Ok(res);
        }

        [HttpGet]
        [Route("exportToSQL")]
        public async Task<HttpResponseMessage> ExportToSQL()
        {
            // The whole script is held in memory and returned as an attachment named
            // enterprise.sql. Encoding.GetBytes throws if the script is null.
            string script = await languagesRepository.GenerateSQL();
            HttpResponseMessage result = new HttpResponseMessage(HttpStatusCode.OK);

            result.Content = new StreamContent(new MemoryStream(Encoding.UTF8.GetBytes(script)));
            result.Content.Headers.ContentDisposition = new ContentDispositionHeaderValue("attachment");
            result.Content.Headers.ContentDisposition.FileName = $"enterprise.sql";
            result.Content.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
            return result;
        }

        [HttpPost]
        [Route("uploadToCloud")]
        public async Task<IHttpActionResult> SendToCloud()
        {
            // Any exception from the upload is dropped and reported only as an empty 500. Success
            // returns an empty 200.
            try
            {
                await Util.SendLangaugeToCloudAsync();
                return Ok();
            }
            catch
            {
                return InternalServerError();
            }
        }
    }

}
