/*
 * Response carrying the menu list, which defaults to an empty list instead of null.
 */
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class GetAllMenuResponse : EnterpriseResponse
   {
         
      public List<Menu> Menus { get; set; } = new List<Menu>();

     }

}
