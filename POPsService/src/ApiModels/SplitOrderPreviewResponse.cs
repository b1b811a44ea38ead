/*
 * Response for a split preview, holding the split checks; the list starts empty rather than null.
 */
using DorteRel;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class SplitOrderPreviewResponse : EnterpriseResponse
    {
        public List<SplitCheck> Checks { get; set; } = new List<SplitCheck>();
    }
}
