/*
 * Sets the gratuity on an order for an employee. The handler passes the order code, employee code
 * and gratuity, a double, unchanged to the order repository and returns an empty response once
 * that call completes. Nothing is read back and no failure code is produced here, so repository
 * errors surface as exceptions.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Attributes;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class UpdateOrderGratuityRequest : IRequest<UpdateOrderGratuityResponse>
    {
        [OrderCode]
        public string OrderCode { get; set; }

        [EmployeeCode]
        public string EmployeeCode { get; set; }

        public double Gratuity { get; set; }
    }

    public class UpdateOrderGratuityRequestHandler : IRequestHandler<UpdateOrderGratuityRequest, UpdateOrderGratuityResponse>
    {
        private readonly OrderRepository orderRepository;
        private readonly EmployeeRepository employeeRepository;

        public UpdateOrderGratuityRequestHandler(OrderRepository orderRepository, EmployeeRepository employeeRepository)
        {
            this.orderRepository = orderRepository;
            this.employeeRepository = employeeRepository;
        }

        public async Task<UpdateOrderGratuityResponse> Handle(UpdateOrderGratuityRequest request, CancellationToken cancellationToken)
        {
            await orderRepository.UpdateOrderGratuity(request.OrderCode, request.EmployeeCode, request.Gratuity);
            return new UpdateOrderGratuityResponse();
        }
    }
}
