// Stand-in for Swashbuckle.Core's EnableSwagger/EnableSwaggerUi: serves the document at
// swagger/docs/{apiVersion}, built from Web API's ApiExplorer, and a plain page at swagger/ui/index.
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Swashbuckle.Swagger;
using Swashbuckle.Swagger.Annotations;

namespace Swashbuckle.Application
{
	public static class HttpConfigurationExtensions
	{
		public static SwaggerEnabledConfiguration EnableSwagger(this HttpConfiguration httpConfig, Action<SwaggerDocsConfig> configure)
		{
			var docs = new SwaggerDocsConfig();
			configure?.Invoke(docs);
			httpConfig.Routes.MapHttpRoute("swagger_docs", "swagger/docs/{apiVersion}", null, null,
				new Handler(request => Document(httpConfig, docs), "application/json"));
			return new SwaggerEnabledConfiguration(httpConfig, docs);
		}

		private static string Document(HttpConfiguration httpConfig, SwaggerDocsConfig docs)
		{
			var paths = new JObject();
			var registry = new SchemaRegistry();
			foreach (var api in httpConfig.Services.GetApiExplorer().ApiDescriptions)
			{
				var action = api.ActionDescriptor;
				var path = "/" + api.RelativePath.Split('?')[0];
				var operation = new Operation
				{
					operationId = action.ControllerDescriptor.ControllerName + "_" + action.ActionName,
					summary = Summary(docs, action.ControllerDescriptor.ControllerType.FullName + "." + action.ActionName),
					parameters = api.ParameterDescriptions.Select(p => new Parameter
					{
						name = p.Name,
						@in = p.Source == ApiParameterSource.FromBody ? "body" : path.Contains("{" + p.Name) ? "path" : "query",
						required = !p.ParameterDescriptor?.IsOptional,
						type = p.ParameterDescriptor?.ParameterType.Name,
					}).ToList(),
					responses = action.GetCustomAttributes<SwaggerResponseAttribute>().ToDictionary(r => r.StatusCode.ToString(),
						r => new Response { description = ((HttpStatusCode)r.StatusCode) + (r.Type == null ? "" : ": " + r.Type.Name) }),
				};
				foreach (var filter in docs.OperationFilters)
					filter.Apply(operation, registry, api);

				var item = (JObject)(paths[path] ?? (paths[path] = new JObject()));
				item[api.HttpMethod.Method.ToLowerInvariant()] = JObject.FromObject(operation, JsonSerializer.Create(new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
			}
			var document = new JObject
			{
				["swagger"] = "2.0",
				["info"] = new JObject { ["version"] = docs.Version, ["title"] = docs.Title },
				["paths"] = paths,
			};
			return document.ToString(docs.Indented ? Formatting.Indented : Formatting.None);
		}

		/// <summary>
		/// The summary of a method from the XML comments files, matched by "M:Type.Method" with or
		/// without a parameter list.
		/// </summary>
		private static string Summary(SwaggerDocsConfig docs, string method)
		{
			var member = docs.XmlComments.SelectMany(x => x.Descendants("member")).FirstOrDefault(m =>
			{
				var name = (string)m.Attribute("name");
				return name == "M:" + method || name.StartsWith("M:" + method + "(");
			});
			return member?.Element("summary")?.Value.Trim();
		}

		internal class Handler : HttpMessageHandler
		{
			private readonly Func<HttpRequestMessage, string> content;
			private readonly string mediaType;

			public Handler(Func<HttpRequestMessage, string> content, string mediaType)
			{
				this.content = content;
				this.mediaType = mediaType;
			}

			protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
			{
				return Task.FromResult(new HttpResponseMessage(HttpStatusCode.OK)
				{
					Content = new StringContent(content(request), Encoding.UTF8, mediaType),
				});
			}
		}
	}

	public class SwaggerEnabledConfiguration
	{
		private readonly HttpConfiguration httpConfig;
		private readonly SwaggerDocsConfig docs;

		internal SwaggerEnabledConfiguration(HttpConfiguration httpConfig, SwaggerDocsConfig docs)
		{
			this.httpConfig = httpConfig;
			this.docs = docs;
		}

		/// <summary>
		/// A plain page that links to the document and names the API key header.
		/// </summary>
		public void EnableSwaggerUi(Action<SwaggerUiConfig> configure)
		{
			var ui = new SwaggerUiConfig();
			configure?.Invoke(ui);
			httpConfig.Routes.MapHttpRoute("swagger_ui", "swagger/ui/index", null, null,
				new HttpConfigurationExtensions.Handler(request => string.Format(
					"<html><head><title>{0}</title></head><body><h1>{0}</h1><p><a href=\"../docs/{1}\">swagger/docs/{1}</a></p>{2}</body></html>",
					WebUtility.HtmlEncode(docs.Title), docs.Version,
					ui.ApiKeyName == null ? "" : $"<p>API key: {ui.ApiKeyIn} \"{WebUtility.HtmlEncode(ui.ApiKeyName)}\"</p>"), "text/html"));
		}
	}
}
