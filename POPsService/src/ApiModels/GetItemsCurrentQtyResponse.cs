/*
 * Carries the ItemDailyQty records returned by the products repository.
 */
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class GetItemsCurrentQtyResponse : EnterpriseResponse
    {
        public List<ItemDailyQty> Items { get; set; }
    }
}
