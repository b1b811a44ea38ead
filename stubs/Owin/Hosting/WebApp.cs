// Stand-in for Microsoft.Owin.Hosting's WebApp (with Microsoft.Owin.Host.HttpListener): runs the
// startup class's Configuration(IAppBuilder) and serves its handler over HttpListener.
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Owin;

namespace Microsoft.Owin.Hosting
{
	public static class WebApp
	{
		/// <summary>
		/// Starts listening on url (e.g. "http://+:41256"); disposing the result stops the server.
		/// </summary>
		public static IDisposable Start<TStartup>(string url)
		{
			var server = new ListenerServer();
			var startup = Activator.CreateInstance(typeof(TStartup));
			typeof(TStartup).GetMethod("Configuration", new[] { typeof(IAppBuilder) }).Invoke(startup, new object[] { server });
			server.Start(url.EndsWith("/") ? url : url + "/");
			return server;
		}

		private class ListenerServer : IAppBuilder, IDisposable
		{
			private readonly HttpListener listener = new HttpListener();
			private HttpMessageInvoker invoker;

			public IAppBuilder Use(object middleware, params object[] args)
			{
				invoker = new HttpMessageInvoker((HttpMessageHandler)middleware, true);
				return this;
			}

			public void Start(string prefix)
			{
				listener.Prefixes.Add(prefix);
				listener.Start();
				Task.Run(Listen);
			}

			private async Task Listen()
			{
				while (listener.IsListening)
				{
					HttpListenerContext context;
					try
					{
						context = await listener.GetContextAsync();
					}
					catch (Exception) when (!listener.IsListening)
					{
						break;
					}
					var _ = Task.Run(() => Answer(context));
				}
			}

			private async Task Answer(HttpListenerContext context)
			{
				var response = context.Response;
				try
				{
					var request = new HttpRequestMessage(new HttpMethod(context.Request.HttpMethod), context.Request.Url);
					if (context.Request.HasEntityBody)
						request.Content = new StreamContent(context.Request.InputStream);
					foreach (var name in context.Request.Headers.AllKeys)
					{
						var values = context.Request.Headers.GetValues(name);
						if (!request.Headers.TryAddWithoutValidation(name, values))
						{
							request.Content = request.Content ?? new ByteArrayContent(new byte[0]);
							request.Content.Headers.TryAddWithoutValidation(name, values);
						}
					}

					using (var answer = await invoker.SendAsync(request, CancellationToken.None))
					{
						response.StatusCode = (int)answer.StatusCode;
						var headers = answer.Headers.AsEnumerable();
						if (answer.Content != null)
							headers = headers.Concat(answer.Content.Headers);
						foreach (var header in headers)
						{
							if (header.Key == "Content-Length" || header.Key == "Transfer-Encoding")
								continue;
							if (header.Key == "Content-Type")
								response.ContentType = string.Join(", ", header.Value);
							else
								response.AddHeader(header.Key, string.Join(", ", header.Value));
						}
						var body = answer.Content == null ? new byte[0] : await answer.Content.ReadAsByteArrayAsync();
						response.ContentLength64 = body.Length;
						await response.OutputStream.WriteAsync(body, 0, body.Length);
					}
				}
				catch (Exception)
				{
					response.StatusCode = (int)HttpStatusCode.InternalServerError;
				}
				finally
				{
					response.Close();
				}
			}

			public void Dispose()
			{
				listener.Close();
				invoker?.Dispose();
			}
		}
	}
}
