/*
 * Pairs a name with a BusinessTypeEnum value. NameTokenDTO adds a Description derived from that
 * value, which is written after the inherited properties in JSON.
 */
using Newtonsoft.Json;

namespace Models.IntegratorsDTOs
{
    public class NameTokenBaseDTO
    {
        public string Name { get; set; }
        public Enum.BusinessTypeEnum TokenType { get; set; }

        /// <summary>
        /// This is the only constructor, so Json.NET must bind through it, matching the parameters
        /// to properties by name.
        /// </summary>
        public NameTokenBaseDTO(string name, Enum.BusinessTypeEnum tokenType)
        {
            Name = name;
            TokenType = tokenType;
        }
    }

    public class NameTokenDTO : NameTokenBaseDTO
    {
        public NameTokenDTO(string name, Enum.BusinessTypeEnum tokenType) : base(name, tokenType) { }

        [JsonProperty(Order = 1)]
        public string Description 
        { 
            get 
            {
                // Item, ModifierItem and Size each map to a fixed label; any other value returns
                // null.
                switch (TokenType)
                {
                    case Enum.BusinessTypeEnum.Item:
                        return "Item Name";
                    case Enum.BusinessTypeEnum.ModifierItem:
                        return "Modifier Name";
                    case Enum.BusinessTypeEnum.Size:
                        return "Item with Size Name";
                    default:
                        return null;
                }
            } 
        }
    }
}
