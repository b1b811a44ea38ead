// Stand-in for Swashbuckle.Core's SwaggerDocsConfig and SwaggerUiConfig: the settings POPsService makes.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Swashbuckle.Swagger;

namespace Swashbuckle.Application
{
	public class SwaggerDocsConfig
	{
		internal string Version;
		internal string Title;
		internal bool Indented;
		internal readonly List<XDocument> XmlComments = new List<XDocument>();
		internal readonly List<IOperationFilter> OperationFilters = new List<IOperationFilter>();

		public void SingleApiVersion(string version, string title)
		{
			Version = version;
			Title = title;
		}

		public void PrettyPrint()
		{
			Indented = true;
		}

		/// <summary>
		/// Loads the compiler's XML documentation file; a missing file throws here.
		/// </summary>
		public void IncludeXmlComments(string filePath)
		{
			XmlComments.Add(XDocument.Load(filePath));
		}

		/// <summary>
		/// This plain document carries no schemas, so there are no enums to describe.
		/// </summary>
		public void DescribeAllEnumsAsStrings(bool camelCase = false)
		{
		}

		public void OperationFilter<T>() where T : IOperationFilter, new()
		{
			OperationFilters.Add(new T());
		}
	}

	public class SwaggerUiConfig
	{
		internal string ApiKeyName;
		internal string ApiKeyIn;

		public void EnableApiKeySupport(string name, string apiKeyIn)
		{
			ApiKeyName = name;
			ApiKeyIn = apiKeyIn;
		}
	}
}
