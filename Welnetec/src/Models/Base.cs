/*
 * Nests the two-language Name type (ar/en keys); types deriving from Base can refer to it without
 * qualification.
 */
using Newtonsoft.Json;

namespace Welnetec.Models
{
    public class Base
    {
        public Base()
        { }
        public class Name
        {
            [JsonProperty("ar")] public string Ar { get; set; }

            [JsonProperty("en")] public string En { get; set; }
        }
    }
}
