/*
 * Checks and then performs a split of an order into bills of caller-chosen amounts. It repeats the
 * order, dine-in, partial-payment and employee checks used by the other split handlers, in the
 * same order. It then requires at least one target amount before passing the amounts to
 * SplitOrderByManualAmount with the POS id from getposid(). Each failure throws a
 * FailedCodeException, and the repository is not called.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.Exceptions;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using static ZENMETOR.Util.clsUtil;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels.Qlub
{
    public class QlubSplitOrderManuallyRequestHandler : IRequestHandler<QlubSplitOrderManuallyRequest, EnterpriseResponse>
    {
        private OrderRepository orderRepository;
        private EmployeeRepository employeeRepository;

        public QlubSplitOrderManuallyRequestHandler(
            OrderRepository orderRepository,
            EmployeeRepository employeeRepository)
        {
            this.orderRepository = orderRepository;
            this.employeeRepository = employeeRepository;
        }

        public async Task<EnterpriseResponse> Handle(QlubSplitOrderManuallyRequest request, CancellationToken cancellationToken)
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

            // As with the even and by-item splits, the split is refused once any partial payment
            // has been recorded on the order.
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

            // Only presence is checked here: a null or empty array is rejected, and non-empty
            // amounts are passed on as given, for example [30, 70].
            if (request.TargetBillsAmount == null || request.TargetBillsAmount.Count() == 0)
            {
                throw new FailedCodeException(FailedCodes.InputValuesIsMissingOrIncorrect);
            }

            // PrintOrder defaults to true in the base class, so a request that omits it asks for
            // printing.
            await orderRepository.SplitOrderByManualAmount(request.OrderCode, request.TargetBillsAmount, request.EmployeeCode, getposid(), request.PrintOrder);

            return new EnterpriseResponse();
        }
    }
}
