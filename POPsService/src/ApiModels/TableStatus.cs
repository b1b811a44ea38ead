/*
 * Returns table status for a table group. The handler forwards the group code to
 * TableRepository.GetTableStatus and wraps the resulting list in an EnterpriseResponse subclass,
 * whose code and message keep their success defaults.
 */
namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    using MediatR;

    using global::POPsService.WebAPI.EnterpriseApi.DtoModels;
    using global::POPsService.WebAPI.EnterpriseApi.Repositories;

    public class TableStatusRequest: IRequest<TableStatusResponse>
    {
        public string TableGroupCode { get; set; }

        /// <summary>
        /// PosID is accepted on the request, but the handler does not pass it to the repository.
        /// </summary>
        public string PosID { get; set; }
    }

    public class TableStatusHandler : IRequestHandler<TableStatusRequest, TableStatusResponse>
    {
        private readonly TableRepository tableRepository;

        public TableStatusHandler(TableRepository tableRepository)
        {
            this.tableRepository = tableRepository;
        }

        public async Task<TableStatusResponse> Handle(TableStatusRequest request, CancellationToken cancellationToken)
        {

            // The TableGroupCode is passed as received, including null, and any filtering by group
            // happens in the repository.
            return new TableStatusResponse { Tables = await this.tableRepository.GetTableStatus(request.TableGroupCode) };
        }
    }

    public class TableStatusResponse: EnterpriseResponse
    {
        /// <summary>
        /// Unlike the customers list, this has no default value, so it holds only whatever the
        /// repository returns.
        /// </summary>
        public List<TableStatus> Tables { get; set; }
    }

}
