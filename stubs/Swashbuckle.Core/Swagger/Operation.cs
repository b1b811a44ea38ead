// Stand-in for Swashbuckle.Core's document model: one operation of the document, its parameters,
// the operation filter hook and the schema registry handed to it.
using System.Collections.Generic;
using System.Web.Http.Description;

namespace Swashbuckle.Swagger
{
	public class Operation
	{
		public string operationId;

		public string summary;

		public IList<Parameter> parameters;

		public IDictionary<string, Response> responses;
	}

	public class Parameter
	{
		public string name;

		public string @in;

		public bool? required;

		public string type;
	}

	public class Response
	{
		public string description;
	}

	public class SchemaRegistry
	{
	}

	public interface IOperationFilter
	{
		void Apply(Operation operation, SchemaRegistry schemaRegistry, ApiDescription apiDescription);
	}
}
