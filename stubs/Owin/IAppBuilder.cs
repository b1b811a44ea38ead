// Stand-in for Owin's IAppBuilder (package Owin): the pipeline a startup class configures.
namespace Owin
{
	public interface IAppBuilder
	{
		/// <summary>
		/// Adds a middleware; this stand-in takes an HttpMessageHandler that answers every request.
		/// </summary>
		IAppBuilder Use(object middleware, params object[] args);
	}
}
