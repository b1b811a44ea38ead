/*
 * Lists checks for a business date, optionally narrowed by order type. The handler first settles
 * on one array of actual order types, converting logical types through the order repository when
 * they are given. It then passes that array and the date to the checks repository and wraps the
 * result in the response.
 */
using MediatR;
using Models;
using Models.Enum;
using static Models.Order;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class GetAllChecksRequest : IRequest<GetAllChecksResponse>
    {
        public string BusinessDate { set; get; }
        public LogicalOrderTypeEnum[] BringOnlyLogicalOrderTypes { get; set; }
        public OrderTypeEnum[] BringOnlyActualOrderTypes { get; set; }
    }

    public class GetAllChecksHandler : IRequestHandler<GetAllChecksRequest, GetAllChecksResponse>
    {
        private readonly ChecksRepository checksRepository;

        public GetAllChecksHandler(ChecksRepository checksRepository)
        {
            this.checksRepository = checksRepository;
        }

        public async Task<GetAllChecksResponse> Handle(GetAllChecksRequest request, CancellationToken cancellationToken)
        {
            Models.Order.OrderTypeEnum[] actualOrderTypes = null;
            // Logical types win when both filters are sent, and the actual types are used only
            // when the logical filter is null. If both are null, the repository receives null.
            if(request.BringOnlyLogicalOrderTypes != null)
            {
                actualOrderTypes = OrderRepository.LogicalOrderTypeToActualOrderType(request.BringOnlyLogicalOrderTypes);
            }
            else
            {
                actualOrderTypes = request.BringOnlyActualOrderTypes;
            }
            var checks = await checksRepository.GetChecksAsync(actualOrderTypes, request.BusinessDate);
            return new GetAllChecksResponse { Checks = checks };
        }
    }
}
