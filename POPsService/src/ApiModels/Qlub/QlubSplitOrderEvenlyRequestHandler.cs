/*
 * Checks and then performs an even split of an order. The order must exist, be dine-in and carry
 * no partial payments, the employee must exist, and at least two bills must be requested. These
 * checks run in that order, and the first failure throws a FailedCodeException. Only then is the
 * split handed to OrderRepository with the POS id from getposid() and the request's print flag.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Exceptions;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Threading;
using System.Threading.Tasks;
using static ZENMETOR.Util.clsUtil;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels.Qlub
{
    public class QlubSplitOrderEvenlyRequestHandler : IRequestHandler<QlubSplitOrderEvenlyRequest, EnterpriseResponse>
    {
        private OrderRepository orderRepository;
        private EmployeeRepository employeeRepository;

        public QlubSplitOrderEvenlyRequestHandler(
            OrderRepository orderRepository,
            EmployeeRepository employeeRepository)
        {
            this.orderRepository = orderRepository;
            this.employeeRepository = employeeRepository;
        }

        public async Task<EnterpriseResponse> Handle(QlubSplitOrderEvenlyRequest request, CancellationToken cancellationToken)
        {
            var orderExists = await orderRepository.IsOrderExists(request.OrderCode);
            if (orderExists == false)
            {
                throw new FailedCodeException(FailedCodes.OrderNotExists, $"Order {request.OrderCode} Does Not Exist");
            }

            var isDineInOrder = await this.orderRepository.IsDineInOrder(request.OrderCode);
            if (isDineInOrder == false)
            {
                throw new FailedCodeException(FailedCodes.NotDineInOrder, $"Order {request.OrderCode} Is Not Dine-In Order");
            }

            // An order that already has a partial payment is refused before the employee or bill
            // count is looked at.
            var hasPartialPayments = await this.orderRepository.HasPartialPayments(request.OrderCode);
            if (hasPartialPayments == true)
            {
                throw new FailedCodeException(FailedCodes.PartialPaymentExists, $"Order {request.OrderCode} Has Partial Payments");
            }

            var employeeExists = await employeeRepository.IsEmployeeExists(request.EmployeeCode);
            if (employeeExists == false)
            {
                throw new FailedCodeException(FailedCodes.EmployeeNotExists, $"Employee {request.EmployeeCode} Does Not Exist");
            }

            // A single bill would be no split. A count of 0, 1 or less is rejected with
            // InvalidNumberOfBills, 2 and above pass, and no upper limit is checked here.
            if (request.NumberOfBills <= 1)
            {
                throw new FailedCodeException(FailedCodes.InvalidNumberOfBills, "Number of Bills Must Be Greater Than 1");
            }

            // The handler computes no amounts; only the bill count goes to SplitOrderEvenly.
            await orderRepository.SplitOrderEvenly(request.OrderCode, request.NumberOfBills, request.EmployeeCode, getposid(), request.PrintOrder);

            return new EnterpriseResponse();
        }
    }
}
