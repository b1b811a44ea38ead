/*
 * Web API authorization filter that accepts a request only when the Authorization header's
 * parameter equals, ignoring case, an MD5 hash of a constant plus the activation product key.
 * Actions or controllers marked AllowAnonymous bypass the check, and so does every request while
 * isTesting is set. The key is read once in the static constructor, so it stays fixed for the life
 * of the process.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using DorteRel.Helper;
using NorsaBex.Helper;

namespace POPsService
{
    public class EnterpriseAuthorizeAttribute : AuthorizationFilterAttribute
    {
        static readonly string constant = "<AUTH_SALT>";
        static readonly bool isTesting = false;

        static string authKey = null;
        static string popsKey;
        /// <summary>
        /// Dashes are stripped and the key is upper-cased before hashing, so the dashed and plain
        /// forms of a key give the same hash; with no key, authKey stays null.
        /// </summary>
        static EnterpriseAuthorizeAttribute()
        {
            popsKey = ActiviationHelper.GetInfo(true)?.Product_Key;
            if (!string.IsNullOrWhiteSpace(popsKey))
            {
                authKey = Util.GetMD5Hash(constant + popsKey.Replace("-", "").ToUpper());
            }
        }

        public override void OnAuthorization(HttpActionContext actionContext)
        {
            if (isTesting) return;

            if (SkipAuthorization(actionContext)) return;

            if (actionContext.Request.Headers.Authorization == null)
            {
                actionContext.Response = actionContext.Request.CreateResponse(HttpStatusCode.Unauthorized);
            }
            else
            {
                string authenticationToken = actionContext.Request.Headers.Authorization.Parameter;

                // When authKey is null, Equals returns false for any non-null token, so every
                // request that is not anonymous is rejected.
                if (authenticationToken == null ||
                    !authenticationToken.Equals(authKey, StringComparison.OrdinalIgnoreCase))
                {
                    actionContext.Response = actionContext.Request.CreateResponse(HttpStatusCode.Unauthorized);
                }

            }
        }

        /// <summary>
        /// True when either the action or its controller carries AllowAnonymous.
        /// </summary>
        private static bool SkipAuthorization(HttpActionContext actionContext)
        {
            return actionContext.ActionDescriptor.GetCustomAttributes<AllowAnonymousAttribute>().Any()
                   || actionContext.ControllerContext.ControllerDescriptor.GetCustomAttributes<AllowAnonymousAttribute>().Any();
        }
    }
}
