/*
 * Extends ItemDTO with a list of per-size prices and codes, serialized as "sizeDetails".
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Models.IntegratorsDTOs
{
    public class GetItemDTO : ItemDTO
    {
        [JsonProperty("sizeDetails")]
        public List<ItemSizeDTO> SizeDetails { get; set; }
    }
}
