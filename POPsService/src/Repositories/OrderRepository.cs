/*
 * Serves the enterprise API's order operations against the restaurant order tables. It reads order
 * headers, items and payments with inline SQL through clsDBProcess. It hands writes such as
 * insert, cancel, move, combine, split, payment and locking to the DorteRel order repository,
 * OrderHelper and CLS_COMMON. Order codes are handled as SALEDATE followed by CHECK_NO, the way
 * GetOrders builds them, and ExtractSaledate and ExtractCheckNo split them before each query. Each
 * split style has a committing method that builds SplitItem lists for SplitOrder and a preview
 * method that maps computed orders into SplitCheck records. Several methods look up the table code
 * first and treat a blank one as a missing order.
 */
using ZENMETOR.Util;

using Dasync.Collections;

using Models;
using Models.CSharp;
using Models.Enum;

using DorteRel.Common;
using DorteRel.Exceptions;
using DorteRel.Helper;
using static DorteRel.Initializer;
using DorteRel.Repositories;
using DorteRel.Repositories.Bundle;

using POPsService.WebAPI.EnterpriseApi.ApiModels;
using POPsService.WebAPI.EnterpriseApi.Converters;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.Exceptions;

using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

using static POPsService.WebAPI.EnterpriseApi.DtoModels.Extensions;

using Order = POPsService.WebAPI.EnterpriseApi.DtoModels.Order;
using OrderPayment = Models.OrderPayment;

namespace POPsService.WebAPI.EnterpriseApi.Repositories
{
    public class OrderRepository : BaseRepository
    {
        /// <summary>
        /// Builds enterprise API Order objects from an order code; GetOrder and GetOrders both go
        /// through it.
        /// </summary>
        private readonly ToEnterpriseOrderConverter toEnterpriseOrderConverter;

        /// <summary>
        /// Turns an incoming enterprise Order into the restaurant order model that PostOrdersAsync
        /// inserts.
        /// </summary>
        private readonly ToPOPsRestaurantOrderConverter toPOPsRestaurantOrderConverter;

        public OrderRepository(ToEnterpriseOrderConverter toEnterpriseOrderConverter, ToPOPsRestaurantOrderConverter toPOPsRestaurantOrderConverter)
        {
            this.toEnterpriseOrderConverter = toEnterpriseOrderConverter;
            this.toPOPsRestaurantOrderConverter = toPOPsRestaurantOrderConverter;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted literal in the
        /// interpolated SQL below, e.g. a'b becomes a''b. A null value stays null, and string
        /// interpolation then writes it as an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Returns true only when DBSelect yields the string "1", meaning a header row with this
        /// sale date and check number was found. Any other returned value gives false.
        /// </summary>
        public Task<bool> IsOrderExists(string orderCode)
        {
            return Task.FromResult(
                clsDBProcess.DBSelect($"SELECT TOP 1 1 FROM ORDER_H WHERE SALEDATE = '{EscapeSql(orderCode.ExtractSaledate())}' AND CHECK_NO = '{EscapeSql(orderCode.ExtractCheckNo())}'", true) == "1");
        }

        /// <summary>
        /// Same lookup as IsOrderExists with the extra condition BUSI_TYPE = 'D', so an existing
        /// order of any other business type also yields false.
        /// </summary>
        public Task<bool> IsDineInOrder(string orderCode)
        {
            return Task.FromResult(
                clsDBProcess.DBSelect($"SELECT TOP 1 1 FROM ORDER_H WHERE SALEDATE = '{EscapeSql(orderCode.ExtractSaledate())}' AND CHECK_NO = '{EscapeSql(orderCode.ExtractCheckNo())}' AND BUSI_TYPE = 'D'", true) == "1");
        }

        /// <summary>
        /// True when the order has at least one ORDER_AC row with a non-null AMT and a pay type
        /// other than PY111. The AMT IS NOT NULL condition drops the header-only rows the left join
        /// would produce, so an order with no payment rows yields false.
        /// </summary>
        public Task<bool> HasPartialPayments(string orderCode)
        {
            return Task.FromResult(
                clsDBProcess.DBSelect($"SELECT TOP 1 1 FROM ORDER_H H LEFT JOIN ORDER_AC A ON A.SALEDATE = H.SALEDATE AND A.CHECK_NO = H.CHECK_NO WHERE H.SALEDATE = '{EscapeSql(orderCode.ExtractSaledate())}' AND H.CHECK_NO = '{EscapeSql(orderCode.ExtractCheckNo())}' AND A.AMT IS NOT NULL AND PAY_TYPE != 'PY111'", true) == "1");
        }

        /// <summary>
        /// Returns the header's TAB_CODE as the string DBSelect gives back. The split, preview and
        /// lock methods treat a blank result as a missing order.
        /// </summary>
        public Task<string> GetOrderTableCode(string orderCode)
        {
            return Task.FromResult(
                clsDBProcess.DBSelect($"SELECT TOP 1 TAB_CODE FROM ORDER_H WHERE SALEDATE = '{EscapeSql(orderCode.ExtractSaledate())}' AND CHECK_NO = '{EscapeSql(orderCode.ExtractCheckNo())}'", true));
        }

        /// <summary>
        /// The conversion is awaited before the lock is taken because an await cannot appear inside
        /// a lock block. The insert itself runs under CommandsReceiver.placeOrderLock, so it never
        /// overlaps other code holding that same lock.
        /// </summary>
        public async Task<OrderID> PostOrdersAsync(Order order, bool printKitchen, bool printOrder, bool isRushOrder, string sourceId)
        {
            var newOrder = await toPOPsRestaurantOrderConverter.ToOrder(order);

            lock (CommandsReceiver.placeOrderLock)
            {
                // The sale date and check number come from the caller's order code and go to
                // InsertOrder as its last two arguments; the OrderID it returns is the method's
                // result.
                var saledate = order.OrderCode.ExtractSaledate();
                var checkNo = order.OrderCode.ExtractCheckNo();

                return DorteRel.Repositories.OrderRepository.InsertOrder(
                    newOrder,
                    new InsertOrderBundle
                    {
                        PosID = order.PosId,
                        PrintKitchen = printKitchen,
                        PrintOrder = printOrder,
                        IsRushOrder = isRushOrder
                    },
                    Models.Enum.SourceTypeEnum.CHANNEL,
                    sourceId,
                    saledate,
                    checkNo);
            }
        }

        /// <summary>
        /// Renders the order bill as an image at the given width and returns its bytes. A null
        /// posID falls back to clsUtil.getposid().
        /// </summary>
        public byte[] GetOrderSlipImage(string posID, string orderCode, int imageWidth)
        {
            posID ??= clsUtil.getposid();

            var banneds = new ArrayList();
            var img = clsOrdCommon.MakeOrderBill(orderCode.ExtractSaledate(), orderCode.ExtractCheckNo(), banneds, 0, posID, ReceiptTypeEnum.Bill, false, imageWidth);
            return Util.ImageToByte((System.Drawing.Image)img);
        }

        /// <summary>
        /// Reads TicketNumber from the order's header and returns it as DBSelect's string result.
        /// </summary>
        public Task<string> GetTicketNumber(string orderCode)
        {
            return Task.FromResult(
                clsDBProcess.DBSelect($"SELECT TicketNumber FROM ORDER_H WHERE SALEDATE = '{EscapeSql(orderCode.ExtractSaledate())}' AND CHECK_NO = '{EscapeSql(orderCode.ExtractCheckNo())}'", true));
        }

        public async Task<Order> GetOrder(string orderCode)
        {
            return await toEnterpriseOrderConverter.ToOrder(orderCode);
        }

        /// <summary>
        /// The cancellation runs synchronously before the task is returned. Because this method is
        /// not async, an exception from CancelOrder reaches the caller at the call itself, not at
        /// an await.
        /// </summary>
        public Task CancelOrder(string orderCode, string tabCode, string cancelReason, string empCode, string posId, bool printKitchen, bool printOrder)
        {
            DorteRel.Repositories.OrderRepository.CancelOrder(
                tabCode,
                orderCode.ExtractSaledate(),
                orderCode.ExtractCheckNo(),
                cancelReason,
                printKitchen,
                empCode,
                posId,
                printOrder);

            return Task.FromResult(0);
        }

        /// <summary>
        /// Checks every order before moving any. Each code must have a header on sourceTableCode.
        /// The first one that fails throws OrderNotExistsInTableException, so MoveOrders is called
        /// only when all codes pass.
        /// </summary>
        public Task MoveOrdersAsync(string sourceTableCode, string targetTableCode, string[] ordersCodes, bool moveCharge, string empCode)
        {
            var orders = new List<OrderCheckBase>();

            foreach (var order in ordersCodes)
            {
                var orderSaleDate = order.ExtractSaledate();
                var orderCheckNo = order.ExtractCheckNo();

                // COUNT(*) comes back as a string, and str2int32 turns it into a number. Zero
                // means the order is not on the source table, even if it exists on another table.
                if (clsUtil.str2int32(clsDBProcess.DBSelect($"SELECT COUNT(*) FROM ORDER_H WHERE TAB_CODE='{EscapeSql(sourceTableCode)}' AND SALEDATE='{EscapeSql(orderSaleDate)}' AND CHECK_NO='{EscapeSql(orderCheckNo)}'", true)) == 0)
                {
                    throw new OrderNotExistsInTableException($"Order with code {order} is not found in table {sourceTableCode}");
                }

                orders.Add(new OrderCheckBase(orderSaleDate, orderCheckNo));
            }

            DorteRel.Repositories.OrderRepository.MoveOrders(sourceTableCode, targetTableCode, orders.ToArray(), moveCharge, empCode);

            return Task.FromResult(0);
        }

        /// <summary>
        /// Combines the listed orders into the main order given by orderCode on newTabCode. Each
        /// listed order is passed to CombineOrder with the table code it currently has.
        /// </summary>
        public async Task JoinDineInOrdersAsync(string newTabCode, string orderCode, string[] ordersCodes, string posId, bool combineTableCharge = false, bool combineServiceCharge = false)
        {
            var orders = new List<OrderID>();

            foreach (var order in ordersCodes)
            {
                var orderSaleDate = order.ExtractSaledate();
                var orderCheckNo = order.ExtractCheckNo();

                // Each listed order only has to exist, on any table. The loop stops at the first
                // missing one, before the main order is checked.
                if (!await IsOrderExists(order))
                {
                    throw new OrderNotExistsInTableException($"Order with code {order} is not found");
                }

                var tabCode = await GetOrderTableCode(order);

                orders.Add(new OrderID(orderSaleDate, orderCheckNo, tabCode));
            }

            var newSaleDate = orderCode.ExtractSaledate();
            var newCheckNo = orderCode.ExtractCheckNo();

            // The main order is checked only after every listed order has passed, so a missing
            // listed order is reported first.
            if (!await IsOrderExists(orderCode))
            {
                throw new OrderNotExistsInTableException($"Main Order with code {orderCode} is not found");
            }

            // Delivery charges are never combined here. The two print flags come from config
            // values CF121 and CF122, each true only when the value is exactly "1". The final "J"
            // argument is passed as given.
            DorteRel.Repositories.OrderRepository.CombineOrder(
                orders,
                newTabCode,
                newSaleDate,
                newCheckNo,
                new CombineOrderBundle
                {
                    CombineTableCharge = combineTableCharge,
                    CombineDelCharge = false,
                    CombineServiceCharge = combineServiceCharge,
                    PrintCustomerOrder = clsConfig.codevals("CF121") == "1",
                    PrintKitchen = clsConfig.codevals("CF122") == "1"
                },
                posId,
                "J");
        }

        /// <summary>
        /// Appends one payment to the stored order and writes the whole order back through
        /// UpdateOrder. Existing payments stay in the list, so two calls record two payments.
        /// </summary>
        public Task AddOrderPayment(string orderCode, PaymentMethodsEnum method, decimal paidAmount, CardDetails cardDetails)
        {
            var saledate = orderCode.ExtractSaledate();
            var checkNo = orderCode.ExtractCheckNo();

            var order = DorteRel.Repositories.OrderRepository.GetOrder(new OrderID { SaleDate = saledate, CheckNo = checkNo });

            // Creates the payment list when the loaded order has none, so the Add below has a list
            // to go into.
            order.PaymemtMethods ??= new List<OrderPayment>();

            // The decimal amount is stored as a double, and the card approval goes into Data1.
            order.PaymemtMethods.Add(new OrderPayment { Amount = (double)paidAmount, PayType = method, Data1 = cardDetails.Approval });

            DorteRel.Repositories.OrderRepository.UpdateOrder(saledate, checkNo, order, new(), "");

            return Task.FromResult(0);
        }

        /// <summary>
        /// Pulls every header in ORDER_H, with no filter, and converts each one to an enterprise
        /// Order in parallel. Each PullEntity carries the converted order, its FIRST_DATE and its
        /// order code.
        /// </summary>
        public async Task<PullEntity<Order>[]> GetOrders()
        {
            var orders = new DataTable();
            clsDBProcess.DBSelect("SELECT SALEDATE + CHECK_NO as OrderCode, FIRST_DATE FROM ORDER_H", orders, true);

            // A ConcurrentBag is used because the parallel callbacks add to it at the same time.
            // As a result, the returned array has no defined order.
            var entityDescripers = new ConcurrentBag<PullEntity<Order>>();

            await orders.Rows.OfType<DataRow>().ParallelForEachAsync(async row =>
            {
                // DateTime.Parse reads FIRST_DATE from its string form using the current culture.
                // The order code is the SALEDATE + CHECK_NO value built by the query.
                entityDescripers.Add(new PullEntity<Order>(await toEnterpriseOrderConverter.ToOrder(row["OrderCode"].ToString()), DateTime.Parse(row["FIRST_DATE"].ToString()), row["OrderCode"].ToString()));
            });

            return entityDescripers.ToArray();
        }

        /// <summary>
        /// Appends a payment select to the caller's builder, one clause per line; the caller runs
        /// the query. Each ORDER_AC row is joined to its header so that BUSI_TYPE can be filtered.
        /// </summary>
        public static void AppendPaymentsQuery(StringBuilder sb, Models.Order.OrderTypeEnum[] bringOnlyOrderType = null, string saledate = null, string checkNo = null)
        {
            sb.AppendLine("SELECT AC.SALEDATE + AC.CHECK_NO As OrderCode, AC.*");
            sb.AppendLine("FROM ORDER_AC AC");
            sb.AppendLine("INNER JOIN ORDER_H H ON H.SALEDATE = AC.SALEDATE AND H.CHECK_NO = AC.CHECK_NO");
            // WHERE 1=1 lets every optional filter below start with AND, whichever filters are
            // present.
            sb.AppendLine("WHERE 1=1");

            // Both keys filter to one order, and a sale date alone filters to that day. A check
            // number without a sale date adds no filter. For example, saledate set and checkNo
            // null gives only the AC.SALEDATE condition.
            if (saledate != null && checkNo != null)
            {
                sb.AppendLine($"AND AC.SALEDATE = '{EscapeSql(saledate)}' AND AC.CHECK_NO = '{EscapeSql(checkNo)}'");
            }
            else if (saledate != null)
            {
                sb.AppendLine($"AND AC.SALEDATE = '{EscapeSql(saledate)}'");
            }

            if (bringOnlyOrderType != null)
            {
                // Each order type is mapped with FromProcType, quoted and joined by commas, so two
                // types give an IN list of two quoted values.
                sb.AppendLine($"AND H.BUSI_TYPE IN ({string.Join(", ", bringOnlyOrderType.Select(m => $"'{m.FromProcType().ToString()}'"))})");
            }
        }

        /// <summary>
        /// Splits one order by stating how much of each top-level item stays on the original and
        /// how much goes to each new bill. The quantities are checked against the stored order,
        /// mapped to SplitItem with the stored price, and sent to SplitOrder, whose OrderIDs are
        /// returned.
        /// </summary>
        public async Task<IReadOnlyList<OrderID>> SplitOrderByItems(string orderCode, SplitOrderItem[] oldItems, IEnumerable<TargetOrderSplit> newOrders, string empCode, string posId, bool printOrder = true)
        {
            string saleDate = orderCode.ExtractSaledate();
            string checkNo = orderCode.ExtractCheckNo();

            var tabCode = await GetOrderTableCode(orderCode);

            DataTable dtItems = new DataTable();
            // Only lines with LNO = 0 are read, so the quantity total and the price lookups cover
            // top-level items and not sub-lines.
            clsDBProcess.DBSelect($"SELECT SNO, QTY, PRICE FROM ORDER_D WHERE SALEDATE='{EscapeSql(saleDate)}' AND CHECK_NO='{EscapeSql(checkNo)}' AND LNO=0", dtItems, true);

            if (dtItems == null || dtItems.Rows.Count == 0)
            {
                throw new FailedCodeException(FailedCodes.OrderNotExists);
            }

            // Worked example: stored quantities 2 and 3 total 5. Keeping 1 on the original and
            // moving 4 to new bills also totals 5 and passes. Keeping 1 and moving 5 totals 6 and
            // throws. A target with no items adds 0 through DefaultIfEmpty.
            double totalQtyInParentOrder = dtItems.Rows.OfType<DataRow>().Select(m => clsUtil.str2float(m["QTY"], false)).DefaultIfEmpty(0).Sum();
            double totalQtySplitted = oldItems.Select(m => m.Qty).Sum() + newOrders.SelectMany(m => m.Items.Select(x => x.Qty).DefaultIfEmpty(0)).Sum();

            // Both totals are doubles compared exactly, so the requested quantities must add up to
            // the same double value as the stored ones.
            if (totalQtyInParentOrder != totalQtySplitted)
            {
                throw new OrderItemsMissingException("Total splitted items qty does not match original order qty");
            }

            // A part below zero is no quantity a bill can hold, even when the total still matches.
            if (oldItems.Any(m => m.Qty < 0) || newOrders.Any(m => m.Items.Any(x => x.Qty < 0)))
            {
                throw new FailedCodeException(FailedCodes.InvalidQty);
            }

            // transforms SplitOrderItem into SplitItem
            var oldItemsList = oldItems.Select(x =>
            {
                // Matches the requested Sort against SNO as text, so Sort 3 finds the row whose
                // SNO reads "3".
                var row = dtItems.Rows.OfType<DataRow>().FirstOrDefault(m => m["SNO"]?.ToString() == x.Sort.ToString());
                // The variable holds the quantity handed to SplitItem. A requested 0 is replaced
                // by the item's full stored QTY.
                var price = x.Qty;
                if (price == 0)
                {
                    price = clsUtil.str2float(row["QTY"], false);
                }

                // LNO is fixed at "0" to match the top-level rows read above. The price is the
                // stored PRICE, not a value from the request.
                return new SplitItem(x.Sort.ToString(), "0", price, clsUtil.str2float(row["PRICE"], false));
            }).ToList();

            // Produces one SplitItem array per target bill, in the order the targets were given,
            // using the same mapping as for the original's items.
            var newOrdersList = newOrders.Select(x => x.Items.Select(y =>
            {
                var row = dtItems.Rows.OfType<DataRow>().FirstOrDefault(m => m["SNO"]?.ToString() == y.Sort.ToString());
                var price = y.Qty;
                if (price == 0)
                {
                    price = clsUtil.str2float(row["QTY"], false);
                }

                return new SplitItem(y.Sort.ToString(), "0", price, clsUtil.str2float(row["PRICE"], false));
            }).ToArray()).ToList();

            // The final argument is null here. SplitOrderEvenly passes the helper's third result
            // in this position, and SplitOrderByManualAmount passes the target amounts.
            return DorteRel.Repositories.OrderRepository.SplitOrder(
                tabCode,
                saleDate,
                checkNo,
                oldItemsList,
                newOrdersList,
                posId,
                empCode,
                printOrder,
                null);
        }

        /// <summary>
        /// OrderHelper divides the order into numberOfBills parts. Item1 holds the new orders,
        /// Item2 holds the remaining original, and Item3 is handed unchanged to SplitOrder as its
        /// last argument.
        /// </summary>
        public async Task<IReadOnlyList<OrderID>> SplitOrderEvenly(string orderCode, int numberOfBills, string empCode, string posId, bool printOrder = true)
        {
            string saleDate = orderCode.ExtractSaledate();
            string checkNo = orderCode.ExtractCheckNo();

            var tabCode = await GetOrderTableCode(orderCode);

            // A blank table code is taken to mean the order does not exist.
            if (string.IsNullOrWhiteSpace(tabCode))
            {
                throw new FailedCodeException(FailedCodes.OrderNotExists);
            }

            var res = OrderHelper.GetSplittedOrderEvenly(saleDate, checkNo, numberOfBills);

            // Unlike the by-items split, these SplitItems carry each item's own LNO and
            // OverridePrice from the helper's result.
            var oldItemsSplitItems = res.Item2.OrderItems.Select(x => new SplitItem(x.SNO.ToString(), x.LNO.ToString(), x.Qty, x.OverridePrice)).ToList();
            var newItemsSplitItems = res.Item1.Select(x => x.OrderItems.Select(y => new SplitItem(y.SNO.ToString(), y.LNO.ToString(), y.Qty, y.OverridePrice)).ToArray()).ToList();

            return DorteRel.Repositories.OrderRepository.SplitOrder(
                tabCode,
                saleDate,
                checkNo,
                oldItemsSplitItems,
                newItemsSplitItems,
                posId,
                empCode,
                printOrder,
                res.Item3);
        }

        /// <summary>
        /// Splits the order into bills of the given amounts. The amounts must first add up to the
        /// order total without table charge.
        /// </summary>
        public async Task<IReadOnlyList<OrderID>> SplitOrderByManualAmount(string orderCode, double[] targetBillsAmount, string empCode, string posId, bool printOrder = true)
        {
            string saleDate = orderCode.ExtractSaledate();
            string checkNo = orderCode.ExtractCheckNo();

            var tabCode = await GetOrderTableCode(orderCode);

            if (string.IsNullOrWhiteSpace(tabCode))
            {
                throw new FailedCodeException(FailedCodes.OrderNotExists);
            }

            var order = OrderHelper.GetCalcTotalResult(saleDate, checkNo);

            // Both sides are cast to decimal before comparing. Decimal conversion keeps at most 15
            // significant digits, so 10.1 + 20.2, which is 30.299999999999997 as a double,
            // compares equal to a total of 30.3.
            if (((decimal)order.TotalAmountWithoutTableCharge) != (decimal)targetBillsAmount.Sum())
            {
                throw new FailedCodeException(FailedCodes.OrderAmountIsNotEqualTargetBillsAmount);
            }

            // After the helper builds the item split, the target amounts themselves go to
            // SplitOrder as its last argument.
            var res = OrderHelper.GetSplittedOrderByAmount(saleDate, checkNo, targetBillsAmount);

            var oldItemsSplitItems = res.Item2.OrderItems.Select(x => new SplitItem(x.SNO.ToString(), x.LNO.ToString(), x.Qty, x.OverridePrice)).ToList();
            var newItemsSplitItems = res.Item1.Select(x => x.OrderItems.Select(y => new SplitItem(y.SNO.ToString(), y.LNO.ToString(), y.Qty, y.OverridePrice)).ToArray()).ToList();

            return DorteRel.Repositories.OrderRepository.SplitOrder(
                tabCode,
                saleDate,
                checkNo,
                oldItemsSplitItems,
                newItemsSplitItems,
                posId,
                empCode,
                printOrder,
                targetBillsAmount);
        }

        /// <summary>
        /// Gives each seat numbered 2 or higher its own new bill. Seat 1, seat 0 and unseated items
        /// stay on the original order.
        /// </summary>
        public async Task<IReadOnlyList<OrderID>> SplitOrderBySeat(string orderCode, string empCode, string posId, bool printOrder = true)
        {
            string saleDate = orderCode.ExtractSaledate();
            string checkNo = orderCode.ExtractCheckNo();

            var tabCode = await GetOrderTableCode(orderCode);

            if (string.IsNullOrWhiteSpace(tabCode))
            {
                throw new FailedCodeException(FailedCodes.OrderNotExists);
            }

            DataTable dtSeats = new DataTable();
            // Grouping by SEAT_NO yields one row per distinct seat on this order and table.
            clsDBProcess.DBSelect($"SELECT SEAT_NO FROM ORDER_D WHERE SALEDATE='{EscapeSql(saleDate)}' AND CHECK_NO='{EscapeSql(checkNo)}' AND TAB_CODE='{EscapeSql(tabCode)}' GROUP BY SEAT_NO", dtSeats, true);

            // At least one seat above zero must exist. For example, seats 0 and 1 pass this check
            // but produce no new bill below, because only seats from 2 upward create one.
            if (dtSeats.Rows.OfType<DataRow>().Select(m => clsUtil.str2int32(m["SEAT_NO"])).Where(m => m > 0).Count() == 0)
            {
                throw new FailedCodeException(FailedCodes.SeatsAreNotDefinedForThisOrder);
            }

            var order = OrderHelper.GenerateOrderFromExistsRecord(saleDate, checkNo);

            List<Models.Order> splitedOrders = new();

            foreach (DataRow row in dtSeats.Rows)
            {
                var seatNo = clsUtil.str2int32(row["SEAT_NO"]);
                if (seatNo >= 2)
                {
                    // The new order starts empty and receives only this seat's items; no header
                    // values are copied into it here.
                    var splittedOrder = new Models.Order();

                    var items = order.OrderItems.Where(m => m.SeatNo.HasValue && m.SeatNo.Value == seatNo);
                    // AddRange enumerates the lazy Where before RemoveAll runs. If these two lines
                    // were swapped, the new bill would come out empty.
                    splittedOrder.OrderItems.AddRange(items);
                    order.OrderItems.RemoveAll(m => m.SeatNo.HasValue && m.SeatNo.Value == seatNo);

                    splitedOrders.Add(splittedOrder);
                }
            }

            // The items left on the original after seats 2 and up are removed become the kept
            // items. For example, seats 1, 2 and 3 give seat-1 items kept and two new bills.
            var oldItemsSplitItems = order.OrderItems.Select(x => new SplitItem(x.SNO.ToString(), x.LNO.ToString(), x.Qty, x.OverridePrice)).ToList();
            var newItemsSplitItems = splitedOrders.Select(x => x.OrderItems.Select(y => new SplitItem(y.SNO.ToString(), y.LNO.ToString(), y.Qty, y.OverridePrice)).ToArray()).ToList();

            return DorteRel.Repositories.OrderRepository.SplitOrder(
                tabCode,
                saleDate,
                checkNo,
                oldItemsSplitItems,
                newItemsSplitItems,
                posId,
                empCode,
                printOrder,
                null);
        }

        /// <summary>
        /// Computes a by-items split through OrderHelper.SplitOrderByItems rather than the
        /// repository's SplitOrder. Returns one SplitCheck per resulting order: the remaining
        /// original first, then each new bill in order.
        /// </summary>
        public async Task<List<SplitCheck>> GetSplitChecksByItemPreview(string orderCode, SplitOrderItem[] oldItems, IEnumerable<TargetOrderSplit> newOrders)
        {
            string saleDate = orderCode.ExtractSaledate();
            string checkNo = orderCode.ExtractCheckNo();

            var tabCode = await GetOrderTableCode(orderCode);

            DataTable dtItems = new DataTable();
            clsDBProcess.DBSelect($"SELECT SNO, QTY, PRICE FROM ORDER_D WHERE SALEDATE='{EscapeSql(saleDate)}' AND CHECK_NO='{EscapeSql(checkNo)}' AND LNO=0", dtItems, true);

            if (dtItems == null || dtItems.Rows.Count == 0)
            {
                throw new FailedCodeException(FailedCodes.OrderNotExists);
            }

            double totalQtyInParentOrder = dtItems.Rows.OfType<DataRow>().Select(m => clsUtil.str2float(m["QTY"], false)).DefaultIfEmpty(0).Sum();
            double totalQtySplitted = oldItems.Select(m => m.Qty).Sum() + newOrders.SelectMany(m => m.Items.Select(x => x.Qty).DefaultIfEmpty(0)).Sum();

            // Same checks as SplitOrderByItems, except that a quantity mismatch throws
            // FailedCodeException with TotalSpilttedItemsQtyDoesNotMatchOrderQty instead of
            // OrderItemsMissingException.
            if (totalQtyInParentOrder != totalQtySplitted)
            {
                throw new FailedCodeException(FailedCodes.TotalSpilttedItemsQtyDoesNotMatchOrderQty);
            }

            if (oldItems.Any(m => m.Qty < 0) || newOrders.Any(m => m.Items.Any(x => x.Qty < 0)))
            {
                throw new FailedCodeException(FailedCodes.InvalidQty);
            }

            // transforms SplitOrderItem into SplitItem
            var oldItemsList = oldItems.Select(x =>
            {
                var row = dtItems.Rows.OfType<DataRow>().FirstOrDefault(m => m["SNO"]?.ToString() == x.Sort.ToString());
                var price = x.Qty;
                if (price == 0)
                {
                    price = clsUtil.str2float(row["QTY"], false);
                }

                return new SplitItem(x.Sort.ToString(), "0", price, clsUtil.str2float(row["PRICE"], false));
            }).ToList();

            var newOrdersList = newOrders.Select(x => x.Items.Select(y =>
            {
                var row = dtItems.Rows.OfType<DataRow>().FirstOrDefault(m => m["SNO"]?.ToString() == y.Sort.ToString());
                var price = y.Qty;
                if (price == 0)
                {
                    price = clsUtil.str2float(row["QTY"], false);
                }

                return new SplitItem(y.Sort.ToString(), "0", price, clsUtil.str2float(row["PRICE"], false));
            }).ToArray()).ToList();

            var generatedOrders = OrderHelper.SplitOrderByItems(
                tabCode,
                saleDate,
                checkNo,
                oldItemsList,
                newOrdersList);

            List<SplitCheck> result = new();

            // Item2 is the remaining original. Each check's TotalAmount adds the round-off to the
            // table total; for example, 19.98 plus 0.02 gives 20.00.
            var order = generatedOrders.Item2;
            result.Add(new SplitCheck
            {
                NetSales = (decimal)order.NetSales,
                TotalAmount = (decimal)order.TableInfo.TotalAmount + (decimal)order.TableInfo.roundOff,
                Items = order.OrderItems.Select(m => new SplitCheckItem
                {
                    ItemCode = m.ItemCode,
                    Sort = m.SNO,
                    Name = m.Name,
                    Qty = m.Qty,
                    TotalAmount = (decimal)m.TotalAmount
                }).ToList()
            });

            foreach (var order1 in generatedOrders.Item1)
            {
                var splitCheck = new SplitCheck
                {
                    NetSales = (decimal)order1.NetSales,
                    TotalAmount = (decimal)order1.TableInfo.TotalAmount + (decimal)order1.TableInfo.roundOff,
                    Items = order1.OrderItems.Select(m => new SplitCheckItem
                    {
                        ItemCode = m.ItemCode,
                        Sort = m.SNO,
                        Name = m.Name,
                        Qty = m.Qty,
                        TotalAmount = (decimal)m.TotalAmount
                    }).ToList()
                };

                result.Add(splitCheck);
            }

            return result;
        }

        /// <summary>
        /// Previews a by-seat split by rebuilding it in memory and recalculating each part's
        /// totals. Unlike the other previews, the seat bills come first in the list and the
        /// remaining original comes last.
        /// </summary>
        public async Task<List<SplitCheck>> GetSplitOrderBySeatPreview(string orderCode)
        {
            string saleDate = orderCode.ExtractSaledate();
            string checkNo = orderCode.ExtractCheckNo();

            var tabCode = await GetOrderTableCode(orderCode);

            // A blank table code here throws OrderItemsMissing, where SplitOrderBySeat throws
            // OrderNotExists.
            if (string.IsNullOrWhiteSpace(tabCode))
            {
                throw new FailedCodeException(FailedCodes.OrderItemsMissing);
            }

            DataTable dtSeats = new DataTable();
            clsDBProcess.DBSelect($"SELECT SEAT_NO FROM ORDER_D WHERE SALEDATE='{EscapeSql(saleDate)}' AND CHECK_NO='{EscapeSql(checkNo)}' AND TAB_CODE='{EscapeSql(tabCode)}' GROUP BY SEAT_NO", dtSeats, true);

            if (dtSeats.Rows.OfType<DataRow>().Select(m => clsUtil.str2int32(m["SEAT_NO"])).Where(m => m > 0).Count() == 0)
            {
                throw new FailedCodeException(FailedCodes.SeatsAreNotDefinedForThisOrder);
            }

            var order = OrderHelper.GenerateOrderFromExistsRecord(saleDate, checkNo);

            List<SplitCheck> res = new();

            CalcTotalResult calcTotalRes;

            foreach (DataRow row in dtSeats.Rows)
            {
                var seatNo = clsUtil.str2int32(row["SEAT_NO"]);
                if (seatNo >= 2)
                {
                    // Deep cloning keeps the original's header data on the seat bill. Clearing its
                    // items means only this seat's items are added back.
                    var splittedOrder = DorteRel.Helper.Util.DeepClone(order);

                    splittedOrder.OrderItems.Clear();

                    var items = order.OrderItems.Where(m => m.SeatNo.HasValue && m.SeatNo.Value == seatNo);
                    splittedOrder.OrderItems.AddRange(items);
                    order.OrderItems.RemoveAll(m => m.SeatNo.HasValue && m.SeatNo.Value == seatNo);

                    // Totals are recalculated for the seat bill alone and written onto it before
                    // its amounts are read into the SplitCheck.
                    calcTotalRes = OrderHelper.CalcTotal(splittedOrder);
                    OrderHelper.SetOrderAmountsFromCalcTotalResult(splittedOrder, calcTotalRes);

                    res.Add(new SplitCheck
                    {
                        NetSales = (decimal)splittedOrder.NetSales,
                        TotalAmount = (decimal)splittedOrder.TableInfo.TotalAmount + (decimal)splittedOrder.TableInfo.roundOff,
                        Items = splittedOrder.OrderItems.Select(m => new SplitCheckItem
                        {
                            ItemCode = m.ItemCode,
                            Sort = m.SNO,
                            Name = m.Name,
                            Qty = m.Qty,
                            TotalAmount = (decimal)m.TotalAmount
                        }).ToList()
                    });
                }
            }

            // The original is recalculated only after every seat from 2 upward has been removed,
            // so its totals cover the remaining items only.
            calcTotalRes = OrderHelper.CalcTotal(order);
            OrderHelper.SetOrderAmountsFromCalcTotalResult(order, calcTotalRes);

            res.Add(new SplitCheck
            {
                NetSales = (decimal)order.NetSales,
                TotalAmount = (decimal)order.TableInfo.TotalAmount + (decimal)order.TableInfo.roundOff,
                Items = order.OrderItems.Select(m => new SplitCheckItem
                {
                    ItemCode = m.ItemCode,
                    Sort = m.SNO,
                    Name = m.Name,
                    Qty = m.Qty,
                    TotalAmount = (decimal)m.TotalAmount
                }).ToList()
            });

            return res;
        }

        /// <summary>
        /// Preview version of SplitOrderByManualAmount, using the same checks and helper. The
        /// computed orders are mapped to SplitChecks with the remaining original first.
        /// </summary>
        public async Task<List<SplitCheck>> GetSplitOrderByManualAmountPreview(string orderCode, double[] targetBillsAmount)
        {
            string saleDate = orderCode.ExtractSaledate();
            string checkNo = orderCode.ExtractCheckNo();

            var tabCode = await GetOrderTableCode(orderCode);

            if (string.IsNullOrWhiteSpace(tabCode))
            {
                throw new FailedCodeException(FailedCodes.OrderNotExists);
            }

            var order = OrderHelper.GetCalcTotalResult(saleDate, checkNo);

            if (((decimal)order.TotalAmountWithoutTableCharge) != (decimal)targetBillsAmount.Sum())
            {
                throw new FailedCodeException(FailedCodes.OrderAmountIsNotEqualTargetBillsAmount);
            }

            var res = OrderHelper.GetSplittedOrderByAmount(saleDate, checkNo, targetBillsAmount);

            List<SplitCheck> result = new();

            var oldOrder = res.Item2;
            result.Add(new SplitCheck
            {
                NetSales = (decimal)oldOrder.NetSales,
                TotalAmount = (decimal)oldOrder.TableInfo.TotalAmount + (decimal)oldOrder.TableInfo.roundOff,
                Items = oldOrder.OrderItems.Select(m => new SplitCheckItem
                {
                    ItemCode = m.ItemCode,
                    Sort = m.SNO,
                    Name = m.Name,
                    Qty = m.Qty,
                    TotalAmount = (decimal)m.TotalAmount
                }).ToList()
            });

            foreach (var newOrder in res.Item1)
            {
                var splitCheck = new SplitCheck
                {
                    NetSales = (decimal)newOrder.NetSales,
                    TotalAmount = (decimal)newOrder.TableInfo.TotalAmount + (decimal)newOrder.TableInfo.roundOff,
                    Items = newOrder.OrderItems.Select(m => new SplitCheckItem
                    {
                        ItemCode = m.ItemCode,
                        Sort = m.SNO,
                        Name = m.Name,
                        Qty = m.Qty,
                        TotalAmount = (decimal)m.TotalAmount
                    }).ToList()
                };

                result.Add(splitCheck);
            }

            return result;
        }

        /// <summary>
        /// Preview version of SplitOrderEvenly. Returns the remaining original first, then each new
        /// bill from the helper in order.
        /// </summary>
        public async Task<List<SplitCheck>> GetSplitOrderEvenlyPreview(string orderCode, int numberOfBills)
        {
            string saleDate = orderCode.ExtractSaledate();
            string checkNo = orderCode.ExtractCheckNo();

            var tabCode = await GetOrderTableCode(orderCode);

            if (string.IsNullOrWhiteSpace(tabCode))
            {
                throw new FailedCodeException(FailedCodes.OrderNotExists);
            }

            var res = OrderHelper.GetSplittedOrderEvenly(saleDate, checkNo, numberOfBills);

            List<SplitCheck> result = new();

            var order = res.Item2;
            result.Add(new SplitCheck
            {
                NetSales = (decimal)order.NetSales,
                TotalAmount = (decimal)order.TableInfo.TotalAmount + (decimal)order.TableInfo.roundOff,
                Items = order.OrderItems.Select(m => new SplitCheckItem
                {
                    ItemCode = m.ItemCode,
                    Sort = m.SNO,
                    Name = m.Name,
                    Qty = m.Qty,
                    TotalAmount = (decimal)m.TotalAmount
                }).ToList()
            });

            foreach (var order1 in res.Item1)
            {
                var splitCheck = new SplitCheck
                {
                    NetSales = (decimal)order1.NetSales,
                    TotalAmount = (decimal)order1.TableInfo.TotalAmount + (decimal)order1.TableInfo.roundOff,
                    Items = order1.OrderItems.Select(m => new SplitCheckItem
                    {
                        ItemCode = m.ItemCode,
                        Sort = m.SNO,
                        Name = m.Name,
                        Qty = m.Qty,
                        TotalAmount = (decimal)m.TotalAmount
                    }).ToList()
                };

                result.Add(splitCheck);
            }

            return result;
        }

        /// <summary>
        /// Reads the order's current lock state through CLS_COMMON for this POS and copies the
        /// result into the API's OrderCheckLock.
        /// </summary>
        public async Task<OrderCheckLock> GetCheckLock(string orderCode, string posId)
        {
            var lockResult = CLS_COMMON.GetCheckLockByOrder(
                await GetOrderTableCode(orderCode),
                orderCode.ExtractSaledate(),
                orderCode.ExtractCheckNo(),
                posId,
                20);

            return new OrderCheckLock
            {
                IsLocked = lockResult.IsLocked,
                LockPosId = lockResult.PosId,
                LockPosName = lockResult.PosName,
                LockTimeStamp = lockResult.LockDate,
                LockLastUpdate = lockResult.LockLastUpdate
            };
        }

        /// <summary>
        /// Refuses to lock when GetCheckLock reports the order as locked; otherwise it records a
        /// lock with the caller's IP, POS and employee. The check and the lock are separate calls,
        /// and the table code is read twice: once here and once inside GetCheckLock.
        /// </summary>
        public async Task LockOrder(string orderCode, string posId, string empCode, string localIP)
        {
            var tabCode = await GetOrderTableCode(orderCode);
            var checkLock = await GetCheckLock(orderCode, posId);
            if (checkLock.IsLocked)
            {
                throw new FailedCodeException(FailedCodes.OrderIsLockedByAnotherMachine, $"Order is already locked by {checkLock.LockPosName}");
            }

            CLS_COMMON.FN_LockOrder(tabCode, orderCode.ExtractSaledate(), orderCode.ExtractCheckNo(), localIP, posId, empCode);
        }

        /// <summary>
        /// Uses the same guard as LockOrder before UpdateCheckLock refreshes the lock. A locked
        /// report throws OrderIsLockedByAnotherMachine with the locking POS name.
        /// </summary>
        public async Task UpdateOrderLock(string orderCode, string posId, string empCode)
        {
            var tabCode = await GetOrderTableCode(orderCode);
            var checkLock = await GetCheckLock(orderCode, posId);
            if (checkLock.IsLocked)
            {
                throw new FailedCodeException(FailedCodes.OrderIsLockedByAnotherMachine, $"Order is already locked by {checkLock.LockPosName}");
            }

            CLS_COMMON.UpdateCheckLock(tabCode, orderCode.ExtractSaledate(), orderCode.ExtractCheckNo(), posId, empCode);
        }

        /// <summary>
        /// empCode fills both employee arguments of UpdateOrderGratuity.
        /// </summary>
        public Task UpdateOrderGratuity(string orderCode, string empCode, double gratuity)
        {
            CLS_COMMON.UpdateOrderGratuity(orderCode.ExtractSaledate(), orderCode.ExtractCheckNo(), empCode, empCode, gratuity);
            return Task.FromResult(0);
        }

        /// <summary>
        /// Calls FN_Unlock only when GetCheckLock does not report the order as locked. When it
        /// does, the same exception as in LockOrder is thrown.
        /// </summary>
        public async Task UnlockOrder(string orderCode, string posId)
        {
            var tabCode = await GetOrderTableCode(orderCode);
            var checkLock = await GetCheckLock(orderCode, posId);
            if (checkLock.IsLocked)
            {
                throw new FailedCodeException(FailedCodes.OrderIsLockedByAnotherMachine, $"Order is already locked by {checkLock.LockPosName}");
            }

            CLS_COMMON.FN_Unlock(tabCode, orderCode.ExtractSaledate(), orderCode.ExtractCheckNo());
        }

        /// <summary>
        /// The helper takes isUpdate before posId and reprint last, an order that differs from this
        /// method's parameters.
        /// </summary>
        public Task PrintKitchenAndCustomerOrder(string orderCode, string posId, string employeeCode, bool isUpdate, bool reprint, bool printOrder = true, bool printKitchen = true)
        {
            OrderHelper.PrintOrderAndKitchen(orderCode.ExtractSaledate(), orderCode.ExtractCheckNo(), isUpdate, posId, printOrder, printKitchen, reprint);

            return Task.FromResult(0);
        }

        /// <summary>
        /// Maps each logical type to every business type whose attribute names it, then converts
        /// those to order types. Results are concatenated in input order, so a logical type listed
        /// twice contributes its order types twice.
        /// </summary>
        internal static Models.Order.OrderTypeEnum[] LogicalOrderTypeToActualOrderType(LogicalOrderTypeEnum[] logicalOrderTypes)
        {
            return logicalOrderTypes
                .SelectMany(logicalType => OrderHelper.GetAllBusiTypesAttribute().Where(x => x.LogicalOrderType == logicalType))
                .Select(x => x.BusinessType.ToProcType())
                .ToArray();
        }

        /// <summary>
        /// Single-value form: returns the order types of all business types tagged with this
        /// logical type, or an empty array when none match.
        /// </summary>
        internal static Models.Order.OrderTypeEnum[] LogicalOrderTypeToActualOrderType(LogicalOrderTypeEnum logicalOrderType)
        {
            return OrderHelper.GetAllBusiTypesAttribute()
               .Where(x => logicalOrderType == x.LogicalOrderType)
               .Select(x => x.BusinessType.ToProcType())
               .ToArray();
        }
    }
}
