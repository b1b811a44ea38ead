/*
 * Answers identity and liveness probes, and this class carries no EnterpriseAuthorize filter. Get
 * reports the machine's encrypted key, the version and the configured database address. Ping
 * returns an empty 200.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using POPsService.WebAPI.Filters;
using System;
using System.Net;
using System.Web.Http;
using Swashbuckle.Swagger.Annotations;

namespace POPsService.WebAPI.EnterpriseApi.Controllers
{
    [RoutePrefix("enterprise/Echo")]
    public class EchoController : ApiController
    {
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(EchoResponse))]
        public IHttpActionResult Get()
        {
            // Each field is computed on every request. The ini lookup uses section DB, key DBIP.
            return Ok(new EchoResponse
            {
                ComputerId = Util.GetEncryptedKey(),
                Version = DorteRel.Helper.Util.GetPOPsVersion<int>(),
                DBIP = ZENMETOR.Util.clsUtil.readini("DB", "DBIP")
            });
        }

        [HttpGet]
        [Route("ping")]
        public IHttpActionResult Ping()
        {
            return Ok();
        }
    }
}
