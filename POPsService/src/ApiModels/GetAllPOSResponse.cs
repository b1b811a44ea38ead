/*
 * Response carrying the fetched POS list, which defaults to empty rather than null.
 */
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class GetAllPOSResponse : EnterpriseResponse
    {
       public List<POS> POSes { get; set; } = new List<POS>();

    }
}
