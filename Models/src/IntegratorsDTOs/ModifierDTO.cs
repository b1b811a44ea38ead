/*
 * A modifier's name and price, with Price read and written under the key MPRICE.
 */
using Newtonsoft.Json;

namespace Models.IntegratorsDTOs
{
    public class ModifierDTO
    {
        public string Name { get; set; }
        [JsonProperty("MPRICE")]
        public double Price { get; set; }
    }
}
