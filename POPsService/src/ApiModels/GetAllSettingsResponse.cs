/*
 * Response carrying the list of settings entries, which defaults to an empty list when nothing is
 * assigned.
 */
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class GetAllSettingsResponse : EnterpriseResponse
   {
         
      public List<Settings> Settings { get; set; } = new List<Settings>();

     }

}
