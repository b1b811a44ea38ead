/*
 * Locks an order for one POS and employee. The handler passes the order code, POS id, employee
 * code and local IP to the order repository and answers with an empty response.
 */
using MediatR;
using Newtonsoft;
using Newtonsoft.Json;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using System;
using System.Threading;
using System.Threading.Tasks;
using POPsService.WebAPI.EnterpriseApi.Attributes;
using POPsService.WebAPI.EnterpriseApi.Repositories;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class LockOrderRequest: IRequest<LockOrderResponse>
    {
        [OrderCode]
        public string OrderCode { get; set; }

        [EmployeeCode]
        public string EmployeeCode { get; set; }

        /// <summary>
        /// LocalIP has no validation attribute and may be left unset.
        /// </summary>
        public string LocalIP { get; set; }


        [PosId]
        public string PosId { get; set; }


    }
    public class LockOrderRequestHandler : IRequestHandler<LockOrderRequest, LockOrderResponse>
    {
        private readonly OrderRepository orderRepository;

        public LockOrderRequestHandler(OrderRepository orderRepository)
        {
            this.orderRepository = orderRepository;
        }
        public async Task<LockOrderResponse> Handle(LockOrderRequest request, CancellationToken cancellationToken)
        {
            // A missing LocalIP is sent as an empty string, so the repository never gets null for
            // it; the other values are passed as given.
            await orderRepository.LockOrder(request.OrderCode, request.PosId, request.EmployeeCode, request.LocalIP ?? "");
            return new LockOrderResponse();
        }
    }

}
