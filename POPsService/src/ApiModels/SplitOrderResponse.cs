/*
 * Response for a split order, holding an array of arrays of slip image descriptors; it is null
 * unless set.
 */
using POPsService.WebAPI.EnterpriseApi.ApiModels.Shared;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class SplitOrderResponse : EnterpriseResponse
    {

        public BringImageCommandDescriper[][] OrderSlipImages { get; set; }
    }
}
