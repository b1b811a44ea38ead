/*
 * Response carrying the language list, which defaults to an empty list rather than null.
 */
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class GetAllLanguagesResponse : EnterpriseResponse
   {
         
      public List<Language> Languages { get; set; } = new List<Language>();

     }

}
