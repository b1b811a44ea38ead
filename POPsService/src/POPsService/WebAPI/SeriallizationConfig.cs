/*
 * Adjusts the global JSON formatter so enums serialize as their names and property names become
 * camel case, for example OrderId is written as orderId.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;
using System.Web.Http;

namespace POPsService.WebAPI
{
    public static class SeriallizationConfig
    {
        public static void Config(HttpConfiguration config)
        {
            var serializationSettings = config.Formatters.JsonFormatter;
            serializationSettings.SerializerSettings.Converters.Add(new StringEnumConverter());
            serializationSettings.SerializerSettings.ContractResolver = new CamelCasePropertyNamesContractResolver();
        }
    }
}
