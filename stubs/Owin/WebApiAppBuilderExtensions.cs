// Stand-in for Microsoft.AspNet.WebApi.Owin's UseWebApi: hands requests to Web API's own HttpServer.
using System.Web.Http;

namespace Owin
{
	public static class WebApiAppBuilderExtensions
	{
		public static IAppBuilder UseWebApi(this IAppBuilder builder, HttpConfiguration configuration)
		{
			return builder.Use(new HttpServer(configuration));
		}
	}
}
