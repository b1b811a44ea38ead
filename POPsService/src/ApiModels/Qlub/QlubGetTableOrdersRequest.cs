/*
 * MediatR request naming one table by its code; its handler answers with the codes of that table's
 * orders.
 */
using MediatR;
using System.ComponentModel.DataAnnotations;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels.Qlub
{
    public class QlubGetTableOrdersRequest : IRequest<QlubGetTableOrdersResponse>
    {
        [Required]
        public string TableCode { get; set; }
    }
}
