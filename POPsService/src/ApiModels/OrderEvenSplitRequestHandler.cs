/*
 * Handles a request to split an order into a given number of bills. A bill count of zero or less
 * is refused; otherwise the order repository performs the split, and order-slip images are built
 * for the new checks and returned.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class OrderEvenSplitRequestHandler : IRequestHandler<SplitOrderEvenRequest, SplitOrderResponse>
    {
        private readonly OrderRepository orderRepository;
        private readonly TableRepository tableRepository;
        private readonly EmployeeRepository employeeRepository;
        private readonly POSRepository posRepository;

        public OrderEvenSplitRequestHandler(OrderRepository orderRepository, TableRepository tableRepository, EmployeeRepository employeeRepository,POSRepository posRepository)
        {
            this.orderRepository = orderRepository;
            this.tableRepository = tableRepository;
            this.employeeRepository = employeeRepository;
            this.posRepository = posRepository;
        }

        public async Task<SplitOrderResponse> Handle(SplitOrderEvenRequest request, CancellationToken cancellationToken)
        {
            // A count of zero or less fails before the repository is called, so no split is
            // attempted.
            if (request.NumberOfBills <= 0)
            {
                return EnterpriseResponse.CreateFailedResponse<SplitOrderResponse>(FailedCodes.NumberOfBillsMustBeGreatorThanZero);
            }

          // CanPrint() is false when slip images are requested, so the repository is told not to
          // print the slips the regular way.
          var orderIds= await orderRepository.SplitOrderEvenly(request.OrderCode, request.NumberOfBills, request.EmployeeCode, request.PosId, request.CanPrint());
            // Each new check is keyed by x.SaleDate + x.CheckNo, and those keys go to
            // Util.PopulatePrintImages along with the request.
            var imagesToPrint=Util.PopulatePrintImages(orderRepository, request, orderIds.Select(x => x.SaleDate + x.CheckNo).ToArray());
        
            // Only the second item of each tuple from PopulatePrintImages is put in the response.
            return new SplitOrderResponse
            {
                OrderSlipImages=imagesToPrint.Select(x=>x.Item2).ToArray(),
            };
        }
    }
}
