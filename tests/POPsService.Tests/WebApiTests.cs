using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Owin;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Owin.Hosting;
using Owin;
using POPsService.WebAPI;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using TestServer;
using Xunit;
using ZENMETOR.Util;

namespace POPsService.Tests
{
	/// <summary>
	/// The Web API as the service configures it: Startup.Configuration builds the HttpConfiguration and
	/// hands Web API's HttpServer to the app builder, which these tests call in memory.
	/// </summary>
	[Collection("SQL stand-in")]
	public class WebApiTests
	{
		private class AppBuilder : IAppBuilder
		{
			public HttpMessageHandler Server;

			public IDictionary<string, object> Properties { get; } = new Dictionary<string, object>();

			// UseWebApi hands the middleware type and its options, whose MessageHandler is Web API's HttpServer.
			public IAppBuilder Use(object middleware, params object[] args)
			{
				Server = ((HttpMessageHandlerOptions)args[0]).MessageHandler;
				return this;
			}

			public object Build(Type returnType)
			{
				throw new NotSupportedException();
			}

			public IAppBuilder New()
			{
				throw new NotSupportedException();
			}
		}

		private static HttpServer Server()
		{
			var builder = new AppBuilder();
			new Startup().Configuration(builder);
			return (HttpServer)builder.Server;
		}

		private static HttpClient Client(HttpServer server = null)
		{
			return new HttpClient(server ?? Server()) { BaseAddress = new Uri("http://localhost/") };
		}

		[Fact]
		public async Task EchoPingAnswers()
		{
			using (var client = Client())
			{
				var response = await client.GetAsync("enterprise/Echo/ping");
				Assert.Equal(HttpStatusCode.OK, response.StatusCode);
			}
		}

		[Fact]
		public async Task GetDateRefusesWrongBasicTokenAndAnswersTheRightOne()
		{
			// The token is the installation's own (a placeholder in the source): the test gives the
			// filter of its own server one to check against.
			var server = Server();
			server.Configuration.EnsureInitialized();
			var basicAuth = server.Configuration.Services.GetHttpControllerSelector().GetControllerMapping()["Commonucation"]
				.GetFilters().OfType<BasicAuthAttribute>().Single();
			typeof(BasicAuthAttribute).GetField("token", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(basicAuth, "Basic dGVzdA==");

			using (var client = Client(server))
			{
				var wrong = new HttpRequestMessage(HttpMethod.Get, "api/GetDate");
				wrong.Headers.Authorization = new AuthenticationHeaderValue("Basic", "d3Jvbmc=");
				Assert.Equal(HttpStatusCode.Unauthorized, (await client.SendAsync(wrong)).StatusCode);

				var right = new HttpRequestMessage(HttpMethod.Get, "api/GetDate");
				right.Headers.Authorization = new AuthenticationHeaderValue("Basic", "dGVzdA==");
				var response = await client.SendAsync(right);
				Assert.Equal(HttpStatusCode.OK, response.StatusCode);
				Assert.Equal(DateTime.Now.ToShortDateString(), await response.Content.ReadAsAsync<string>());
			}
		}

		[Fact]
		public async Task EnterpriseRouteRefusesRequestWithoutToken()
		{
			using (var client = Client())
			{
				var response = await client.GetAsync("enterprise/Language");
				Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
			}
		}

		// The enterprise token is derived from the installation's product key: the test gives the
		// filter one for the call, and the request carries it.
		private static async Task<HttpResponseMessage> SendWithEnterpriseToken(HttpClient client, string uri)
		{
			var authKey = typeof(EnterpriseAuthorizeAttribute).GetField("authKey", BindingFlags.NonPublic | BindingFlags.Static);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EnterpriseAuthorizeAttribute).TypeHandle);
			var saved = authKey.GetValue(null);
			authKey.SetValue(null, "test-token");
			try
			{
				var request = new HttpRequestMessage(HttpMethod.Get, uri);
				request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", "test-token");
				return await client.SendAsync(request);
			}
			finally
			{
				authKey.SetValue(null, saved);
			}
		}

		[Fact]
		public async Task AppLanguageExportWantsTheEnterpriseToken()
		{
			using (var sql = new LocalSqlServer(_ => LocalSqlServer.ResultSets(new[] { new[] { "Key", "ENG", "ARA", "CreatedDate", "ModifiedDate" }, new[] { "Hello", "Hello", "Marhaba", "", "" } })))
			using (var client = Client())
			{
				clsDBProcess.SetConnectionString(sql.Server, "POPSR", "sa", "x", 5);
				Assert.Equal(HttpStatusCode.Unauthorized, (await client.GetAsync("enterprise/AppLanguage/exportToSQL")).StatusCode);

				var response = await SendWithEnterpriseToken(client, "enterprise/AppLanguage/exportToSQL");
				Assert.Equal(HttpStatusCode.OK, response.StatusCode);
				Assert.Contains("'Marhaba'", await response.Content.ReadAsStringAsync());
			}
		}

		[Fact]
		public async Task ValidationMapsEmptyRequiredFieldToFailureCode()
		{
			Bootstrapper.RegisterDependencies();
			var mediator = Bootstrapper.ServiceProvider.GetRequiredService<IMediator>();

			var response = await mediator.Send(new CashierOutRequest { CashierInCode = " " });

			Assert.Equal((int)FailedCodes.InputValuesIsMissingOrIncorrect, response.ResponseCode);
		}

		[Fact]
		public async Task SelfHostServesRouteOverHttpOnLoopback()
		{
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			var port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();

			using (WebApp.Start<Startup>("http://127.0.0.1:" + port))
			using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(20) })
			{
				var response = await client.GetAsync("http://127.0.0.1:" + port + "/enterprise/Echo/ping");
				Assert.Equal(HttpStatusCode.OK, response.StatusCode);
			}
		}
	}
}
