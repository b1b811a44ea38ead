/*
 * Requests an even split into NumberOfBills bills, adding that count to SplitRequestBase's fields;
 * it is answered with SplitOrderResponse.
 */
using MediatR;
using Newtonsoft;
using Newtonsoft.Json;
using POPsService.WebAPI.EnterpriseApi.ApiModels;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class SplitOrderEvenRequest : SplitRequestBase, IRequest<SplitOrderResponse>
    {
        public int NumberOfBills { get; set; }
    }
}
