/*
 * Records a gratuity on an order after a fixed chain of checks. The order must exist and be a
 * dine-in order, the employee must exist, and the amount must not be negative. The checks run in
 * that order and each failure throws a FailedCodeException with its own code, so a request that
 * breaks several rules reports only the first. Only when all checks pass is the gratuity written
 * through OrderRepository.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Exceptions;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels.Qlub
{
    public class QlubPushOrderGratuityRequestHandler : IRequestHandler<QlubPushOrderGratuityRequest, EnterpriseResponse>
    {
        private readonly OrderRepository orderRepository;
        private readonly EmployeeRepository employeeRepository;

        public QlubPushOrderGratuityRequestHandler(
            OrderRepository orderRepository,
            EmployeeRepository employeeRepository)
        {
            this.orderRepository = orderRepository;
            this.employeeRepository = employeeRepository;
        }

        public async Task<EnterpriseResponse> Handle(QlubPushOrderGratuityRequest request, CancellationToken cancellationToken)
        {
            var orderExists = await this.orderRepository.IsOrderExists(request.OrderCode);
            if (orderExists == false)
            {
                throw new FailedCodeException(FailedCodes.OrderNotExists, $"Order {request.OrderCode} Does Not Exist");
            }

            var isDineInOrder = await this.orderRepository.IsDineInOrder(request.OrderCode);
            if (isDineInOrder == false)
            {
                throw new FailedCodeException(FailedCodes.NotDineInOrder, $"Order {request.OrderCode} Is Not Dine-In Order");
            }

            var employeeExists = await this.employeeRepository.IsEmployeeExists(request.EmployeeCode);
            if (employeeExists == false)
            {
                throw new FailedCodeException(FailedCodes.EmployeeNotExists, $"Employee {request.EmployeeCode} Does Not Exist");
            }

            // Zero passes this check. For example, 2.5 and 0 are stored, while -1 is rejected with
            // PaidAmountEqualOrGreaterThanZero.
            if (request.Gratuity < 0)
            {
                throw new FailedCodeException(FailedCodes.PaidAmountEqualOrGreaterThanZero, "Gratuity Amount Must Be Equal Or Greater Than Zero");
            }

            // The employee code comes from the request, not from the order, and is passed along
            // with the order code and amount.
            await orderRepository.UpdateOrderGratuity(request.OrderCode, request.EmployeeCode, request.Gratuity);

            return new EnterpriseResponse();
        }
    }
}
