/*
 * A selectable sub item with its code, base price, sort position and per-price-level values; the
 * values start as an empty list.
 */
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class SubItem
    {
        public string ItemCode { get; set; }
        public decimal Price { get; set; }
        //required for sorting 
        public int Sort { get; set; }
        public List<PriveLevel> PriceLevelsValues { get; set; } = new List<PriveLevel>();
    }
}
