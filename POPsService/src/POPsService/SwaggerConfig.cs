/*
 * Turns on Swagger documentation and its UI for the Web API. XML doc comments come from a file in
 * the base directory named after the executing assembly, and the UI can send an Authorization
 * header. An operation filter makes sure every operation has a parameters list.
 */
using System;
using System.IO;
using System.Reflection;
using System.Web.Http;
using Swashbuckle.Application;
using Swashbuckle.Swagger;
using System.Collections.Generic;
using System.Web.Http.Description;

namespace POPsService
{
    public class SwaggerConfig
    {
        public static void Register(HttpConfiguration config)
        {
            var thisAssembly = typeof(SwaggerConfig).Assembly;

            var basePath = System.AppDomain.CurrentDomain.BaseDirectory;
            // Example: an assembly named POPsService gives POPsService.xml.
            var commentsFileName = Assembly.GetExecutingAssembly().GetName().Name + ".xml";
            var commentsFile = Path.Combine(basePath, commentsFileName);

            config
                .EnableSwagger(c =>
                {
                    c.SingleApiVersion("v1", "POPs Enterprise Api Document");

                    c.PrettyPrint();

                    c.IncludeXmlComments(commentsFile);

                    // Enums appear as their names; false keeps the names' original casing instead
                    // of camel case.
                    c.DescribeAllEnumsAsStrings(false);
                    c.OperationFilter<AddRequiredHeaderParameter>();
                })
                .EnableSwaggerUi(c =>
                {
                    c.EnableApiKeySupport("Authorization", "header");
                });
        }

    }


    public class AddRequiredHeaderParameter : IOperationFilter
    {
        /// <summary>
        /// Replaces a null parameters list with an empty one and leaves existing lists unchanged.
        /// </summary>
        public void Apply(Operation operation, SchemaRegistry schemaRegistry, ApiDescription apiDescription)
        {
            if (operation.parameters == null)
                operation.parameters = new List<Parameter>();
        }
    }
}
