/*
 * Defines a MediatR request carrying a table name and a MustHaveOrders flag, answered with a
 * QlubGetTablesResponse.
 */
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.Repositories;


using MediatR;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels.Qlub
{
    public class QlubGetTablesRequest : IRequest<QlubGetTablesResponse>
    {
        public string TableName { get; set; }
        
        public bool MustHaveOrders { get; set; }
    }
}
