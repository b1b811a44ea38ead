/*
 * Joins several dine-in orders into a primary order. The request names the primary order and
 * table, lists the orders to join, and says whether table and service charges are combined. The
 * handler rejects an empty list before asking the order repository to perform the join.
 */
using System;
using MediatR;
using Newtonsoft.Json;
using System.Threading.Tasks;
using System.Threading;
using System.Linq;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using POPsService.WebAPI.EnterpriseApi.Attributes;
using System.ComponentModel.DataAnnotations;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class JoinDineInOrdersRequest: IRequest<JoinDineInOrdersResponse>
    {
        [OrderCode]
        public string PrimaryOrderCode { get; set; }
        [TableCode]
        public string PrimaryTableCode { get; set; }

        [Required]
        public string[] OrdersCodes { get; set; }
        public bool CombineTableCharge { get; set; }
        public bool CombineServiceCharge { get; set; }

        [PosId]
        public string PosId { get; set; }
    }

    public class JoinDineInOrdersRequestHandler : IRequestHandler<JoinDineInOrdersRequest, JoinDineInOrdersResponse>
    {
        private readonly TableRepository tableRepository;
        private readonly OrderRepository orderRepository;
        private readonly POSRepository posRepository;

        public JoinDineInOrdersRequestHandler(TableRepository tableRepository, OrderRepository orderRepository, POSRepository posRepository)
        {
            this.tableRepository = tableRepository;
            this.orderRepository = orderRepository;
            this.posRepository = posRepository;
        }

        public async Task<JoinDineInOrdersResponse> Handle(JoinDineInOrdersRequest request, CancellationToken cancellationToken)
        {
            // Example: with OrdersCodes = [], Count() is 0, so InputValuesIsMissingOrIncorrect is
            // returned and the repository is never called. The null test comes first, so Count()
            // never runs on null.
            if (request.OrdersCodes == null || request.OrdersCodes.Count() == 0)
            {
                return EnterpriseResponse.CreateFailedResponse<JoinDineInOrdersResponse>(FailedCodes.InputValuesIsMissingOrIncorrect);
            }

            // The arguments run table, order, codes, POS, then the two charge flags. The table
            // code comes before the order code, the reverse of the request's property order.
            await this.orderRepository.JoinDineInOrdersAsync(request.PrimaryTableCode, request.PrimaryOrderCode, request.OrdersCodes, request.PosId,
                request.CombineTableCharge, request.CombineServiceCharge);

            return new JoinDineInOrdersResponse();
        }
    }


}
