/*
 * Response with the checks found; the list starts empty, not null, until it is set.
 */
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class GetAllChecksResponse : EnterpriseResponse
    {
        public List<Check> Checks { get; set; } = new List<Check>();
    }
}
