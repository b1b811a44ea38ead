/*
 * Moves orders from one table to another. The request lists the order codes, the source and target
 * tables, the employee, and whether charges move too. The handler rejects an empty list before
 * calling the order repository's MoveOrdersAsync.
 */
using MediatR;
using Newtonsoft;
using Newtonsoft.Json;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using POPsService.WebAPI.EnterpriseApi.Attributes;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json.Linq;
using POPsService.WebAPI.EnterpriseApi.Repositories;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class MoveOrderRequest : IRequest<MoveOrderResponse>
    {
        [Required]
        public string[] OrdersCodes { get; set; }
        /// <summary>
        /// MoveCharge says whether charges follow the moved orders; as a bool it is false when not
        /// set.
        /// </summary>
        [Required]
        public bool MoveCharge { get; set; }

        [EmployeeCode]
        public string EmployeeCode { get; set; }
        [TableCode]
        public string SourceTableCode { get; set; }
        [TableCode]
        public string TargetTableCode { get; set; }
    }

    public class MoveOrderRequestHandler : IRequestHandler<MoveOrderRequest, MoveOrderResponse>
    {
        private readonly OrderRepository orderRepository;

        public MoveOrderRequestHandler(OrderRepository checksRepository, TableRepository tableRepository)
        {
            this.orderRepository = checksRepository;
        }
        public async Task<MoveOrderResponse> Handle(MoveOrderRequest request, CancellationToken cancellationToken)
        {
            // Null is tested before Count(), so no exception arises. For example, OrdersCodes null
            // or [] returns OrdersNotPassed, a different failure code from the one the join
            // handler uses.
            if (request.OrdersCodes == null || request.OrdersCodes.Count() == 0)
            {
                return EnterpriseResponse.CreateFailedResponse<MoveOrderResponse>(FailedCodes.OrdersNotPassed);
            }

            await this.orderRepository.MoveOrdersAsync(request.SourceTableCode, request.TargetTableCode, request.OrdersCodes, request.MoveCharge, request.EmployeeCode);

            return new MoveOrderResponse();
        }
    }

}
