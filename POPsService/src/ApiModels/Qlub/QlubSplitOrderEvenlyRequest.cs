/*
 * MediatR request to split an order evenly into NumberOfBills bills, adding the shared order,
 * employee and print fields.
 */
using MediatR;
using System.ComponentModel.DataAnnotations;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels.Qlub
{
    public class QlubSplitOrderEvenlyRequest : QlubSplitRequestBase, IRequest<EnterpriseResponse>
    {
        [Required]
        public int NumberOfBills { get; set; }
    }
}
