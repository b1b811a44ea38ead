/*
 * Logs the full text of any unhandled action exception through POPsService.WriteLog and returns a
 * completed task. It sets no response, so the usual error handling still produces the reply.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http.Filters;
using static POPsService.POPsService;

namespace POPsService.WebAPI.Filters
{
    public class MyExceptionFilter : IExceptionFilter
    {
        public Task ExecuteExceptionFilterAsync(HttpActionExecutedContext actionExecutedContext, CancellationToken cancellationToken)
        {
            if (actionExecutedContext?.Exception!=null)
            {
                POPsService.WriteLog(actionExecutedContext.Exception.ToString());
            }
            return Task.FromResult(0);
        }

        /// <summary>
        /// Returning true lets this filter be applied more than once.
        /// </summary>
        public bool AllowMultiple
        {
            get { return true; }
        }
    }

}
