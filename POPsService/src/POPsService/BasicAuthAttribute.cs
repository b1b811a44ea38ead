/*
 * Web API authorization filter that answers 401 Unauthorized when the Authorization header is
 * missing or does not match the fixed token. Setting Response ends the request before the action
 * runs.
 */
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;

namespace POPsService
{
    public class BasicAuthAttribute : AuthorizationFilterAttribute
    {
        private readonly string token = "<BASIC_AUTH_TOKEN>";

        public override void OnAuthorization(HttpActionContext actionContext)
        {

            if (actionContext.Request.Headers.Authorization == null)
            {
                actionContext.Response = actionContext.Request.CreateResponse(HttpStatusCode.Unauthorized);
            }
            else
            {
                // ToString renders the scheme and parameter together, so the token must equal the
                // whole header text, case included.
                if (actionContext.Request.Headers.Authorization.ToString() != token)
                {
                    actionContext.Response = actionContext.Request.CreateResponse(HttpStatusCode.Unauthorized);
                }
            }
        }
    }
}
