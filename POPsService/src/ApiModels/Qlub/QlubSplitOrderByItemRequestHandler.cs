/*
 * Validates and then performs a split of an order by item. It runs the order, dine-in,
 * no-partial-payment and employee checks used by the other split handlers, and requires OldItems
 * and NewOrders to be non-empty. It then checks every line of the stored order against the
 * requested quantities before handing the whole request to SplitOrderByItems. Product details are
 * loaded once and searched for each line's unit code. Any failed check throws a
 * FailedCodeException before the repository split is called.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.Exceptions;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using static ZENMETOR.Util.clsUtil;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels.Qlub
{
    public class QlubSplitOrderByItemRequestHandler : IRequestHandler<QlubSplitOrderByItemRequest, EnterpriseResponse>
    {
        private readonly OrderRepository orderRepository;
        private readonly EmployeeRepository employeeRepository;
        private readonly ProductsRepository productsRepository;

        public QlubSplitOrderByItemRequestHandler(
            OrderRepository orderRepository,
            EmployeeRepository employeeRepository,
            ProductsRepository productsRepository)
        {
            this.orderRepository = orderRepository;
            this.employeeRepository = employeeRepository;
            this.productsRepository = productsRepository;
        }

        public async Task<EnterpriseResponse> Handle(QlubSplitOrderByItemRequest request, CancellationToken cancellationToken)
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

            // An empty array is rejected just like a null one.
            if (request.OldItems == null || request.OldItems.Count() == 0)
            {
                throw new FailedCodeException(FailedCodes.InputValuesIsMissingOrIncorrect);
            }

            if (request.NewOrders == null || request.NewOrders.Count() == 0)
            {
                throw new FailedCodeException(FailedCodes.InputValuesIsMissingOrIncorrect);
            }

            var order = await this.orderRepository.GetOrder(request.OrderCode);
            // Fetched once outside the loop. Each line then takes the first product whose ItemCode
            // matches its own.
            var products = await this.productsRepository.GetProducts(false, true);
            foreach (var item in order.OrderItems)
            {
                var itemDetails = products.Items.Where(m => m.ItemCode == item.ItemCode).FirstOrDefault();

                // Parts for this line are gathered by Sort across every new order and across the
                // old items. A line may appear several times, and its parts are summed.
                var newParts = request.NewOrders.SelectMany(m => m.Items.Where(x => x.Sort == item.Sort).Select(x => x.Qty)).ToList();
                var oldParts = request.OldItems.Where(x => x.Sort == item.Sort).Select(x => x.Qty).ToList();
                var newTotalItems = newParts.Sum();
                var oldTotalItems = oldParts.Sum();

                // A line passes when its parts equal its quantity exactly and none is negative.
                // For example, qty 3 with new parts 1 and 1 and old part 1 sums to 3 and passes. A
                // line that is not mentioned sums to 0 and fails unless its qty is 0.
                if (newTotalItems + oldTotalItems == item.Qty &&
                    !newParts.Any(m => m < 0) &&
                    !oldParts.Any(m => m < 0))
                {
                    // Lines whose product unit code is anything other than UN101 may take
                    // fractional parts and are accepted here.
                    if (itemDetails.UnitCode != "UN101")
                    {
                        continue;
                    }

                    // For UN101 lines, every part must be a whole number. A part of 2 passes; 1.5
                    // fails because its floor 1 and ceiling 2 both differ from it.
                    if (!newParts.Any(m => Math.Floor(m) != m && Math.Ceiling(m) != m) &&
                        !oldParts.Any(m => Math.Floor(m) != m && Math.Ceiling(m) != m))
                    {
                        continue;
                    }
                }

                // Reached when the sum does not match, when a part is negative, or when a UN101
                // line holds a fractional quantity.
                throw new FailedCodeException(FailedCodes.InvalidQty);
            }

            // Reached only when every order line has passed. The request's arrays are passed on as
            // sent, together with the POS id from getposid() and the print flag.
            await orderRepository.SplitOrderByItems(request.OrderCode, request.OldItems, request.NewOrders, request.EmployeeCode, getposid(), request.PrintOrder);

            return new EnterpriseResponse();
        }
    }
}
