/*
 * Answers a table-orders request in two repository steps. It first asks TableRepository whether
 * the table code exists, then fetches that table's order codes and wraps them in a response. An
 * unknown table ends the request with a FailedCodeException carrying TableNotExists.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Exceptions;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels.Qlub
{
    public class QlubGetTableOrdersRequestHandler : IRequestHandler<QlubGetTableOrdersRequest, QlubGetTableOrdersResponse>
    {
        private readonly TableRepository tableRepository;

        public QlubGetTableOrdersRequestHandler(TableRepository tableRepository)
        {
            this.tableRepository = tableRepository;
        }

        public async Task<QlubGetTableOrdersResponse> Handle(QlubGetTableOrdersRequest request, CancellationToken cancellationToken)
        {
            // Existence is checked before fetching, so an unknown code is reported as an error
            // rather than looking like a table with no orders.
            if (!await this.tableRepository.IsTableExists(request.TableCode, true))
            {
                throw new FailedCodeException(FailedCodes.TableNotExists, $"Table {request.TableCode} Does Not Exist");
            }

            var orders = await this.tableRepository.GetTableOrders(request.TableCode);

            var response = new QlubGetTableOrdersResponse()
            {
                OrderCodes = orders
            };

            return response;
        }
    }
}
