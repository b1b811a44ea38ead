/*
 * Enables attribute routes and adds a conventional route in which, for example,
 * enterprise/orders/5 selects OrdersController with code 5; code may be omitted.
 */
using System.Web.Http;

namespace POPsService.WebAPI
{
    class RoutsConfig
    {
        public static void Config(HttpConfiguration config)
        {
            config.MapHttpAttributeRoutes();
            config.Routes.MapHttpRoute("POPs-enterprise",
               "enterprise/{controller}/{code}", new { code = RouteParameter.Optional });
        }
    }
}
