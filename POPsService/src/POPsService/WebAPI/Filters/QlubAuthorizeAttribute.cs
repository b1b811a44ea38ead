/*
 * Allows a request only when its whole Authorization header, scheme and parameter together as
 * formatted by ToString, equals the stored key ignoring case. Otherwise it sets a 401 response,
 * which stops the action from running.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;

namespace POPsService.WebAPI.Filters
{
    public class QlubAuthorizeAttribute : AuthorizationFilterAttribute
    {
        static readonly string authKey = "<QLUB_AUTH_KEY>";

        /// <summary>
        /// Leaving Response unset on a match lets the request continue.
        /// </summary>
        public override void OnAuthorization(HttpActionContext actionContext)
        {
            if (actionContext.Request.Headers.Authorization == null)
            {
                actionContext.Response = actionContext.Request.CreateResponse(HttpStatusCode.Unauthorized);
                return;
            }

            var authorization = actionContext.Request.Headers.Authorization.ToString();
            if (authorization == null || !authorization.Equals(authKey, StringComparison.OrdinalIgnoreCase))
            {
                actionContext.Response = actionContext.Request.CreateResponse(HttpStatusCode.Unauthorized);
                return;
            }
        }
    }
}
