/*
 * Request models for splitting an order by items. The preview form carries only the order code,
 * while the committing form adds the employee, POS and slip-image fields from SplitRequestBase.
 * Both carry the items taken from the old order and the target orders.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Attributes;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class PreviewSplitOrderByItemRequest:IRequest<SplitOrderPreviewResponse>
    {
        [OrderCode]
        public string OrderCode { get; set; }
        [Required]
        public SplitOrderItem[] OldItems { get; set; }
        [Required]
        public List<TargetOrderSplit> NewOrders { get; set; }

    }

    public class SplitOrderByItemRequest:SplitRequestBase,IRequest<SplitOrderResponse>
    {
        [Required]
        public SplitOrderItem[] OldItems { get; set; }
        [Required]
        public List<TargetOrderSplit> NewOrders { get; set; }

    }
}
