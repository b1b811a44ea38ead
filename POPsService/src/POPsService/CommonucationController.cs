/*
 * Exposes two GET endpoints under the api prefix that are hidden from API descriptions. One
 * returns the server's local date in the current culture's short format, and the other returns a
 * 200 response whose body is 0.
 */
using POPsService.WebAPI;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Security.Cryptography;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Description;

namespace POPsService
{
    [RoutePrefix("api"), ApiExplorerSettings(IgnoreApi = true), BasicAuth]
    public class CommonucationController : ApiController
    {
        /// <summary>
        /// Built with fresh default serializer settings, so Echo's output ignores the camel-case
        /// and string-enum settings applied to the global JSON formatter.
        /// </summary>
        private JsonMediaTypeFormatter formatter;
        public CommonucationController()
        {
            var f = new JsonMediaTypeFormatter();
            f.SerializerSettings = new Newtonsoft.Json.JsonSerializerSettings();
            formatter = f;
        }

        [Route("GetDate"), HttpGet]
        public string GetDate()
        {
            return  DateTime.Now.ToShortDateString();
        }

        [Route("Echo"),HttpGet]
        public HttpResponseMessage Echo()
        {
            return this.Request.CreateResponse(HttpStatusCode.OK,0, formatter);
        }
    }
}
