/*
 * Lists tables with their details, optionally only those that have orders. When a table name is
 * given, the list is then narrowed to that name.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels.Qlub
{
    public class QlubGetTablesRequestHandler : IRequestHandler<QlubGetTablesRequest, QlubGetTablesResponse>
    {
        private readonly TableRepository tableRepository;

        public QlubGetTablesRequestHandler(TableRepository tableRepository)
        {
            this.tableRepository = tableRepository;
        }

        public async Task<QlubGetTablesResponse> Handle(QlubGetTablesRequest request, CancellationToken cancellationToken)
        {
            var tables = await this.tableRepository.GetTablesDetailsAsync(request.MustHaveOrders);

            // A null, empty or blank name skips the filter and returns every table fetched.
            // Otherwise names are matched in memory ignoring case, so "t1" matches "T1". The
            // result may then be empty or hold several tables with that name.
            if (!string.IsNullOrWhiteSpace(request.TableName))
            {
                tables = tables.Where(m => m.Name.Equals(request.TableName, StringComparison.InvariantCultureIgnoreCase)).ToList();
            }

            var response = new QlubGetTablesResponse()
            {
                Tables = tables,
            };

            return response;
        }
    }
}
