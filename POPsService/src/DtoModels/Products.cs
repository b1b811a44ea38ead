/*
 * Bundles a whole product catalogue in one object: item groups, items, choice groups, sub-item
 * groups and price-level definitions, each list starting empty rather than null.
 */
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class Products
    {
        public List<ItemGroup> Groups { get; set; } = new List<ItemGroup>() ;
        public List<Item> Items{ get; set; } = new List<Item>();

        public List<ItemChoicesGroup> ChoicesGroups { get; set; } = new List<ItemChoicesGroup>();

        public List<SubItemGroup> SubItemsGroups { get; set; } = new List<SubItemGroup>();
        public List<PriceLevelDefintion> PriceLevels { get; set; } = new List<PriceLevelDefintion>();
    }
}
