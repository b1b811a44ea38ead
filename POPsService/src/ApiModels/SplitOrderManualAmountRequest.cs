/*
 * Request to split an order into bills of given amounts, using the shared split fields from
 * SplitRequestBase.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Attributes;
using System.ComponentModel.DataAnnotations;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class SplitOrderManualAmountRequest:SplitRequestBase,IRequest<SplitOrderResponse>
    {
        [Required]
        public double[] TargetBillsAmount { get; set; }

    }
}
