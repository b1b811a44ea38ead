/*
 * IFilter implementation carrying an item name to match and a result limit.
 */
namespace Models.IntegratorsDTOs
{
    public class ItemFilterDTO : IFilter
    {
        public string ItemName { get; set; }
        public int GetLimit { get; set; }
    }
}
