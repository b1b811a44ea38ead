/*
 * Request model for previewing the split of an order into bills of chosen amounts, answered with a
 * SplitOrderPreviewResponse.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Attributes;
using System.ComponentModel.DataAnnotations;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class PreviewSplitOrderManualAmountRequest:IRequest<SplitOrderPreviewResponse>
    {
        [OrderCode]
        public string OrderCode { get; set; }
        [Required]
        public double[] TargetBillsAmount { get; set; }

        [PosId]
        public string PosId { get; set; }
    }
}
