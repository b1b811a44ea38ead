/*
 * MediatR request to split an order into bills whose amounts are listed in TargetBillsAmount.
 */
using MediatR;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels.Qlub
{
    public class QlubSplitOrderManuallyRequest : QlubSplitRequestBase, IRequest<EnterpriseResponse>
    {
        public double[] TargetBillsAmount { get; set; }
    }
}
