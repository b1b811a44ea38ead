using MediatR;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels.Qlub
{
    /// <summary>
    /// Request to list tables; both filters are optional.
    /// </summary>
    public class QlubGetTablesRequest : IRequest<QlubGetTablesResponse>
    {
        /// <summary>
        /// Not required, it is used to get a specific table by name
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// When true, the repository limits the result to tables that have orders.
        /// </summary>
        public bool MustHaveOrders { get; set; }
    }
}
