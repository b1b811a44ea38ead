/*
 * Applies a pushed payment to a dine-in order and decides whether it settles the order. After
 * checking that the order exists, is dine-in and that the amount is positive, it loads the order
 * and adds the new amount to the partial payments already recorded. If that sum reaches the order
 * total, the check is tendered through ChecksRepository. Otherwise the amount is stored as one
 * more partial payment on the order. The response reports which path was taken and what amount
 * remains.
 */
using MediatR;
using Models.Enum;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;
using POPsService.WebAPI.EnterpriseApi.Exceptions;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Threading;
using System.Threading.Tasks;
using static ZENMETOR.Util.clsUtil;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels.Qlub
{
    public class QlubPushOrderPaymentRequestHandler : IRequestHandler<QlubPushOrderPaymentRequest, QlubPushOrderPaymentResponse>
    {
        private OrderRepository orderRepository;
        private ChecksRepository checksRepository;

        public QlubPushOrderPaymentRequestHandler(
            OrderRepository orderRepository,
            ChecksRepository checksRepository)
        {
            this.orderRepository = orderRepository;
            this.checksRepository = checksRepository;
        }

        public async Task<QlubPushOrderPaymentResponse> Handle(QlubPushOrderPaymentRequest request, CancellationToken cancellationToken)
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

            if (request.PaidAmount <= 0)
            {
                throw new FailedCodeException(FailedCodes.PaidAmountEqualOrGreaterThanZero, $"Paid Amount Must Be Greater Than 0 ({request.PaidAmount})");
            }

            var order = await orderRepository.GetOrder(request.OrderCode);
            // For example, with total 100 and partial payments 60, a payment of 40 gives 100 >=
            // 100, so the check is tendered. A payment of 30 gives 90, so it is stored as a
            // partial payment.
            var isTendered = order.PartialPaymentsAmount + request.PaidAmount >= order.TotalAmount;
            // Computed in decimal and only then converted to double. It is zero when the payment
            // exactly settles the order and negative on overpayment; for example, total 100,
            // partials 60 and paid 50 give -10.
            var remainingAmount = (double)(order.TotalAmount - (order.PartialPaymentsAmount + request.PaidAmount));
            if (isTendered)
            {
                // The tender uses the order's own customer and placing employee and the POS id
                // from getposid(). It sets a fixed PaymentCode only for the one PayMethod value
                // tested in the initializer, and null for any other method. The trailing false is
                // passed as is.
                await this.checksRepository.Tender(new TenderCheckRequest()
                {
                    OrderCode = request.OrderCode,
                    PaidAmount = request.PaidAmount,
                    PosId = getposid(),
                    CustomerCode = order.CustomerCode,
                    EmployeeCode = order.PlacingEmployeeCode,
                    CardDetails = request.CardDetails,
                    PaymentCode = request.PaymentMethod == PayMethod.Qlub ? "10008" : null
                }, false);
            }
            else
            {
                var payment = new OrderPayment()
                {
                    Method = request.PaymentMethod,
                };

                // The request's method is wrapped in an OrderPayment only so it can be converted
                // to the PaymentMethodsEnum value that AddOrderPayment takes.
                PaymentMethodsEnum paymentMethod = PaymentMethodsRepository.ConvertEnterprisePayTypeToPOPs(payment);
                await orderRepository.AddOrderPayment(request.OrderCode, paymentMethod, request.PaidAmount, request.CardDetails);
            }

            return new QlubPushOrderPaymentResponse()
            {
                IsTendered = isTendered,
                RemainingAmount = remainingAmount,
            };
        }
    }
}
