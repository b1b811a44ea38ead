/*
 * Request models for splitting an order by seat; the committing form needs nothing beyond the
 * shared fields of SplitRequestBase.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Attributes;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class PreviewSplitOrderBySeatReqeust:IRequest<SplitOrderPreviewResponse>
    {
        [OrderCode]
        public string OrderCode { get; set; }

        [PosId]
        public string PosId { get; set; }
    }

    public class SplitOrderBySeatRequest:SplitRequestBase,IRequest<SplitOrderResponse>
    {
    }
}
