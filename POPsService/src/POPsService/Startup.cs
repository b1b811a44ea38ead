/*
 * OWIN startup class passed to WebApp.Start by the service. It registers dependencies, then builds
 * the Web API configuration: a global exception filter, optional Swagger, serialization, routes
 * and the shared dependency resolver.
 */
using Owin;
using POPsService.WebAPI;
using POPsService.WebAPI.Filters;
using System.Net.Http;
using System.Web.Http;

namespace POPsService
{
    public class Startup
    {
        public void Configuration(IAppBuilder appBuilder)
        {
            // Configure Web API for self-host. 

            WebAPI.Bootstrapper.RegisterDependencies();

            ConfigureWebAPI(appBuilder);
        }

        private void ConfigureWebAPI(IAppBuilder appBuilder)
        {

            var config = new HttpConfiguration();

            config.Filters.Add(new MyExceptionFilter());

            // Swagger docs are registered only when the SERVICE/SW_DOC setting is "1".
            if (ZENMETOR.Util.clsUtil.getPOPsDatValue("SERVICE", "SW_DOC") == "1")
            {
                SwaggerConfig.Register(config);
            }

            SeriallizationConfig.Config(config);
            RoutsConfig.Config(config);

            config.DependencyResolver = DependencyResolver.Instance;

            appBuilder.UseWebApi(config);
        }


    }
}
