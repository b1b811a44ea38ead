// Stand-in for Swashbuckle.Core's SwaggerResponseAttribute: a documented response of an action.
using System;
using System.Net;

namespace Swashbuckle.Swagger.Annotations
{
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = true)]
	public class SwaggerResponseAttribute : Attribute
	{
		public SwaggerResponseAttribute(HttpStatusCode statusCode)
		{
			StatusCode = (int)statusCode;
		}

		public int StatusCode { get; }

		public Type Type { get; set; }
	}
}
