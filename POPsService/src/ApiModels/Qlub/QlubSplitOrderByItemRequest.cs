/*
 * MediatR request for an item split. OldItems and NewOrders together give quantities per order
 * line, matched by Sort, and these must add up to that line's quantity.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels.Qlub
{
    public class QlubSplitOrderByItemRequest : QlubSplitRequestBase, IRequest<EnterpriseResponse>
    {
        [Required]
        public SplitOrderItem[] OldItems { get; set; }

        [Required]
        public List<TargetOrderSplit> NewOrders { get; set; }
    }
}
