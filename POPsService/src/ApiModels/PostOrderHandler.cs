/*
 * Places an order only when some cashier is in and the source id has no order yet. It then decides
 * whether to print, posts the order, looks up its ticket number and optionally renders slip images
 * at the requested widths. Any exception becomes an UnexpectedError failure response.
 */
using DorteRel.Helper;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class PostOrderHandler : MediatR.IRequestHandler<PostOrderRequest, PostOrderResponse>
    {
        private readonly OrderRepository orderRepository;
        private readonly CashierRepository cashierRepository;

        public PostOrderHandler(OrderRepository orderRepository, CashierRepository cashierRepository)
        {
            this.orderRepository = orderRepository;
            this.cashierRepository = cashierRepository;
        }

        public async Task<PostOrderResponse> Handle(PostOrderRequest request, CancellationToken cancellationToken)
        {
            try
            {

                // Without a cashier in, the order is refused with NoCashierIn before any other
                // check runs.
                bool didCashierIn = await cashierRepository.DidOneCashierIn();
                if (didCashierIn == false)
                {
                    return EnterpriseResponse.CreateFailedResponse<PostOrderResponse>(FailedCodes.NoCashierIn);
                }
                string outRestaurantId = null;
                string outcheckBase = null;
                // If the source id already has an order, the handler returns a non-failed response
                // whose TicketNumber is a fixed marker text and which has no order code, so
                // nothing is posted twice.
                if (OrderHelper.EnsureOrderExists(request.SourceId, out outRestaurantId, out outcheckBase))
                {
                    return new PostOrderResponse()
                    {

                        TicketNumber = "Dublicated",
                    };
                }
                // Printing starts from the request's flag and can only be switched off below,
                // either by the dine-in config check or by a request for slip images.
                bool doPrintOrder = request.PrintOrder;
                if (request.Order.OrderType == Models.Order.OrderTypeEnum.DineIn)
                {
                    // For dine-in orders, the config value CF121 equal to "0" turns order printing
                    // off.
                    if (ZENMETOR.Util.clsConfig.codevals("CF121", 16) == "0")
                        doPrintOrder = false;
                }
                // Any non-empty list of image requests suppresses printing, while an empty array
                // leaves the flag unchanged.
                if (request.BringOrderSlipAsImage != null &&
                    request.BringOrderSlipAsImage.Any())
                {
                    doPrintOrder = false;
                }

                string posId = request.Order.PosId;
                var order = await orderRepository.PostOrdersAsync(request.Order, request.PrintKitchen,
                                                                doPrintOrder, request.IsRushOrder, request.SourceId);

                // The order code is the sale date joined with the check number, and it keys both
                // the ticket lookup and the slip images.
                string orderCode = order.SaleDate + order.CheckNo;
                string ticketNumber = await orderRepository.GetTicketNumber(orderCode);

                if (request.BringOrderSlipAsImage != null)
                {
                    // Each descriptor is filled with the slip rendered at its own width and
                    // base64-encoded, and the same array is returned as OrderSlipImages.
                    foreach (var item in request.BringOrderSlipAsImage)
                    {
                        item.ImageResponseAsBase64 =
                            Convert.ToBase64String(orderRepository
                            .GetOrderSlipImage(posId, orderCode, item.Width));
                    }
                }


                return new PostOrderResponse()
                {
                    OrderCode = orderCode,
                    TicketNumber = ticketNumber,
                    CheckNumber = order.CheckNo,
                    OrderSlipImages = request.BringOrderSlipAsImage,
                };
            }
            catch (Exception)
            {
                // The exception itself is discarded, so callers see only the UnexpectedError code.
                return EnterpriseResponse.CreateFailedResponse<PostOrderResponse>(FailedCodes.UnexpectedError);
            }
        }
    }

}
