/*
 * Defines the request to print an order's customer and kitchen slips, along with its handler. The
 * handler sends the print job to the order repository and suppresses the regular customer print
 * when slip images are requested. It then fills each requested image descriptor in place with a
 * Base64 slip image rendered at that descriptor's width, and returns the same descriptors.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.ApiModels.Shared;
using POPsService.WebAPI.EnterpriseApi.Attributes;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class PrintCustomerAndKitchenOrderRequest : IRequest<PrintCustomerAndKitchenOrderResponse>
    {
        [OrderCode]
        public string OrderCode { get; set; }

        [PosId]
        public string PosId { get; set; }

        [EmployeeCode]
        public string EmployeeCode { get; set; }
        /// <summary>
        /// Because these default to true, a request that omits IsUpdateOrder, PrintKitchen or
        /// PrintOrder still updates and prints; IsReprint defaults to false.
        /// </summary>
        public bool IsUpdateOrder { get; set; } = true;
        public bool IsReprint { get; set; }
        public bool PrintKitchen { get; set; } = true;
        public bool PrintOrder { get; set; } = true;
        public BringImageCommandDescriper[] BringOrderSlipAsImage { get; set;
        }
    }

    public class PrintCustomerAndKitchenOrderRequestHandler : IRequestHandler<PrintCustomerAndKitchenOrderRequest, PrintCustomerAndKitchenOrderResponse>
    {
        private readonly OrderRepository orderRepository;

        public PrintCustomerAndKitchenOrderRequestHandler(OrderRepository orderRepository)
        {
            this.orderRepository = orderRepository;
        }

        public async Task<PrintCustomerAndKitchenOrderResponse> Handle(PrintCustomerAndKitchenOrderRequest request, CancellationToken cancellationToken)
        {
            // This follows the same rule as SplitRequestBase.CanPrint. For example, PrintOrder
            // true with one image descriptor yields false, while kitchen printing still follows
            // PrintKitchen.
            var printOrder = request.PrintOrder;
            if (request.BringOrderSlipAsImage != null && request.BringOrderSlipAsImage.Any())
            {
                //we need to bring the order to image, disable it to print the order regularly
                printOrder = false;
            }
            await orderRepository.PrintKitchenAndCustomerOrder(request.OrderCode,request.PosId,request.EmployeeCode, request.IsUpdateOrder,request.IsReprint,printOrder,request.PrintKitchen);
            // Only a null array skips this loop; an empty one simply yields no images. Each
            // descriptor is changed in place, and the array itself is returned.
            if (request.BringOrderSlipAsImage != null)
            {
                foreach (var commandDescriper in request.BringOrderSlipAsImage)
                {
                    commandDescriper.ImageResponseAsBase64 =Convert.ToBase64String(orderRepository.GetOrderSlipImage(request.PosId, request.OrderCode,commandDescriper.Width));
                }
            }
            return new PrintCustomerAndKitchenOrderResponse
            {
                OrderSlipImages=request.BringOrderSlipAsImage
            };
        }
    }
}
